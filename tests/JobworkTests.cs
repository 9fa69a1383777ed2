/*
 * Drives the job-work screen through FormDriver, so each step runs the screen's own button and
 * grid handlers, and checks grids, labels and the message-box texts the driver records. The
 * constructor makes sure the job-work item exists, and Dispose deletes every row stored under the
 * five test workers. xUnit builds a new instance for each fact, so this setup and cleanup run
 * around every single test. The helpers follow the screen's order of use: issue a card, issue an
 * item on it from the card's row, then receive that item from the issued-item grid.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExportERP;
using Xunit;

/// <summary>
/// The job-work screen: cards issued to workers, items issued on a card and received back, the
/// worker's wages and payments, closing and searching cards. The workers of these tests and
/// everything on their cards are removed afterwards, so the card table stays under the demo
/// limit.
/// </summary>
[Collection("database")]
public class JobworkTests : IDisposable
{
    /// <summary>
    /// The item named on every issue. Its job-work wage of 2 per unit gives the amounts to pay that
    /// the payment tests check, for example 100 received × 2 = 200.
    /// </summary>
    const string Item = "Jobwork Onion";
    /// <summary>
    /// Several tests share a worker. This works only because Dispose removes that worker's rows
    /// after each test, so a test finds no cards left by another.
    /// </summary>
    static readonly string[] Workers = { "Ramesh Pawar", "Suresh Kale", "Ganesh More", "Mahesh Gite", "Dinesh Bhor" };

    /// <summary>
    /// Runs before each fact and sets the firm session before any BAL call or form is used.
    /// </summary>
    public JobworkTests()
    {
        Program.SetFirmSession();
        // The item issued for job work, paid 2 a Kg.
        if (new BAL_master_item().selectitemdetail("getitemallsearch", new BO_master_item { Itemname = Item }).Rows.Count == 0)
        {
            // The insert happens only when the name lookup finds no row, so repeated runs never
            // add a second copy of the item.
            new BAL_master_item().manageitemdetail("insert_item", new BO_master_item { Itemname = Item, Itemtype = "General Item", Itemjobworkmajuri = 2 });
        }
    }

    /// <summary>
    /// Clears the tables in this order, with the card table last, after the rows recorded against
    /// those cards. Matching only on workername also removes rows left over from earlier runs for
    /// these names.
    /// </summary>
    public void Dispose()
    {
        DAL dal = new DAL();
        dal.conn.Open();
        foreach (string table in new[] { "jobwork_item_received", "jobwork_item_issue", "jobwork_payment", "jobwork_card_manage" })
        {
            foreach (string worker in Workers)
            {
                // The table name comes from the fixed list above. The worker name goes in as a
                // parameter.
                SqlCommand delete = new SqlCommand("delete from " + table + " where workername = @workername", dal.conn);
                delete.Parameters.AddWithValue("@workername", worker);
                delete.ExecuteNonQuery();
            }
        }
        dal.conn.Close();
    }

    /// <summary>
    /// Raises the grid's CellContentClick with the column index looked up by name, so the form's
    /// handler gets the same arguments as a user clicking that cell.
    /// </summary>
    private static void Click(FormDriver form, string grid, string column, int row)
    {
        DataGridView view = form.Control<DataGridView>(grid);
        form.Raise(grid, "CellContentClick", new DataGridViewCellEventArgs(view.Columns[column].Index, row));
    }

    /// <summary>
    /// Returns the index of the last grid row whose workername cell holds the worker. Calling
    /// Equals on the string keeps empty cells from throwing, but Last throws if the worker has no
    /// row.
    /// </summary>
    private static int CardRow(FormDriver form, string worker)
    {
        DataGridView cards = form.Control<DataGridView>("gvItem");
        return cards.Rows.Cast<DataGridViewRow>().Last(r => worker.Equals(r.Cells["workername"].Value)).Index;
    }

    /// <summary>
    /// The card date is set before Save, and the grid assertions read back that same date.
    /// </summary>
    private static void IssueCard(FormDriver form, string worker)
    {
        form.Control<DateTimePicker>("dtpdate").Value = new DateTime(2025, 2, 3);
        form.Control<TextBox>("txtworkername").Text = worker;
        form.Click("btnSave");
    }

    /// <summary>A new card for the worker with the quantity of the item issued on it.</summary>
    private static void IssueItem(FormDriver form, string worker, string quantity)
    {
        // Clicking Issue in the new card's row picks that card, and the item fields are then
        // filled for it. Without that click, btnsaveitemissued would have no card to issue
        // against.
        IssueCard(form, worker);
        Click(form, "gvItem", "Issue", CardRow(form, worker));
        form.Control<TextBox>("txtitemname").Text = Item;
        form.Control<TextBox>("txtquantity").Text = quantity;
        form.Control<DateTimePicker>("dtpitemissuedate").Value = new DateTime(2025, 2, 4);
        form.Click("btnsaveitemissued");
    }

    /// <summary>Total receive of the first issued record.</summary>
    private static void ReceiveAll(FormDriver form)
    {
        // Always works on row 0, which in these tests is the card's only issued item.
        Click(form, "gvissueditem", "totalreceive", 0);
        form.Control<DateTimePicker>("dtpreceiveddate").Value = new DateTime(2025, 2, 10);
        form.Click("btntotalreceive");
    }

    /// <summary>
    /// No message is expected on saving a card. A second form is then opened so that the
    /// worker-name autocomplete list is built again on load and can be checked for the new worker.
    /// </summary>
    [Fact]
    public void Card_issued_is_listed_open()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            IssueCard(form, Workers[0]);
            Assert.Empty(form.Messages);
            DataGridViewRow card = form.Control<DataGridView>("gvItem").Rows[CardRow(form, Workers[0])];
            Assert.Equal("open", card.Cells["cardstatus"].Value);
            Assert.Equal(new DateTime(2025, 2, 3), card.Cells["cardissuedate"].Value);
            Assert.Equal("", form.Control<TextBox>("txtworkername").Text);
        }
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            Assert.Contains(Workers[0], form.Control<TextBox>("txtworkernamesearch").AutoCompleteCustomSource.Cast<string>());
        }
    }

    [Fact]
    public void Item_issued_on_a_card_is_listed()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            IssueItem(form, Workers[1], "100");
            Assert.Equal(Workers[1], form.Control<Label>("lblworkername").Text);
            // Equal on the whole list shows that the issue produced exactly one message box.
            Assert.Equal(new[] { "Item Issued Successfully" }, form.Messages);
            DataGridView issued = form.Control<DataGridView>("gvissueditem");
            Assert.Equal(1, issued.Rows.Count);
            Assert.Equal(Item, issued["itemname", 0].Value);
            Assert.Equal(100m, Convert.ToDecimal(issued["quantity", 0].Value));
            Assert.Equal(new DateTime(2025, 2, 4), issued["itemissuedate", 0].Value);
        }
    }

    [Fact]
    public void Whole_quantity_and_then_processed_items_are_received()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            // Receiving processed goods is refused until the whole issued quantity has come back.
            // The item-name box is shown again once the total is received.
            IssueItem(form, Workers[2], "100");
            Click(form, "gvissueditem", "Receive", 0);
            Assert.Contains("Please Receive Total Quantity First", form.Messages);

            ReceiveAll(form);
            Assert.True(form.Control<TextBox>("txtitemname").Visible);
            Assert.Equal(100m, Convert.ToDecimal(form.Control<DataGridView>("gvissueditem")["receivedquantity", 0].Value));

            // Receive fills the quantity box with the received 100. The issued item's name typed
            // in upper case is still refused, which shows that the name comparison ignores case.
            Click(form, "gvissueditem", "Receive", 0);
            Assert.Equal(100m, Convert.ToDecimal(form.Control<TextBox>("txtquantity").Text));
            form.Control<TextBox>("txtitemname").Text = Item.ToUpper();
            form.Click("btnreceive");
            Assert.Contains("Issued Item name Must not be Received Item Name, Record is not Received", form.Messages);

            form.Control<TextBox>("txtitemname").Text = "Onion Flakes";
            form.Control<TextBox>("txtquantity").Text = "60";
            form.Click("btnreceive");
            Assert.Contains("Item Received Successfully", form.Messages);
            DataGridView received = form.Control<DataGridView>("gvreceiveditem");
            Assert.Equal(1, received.Rows.Count);
            Assert.Equal("Onion Flakes", received["itemname", 0].Value);
            Assert.Equal(60m, Convert.ToDecimal(received["quantity", 0].Value));
            Assert.Equal(Workers[2], received["workername", 0].Value);
        }
    }

    [Fact]
    public void Received_entry_is_edited_and_deleted()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            // Same setup as the receive test: 100 issued, all 100 received back, then 60 of a
            // processed item received.
            IssueItem(form, Workers[3], "100");
            ReceiveAll(form);
            Click(form, "gvissueditem", "Receive", 0);
            form.Control<TextBox>("txtitemname").Text = "Onion Flakes";
            form.Control<TextBox>("txtquantity").Text = "60";
            form.Click("btnreceive");

            // Edit loads the entry's receive date, which is the date ReceiveAll set, along with
            // its quantity. Update then changes that quantity from 60 to 55.
            Click(form, "gvreceiveditem", "Edit", 0);
            Assert.Equal(new DateTime(2025, 2, 10), form.Control<DateTimePicker>("dtpreceiveddate").Value);
            form.Control<TextBox>("txtquantity").Text = "55";
            form.Click("btnitemreceiveupdate");
            Assert.Contains("Item Updated Successfully", form.Messages);
            Assert.Equal(55m, Convert.ToDecimal(form.Control<DataGridView>("gvreceiveditem")["quantity", 0].Value));

            Click(form, "gvreceiveditem", "deletereceived", 0);
            Assert.Contains("Item Deleted Successfully", form.Messages);
            Assert.Equal(0, form.Control<DataGridView>("gvreceiveditem").Rows.Count);
        }
    }

    [Fact]
    public void Issued_item_is_closed_or_deleted()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            // A second issue of 40 goes on the same card. Closing row 0 leaves only the 40 row, so
            // the first issue of 100 is listed first and closed items drop out of the grid.
            IssueItem(form, Workers[4], "100");
            Click(form, "gvItem", "Issue", CardRow(form, Workers[4]));
            form.Control<TextBox>("txtitemname").Text = Item;
            form.Control<TextBox>("txtquantity").Text = "40";
            form.Click("btnsaveitemissued");
            Assert.Equal(2, form.Control<DataGridView>("gvissueditem").Rows.Count);

            Click(form, "gvissueditem", "Closeitem", 0);
            Assert.Contains("Item Closed Successfully", form.Messages);
            DataGridView issued = form.Control<DataGridView>("gvissueditem");
            Assert.Equal(1, issued.Rows.Count);
            Assert.Equal(40m, Convert.ToDecimal(issued["quantity", 0].Value));

            Click(form, "gvissueditem", "Deleteissueditem", 0);
            Assert.Contains("Item Deleted Successfully", form.Messages);
            Assert.Equal(0, form.Control<DataGridView>("gvissueditem").Rows.Count);
        }
    }

    /// <summary>
    /// Clicking the worker-name cell loads the amount to pay: 100 received × 2 = 200.
    /// </summary>
    [Fact]
    public void Worker_is_paid_for_the_quantity_received_and_the_card_closed()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            IssueItem(form, Workers[0], "100");
            ReceiveAll(form);
            Click(form, "gvItem", "workername", CardRow(form, Workers[0]));
            Assert.Equal(200m, Convert.ToDecimal(form.Control<Label>("lbljobworkamounttopay").Text));

            // Last() is used because earlier steps have already recorded messages.
            form.Control<TextBox>("txtjobworkpaymentamount").Text = "";
            form.Click("btnjobworkpayment");
            Assert.Equal("Required Payment Amount!", form.Messages.Last());

            // Paying 150 leaves 200 − 150 = 50. The driver answers Yes to every prompt, which
            // accepts the offer to close the card, so the card drops out of the card grid.
            form.Control<TextBox>("txtjobworkpaymentamount").Text = "150";
            form.Control<DateTimePicker>("dtpjobworkpaymentdate").Value = new DateTime(2025, 2, 12);
            form.Click("btnjobworkpayment");
            Assert.Contains("Payment Done Successfully", form.Messages);
            Assert.Equal(50m, Convert.ToDecimal(form.Control<Label>("lbljobworkamounttopay").Text));
            // answered Yes to closing the card
            Assert.DoesNotContain(form.Control<DataGridView>("gvItem").Rows.Cast<DataGridViewRow>(), r => Workers[0].Equals(r.Cells["workername"].Value));
        }
    }

    /// <summary>
    /// The export writes into the jobworkreport folder under the program's start path, so the
    /// folder is created first. CreateDirectory does nothing if the folder already exists.
    /// </summary>
    [Fact]
    public void Payments_are_listed_edited_exported_and_deleted()
    {
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "jobworkreport"));
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            IssueItem(form, Workers[1], "100");
            ReceiveAll(form);
            // Same payment as the test above: 150 paid against the 200 earned.
            Click(form, "gvItem", "workername", CardRow(form, Workers[1]));
            form.Control<TextBox>("txtjobworkpaymentamount").Text = "150";
            form.Control<DateTimePicker>("dtpjobworkpaymentdate").Value = new DateTime(2025, 2, 12);
            form.Click("btnjobworkpayment");

            // The payment grid fetched here is the same object the later asserts read, so edits
            // and deletes show up in it in place.
            form.Click("btnviewpnljobworkpayment");
            DataGridView payments = form.Control<DataGridView>("dgviewjobworkpaymentdetail");
            Assert.Equal(1, payments.Rows.Count);
            Assert.Equal(150m, Convert.ToDecimal(payments["paymentamount", 0].Value));

            Click(form, "dgviewjobworkpaymentdetail", "Editjobworkpayment", 0);
            Assert.Equal(new DateTime(2025, 2, 12), form.Control<DateTimePicker>("dtpjobworkpaymentdate").Value);
            form.Control<TextBox>("txtjobworkpaymentamount").Text = "120";
            // Changing the payment from 150 to 120 makes the amount to pay 200 − 120 = 80.
            form.Click("btnupdatejobworkpayment");
            Assert.Contains("Payment Updated Successfully", form.Messages);
            Assert.Equal(120m, Convert.ToDecimal(payments["paymentamount", 0].Value));
            Assert.Equal(80m, Convert.ToDecimal(form.Control<Label>("lbljobworkamounttopay").Text));

            // The file name is today's date as dd-MM-yyyy plus .xls. The file is read as
            // tab-separated text: column names on the first line, the payment row on the second.
            string file = Path.Combine(Application.StartupPath, "jobworkreport", DateTime.Now.ToString("dd-MM-yyyy") + ".xls");
            form.Click("btnpaymentexcellreport");
            Assert.Equal("Exported Successfully", form.Messages.Last());
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("paymentamount", lines[0].Split('\t'));
            Assert.Contains("120.00", lines[1].Split('\t'));

            // Deleting the only payment brings the amount to pay back to the full 200.
            Click(form, "dgviewjobworkpaymentdetail", "Deletejobworkpayment", 0);
            Assert.Equal(0, payments.Rows.Count);
            Assert.Equal(200m, Convert.ToDecimal(form.Control<Label>("lbljobworkamounttopay").Text));
        }
    }

    [Fact]
    public void Cards_are_searched_open_or_closed_and_deleted()
    {
        using (var form = new FormDriver(new Jobwork_IssueCard()))
        {
            // Two cards for one worker. Close acts on the last of them, and the driver answers Yes
            // to the confirmation.
            IssueCard(form, Workers[2]);
            IssueCard(form, Workers[2]);
            Click(form, "gvItem", "Close", CardRow(form, Workers[2]));
            Assert.Contains("You want to Close this Card?", form.Messages);

            // A search without the closed box lists only the open card. With the box checked both
            // are listed, open first and then closed.
            form.Control<TextBox>("txtworkernamesearch").Text = Workers[2];
            form.Click("btnsearchissuedcards");
            DataGridView cards = form.Control<DataGridView>("gvItem");
            Assert.Equal(new object[] { "open" }, cards.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cardstatus"].Value).ToArray());

            form.Control<CheckBox>("chksearchclosed").Checked = true;
            form.Click("btnsearchissuedcards");
            Assert.Equal(new object[] { "open", "closed" }, cards.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cardstatus"].Value).ToArray());

            // Raising Load reloads the default card list, which does not show closed cards.
            // Deleting the open card then leaves the worker with no listed row.
            form.Raise("this", "Load", EventArgs.Empty);
            Click(form, "gvItem", "Delete", CardRow(form, Workers[2]));
            Assert.DoesNotContain(form.Control<DataGridView>("gvItem").Rows.Cast<DataGridViewRow>(), r => Workers[2].Equals(r.Cells["workername"].Value));
        }
    }
}
