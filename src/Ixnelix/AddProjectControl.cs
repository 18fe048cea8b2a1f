using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixnelix
{
    public partial class AddProjectControl : UserControl
    {       
        public AddProjectControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws a 1.5-pixel border after the base paint, so it lands on top of the painted
        /// background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Pen borderPen = new Pen(Color.FromArgb(153, 211, 33));
            borderPen.Width = 1.5f;
            // Width - 1 and Height - 1 keep the right and bottom edges inside the client area;
            // full size would clip them.
            e.Graphics.DrawRectangle(borderPen, new Rectangle(new Point(0, 0), new Size(this.Width - 1, this.Height - 1)));
            borderPen.Dispose();
                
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

       
        private void btnBrowseImage_Click(object sender, EventArgs e)
        {
            
        }

        
    }
    
}
