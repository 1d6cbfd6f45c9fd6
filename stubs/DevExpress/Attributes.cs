// Stand-in for DevExpress XPO (see DevExpress.csproj): the mapping attributes that part 001 puts
// on its persistent classes. XPClassInfo reads them.
using System;

namespace DevExpress.Xpo
{
    /// <summary>
    /// On a class the table name, on a member the column name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    /// <summary>
    /// A read-write member that has no column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NonPersistentAttribute : Attribute { }

    /// <summary>
    /// The primary key; with autoGenerate the database numbers new rows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }

    /// <summary>
    /// Length of a text column; -1 for unlimited text or binary data. Text without it has 100.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SizeAttribute : Attribute
    {
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }

    /// <summary>
    /// The column type as written in the CREATE TABLE, e.g. "DATE".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DbTypeAttribute : Attribute
    {
        public DbTypeAttribute(string dbColumnTypeName) { DbColumnTypeName = dbColumnTypeName; }
        public string DbColumnTypeName { get; }
    }

    /// <summary>
    /// An index of its own on the column, made with the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class IndexedAttribute : Attribute
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// A reference whose object is read only when the member is first read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DelayedAttribute : Attribute { }

    /// <summary>
    /// Joins a reference to the collection on the other side (XPBaseObject.GetCollection).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AssociationAttribute : Attribute { }

    /// <summary>
    /// Shows or hides the member in designers; no effect on storage.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
        public bool IsVisible { get; }
    }

    /// <summary>
    /// Part 001 turns optimistic locking off on its classes; the stand-in keeps no lock field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
    }

    /// <summary>
    /// Part 001 turns deferred deletion off on its classes; the stand-in deletes rows at once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; }
    }
}
