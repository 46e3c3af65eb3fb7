using System;
using System.Windows.Forms;

namespace GraphOther
{
    /// <summary>
    /// A small borderless message that closes itself a given number of seconds after it is shown.
    /// The caller sets Location before calling Show.
    /// </summary>
    public partial class PopupMessage : Form
    {
        public PopupMessage(string message, int seconds)
        {
            InitializeComponent();
            lblMessage.Text = message;
            closeTimer.Interval = seconds * 1000;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void PopupMessage_Shown(object sender, EventArgs e)
        {
            closeTimer.Start();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            this.Close();
        }
    }
}
