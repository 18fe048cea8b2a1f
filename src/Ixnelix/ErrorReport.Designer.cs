namespace Ixnelix
{
    partial class ErrorReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.errorTextbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // errorTextbox
            //
            this.errorTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorTextbox.Multiline = true;
            this.errorTextbox.Name = "errorTextbox";
            this.errorTextbox.ReadOnly = true;
            this.errorTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.errorTextbox.TabIndex = 0;
            //
            // ErrorReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.errorTextbox);
            this.Name = "ErrorReport";
            this.Text = "Error Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
