using System.Windows.Forms;

namespace Ixnelix
{
    public partial class CommonMessageControl : UserControl
    {
        public CommonMessageControl()
        {
            InitializeComponent();
        }
    }
}
