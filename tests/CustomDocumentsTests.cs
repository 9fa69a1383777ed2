/*
 * Makes one export invoice and then drives each custom-document screen against it, checking grid
 * rows, message boxes and the tables handed to the report viewer. The invoice is built once, in
 * the order the custom invoice screen uses: buyer, proforma invoice and item, container header,
 * container detail, packed goods, grand total. Its number and its proforma number are kept in
 * static fields that every test reads. Proc and Execute read and write the database directly,
 * around the screens. Viewer reads and closes the open report viewer. Several tests change the
 * shared invoice's rows and put them back in finally blocks, because later tests expect the
 * original values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The custom (export) invoice documents: the custom and commercial invoice lists, Annexure C1,
/// the collection covering letter through bank, the gate pass and the bill of exchange, through
/// their own handlers; SPmanagecustominvoice(1), SPmanagecustominvoice_report, SPCI_report3 and
/// SPmanageaccount behind them. One custom invoice is made for them all, as the custom invoice
/// screen saves it (header, container, packed goods, grand total).
/// </summary>
[Collection("database")]
public class CustomDocumentsTests
{
    /// <summary>
    /// Looked up by name before it is inserted. It is also compared with grid cells and with report
    /// columns.
    /// </summary>
    const string Buyer = "CUSTOMDOCS TEST BUYER";
    /// <summary>
    /// Key of the single container row. The goods are packed into it, and the gate pass reports one
    /// row for it.
    /// </summary>
    const string Container = "CDTU4455667";
    /// <summary>
    /// Null until MakeInvoice has run in this process. Every test instance then reuses the same
    /// invoice number.
    /// </summary>
    static string invoice;
    /// <summary>
    /// The invoice is raised against this proforma. The advance-payment test also uses it as the
    /// payment's againstinvoiceno.
    /// </summary>
    static string proforma;

    /// <summary>
    /// xUnit builds a new instance for each test, so the static null check keeps MakeInvoice to a
    /// single run.
    /// </summary>
    public CustomDocumentsTests()
    {
        // The firm must be set first, because MakeInvoice and Proc read Common.Userfirmid1.
        Program.SetFirmSession();
        if (invoice == null)
        {
            MakeInvoice();
        }
    }

    /// <summary>
    /// Builds numbers from the firm's short name, a tag and the financial year. For a short name S
    /// and year Y the proforma is "S/PI/Y/n" and the invoice is "S/EX/Y/m", where n and m come from
    /// the number generators.
    /// </summary>
    private static void MakeInvoice()
    {
        BO_master_otherfirm buyer = new BO_master_otherfirm { OtherfirmName = Buyer };
        // Inserting only when the name lookup returns no rows means repeated runs against one
        // database reuse the existing buyer.
        if (new BAL_master_otherfirm().select_otherfirmdetail("select_otherfirmdetail_byname", buyer).Rows.Count == 0)
        {
            buyer.Otherfirmtype = "Importer";
            buyer.Countryname = "OMAN";
            buyer.Otherfirmaddress = "PO Box 9, Muscat";
            new BAL_master_otherfirm().manage_otherfirmdetail("insert_otherfirmdetail", buyer);
        }
        // The same financial-year string goes on the proforma, the container header and every
        // container row.
        string fyear = Common.CurrentFinancialYear(DateTime.Now);
        string shortname = Common.Get_FirmShortNameById(Common.Userfirmid1);
        proforma = shortname + "/PI/" + fyear + "/" + Common.Generate_PerformaInvoiceNo(DateTime.Now);
        BAL_Performa_Invoice pi = new BAL_Performa_Invoice();
        pi.manageperformadetail("insert_performainvoice_buyerdetail", new BO_Performa_Invoice
        {
            Invoiceno = proforma, Invoicedate = DateTime.Now, Fyear = fyear, Invoicetype = "Export Invoice", Status = "Closed", BuyerName = Buyer,
            Countryofdestination = "OMAN", Portofloading = "Mundra", Portofdischarge = "Sohar", Deliveryterms = "CIF",
            Buyerbankname = "Bank Muscat", Exporterbankname = "State Bank of India", Exporterbankaddress = "Nashik Road"
        });
        // 25 MT at 300 USD gives 7500, which matches the grand total written below and the
        // cm_item_amount checked in the list test.
        pi.manageperformadetail("insert_performainvoice_item", new BO_Performa_Invoice
        {
            Invoiceno = proforma, ItemName1 = "Red Onion", Quantityi = 25, UnitItemName1 = "MT", Rateperunit = 300, Rateunit1 = "USD",
            GoodsDesc1 = "Fresh red onion", Marks = "DE", Kindofpacking = "1000 Bags"
        });

        // As the custom invoice screen saves a new invoice, its container and the goods in it
        // (BALcustominvoice is internal to the program, so its procedure is called directly).
        invoice = shortname + "/EX/" + fyear + "/" + Common.Generate_CustomInvoiceNo(DateTime.Now);
        // Declares one container, which check_number_ofcontainer_by_custominvoiceno_added later
        // reports.
        Proc("SPmanagecustominvoice", "insert_containernumberbycustominvoice", "@custominvoiceno", invoice, "@performainvoiceno", proforma,
            "@numberofcontainer", 1, "@custominvoicedate", DateTime.Now, "@fyear", fyear);
        // The seal numbers and vehicle number set here are printed by the gate pass and Annexure
        // C1. The missing-seal test blanks them and then restores them.
        Proc("SPmanagecustominvoice", "insert_containernumberdetailbycustominvoiceno", "@custominvoiceno", invoice, "@performainvoiceno", proforma,
            "@fyear", fyear, "@containerno", Container, "@bottalsealno", "BS-101", "@centralexcisesealno", "CE-202", "@cargosize", "40 FT",
            "@bookingno", "BK-77", "@shippingline", "Maersk", "@vehicalno", "MH15-AB-1234", "@settemperature", "2 C", "@vesselandvoyageno", "MSK ARIES 12W");
        // Reads back the proforma item's id so the packed goods can be linked to it. Rows[0]
        // throws if the item insert above produced no row.
        object itemid = Proc("SPmanagecustominvoice", "PerformaItembyperformainvoiceno", "@performainvoiceno", proforma).Rows[0]["performainvoiceitemid"];
        // Packs 1000 bags at 25 units each as 25 MT of goods; the Kg totals below show 25000. The
        // bags add 1000 × 0.2 = 200 Kg of packing material.
        Proc("SPmanagecustominvoice", "insert_item_to_container_by_containerno", "@custominvoiceno", invoice, "@performainvoiceno", proforma,
            "@performainvoiceitemid", itemid, "@fyear", fyear, "@containerno", Container, "@cm_is_itempaking", true, "@cm_itemname", "Red Onion",
            "@cm_no_of_packingmaterial", 1000, "@cm_packingmaterial_name", "Bags", "@cm_no_of_subpakingmaterial", 0, "@cm_subpacking_materialname", "0",
            "@cm_itemweight_per_packingmaterial", 25m, "@cm_weight_of_packingmaterial_only", 0.2m, "@cm_total_item_weight", 25m,
            "@cm_item_measured_in_unitname", "MT", "@cm_total_material_weight", 200m, "@cm_material_measured_in_unitname", "Kg",
            "@cm_item_rate_perunit", 300m, "@cm_item_rate_measuredin", "USD", "@cm_desc_of_goods", "Fresh red onion",
            "@cm_marks_and_numbers", "DE", "@cm_no_and_kind_of_paking", "1000 Bags of 25.00 Kg net.", "@ismaterialstockaffected", false);
        // 7500 USD × 82.5 = 618750 rupees. The gross weight is 25000 Kg of goods plus 200 Kg of
        // bags, which gives 25200.
        Proc("SPmanagecustominvoice", "update_grandtotal_exrate_in_master", "@custominvoiceno", invoice, "@grandtotalamount_inunit", 7500m,
            "@exchangerate", 82.5m, "@totalamount_inrs", 618750m, "@cm_finalgrossweight", 25200m,
            "@grandtotal_of_custominvoice_inunit_inwords", "SEVEN THOUSAND FIVE HUNDRED USD ONLY");
    }

    /// <summary>Runs a mode of a custom invoice procedure for the firm, as BALcustominvoice does; the first table.</summary>
    private static DataTable Proc(string procedure, string mode, params object[] namesandvalues)
    {
        // @mode and @loginfirmid always come first, then the alternating name and value pairs.
        // Fill opens and closes the connection itself, and it returns only the first result set.
        DAL dal = new DAL();
        SqlCommand command = new SqlCommand(procedure, dal.conn);
        command.CommandType = CommandType.StoredProcedure;
        command.Parameters.AddWithValue("@mode", mode);
        command.Parameters.AddWithValue("@loginfirmid", Common.Userfirmid1);
        // Steps in pairs. For example ("@custominvoiceno", invoice) becomes one parameter, and a
        // trailing name with no value is ignored.
        for (int i = 0; i + 1 < namesandvalues.Length; i += 2)
        {
            command.Parameters.AddWithValue((string)namesandvalues[i], namesandvalues[i + 1]);
        }
        DataTable dt = new DataTable();
        new SqlDataAdapter(command).Fill(dt);
        return dt;
    }

    private static void Execute(string sql, params object[] values)
    {
        DAL dal = new DAL();
        SqlCommand command = new SqlCommand(sql, dal.conn);
        for (int i = 0; i < values.Length; i++)
        {
            command.Parameters.AddWithValue("@p" + i, values[i]);
        }
        dal.conn.Open();
        command.ExecuteNonQuery();
        dal.conn.Close();
    }

    /// <summary>
    /// Compares cells as strings, so numeric and text cells both match. Returns null when no row
    /// matches, which tests use to assert a row is gone.
    /// </summary>
    private static DataGridViewRow Row(DataGridView grid, string column, string value)
    {
        return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
    }

    /// <summary>
    /// Raises the click on the named column of the row whose key column matches. If no such row
    /// exists, Row returns null and the test fails with a NullReferenceException.
    /// </summary>
    private static void ClickCell(FormDriver form, string gridname, string column, string keycolumn, string key)
    {
        DataGridView grid = form.Control<DataGridView>(gridname);
        form.Raise(gridname, "CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, Row(grid, keycolumn, key).Index));
    }

    /// <summary>
    /// Walks the control tree depth first, yielding each parent before its children.
    /// </summary>
    private static IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control inner in AllControls(c))
                yield return inner;
        }
    }

    /// <summary>The open report viewer's report names (its own, then its subreports') and tables, after which it is closed.</summary>
    private static List<KeyValuePair<string, DataTable>> Viewer()
    {
        // Single means exactly one rptViewer may be open. This is why each call closes the viewer
        // it read before the next print.
        Form viewer = Application.OpenForms.Cast<Form>().Single(f => f is rptViewer);
        // The viewer control is found by type name.
        Control reports = AllControls(viewer).Single(c => c.GetType().Name == "CrystalReportViewer");
        // Each report part is brought to the front as it is shown, so the first shown is last.
        List<Control> shown = AllControls(reports).Where(c => c is Label || c is DataGridView).Reverse().ToList();
        List<KeyValuePair<string, DataTable>> tables = new List<KeyValuePair<string, DataTable>>();
        // Pairs each label with the grid right after it. The label text becomes the report name
        // and the grid's DataSource the table, so index 0 is the main report and later entries are
        // its subreports.
        for (int i = 0; i + 1 < shown.Count; i++)
        {
            if (shown[i] is Label && shown[i + 1] is DataGridView)
                tables.Add(new KeyValuePair<string, DataTable>(shown[i].Text, (DataTable)((DataGridView)shown[i + 1]).DataSource));
        }
        // Closing here keeps the next Viewer call from finding two viewers. It also lets a test
        // assert that no viewer opened.
        viewer.Close();
        return tables;
    }

    /// <summary>
    /// Screens name their search button differently (btnsearch and btn_search), so the caller
    /// passes it. The caller disposes the returned driver.
    /// </summary>
    private static FormDriver Search(Form form, string button)
    {
        FormDriver list = new FormDriver(form);
        list.Control<TextBox>("txtcustominvoicenosearch").Text = invoice;
        list.Click(button);
        return list;
    }

    [Fact]
    public void Custom_invoice_list_finds_the_invoice_and_prints_it_with_its_container()
    {
        using (var list = new FormDriver(new Custom_InvoiceList()))
        {
            // The search box's autocomplete list must already hold the new invoice number.
            Assert.Contains(invoice, list.Control<TextBox>("txtcustominvoicenosearch").AutoCompleteCustomSource.Cast<string>());
            list.Click("btnsearch");
            DataGridView grid = list.Control<DataGridView>("gvList");
            DataGridViewRow row = Row(grid, "Custom Invoice No", invoice);
            Assert.Equal(Buyer, row.Cells["Buyer Name"].Value);
            Assert.Equal("OMAN", row.Cells["Country"].Value);
            Assert.Equal(proforma, row.Cells["Performa Invoice No"].Value);

            // Searching by invoice number together with buyer name narrows the list to exactly one
            // row.
            list.Control<TextBox>("txtcustominvoicenosearch").Text = invoice;
            list.Control<TextBox>("ddlBuyerName").Text = Buyer;
            list.Click("btnsearch");
            Assert.Equal(1, grid.Rows.Count);

            // Print only opens the print panel. The radio button picks the layout and the second
            // button produces the report.
            ClickCell(list, "gvList", "Print", "Custom Invoice No", invoice);
            Assert.True(list.Control<Panel>("pnlprint").Visible);
            list.Control<RadioButton>("rbcustominvoice").Checked = true;
            list.Click("btnprintperformaonvoice_withoutheader");
            // No message boxes were shown, so the report printed without warnings.
            Assert.Empty(list.Messages);
        }
        // The viewer stays open after the list form is disposed, so it is read here.
        var report = Viewer();
        Assert.Equal("rpt_custominvoicenew3", report[0].Key);
        DataRow line = report[0].Value.Rows[0];
        Assert.Equal(invoice, line["custominvoiceno"]);
        Assert.Equal("Fresh red onion", line["cm_desc_of_goods"]);
        Assert.Equal(7500m, line["cm_item_amount"]);
        Assert.Equal("subrep_custominvoice", report[1].Key);
        Assert.Equal(Container, report[1].Value.Rows[0]["containerno"]);
        // The total-bags text is compared exactly, including its leading spaces and dash.
        Assert.Equal("  1000- Bags", report[1].Value.Rows[0]["totalbags"]);
        Assert.Equal("BS-101", report[1].Value.Rows[0]["bottalsealno"]);
    }

    [Fact]
    public void Commercial_invoice_list_shows_commercial_invoices_only_and_prints_them()
    {
        using (var list = Search(new Commercial_InvoiceList(), "btnsearch"))
        {
            // With iscommercial at 0 the invoice must drop out of the commercial list. Setting it
            // to 1 brings it back.
            Execute("update numberofcontainerforcustominvoice set iscommercial = 0 where custominvoiceno = @p0", invoice);
            list.Click("btnsearch");
            Assert.Null(Row(list.Control<DataGridView>("gvList"), "Custom Invoice No", invoice));

            // The commercial-documents screen (not in the sources) marks an invoice commercial.
            Execute("update numberofcontainerforcustominvoice set iscommercial = 1 where custominvoiceno = @p0", invoice);
            list.Click("btnsearch");
            // Only one container was declared, so the container count cell reads 1.
            Assert.Equal("1", Row(list.Control<DataGridView>("gvList"), "Custom Invoice No", invoice).Cells["No of Container"].Value.ToString());

            ClickCell(list, "gvList", "Print", "Custom Invoice No", invoice);
            list.Control<RadioButton>("rbcustominvoicecumpackinglist").Checked = true;
            list.Click("btnprintperformaonvoice_withoutheader");
            Assert.Empty(list.Messages);
        }
        var report = Viewer();
        Assert.Equal("rpt_commercialinvoice_cum_packinglistnew3", report[0].Key);
        Assert.Equal(Buyer, report[0].Value.Rows[0]["cm_buyername"]);
        Assert.Equal("Sohar", report[0].Value.Rows[0]["PortofDischarge"]);
        Assert.Equal("subrep_custominvoice_cum_pakinglist", report[1].Key);
    }

    [Fact]
    public void Annexure_C1_is_listed_printed_with_the_container_seals_and_deleted()
    {
        // The annexure row is inserted directly so that the list has something to print and
        // delete.
        Execute("insert into anexture_detail (custominvoiceno, performainvoiceno, anex_manufacturername, anex_name_of_examination_officer, anex_date_of_examination, loginfirmid) values (@p0, @p1, @p2, @p3, @p4, @p5)",
            invoice, proforma, "Demo Exports", "R. Kulkarni", DateTime.Today, Common.Userfirmid1);
        using (var list = Search(new AnnextureC1_List(), "btn_search"))
        {
            DataGridView grid = list.Control<DataGridView>("dgannexure");
            Assert.Equal(proforma, Row(grid, "Custom Invoice No", invoice).Cells["Performa Invoiceno"].Value);

            ClickCell(list, "dgannexure", "Print", "Custom Invoice No", invoice);
            Assert.Empty(list.Messages);
            var report = Viewer();
            Assert.Equal("ANNEXUREC1eldazanew", report[0].Key);
            Assert.Equal("R. Kulkarni", report[0].Value.Rows[0]["anex_name_of_examination_officer"]);
            // The print-mode value is compared exactly as the data carries it.
            Assert.Equal("Origional", report[0].Value.Rows[0]["printmode"]);
            Assert.Equal("subrep_annexture", report[1].Key);
            Assert.Equal("CE-202", report[1].Value.Rows[0]["centralexcisesealno"]);

            ClickCell(list, "dgannexure", "Delete", "Custom Invoice No", invoice);
            Assert.Contains("Record Deleted Sucsessfully!", list.Messages);
            // After the delete the screen clears the grid's binding rather than leaving an empty
            // table.
            Assert.Null(grid.DataSource);
        }
        // Confirms the delete reached the database, not just the grid.
        Assert.Equal(0, Proc("SPmanagecustominvoice", "select_anexure_detail_by_custominvoiceno", "@custominvoiceno", invoice).Rows.Count);
    }

    [Fact]
    public void Collection_letter_through_bank_is_listed_printed_with_its_documents_and_deleted()
    {
        // A collection letter header and one document row are needed for the letter and its
        // document subreport.
        Execute("insert into ECCL_withbankprocess_detail (custominvoiceno, ECCL_withbankprocess_letterdate, ECCL_withbankprocess_tenors, loginfirmid) values (@p0, @p1, @p2, @p3)",
            invoice, DateTime.Today, "90 days from B/L date", Common.Userfirmid1);
        Execute("insert into ECCL_BP_detail (custominvoiceno, documentname, no_of_copy_o_ownerbank, no_of_copy_d_ownerbank, loginfirmid) values (@p0, @p1, @p2, @p3, @p4)",
            invoice, "Bill of Lading", "3", "2", Common.Userfirmid1);
        using (var list = Search(new ECCL_with_process_list(), "btnsearch"))
        {
            DataGridView grid = list.Control<DataGridView>("gvList");
            Assert.Equal(Buyer, Row(grid, "Custom Invoice No", invoice).Cells["Buyer Name"].Value);

            ClickCell(list, "gvList", "Print", "Custom Invoice No", invoice);
            Assert.Empty(list.Messages);
            var report = Viewer();
            Assert.Equal("ExportAdvanceCoveringLetterthroughbanknew", report[0].Key);
            Assert.Equal("90 days from B/L date", report[0].Value.Rows[0]["ECCL_withbankprocess_tenors"]);
            Assert.Equal("Bank Muscat", report[0].Value.Rows[0]["BuyerBankName"]);
            // The two subreports come in this order, and the first one carries the document rows.
            Assert.Equal(new[] { "rep_sub_ECCL", "sub_rep_ECCL2" }, report.Skip(1).Select(t => t.Key));
            Assert.Equal("Bill of Lading", report[1].Value.Rows[0]["documentname"]);

            ClickCell(list, "gvList", "Delete", "Custom Invoice No", invoice);
            Assert.Contains("Deleted Successfully", list.Messages);
            Assert.Null(Row(grid, "Custom Invoice No", invoice));
        }
    }

    [Fact]
    public void Gate_pass_and_its_cover_print_one_row_per_container()
    {
        // One print button serves both layouts, and the radio button chooses between them. Viewer
        // is called between the two prints so that only one viewer is open at a time.
        using (var list = Search(new gatepasslist(), "btnsearch"))
        {
            ClickCell(list, "gvList", "Print", "Custom Invoice No", invoice);
            Assert.True(list.Control<Panel>("pnlprint").Visible);
            list.Control<RadioButton>("rbgatepass").Checked = true;
            list.Click("btnprintgatepass");
            var pass = Viewer();
            list.Control<RadioButton>("rbgatepasscover").Checked = true;
            list.Click("btnprintgatepass");
            var cover = Viewer();
            Assert.Empty(list.Messages);

            Assert.Equal("Export_GatepassReportashish1", pass[0].Key);
            // Single asserts one row for the single container.
            DataRow row = pass[0].Value.Rows.Cast<DataRow>().Single();
            Assert.Equal(Container, row["containerno"]);
            Assert.Equal("MH15-AB-1234", row["vehicalno"]);
            Assert.Equal(1000, Convert.ToInt32(row["noofpackages"]));
            // 25 MT of goods shown as 25000 Kg net.
            Assert.Equal(25000m, row["netweightkg"]);
            Assert.Equal("Export_GatepassReportcover", cover[0].Key);
        }
    }

    [Fact]
    public void Missing_seal_and_vehicle_are_warned_on_the_gate_pass_and_stop_the_Annexure_C1()
    {
        // The update mode needs the container's id, which is read back here. In the alternating
        // array, index 7 holds the bottle seal value and index 17 holds the vehicle value.
        DataRow container = Proc("SPmanagecustominvoice", "select_containernumberbycustominvoiceno", "@custominvoiceno", invoice).Rows[0];
        object[] blanks = { "@custominvoiceno", invoice, "@containerid", container["containerid"], "@containerno", Container, "@bottalsealno", "",
            "@centralexcisesealno", "CE-202", "@cargosize", "40 FT", "@bookingno", "BK-77", "@shippingline", "Maersk", "@vehicalno", "",
            "@settemperature", "2 C", "@vesselandvoyageno", "MSK ARIES 12W" };
        // The mode name is spelled as the procedure expects it.
        Proc("SPmanagecustominvoice", "upadate_containernumberdetailbycustominvoiceno", blanks);
        // A bare annexure row only gives the annexure list a row to click.
        Execute("insert into anexture_detail (custominvoiceno, performainvoiceno, loginfirmid) values (@p0, @p1, @p2)", invoice, proforma, Common.Userfirmid1);
        try
        {
            using (var list = Search(new gatepasslist(), "btnsearch"))
            {
                ClickCell(list, "gvList", "Print", "Custom Invoice No", invoice);
                list.Control<RadioButton>("rbgatepass").Checked = true;
                list.Click("btnprintgatepass");
                // The gate pass warns about the blanks but still prints with an empty vehicle
                // number.
                Assert.Equal(new[] { "Bottal Seal NO, Vehical No , Not Exist" }, list.Messages);
                Assert.Equal("", Viewer()[0].Value.Rows[0]["vehicalno"]);
            }
            using (var list = Search(new AnnextureC1_List(), "btn_search"))
            {
                ClickCell(list, "dgannexure", "Print", "Custom Invoice No", invoice);
                // Annexure C1 refuses to print instead, so no viewer opens.
                Assert.Equal(new[] { "You can not print Anexture C1 without Container No or Bottal Seal No or Cargo Size" }, list.Messages);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is rptViewer);
            }
        }
        finally
        {
            // The annexure row is removed through the second procedure. Indexes 7 and 17 then get
            // their original values back, so the same array restores the container.
            Proc("SPmanagecustominvoice1", "delete_anexture_detail_by_custominvoiceno", "@custominvoiceno", invoice);
            blanks[7] = "BS-101";
            blanks[17] = "MH15-AB-1234";
            Proc("SPmanagecustominvoice", "upadate_containernumberdetailbycustominvoiceno", blanks);
        }
    }

    [Fact]
    public void Bill_of_exchange_is_made_for_a_pending_invoice_opened_updated_printed_and_deleted()
    {
        // The pending grid lists invoices without a bill. Clicking one fills the amount from the
        // grand total, the currency and the letter text.
        using (var form = new FormDriver(new Export_BillOfExchangeashishfinal()))
        {
            ClickCell(form, "gv_commercialinvoce_detail_pending", "custominvoiceno", "custominvoiceno", invoice);
            Assert.Equal("7500.00", form.Control<TextBox>("txt_custominvoice_boe_amount").Text);
            Assert.Equal("USD", form.Control<Label>("lbl_grandtotal_amount_unit").Text);
            Assert.Contains("PAY TO STATE BANK OF INDIA, NASHIK ROAD OR ORDER", form.Control<TextBox>("txtDescription").Text);
            Assert.Contains("(SEVEN THOUSANDS  AND FIVE HUNDRED  USD ONLY)", form.Control<TextBox>("txtDescription").Text);
            // Saving moves the invoice from the pending grid to the saved-bill grid.
            form.Click("btn_save_boe_bycustominvoiceno");
            Assert.Contains("Saved Successfully", form.Messages);
            Assert.Null(Row(form.Control<DataGridView>("gv_commercialinvoce_detail_pending"), "custominvoiceno", invoice));
            Assert.Equal(Buyer, Row(form.Control<DataGridView>("gv_commercialinvoce_detail"), "custominvoiceno", invoice).Cells["cm_buyername"].Value);

            // Opening the saved bill brings back its amount and a bill date of today.
            ClickCell(form, "gv_commercialinvoce_detail", "custominvoiceno", "custominvoiceno", invoice);
            Assert.Equal("7500.00", form.Control<TextBox>("txt_custominvoice_boe_amount").Text);
            Assert.Equal(DateTime.Today, form.Control<DateTimePicker>("dtp_boe_date").Value.Date);
            DateTimePicker lcdate = form.Control<DateTimePicker>("dtp_boe_lc_Date");
            lcdate.Value = new DateTime(2025, 11, 24);
            form.Control<TextBox>("txt_boe_lcno").Text = "LC-77";
            // Losing focus on the LC number rebuilds the letter with an LC clause, using the date
            // picker's shown text. Losing focus on the amount afterwards must keep that clause.
            form.Raise("txt_boe_lcno", "LostFocus", EventArgs.Empty);
            Assert.Contains("CREDIT NO LC-77 DATED: " + lcdate.Text + " ISSUED BY", form.Control<TextBox>("txtDescription").Text);
            form.Raise("txt_custominvoice_boe_amount", "LostFocus", EventArgs.Empty);
            Assert.Contains("CREDIT NO LC-77 DATED: " + lcdate.Text + " ISSUED BY", form.Control<TextBox>("txtDescription").Text);
            form.Control<TextBox>("txt_boe_place").Text = "NASHIK";
            form.Click("btn_updt_boe_by_custom_invoiceno");
            Assert.Contains("Updated Successfully", form.Messages);

            ClickCell(form, "gv_commercialinvoce_detail", "Print", "custominvoiceno", invoice);
            form.Control<RadioButton>("rbsecond").Checked = true;
            // The SECOND radio sets the print mode. With an LC number present, the LC layout is
            // the one printed.
            form.Click("btnprint");
            var report = Viewer();
            Assert.Equal("BillOfExchangefirstnew_withLC", report[0].Key);
            Assert.Equal("SECOND", report[0].Value.Rows[0]["printmode"]);
            Assert.Equal("NASHIK", report[0].Value.Rows[0]["boe_place"]);
            Assert.Equal("LC-77", report[0].Value.Rows[0]["boe_lcno"]);

            // Deleting the bill puts the invoice back in the pending grid.
            ClickCell(form, "gv_commercialinvoce_detail", "Delete", "custominvoiceno", invoice);
            Assert.NotNull(Row(form.Control<DataGridView>("gv_commercialinvoce_detail_pending"), "custominvoiceno", invoice));
        }
        // The bill row is gone from the database as well.
        Assert.Equal(0, Proc("SPmanagecustominvoice", "select_boe_detail_by_custominvoiceno", "@custominvoiceno", invoice).Rows.Count);
    }

    [Fact]
    public void Bill_of_exchange_is_saved_for_the_pending_invoice_and_a_saved_bill_opened_alone_keeps_its_letter()
    {
        // The second bill belongs to a number with no custom invoice behind it, and its LC number
        // is "0".
        const string other = "OTHER/EX/BOE/001";
        Proc("SPmanagecustominvoice", "insert_boe_detail_by_custominvoiceno", "@custominvoiceno", other, "@boe_date", DateTime.Today, "@boe_place", "NASHIK",
            "@boe_lcno", "0", "@boe_lcdate", DateTime.Today, "@boe_exchangefor_amount", 100m, "@boe_exchangefoe_admount_Desc", "", "@boe_letter_desc", "OTHER BILL");
        try
        {
            using (var form = new FormDriver(new Export_BillOfExchangeashishfinal()))
            {
                // Selecting the pending invoice and then printing the other bill must not redirect
                // the save. The bill is still saved for the pending invoice.
                ClickCell(form, "gv_commercialinvoce_detail_pending", "custominvoiceno", "custominvoiceno", invoice);
                ClickCell(form, "gv_commercialinvoce_detail", "Print", "custominvoiceno", other);
                form.Click("btn_save_boe_bycustominvoiceno");
                Assert.Contains("Saved Successfully", form.Messages);
            }
            Assert.Equal(1, Proc("SPmanagecustominvoice", "select_boe_detail_by_custominvoiceno", "@custominvoiceno", invoice).Rows.Count);
            // The other bill's letter is left as it was inserted.
            Assert.Equal("OTHER BILL", Proc("SPmanagecustominvoice", "select_boe_detail_by_custominvoiceno", "@custominvoiceno", other).Rows[0]["boe_letter_desc"]);

            using (var form = new FormDriver(new Export_BillOfExchangeashishfinal()))
            {
                // Opening the saved bill alone and rebuilding the letter without an LC gives the
                // bank, the amount, the upper-cased invoice number and today's date as dd/MM/yyyy.
                ClickCell(form, "gv_commercialinvoce_detail", "custominvoiceno", "custominvoiceno", invoice);
                form.Raise("txt_boe_lcno", "LostFocus", EventArgs.Empty);
                string letter = form.Control<TextBox>("txtDescription").Text;
                Assert.Contains("PAY TO STATE BANK OF INDIA, NASHIK ROAD OR ORDER, THE SUM OF  USD  7500.00", letter);
                Assert.Contains("AGAINST OUR INVOICE NO. " + invoice.ToUpper() + " DATE: " + DateTime.Today.ToString("dd/MM/yyyy"), letter);
            }
        }
        finally
        {
            // Both bills are removed so that later bill tests start with the invoice pending.
            Proc("SPmanagecustominvoice", "delete_boe_detail_by_custominvoiceno", "@custominvoiceno", invoice);
            Proc("SPmanagecustominvoice", "delete_boe_detail_by_custominvoiceno", "@custominvoiceno", other);
        }
    }

    [Fact]
    public void Advance_used_against_the_invoice_is_taken_off_the_bill_of_exchange_amount()
    {
        // Records a 3000 USD advance against the proforma so that it appears as pending for the
        // buyer.
        Execute("insert into payment_receive (loginfirmid, paymentdate, againstinvoiceno, paymentreceiptamount, paymentinunit, exchangerate, diffexchangerate, buyername, bankreferenceno) values (@p0, @p1, @p2, 3000, 'USD', 82.5, 82.5, @p3, 'ADV-1')",
            Common.Userfirmid1, DateTime.Today, proforma, Buyer);
        BALaccount account = new BALaccount();
        DataRow advance = account.selectaccountdetail("select_payment_received_detail_at_bank_by_againstbuyername_pi_pending", new BOaccount { Buyername = Buyer }).Tables[0].Rows[0];
        int receiptid = Convert.ToInt32(advance["paymentreceiveid"]);
        // As the custom invoice screen uses part of the advance against this invoice.
        BOaccount use = new BOaccount
        {
            Paymentreceiveid = receiptid, Custominvoiceno = invoice, Performainvoiceno = proforma, Againstinvoiceno = proforma, Adajacentamount = 2500,
            Adjacentinunit = "USD", Paymentadjacentdate = DateTime.Today, Bankreferenceno = "ADV-1", Exchangerate = 82.5m, Diffexchangerate = 82.5m
        };
        // Uses 2500 of the advance against the invoice, leaving 3000 − 2500 = 500, which the
        // second result set reports.
        account.manageaccountdetail("insert_payment_adjacent_against_custom_invoice", use);
        DataSet used = account.selectaccountdetail("select_payment_adjacent_against_custom_invoice", new BOaccount { Paymentreceiveid = receiptid });
        Assert.Equal(500m, used.Tables[1].Rows[0]["remaining_to_adjacent"]);
        try
        {
            using (var form = new FormDriver(new Export_BillOfExchangeashishfinal()))
            {
                ClickCell(form, "gv_commercialinvoce_detail_pending", "custominvoiceno", "custominvoiceno", invoice);
                // The bill amount becomes 7500 − 2500 = 5000.00, and the advance appears in the
                // extra-information text and the payment grid.
                Assert.Equal("5000.00", form.Control<TextBox>("txt_custominvoice_boe_amount").Text);
                Assert.StartsWith("USD  2500.00  Advance On", form.Control<TextBox>("txt_add_info_for_exch_amount").Text);
                Assert.Equal(2500m, form.Control<DataGridView>("dg_payment_received_detail")["adajacentamount", 0].Value);
            }
        }
        finally
        {
            // The usage id comes from the first result set of the earlier read. Deleting it
            // returns the remaining amount to the full 3000.
            use.Paymentadjacentid = Convert.ToInt32(used.Tables[0].Rows[0]["paymentadjacentid"]);
            account.manageaccountdetail("delete_payment_adjacent_against_custom_invoice", use);
        }
        Assert.Equal(3000m, account.selectaccountdetail("select_payment_adjacent_against_custom_invoice", new BOaccount { Paymentreceiveid = receiptid }).Tables[1].Rows[0]["remaining_to_adjacent"]);
    }

    [Fact]
    public void Checks_return_no_row_when_nothing_matches_and_totals_are_in_Kg()
    {
        const string P = "SPmanagecustominvoice";
        // Check modes return one row on a match and no row at all when nothing matches.
        Assert.Equal(1, Proc(P, "check_custominvoicenobycustominvoiceno", "@custominvoiceno", invoice).Rows.Count);
        Assert.Equal(0, Proc(P, "check_custominvoicenobycustominvoiceno", "@custominvoiceno", invoice + "9").Rows.Count);
        Assert.Equal(1, Proc(P, "check_containernumberbycustominvoiceno", "@custominvoiceno", invoice, "@containerno", Container).Rows.Count);
        Assert.Equal(0, Proc(P, "check_containernumberbycustominvoiceno", "@custominvoiceno", invoice, "@containerno", "OTHER1").Rows.Count);
        Assert.Equal(1, Convert.ToInt32(Proc(P, "check_number_ofcontainer_by_custominvoiceno_added", "@custominvoiceno", invoice).Rows[0]["numberofcontainer"]));
        // Totals come back in Kg: 25 MT becomes 25000, and the gross weight is the stored 25200.
        Assert.Equal(25000m, Proc(P, "select_totalnetweight_custominvoice_bycustominvoiceno_inKg", "@custominvoiceno", invoice).Rows[0]["cm_total_item_weight"]);
        Assert.Equal(25200m, Proc(P, "select_totalgrossweight_custominvoice_bycustominvoiceno_inKg", "@custominvoiceno", invoice).Rows[0][0]);
        // Each of these document modes must find no row for the invoice. This holds only because
        // the other tests remove the annexure, letter and C/H rows they add.
        foreach (string guard in new[] { "select_anexure_detail_by_custominvoiceno", "shippinginstructionselectbyid", "selectall_commercialinvoice_otherdocument",
            "select_ECCL_withbankprocess_bycustominvoiceno", "ECCL_withoutbankprocess_selectbyid", "EDLC_export_doc_list_bycustominvoiceno_selectbyid", "select_chform_sell_detail_by_custominvoiceno", "select_BRC_detail_by_custominvoiceno" })
        {
            Assert.Equal(0, Proc(P, guard, "@custominvoiceno", invoice).Rows.Count);
        }
    }

    [Fact]
    public void C_H_form_purchase_is_registered_against_the_invoice_and_removed()
    {
        const string P = "SPmanagecustominvoice1";
        // The C/H row is written through the second procedure but is also found through the first
        // procedure's select mode. It is then removed by its own id.
        Proc(P, "insert_chform_sell_detail_by_custominvoiceno", "@custominvoiceno", invoice, "@chs_sellername", "Lasalgaon Traders",
            "@chs_goodsname", "Red Onion", "@chs_goodsquantity", 5m, "@chs_goodsquantity_inunit", "MT");
        DataTable chform = Proc(P, "select_chform_sell_detail_by_custominvoiceno", "@custominvoiceno", invoice);
        Assert.Equal("Lasalgaon Traders", chform.Rows[0]["chs_sellername"]);
        Assert.Equal(1, Proc("SPmanagecustominvoice", "select_chform_sell_detail_by_custominvoiceno", "@custominvoiceno", invoice).Rows.Count);
        Proc(P, "delete_chform_sell_detail_by_chs_id", "@chs_id", chform.Rows[0]["chs_id"]);
        Assert.Equal(0, Proc(P, "select_chform_sell_detail_by_custominvoiceno", "@custominvoiceno", invoice).Rows.Count);
    }
}
