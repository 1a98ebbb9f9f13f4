/*
 * Asks for a SmugMug user name and password, logs in on OK and exposes the result in user, which
 * is null on failure. With Remember Me ticked and a successful login, it stores the user ID and
 * password hash for next time; otherwise it blanks both stored values.
 */
using System;
using System.Windows.Forms;
using SmugMugModel;

namespace SmugMugToLiveWriter
{
    public partial class LogIn : Form
    {
        Site mySite = new Site();
        public MyUser user = null;

        String UserName = String.Empty;
        String Password = String.Empty;

        public LogIn()
        {
            InitializeComponent();
        }
        #region SmugMug Log In Attempt

        private void SmugMugLogIn()
        {
            try
            {
                // Any SmugMugException is shown and leaves user null, which the caller's dialog
                // loop treats as a failed login.
                user = mySite.Login(UserNameTxtBx.Text, PasswordTxtBx.Text);
            }
            catch (SmugMugException ex)
            {
                MessageBox.Show(ex.Message);
                user = null;
            }
        }
        #endregion

        #region Clear TextBoxes methods
        private void ClearUserNameBttn_Click(object sender, EventArgs e)
        {
            // The button's own text holds its state: Clear saves and empties the box, and Undo
            // puts the saved text back.
            if (ClearUserNameBttn.Text == "Clear")
            {
                UserName = UserNameTxtBx.Text;
                UserNameTxtBx.Clear();
                ClearUserNameBttn.Text = "Undo";
                return;
            }
            if (ClearUserNameBttn.Text == "Undo")
            {
                UserNameTxtBx.Text = UserName;
                ClearUserNameBttn.Text = "Clear";
            }
        }

        private void ClearPasswordBttn_Click(object sender, EventArgs e)
        {
            if (ClearPasswordBttn.Text == "Clear")
            {
                Password = PasswordTxtBx.Text;
                PasswordTxtBx.Clear();
                ClearPasswordBttn.Text = "Undo";
                return;
            }
            if (ClearPasswordBttn.Text == "Undo")
            {
                PasswordTxtBx.Text = Password;
                ClearPasswordBttn.Text = "Clear";
            }
        }
        #endregion

        #region OK/Cancel Button
        private void OkBttn_Click(object sender, EventArgs e)
        {
            // Empty fields stop before any login attempt and leave the dialog open.
            if (String.IsNullOrEmpty(UserNameTxtBx.Text) || String.IsNullOrEmpty(PasswordTxtBx.Text))
                MessageBox.Show("Please enter a UserName and a Password!");
            else
            {
                SmugMugLogIn();

                if (RemeberMeChckBx.Checked && user != null)
                {
                    Application.UserAppDataRegistry.SetValue("UserId", user.UserId);
                    Application.UserAppDataRegistry.SetValue("Password", user.PasswordHash);
                }
                else
                {
                    Application.UserAppDataRegistry.SetValue("UserId", String.Empty);
                    Application.UserAppDataRegistry.SetValue("Password", String.Empty);
                }

                // OK is returned even when the login failed; the caller tells success from user
                // not being null.
                this.DialogResult = DialogResult.OK;
                
            }
            // Both boxes are emptied after every click, including refused or failed attempts.
            UserNameTxtBx.Clear();
            PasswordTxtBx.Clear();
        }

        private void CancelBttn_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way returns Cancel, which ends the caller's retry loop.
            this.Close();
        }
        #endregion

    }
}
