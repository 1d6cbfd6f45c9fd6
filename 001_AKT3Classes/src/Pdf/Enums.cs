using System;

namespace AKT3.Classes.Pdf {
    /// <summary>
    /// tryby w jakich może być generowany dokument
    /// np. Print, Pdf, Docx, Rtf
    /// </summary>
    public enum DexDocxGenerationMode {
        /// <summary>
        /// Unknown is the first member and thus the default value, so an unset mode is never
        /// mistaken for a real output mode such as Print.
        /// </summary>
        Unknown,
        Print,
        Pdf,
        Docx,
        Rtf,
        /// <summary>
        /// Edit sits last; appending new modes after it keeps existing numeric values stable if
        /// they are stored.
        /// </summary>
        Edit
    }

    /// <summary>
    /// Each member carries a DB attribute holding a short code ("O", "XT", "(O|X)R"); keep these
    /// codes unique, because they are what identify the value kind outside the enum, and renaming a
    /// member does not change them.
    /// </summary>
    public enum TemplateValueType {
        /// <summary>
        /// None maps to an empty code, so a placeholder with no recognised suffix falls back here.
        /// </summary>
        [AKT3.Classes.Extensions.DB(Value = @"")]
        None,

        ///<summary>
        /// wartość pojedyncza z Object
        /// użytkownik: xx
        /// gdzie xx to właściwość Object o nazwie użytkownika
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"O")]
        ObjectValue,

        ///<summary>
        ///wartość pojedyncza z Object
        /// użytkownikN: xx
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"ON")]
        ObjectValueN,

        ///<summary>
        /// wartość pojedyncza z Object 
        /// użytkownikT - rejestrX
        /// unikalne są: użytkowinikT oraz rejestrX 
        /// użytkownikT służy do pobrania z Object wartości
        /// rejesterX służy do oznaczenia rejestruX od miejsca do którego ma być zduplikowany
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"OT")]
        ObjectTable,

        ///<summary>
        ///wartość pojedyncza z Object
        /// użytkownikR - dokDataR od do
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"OR")]
        ObjectRow,

        ///<summary>
        /// wartość pojedyncza z Xml
        /// selekcjaZlecX: ogólne/zlecenieNr
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"X")]
        XmlValue,

        ///<summary>
        /// wartość pojedyncza z Xml
        /// selekcjaZlecXN: ogólne/zlecenieNr
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"XN")]
        XmlValueN,

        ///<summary>
        /// ciąg pojedynczych wartości z Xml (podobnie jak rejestr)
        /// selekcjaZlecXT - rejestrX
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"XT")]
        XmlTable,

        ///<summary>
        /// ciąg powtarzających się wartości z Xml 
        /// selekcjaZlecXR - niestonDataR od do
        ///</summary>
        [AKT3.Classes.Extensions.DB(Value = @"XR")]
        XmlRow,


        /// <summary>
        /// łączy wartości z obu parametrów (Object, Xml)
        /// tylko dla powtarzających się wartości (ciągi znaków)
        /// </summary>
        [AKT3.Classes.Extensions.DB(Value = @"(O|X)R")]
        Row,

        /// <summary>
        /// łączy wartości z obu parametrów (Object, Xml)
        /// np. Rejestr
        /// </summary>
        [AKT3.Classes.Extensions.DB(Value = @"(O|X)T")]
        Table
    }
}
