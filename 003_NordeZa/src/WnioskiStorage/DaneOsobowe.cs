namespace NordeZa.WnioskiStorage
{
    /// <summary>
    /// A person ("O") or an organisation ("F", Rodzaj) offered for copying into an application,
    /// flattened into plain texts; Typ tells where it comes from. Every text starts as "", which
    /// the forms compare against.
    /// </summary>
    public class DaneOsobowe
    {
        public string Typ { get; set; } = "";
        public string Rodzaj { get; set; } = "";
        public string Imie1 { get; set; } = "";
        public string Imie2 { get; set; } = "";
        public string ImieOjca { get; set; } = "";
        public string ImieMatki { get; set; } = "";
        public string Nazwisko1 { get; set; } = "";
        public string Nazwisko2 { get; set; } = "";
        public string Pesel { get; set; } = "";
        public string Nip { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string Siedziba { get; set; } = "";
        public string Regon { get; set; } = "";
        public string Krs { get; set; } = "";
        public string InnyIdId { get; set; } = "";
        public string InnyIdRodzaj { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string NrDomu { get; set; } = "";
        public string NrLokalu { get; set; } = "";
        public string Kod { get; set; } = "";
        public string Miasto { get; set; } = "";
        public string Poczta { get; set; } = "";
        public string Kraj { get; set; } = "";
    }
}
