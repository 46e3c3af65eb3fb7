using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GraphOther;

namespace GraphOtherExample
{
    /// <summary>
    /// An example host: loads a CSV run (first line the column names, then one row a line) and
    /// opens the Data Analyzer on it.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            DataTable table = new DataTable();
            string[] lines = File.ReadAllLines(args[0]);
            foreach (string name in lines[0].Split(','))
            {
                table.Columns.Add(name);
            }
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length > 0)
                {
                    table.Rows.Add(lines[i].Split(','));
                }
            }

            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (DataRow row in table.Rows)
            {
                double rpm = Convert.ToDouble(row["RPM"]);
                min = Math.Min(min, rpm);
                max = Math.Max(max, rpm);
            }

            Application.EnableVisualStyles();
            GraphOtherColumns dialog = new GraphOtherColumns(args[0], table, "RPM", "Time", min, max);
            dialog.SetupGraph();
            Application.Run(dialog);
        }
    }
}
