using System.Windows.Forms;

namespace Ixnelix
{
    public partial class CommonMessageControl : UserControl
    {
        public Label lblCustomMessage;
        public TextBox txtMessage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCustomMessage = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // lblCustomMessage
            //
            this.lblCustomMessage.AutoSize = true;
            this.lblCustomMessage.Location = new System.Drawing.Point(12, 12);
            this.lblCustomMessage.Name = "lblCustomMessage";
            this.lblCustomMessage.Size = new System.Drawing.Size(0, 13);
            this.lblCustomMessage.TabIndex = 0;
            //
            // txtMessage
            //
            this.txtMessage.Location = new System.Drawing.Point(12, 36);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(276, 20);
            this.txtMessage.TabIndex = 1;
            //
            // CommonMessageControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.lblCustomMessage);
            this.Name = "CommonMessageControl";
            this.Size = new System.Drawing.Size(300, 70);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
