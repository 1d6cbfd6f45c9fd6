/*
 * Builds a fixed-size modal login form entirely in code; the constructor lays out the controls and
 * prefills the stored login, and the OK handler copies both fields into the shared plugin
 * settings, then asks the CC2 API to authenticate, closing the form only on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKT3.Classes.CCApi;
using AKT3.Classes.Configuration;

namespace AKT3.Controls.CC2
{
    /// <summary>
    /// Logowanie do usługi CC2: login i hasło trafiają do ustawień
    /// (RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI); OK, gdy usługa je przyjmie.
    /// </summary>
    public class LoginDialog : Form
    {
        private readonly TextBox loginTB = new TextBox { Name = "loginTB", Location = new Point(80, 12), Width = 180 };
        private readonly TextBox hasloTB = new TextBox { Name = "hasloTB", Location = new Point(80, 40), Width = 180, UseSystemPasswordChar = true };
        private readonly Label bladLB = new Label { Name = "bladLB", Location = new Point(12, 70), Size = new Size(250, 18), ForeColor = Color.Red };

        public LoginDialog()
        {
            Text = "Logowanie do CC2";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(275, 125);
            MaximizeBox = MinimizeBox = false;
            // The OK button has no DialogResult, so clicking it leaves the form open until
            // okBT_Click sets one; Cancel closes the form directly.
            Button okBT = new Button { Name = "okBT", Text = "OK", Location = new Point(104, 92) };
            Button anulujBT = new Button { Name = "anulujBT", Text = "Anuluj", Location = new Point(187, 92), DialogResult = DialogResult.Cancel };
            okBT.Click += okBT_Click;
            Controls.AddRange(new Control[] { new Label { Text = "Login", Location = new Point(12, 15), AutoSize = true }, loginTB,
                new Label { Text = "Hasło", Location = new Point(12, 43), AutoSize = true }, hasloTB, bladLB, okBT, anulujBT });
            // Enter runs okBT_Click and Escape closes the form with Cancel.
            AcceptButton = okBT;
            CancelButton = anulujBT;
            // Only the login is restored; the password box always starts empty.
            loginTB.Text = RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI.Login;
        }

        private void okBT_Click(object sender, EventArgs e)
        {
            var konto = RepertoriumConfiguration2.Repertorium.Plugins.CC2DocumentAI;
            konto.Login = loginTB.Text;
            // The settings are changed before Authenticate, which takes no arguments, and they
            // stay changed even when authentication fails.
            konto.Haslo = hasloTB.Text;
            if (new CC2Api(ServiceUrl.CC2Service).Authenticate())
                DialogResult = DialogResult.OK;
            else
                bladLB.Text = "Nie udało się zalogować";
        }
    }
}
