/*
 * Defines value/name/description entries used as dictionary values. ValueDesc keeps the value as
 * an object and compares entries by its runtime type. ValueDesc<T> adds a typed view over that
 * object. The Terc, Simc and Ulic subclasses are filled from the matching XP records and keep
 * their parent codes out of XML serialization. GiiFDict holds three shared dictionary instances.
 */
using AKT3.Classes.Extensions;
using AKT3.Classes.XPO.Database;
using DevExpress.Xpo;
using MySqlX.XDevAPI.Relational;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AKT3.Classes.GiiF
{
    public interface IValueDesc
    {

        string Name { get; set; }

        string Description { get; set; }


        int CompareTo(object obj);
    }


    public class ValueDesc : IValueDesc, IComparable
    {
        [XmlIgnore]
        public object ValueO { get; set; }

        /// <summary>
        /// Puts the value text before the name and trims the result. For example, value 5 with name
        /// "" gives "5".
        /// </summary>
        public string NameS
        {
            get
            {
                return (ValueO.ToString() + " " + Name).Trim();

            }
        }

        /// <summary>
        /// The comparison is chosen by the type of this entry's value, and the other object must be
        /// a ValueDesc holding the same type, or the cast throws InvalidCastException. Values that
        /// are not int, double or bool compare as strings, so 10 sorts before 2 in that case.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (ValueO is int)
            {
                return ((int)ValueO).CompareTo((int)((ValueDesc)obj).ValueO);

            }
            else if (ValueO is double)
            {
                return ((double)ValueO).CompareTo((double)((ValueDesc)obj).ValueO);
            }
            else if (ValueO is bool)
            {
                return ((bool)ValueO).CompareTo((bool)((ValueDesc)obj).ValueO);
            }
            else
            {
                return ValueO.ToString().CompareTo(((ValueDesc)obj).ValueO.ToString());
            }
        }


        public string Description { get; set; } = "";
        public string Name { get; set; } = "";
    }

    public class ValueDesc<T> : ValueDesc
    {

        /// <summary>
        /// Casting ValueO back to T throws InvalidCastException if ValueO was set to another type
        /// through the base class.
        /// </summary>
        public T Value
        {
            get { return (T)ValueO; }
            set { ValueO = value; }
        }


        [XmlIgnore]
        public List<ValueDesc<T>> Values { get; set; } = new List<ValueDesc<T>>();

        /// <summary>
        /// Strings start as "" so that NameS and CompareTo get text. Other types get default(T),
        /// which is 0, false, or null for reference types.
        /// </summary>
        public ValueDesc()
        {
            if (typeof(T) == typeof(string))
            {
                ValueO = "";
            }
            else
            {
                ValueO = default(T);
            }
        }
    }



    //TercSym,PrimSym, UlicSym
    public abstract class ValueDescTercBase : ValueDesc<string>
    {

        /// <summary>
        /// Copies only Name and Value. Description and NazwaList are not carried over.
        /// </summary>
        public ValueDesc<string> ToValueDescString()
        {
            return new ValueDesc<string>() { Name = Name, Value = Value };
        }
        [XmlIgnore]
        public string NazwaList { get; set; } = "";

    }

    public class ValueDescTerc : ValueDescTercBase
    {
        /// <summary>
        /// The parameterless constructor chains with null and gives an empty entry, which lets
        /// XmlSerializer create the type.
        /// </summary>
        public ValueDescTerc() : this(null)
        {
        }


        /// <summary>
        /// With null, Name and Value stay "".
        /// </summary>
        public ValueDescTerc(XPTerc x)
        {
            if (x != null)
            {
                Name = x.NazwaId;
                Value = x.Kod;
                NazwaList = x.NazwaIdx;

            }
        }


    }

    public class ValueDescSimc : ValueDescTercBase
    {
        public ValueDescSimc() : this(null)
        {
        }

        [XmlIgnore]
        public string KodPod = "";
        [XmlIgnore]
        public string KodTerc = "";
        /// <summary>
        /// KodPod and KodTerc are marked XmlIgnore, so these parent codes are lost in an XML round
        /// trip.
        /// </summary>
        public ValueDescSimc(XPSimc x)
        {
            if (x != null)
            {
                Name = x.NazwaId;
                Value = x.Kod;
                KodPod = x.KodPod;
                KodTerc = x.KodTerc;
                NazwaList = x.NazwaIdx;

            }
        }


    }
    public class ValueDescUlic : ValueDescTercBase
    {
        public ValueDescUlic() : this(null)
        {
        }


        [XmlIgnore]
        public string KodSimc = "";
        [XmlIgnore]
        public string KodTerc = "";
        /// <summary>
        /// A street keeps its locality and TERC codes, which are not serialized.
        /// </summary>
        public ValueDescUlic(XPUlic x)
        {
            if (x != null)
            {
                Name = x.NazwaId;
                Value = x.Kod;
                KodSimc = x.KodSimc;
                KodTerc = x.KodTerc;
                NazwaList = x.NazwaIdx;

            }
        }


    }





    public class DictElement
    {
        public string Typ = "";
        public int LenMin, LenMax;
        public bool Optional = false;
        public List<ValueDesc> Values = new List<ValueDesc>();
        public object ValDefault;
        public string Name = "";
        public string Description = "";
        public string Documentation = "";
        public string Pattern = "";
        public string Type = "";


    }


    /// <summary>
    /// A tree node. Rodzic, RodzicId and Dzieci are independent properties, and nothing here keeps
    /// them consistent.
    /// </summary>
    public class RestSlownikElement
    {

        public int WpisId { get; set; }
        public int RodzicId { get; set; }

        public RestSlownikElement Rodzic { get; set; }

        public string Typ { get; set; } = "";
        public string Kod { get; set; } = "";

        public List<RestSlownikElement> Dzieci { get; set; } = new List<RestSlownikElement>();
        public string Opis { get; set; } = "";

        public string KrotkiOpis { get; set; } = "";

        public string Value { get; set; } = "";
    }

    /// <summary>
    /// Shared static instances, created once when GiiFDict is first used.
    /// </summary>
    public static class GiiFDict
    {
        public static TypNot1Dictionary Notarialny1 = new TypNot1Dictionary();
        public static TypNotDictionary Notarialny = new TypNotDictionary();
        public static TypTraDictionary Transfer = new TypTraDictionary();
    }
}
