/*
 * Named length limits for MySQL text and integer column types, kept private to each class.
 */
namespace AKT3.Classes.FluNH
{
    public class StringLengthDbType
    {
        const int TINYTEXT = 255;
        const int TEXT = 65535;
        const int MEDIUMTEXT = 16777215;
        const long LONGTEXT = 4294967295;
    }

    public class IntLengthDbType
    {
        const int TinyInt = 1;
        public IntLengthDbType()
        { }
    }
}
