namespace FileGenSheet
{
    partial class ActionsPaneControl2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tBheader;
        public System.Windows.Forms.TextBox tBStartFromRow;
        public System.Windows.Forms.Button btnGen;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tBheader = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBStartFromRow = new System.Windows.Forms.TextBox();
            this.btnGen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "Header row";
            // 
            // tBheader
            // 
            this.tBheader.Location = new System.Drawing.Point(120, 5);
            this.tBheader.Name = "tBheader";
            this.tBheader.Size = new System.Drawing.Size(50, 20);
            this.tBheader.Text = "1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Text = "Start from row";
            // 
            // tBStartFromRow
            // 
            this.tBStartFromRow.Location = new System.Drawing.Point(120, 31);
            this.tBStartFromRow.Name = "tBStartFromRow";
            this.tBStartFromRow.Size = new System.Drawing.Size(50, 20);
            this.tBStartFromRow.Text = "2";
            // 
            // btnGen
            // 
            this.btnGen.Enabled = false;
            this.btnGen.Location = new System.Drawing.Point(6, 60);
            this.btnGen.Name = "btnGen";
            this.btnGen.Size = new System.Drawing.Size(164, 28);
            this.btnGen.Text = "Generate";
            this.btnGen.UseVisualStyleBackColor = true;
            this.btnGen.Click += new System.EventHandler(this.btnGen_Click);
            // 
            // ActionsPaneControl2
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tBheader);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tBStartFromRow);
            this.Controls.Add(this.btnGen);
            this.Name = "ActionsPaneControl2";
            this.Size = new System.Drawing.Size(240, 96);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
