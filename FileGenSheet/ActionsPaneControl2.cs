/*
 * Pane with the header-row and start-row boxes and the Generate button, whose click passes that
 * button by reference to apc1's generate.
 */
using System;
using System.Windows.Forms;

namespace FileGenSheet
{
    [System.ComponentModel.ToolboxItem(false)]
    internal partial class ActionsPaneControl2 : System.Windows.Forms.UserControl
    {
        public ActionsPaneControl2()
        {
            InitializeComponent();
        }

        private void btnGen_Click(object sender, EventArgs e)
        {
            Globals.ThisWorkbook.apc1.generate(ref btnGen);
        }
    }
}
