namespace FileGenSheet
{
    partial class FormNag
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblNag;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timerNag;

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
            this.lblNag = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timerNag = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblNag
            // 
            this.lblNag.Location = new System.Drawing.Point(12, 12);
            this.lblNag.Name = "lblNag";
            this.lblNag.Size = new System.Drawing.Size(300, 60);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(112, 80);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 28);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // timerNag
            // 
            this.timerNag.Interval = 1000;
            this.timerNag.Tick += new System.EventHandler(this.timerNag_Tick);
            // 
            // FormNag
            // 
            this.ClientSize = new System.Drawing.Size(324, 120);
            this.ControlBox = false;
            this.Controls.Add(this.lblNag);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormNag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FileGenSheet";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
