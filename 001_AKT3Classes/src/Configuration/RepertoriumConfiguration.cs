namespace AKT3.Classes.Configuration
{
    /// <summary>
    /// Połączenie z bazą repertorium; ustawia je program, domyślnie baza, którą nazywa
    /// ConnectionHelper.
    /// </summary>
    public static class RepertoriumConfiguration
    {
        public static string IP { get; set; } = "127.0.0.1";
        public static string Baza { get; set; } = "akt31";
        public static string User { get; set; } = "akt3";
        public static string Haslo { get; set; } = "YOUR_PASSWORD";
        public static int Port { get; set; } = 3307;

        /// <summary>
        /// Folder starego edytora aktów z plikami aktów (*.not), z którego czynności trafiają na
        /// listę do importu; "." - brak starego edytora.
        /// </summary>
        public static string OldEdytorPath { get; set; } = ".";
    }

    /// <summary>
    /// Ustawienia repertorium: zestawienia (szablony, folder wyników), progi oceny ankiet i karta
    /// transakcji.
    /// </summary>
    public static class RepertoriumConfiguration2
    {
        public static UstawieniaRepertorium Repertorium { get; set; } = new UstawieniaRepertorium();

        public class UstawieniaRepertorium
        {
            public UstawieniaZestawien Zestawienia { get; set; } = new UstawieniaZestawien();
            public UstawieniaKarty KartaTransakcji { get; set; } = new UstawieniaKarty();
            public UstawieniaPluginow Plugins { get; set; } = new UstawieniaPluginow();

            /// <summary>
            /// Ocena ankiety poniżej poziomSredni to ryzyko niskie, od poziomKrytyczny wysokie.
            /// </summary>
            public int poziomSredni { get; set; } = 30;
            public int poziomKrytyczny { get; set; } = 60;
        }

        public class UstawieniaZestawien
        {
            /// <summary>
            /// Szablony DOCX podsumowania ankiet: od 2025-10-01 i wcześniejszy; puste to szablon
            /// domyślny z folderu szablony_wydruku programu.
            /// </summary>
            public string SzablonAnkietaPodsumowanie1Docx { get; set; } = "";
            public string SzablonAnkietaPodsumowanieRtf { get; set; } = "";
            public string FolderPlikowXls { get; set; } = "";
        }

        public class UstawieniaPluginow
        {
            public UstawieniaCC2DocumentAI CC2DocumentAI { get; set; } = new UstawieniaCC2DocumentAI();
        }

        /// <summary>
        /// Usługa CC2 (CCApi.CC2Api), która z dokumentów aktów robi czynności do importu (AI).
        /// </summary>
        public class UstawieniaCC2DocumentAI
        {
            /// <summary>
            /// Czy lista importu AI pobiera czynności z usługi; bez tego pokazuje tylko zapisane.
            /// </summary>
            public bool DodajNaListeImpotrtuCzynnosci { get; set; }

            /// <summary>
            /// Konto w usłudze, którym loguje się CC2Api.Authenticate.
            /// </summary>
            public string Login { get; set; } = "";
            public string Haslo { get; set; } = "";
        }

        public class UstawieniaKarty
        {
            /// <summary>
            /// Treść czynności przepisywana do uwag nowej karty.
            /// </summary>
            public bool DodajTresc { get; set; }
        }
    }
}
