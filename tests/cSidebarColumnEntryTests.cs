/*
 * Checks how sidebar entries drive the graph. Ticking adds one curve per column in the entry's
 * colour, a fifth tick is refused with a message box, unticking drops one curve, and picking a
 * colour redraws the curve in it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GraphOther;
using Xunit;
using ZedGraph;

namespace GraphOther.Tests
{
    public class cSidebarColumnEntryTests
    {
        [Fact]
        public void TickingGraphsColumnsUpToFourInTheirColors()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                foreach (string column in new[] { "A", "B", "C", "D" })
                {
                    Dialog.Tick(dialog, column);
                }
                CurveList curves = Dialog.Graph(dialog).GraphPane.CurveList;
                Assert.Equal(new[] { "A", "B", "C", "D" }, curves.Select(c => c.Label.Text));
                Assert.Equal(Dialog.Entry(dialog, "C").DrawColor, curves["C"].Color);

                // The fifth tick opens a message box, which the handler closes; afterwards the
                // entry must be unticked and only four curves graphed.
                Form warning = Assert.Single(Dialog.WithDialogs(() => Dialog.Tick(dialog, "E"), f => f.Close()));
                Assert.Equal("MessageBoxForm", warning.GetType().Name);
                Assert.False(Dialog.Entry(dialog, "E").IsSelected);
                Assert.Equal(4, Dialog.Graph(dialog).GraphPane.CurveList.Count);

                // Unticking B removes only its curve and keeps the rest in tick order.
                Dialog.Tick(dialog, "B", false);
                Assert.Equal(new[] { "A", "C", "D" }, Dialog.Graph(dialog).GraphPane.CurveList.Select(c => c.Label.Text));
            }
        }

        [Fact]
        public void PickingAColorRedrawsTheCurveInIt()
        {
            using (GraphOtherColumns dialog = Dialog.Open())
            {
                Dialog.Tick(dialog, "A");
                cSidebarColumnEntry entry = Dialog.Entry(dialog, "A");
                Color picked = Color.FromArgb(12, 34, 56);
                // Raising OnClick on the swatch runs pnlColor_Click, and its modal ColorDialog is
                // answered from the timer. pnlColor_Click copies the colour set on colorDialog1
                // before OK into DrawColor and raises ColumnColorChanged.
                Dialog.WithDialogs(() => Dialog.Raise(Dialog.Field<Panel>(entry, "pnlColor"), "OnClick", EventArgs.Empty), f =>
                {
                    Dialog.Field<ColorDialog>(entry, "colorDialog1").Color = picked;
                    Dialog.Find<Button>(f, "OK").PerformClick();
                });
                Assert.Equal(picked, entry.DrawColor);
                Assert.Equal(picked, Dialog.Graph(dialog).GraphPane.CurveList["A"].Color);
            }
        }
    }
}
