namespace AKT3.DB
{
    /// <summary>
    /// Parametry logowania do bazy; AutoLogin to konto wbudowane.
    /// </summary>
    public class DBParameter
    {
        public bool AutoLogin { get; set; }
        public string UserID { get; set; } = "";
        public string Password { get; set; } = "";
        public int Port { get; set; }
        public string Server { get; set; } = "";
        public string Database { get; set; } = "";
    }
}
