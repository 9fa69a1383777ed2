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
    [Fact]
    public void Start_sets_the_firm_session_from_master_firm()
    {
        Program.SetFirmSession();
        Assert.Equal(1, Common.Userfirmid1);
        Assert.Equal("Demo Exports", Common.Userfirmname1);
        Assert.Equal(Common.CurrentFinancialYear(DateTime.Now), Common.FinancialYear1);
    }

    [Fact]
    public void Firm_screen_shows_the_firm_and_its_banks_and_saves_an_update()
    {
        Program.SetFirmSession();
        DAL dal = new DAL();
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
            Assert.Equal("Demo Exports", grid["mf_firmname", 0].Value);
            Assert.Equal("State Bank", firm.Control<DataGridView>("dgmasterfirmbankdetail")["mfb_bankname", 0].Value);

            firm.Raise("dgmasterfirmdetail", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns["mf_firmname"].Index, 0));
            firm.Control<TextBox>("txt_mf_printingaddress").Text = "12 Market Road, Nashik";
            firm.Control<TextBox>("txt_mf_signpersonname").Text = "R. Patil";
            firm.Control<ComboBox>("ddl_mf_designation").Text = "Partner";
            firm.Control<CheckBox>("chk_pushtotally").Checked = true;
            firm.Click("btnupdatefirmdetail");
            Assert.Contains("Updated Successfully", firm.Messages);
        }
        Assert.True(Common.Ispushtotally);
        DataTable saved = new BAL_master_firm().select_masterfirmdetail("select_masterfirm_detailby_firmid", new BO_master_firm());
        Assert.Equal("12 Market Road, Nashik", saved.Rows[0]["mf_printingaddress"]);
        Assert.Equal("R. Patil", saved.Rows[0]["mf_signpersonname"]);
        Assert.Equal(true, saved.Rows[0]["mf_ispushtotally"]);
    }

    [Fact]
    public void Units_offered_by_the_invoice_forms_are_the_firms_active_units()
    {
        Program.SetFirmSession();
        DataTable units = new BAL_master_unit().selectunitmaster("getallunit_detail", new BO_master_unit());
        Assert.Contains(units.Rows.Cast<DataRow>(), r => r["convertedunitname"].ToString() == "Kg");
    }
}
