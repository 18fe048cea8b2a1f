using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hasher;

namespace Ixnelix
{
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Anchored match: a local part of letters, digits and listed symbols in dot-separated
        /// runs, then '@' and hyphen or alphanumeric labels, so "user@host" passes without a dot.
        /// </summary>
        public bool IsValid(String emailaddress)
        {
            try
            {
                Regex regex = new Regex(@"^[a-zA-Z0-9!#$%&'*+\-/=?^_`{|}~]+(\.[a-zA-Z0-9!#$%&'*+\-/=?^_`{|}~]+)*@[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)*$");
                return regex.Match(emailaddress).Success;
            }
            catch (Exception)
            {
                // Regex.Match throws on null input, so null yields false here.
                return false;
            }
        }
        
        /// <summary>
        /// Looks the account up by email in the local database and checks the password against
        /// its hash; on a match LoginUser is filled and the form closes.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (!IsValid(txtEmail.Text))
            {
                lblMessage.Text = "The email is not valid.";
                return;
            }
            UserEntry user = new Database().GetUserByEmail(txtEmail.Text);
            if (user.Email == null || !SecurePasswordHasher.Verify(txtPassword.Text, user.Password))
            {
                lblMessage.Text = "The email or password is wrong.";
                return;
            }
            LoginUser.EmailAddr = user.Email;
            LoginUser.FullName = user.Firstname + " " + user.Lastname;
            LoginUser.Token = user.Token;
            LoginUser.LoggedIn = true;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
