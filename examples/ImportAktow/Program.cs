using System;
using System.Windows.Forms;
using AKT3.Classes.CCApi;
using AKT3.Classes.Configuration;
using AKT3.Classes.XPO.Database;
using AKT3.Controls;
using DevExpress.Xpo.DB;

// Formularz z listą czynności do importu (ImportUserControl) na bazie Notaris (ConnectionHelper).
// Użycie: ImportAktow.exe [folder_edytora|.] [adres_CC2 login hasło]
// Folder edytora to folder starego edytora z plikami *.not; z adresem CC2 zakładka importu AI
// pobiera czynności z usługi (np. stubs/CC2Service).
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, true);
        if (args.Length > 0)
            RepertoriumConfiguration.OldEdytorPath = args[0];
        if (args.Length > 3)
        {
            ServiceUrl.CC2Service = args[1];
            var cc2 = RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI;
            cc2.DodajNaListeImpotrtuCzynnosci = true;
            cc2.Login = args[2];
            cc2.Haslo = args[3];
        }
        var form = new Form { Text = "Import czynności", ClientSize = new System.Drawing.Size(810, 510) };
        var import = new ImportUserControl { Dock = DockStyle.Fill };
        import.DocumentPreviewEvent += (nazwa, tresc) =>
            form.Text = "Import czynności" + (nazwa == null ? "" : " - podgląd: " + nazwa + " (" + tresc.Length + " B)");
        form.Controls.Add(import);
        Application.Run(form);
    }
}
