using System.Windows.Forms;

namespace Ixnelix
{
    public partial class AddSectionControl : UserControl
    {
        public AddSectionControl()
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
