// Stand-in for Crystal Reports (CrystalDecisions.Windows.Forms), for running ExportERP here; not the
// real product. Written from what ExportERP calls: only those types and members exist.
// The viewer shows the report's name and each of its tables (its own, then its subreports') as a
// read-only grid, one under the other, in a scrolling panel.
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        readonly Panel panel = new Panel();
        object reportSource;

        public CrystalReportViewer()
        {
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            Controls.Add(panel);
        }

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public BorderStyle BorderStyle
        {
            get { return panel.BorderStyle; }
            set { panel.BorderStyle = value; }
        }

        /// <summary>Setting a ReportDocument shows it as it is at that moment.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(value as ReportDocument); }
        }

        void ShowReport(ReportDocument report)
        {
            panel.SuspendLayout();
            Control[] old = new Control[panel.Controls.Count];
            panel.Controls.CopyTo(old, 0);
            panel.Controls.Clear();
            foreach (Control c in old) c.Dispose();
            if (report != null)
            {
                AddLabel(report.Name, 11f);
                AddGrid(report);
                foreach (ReportDocument sub in report.Subreports.List)
                {
                    if (sub.Table == null) continue;
                    AddLabel(sub.Name, 9f);
                    AddGrid(sub);
                }
            }
            panel.ResumeLayout();
        }

        void AddLabel(string text, float size)
        {
            Label label = new Label();
            label.Text = text;
            label.Font = new Font(Font.FontFamily, size, FontStyle.Bold);
            label.Height = (int)(size * 2.5f);
            Add(label);
        }

        void AddGrid(ReportDocument report)
        {
            if (report.Table == null) return;
            DataGridView grid = new DataGridView();
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.DataSource = report.Table;
            // Tall enough for every row, up to the viewer's height (the grid scrolls beyond that).
            int rowsHeight = grid.ColumnHeadersHeight + report.Table.Rows.Count * grid.RowTemplate.Height
                + SystemInformation.HorizontalScrollBarHeight + 4;
            grid.Height = Math.Max(80, Math.Min(rowsHeight, ClientSize.Height - 40));
            Add(grid);
        }

        // Docked to the top and brought to the front: docking lays controls out from the back of the
        // z-order, so each one goes below those added before it.
        void Add(Control c)
        {
            c.Dock = DockStyle.Top;
            panel.Controls.Add(c);
            c.BringToFront();
        }
    }
}
