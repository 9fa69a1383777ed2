/*
 * Every test builds its own instance, so the constructor first makes sure the market-yard item and
 * its master row exist, and Dispose then deletes all January 2025 receipts of both tables. Open
 * puts one of the two receipt screens under a FormDriver and sets its date picker. Save fills the
 * entry boxes and clicks save, while Grid and ClickCell choose the purchase or the local sale grid
 * by the form's type. The expected amounts in the assertions follow from the master row inserted
 * here, so changing those values changes every figure checked below.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The market-yard screens: onion purchase receipts and local sale receipts, saved, listed with
/// their computed amounts and totals, edited, deleted, searched and exported. Each test works on
/// a day of its own in January 2025 and the receipts of that month are removed afterwards, so the
/// demo limit of the two tables is never reached.
/// </summary>
[Collection("database")]
public class MarketYardTests : IDisposable
{
    const string Item = "Nashik Onion";

    public MarketYardTests()
    {
        // The firm session is set before any lookup or insert, because Execute takes the firm id
        // from Common.Userfirmid1.
        Program.SetFirmSession();
        // The item and its row in the market-yard master (no screen creates that row): 1 Kg
        // deducted per bag, 2 % and 3 % at due days 1 and 2, market fee 1 %.
        if (new BAL_master_item().selectitemdetail("getitemallsearch_for_marketyard", new BO_master_item { Itemname = Item }).Rows.Count == 0)
        {
            new BAL_master_item().manageitemdetail("insert_item", new BO_master_item { Itemname = Item, Itemtype = "Finished Good" });
            // The item and the master row are added together, and only when the market-yard lookup
            // finds nothing, so a rerun never inserts duplicates.
            Execute("insert into master_duedays (firmid, itemname, day1, day2, value1, value2, Marketfee, master_deductionperbag) values (@firmid, @itemname, 15, 30, 2, 3, 1, 1)");
        }
    }

    public void Dispose()
    {
        // The range is half-open: from the first of January up to, but not including, the first of
        // February, which covers every day the tests use.
        Execute("delete from purchase_receipt_onion where pr_date >= @from and pr_date < @to");
        Execute("delete from localsale_receipt_onion where sr_date >= @from and sr_date < @to");
    }

    /// <summary>
    /// Each call uses a fresh connection that is opened and closed around the one statement.
    /// </summary>
    private static void Execute(string sql)
    {
        DAL dal = new DAL();
        SqlCommand command = new SqlCommand(sql, dal.conn);
        // All four parameters are bound to every statement, and each statement uses only the ones
        // it names.
        command.Parameters.AddWithValue("@firmid", Common.Userfirmid1);
        command.Parameters.AddWithValue("@itemname", Item);
        command.Parameters.AddWithValue("@from", new DateTime(2025, 1, 1));
        command.Parameters.AddWithValue("@to", new DateTime(2025, 2, 1));
        dal.conn.Open();
        command.ExecuteNonQuery();
        dal.conn.Close();
    }

    private static FormDriver Open(bool purchase, DateTime date)
    {
        FormDriver form = new FormDriver(purchase ? (Form)new Purchase_receipt_onion() : new localsale_receipt_onion());
        // The date is set before any save, so every receipt a test saves falls on that test's own
        // day.
        form.Control<DateTimePicker>(purchase ? "dtp_purchase_receipt_date" : "dtp_localsale_receipt_date").Value = date;
        return form;
    }

    private static DataGridView Grid(FormDriver form)
    {
        return form.Control<DataGridView>(form.Form is Purchase_receipt_onion ? "dg_purchasereceipt" : "dg_localsalereceipt");
    }

    private static void Save(FormDriver form, string party, string bags, string weight, string rate, string unit)
    {
        form.Control<TextBox>("txtitemname").Text = Item;
        form.Control<TextBox>("txtaliasname").Text = party;
        form.Control<TextBox>("txtBagsTotal").Text = bags;
        form.Control<TextBox>("txtActualWeight").Text = weight;
        form.Control<TextBox>("txtRate").Text = rate;
        form.Control<ComboBox>("ddlRate").Text = unit;
        form.Click("btnsave");
    }

    private static void ClickCell(FormDriver form, string column, int row)
    {
        DataGridView grid = Grid(form);
        // The column is looked up by header name, and the event goes through Raise, so the form's
        // own CellContentClick handler runs.
        form.Raise(form.Form is Purchase_receipt_onion ? "dg_purchasereceipt" : "dg_localsalereceipt", "CellContentClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
    }

    [Fact]
    public void Purchase_receipt_saved_is_listed_with_its_amounts_and_totals()
    {
        using (var form = Open(true, new DateTime(2025, 1, 10)))
        {
            // Net weight is 510 less 1 Kg for each of 10 bags, giving 500. That is 25 units of 20
            // Kg, and 25 × 300 gives 7500.
            Save(form, "Patil Traders", "10", "510", "300", "20 Kg");
            // The weight is left empty because a Bag rate needs none: 4 × 450 gives 1800.
            Save(form, "Jadhav Farms", "4", "", "450", "Bag");
            Assert.Empty(form.Messages);
            DataGridView grid = Grid(form);
            // two receipts, a blank row, the average rate per bag and the totals
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal(new DateTime(2025, 1, 10), grid["Date", 0].Value);
            Assert.Equal(500m, Convert.ToDecimal(grid["Net Weight", 0].Value));
            Assert.Equal(7500m, grid["Amount at Rate", 0].Value);
            // At due days 1 the 2 % is added (7500 + 150 = 7650), at due days 2 the 3 % is 225,
            // and the 1 % market fee is 75.
            Assert.Equal(7650m, grid["Amount at Duedays1", 0].Value);
            Assert.Equal(225m, grid["Commission at Duedays2", 0].Value);
            Assert.Equal(75m, grid["Market Fee", 0].Value);
            // 7650 plus the 75 market fee gives 7725.
            Assert.Equal(7725m, grid["Total Amount at Duedays1", 0].Value);
            Assert.Equal(1800m, grid["Amount at Rate", 1].Value);
            Assert.Equal("Avg Rate By Bag:  450.00", grid["Unit", 3].Value);
            Assert.Equal("Total Udhadi Bags: 4", grid["Name of Party", 4].Value);
            // The total row adds the bags of both receipts (10 + 4) and both market fees (75 + 18
            // = 93).
            Assert.Equal(14, Convert.ToInt32(grid["Bags", 4].Value));
            Assert.Equal("Avg Rate By 20Kg:  300.00", grid["Unit", 4].Value);
            Assert.Equal(93m, Convert.ToDecimal(grid["Market Fee", 4].Value));
        }
    }

    [Fact]
    public void Purchase_receipt_edited_is_saved()
    {
        using (var form = Open(true, new DateTime(2025, 1, 11)))
        {
            // The stock flag is saved as No and then switched to Yes, so the later Edit can show
            // only the stored value by bringing No back.
            form.Control<ComboBox>("dd_isstockaffected").Text = "No";
            Save(form, "Patil Traders", "10", "510", "300", "20 Kg");
            form.Control<ComboBox>("dd_isstockaffected").Text = "Yes";
            ClickCell(form, "Edit", 0);
            Assert.Equal("Patil Traders", form.Control<TextBox>("txtaliasname").Text);
            Assert.Equal("No", form.Control<ComboBox>("dd_isstockaffected").Text);
            Assert.Equal(new DateTime(2025, 1, 11), form.Control<DateTimePicker>("dtp_purchase_receipt_date").Value);
            // At 320 per 20 Kg the same 25 units come to 8000.
            form.Control<TextBox>("txtRate").Text = "320";
            form.Click("btnupdate");
            Assert.Empty(form.Messages);
            Assert.Equal(4, Grid(form).Rows.Count);
            Assert.Equal(8000m, Grid(form)["Amount at Rate", 0].Value);
        }
    }

    [Fact]
    public void Purchase_receipt_deleted_leaves_the_list()
    {
        using (var form = Open(true, new DateTime(2025, 1, 12)))
        {
            Save(form, "Patil Traders", "10", "510", "300", "20 Kg");
            ClickCell(form, "Delete", 0);
            Assert.Contains("You want to delete this record?", form.Messages);
            // Three rows remain once the only receipt is gone, the same count the grid shows when
            // nothing was saved.
            Assert.Equal(3, Grid(form).Rows.Count);
        }
    }

    [Fact]
    public void Purchase_receipts_searched_by_supplier()
    {
        using (var form = Open(true, new DateTime(2025, 1, 13)))
        {
            Save(form, "Patil Traders", "10", "510", "300", "20 Kg");
            // Net weight is 255 − 5 = 250, which is 12.5 units of 20 Kg, and at 280 that is 3500.
            Save(form, "Jadhav Farms", "5", "255", "280", "20 Kg");
            form.Control<TextBox>("txtaliasname").Text = "Jadhav Farms";
            form.Click("btnviewpr_detail");
            Assert.Empty(form.Messages);
            DataGridView grid = Grid(form);
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("Jadhav Farms", grid["Name of Party", 0].Value);
            Assert.Equal(3500m, grid["Amount at Rate", 0].Value);
            // 3500 plus 2 % (70) plus the 1 % market fee (35) gives 3605, the filtered total.
            Assert.Equal(3605m, Convert.ToDecimal(grid["Total Amount at Duedays1", 3].Value));
        }
    }

    [Fact]
    public void Purchase_supplier_is_offered_from_earlier_receipts()
    {
        using (var form = Open(true, new DateTime(2025, 1, 14)))
        {
            Save(form, "Patil Traders", "10", "510", "300", "20 Kg");
            // Typing part of the name is enough for the list to offer the supplier of the earlier
            // receipt.
            form.Control<TextBox>("txtaliasname").Text = "Pat";
            ListBox suppliers = form.Control<ListBox>("listsupplierfilter");
            Assert.Equal("Patil Traders", suppliers.SelectedValue);
            // Clicking the list copies its selected supplier back into the name box.
            form.Raise("listsupplierfilter", "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal("Patil Traders", form.Control<TextBox>("txtaliasname").Text);
        }
    }

    [Fact]
    public void Purchase_item_must_be_in_the_market_yard_master()
    {
        using (var form = Open(true, new DateTime(2025, 1, 15)))
        {
            form.Control<TextBox>("txtitemname").Text = "Garlic";
            form.Control<TextBox>("txtaliasname").Text = "Patil Traders";
            form.Control<TextBox>("txtBagsTotal").Text = "10";
            form.Control<TextBox>("txtRate").Text = "300";
            form.Click("btnsave");
            // Exactly one message is expected, so the save stops at the master check and no
            // receipt is added to the list.
            Assert.Equal(new[] { "Please Select Other Item Or Create First entry on Market Yard Purchase-Sell Master" }, form.Messages);
            Assert.Equal(3, Grid(form).Rows.Count);
        }
    }

    [Fact]
    public void Purchase_list_is_exported_to_excel()
    {
        // The export writes into this folder under the program's start-up path, so the test
        // creates it first.
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "purchasereceipt"));
        using (var form = Open(true, new DateTime(2025, 1, 16)))
        {
            Save(form, "Patil Traders", "10", "510", "300", "20 Kg");
            // The start time is set back one second so that a file written in the same second
            // still passes the time filter.
            DateTime start = DateTime.Now.AddSeconds(-1);
            form.Click("button1");
            Assert.Equal("Exported Successfully", form.Messages.Last());
            string file = new DirectoryInfo(Path.Combine(Application.StartupPath, "purchasereceipt")).GetFiles("*.xls")
                .Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).Last().FullName;
            string[] lines = File.ReadAllLines(file);
            Assert.StartsWith("Name of Party\tDate\tBags\tGross Weight\tNet Weight", lines[0]);
            Assert.StartsWith("Patil Traders\t", lines[1]);
            Assert.Contains("\t7500.00\t", lines[1]);
            // Five lines are expected: the header and the four rows the grid shows for a single
            // receipt.
            Assert.Equal(5, lines.Length);
        }
    }

    [Fact]
    public void Local_sale_receipt_saved_is_listed_with_its_amounts_and_totals()
    {
        using (var form = Open(false, new DateTime(2025, 1, 20)))
        {
            // Bags are counted whole: a point typed into the box is not let in.
            KeyPressEventArgs point = new KeyPressEventArgs('.');
            form.Raise("txtBagsTotal", "KeyPress", point);
            // Handled set to true means the keystroke is rejected.
            Assert.True(point.Handled);
            Save(form, "Shinde Vegetables", "10", "510", "300", "20 Kg");
            Assert.Empty(form.Messages);
            DataGridView grid = Grid(form);
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal(new DateTime(2025, 1, 20), grid["Date", 0].Value);
            Assert.Equal(7500m, grid["Amount at Rate", 0].Value);
            // At due days 2 the 3 % (225) and the 1 % market fee (75) are added to 7500, giving
            // 7800.
            Assert.Equal(7800m, grid["Total Amount at Duedays2", 0].Value);
            Assert.Equal("Avg Rate By 20Kg:  300.00", grid["Unit", 3].Value);
            Assert.Equal(7800m, Convert.ToDecimal(grid["Total Amount at Duedays2", 3].Value));
        }
    }

    [Fact]
    public void Local_sale_receipt_edited_is_saved()
    {
        using (var form = Open(false, new DateTime(2025, 1, 21)))
        {
            form.Control<ComboBox>("dd_isstockaffected").Text = "No";
            Save(form, "Shinde Vegetables", "10", "510", "300", "20 Kg");
            form.Control<ComboBox>("dd_isstockaffected").Text = "Yes";
            // The summary rows below the receipts hold no receipt to edit or delete.
            ClickCell(form, "Edit", 3);
            ClickCell(form, "Delete", 3);
            // The stock box still shows Yes, so clicking Edit on a summary row loaded nothing.
            Assert.Equal("Yes", form.Control<ComboBox>("dd_isstockaffected").Text);
            // The Delete click on the summary row raised no confirmation, as the empty message
            // list after the update shows.
            ClickCell(form, "Edit", 0);
            Assert.Equal("Shinde Vegetables", form.Control<TextBox>("txtaliasname").Text);
            Assert.Equal("No", form.Control<ComboBox>("dd_isstockaffected").Text);
            form.Control<TextBox>("txtBagsTotal").Text = "20";
            // Changing to a Bag rate makes the amount 20 bags × 300, which is 6000.
            form.Control<ComboBox>("ddlRate").Text = "Bag";
            form.Click("btnupdate");
            Assert.Empty(form.Messages);
            Assert.Equal(6000m, Grid(form)["Amount at Rate", 0].Value);
            // With the receipt now priced per bag, the average line reads per Bag and sits at
            // index 2.
            Assert.Equal("Avg Rate By Bag:  300.00", Grid(form)["Unit", 2].Value);
        }
    }

    [Fact]
    public void Local_sale_receipt_deleted_leaves_the_list()
    {
        using (var form = Open(false, new DateTime(2025, 1, 22)))
        {
            Save(form, "Shinde Vegetables", "10", "510", "300", "20 Kg");
            ClickCell(form, "Delete", 0);
            Assert.Contains("You want to delete this record?", form.Messages);
            Assert.Equal(3, Grid(form).Rows.Count);
        }
    }

    [Fact]
    public void Local_sale_receipts_searched_by_buyer_and_exported()
    {
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "localsalereceipt"));
        using (var form = Open(false, new DateTime(2025, 1, 23)))
        {
            Save(form, "Shinde Vegetables", "10", "510", "300", "20 Kg");
            Save(form, "More Brothers", "5", "255", "280", "20 Kg");
            form.Control<TextBox>("txtaliasname").Text = "More Brothers";
            form.Click("btnviewpr_detail");
            DataGridView grid = Grid(form);
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("More Brothers", grid["Name of Party", 0].Value);
            // The second buyer's receipt works out as in the purchase search: 250 Kg is 12.5 × 20
            // Kg, and at 280 that is 3500.
            Assert.Equal(3500m, grid["Amount at Rate", 0].Value);

            DateTime start = DateTime.Now.AddSeconds(-1);
            form.Click("button1");
            Assert.Equal("Exported Successfully", form.Messages.Last());
            string file = new DirectoryInfo(Path.Combine(Application.StartupPath, "localsalereceipt")).GetFiles("*.xls")
                .Where(f => f.LastWriteTime >= start).OrderBy(f => f.LastWriteTime).Last().FullName;
            // The first data line of the export belongs to the filtered buyer, so the export
            // follows the search and not every receipt of the day.
            Assert.StartsWith("More Brothers\t", File.ReadAllLines(file)[1]);
        }
    }
}
