namespace GraphOther
{
    partial class cSidebarColumnEntry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkColumn = new System.Windows.Forms.CheckBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // chkColumn
            // 
            this.chkColumn.AutoEllipsis = true;
            this.chkColumn.Location = new System.Drawing.Point(3, 3);
            this.chkColumn.Name = "chkColumn";
            this.chkColumn.Size = new System.Drawing.Size(135, 18);
            this.chkColumn.TabIndex = 0;
            this.chkColumn.UseVisualStyleBackColor = true;
            this.chkColumn.CheckedChanged += new System.EventHandler(this.chkColumn_CheckedChanged);
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(140, 3);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(62, 18);
            this.lblValue.TabIndex = 1;
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlColor
            // 
            this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlColor.Location = new System.Drawing.Point(206, 4);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(18, 16);
            this.pnlColor.TabIndex = 2;
            this.pnlColor.Click += new System.EventHandler(this.pnlColor_Click);
            // 
            // cSidebarColumnEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkColumn);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.pnlColor);
            this.Name = "cSidebarColumnEntry";
            this.Size = new System.Drawing.Size(228, 24);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox chkColumn;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Panel pnlColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
