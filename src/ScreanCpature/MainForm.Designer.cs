namespace ScreanCpature
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.syncTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // syncTimer
            //
            this.syncTimer.Enabled = true;
            this.syncTimer.Interval = 5000;
            this.syncTimer.Tick += new System.EventHandler(this.syncTimer_Tick);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "MainForm";
            this.Text = "Ixnelix";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer syncTimer;
    }
}
