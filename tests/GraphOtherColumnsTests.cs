/*
 * Drives the analyzer dialog end to end through the Dialog helpers: it opens the dialog on the
 * five-row run from Dialog.Run with RPM as the X column, ticks entries, clicks menu items and
 * raises mouse events, then checks what the ZedGraph control holds. Modal page setup, print and
 * save windows are answered from the timer in Dialog.WithDialogs. Confirmation popups are looked
 * up with Single among Application.OpenForms, so each test that opens one closes it or waits for
 * it to close, since a leftover popup makes the next lookup fail. Xs and Ys copy point coordinates
 * into arrays that Assert.Equal compares element by element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GraphOther;
using Xunit;
using ZedGraph;

namespace GraphOther.Tests
{
    public class GraphOtherColumnsTests
    {
        /// <summary>
        /// Reads each point's Y by index, in the curve's own point order.
        /// </summary>
        private static double[] Ys(CurveItem curve)
        {
            return Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].Y).ToArray();
        }

        private static double[] Xs(CurveItem curve)
        {
            return Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].X).ToArray();
        }

        [Fact]
        public void SidebarListsNumericColumnsButTheXAxisColumns()
        {
            // These names carry stray spaces and differ in case from the "RPM" and "Time" that
            // Dialog.Open passes, yet the expected list still leaves them out as X-axis columns;
            // Note holds text and is left out as non-numeric.
            DataTable table = new DataTable();
            foreach (string name in new[] { " time ", "rpm ", "Torque", "Note" })
            {
                table.Columns.Add(name);
            }
            table.Rows.Add("0", "1000", "150", "start");
            using (GraphOtherColumns dialog = Dialog.Open(table))
            {
                string[] listed = Dialog.Field<FlowLayoutPanel>(dialog, "leftPanel").Controls.Cast<cSidebarColumnEntry>().Select(c => c.ColumnName).ToArray();
                Assert.Equal(new[] { "Torque" }, listed);
            }
            // With Torque gone no column qualifies, so the sidebar must be empty and a resize end
            // on the empty dialog must not throw.
            table.Columns.Remove("Torque");
            using (GraphOtherColumns dialog = Dialog.Open(table))
            {
                Dialog.Raise(dialog, "OnResizeEnd", EventArgs.Empty);
                Assert.Empty(Dialog.Field<FlowLayoutPanel>(dialog, "leftPanel").Controls);
            }
        }

        [Fact]
        public void SingleGraphScalesToPercentAndMultipleGraphsShowRawValues()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                Dialog.Tick(dialog, "B");
                ZedGraphControl graph = Dialog.Graph(dialog);
                Assert.Single(graph.MasterPane.PaneList);
                // A spans 10 to 30, so each expected value is (v - 10) / 20 * 100: 20 gives 50, 25
                // gives 75 and 15 gives 25. B spans 100 to 500, so it rises in steps of 25.
                Assert.Equal(new double[] { 0, 50, 100, 75, 25 }, Ys(graph.GraphPane.CurveList["A"]));
                Assert.Equal(new double[] { 0, 25, 50, 75, 100 }, Ys(graph.GraphPane.CurveList["B"]));

                // In multi-graph mode each ticked column gets its own pane, in tick order, with
                // the column name as the Y title and the raw values.
                Dialog.Click(dialog, "multiGraphToolStripMenuItem");
                Assert.Equal(2, graph.MasterPane.PaneList.Count);
                Assert.Equal("A", graph.MasterPane.PaneList[0].YAxis.Title.Text);
                Assert.Equal(new double[] { 10, 20, 30, 25, 15 }, Ys(graph.MasterPane.PaneList[0].CurveList["A"]));
                Assert.Equal("B", graph.MasterPane.PaneList[1].YAxis.Title.Text);
                Assert.Equal(new double[] { 100, 200, 300, 400, 500 }, Ys(graph.MasterPane.PaneList[1].CurveList["B"]));
            }
        }

        [Fact]
        public void XAxisFollowsTheChosenColumn()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                GraphPane pane = Dialog.Graph(dialog).GraphPane;
                // With RPM as the X column, X values come from the RPM column and the axis spans
                // the 1000 and 5000 passed to the constructor.
                Assert.Equal(new double[] { 1000, 2000, 3000, 4000, 5000 }, Xs(pane.CurveList["A"]));
                Assert.Equal(1000, pane.XAxis.Scale.Min);
                Assert.Equal(5000, pane.XAxis.Scale.Max);

                // Checking rbTime switches the X column to Time, and the axis then spans that
                // column's own range, 0 to 4, not the constructor's bounds.
                Dialog.Field<RadioButton>(dialog, "rbTime").Checked = true;
                pane = Dialog.Graph(dialog).GraphPane;
                Assert.Equal("Time", pane.XAxis.Title.Text);
                Assert.Equal(new double[] { 0, 1, 2, 3, 4 }, Xs(pane.CurveList["A"]));
                Assert.Equal(0, pane.XAxis.Scale.Min);
                Assert.Equal(4, pane.XAxis.Scale.Max);
            }
        }

        [Fact]
        public void HoverDrawsTheLineInEveryPaneAndReadsEachColumnInItsUnits()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Click(dialog, "multiGraphToolStripMenuItem");
                Dialog.Tick(dialog, "A");
                Dialog.Tick(dialog, "B");
                ZedGraphControl graph = Dialog.Graph(dialog);
                // GeneralTransform maps the B pane's data point (3000, 300) to client pixels, so
                // the move lands on the third row. The line must then stand at X 3000 in every
                // pane, and each entry reads its own column there: 30 for A and 300 for B.
                PointF onPoint = graph.MasterPane.PaneList[1].GeneralTransform(3000, 300, CoordType.AxisXYScale);
                Dialog.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)onPoint.X, (int)onPoint.Y, 0));

                Dictionary<GraphPane, LineItem> lines = Dialog.Field<Dictionary<GraphPane, LineItem>>(dialog, "dicVerticalLines");
                foreach (GraphPane pane in graph.MasterPane.PaneList)
                {
                    Assert.Equal(new double[] { 3000, 3000 }, Xs(lines[pane]));
                    Assert.Contains(lines[pane], pane.CurveList);
                }
                Assert.Equal("30", Dialog.Shown(Dialog.Entry(dialog, "A")));
                Assert.Equal("300", Dialog.Shown(Dialog.Entry(dialog, "B")));

                // Another move keeps one line a pane, and the line's own end is not a data point.
                Dialog.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)onPoint.X, (int)onPoint.Y, 0));
                Assert.All(graph.MasterPane.PaneList, pane => Assert.Equal(2, pane.CurveList.Count));
                // Maps the first point of B's vertical line to pixels, so the next move lands on
                // the line itself rather than on a row of B.
                PointF lineEnd = graph.MasterPane.PaneList[1].GeneralTransform(3000, lines[graph.MasterPane.PaneList[1]].Points[0].Y, CoordType.AxisXYScale);
                Dialog.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, (int)lineEnd.X, (int)lineEnd.Y, 0));
                Assert.Equal("", Dialog.Shown(Dialog.Entry(dialog, "B")));
                // Pixel (1, 1) lies outside every chart, so the readings clear and each vertical
                // line keeps its object but loses all its points.
                Dialog.Raise(graph, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
                Assert.Equal("", Dialog.Shown(Dialog.Entry(dialog, "A")));
                Assert.All(graph.MasterPane.PaneList, pane => Assert.Equal(0, lines[pane].Points.Count));
            }
            // A host that shows the dialog without calling SetupGraph can hover it too.
            using (GraphOtherColumns dialog = new GraphOtherColumns("run.csv", Dialog.Run(), "RPM", "Time", 1000, 5000))
            {
                // SetupGraph is not called here, so the test only requires that the mouse move is
                // handled without an exception.
                dialog.Show();
                Dialog.Raise(Dialog.Graph(dialog), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            }
        }

        [Fact]
        public void ToggleDataPointsPutsSquaresOnEveryCurveAndTakesThemOff()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Click(dialog, "multiGraphToolStripMenuItem");
                Dialog.Tick(dialog, "A");
                Dialog.Tick(dialog, "B");
                IEnumerable<CurveItem> curves = Dialog.Graph(dialog).MasterPane.PaneList.SelectMany(p => p.CurveList);
                // curves is a deferred query, so each Assert.All walks the panes' curve lists as
                // they stand after that click.
                Dialog.Click(dialog, "btnShowDataPoints");
                Assert.All(curves, c => Assert.Equal(SymbolType.Square, ((LineItem)c).Symbol.Type));
                Dialog.Click(dialog, "btnShowDataPoints");
                Assert.All(curves, c => Assert.Equal(SymbolType.None, ((LineItem)c).Symbol.Type));
            }
        }

        [Fact]
        public void ChartIsFilledWithTheBackColorOrTheHostsImageAtItsTransparency()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                // With no image set, the chart is filled with the plain colour 255, 255, 225.
                Assert.Equal(Color.FromArgb(255, 255, 225).ToArgb(), Dialog.Graph(dialog).GraphPane.Chart.Fill.Color.ToArgb());

                Bitmap image = new Bitmap(8, 8);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.Red);
                }
                dialog.BackgroundImage = image;
                // A transparency of 50 on a fully opaque red image should give an alpha near 255 *
                // 50 / 100 = 127.5, hence the range 126 to 129, with red kept near 255.
                dialog.BackgroundTransparency = 50;
                dialog.StretchBackground = true;
                Dialog.Tick(dialog, "A");
                Dialog.Tick(dialog, "B");
                foreach (string mode in new[] { "singleGraphToolStripMenuItem", "multiGraphToolStripMenuItem" })
                {
                    // Both modes must give every pane the texture fill, scaled because
                    // StretchBackground is set. The loop ends in multi-graph mode, so two panes
                    // remain, one for each ticked column.
                    Dialog.Click(dialog, mode);
                    Assert.All(Dialog.Graph(dialog).MasterPane.PaneList, pane =>
                    {
                        Color pixel = ((Bitmap)((TextureBrush)pane.Chart.Fill.Brush).Image).GetPixel(4, 4);
                        Assert.InRange(pixel.A, 126, 129);
                        Assert.InRange(pixel.R, 250, 255);
                        Assert.True(pane.Chart.Fill.IsScaled);
                    });
                }
                Assert.Equal(2, Dialog.Graph(dialog).MasterPane.PaneList.Count);
            }
        }

        [Fact]
        public void PageSetupSettingsAreThoseThePrintDocumentUses()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                // This handler runs on the WithDialogs timer while the modal Page Setup window is
                // open. It picks landscape by the radio button's text and confirms, and the choice
                // must reach the graph's own PrintDocument.
                List<Form> seen = Dialog.WithDialogs(() => Dialog.Click(dialog, "toolStripMenuItem_PageSetup"), f =>
                {
                    Dialog.Find<RadioButton>(f, "L&andscape").Checked = true;
                    Dialog.Find<Button>(f, "OK").PerformClick();
                });
                Assert.Equal("Page Setup", Assert.Single(seen).Text);
                Assert.True(Dialog.Graph(dialog).PrintDocument.DefaultPageSettings.Landscape);
            }
        }

        [Fact]
        public void PrintPreviewRendersTheGraphsPage()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                int pages = 0;
                // Counting PrintPage calls on the graph's PrintDocument shows that the preview
                // uses that document and how many pages it renders.
                Dialog.Graph(dialog).PrintDocument.PrintPage += delegate { pages++; };
                List<Form> seen = Dialog.WithDialogs(() => Dialog.Click(dialog, "toolStripMenuItem_PrintPreview"), f =>
                {
                    // Waits up to five seconds for a page to be rendered before closing the
                    // preview, so the count is checked only after rendering has had time to run.
                    Dialog.WaitFor(() => pages > 0, 5000);
                    f.Close();
                });
                Assert.IsType<PrintPreviewDialog>(Assert.Single(seen));
                Assert.Equal(1, pages);
            }
        }

        [Fact]
        public void PrintPrintsTheGraphAndNamesThePrinter()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                int pages = 0;
                Dialog.Graph(dialog).PrintDocument.PrintPage += delegate { pages++; };
                // Pressing OK in the print dialog must print one page and then show a popup naming
                // the printer from the same PrinterSettings.
                Dialog.WithDialogs(() => Dialog.Click(dialog, "toolStripMenuItem_Print"), f => Dialog.Find<Button>(f, "OK").PerformClick());
                Assert.Equal(1, pages);
                PopupMessage popup = Application.OpenForms.OfType<PopupMessage>().Single();
                Assert.Equal("Graph printed to " + Dialog.Graph(dialog).PrintDocument.PrinterSettings.PrinterName, Dialog.Shown(popup));
                popup.Close();
            }
        }

        [Fact]
        public void CopyPutsTheGraphOnTheClipboardAndConfirmsForTwoSeconds()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                Dialog.Click(dialog, "btnGraphToClipboard");
                PopupMessage popup = Application.OpenForms.OfType<PopupMessage>().Single();
                Assert.Equal("Graph copied to clipboard.", Dialog.Shown(popup));
                // The clipboard is read from outside: Mono serves it to other X clients only.
                Process xclip = Process.Start(new ProcessStartInfo("xclip", "-selection clipboard -t TARGETS -o") { UseShellExecute = false, RedirectStandardOutput = true });
                // targets gathers the lines xclip prints, and PIXMAP among them shows that an
                // image is on offer on the clipboard.
                string targets = "";
                xclip.OutputDataReceived += (s, e) => targets += e.Data;
                xclip.BeginOutputReadLine();
                Assert.True(Dialog.WaitFor(() => xclip.HasExited, 1000));
                Assert.Contains("PIXMAP", targets);
                // The popup must still be open after 1.5 seconds and gone within the next 2.5,
                // which places its close near the two seconds it was given.
                Assert.False(Dialog.WaitFor(() => popup.IsDisposed, 1500));
                Assert.True(Dialog.WaitFor(() => popup.IsDisposed, 2500));
            }
        }

        /// <summary>
        /// Answers the save dialog by typing path into the first combo box whose text is empty and
        /// pressing Save. It returns the one popup the save shows, and the caller closes it.
        /// </summary>
        private static PopupMessage SaveAs(GraphOtherColumns dialog, string path)
        {
            Dialog.WithDialogs(() => Dialog.Click(dialog, "btnGraphToFile"), f =>
            {
                Dialog.Find<ComboBox>(f, "").Text = path;
                Dialog.Find<Button>(f, "Save").PerformClick();
            });
            return Application.OpenForms.OfType<PopupMessage>().Single();
        }

        [Fact]
        public void SaveWritesAPngOfTheGraph()
        {
            string path = Path.Combine(Path.GetTempPath(), "graphother-test.png");
            // Deleting any earlier file keeps the test from reading a stale image; File.Delete
            // does not throw when the file is missing.
            File.Delete(path);
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                PopupMessage popup = SaveAs(dialog, path);
                Assert.Equal("Graph saved to file.", Dialog.Shown(popup));
                popup.Close();
                using (Image saved = Image.FromFile(path))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, saved.RawFormat);
                    // The saved image must match the graph control's client size.
                    Assert.Equal(Dialog.Graph(dialog).ClientSize, saved.Size);
                }
            }
        }

        [Fact]
        public void SaveToAPathThatCannotBeWrittenShowsTheFailure()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                // On Linux no file can be created under /proc, so the save fails. The popup must
                // begin with the fixed message and a blank line, and it must stay visible.
                PopupMessage popup = SaveAs(dialog, "/proc/graphother-test.png");
                Assert.StartsWith("Failed saving graph as an image file." + Environment.NewLine + Environment.NewLine, Dialog.Shown(popup));
                Assert.True(popup.Visible);
                popup.Close();
            }
        }
    }
}
