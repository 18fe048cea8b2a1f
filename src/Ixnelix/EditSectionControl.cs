using System.Windows.Forms;

namespace Ixnelix
{
    public partial class EditSectionControl : UserControl
    {
        public EditSectionControl()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// components stays null if the designer added none, so it is checked first.
        /// </summary>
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
