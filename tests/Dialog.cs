using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GraphOther;
using Xunit;
using ZedGraph;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GraphOther.Tests
{
    /// <summary>
    /// Opens the dialog as a host does (constructor, then SetupGraph) and reaches its controls.
    /// </summary>
    static class Dialog
    {
        /// <summary>
        /// A run of five rows: A spans 10 to 30, B 100 to 500, Note is text.
        /// </summary>
        public static DataTable Run()
        {
            DataTable table = new DataTable();
            foreach (string name in new[] { "Time", "RPM", "A", "B", "C", "D", "E", "Note" })
            {
                table.Columns.Add(name);
            }
            table.Rows.Add("0", "1000", "10", "100", "1", "5", "2", "x");
            table.Rows.Add("1", "2000", "20", "200", "2", "4", "4", "x");
            table.Rows.Add("2", "3000", "30", "300", "3", "3", "6", "x");
            table.Rows.Add("3", "4000", "25", "400", "4", "2", "8", "x");
            table.Rows.Add("4", "5000", "15", "500", "5", "1", "10", "x");
            return table;
        }

        public static GraphOtherColumns Open(DataTable table = null)
        {
            GraphOtherColumns dialog = new GraphOtherColumns("run.csv", table ?? Run(), "RPM", "Time", 1000, 5000);
            dialog.SetupGraph();
            dialog.Show();
            Application.DoEvents();
            return dialog;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static ZedGraphControl Graph(GraphOtherColumns dialog)
        {
            return Field<ZedGraphControl>(dialog, "Graph");
        }

        public static cSidebarColumnEntry Entry(GraphOtherColumns dialog, string column)
        {
            return (cSidebarColumnEntry)Field<FlowLayoutPanel>(dialog, "leftPanel").Controls[column];
        }

        /// <summary>
        /// Ticks or unticks an entry's check box as the user does.
        /// </summary>
        public static void Tick(GraphOtherColumns dialog, string column, bool on = true)
        {
            Field<CheckBox>(Entry(dialog, column), "chkColumn").Checked = on;
            Application.DoEvents();
        }

        public static void Click(GraphOtherColumns dialog, string item)
        {
            Field<ToolStripItem>(dialog, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Raises one of a control's events as the user's mouse would, through its On method.
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static string Shown(Control control)
        {
            return Field<System.Windows.Forms.Label>(control, control is PopupMessage ? "lblMessage" : "lblValue").Text;
        }

        /// <summary>
        /// Runs action; each form that opens meanwhile is handed to handle from a timer, so a modal
        /// dialog can be answered. Returns the forms seen.
        /// </summary>
        public static List<Form> WithDialogs(Action action, Action<Form> handle)
        {
            ArrayList before = new ArrayList(Application.OpenForms);
            List<Form> seen = new List<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    foreach (Form f in new ArrayList(Application.OpenForms))
                    {
                        if (!before.Contains(f) && !seen.Contains(f) && f.Visible)
                        {
                            seen.Add(f);
                            handle(f);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public static T Find<T>(Control root, string text) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T && c.Text == text)
                {
                    return (T)c;
                }
                T found = Find<T>(c, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Pumps messages until condition holds or the time runs out; returns the condition.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }
    }
}
