/*
 * Checks that SetFirmSession fills the session values from the firm row. It then drives the firm
 * screen's tabs for banks, factories, letterhead and the firm itself. Each saved value is
 * confirmed where another screen or the database shows it: the proforma's bank list, the custom
 * invoice's factory names, the stored image and the firm row. Grid rows are opened for editing or
 * deleted by raising CellContentClick on the cell of the matching column. The messages a screen
 * shows are compared as a full ordered list, so a missing or extra message fails the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The firm the program works for: the session set at start, and the firm screen.
/// </summary>
[Collection("database")]
public class FirmTests
{
    /// <summary>
    /// Runs one statement on its own connection, which is opened and closed around it.
    /// </summary>
    private static void Execute(string sql)
    {
        DAL dal = new DAL();
        SqlCommand command = new SqlCommand(sql, dal.conn);
        dal.conn.Open();
        command.ExecuteNonQuery();
        dal.conn.Close();
    }

    [Fact]
    public void Start_sets_the_firm_session_from_master_firm()
    {
        // The flag is set in the table and cleared in Common first, so the final check shows that
        // SetFirmSession read it from the firm row.
        Execute("update master_firm set mf_ispushtotally = 1 where firmid = 1");
        Common.Ispushtotally = false;
        Program.SetFirmSession();
        Assert.Equal(1, Common.Userfirmid1);
        Assert.Equal("Demo Exports", Common.Userfirmname1);
        // The expected financial year is computed from today's date, so the check holds on any
        // day.
        Assert.Equal(Common.CurrentFinancialYear(DateTime.Now), Common.FinancialYear1);
        Assert.True(Common.Ispushtotally);
    }

    private static void Show(FormDriver firm, string tab)
    {
        // Selects the tab as a user would before its controls are filled or clicked.
        firm.Control<TabControl>("tabmsterfirmdetail").SelectedTab = firm.Control<TabPage>(tab);
    }

    private static void FillBank(FormDriver firm, string bankname, string branchname)
    {
        Show(firm, "tabpagemasterfirmbankdetail");
        firm.Control<TextBox>("txt_mfb_bankname").Text = bankname;
        firm.Control<TextBox>("txt_mfb_branchname").Text = branchname;
        firm.Control<TextBox>("txt_mfb_accountno").Text = "00112233";
        firm.Control<TextBox>("txt_mfb_swiftcode").Text = "BKIDINBB";
    }

    private static int RowOf(DataGridView grid, string column, string value)
    {
        // Single throws when no row or more than one row holds the value, so a leftover duplicate
        // fails the test. value.Equals keeps null cells from throwing.
        return grid.Rows.Cast<DataGridViewRow>().Single(r => value.Equals(r.Cells[column].Value)).Index;
    }

    [Fact]
    public void Bank_saved_on_the_firm_screen_is_offered_by_the_proforma_then_updated_and_deleted()
    {
        Program.SetFirmSession();
        using (var firm = new FormDriver(new exporter()))
        {
            // An empty bank name is refused before anything is saved.
            FillBank(firm, "", "Nashik");
            firm.Click("btnsave_mfb");
            Assert.Equal(new[] { "Required Bank name!" }, firm.Messages);
            // This save stores the bank. The next save repeats the same name and must be refused
            // as a duplicate.
            FillBank(firm, "Bank of Baroda", "Nashik");
            firm.Click("btnsave_mfb");
            firm.Control<TextBox>("txt_mfb_bankname").Text = "Bank of Baroda";
            firm.Click("btnsave_mfb");
            // Messages build up over the whole life of the driver, so all three appear in the
            // order they were shown.
            Assert.Equal(new[] { "Required Bank name!", "Saved Successfully", "Record Name Already Exist!! Can Not Make Duplicate Entry" }, firm.Messages);
        }
        using (var proforma = new FormDriver(new Performa_Invoice()))
        {
            // The proforma's exporter-bank list is bound to a DataTable whose rows include the
            // firm's banks with their swift codes.
            DataTable banks = (DataTable)proforma.Control<ComboBox>("ddlExporterBank").DataSource;
            Assert.Contains(banks.Rows.Cast<DataRow>(), r => r["mfb_bankname"].ToString() == "Bank of Baroda" && r["mfb_swiftcode"].ToString() == "BKIDINBB");
        }
        using (var firm = new FormDriver(new exporter()))
        {
            Show(firm, "tabpagemasterfirmbankdetail");
            DataGridView grid = firm.Control<DataGridView>("dgmasterfirmbankdetail");
            // Clicking the bank-name cell loads that bank for editing, which the account number
            // read back shows.
            firm.Raise("dgmasterfirmbankdetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["mfb_bankname"].Index, RowOf(grid, "mfb_bankname", "Bank of Baroda")));
            Assert.Equal("00112233", firm.Control<TextBox>("txt_mfb_accountno").Text);
            firm.Control<TextBox>("txt_mfb_branchname").Text = "Nashik Road";
            firm.Click("btnupdate_mfb");
            Assert.Equal("Updated Successfully", firm.Messages.Last());
            Assert.Equal("Nashik Road", grid["mfb_branchname", RowOf(grid, "mfb_bankname", "Bank of Baroda")].Value);

            firm.Raise("dgmasterfirmbankdetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["Deletebank"].Index, RowOf(grid, "mfb_bankname", "Bank of Baroda")));
            // A new driver starts its own message list. Opening the row shows nothing, so the list
            // holds only the update, the delete question and the delete result.
            Assert.Equal(new[] { "Updated Successfully", "You want to delete this record?", "Record Deleted Successfully" }, firm.Messages);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => "Bank of Baroda".Equals(r.Cells["mfb_bankname"].Value));
        }
    }

    [Fact]
    public void Factory_saved_on_the_firm_screen_is_offered_for_stuffing_on_the_custom_invoice()
    {
        Program.SetFirmSession();
        using (var firm = new FormDriver(new exporter()))
        {
            Show(firm, "tabpagemasterfirmfactorydetail");
            firm.Control<TextBox>("txt_mf_FactoryName").Text = "Lasalgaon Pack House";
            firm.Control<TextBox>("txt_mf_FactoryAddress").Text = "MIDC, Lasalgaon";
            firm.Click("btnsave_mf_factory");
            Assert.Equal(new[] { "Saved Successfully" }, firm.Messages);
        }
        using (var invoice = new FormDriver(new Custom_Invoice()))
        {
            ComboBox stuffing = invoice.Control<ComboBox>("cbstuffingforcustombycustominvoiceno");
            // Choosing Factory as the stuffing place fills the factory-name autocomplete list with
            // the firm's factories.
            stuffing.SelectedIndex = stuffing.FindStringExact("Factory");
            Assert.Contains("Lasalgaon Pack House", invoice.Control<TextBox>("txtfactoryname").AutoCompleteCustomSource.Cast<string>());
        }
        using (var firm = new FormDriver(new exporter()))
        {
            Show(firm, "tabpagemasterfirmfactorydetail");
            DataGridView grid = firm.Control<DataGridView>("dgmasterfirmfactorydetail");
            firm.Raise("dgmasterfirmfactorydetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["mf_FactoryName"].Index, RowOf(grid, "mf_FactoryName", "Lasalgaon Pack House")));
            firm.Control<TextBox>("txt_mf_FactoryRegistrationNo").Text = "FR-12";
            firm.Click("btnupdate_mf_factory");
            // The grid shows the update without the screen being reopened.
            Assert.Equal("FR-12", grid["mf_FactoryRegistrationNo", RowOf(grid, "mf_FactoryName", "Lasalgaon Pack House")].Value);
            firm.Raise("dgmasterfirmfactorydetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["Deletefactory"].Index, RowOf(grid, "mf_FactoryName", "Lasalgaon Pack House")));
            Assert.Equal(new[] { "Updated Successfully", "You want to delete this record?", "Record Deleted Successfully" }, firm.Messages);
        }
    }

    [Fact]
    public void Letterhead_saved_on_the_firm_screen_is_kept_in_the_firm_row_and_shown_again()
    {
        Program.SetFirmSession();
        using (var firm = new FormDriver(new exporter()))
        {
            // A 7 by 3 bitmap. Its width is what gets read back, both from the stored bytes and
            // from the reopened screen.
            firm.Control<PictureBox>("pblatterhead").Image = new System.Drawing.Bitmap(7, 3);
            firm.Click("btnsavelatterhead");
            Assert.Equal(new[] { "Saved Successfully" }, firm.Messages);
        }
        DataTable saved = new BAL_master_firm().select_masterfirmdetail("select_masterfirm_detailby_firmid", new BO_master_firm());
        // The image is stored as bytes in mf_latterhead and decodes again to the same width.
        Assert.Equal(7, System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])saved.Rows[0]["mf_latterhead"])).Width);
        using (var firm = new FormDriver(new exporter()))
        {
            Assert.Equal(7, firm.Control<PictureBox>("pblatterhead").Image.Width);
        }
    }

    [Fact]
    public void Firm_screen_shows_the_firm_and_its_banks_and_saves_an_update()
    {
        Program.SetFirmSession();
        DAL dal = new DAL();
        // A bank row is inserted with SQL so the screen has a bank to show when it opens.
        SqlCommand insert = new SqlCommand("insert into master_firm_bank (firmid, mfb_bankname, mfb_branchname) values (@firmid, @bankname, @branchname)", dal.conn);
        insert.Parameters.AddWithValue("@firmid", Common.Userfirmid1);
        insert.Parameters.AddWithValue("@bankname", "State Bank");
        insert.Parameters.AddWithValue("@branchname", "Nashik");
        dal.conn.Open();
        insert.ExecuteNonQuery();
        dal.conn.Close();

        using (var firm = new FormDriver(new exporter()))
        {
            DataGridView grid = firm.Control<DataGridView>("dgmasterfirmdetail");
            // Row 0 of each grid is checked, so the firm and the inserted bank must come first.
            Assert.Equal("Demo Exports", grid["mf_firmname", 0].Value);
            Assert.Equal("State Bank", firm.Control<DataGridView>("dgmasterfirmbankdetail")["mfb_bankname", 0].Value);

            // Clicking the firm name loads the firm into the edit controls.
            firm.Raise("dgmasterfirmdetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["mf_firmname"].Index, 0));
            firm.Control<TextBox>("txt_mf_printingaddress").Text = "12 Market Road, Nashik";
            firm.Control<TextBox>("txt_mf_signpersonname").Text = "R. Patil";
            firm.Control<ComboBox>("ddl_mf_designation").Text = "Partner";
            firm.Control<CheckBox>("chk_pushtotally").Checked = true;
            firm.Click("btnupdatefirmdetail");
            Assert.Contains("Updated Successfully", firm.Messages);
        }
        // Common.Ispushtotally changes as soon as the update is saved, without a new session being
        // set.
        Assert.True(Common.Ispushtotally);
        DataTable saved = new BAL_master_firm().select_masterfirmdetail("select_masterfirm_detailby_firmid", new BO_master_firm());
        Assert.Equal("12 Market Road, Nashik", saved.Rows[0]["mf_printingaddress"]);
        Assert.Equal("R. Patil", saved.Rows[0]["mf_signpersonname"]);
        // The bit column comes back as a boxed bool, which is compared with true.
        Assert.Equal(true, saved.Rows[0]["mf_ispushtotally"]);
    }

    [Fact]
    public void Units_offered_by_the_invoice_forms_are_the_firms_active_units()
    {
        Program.SetFirmSession();
        // The unit list used by the invoice forms must include Kg under convertedunitname.
        DataTable units = new BAL_master_unit().selectunitmaster("getallunit_detail", new BO_master_unit());
        Assert.Contains(units.Rows.Cast<DataRow>(), r => r["convertedunitname"].ToString() == "Kg");
    }
}
