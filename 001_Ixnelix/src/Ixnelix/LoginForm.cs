using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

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
                Regex regex = new Regex(@"^[a-zA-Z0-9!#$%&'*+-/=?^_`{|}~]+(\.[a-zA-Z0-9!#$%&'*+-/=?^_`{|}~]+)*@[a-zA-Z0-9-]+(\.[a-zA-Z0-9-]+)*$");
                Match match = regex.Match(emailaddress);

                if (match.Success)
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                // Regex.Match throws on null input, so null yields false here.
                return false;
            }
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
