using System.Windows.Forms;

namespace Ixnelix
{
    public partial class ErrorReport : Form
    {
        /// <summary>
        /// Public field: code outside the form can read and set it directly.
        /// </summary>
        public TextBox errorTextbox;

        public ErrorReport()
        {
            InitializeComponent();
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
