using System.Windows.Forms;

namespace FileGenSheet
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed class ThisWorkbook : Microsoft.Office.Tools.Excel.WorkbookBase
    {
        internal ActionsPaneControl1 apc1 = null;
        internal ActionsPaneControl2 apc2 = null;
        internal ActionsPaneControl4 apc4 = null;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void Initialize()
        {
            base.Initialize();
            Globals.ThisWorkbook = this;
            System.Windows.Forms.Application.EnableVisualStyles();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        private void ThisWorkbook_Startup(object sender, System.EventArgs e)
        {
            apc2 = new ActionsPaneControl2();
            apc4 = new ActionsPaneControl4();
            apc1 = new ActionsPaneControl1(apc2, apc4);
            this.ActionsPane.Controls.Add(apc1);
            this.ActionsPane.Controls.Add(apc2);
            this.ActionsPane.Controls.Add(apc4);
        }

        private void ThisWorkbook_Shutdown(object sender, System.EventArgs e)
        {
            // remember paths and fields for the next start
            Properties.Settings.Default.Save();
        }

        // generating needs both paths and both fields
        public void EnableGenButton()
        {
            // not before the actions pane is there
            if (apc1 == null) return;
            apc2.btnGen.Enabled = apc1.tBOutputPath.Text != "" && apc1.tbTemplePath.Text != ""
                && apc1.cBFileNameField.Text != "" && apc1.cBTemplateField.Text != "";
        }

        // fill both field boxes with the header names, keeping what they show
        public void FillFieldBox()
        {
            string[] headers = apc1.getHeaders();
            foreach (ComboBox box in new ComboBox[] { apc1.cBFileNameField, apc1.cBTemplateField })
            {
                string text = box.Text;
                box.Items.Clear();
                box.Items.AddRange(headers);
                box.Text = text;
            }
        }

        #region VSTO-generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisWorkbook_Startup);
            this.Shutdown += new System.EventHandler(ThisWorkbook_Shutdown);
        }

        #endregion
    }
}
