namespace AKT3.Classes.XPO.Database
{
    /// <summary>
    /// Klasa XPO z własnymi skryptami tabeli (statyczne SQL_Create…, SQL_UpdateTo…).
    /// </summary>
    public interface XpoSqlI
    {
    }
}
