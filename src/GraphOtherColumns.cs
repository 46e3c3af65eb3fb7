/*
 * Plots the numeric columns of a run's DataTable against RPM or time in a ZedGraph control.
 * PopulateColumnList adds a sidebar entry for each numeric column, holding that column's min and
 * max. Checking entries puts up to four of them into GraphedColumns. Every check, color change,
 * X-axis switch or mode switch calls RefreshGraph, which rebuilds the panes through SetupGraph and
 * replots. Single mode overlays every column on one pane, each scaled to 0–100 percent of its own
 * range; multiple mode gives each column its own pane in raw units. Mouse moves draw a vertical
 * line on every pane and write each column's value there into its sidebar entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace GraphOther
{
    public partial class GraphOtherColumns : Form
    {
        /// <summary>
        /// Caps GraphedColumns; colentry_ColumnChecked refuses a fifth column and unchecks it.
        /// </summary>
        private static int MAX_GRAPHED_COLUMNS = 4;
        private string _Filename = "";
        private DataTable _RunData = new DataTable();
        private string _RPMColumnName = "";
        private string _TimeColumnName = "";
        private Version _Version = new Version();
        private String _ApplicationName = "";
        /// <summary>
        /// Seeded from the current millisecond; used only to pick each sidebar entry's starting
        /// color.
        /// </summary>
        private Random r = new Random(DateTime.Now.Millisecond);

        private Image _BackgroundImage = null;
        private int _BackgroundTransparency = 0;
        private bool _StretchBackground = false;
        /// <summary>
        /// Columns in the order they were checked, which is also the order of their panes in
        /// multiple mode.
        /// </summary>
        List<cSidebarColumnEntry> GraphedColumns = new List<cSidebarColumnEntry>(MAX_GRAPHED_COLUMNS);

        /// <summary>
        /// Raw values per column, keyed by trimmed column name, plotted in multiple mode.
        /// </summary>
        private Dictionary<String, PointPairList> dicColumnData = new Dictionary<string, PointPairList>();
        /// <summary>
        /// The same points rescaled to 0–100 percent of the column's range, plotted in single mode
        /// and read back by Graph_MouseMove.
        /// </summary>
        private Dictionary<String, PointPairList> dicColumnGraphData = new Dictionary<string, PointPairList>();

        /// <summary>
        /// Filled once by PopulateColumnList for every numeric column, so Graph_MouseMove can turn
        /// a percentage back into a real value.
        /// </summary>
        private Dictionary<String, Double> dicColumnGraphMin = new Dictionary<string, double>();
        private Dictionary<String, Double> dicColumnGraphMax = new Dictionary<string, double>();
        /// <summary>
        /// One crosshair line per pane; SetupGraph rebuilds it with the panes, so every pane in
        /// PaneList always has a key here.
        /// </summary>
        Dictionary<GraphPane, ZedGraph.LineItem> dicVerticalLines = new Dictionary<GraphPane, LineItem>();
        public String Filename
        {
            set { _Filename = value; }
            get { return _Filename; }
        }

        public DataTable RunData
        {
            get { return _RunData; }
            set { _RunData = value; }
        }

        public String RPMColumnName
        {
            get { return _RPMColumnName; }
            set { _RPMColumnName = value; }
        }

        public String TimeColumnName
        {
            get { return _TimeColumnName; }
            set { _TimeColumnName = value; }
        }

        /// <summary>
        /// Only stored, not passed to the form; SetupGraph reads it, so a value set after
        /// construction shows at the next RefreshGraph.
        /// </summary>
        public override Image BackgroundImage
        {
            set { _BackgroundImage = value; }
        }

        /// <summary>
        /// Percent transparency of the background image; for example 30 gives an alpha factor of
        /// 0.7 in SetupGraph.
        /// </summary>
        public int BackgroundTransparency
        {
            set { _BackgroundTransparency = value; }
        }

        /// <summary>
        /// True stretches the background image over each chart; false tiles it at its own size.
        /// </summary>
        public bool StretchBackground
        {
            set { _StretchBackground = value; }
        }

        public String ApplicationName
        {
            get { return _ApplicationName; }
            set { _ApplicationName = value; }
        }
        public Version ApplicationVersion
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// X-axis bounds used while the RPM radio button is checked.
        /// </summary>
        public double MaxRPM { get; set; }
        public double MinRPM { get; set; }

        /// <summary>
        /// The two mode menu items are kept mutually exclusive, so this one check decides the mode.
        /// </summary>
        public bool IsSingleGraph
        {
            get { return singleGraphToolStripMenuItem.Checked; }
        }

        public string WindowTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Builds only the designer layout; without the other constructor no columns are listed.
        /// </summary>
        public GraphOtherColumns()
        {
            InitializeComponent();
        }

        public GraphOtherColumns(string Filename, DataTable RunData, string RPMColumnName, string TimeColumnName, double MinRPM, double MaxRPM)
        {
            this.Filename = Filename;
            this.RunData = RunData;
            this.RPMColumnName = RPMColumnName;
            this.TimeColumnName = TimeColumnName;
            this.MaxRPM = MaxRPM;
            this.MinRPM = MinRPM;
            WindowTitle = ApplicationName + " - Data Analyzer";
            InitializeComponent();

            // Needs leftPanel from InitializeComponent and the RPM and time column names set
            // above, so it must come after both.
            PopulateColumnList();
            // The designer's default pane has no vertical line for MouseMove, so the panes are
            // built here too.
            SetupGraph();
        }

        /// <summary>
        /// Gives every row one column with the same proportion, so the panes stack as equal strips;
        /// the pane count must match what SetupGraph just added.
        /// </summary>
        private void SetGraphLayout()
        {
            using (Graphics g = this.CreateGraphics())
            {
                int[] rows = null;
                float[] gaps = null;
                if (!IsSingleGraph)
                {
                    // One row per selected column, the same count SetupGraph used to create panes.
                    rows = new int[GetSelectedColumns().Count];
                    gaps = new float[rows.Length];
                    for (int i = 0; i < rows.Length; i++)
                    {
                        rows[i] = 1;
                        gaps[i] = 1.0F;
                    }
                }
                else
                {
                    rows = new int[1];
                    gaps = new float[1];
                    rows[0] = 1;
                    gaps[0] = 1.0F;

                }
                Graph.MasterPane.SetLayout(g, true, rows, gaps);
            }
        }

        /// <summary>
        /// Throws away all panes and crosshair lines and creates new ones. In multiple mode there
        /// is one pane per selected column, possibly none. In single mode there is always one pane
        /// with a hidden Y axis fixed at 0 to 100 to fit the percentage curves.
        /// </summary>
        public void SetupGraph()
        {
            System.Drawing.Color graphBackColor = Color.FromArgb(255, 255, 225);

            Graph.MasterPane.PaneList.Clear();

            Graph.IsShowContextMenu = false;
            Graph.MasterPane.Title.IsVisible = false;

            dicVerticalLines.Clear();
            if (!IsSingleGraph)
            {
                for (int i = 0; i < GetSelectedColumns().Count; i++)
                {
                    // The X-axis title follows the radio buttons: "RPM" or "Time".
                    GraphPane gp = new GraphPane(new RectangleF(), "", rbRPM.Checked ? "RPM" : "Time", "");
                    Graph.MasterPane.Add(gp);
                    dicVerticalLines.Add(gp, new LineItem("VerticalLine"));
                }
            }
            else
            {
                GraphPane gp = new GraphPane(new RectangleF(), "", rbRPM.Checked ? "RPM" : "Time", "");
                gp.YAxis.Scale.Min = 0;
                gp.YAxis.Scale.Max = 100;
                gp.YAxis.Scale.IsVisible = false;
                Graph.MasterPane.Add(gp);
                dicVerticalLines.Add(gp, new LineItem("VerticalLine"));
                // Clearing PaneList earlier means these settings must be reapplied on every
                // rebuild.
                Graph.MasterPane.InnerPaneGap = 1;
            }
            // Each pane's chart is filled with the host's background image, drawn
            // BackgroundTransparency percent transparent, or else with graphBackColor.
            Image chartImage = null;
            if (_BackgroundImage != null)
            {
                chartImage = new Bitmap(_BackgroundImage.Width, _BackgroundImage.Height);
                using (Graphics g = Graphics.FromImage(chartImage))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    ColorMatrix matrix = new ColorMatrix();
                    // Matrix33 scales the alpha channel: transparency 0 keeps the image opaque,
                    // and 100 makes it invisible.
                    matrix.Matrix33 = (100 - _BackgroundTransparency) / 100F;
                    attributes.SetColorMatrix(matrix);
                    g.DrawImage(_BackgroundImage, new Rectangle(0, 0, chartImage.Width, chartImage.Height), 0, 0, chartImage.Width, chartImage.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            foreach (GraphPane p in Graph.MasterPane.PaneList)
            {
                if (chartImage != null)
                {
                    // Stretched over the chart, or else tiled at the image's own size.
                    p.Chart.Fill = new Fill(chartImage, WrapMode.Tile);
                    p.Chart.Fill.IsScaled = _StretchBackground;
                }
                else
                {
                    p.Chart.Fill = new Fill(graphBackColor);
                }
            }
            // Applied after the panes exist; SetGraphLayout then places them.
            Graph.MasterPane.IsCommonScaleFactor = true;
            Graph.MasterPane.IsAntiAlias = true;
            SetGraphLayout();
        }



        /// <summary>
        /// Filters GraphedColumns by IsSelected and keeps their check order; pane counts and layout
        /// are taken from this list.
        /// </summary>
        private List<cSidebarColumnEntry> GetSelectedColumns()
        {
            List<cSidebarColumnEntry> list = new List<cSidebarColumnEntry>();
            foreach (cSidebarColumnEntry entry in this.GraphedColumns)
            {
                if (entry.IsSelected)
                {
                    list.Add(entry);
                }
            }
            return list;
        }

        /// <summary>
        /// Rebuilds the panes and replots every selected column from RunData. In multiple mode
        /// GraphNumber advances per column, matching pane order. In single mode it stays 0, so
        /// every curve lands on the one pane.
        /// </summary>
        private void RefreshGraph()
        {
            // With no column selected the panes are rebuilt empty.
            if (GetSelectedColumns().Count > 0)
            {
                // SetupGraph discards the old panes, so both point dictionaries are refilled from
                // scratch below.
                SetupGraph();

                dicColumnData.Clear();
                dicColumnGraphData.Clear();
                Graph.GraphPane.YAxisList.Clear();
                Graph.GraphPane.Y2AxisList.Clear();
                int GraphNumber = 0;
                foreach (cSidebarColumnEntry c in GraphedColumns)
                {
                    if (c.IsSelected)
                    {
                        Graph.MasterPane.PaneList[GraphNumber].YAxisList.Clear();
                        Graph.MasterPane.PaneList[GraphNumber].Y2AxisList.Clear();

                        // adjust the xaxis scale since the row count might be different
                        Graph.MasterPane.PaneList[GraphNumber].XAxis.Scale.Min = (rbRPM.Checked) ? MinRPM : Convert.ToDouble(RunData.Rows[0][TimeColumnName]);
                        Graph.MasterPane.PaneList[GraphNumber].XAxis.Scale.Max = (rbRPM.Checked) ? MaxRPM : Convert.ToDouble(RunData.Rows[RunData.Rows.Count - 1][TimeColumnName]);

                        dicColumnData.Add(c.ColumnName.Trim(), new PointPairList());
                        dicColumnGraphData.Add(c.ColumnName.Trim(), new PointPairList());

                        // In multiple mode each pane gets a Y axis titled with its column name and
                        // scaled to raw values.
                        if (!IsSingleGraph)
                        {
                            // create a left yaxis for this pane and give it a text label
                            Graph.MasterPane.PaneList[GraphNumber].AddYAxis(c.ColumnName);
                        }
                        else
                        {
                            // Only the first column adds the hidden 0–100 axis; later columns
                            // share it because the list is no longer empty.
                            if (Graph.MasterPane.PaneList[GraphNumber].YAxisList.Count == 0)
                            {
                                Graph.MasterPane.PaneList[GraphNumber].AddYAxis("");
                                Graph.MasterPane.PaneList[GraphNumber].YAxis.Scale.Min = 0;
                                Graph.MasterPane.PaneList[GraphNumber].YAxis.Scale.Max = 100;
                                Graph.MasterPane.PaneList[GraphNumber].YAxis.Scale.IsVisible = false;
                            }

                        }
                        // loop through the data rows

                        foreach (DataRow row in this.RunData.Rows)
                        {
                            try
                            {
                                // cast the column value into a double value
                                double yValue = Convert.ToDouble(row[c.ColumnName].ToString());
                                // Add the data pair into the points list
                                PointPair point = new PointPair(Convert.ToDouble((row[rbRPM.Checked ? RPMColumnName : TimeColumnName]).ToString()), yValue);
                                dicColumnData[c.ColumnName].Add(point);

                                PointPair graphPoint;
                                // A constant column would divide by zero, so it is drawn as a flat
                                // line at 1 percent.
                                if (c.MinValue == c.MaxValue)
                                {
                                    graphPoint = new PointPair(Convert.ToDouble((row[rbRPM.Checked ? RPMColumnName : TimeColumnName]).ToString()), 1);
                                }
                                else
                                {
                                    // Example: MinValue 10, MaxValue 30, value 25 gives (25 − 10)
                                    // / 20 × 100 = 75.
                                    graphPoint = new PointPair(Convert.ToDouble((row[rbRPM.Checked ? RPMColumnName : TimeColumnName]).ToString()), ((yValue - c.MinValue)) / (c.MaxValue - c.MinValue) * 100);
                                }
                                dicColumnGraphData[c.ColumnName].Add(graphPoint);
                            }
                            catch
                            {
                            }
                        }
                        Graph.MasterPane.PaneList[GraphNumber].Title.Text = "";
                        Graph.MasterPane.PaneList[GraphNumber].Title.IsVisible = false;
                        LineItem curve = null;
                        if (!IsSingleGraph)
                        {
                            // Multiple mode plots raw values; single mode below plots the
                            // percentages so columns with different ranges share one axis.
                            curve = Graph.MasterPane.PaneList[GraphNumber].AddCurve(c.ColumnName, dicColumnData[c.ColumnName], c.DrawColor, btnShowDataPoints.Checked ? SymbolType.Square : SymbolType.None);
                        }
                        else
                        {
                            curve = Graph.MasterPane.PaneList[GraphNumber].AddCurve(c.ColumnName, dicColumnGraphData[c.ColumnName], c.DrawColor, btnShowDataPoints.Checked ? SymbolType.Square : SymbolType.None);
                        }
                        

                        curve.Line.Width = 2;
                        curve.Line.IsAntiAlias = true;
                        curve.Line.IsSmooth = true;
                        curve.Line.SmoothTension = 0.2F;
                        curve.Line.DashOn = 0;

                        curve.Label.IsVisible = false;
                        if (!IsSingleGraph)
                        {
                            GraphNumber++;
                        }
                    }
                }
                // Recomputes the Y scales from the curves just added, then repaints.
                Graph.AxisChange();
                Graph.Refresh();
            }
            else
            {
                SetupGraph();
                Graph.Refresh();
            }
        }

        /// <summary>
        /// Finds the data point nearest the mouse in whichever pane it is over. A vertical line is
        /// then placed at that point's X on every pane, so all panes show the same X position. Each
        /// column's value at the same point index is written into its sidebar entry. When no point
        /// is found, the lines are emptied and the values blanked.
        /// </summary>
        private void Graph_MouseMove(object sender, MouseEventArgs e)
        {
            CurveItem curve;
            int index = 0;
            PointF mousePt = new PointF(e.X, e.Y);
            GraphPane pane = null;
            object nearestObject = null;
            int pointIndex = 0;
            // The last move's vertical lines are taken off first, so each pane holds one at most and
            // the nearest point below is found on the column curves only.
            foreach (GraphPane p in Graph.MasterPane.PaneList)
            {
                p.CurveList.Remove(dicVerticalLines[p]);
            }
            using (Graphics g = this.Graph.CreateGraphics())
            {
                Graph.MasterPane.FindNearestPaneObject(mousePt, g, out pane, out nearestObject, out pointIndex);
            }
            if (((pane != null) && pane.FindNearestPoint(mousePt, out curve, out index)))
            {
                foreach (GraphPane p in Graph.MasterPane.PaneList)
                {
                    dicVerticalLines[p].Clear();
                    // Spans the pane's current Y scale; AddCurve returns the new line, which
                    // replaces the entry so the next move can remove it.
                    dicVerticalLines[p] = p.AddCurve("VerticalLine", new double[2] { curve.Points[index].X, curve.Points[index].X }, new double[2] { p.YAxis.Scale.Min, p.YAxis.Scale.Max }, System.Drawing.Color.Gray, SymbolType.None);
                    dicVerticalLines[p].Line.Width = 2;
                    dicVerticalLines[p].Line.IsAntiAlias = true;
                    dicVerticalLines[p].Line.IsSmooth = true;
                    dicVerticalLines[p].Line.SmoothTension = 1.0F;
                    dicVerticalLines[p].Line.DashOn = 0;
                    dicVerticalLines[p].Label.IsVisible = false;
                }
                // Every graphed column is read at the index found on one curve, which relies on
                // all lists lining up row for row.
                foreach (KeyValuePair<String, PointPairList> entry in this.dicColumnGraphData)
                {
                    // Sidebar entries are named with the trimmed column name, which is what lets
                    // the dictionary key find the control.
                    if (leftPanel.Controls[entry.Key].GetType() == typeof(cSidebarColumnEntry))
                    {
                        double realValue = Math.Round(entry.Value[index].Y, 2);
                        cSidebarColumnEntry c = (cSidebarColumnEntry)leftPanel.Controls[entry.Key.Trim()];
                        double cMin = dicColumnGraphMin[c.Name.Trim()];
                        double cMax = dicColumnGraphMax[c.Name.Trim()];
                        // Undoes the percentage scaling. Example: min 10, max 30, 75 percent gives
                        // 20 × 0.75 + 10 = 25.
                        c.DisplayValue = Math.Round((((cMax - cMin)) * (realValue / 100)) + cMin, 2).ToString();
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<String, PointPairList> entry in this.dicColumnGraphData)
                {
                    if (leftPanel.Controls[entry.Key].GetType() == typeof(cSidebarColumnEntry))
                    {
                        cSidebarColumnEntry c = (cSidebarColumnEntry)leftPanel.Controls[entry.Key.Trim()];
                        c.DisplayValue = "";
                    }
                }
                foreach (GraphPane p in Graph.MasterPane.PaneList)
                {
                    dicVerticalLines[p].Clear();
                }
            }
            this.Graph.Refresh();
        }

        /// <summary>
        /// Creates a sidebar entry for each column other than the RPM and time columns, compared
        /// trimmed and case-insensitively. A column is skipped when row 0 or any row fails to
        /// convert to double, or when RunData has no rows, since Rows[0] throws. It is also skipped
        /// when its trimmed name repeats an earlier one, because Dictionary.Add throws.
        /// </summary>
        private void PopulateColumnList()
        {
            cSidebarColumnEntry entry;
            double colMin;
            double colMax;

            foreach (DataColumn col in RunData.Columns)
            {
                if (col.ColumnName.ToLower().Trim() != RPMColumnName.ToLower().Trim() && col.ColumnName.ToLower().Trim() != TimeColumnName.ToLower().Trim())
                {
                    try
                    {
                        Convert.ToDouble((this.RunData.Rows[0][col.ColumnName]).ToString());
                        // Seeds are the opposite extremes so the first row sets both min and max.
                        colMin = double.MaxValue;
                        colMax = double.MinValue;
                        FindMinMaxValues(col.ColumnName.Trim(), ref colMin, ref colMax);
                        dicColumnGraphMin.Add(col.ColumnName.Trim(), colMin);
                        dicColumnGraphMax.Add(col.ColumnName.Trim(), colMax);

                        entry = new cSidebarColumnEntry();
                        entry.MinValue = colMin;
                        entry.MaxValue = colMax;
                        entry.ColumnName = col.ColumnName.Trim();
                        entry.IsSelected = false;
                        entry.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        // Each channel is between 20 and 253, since Random.Next excludes its upper
                        // bound.
                        entry.DrawColor = Color.FromArgb(r.Next(20, 254), r.Next(20, 254), r.Next(20, 254));
                        entry.ColumnChecked += new cSidebarColumnEntry.ColumnCheckedHandler(colentry_ColumnChecked);
                        entry.ColumnColorChanged += new cSidebarColumnEntry.ColumnColorChangedHandler(colentry_ColumnColorChanged);
                        // The control Name is the key Graph_MouseMove uses to find this entry in
                        // leftPanel.Controls.
                        entry.Name = col.ColumnName.Trim();
                        leftPanel.Controls.Add(entry);
                    }
                    catch
                    {
                    }
                }
            }
            // 17 pixels are added to leave room for the sidebar's vertical scroll bar. With no
            // entry in leftPanel the splitter stays where it is.
            if (leftPanel.VerticalScroll.Visible)
            {
                this.splitContainer1.SplitterDistance += 17;
            }
            else if (leftPanel.Controls.Count > 0)
            {
                this.splitContainer1.SplitterDistance = leftPanel.Controls[0].Width + 7;
            }
        }

        private void colentry_ColumnColorChanged(cSidebarColumnEntry c)
        {
            RefreshGraph();
        }

        /// <summary>
        /// Widens Min and Max in place over every row. With no rows the seeds come back unchanged.
        /// A value that fails to convert throws to the caller.
        /// </summary>
        private void FindMinMaxValues(string ColumnName, ref double Min, ref double Max)
        {
            double val;
            foreach (DataRow row in RunData.Rows)
            {
                val = Convert.ToDouble(row[ColumnName].ToString());
                if (val < Min)
                    Min = val;
                if (val > Max)
                    Max = val;
            }
        }

        /// <summary>
        /// Toggles c in GraphedColumns. A new column is added only while fewer than four are
        /// graphed, and a column already present is removed. A new column past the limit is
        /// unchecked again with a message. The graph is rebuilt in every case.
        /// </summary>
        private void colentry_ColumnChecked(cSidebarColumnEntry c)
        {
            if (!GraphedColumns.Contains(c) && GraphedColumns.Count < MAX_GRAPHED_COLUMNS)
            {
                GraphedColumns.Add(c);
            }
            else if (GraphedColumns.Contains(c))
            {
                GraphedColumns.Remove(c);
            }
            else if (GraphedColumns.Count >= MAX_GRAPHED_COLUMNS && c.IsSelected)
            {
                c.IsSelected = false;
                MessageBox.Show("You have reached the maximum number of columns you can graph." + Environment.NewLine + "To graph another column please remove a column first.");
            }
            RefreshGraph();
        }

        /// <summary>
        /// Both radio buttons share this handler, so one switch fires it twice, once per button,
        /// and the graph is rebuilt each time.
        /// </summary>
        private void rbRPM_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGraph();
        }

        /// <summary>
        /// Wired to ResizeEnd, so it runs once the user finishes resizing, not on every step.
        /// </summary>
        private void GraphOtherColumns_Resize(object sender, EventArgs e)
        {
            // This keeps the splitter at the first entry's width plus 7, plus 17 more when the
            // scroll bar shows. With no sidebar entry it stays where it is.
            if (leftPanel.VerticalScroll.Visible && this.splitContainer1.SplitterDistance == (leftPanel.Controls[0].Width + 7))
            {
                this.splitContainer1.SplitterDistance = (leftPanel.Controls[0].Width + 7 + 17);
            }
            else if (leftPanel.Controls.Count > 0)
            {
                this.splitContainer1.SplitterDistance = leftPanel.Controls[0].Width + 7;
            }
        }

        /// <summary>
        /// Swaps the symbol on every curve in every pane, the crosshair lines included, keeping
        /// each curve's color. RefreshGraph reads the same Checked flag, so the choice survives
        /// rebuilds.
        /// </summary>
        private void btnShowDataPoints_Click(object sender, EventArgs e)
        {
            btnShowDataPoints.Checked = !btnShowDataPoints.Checked;
            foreach (GraphPane p in Graph.MasterPane.PaneList)
            {
                foreach (LineItem i in p.CurveList)
                {
                    i.Symbol = new Symbol(btnShowDataPoints.Checked ? SymbolType.Square : SymbolType.None, i.Color);
                }
            }
            // Point-value tooltips are shown only while markers are on.
            this.Graph.IsShowPointValues = btnShowDataPoints.Checked;
            this.Graph.Refresh();
        }

        /// <summary>
        /// Renders the control at its client size into a bitmap for the clipboard. A note is then
        /// centered on the form, in screen coordinates, from the form's location and size.
        /// </summary>
        private void btnGraphToClipboard_Click(object sender, EventArgs e)
        {
            using (Bitmap b = new Bitmap(this.Graph.ClientRectangle.Width, this.Graph.ClientRectangle.Height))
            {
                Graph.DrawToBitmap(b, Graph.ClientRectangle);
                Clipboard.SetImage(b);
            }
            PopupMessage p = new PopupMessage("Graph copied to clipboard.", 2);
            p.Location = new Point((this.Width / 2) - (p.Width / 2) + this.Location.X, (this.Height / 2) - (p.Height / 2) + this.Location.Y);
            p.Show();
        }

        /// <summary>
        /// Draws the graph before asking for a file name, so the saved image matches the screen at
        /// the moment of the click. Any failure in drawing, the dialog or saving ends in the error
        /// popup.
        /// </summary>
        private void btnGraphToFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (Bitmap b = new Bitmap(this.Graph.ClientRectangle.Width, this.Graph.ClientRectangle.Height))
                {
                    Graph.DrawToBitmap(b, Graph.ClientRectangle);
                    using (SaveFileDialog saveDialog = new SaveFileDialog())
                    {
                        saveDialog.Filter = "JPG|*.jpg|PNG|*.png|GIF|*.gif|BMP|*.bmp|TIF|*.tif";
                        if (DialogResult.OK == saveDialog.ShowDialog())
                        {
                            System.Drawing.Imaging.ImageFormat imageType;

                            // An extension outside the five in the filter, or none, is saved as
                            // JPEG.
                            imageType = System.Drawing.Imaging.ImageFormat.Jpeg;
                            switch (Path.GetExtension(saveDialog.FileName).ToLower().TrimStart('.'))
                            {
                                case "jpg":
                                    imageType = System.Drawing.Imaging.ImageFormat.Jpeg;
                                    break;
                                case "gif":
                                    imageType = System.Drawing.Imaging.ImageFormat.Gif;
                                    break;
                                case "png":
                                    imageType = System.Drawing.Imaging.ImageFormat.Png;
                                    break;
                                case "bmp":
                                    imageType = System.Drawing.Imaging.ImageFormat.Bmp;
                                    break;
                                case "tif":
                                    imageType = System.Drawing.Imaging.ImageFormat.Tiff;
                                    break;
                            }

                            b.Save(saveDialog.FileName, imageType);
                            PopupMessage p = new PopupMessage("Graph saved to file.", 2);
                            p.Location = new Point((this.Width / 2) - (p.Width / 2) + this.Location.X, (this.Height / 2) - (p.Height / 2) + this.Location.Y);
                            p.Show();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PopupMessage p = new PopupMessage("Failed saving graph as an image file." + Environment.NewLine + Environment.NewLine + ex.Message, 3);
                p.Location = new Point((this.Width / 2) - (p.Width / 2) + this.Location.X, (this.Height / 2) - (p.Height / 2) + this.Location.Y);
                p.Show();
            }
        }

        private void toolStripMenuItem_PageSetup_Click(object sender, EventArgs e)
        {
            this.Graph.DoPageSetup();
        }

        /// <summary>
        /// Prints the control's own PrintDocument only when the print dialog is confirmed; the note
        /// names the printer chosen there.
        /// </summary>
        private void toolStripMenuItem_Print_Click(object sender, EventArgs e)
        {
            using (PrintDialog printDialog = new PrintDialog())
            {
                printDialog.Document = this.Graph.PrintDocument;
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Graph.PrintDocument.Print();
                    PopupMessage p = new PopupMessage("Graph printed to " + this.Graph.PrintDocument.PrinterSettings.PrinterName, 3);
                    p.Location = new Point((this.Width / 2) - (p.Width / 2) + this.Location.X, (this.Height / 2) - (p.Height / 2) + this.Location.Y);
                    p.Show();
                }
            }
        }

        private void toolStripMenuItem_PrintPreview_Click(object sender, EventArgs e)
        {
            using (PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog())
            {
                printPreviewDialog.Document = this.Graph.PrintDocument;

                // Opens the preview at the screen's top-left corner at 800 by 600.
                printPreviewDialog.SetBounds(0, 0, 800, 600);
                printPreviewDialog.UseAntiAlias = true;
                printPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Restores each pane's full scale from its saved zoom states.
        /// </summary>
        private void btnCancelZoom_Click(object sender, EventArgs e)
        {
            foreach (GraphPane p in Graph.MasterPane.PaneList)
            {
                Graph.ZoomOutAll(p);
            }
        }

        /// <summary>
        /// Sets both menu items so IsSingleGraph changes before the rebuild reads it.
        /// </summary>
        private void singleGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            singleGraphToolStripMenuItem.Checked = true;
            multiGraphToolStripMenuItem.Checked = false;
            RefreshGraph();
        }

        private void multiGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            singleGraphToolStripMenuItem.Checked = false;
            multiGraphToolStripMenuItem.Checked = true;
            RefreshGraph();
        }
    }
}
