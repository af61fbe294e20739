namespace FileGenSheet
{
    partial class ActionsPaneControl1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowser;
        private System.Windows.Forms.Panel pnlOutput1;
        private System.Windows.Forms.Panel pnll;
        private System.Windows.Forms.Panel pnlr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlCntrl1;
        private System.Windows.Forms.Panel pnlCntrl1_r;
        private System.Windows.Forms.Panel cntrlPanel1_1;
        private System.Windows.Forms.Button btnPathDlg;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlCntrl2;
        private System.Windows.Forms.Panel pnlCntrl2_l;
        public System.Windows.Forms.ComboBox cBFileNameField;
        public System.Windows.Forms.TextBox tBOutputPath;
        public System.Windows.Forms.ComboBox cBTemplateField;
        private System.Windows.Forms.Panel pnlTemplatePathCaption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlCntrl3;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.TextBox tbTemplePath;
        private System.Windows.Forms.Panel cntrlPanel3_1;
        private System.Windows.Forms.Button btnTemplatePathDlg;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionsPaneControl1));
            this.dlgFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlOutput1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnll = new System.Windows.Forms.Panel();
            this.pnlr = new System.Windows.Forms.Panel();
            this.pnlCntrl1 = new System.Windows.Forms.Panel();
            this.pnlCntrl1_r = new System.Windows.Forms.Panel();
            this.tBOutputPath = new System.Windows.Forms.TextBox();
            this.cntrlPanel1_1 = new System.Windows.Forms.Panel();
            this.btnPathDlg = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cBFileNameField = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlCntrl2 = new System.Windows.Forms.Panel();
            this.pnlCntrl2_l = new System.Windows.Forms.Panel();
            this.cBTemplateField = new System.Windows.Forms.ComboBox();
            this.pnlTemplatePathCaption = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbTemplePath = new System.Windows.Forms.TextBox();
            this.pnlCntrl3 = new System.Windows.Forms.Panel();
            this.cntrlPanel3_1 = new System.Windows.Forms.Panel();
            this.btnTemplatePathDlg = new System.Windows.Forms.Button();
            this.pnlOutput1.SuspendLayout();
            this.pnlCntrl1.SuspendLayout();
            this.pnlCntrl1_r.SuspendLayout();
            this.cntrlPanel1_1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlCntrl2.SuspendLayout();
            this.pnlCntrl2_l.SuspendLayout();
            this.pnlTemplatePathCaption.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlCntrl3.SuspendLayout();
            this.cntrlPanel3_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlgFolderBrowser
            // 
            resources.ApplyResources(this.dlgFolderBrowser, "dlgFolderBrowser");
            // 
            // pnlOutput1
            // 
            this.pnlOutput1.Controls.Add(this.label2);
            resources.ApplyResources(this.pnlOutput1, "pnlOutput1");
            this.pnlOutput1.Name = "pnlOutput1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pnll
            // 
            resources.ApplyResources(this.pnll, "pnll");
            this.pnll.Name = "pnll";
            // 
            // pnlr
            // 
            resources.ApplyResources(this.pnlr, "pnlr");
            this.pnlr.Name = "pnlr";
            // 
            // pnlCntrl1
            // 
            this.pnlCntrl1.Controls.Add(this.pnlCntrl1_r);
            this.pnlCntrl1.Controls.Add(this.cntrlPanel1_1);
            resources.ApplyResources(this.pnlCntrl1, "pnlCntrl1");
            this.pnlCntrl1.Name = "pnlCntrl1";
            // 
            // pnlCntrl1_r
            // 
            this.pnlCntrl1_r.Controls.Add(this.tBOutputPath);
            resources.ApplyResources(this.pnlCntrl1_r, "pnlCntrl1_r");
            this.pnlCntrl1_r.Name = "pnlCntrl1_r";
            // 
            // tBOutputPath
            // 
            this.tBOutputPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::FileGenSheet.Properties.Settings.Default, "OutputPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tBOutputPath, "tBOutputPath");
            this.tBOutputPath.MinimumSize = new System.Drawing.Size(40, 0);
            this.tBOutputPath.Name = "tBOutputPath";
            this.tBOutputPath.Text = global::FileGenSheet.Properties.Settings.Default.OutputPath;
            this.tBOutputPath.TextChanged += new System.EventHandler(this.tBOutputPath_TextChanged);
            // 
            // cntrlPanel1_1
            // 
            this.cntrlPanel1_1.Controls.Add(this.btnPathDlg);
            resources.ApplyResources(this.cntrlPanel1_1, "cntrlPanel1_1");
            this.cntrlPanel1_1.Name = "cntrlPanel1_1";
            // 
            // btnPathDlg
            // 
            resources.ApplyResources(this.btnPathDlg, "btnPathDlg");
            this.btnPathDlg.ForeColor = System.Drawing.Color.White;
            this.btnPathDlg.Name = "btnPathDlg";
            this.btnPathDlg.UseVisualStyleBackColor = true;
            this.btnPathDlg.Click += new System.EventHandler(this.btnPathDlg_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cBFileNameField);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cBFileNameField
            // 
            this.cBFileNameField.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::FileGenSheet.Properties.Settings.Default, "Filenamefield", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cBFileNameField.FormattingEnabled = true;
            resources.ApplyResources(this.cBFileNameField, "cBFileNameField");
            this.cBFileNameField.MinimumSize = new System.Drawing.Size(60, 0);
            this.cBFileNameField.Name = "cBFileNameField";
            this.cBFileNameField.Text = global::FileGenSheet.Properties.Settings.Default.Filenamefield;
            this.cBFileNameField.SelectedIndexChanged += new System.EventHandler(this.cBFileNameField_SelectedIndexChanged);
            this.cBFileNameField.Enter += new System.EventHandler(this.cBFileNameField_Enter);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label4);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // pnlCntrl2
            // 
            this.pnlCntrl2.Controls.Add(this.pnlCntrl2_l);
            resources.ApplyResources(this.pnlCntrl2, "pnlCntrl2");
            this.pnlCntrl2.Name = "pnlCntrl2";
            // 
            // pnlCntrl2_l
            // 
            this.pnlCntrl2_l.Controls.Add(this.cBTemplateField);
            resources.ApplyResources(this.pnlCntrl2_l, "pnlCntrl2_l");
            this.pnlCntrl2_l.Name = "pnlCntrl2_l";
            // 
            // cBTemplateField
            // 
            this.cBTemplateField.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::FileGenSheet.Properties.Settings.Default, "Templatefield", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cBTemplateField.FormattingEnabled = true;
            resources.ApplyResources(this.cBTemplateField, "cBTemplateField");
            this.cBTemplateField.MinimumSize = new System.Drawing.Size(60, 0);
            this.cBTemplateField.Name = "cBTemplateField";
            this.cBTemplateField.Text = global::FileGenSheet.Properties.Settings.Default.Templatefield;
            this.cBTemplateField.SelectedIndexChanged += new System.EventHandler(this.cBTemplateField_SelectedIndexChanged);
            this.cBTemplateField.Enter += new System.EventHandler(this.cBTemplateField_Enter);
            // 
            // pnlTemplatePathCaption
            // 
            this.pnlTemplatePathCaption.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlTemplatePathCaption, "pnlTemplatePathCaption");
            this.pnlTemplatePathCaption.Name = "pnlTemplatePathCaption";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tbTemplePath);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // tbTemplePath
            // 
            this.tbTemplePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::FileGenSheet.Properties.Settings.Default, "TemplatePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.tbTemplePath, "tbTemplePath");
            this.tbTemplePath.MinimumSize = new System.Drawing.Size(40, 0);
            this.tbTemplePath.Name = "tbTemplePath";
            this.tbTemplePath.Text = global::FileGenSheet.Properties.Settings.Default.TemplatePath;
            this.tbTemplePath.TextChanged += new System.EventHandler(this.tbTemplePath_TextChanged);
            // 
            // pnlCntrl3
            // 
            this.pnlCntrl3.Controls.Add(this.panel6);
            this.pnlCntrl3.Controls.Add(this.cntrlPanel3_1);
            resources.ApplyResources(this.pnlCntrl3, "pnlCntrl3");
            this.pnlCntrl3.Name = "pnlCntrl3";
            // 
            // cntrlPanel3_1
            // 
            this.cntrlPanel3_1.Controls.Add(this.btnTemplatePathDlg);
            resources.ApplyResources(this.cntrlPanel3_1, "cntrlPanel3_1");
            this.cntrlPanel3_1.Name = "cntrlPanel3_1";
            // 
            // btnTemplatePathDlg
            // 
            this.btnTemplatePathDlg.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::FileGenSheet.Properties.Settings.Default, "TemplatePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnTemplatePathDlg, "btnTemplatePathDlg");
            this.btnTemplatePathDlg.ForeColor = System.Drawing.Color.White;
            this.btnTemplatePathDlg.Name = "btnTemplatePathDlg";
            this.btnTemplatePathDlg.Text = global::FileGenSheet.Properties.Settings.Default.TemplatePath;
            this.btnTemplatePathDlg.UseVisualStyleBackColor = true;
            this.btnTemplatePathDlg.Click += new System.EventHandler(this.btnTemplatePathDlg_Click);
            // 
            // ActionsPaneControl1
            // 
            this.Controls.Add(this.pnlCntrl3);
            this.Controls.Add(this.pnlTemplatePathCaption);
            this.Controls.Add(this.pnlCntrl2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlCntrl1);
            this.Controls.Add(this.pnlOutput1);
            this.Controls.Add(this.pnlr);
            this.Controls.Add(this.pnll);
            this.Name = "ActionsPaneControl1";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ActionsPaneControl1_Load);
            this.DockChanged += new System.EventHandler(this.ActionsPaneControl1_DockChanged);
            this.pnlOutput1.ResumeLayout(false);
            this.pnlOutput1.PerformLayout();
            this.pnlCntrl1.ResumeLayout(false);
            this.pnlCntrl1_r.ResumeLayout(false);
            this.pnlCntrl1_r.PerformLayout();
            this.cntrlPanel1_1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlCntrl2.ResumeLayout(false);
            this.pnlCntrl2_l.ResumeLayout(false);
            this.pnlTemplatePathCaption.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnlCntrl3.ResumeLayout(false);
            this.cntrlPanel3_1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
