/*
 * Wraps a new instance of a parameterless control type in a window with OK and Anuluj buttons.
 * Callers read ValueCtrl after ShowDialog returns OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NotarisEKW.Dialogs.Universal
{
    /// <summary>
    /// A dialog around one editing control: OK closes it with DialogResult.OK once the control's
    /// own validation passes, Anuluj closes it with Cancel.
    /// </summary>
    public class DialogControlOkCencel<T> : Form where T : Control, new()
    {
        /// <summary>
        /// Created together with the form, so its own size is known in the constructor before
        /// docking resizes it.
        /// </summary>
        public T ValueCtrl { get; } = new T();

        public DialogControlOkCencel()
        {
            Button okBT = new Button() { Name = "okBT", Text = "OK", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Button anulujBT = new Button() { Name = "anulujBT", Text = "Anuluj", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Panel przyciskiP = new Panel() { Dock = DockStyle.Bottom, Height = 34 };
            przyciskiP.Controls.Add(okBT);
            przyciskiP.Controls.Add(anulujBT);
            // The size is read before Fill docking changes it.
            Size rozmiar = ValueCtrl.Size;
            ValueCtrl.Dock = DockStyle.Fill;
            Controls.Add(ValueCtrl);
            Controls.Add(przyciskiP);
            // The width is at least 320. For example, a 200x150 control gives a 320x184 client
            // area, since 150 + 34 = 184.
            ClientSize = new Size(System.Math.Max(rozmiar.Width, 320), rozmiar.Height + przyciskiP.Height);
            // The buttons sit 85 px apart, measured from the right edge, and stay there on resize
            // because they are anchored to the right.
            okBT.Location = new Point(ClientSize.Width - 170, 5);
            anulujBT.Location = new Point(ClientSize.Width - 85, 5);
            // Escape presses Anuluj, and its DialogResult closes the window with Cancel.
            CancelButton = anulujBT;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            okBT.Click += (s, e) =>
            {
                // While validation of any child fails, DialogResult stays unset and the window
                // stays open.
                if (ValidateChildren())
                    DialogResult = DialogResult.OK;
            };
        }
    }
}
