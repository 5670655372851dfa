/*
 * A modal form with a prompt, a masked text box and OK and Cancel buttons asks for a new password;
 * AskNewPassword is the only way to build and show it.
 */
using System.Windows.Forms;

namespace PasswordManager
{
    /// <summary>
    /// Asks the user for a new password when the settings turn the generated one off.
    /// </summary>
    public class PasswordDialog : Form
    {
        private TextBox passwordBox;

        private PasswordDialog(string login)
        {
            Text = "Change password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);

            Label prompt = new Label();
            prompt.Text = "New password for " + login + ":";
            prompt.SetBounds(10, 10, 280, 20);

            passwordBox = new TextBox();
            passwordBox.UseSystemPasswordChar = true;
            passwordBox.SetBounds(10, 35, 280, 20);

            Button ok = new Button();
            ok.Text = "OK";
            // A button with a DialogResult closes the modal dialog with that result when it is
            // clicked.
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(130, 70, 75, 25);

            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(215, 70, 75, 25);

            Controls.AddRange(new Control[] { prompt, passwordBox, ok, cancel });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Returns the password typed, or null when the user cancels.
        /// </summary>
        public static string AskNewPassword(string login)
        {
            using (PasswordDialog dialog = new PasswordDialog(login))
            {
                // Closing the window any other way does not give OK, so it also returns null.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The text is read inside the using block, before the form is disposed.
                    return (dialog.passwordBox.Text);
                }
            }
            return (null);
        }
    }
}
