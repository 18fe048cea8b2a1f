using System.Windows.Forms;

namespace Ixnelix
{
    public partial class AddTaskControl : UserControl
    {
        public AddTaskControl()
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

        /// <summary>
        /// Pairs display text with an arbitrary Value object for use as a ComboBox item.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            /// <summary>
            /// A ComboBox shows ToString, so the list displays Text while Value carries the data.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
