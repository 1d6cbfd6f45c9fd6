using System;

namespace AKT3.Classes.GiiF
{
    /// <summary>
    /// Opis pola karty dla formularzy: nazwa, opis, grupa i typ ze schematu XSD (np. "TKodWalutyTr"
    /// albo "TDanePrzedmiotu.IdSlPrzedmiotTyp"), po którym słownik GIIF znajduje wartości i wzorzec.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class DispAttribute : Attribute
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public string Typ { get; set; } = "";
        public string Group { get; set; } = "";
        public bool Editable { get; set; } = true;
        public bool Required { get; set; }

        /// <summary>
        /// Wzorzec wartości; wypełnia go słownik (UpdateDispAttribute).
        /// </summary>
        public string Regex { get; set; } = "";
    }
}
