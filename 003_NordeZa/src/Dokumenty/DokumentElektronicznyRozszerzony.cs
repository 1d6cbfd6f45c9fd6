namespace NordeZa.Dokumenty
{
    /// <summary>
    /// A row of the electronic documents: the listed document (name, file, description, SHA-512)
    /// with the file's content that is sent beside it.
    /// </summary>
    public class DokumentElektronicznyRozszerzony
    {
        public DokumentElektronicznyTyp Dokument { get; }
        public DokumentElektroniczny DokumentElektr { get; }
        public string Lp { get; set; }

        public DokumentElektronicznyRozszerzony(DokumentElektronicznyTyp dokument) : this(dokument, null)
        {
        }

        public DokumentElektronicznyRozszerzony(DokumentElektronicznyTyp dokument, DokumentElektroniczny dokumentElektr)
        {
            Dokument = dokument;
            DokumentElektr = dokumentElektr;
            Lp = dokument.lp.ToString();
        }

        public string Nazwa
        {
            get { return Dokument.nazwaDokumentu; }
        }

        /// <summary>
        /// The file and the description, e.g. "akt.pdf, wypis aktu".
        /// </summary>
        public string Dane
        {
            get { return string.IsNullOrEmpty(Dokument.opisDokumentu) ? Dokument.nazwaPliku : Dokument.nazwaPliku + ", " + Dokument.opisDokumentu; }
        }
    }
}
