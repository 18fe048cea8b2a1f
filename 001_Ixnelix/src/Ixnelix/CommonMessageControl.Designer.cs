using System.Windows.Forms;

namespace Ixnelix
{
    public partial class CommonMessageControl : UserControl
    {
        public Label lblCustomMessage;
        public TextBox txtMessage;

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
