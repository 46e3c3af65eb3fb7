namespace GraphOther
{
    partial class GraphOtherColumns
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphOtherColumns));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.leftPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.HPGraphToolstrip = new System.Windows.Forms.ToolStrip();
            this.btnGraphToClipboard = new System.Windows.Forms.ToolStripButton();
            this.btnGraphToFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_PageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowDataPoints = new System.Windows.Forms.ToolStripButton();
            this.btnCancelZoom = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.singleGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rbTime = new System.Windows.Forms.RadioButton();
            this.rbRPM = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Graph = new ZedGraph.ZedGraphControl();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.HPGraphToolstrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.toolStripContainer1);
            this.splitContainer1.Panel2.Controls.Add(this.rbTime);
            this.splitContainer1.Panel2.Controls.Add(this.rbRPM);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.Graph);
            this.splitContainer1.Size = new System.Drawing.Size(957, 470);
            this.splitContainer1.SplitterDistance = 255;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.leftPanel);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(255, 445);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(255, 470);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.HPGraphToolstrip);
            // 
            // leftPanel
            // 
            this.leftPanel.AutoScroll = true;
            this.leftPanel.BackColor = System.Drawing.Color.FromArgb(194, 224, 255);
            this.leftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(255, 445);
            this.leftPanel.TabIndex = 0;
            // 
            // HPGraphToolstrip
            // 
            this.HPGraphToolstrip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.HPGraphToolstrip.BackColor = System.Drawing.Color.AliceBlue;
            this.HPGraphToolstrip.Dock = System.Windows.Forms.DockStyle.None;
            this.HPGraphToolstrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.HPGraphToolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGraphToClipboard,
            this.btnGraphToFile,
            this.toolStripDropDownButton1,
            this.toolStripSeparator6,
            this.btnShowDataPoints,
            this.btnCancelZoom,
            this.toolStripDropDownButton2});
            this.HPGraphToolstrip.Location = new System.Drawing.Point(0, 0);
            this.HPGraphToolstrip.Name = "HPGraphToolstrip";
            this.HPGraphToolstrip.Size = new System.Drawing.Size(255, 25);
            this.HPGraphToolstrip.Stretch = true;
            this.HPGraphToolstrip.TabIndex = 2;
            // 
            // btnGraphToClipboard
            // 
            this.btnGraphToClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGraphToClipboard.Image = global::GraphOther.Properties.Resources.Paste;
            this.btnGraphToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGraphToClipboard.Name = "btnGraphToClipboard";
            this.btnGraphToClipboard.Size = new System.Drawing.Size(23, 22);
            this.btnGraphToClipboard.Text = "Copy Graph To Clipboard";
            this.btnGraphToClipboard.Click += new System.EventHandler(this.btnGraphToClipboard_Click);
            // 
            // btnGraphToFile
            // 
            this.btnGraphToFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGraphToFile.Image = global::GraphOther.Properties.Resources.Save;
            this.btnGraphToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGraphToFile.Name = "btnGraphToFile";
            this.btnGraphToFile.Size = new System.Drawing.Size(23, 22);
            this.btnGraphToFile.Text = "Save Graph to File";
            this.btnGraphToFile.Click += new System.EventHandler(this.btnGraphToFile_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_PageSetup,
            this.toolStripMenuItem_Print,
            this.toolStripMenuItem_PrintPreview});
            this.toolStripDropDownButton1.Image = global::GraphOther.Properties.Resources.printer;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            // 
            // toolStripMenuItem_PageSetup
            // 
            this.toolStripMenuItem_PageSetup.Name = "toolStripMenuItem_PageSetup";
            this.toolStripMenuItem_PageSetup.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem_PageSetup.Text = "Page &Setup";
            this.toolStripMenuItem_PageSetup.Click += new System.EventHandler(this.toolStripMenuItem_PageSetup_Click);
            // 
            // toolStripMenuItem_Print
            // 
            this.toolStripMenuItem_Print.Image = global::GraphOther.Properties.Resources.printer;
            this.toolStripMenuItem_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_Print.Name = "toolStripMenuItem_Print";
            this.toolStripMenuItem_Print.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.toolStripMenuItem_Print.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem_Print.Text = "&Print";
            this.toolStripMenuItem_Print.Click += new System.EventHandler(this.toolStripMenuItem_Print_Click);
            // 
            // toolStripMenuItem_PrintPreview
            // 
            this.toolStripMenuItem_PrintPreview.Image = global::GraphOther.Properties.Resources.PrintPreview;
            this.toolStripMenuItem_PrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_PrintPreview.Name = "toolStripMenuItem_PrintPreview";
            this.toolStripMenuItem_PrintPreview.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem_PrintPreview.Text = "Print Pre&view";
            this.toolStripMenuItem_PrintPreview.Click += new System.EventHandler(this.toolStripMenuItem_PrintPreview_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnShowDataPoints
            // 
            this.btnShowDataPoints.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnShowDataPoints.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowDataPoints.Image = global::GraphOther.Properties.Resources.ShowPoints;
            this.btnShowDataPoints.ImageTransparentColor = System.Drawing.Color.White;
            this.btnShowDataPoints.Name = "btnShowDataPoints";
            this.btnShowDataPoints.Size = new System.Drawing.Size(23, 22);
            this.btnShowDataPoints.Text = "Toggle Data Points";
            this.btnShowDataPoints.Click += new System.EventHandler(this.btnShowDataPoints_Click);
            // 
            // btnCancelZoom
            // 
            this.btnCancelZoom.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCancelZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancelZoom.Image = global::GraphOther.Properties.Resources.ZoomOut;
            this.btnCancelZoom.ImageTransparentColor = System.Drawing.Color.Black;
            this.btnCancelZoom.Name = "btnCancelZoom";
            this.btnCancelZoom.Size = new System.Drawing.Size(23, 22);
            this.btnCancelZoom.Text = "Cancel Zoom";
            this.btnCancelZoom.Visible = false;
            this.btnCancelZoom.Click += new System.EventHandler(this.btnCancelZoom_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.singleGraphToolStripMenuItem,
            this.multiGraphToolStripMenuItem});
            this.toolStripDropDownButton2.Image = global::GraphOther.Properties.Resources._00017;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton2.Text = "Choose single or multiple graphs";
            // 
            // singleGraphToolStripMenuItem
            // 
            this.singleGraphToolStripMenuItem.Checked = true;
            this.singleGraphToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.singleGraphToolStripMenuItem.Name = "singleGraphToolStripMenuItem";
            this.singleGraphToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.singleGraphToolStripMenuItem.Text = "Single Graph";
            this.singleGraphToolStripMenuItem.Click += new System.EventHandler(this.singleGraphToolStripMenuItem_Click);
            // 
            // multiGraphToolStripMenuItem
            // 
            this.multiGraphToolStripMenuItem.Name = "multiGraphToolStripMenuItem";
            this.multiGraphToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.multiGraphToolStripMenuItem.Text = "Multiple Graphs";
            this.multiGraphToolStripMenuItem.Click += new System.EventHandler(this.multiGraphToolStripMenuItem_Click);
            // 
            // rbTime
            // 
            this.rbTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.rbTime.AutoSize = true;
            this.rbTime.BackColor = System.Drawing.Color.White;
            this.rbTime.Location = new System.Drawing.Point(104, 450);
            this.rbTime.Name = "rbTime";
            this.rbTime.Size = new System.Drawing.Size(48, 17);
            this.rbTime.TabIndex = 6;
            this.rbTime.Text = "Time";
            this.rbTime.UseVisualStyleBackColor = false;
            this.rbTime.CheckedChanged += new System.EventHandler(this.rbRPM_CheckedChanged);
            // 
            // rbRPM
            // 
            this.rbRPM.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.rbRPM.AutoSize = true;
            this.rbRPM.BackColor = System.Drawing.Color.White;
            this.rbRPM.Checked = true;
            this.rbRPM.Location = new System.Drawing.Point(49, 450);
            this.rbRPM.Name = "rbRPM";
            this.rbRPM.Size = new System.Drawing.Size(49, 17);
            this.rbRPM.TabIndex = 5;
            this.rbRPM.TabStop = true;
            this.rbRPM.Text = "RPM";
            this.rbRPM.UseVisualStyleBackColor = false;
            this.rbRPM.CheckedChanged += new System.EventHandler(this.rbRPM_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 451);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "X Axis:";
            // 
            // Graph
            // 
            this.Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Graph.Location = new System.Drawing.Point(0, 0);
            this.Graph.Name = "Graph";
            this.Graph.ScrollGrace = 0D;
            this.Graph.ScrollMaxX = 0D;
            this.Graph.ScrollMaxY = 0D;
            this.Graph.ScrollMaxY2 = 0D;
            this.Graph.ScrollMinX = 0D;
            this.Graph.ScrollMinY = 0D;
            this.Graph.ScrollMinY2 = 0D;
            this.Graph.Size = new System.Drawing.Size(700, 470);
            this.Graph.TabIndex = 4;
            this.Graph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Graph_MouseMove);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // GraphOtherColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 470);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GraphOtherColumns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Analyzer";
            this.ResizeEnd += new System.EventHandler(this.GraphOtherColumns_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.HPGraphToolstrip.ResumeLayout(false);
            this.HPGraphToolstrip.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.FlowLayoutPanel leftPanel;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.RadioButton rbTime;
        private System.Windows.Forms.RadioButton rbRPM;
        private System.Windows.Forms.Label label1;
        private ZedGraph.ZedGraphControl Graph;
        private System.Windows.Forms.ToolStrip HPGraphToolstrip;
        private System.Windows.Forms.ToolStripButton btnCancelZoom;
        private System.Windows.Forms.ToolStripButton btnShowDataPoints;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnGraphToClipboard;
        private System.Windows.Forms.ToolStripButton btnGraphToFile;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PageSetup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PrintPreview;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem singleGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiGraphToolStripMenuItem;
    }
}
