/*
 * Starts a WinForms program. Main loads the firm and financial year into Common before any window
 * exists, then runs MainWindow, whose title reads those values. If the load fails, the error is
 * shown and the program exits without opening a window. MainWindow builds a menu of groups, and
 * each entry holds a factory that creates and shows a new form on every click, so several copies
 * of one screen can be open at once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ExportERP
{
    /// <summary>
    /// The start: sets the session every form reads from Common, then runs the main window whose
    /// menu opens each screen of the program.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any window is created, including the error
            // MessageBox below.
            Application.EnableVisualStyles();
            try
            {
                SetFirmSession();
            }
            catch (Exception ex)
            {
                // Returning here skips Application.Run, so the program ends once the message is
                // closed.
                MessageBox.Show(ex.Message, "Message");
                return;
            }
            Application.Run(new MainWindow());
        }

        /// <summary>
        /// The firm named in App.config, read from master_firm with its push-to-Tally flag, and the
        /// financial year of today.
        /// </summary>
        public static void SetFirmSession()
        {
            // The year comes from the clock, not the database, so it is set even when the firm
            // lookup below fails.
            Common.FinancialYear1 = Common.CurrentFinancialYear(DateTime.Now);
            BO_master_firm obomasterfirm = new BO_master_firm();
            obomasterfirm.mf_firmname = System.Configuration.ConfigurationManager.AppSettings["FirmName"];
            // The lookup is by firm name alone; if several rows match, only the first row is used.
            DataTable dt = new BAL_master_firm().select_masterfirmdetail("select_master_firm_detail_firmname_only", obomasterfirm);
            // Zero rows throws an exception instead of leaving Common unset; Main catches it and
            // shows this text.
            if (dt.Rows.Count == 0)
            {
                throw new InvalidOperationException("Firm " + obomasterfirm.mf_firmname + " is not in master_firm.");
            }
            Common.Userfirmid1 = Convert.ToInt32(dt.Rows[0]["firmid"]);
            Common.Userfirmname1 = dt.Rows[0]["mf_firmname"].ToString();
            // DBNull's ToString returns an empty string, so a null or empty flag counts as false
            // without reaching Convert.ToBoolean.
            Common.Ispushtotally = dt.Rows[0]["mf_ispushtotally"].ToString() != "" && Convert.ToBoolean(dt.Rows[0]["mf_ispushtotally"]);
        }
    }

    /// <summary>
    /// The main window: one menu entry for each form, each opening a new instance of it.
    /// </summary>
    public class MainWindow : Form
    {
        private MenuStrip menu = new MenuStrip();

        public MainWindow()
        {
            // The title is built once, here, from Common, so SetFirmSession must already have run.
            Text = "ExportERP - " + Common.Userfirmname1 + " - " + Common.FinancialYear1;
            Size = new System.Drawing.Size(900, 600);
            ToolStripMenuItem invoices = Group("Invoices");
            Add(invoices, "Quotation", () => new quotation());
            Add(invoices, "Performa Invoice", () => new Performa_Invoice());
            Add(invoices, "Sample Invoice", () => new Sample_Invoice());
            Add(invoices, "Custom Invoice", () => new Custom_Invoice());
            ToolStripMenuItem lists = Group("Lists");
            Add(lists, "Performa Invoice List", () => new Performa_invoiceList());
            Add(lists, "Custom Invoice List", () => new Custom_InvoiceList());
            Add(lists, "Commercial Invoice List", () => new Commercial_InvoiceList());
            Add(lists, "Annexture C1 List", () => new AnnextureC1_List());
            Add(lists, "Covering Letter - Bank Process", () => new ECCL_with_process_list());
            Add(lists, "Gatepass List", () => new gatepasslist());
            ToolStripMenuItem export = Group("Export");
            Add(export, "Bill of Exchange", () => new Export_BillOfExchangeashishfinal());
            Add(export, "ECGC Credit Limit To Bank", () => new Export_ECGCLimit_ToBank());
            Add(export, "ECGC For Bank Given List", () => new ECGC_to_bank_given_view());
            Add(export, "ECGC To Buyer Given List", () => new ECGC_to_buyer_given_view());
            Add(export, "Excise Intimation List", () => new Export_Exciseintimation_view());
            ToolStripMenuItem yard = Group("Market Yard");
            Add(yard, "Purchase Receipt Onion", () => new Purchase_receipt_onion());
            Add(yard, "Local Sale Receipt Onion", () => new localsale_receipt_onion());
            Add(yard, "Jobwork Card Issue", () => new Jobwork_IssueCard());
            ToolStripMenuItem masters = Group("Masters");
            Add(masters, "Firm", () => new exporter());
            Add(masters, "Other Firm", () => new OtherFirmDetail());
            Add(masters, "Country", () => new country());
            Add(masters, "Port", () => new port());
            Add(masters, "Item", () => new item());
            Add(masters, "Payment Terms", () => new Master_PaymentTerms());
            // Setting MainMenuStrip makes this strip the form's main menu, so it takes keyboard
            // menu access.
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>
        /// Groups are appended in call order, so the menu bar follows the order of the
        /// constructor's Group calls.
        /// </summary>
        private ToolStripMenuItem Group(string text)
        {
            ToolStripMenuItem group = new ToolStripMenuItem(text);
            menu.Items.Add(group);
            return group;
        }

        /// <summary>
        /// The factory runs on every click. An exception from a form's constructor or Show is shown
        /// as a message, and the main window stays open.
        /// </summary>
        private void Add(ToolStripMenuItem group, string text, Func<Form> create)
        {
            group.DropDownItems.Add(text, null, (s, e) =>
            {
                try
                {
                    create().Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            });
        }
    }
}
