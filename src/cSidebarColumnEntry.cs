using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphOther
{
    /// <summary>
    /// One numeric column in the sidebar: a check box to graph it, a colour swatch for its curve
    /// and the value read off the graph under the mouse.
    /// </summary>
    public partial class cSidebarColumnEntry : UserControl
    {
        public delegate void ColumnCheckedHandler(cSidebarColumnEntry c);
        public delegate void ColumnColorChangedHandler(cSidebarColumnEntry c);

        /// <summary>
        /// Raised when the user ticks or unticks the check box, not when IsSelected is set.
        /// </summary>
        public event ColumnCheckedHandler ColumnChecked;
        public event ColumnColorChangedHandler ColumnColorChanged;

        private bool _SettingSelected = false;

        public double MinValue { get; set; }
        public double MaxValue { get; set; }

        public string ColumnName
        {
            get { return chkColumn.Text; }
            set { chkColumn.Text = value; }
        }

        public bool IsSelected
        {
            get { return chkColumn.Checked; }
            set
            {
                _SettingSelected = true;
                chkColumn.Checked = value;
                _SettingSelected = false;
            }
        }

        public Color DrawColor
        {
            get { return pnlColor.BackColor; }
            set { pnlColor.BackColor = value; }
        }

        public string DisplayValue
        {
            set { lblValue.Text = value; }
        }

        public cSidebarColumnEntry()
        {
            InitializeComponent();
        }

        private void chkColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (!_SettingSelected && ColumnChecked != null)
            {
                ColumnChecked(this);
            }
        }

        private void pnlColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = DrawColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                DrawColor = colorDialog1.Color;
                if (ColumnColorChanged != null)
                {
                    ColumnColorChanged(this);
                }
            }
        }
    }
}
