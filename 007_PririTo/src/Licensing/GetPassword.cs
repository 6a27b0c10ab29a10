using System;
using System.Windows.Forms;

namespace PririTo.Licensing
{
    /// <summary>
    /// Asks the buyer for the password to activate the licence with. The password typed is kept in
    /// the static Password once OK is pressed.
    /// </summary>
    public class GetPassword : Form
    {
        private TextBox _password;

        public GetPassword()
        {
            Label prompt = new Label();
            prompt.Text = "Please enter a password for your licence:";
            prompt.SetBounds(12, 12, 300, 20);

            _password = new TextBox();
            _password.UseSystemPasswordChar = true;
            _password.SetBounds(12, 36, 300, 20);

            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(237, 66, 75, 23);
            ok.Click += OkClick;

            Text = "Activation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(324, 101);
            AcceptButton = ok;
            Controls.AddRange(new Control[] { prompt, _password, ok });
        }

        /// <summary>
        /// The password last entered; empty until OK is pressed with one typed.
        /// </summary>
        public static string Password { get; private set; }

        private void OkClick(object sender, EventArgs e)
        {
            if (_password.Text.Length == 0)
                return;
            Password = _password.Text;
            Close();
        }
    }
}
