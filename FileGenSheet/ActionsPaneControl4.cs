/*
 * Pane holding only the read-only, pane-filling log box in which a run's lines appear.
 */
namespace FileGenSheet
{
    [System.ComponentModel.ToolboxItem(false)]
    internal partial class ActionsPaneControl4 : System.Windows.Forms.UserControl
    {
        public ActionsPaneControl4()
        {
            InitializeComponent();
        }
    }
}
