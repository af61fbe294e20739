using System;
using System.Windows.Forms;

namespace FileGenSheet
{
    // reminds that this copy is not registered; can be closed after intervall seconds
    internal partial class FormNag : Form
    {
        int remaining = 0;

        public FormNag(int intervall, string filename)
        {
            InitializeComponent();
            remaining = intervall;
            lblNag.Text = filename + "\r\n\r\nThis copy of FileGenSheet is not registered.";
            timerNag.Start();
        }

        private void timerNag_Tick(object sender, EventArgs e)
        {
            // One tick per 1000 ms, so intervall 2 enables Close after about two seconds. With
            // intervall 0 or 1 it is enabled at the first tick. The form has no control box, so
            // Close is the only way out.
            if (--remaining > 0) return;
            timerNag.Stop();
            btnClose.Enabled = true;
        }
    }
}
