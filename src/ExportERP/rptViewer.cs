/*
 * Shows Crystal Reports in a form. Each public view method loads a .rpt file, named by the caller,
 * from the Report folder under the application's startup path. It then binds caller-supplied
 * DataTables to the main report and, where the layout has them, to subreports looked up by name,
 * sets the paper orientation and hands the document to the viewer control. All of these methods
 * reuse the single ReportDocument field, so a later call replaces the layout and data loaded by an
 * earlier one on the same form. The Load handler only fills the email box from configuration and
 * reorders tabbing, and private helpers split the data layer's connection string on ';' and '=' to
 * build table logon details or to pull out the database name.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace ExportERP
{
    public partial class rptViewer : Form
    {
        /// <summary>
        /// One ReportDocument per form instance; every view method calls Load on this same object,
        /// so the viewer always shows whichever report was loaded last.
        /// </summary>
        ReportDocument rpt = new ReportDocument();
        TableLogOnInfo ConInfo = new TableLogOnInfo();
        /// <summary>
        /// Data access object whose conn.ConnectionString is the only input to the logon and
        /// catalog helpers below.
        /// </summary>
        DAL odalcommon = new DAL();

        /// <summary>
        /// Public fields callers can set; the view methods declare parameters named rpttype and
        /// rptpara that shadow these fields, so inside those methods the names refer to the
        /// arguments, not to these values.
        /// </summary>
        public string rpttype;
        public string rptpara;
        public string rptMenu;
        public rptViewer()
        {
            InitializeComponent();
        }
        private void rptViewer_Load(object sender, EventArgs e)
        {
            // Pre-fills the recipient box from the AdministratorEmailID app setting. The key must
            // exist: a missing key makes the indexer return null, ToString then throws, and the
            // rest of Load does not run. The designer keeps this box hidden.
            txtToEmail.Text = System.Configuration.ConfigurationSettings.AppSettings["AdministratorEmailID"].ToString();
            // Overrides the designer's tab indexes (34, 35 and 30) so Tab moves from the back
            // button to the recipient box to the send button; controls stay out of the Tab cycle
            // while they are invisible.
            btnback.TabIndex = 1;
            txtToEmail.TabIndex = 2;
            btnnew.TabIndex = 3;
        }
        private void btnback_Click(object sender, EventArgs e)
        {
            // Same effect as pressing Escape, which the KeyDown handler below also maps to Close.
            this.Close();
        }

        /// <summary>
        /// Handler of the Send Email button, which the designer creates hidden along with the
        /// recipient box and its label; any exception raised in the try block is shown in a message
        /// box titled Message instead of propagating.
        /// </summary>
        private void btnnew_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// The designer sets KeyPreview, so the form sees this key press before the focused child
        /// control does, letting Escape close the window even while the report viewer has focus.
        /// </summary>
        private void rptViewer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Applies one set of connection details to every table in the given report's
        /// Database.Tables: each table's LogOnInfo is fetched, given the shared ConnectionInfo
        /// built here and applied back with ApplyLogOnInfo.
        /// </summary>
        private void LogOn(ReportDocument poReport)
        {
            string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;

            CrystalDecisions.Shared.ConnectionInfo objConnectionInfo = new ConnectionInfo();

            // The connection string must hold at least three ';'-separated key=value pairs, in the
            // order server, database, third setting. Fewer pairs, or a pair without '=', throws
            // IndexOutOfRangeException here, before any table is touched.
            string Conn = odalcommon.conn.ConnectionString.ToString();


            string strConn = Conn;
            // Example: "Data Source=SRV1;Initial Catalog=ExportDb;Integrated Security=True" splits
            // into three pairs, giving ServerName "SRV1" and DatabaseName "ExportDb". Index 1 of
            // each split is used, so only the text after the first '=' and before any second '='
            // is kept.
            string[] srtArray = strConn.Split(';');

            string[] strServer = srtArray[0].Split('=');
            objConnectionInfo.ServerName = strServer[1];

            string[] strDatabase = srtArray[1].Split('=');
            objConnectionInfo.DatabaseName = strDatabase[1];

            // The value of the third pair is stored as UserID and also serves as the
            // integrated-security flag in the test below.
            string[] strIntegrated = srtArray[2].Split('=');
            objConnectionInfo.UserID = strIntegrated[1];

            // ToUpper makes the match case-insensitive, so "True" or "true" switches on integrated
            // security. Any other value, for example "sa" from "User ID=sa", stays as the user
            // name with integrated security off.
            if (objConnectionInfo.UserID.ToUpper() == "TRUE")
            {
                objConnectionInfo.IntegratedSecurity = true;
            }
            else
            {
                objConnectionInfo.IntegratedSecurity = false;
                string[] strUserID = srtArray[2].Split('=');
            }
            CrystalDecisions.CrystalReports.Engine.Tables oCRTables;
            CrystalDecisions.Shared.TableLogOnInfo oCRTableLogOnInfo;
            CrystalDecisions.CrystalReports.Engine.Table oCRTable;
            // Every table of the report receives the same ConnectionInfo object, so all of them
            // point at one server and database.
            oCRTables = poReport.Database.Tables;
            foreach (CrystalDecisions.CrystalReports.Engine.Table oCRTable_loopVariable in oCRTables)
            {
                oCRTable = oCRTable_loopVariable;
                oCRTableLogOnInfo = oCRTable.LogOnInfo;
                oCRTableLogOnInfo.ConnectionInfo = objConnectionInfo;
                oCRTable.ApplyLogOnInfo(oCRTableLogOnInfo);
            }
        }

        /// <summary>
        /// Runs the same table loop as LogOn, but the server, database, user and
        /// integrated-security values are fixed literals rather than parts of the connection
        /// string.
        /// </summary>
        private void LogOndb(ReportDocument poReport)
        {
            string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;

            CrystalDecisions.Shared.ConnectionInfo objConnectionInfo = new ConnectionInfo();

            string Conn = odalcommon.conn.ConnectionString.ToString();


            string strConn = Conn;
            // The string is still split and indexed up to the third pair even though those pieces
            // are not assigned. A connection string with fewer than three pairs therefore makes
            // this method throw before the loop.
            string[] srtArray = strConn.Split(';');

            string[] strServer = srtArray[0].Split('=');
            // Server and database come from these literals regardless of what the connection
            // string holds.
            objConnectionInfo.ServerName = ".\\sqlexpress";

            string[] strDatabase = srtArray[1].Split('=');
            objConnectionInfo.DatabaseName = "db.mdf";

            string[] strIntegrated = srtArray[2].Split('=');
            objConnectionInfo.UserID = "";
            // An empty UserID with integrated security means the report tables connect under the
            // Windows identity of the running process.
            objConnectionInfo.IntegratedSecurity = true;
            CrystalDecisions.CrystalReports.Engine.Tables oCRTables;
            CrystalDecisions.Shared.TableLogOnInfo oCRTableLogOnInfo;
            CrystalDecisions.CrystalReports.Engine.Table oCRTable;
            oCRTables = poReport.Database.Tables;
            foreach (CrystalDecisions.CrystalReports.Engine.Table oCRTable_loopVariable in oCRTables)
            {
                oCRTable = oCRTable_loopVariable;
                oCRTableLogOnInfo = oCRTable.LogOnInfo;
                oCRTableLogOnInfo.ConnectionInfo = objConnectionInfo;
                oCRTable.ApplyLogOnInfo(oCRTableLogOnInfo);
            }
        }

        /// <summary>
        /// Returns the value of the second key=value pair of the connection string, e.g. "ExportDb"
        /// from "Data Source=SRV1;Initial Catalog=ExportDb;Integrated Security=True". A string with
        /// fewer than two pairs, or a second pair lacking '=', throws IndexOutOfRangeException.
        /// </summary>
        private string Fetch_Catelog()
        {
            string strdatabase = "";
            string struserid = "";
            string sMethodName = System.Reflection.MethodBase.GetCurrentMethod().Name;

            string Conn = odalcommon.conn.ConnectionString.ToString();

            string strConn = Conn;
            string[] srtArray = strConn.Split(';');

            string[] strServer = srtArray[0].Split('=');
            struserid = strServer[1];

            string[] strDatabase = srtArray[1].Split('=');
            strdatabase = strDatabase[1];

            return strdatabase;

        }

        /// <summary>
        /// Simplest view path: one DataTable feeds the main report and the stored data source
        /// connections are left as they are. Unlike the DataSet-based methods below, Refresh is not
        /// called.
        /// </summary>
        public void View_Report(string rpttype, string rptpara, DataTable dt, string paperorientation)
        {
            try
            {
                // The path is built as startup folder + "/Report/" + name + ".rpt", so rpttype
                // "rep_invoice" opens Report/rep_invoice.rpt next to the executable. A missing
                // file throws, the catch below shows the message, and the viewer's source stays as
                // it was.
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt);

                // Orientation codes are compared case-sensitively: "P" gives portrait and "L"
                // landscape. Anything else, including "p", "" or null, keeps the orientation saved
                // in the .rpt file. Every view method follows the same rule.
                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                // Assigning the source is the last step inside the try, so any failure above skips
                // it.
                crystalReportViewer1.ReportSource = rpt;
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// The DataSet must have at least two tables: Tables[0] feeds the main report and Tables[1]
        /// the subreport named sub_rep_ecgc_to_buyer_experience.
        /// </summary>
        public void View_Report_ECGC_to_buyer(string rpttype, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                // The main report's stored connection entries are cleared before its data is
                // pushed in, and the subreport's are cleared the same way before its own table is
                // set.
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                // Subreports are found by the name saved in the .rpt layout; a name the layout
                // lacks throws, and the catch turns that into a message box.
                rpt.Subreports["sub_rep_ecgc_to_buyer_experience"].DataSourceConnections.Clear();
                rpt.Subreports["sub_rep_ecgc_to_buyer_experience"].SetDataSource(dt.Tables[1]);


                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                // Refresh runs after the document is attached to the viewer.
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Tables[0] fills the main report and Tables[1] fills the subreport rep_sub_tax_inv. The
        /// purchase method below performs the identical steps and differs only by the report file
        /// its caller names.
        /// </summary>
        public void View_Report_generalsale(string rpttype, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["rep_sub_tax_inv"].DataSourceConnections.Clear();
                rpt.Subreports["rep_sub_tax_inv"].SetDataSource(dt.Tables[1]);
                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Identical to the general-sale method, including the rep_sub_tax_inv subreport fed from
        /// Tables[1], so the chosen .rpt file is the only difference.
        /// </summary>
        public void View_Report_generalpurchase(string rpttype, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["rep_sub_tax_inv"].DataSourceConnections.Clear();
                rpt.Subreports["rep_sub_tax_inv"].SetDataSource(dt.Tables[1]);
                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }
        /// <summary>
        /// The subreport subrep_custominvoice takes its rows from the separate DataTable dtc rather
        /// than from the DataSet, so dt needs only one table here.
        /// </summary>
        public void View_Report_custominvoice_withpara(string rpttype, string rptpara1,string rptpara2, DataSet dt, string paperorientation, DataTable dtc)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt.Tables[0]);
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_custominvoice"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_custominvoice"].SetDataSource(dtc);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Follows the same sequence as the custom-invoice method, with dtc bound to the subreport
        /// named subrep_custominvoice_pakinglist; the name must match the layout's spelling
        /// exactly.
        /// </summary>
        public void View_Report_custominvoice_Packinglist_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation, DataTable dtc)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt.Tables[0]);
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_custominvoice_pakinglist"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_custominvoice_pakinglist"].SetDataSource(dtc);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Same sequence again, with dtc feeding subrep_custominvoice_cum_pakinglist.
        /// </summary>
        public void View_Report_custominvoice_cum_Packinglist_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation, DataTable dtc)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt.Tables[0]);
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_custominvoice_cum_pakinglist"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_custominvoice_cum_pakinglist"].SetDataSource(dtc);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Binds Tables[0] to the main report and dtcontainer to subreport c_rep_cert. Unlike the
        /// QW variant below, it does not clear stored connections before binding.
        /// </summary>
        public void view_report_other_cirtificate(string rpttype, DataSet dt,DataTable dtcontainer,DataTable dtana, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["c_rep_cert"].SetDataSource(dtcontainer);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Uses three separate sources: Tables[0] for the main report, dtana for subreport
        /// ana_rep_cert and dtcontainer for c_rep_cert. Each is cleared of stored connections
        /// before its data is set.
        /// </summary>
        public void view_report_other_cirtificate_QW(string rpttype, DataSet dt, DataTable dtcontainer, DataTable dtana, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["ana_rep_cert"].DataSourceConnections.Clear();
                rpt.Subreports["ana_rep_cert"].SetDataSource(dtana);
                rpt.Subreports["c_rep_cert"].DataSourceConnections.Clear();
                rpt.Subreports["c_rep_cert"].SetDataSource(dtcontainer);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Needs a DataSet with at least two tables, because Tables[1] feeds subrep_examinationrep.
        /// </summary>
        public void View_Report_Examination_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt.Tables[0]);
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_examinationrep"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_examinationrep"].SetDataSource(dt.Tables[1]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// The main report and subrep_senddoc both read Tables[0], so a one-table DataSet is
        /// enough.
        /// </summary>
        public void View_Report_docsendtoconsignee_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_senddoc"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_senddoc"].SetDataSource(dt.Tables[0]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// No subreport is bound; only Tables[0] is pushed into the main report.
        /// </summary>
        public void View_Report_BRC_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// The main report and rep_ecgcmonthlysub share Tables[0], so a one-table DataSet is
        /// enough.
        /// </summary>
        public void View_Report_ECGC_monthly_declaration(string rpttype, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["rep_ecgcmonthlysub"].DataSourceConnections.Clear();
                rpt.Subreports["rep_ecgcmonthlysub"].SetDataSource(dt.Tables[0]);


                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Tables[0] feeds the main report and the separate DataTable dtsub feeds the subreport
        /// subrep_annexture.
        /// </summary>
        public void View_Report_annexturec1_withpara(string rpttype, string para, DataSet dt, string paperorientation,DataTable dtsub)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_annexture"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_annexture"].SetDataSource(dtsub);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Binds the main report only: connections are cleared, then Tables[0] is bound.
        /// </summary>
        public void View_Report_Export_Value_Declaration_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Binds the main report only, from Tables[0], with the same orientation rule and refresh
        /// as the other DataSet methods.
        /// </summary>
        public void View_Report_retail_invoice_localsale(string rpttype, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Needs at least three tables: Tables[1] goes to subrep_shippinginstruction_sendingdoc and
        /// Tables[2] to subrep_shippinginstruction_receivedocument. A DataSet with only two tables
        /// throws on the second subreport, after the first has already been bound.
        /// </summary>
        public void View_Report_shipping_instruction_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["subrep_shippinginstruction_sendingdoc"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_shippinginstruction_sendingdoc"].SetDataSource(dt.Tables[1]);
                rpt.Subreports["subrep_shippinginstruction_receivedocument"].DataSourceConnections.Clear();
                rpt.Subreports["subrep_shippinginstruction_receivedocument"].SetDataSource(dt.Tables[2]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }
        
        /// <summary>
        /// Both ECCL subreports, rep_sub_ECCL and sub_rep_ECCL2, are bound to the same Tables[1],
        /// so each receives the same rows.
        /// </summary>
        public void View_Report_ECCL_with_bankprocess(string rpttype, string rptpara1,string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["rep_sub_ECCL"].DataSourceConnections.Clear();
                rpt.Subreports["rep_sub_ECCL"].SetDataSource(dt.Tables[1]);
                rpt.Subreports["sub_rep_ECCL2"].DataSourceConnections.Clear();
                rpt.Subreports["sub_rep_ECCL2"].SetDataSource(dt.Tables[1]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }
        /// <summary>
        /// Binds only rep_sub_ECCL from Tables[1]; unlike the bank-process method it does not touch
        /// sub_rep_ECCL2.
        /// </summary>
        public void View_Report_ECCL_without_bankprocess(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.DataSourceConnections.Clear();
                rpt.SetDataSource(dt.Tables[0]);
                rpt.Subreports["rep_sub_ECCL"].DataSourceConnections.Clear();
                rpt.Subreports["rep_sub_ECCL"].SetDataSource(dt.Tables[1]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }

        /// <summary>
        /// Binds Tables[0] to the main report without clearing stored connections, then sets
        /// orientation and refreshes like the other DataSet methods.
        /// </summary>
        public void View_Report_BOE_withpara(string rpttype, string rptpara1, string rptpara2, DataSet dt, string paperorientation)
        {
            try
            {
                rpt.Load(Application.StartupPath + "/Report/" + rpttype + ".rpt");
                rpt.SetDataSource(dt.Tables[0]);

                if (paperorientation == "P")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                else if (paperorientation == "L")
                {
                    rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                crystalReportViewer1.ReportSource = rpt;
                rpt.Refresh();
            }
            catch (Exception excep)
            { MessageBox.Show(excep.Message, "Message"); }
        }
    }
}
