/*
 * Saves a custom invoice's grand total and container lines, and builds an Export Sales voucher as
 * XML that is sent for import into the accounting company. The grand-total submit first saves the
 * totals with update_grandtotal_exrate_in_master_custominvoice and reloads them with
 * get_grandtotal_exrate_in_master_custominvoice. It then calls pushtotally_custominvoicesell,
 * which reads the reloaded rupee total label, posts the voucher and stores the voucher id it gets
 * back. All methods share the form-level obocustuminvoice object, so a property set by one step,
 * such as Custominvoiceno, is what later obalcustominvoice calls use. Grid clicks load a container
 * line into the edit boxes, and the update button saves it back by the id kept in a label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Xml;

namespace ExportERP
{
    public partial class Custom_Invoice : Form
    {
     
        #region Tally Entry Push(Custom Invoice)

        /// <summary>
        /// Builds the voucher in pieces: the envelope and voucher header, the reference, the party
        /// ledger, fixed flags with the party ledger entry, the party amount, the sales ledger
        /// entry with one inventory allocation per item row, and the footer. Both ledger amounts
        /// come from lbltotalamount_inrs_bycustominvoiceno, so that label must already hold the
        /// saved total. Sending, and saving the returned voucher id, happen only when
        /// Common.Ispushtotally is true.
        /// </summary>
        private void  pushtotally_custominvoicesell()
        {
            string dt = "";

            // The date is formatted as dd/MM/yyyy and sliced by position: characters 0–1 are the
            // day, 3–4 the month and 6–9 the year. These are then joined year, month, day into an
            // eight-digit YYYYMMDD value, which is used for DATE, EFFECTIVEDATE, MFDON and the
            // reference date.
            string s = dtpInvDate.Value.ToString("dd/MM/yyyy").Substring(0, 2);
            string rt = dtpInvDate.Value.ToString("dd/MM/yyyy").Substring(3, 2);
            string u = dtpInvDate.Value.ToString("dd/MM/yyyy").Substring(6, 4);
            dt = u + rt + s;
            // The label text goes into both AMOUNT elements exactly as shown, with no number
            // formatting or escaping.
            string amt2 = lbltotalamount_inrs_bycustominvoiceno.Text;
            // narration stays empty, so the NARRATION element holds only a pair of quote
            // characters.
            string narration = "";
            string Header = "", Footer = "";
            // The company name and invoice number pass through SecurityElement.Escape, so &, <, >,
            // quotes and apostrophes become XML entities. Amounts, dates and quantities are
            // inserted unescaped.
            string putvalue = "<ENVELOPE> <HEADER>  <TALLYREQUEST>Import Data</TALLYREQUEST> </HEADER> <BODY>  <IMPORTDATA>   <REQUESTDESC>    <REPORTNAME>Vouchers</REPORTNAME>    <STATICVARIABLES>     <SVCURRENTCOMPANY>" + System.Security.SecurityElement.Escape(Common.Userfirmname1.ToString()) + "</SVCURRENTCOMPANY>    </STATICVARIABLES>   </REQUESTDESC>   <REQUESTDATA>    <TALLYMESSAGE xmlns:UDF=\"TallyUDF\">     <VOUCHER  VCHTYPE=\"Export Sales\" ACTION=\"Create\">" + "     <DATE>" + (dt) + "</DATE>" + "   <NARRATION>\"" + (narration) + "\"</NARRATION>" + "     <VOUCHERTYPENAME>Export Sales</VOUCHERTYPENAME>" + "     <VOUCHERNUMBER>" + System.Security.SecurityElement.Escape(txtcustomInvNo.Text.ToString())+ "</VOUCHERNUMBER>";
            Header = "<REFERENCE>" + System.Security.SecurityElement.Escape(txtcustomInvNo.Text.ToString())+ "</REFERENCE>";            
            string narration1 = "<PARTYLEDGERNAME>" + System.Security.SecurityElement.Escape(lblotherfirmname .Text.ToString()) + "</PARTYLEDGERNAME>";
            // Opens the party ledger entry with ISPARTYLEDGER Yes and ISDEEMEDPOSITIVE No. Its
            // AMOUNT and closing tag are supplied by ff.
            string transpo = "  <CSTFORMISSUETYPE/>      <CSTFORMRECVTYPE/>      <FBTPAYMENTTYPE>Default</FBTPAYMENTTYPE>            <VCHGSTCLASS/>      <DIFFACTUALQTY>No</DIFFACTUALQTY>      <AUDITED>No</AUDITED>      <FORJOBCOSTING>No</FORJOBCOSTING>      <ISOPTIONAL>No</ISOPTIONAL>      <EFFECTIVEDATE>" + (dt) + "</EFFECTIVEDATE> <USEFORINTEREST>No</USEFORINTEREST>      <USEFORGAINLOSS>No</USEFORGAINLOSS>      <USEFORGODOWNTRANSFER>No</USEFORGODOWNTRANSFER>      <USEFORCOMPOUND>No</USEFORCOMPOUND>            <EXCISEOPENING>No</EXCISEOPENING>      <USEFORFINALPRODUCTION>No</USEFORFINALPRODUCTION>      <ISCANCELLED>No</ISCANCELLED>      <HASCASHFLOW>No</HASCASHFLOW>      <ISPOSTDATED>No</ISPOSTDATED>      <USETRACKINGNUMBER>No</USETRACKINGNUMBER>      <ISINVOICE>No</ISINVOICE>      <MFGJOURNAL>No</MFGJOURNAL>      <HASDISCOUNTS>No</HASDISCOUNTS>      <ASPAYSLIP>No</ASPAYSLIP>      <ISCOSTCENTRE>No</ISCOSTCENTRE>      <ISDELETED>No</ISDELETED>      <ASORIGINAL>No</ASORIGINAL>      <ALLLEDGERENTRIES.LIST>     <LEDGERNAME>" + System.Security.SecurityElement.Escape(lblotherfirmname.Text.ToString()) + "</LEDGERNAME>       <GSTCLASS/>       <ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>       <LEDGERFROMITEM>No</LEDGERFROMITEM>       <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>       <ISPARTYLEDGER>Yes</ISPARTYLEDGER>";
            // The minus sign is added as text, so an amt2 of "1500.00" becomes "-1500.00". The
            // party side is therefore the exact negative of the sales side, and the voucher
            // balances.
            string ff = "<AMOUNT>-" + amt2 + "</AMOUNT> </ALLLEDGERENTRIES.LIST>";
            // The Export Sales ledger entry is left open so that the loop can append inventory
            // allocations inside it. Footer closes it.
            string transpo1 = " <ALLLEDGERENTRIES.LIST>       <LEDGERNAME>Export Sales</LEDGERNAME>       <GSTCLASS/>       <ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>       <LEDGERFROMITEM>No</LEDGERFROMITEM>       <REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>       <ISPARTYLEDGER>No</ISPARTYLEDGER><AMOUNT>" + amt2 + "</AMOUNT>";

            DataTable orstok = new DataTable();
            // Fetches the item rows using whatever Custominvoiceno obocustuminvoice holds at this
            // point. In the submit path this was set by
            // get_grandtotal_exrate_in_master_custominvoice.
            orstok = obalcustominvoice.getcontainernumberbycustominvoice1("get_item_detail_for_pushtotally", obocustuminvoice);
            for (int i = 0; i < orstok.Rows.Count; i++)
            { 
            // Each item row adds one inventory allocation holding a single batch allocation with
            // fixed godown and batch names. The row quantity is written with the unit text " K.g"
            // for both actual and billed quantity, and the row amount is repeated at both levels.
            // An empty table adds no allocations.
            transpo1 +=  " <INVENTORYALLOCATIONS.LIST>        <STOCKITEMNAME> " + System.Security.SecurityElement.Escape(orstok.Rows[i]["itemname"].ToString()) + "</STOCKITEMNAME>        <ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>        <ISAUTONEGATE>No</ISAUTONEGATE>  <AMOUNT>" + orstok.Rows[i]["totalamountoneitem"].ToString() + "</AMOUNT>  <ACTUALQTY>  " + orstok.Rows[i]["quantity"].ToString() + " K.g</ACTUALQTY>  <BILLEDQTY>  " + orstok.Rows[i]["quantity"].ToString() + " K.g</BILLEDQTY><BATCHALLOCATIONS.LIST>         <MFDON>" + dt + "</MFDON>         <GODOWNNAME>Main Location</GODOWNNAME>         <BATCHNAME>Primary Batch</BATCHNAME>         <DESTINATIONGODOWNNAME>Main Location</DESTINATIONGODOWNNAME>         <INDENTNO/>        <ORDERNO/>         <TRACKINGNUMBER/><AMOUNT>" + orstok.Rows[i]["totalamountoneitem"].ToString() + "</AMOUNT><ACTUALQTY>  " + orstok.Rows[i]["quantity"].ToString() + " K.g</ACTUALQTY><BILLEDQTY>  " + orstok.Rows[i]["quantity"].ToString() + " K.g</BILLEDQTY></BATCHALLOCATIONS.LIST>       </INVENTORYALLOCATIONS.LIST> ";
            }
            // Closes the sales ledger entry, adds the reference date in the UDF namespace declared
            // on TALLYMESSAGE, and closes every remaining element of the envelope.
            Footer = "</ALLLEDGERENTRIES.LIST> <UDF:REFERENCEDATE.LIST DESC=\"`ReferenceDate`\" ISLIST=\"YES\" TYPE=\"Date\">       <UDF:REFERENCEDATE DESC=\"`ReferenceDate`\">" + dt + "</UDF:REFERENCEDATE>      </UDF:REFERENCEDATE.LIST>     </VOUCHER>    </TALLYMESSAGE>   </REQUESTDATA>  </IMPORTDATA> </BODY></ENVELOPE>";
            // The order matters: the party entry (transpo then ff) must be closed before the sales
            // entry (transpo1) opens, and Footer closes the last open element.
            putvalue = putvalue + Header + narration1 + transpo + ff + transpo1 + Footer;
            pushtotally t = new pushtotally();
            XmlDocument doc = new XmlDocument();
            // When the flag is false, the XML is built but nothing is sent and no voucher id is
            // stored.
            if (Common.Ispushtotally == true)
            {
                string txt = "";
                DataTable dtmaininvoice = new DataTable();
                // Reads the voucher id stored for the invoice. Rows[0] needs at least one row; an
                // empty result throws, and the submit handler's inner catch shows the message.
                dtmaininvoice = obalcustominvoice.getcontainernumberbycustominvoice1("checkif_ci_added_Tally", obocustuminvoice);
                // Both branches send the same putvalue. The else branch first converts the stored
                // value to an integer, so a value that is not numeric throws before anything is
                // sent.
                if (dtmaininvoice.Rows[0]["ci_tallyvoucherid"] == null)
                {
                    txt = t.pushtotallyf(putvalue);
                }
                else
                {
                    int ss = Convert.ToInt32(dtmaininvoice.Rows[0]["ci_tallyvoucherid"].ToString());
                    txt = t.pushtotallyf(putvalue);
                }
                // The reply must be XML with a /RESPONSE/LASTVCHID node. Otherwise LoadXml throws,
                // or SelectSingleNode returns null and the next line throws, and no id is saved.
                doc.LoadXml(txt);
                // The returned id is put on obocustuminvoice and saved by the update command for
                // the invoice number the object currently holds.
                obocustuminvoice.ci_tallyvoucherid = Convert.ToInt32(doc.SelectSingleNode("/RESPONSE/LASTVCHID").InnerText.ToString());
                obalcustominvoice.managecontainernumberbycustominvoice1("update_ci_tallyvoucherid_by_custominviceno", obocustuminvoice);
            }        
        }

        #endregion

        /// <summary>
        /// Saves the grand total and exchange rate, reloads them, then attempts the voucher post.
        /// Button2 is the default, so pressing Enter at the question picks No and nothing happens.
        /// </summary>
        private void btnsubmitgrandtotal_Click(object sender, EventArgs e)
        {
            try
            {
                if (DialogResult.Yes == MessageBox.Show("You want to Manage Advance payment?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // Only an empty exchange rate is rejected here. Text that is not numeric fails
                    // inside the update method, which shows its own message and returns normally,
                    // so the reload and post still run.
                    if (txtechangerateforcustominvoice.Text == "")
                    {
                        MessageBox.Show("Please Enter Exchange Rate", "Message");
                    }
                    else
                    { 
                        
                        // The update must run before the reload, so that the rupee total label
                        // holds the stored value the voucher reads. The reload also sets
                        // obocustuminvoice.Custominvoiceno, which the voucher's item query uses.
                        update_grandtotal_exrate_in_master_custominvoice(lblcustominvoicenoforadditemdetail.Text);
                        get_grandtotal_exrate_in_master_custominvoice(lblcustominvoicenoforadditemdetail.Text);
                        // A failure while posting is shown here. The grand total is already saved,
                        // so the success message and form reload still follow.
                        try
                        {
                            pushtotally_custominvoicesell();
                        }
                        catch (Exception Ex)
                        { 
                            MessageBox.Show(Ex.Message, "Message");
                        }
                        MessageBox.Show("Submited Successfully");
                        // Re-runs the form's load handler with null arguments to refresh the whole
                        // form after submitting.
                        Export_ContainerDetail_Load(null, null);
                    }
                }
            }
            catch(Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Message");
            }
        }

        /// <summary>
        /// Sets the shared Custominvoiceno, then uses one query only to test whether totals exist
        /// and a second query to read them. When the first returns rows, the second is assumed to
        /// return at least one row. Errors are shown and not rethrown, so the caller carries on.
        /// </summary>
        private void get_grandtotal_exrate_in_master_custominvoice(string custominvoiceno)
        { 
        
         try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable dtbl_containarnumberbycustominvoice = new DataTable();
                dtbl_containarnumberbycustominvoice = obalcustominvoice.getcontainernumberbycustominvoice("select_totalamount_bycustominvoiceno_inunit", obocustuminvoice);
                if (dtbl_containarnumberbycustominvoice.Rows.Count > 0)
                {
                    DataTable dtbl_containarnumberbycustominvoice1 = new DataTable();
                    dtbl_containarnumberbycustominvoice1 = obalcustominvoice.getcontainernumberbycustominvoice("select_containerdetailbycustominvoiceno", obocustuminvoice);
                    // Fills the grand total in unit, the exchange rate and the rupee total. The
                    // rupee total label is the value the voucher builder later reads.
                    txtgrandtotalamount_tobeconsidered_bycustominvoiceno.Text = dtbl_containarnumberbycustominvoice1.Rows[0]["grandtotalamount_inunit"].ToString();
                    txtechangerateforcustominvoice.Text = dtbl_containarnumberbycustominvoice1.Rows[0]["exchangerate"].ToString();
                    lbltotalamount_inrs_bycustominvoiceno.Text = dtbl_containarnumberbycustominvoice1.Rows[0]["totalamount_inrs"].ToString();

                }

                else
                {
                    // With no totals stored, the weight boxes are blanked as well as the amount
                    // boxes.
                    lbltotalnetweightofpercustominvoiceno.Text = "";
                    lbltotalgrossweightbycustominvoiceno.Text = "";
                    txtfinalgrossweight.Text = "";
                    lbltotalamoun_inunit_by_custominvoiceno.Text = "";
                    txtgrandtotalamount_tobeconsidered_bycustominvoiceno.Text = "";
                    txtechangerateforcustominvoice.Text = "";
                    lbltotalamount_inrs_bycustominvoiceno.Text = "";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Parses the four boxes with Convert.ToDecimal. Any empty or non-numeric box throws, the
        /// message is shown, and nothing is saved.
        /// </summary>
        private void update_grandtotal_exrate_in_master_custominvoice(string custominvoiceno)
        {
            try
            {
                obocustuminvoice.Grandtotalamount_inunit = Convert.ToDecimal(txtgrandtotalamount_tobeconsidered_bycustominvoiceno.Text);
                obocustuminvoice.Exchangerate = Convert.ToDecimal(txtechangerateforcustominvoice.Text);
                obocustuminvoice.Totalamount_inrs = Convert.ToDecimal(lbltotalamount_inrs_bycustominvoiceno.Text);
                obocustuminvoice.Cm_finalgrossweight = Convert.ToDecimal(txtfinalgrossweight.Text);
                RS_N2W1 N_obj = new RS_N2W1();
                string amt = "";
                // Makes sure the amount text has a decimal part before conversion to words. A
                // decimal parsed from "1500" prints as "1500" and becomes "1500.00"; one parsed
                // from "1500.5" keeps its own fraction.
                if (obocustuminvoice.Grandtotalamount_inunit.ToString().Contains("."))
                {
                    amt =  obocustuminvoice.Grandtotalamount_inunit.ToString();
                }
                else
                {
                    amt =  obocustuminvoice.Grandtotalamount_inunit.ToString() + ".00";
                }
                // The changeCurrencyToWords result for the amount and the unit text in
                // lblrateunitinperformaitem2 is uppercased and saved with the totals.
                obocustuminvoice.Grandtotal_of_custominvoice_inunit_inwords = N_obj.changeCurrencyToWords( amt, lblrateunitinperformaitem2.Text).ToUpper();
                obalcustominvoice.managecontainernumberbycustominvoice("update_grandtotal_exrate_in_master", obocustuminvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Dispatches by clicked column. The description column loads that line for editing, and
        /// the delete column deletes it after confirmation. Header clicks (RowIndex -1) and other
        /// columns do nothing.
        /// </summary>
        private void gvperformainvoiceitemdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == gvperformainvoiceitemdetail.Columns["cm_desc_of_goods"].Index && e.RowIndex >= 0)
            {   
                try
         {

                    // Switches the form to line-edit mode and hides the add-material and update
                    // buttons while showing the change-packing button.
                    gotocontainerupdate = true;
                    addorupdatecontaineritem = "UPDATE";
                    txtdescriptionofgoodsfromperformatocustom.Enabled = true;
                    addpackingmaterialnametocustomwithmaterial.Visible = false;
                    btnupdatecontaineritem.Visible = false;
                    btnchangenoandkindofpakingforcustom.Visible = true;
                    DataTable dtbl_getitemsincontainer = new DataTable();
                    // The line id comes from a grid column and is copied to
                    // lblCustomcontaineritemid, because btnupdatecontaineritem_Click reads the id
                    // back from that label.
                    obocustuminvoice.Customcontaineritemid = Convert.ToInt32(gvperformainvoiceitemdetail["customcontaineritemid", e.RowIndex].Value.ToString());
                    lblCustomcontaineritemid.Text = obocustuminvoice.Customcontaineritemid.ToString();
                    obocustuminvoice.Cm_desc_of_goods = gvperformainvoiceitemdetail["cm_desc_of_goods", e.RowIndex].Value.ToString();
                    dtbl_getitemsincontainer = obalcustominvoice.getcontainernumberbycustominvoice("select_containar_item_by_containeritemid", obocustuminvoice);
                    #region disable description of goods 
                    DataTable dt = new DataTable();
                    obocustuminvoice.Custominvoiceno = txtcustomInvNo.Text;
                    // Counts the lines sharing this description on the invoice typed in
                    // txtcustomInvNo. When more than one line shares it, the description box is
                    // disabled; a single line leaves it editable.
                    dt = obalcustominvoice.getcontainernumberbycustominvoice1("select_containar_item_by_descofgoods", obocustuminvoice);
                    if (dt.Rows.Count > 1)
                    {
                        txtdescriptionofgoodsfromperformatocustom.Enabled = false;
                    }
                    else
                    {
                        txtdescriptionofgoodsfromperformatocustom.Enabled = true;
                    }
                    #endregion
                    // Every field is read from Rows[0]. If the line is not found, the first read
                    // throws, the message is shown, and the edit-mode flags set above stay in
                    // place.
                    lblcontainernumberforadditem.Text = dtbl_getitemsincontainer.Rows[0]["containerno"].ToString();
                    txtitemnameforperformatocustom.Text = dtbl_getitemsincontainer.Rows[0]["cm_itemname"].ToString();
                    txtnumberofpackingmaterialwithmaterial.Text = dtbl_getitemsincontainer.Rows[0]["cm_no_of_packingmaterial"].ToString();
                    txtpakingmaterialnametoperformamainmaterialname.Text = dtbl_getitemsincontainer.Rows[0]["cm_packingmaterial_name"].ToString();
                    txtsubmaterialnumberforcustom.Text = dtbl_getitemsincontainer.Rows[0]["cm_no_of_subpakingmaterial"].ToString();
                    txtsubpakingmaterialnameprimaryforcustominvoice.Text = dtbl_getitemsincontainer.Rows[0]["cm_subpacking_materialname"].ToString();
                    // A line stored with no sub-packing (count 0, name "0") loads as empty boxes.
                    if (txtsubmaterialnumberforcustom.Text == "0")
                    {
                        txtsubmaterialnumberforcustom.Text = "";
                        txtsubpakingmaterialnameprimaryforcustominvoice.Text = "";
                    }
                    txtinsideitemweight.Text = dtbl_getitemsincontainer.Rows[0]["cm_itemweight_per_packingmaterial"].ToString();
                    txtweightofpackingmaterialwithitemwithmaterial.Text = dtbl_getitemsincontainer.Rows[0]["cm_weight_of_packingmaterial_only"].ToString();
                    // Convert.ToBoolean on the text accepts only "True" or "False", in any case;
                    // any other stored text throws.
                    chkifmaterialstockaffected.Checked = Convert.ToBoolean(dtbl_getitemsincontainer.Rows[0]["ismaterialstockaffected"].ToString());
                    // The stored total item weight fills the goods quantity box, which the update
                    // button does not read back; the total is recomputed there.
                    txtgoodsquantityfromperformatocustom.Text= dtbl_getitemsincontainer.Rows[0]["cm_total_item_weight"].ToString();
                    txtrateinmeasuredunitfromperformatocustom.Text = dtbl_getitemsincontainer.Rows[0]["cm_item_rate_perunit"].ToString();
                    txtdescriptionofgoodsfromperformatocustom.Text = dtbl_getitemsincontainer.Rows[0]["cm_desc_of_goods"].ToString();
                    txtmarksandnumberfromperformatocustom.Text = dtbl_getitemsincontainer.Rows[0]["cm_marks_and_numbers"].ToString();
                    txtnoandkindofpackinginperforma.Text = dtbl_getitemsincontainer.Rows[0]["cm_no_and_kind_of_paking"].ToString();
                    lblweightunitinperformaitem1.Text = dtbl_getitemsincontainer.Rows[0]["cm_item_measured_in_unitname"].ToString();
                    lblrateunitinperformaitem.Text = dtbl_getitemsincontainer.Rows[0]["cm_item_rate_measuredin"].ToString();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
            else if (e.ColumnIndex == gvperformainvoiceitemdetail.Columns["Deletecontaineritemdetail"].Index && e.RowIndex >= 0)
            {
                // Delete asks first, with No as the default button.
                if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try

                    {
                        // After deleting, the container detail is rebound with the container
                        // number, invoice number and container id last stored on obocustuminvoice,
                        // and the three totals with custominvoiceno_global.
                        obocustuminvoice.Customcontaineritemid = Convert.ToInt32(gvperformainvoiceitemdetail["customcontaineritemid", e.RowIndex].Value.ToString());
                        obalcustominvoice.managecontainernumberbycustominvoice("delete_containar_item_by_containeritemid", obocustuminvoice);
                        get_custom_countainer_detail_by_containerno_and_custominvoiceno(obocustuminvoice.Containerno, obocustuminvoice.Custominvoiceno, obocustuminvoice.Containerid);
                        bindtotalnetweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno_global);
                        bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(custominvoiceno_global);
                        bindtotalamountsofcustominvoice_bycustominvoiceno_inunit(custominvoiceno_global);
                        addpackingmaterialnametocustomwithmaterial.Visible = false;
                        btnupdatecontaineritem.Visible = false;
                        clear_control_container_item_detail();
                        
                        MessageBox.Show("Record Deleted Successfully");

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Message");
                    }


                }

            }
        }
        
        /// <summary>
        /// Rebuilds the line from the edit boxes, recomputes its weights, and updates it by the id
        /// in lblCustomcontaineritemid. Any exception, including a bad number, shows the generic
        /// required-detail message instead of the exception text.
        /// </summary>
        private void btnupdatecontaineritem_Click(object sender, EventArgs e)
        {
            try
            {
                if (validation_for_custom_invoice_item() == true)
                {
                    decimal total_material_weight = 0;
                    obocustuminvoice.Cm_is_itempaking = true;
                    obocustuminvoice.Cm_itemname = txtitemnameforperformatocustom.Text;
                    obocustuminvoice.Cm_no_of_packingmaterial = Convert.ToInt32(txtnumberofpackingmaterialwithmaterial.Text);
                    obocustuminvoice.Cm_packingmaterial_name = txtpakingmaterialnametoperformamainmaterialname.Text;

                    // Sub-packing count and name are taken together: both filled or both empty.
                    // Both empty stores 0 and the name "0". If only one is filled, the user is
                    // asked to enter both and nothing is saved.
                    if (txtsubmaterialnumberforcustom.Text != "" && txtsubpakingmaterialnameprimaryforcustominvoice.Text != "")
                    {
                        obocustuminvoice.Cm_no_of_subpackingmaterial = Convert.ToInt32(txtsubmaterialnumberforcustom.Text);
                        obocustuminvoice.Cm_subpacking_materialname = txtsubpakingmaterialnameprimaryforcustominvoice.Text;
                    }
                    else if (txtsubmaterialnumberforcustom.Text == "" && txtsubpakingmaterialnameprimaryforcustominvoice.Text == "")
                    {
                        obocustuminvoice.Cm_no_of_subpackingmaterial = 0;
                        obocustuminvoice.Cm_subpacking_materialname = "0";
                    }
                    else
                    {
                        MessageBox.Show("Please Enter both No. of Sub Paking material and Sub Paking Material Name", "Invalid");
                        return;
                    }
                    obocustuminvoice.Cm_itemweight_per_packingmaterial = Convert.ToDecimal(txtinsideitemweight.Text);
                    obocustuminvoice.Cm_weight_of_packingmaterial_only = Convert.ToDecimal(txtweightofpackingmaterialwithitemwithmaterial.Text);
                    // With sub-packing, total item weight = packs × sub-packs × weight per
                    // packing; for example 10 × 4 × 2.5 = 100. Without it, total = packs × weight,
                    // so 10 × 25 = 250.
                    if (obocustuminvoice.Cm_no_of_subpackingmaterial != 0)
                    {
                        obocustuminvoice.Cm_total_item_weight = (obocustuminvoice.Cm_no_of_packingmaterial * obocustuminvoice.Cm_no_of_subpackingmaterial) * obocustuminvoice.Cm_itemweight_per_packingmaterial;
                    }
                    else if (obocustuminvoice.Cm_no_of_subpackingmaterial == 0)
                    {
                        obocustuminvoice.Cm_total_item_weight = (obocustuminvoice.Cm_no_of_packingmaterial * obocustuminvoice.Cm_itemweight_per_packingmaterial);
                    }
                    //code added to calculate gross weight when measuring unit changed in MT
                    obocustuminvoice.Cm_item_measured_in_unitname = lblweightunitinperformaitem1.Text;
                    // Only the exact text "MT" divides the total by 1000, so 250 becomes 0.25. Any
                    // other unit keeps the value as computed.
                    if (obocustuminvoice.Cm_item_measured_in_unitname == "MT")
                    {
                        obocustuminvoice.Cm_total_item_weight = obocustuminvoice.Cm_total_item_weight / 1000;
                    }
                    //end of code added to calculate gross weight when measuring unit changed in MT
                    obocustuminvoice.Cm_total_material_weight = (obocustuminvoice.Cm_no_of_packingmaterial * obocustuminvoice.Cm_weight_of_packingmaterial_only);
                    obocustuminvoice.Cm_material_measured_in_unitname = "Kg";
                    obocustuminvoice.Cm_item_rate_perunit = Convert.ToDecimal(txtrateinmeasuredunitfromperformatocustom.Text);
                    decimal total_item_wt = obocustuminvoice.Cm_item_rate_perunit * obocustuminvoice.Cm_total_item_weight;
                    obocustuminvoice.Cm_desc_of_goods = txtdescriptionofgoodsfromperformatocustom.Text;
                    obocustuminvoice.Cm_marks_and_numbers = txtmarksandnumberfromperformatocustom.Text;
                    obocustuminvoice.Cm_no_and_kind_of_paking = txtnoandkindofpackinginperforma.Text;
                    obocustuminvoice.Loginfirmid = Common.Userfirmid1;
                    // The financial year is the third '/'-separated part of the invoice number, so
                    // "A/B/C" gives "C". A number with fewer than three parts throws.
                    string[] arrfinalyear = lblcustominvoicenoforadditemdetail.Text.Trim().Split('/');
                    obocustuminvoice.Fyear = arrfinalyear[2].ToString();
                    obocustuminvoice.Performainvoiceno = lblperformainvoicedetail.Text;
                    obocustuminvoice.Custominvoiceno = lblcustominvoicenoforadditemdetail.Text;
                    obocustuminvoice.Containerno = lblcontainernumberforadditem.Text;
                    obocustuminvoice.Cm_item_rate_measuredin = lblrateunitinperformaitem.Text;
                    obocustuminvoice.Ismaterialstockaffected = chkifmaterialstockaffected.Checked;
                    // The id must have been set by a grid click; if the label is empty, the
                    // conversion throws and nothing is saved.
                    obocustuminvoice.Customcontaineritemid = Convert.ToInt32(lblCustomcontaineritemid.Text.ToString());
                    obalcustominvoice.managecontainernumberbycustominvoice("update_item_to_container_by_customcontaineritemid", obocustuminvoice);
                    // Containerid is whatever obocustuminvoice last held; this method does not set
                    // it.
                    get_custom_countainer_detail_by_containerno_and_custominvoiceno(obocustuminvoice.Containerno, obocustuminvoice.Custominvoiceno, obocustuminvoice.Containerid);
                    bindtotalnetweightsofcustominvoice_bycustominvoiceno_inKg(obocustuminvoice.Custominvoiceno);
                    bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(obocustuminvoice.Custominvoiceno);
                    bindtotalamountsofcustominvoice_bycustominvoiceno_inunit(obocustuminvoice.Custominvoiceno);

                    // Clears both the item and container boxes, leaves edit mode, and shows the
                    // add and update container buttons again.
                    clear_control_container_item_detail();
                    btnupdatecontaineritem.Visible = false;
                    gotocontainerupdate = false;
                    btnaddcontainernumber.Visible = true;
                    btnupdatecontainernumber.Visible = true;
                    clear_control_container_detail();
                    MessageBox.Show("Submitted Successfully", "Message");

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Please Enter Requeired Detail", "Message");
            }
        }

        /// <summary>
        /// Loads factory names into the autocomplete list in query order. When the query returns
        /// none, the existing autocomplete list is cleared.
        /// </summary>
        private void Bind_factory_name_for_custominvoice()
        { 
            try
            {
                DataTable dtbl_containarnumberbycustominvoice = new DataTable();
                dtbl_containarnumberbycustominvoice = obalcustominvoice.getcontainernumberbycustominvoice("select_factory_detail_from_master", obocustuminvoice);

                if (dtbl_containarnumberbycustominvoice.Rows.Count > 0)
                {
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();

                    for (int i = 0; i < dtbl_containarnumberbycustominvoice.Rows.Count; i++)
                    {
                        source.Insert(i, dtbl_containarnumberbycustominvoice.Rows[i]["mf_factoryname"].ToString());
                    }

                    txtfactoryname.AutoCompleteCustomSource = source;
                }

                else
                {
                    txtfactoryname.AutoCompleteCustomSource.Clear();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// "Factory" shows the factory box and reloads its autocomplete list on every selection.
        /// "Port" hides it. Any other text leaves visibility unchanged.
        /// </summary>
        private void cbstuffingforcustombycustominvoiceno_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbstuffingforcustombycustominvoiceno.Text == "Factory")
                {
                    lblfactoryname.Visible = true;
                    txtfactoryname.Visible = true;
                    Bind_factory_name_for_custominvoice();

                }
                else if (cbstuffingforcustombycustominvoiceno.Text == "Port")
                {
                    lblfactoryname.Visible = false;
                    txtfactoryname.Visible = false;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// When Common.chekifmorethantencommon returns true, nothing is saved and the demo-limit
        /// message is shown. Otherwise the invoice number is the trimmed prefix box plus the
        /// untrimmed suffix box, also kept in custominvoiceno_global.
        /// </summary>
        private void btnsave_Click_1(object sender, EventArgs e)
        {
            if (Common.chekifmorethantencommon("numberofcontainerforcustominvoice") == false)
            {
                try
                {
                    custominvoiceno_global = txtcustomInvNo.Text.Trim() + txtcustomInvNo1.Text.ToString();
                    obocustuminvoice.Loginfirmid = Common.Userfirmid1;
                    obocustuminvoice.Performainvoiceno = ddperformalInvNo.Text.Trim();
                    obocustuminvoice.Custominvoiceno = txtcustomInvNo.Text.Trim() + txtcustomInvNo1.Text.ToString();
                    obocustuminvoice.Numberofcontainer = Convert.ToInt32(txtnumberofcontainerforcustom.Text.Trim());
                    obocustuminvoice.Custominvoicedate = Convert.ToDateTime(dtpInvDate.Text);
                    // The financial year comes from the third '/' part of the prefix box alone,
                    // not from the combined number.
                    string[] arrfinalyear = txtcustomInvNo.Text.Trim().Split('/');
                    obocustuminvoice.Fyear = arrfinalyear[2].ToString();


                    // A number that already exists is not inserted. The save and update buttons
                    // are hidden in either case, unless an exception stops the method first.
                    if (ifcustominvoiceexist(obocustuminvoice.Custominvoiceno) == false)
                    {
                        obalcustominvoice.managecontainernumberbycustominvoice("insert_containernumberbycustominvoice", obocustuminvoice);
                        getnomberofcontainerdetaillistbyperformainvoiceno(ddperformalInvNo.Text);
                        MessageBox.Show("Submitted Successfully", "Message");
                    }
                    else
                    {
                        MessageBox.Show("This Custom invoice already exist");
                    }

                    btnupdate.Visible = false;
                    btnsave.Visible = false;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
            }
            else
            {
                MessageBox.Show("Demo version can manage only ten records- Not Inserted", "Message");
            }
        }

        /// <summary>
        /// Uses txtcustomInvNo alone as the invoice number, without the suffix that save appends.
        /// There is no try block, so a date or count that fails to parse throws out of the click
        /// handler.
        /// </summary>
        private void btnupdate_Click_1(object sender, EventArgs e)
        {
            custominvoiceno_global = txtcustomInvNo.Text;
            obocustuminvoice.Custominvoiceno = txtcustomInvNo.Text;
            obocustuminvoice.Custominvoicedate = Convert.ToDateTime(dtpInvDate.Text);
            obocustuminvoice.Numberofcontainer = Convert.ToInt32(txtnumberofcontainerforcustom.Text);
            obalcustominvoice.managecontainernumberbycustominvoice("update_containernumberbycustominvoiceno", obocustuminvoice);
            getnomberofcontainerdetaillistbyperformainvoiceno(ddperformalInvNo.Text);
            MessageBox.Show("Record Updated");
            btnupdate.Visible = false;
            btnsave.Visible = false;
        }

        private void btnprint_custominvoice_Click(object sender, EventArgs e)
        {
            pnlprint.Visible = true;
        }

        /// <summary>
        /// Clears the container number, both seal numbers, the cargo size and the vehicle number.
        /// Booking, shipping line, temperature and vessel boxes keep their text, unlike
        /// clear_control_container_detail.
        /// </summary>
        private void clear_control_container_detail_required_Control()
        {
            txtcontainernumber.Text = "";
            txtbottalsealno.Text = "";
            txtcentralexcisesealno.Text = "";
            txtcorgosize.Text = "";

            txt_vehicalno.Text = "";
            
        }

        /// <summary>
        /// Clears all container entry boxes, including booking, shipping line, temperature and
        /// vessel.
        /// </summary>
        private void clear_control_container_detail()
        {
            txtcontainernumber.Text = "";
            txtbottalsealno.Text = "";
            txtcentralexcisesealno.Text = "";
            txtcorgosize.Text = "";
            txt_bookingno.Text = "";
            txt_shippingline.Text = "";

            txt_vehicalno.Text = "";
            txt_set_temprature.Text = "";
            txt_vessel_and_voyage_no.Text = "";
            
        }

        /// <summary>
        /// Clears the line entry boxes. The id label, the unit labels and the stock checkbox keep
        /// their values.
        /// </summary>
        private void clear_control_container_item_detail()
        {
            txtnumberofpackingmaterialwithmaterial.Text = "";
            txtpakingmaterialnametoperformamainmaterialname.Text = "";
            txtsubmaterialnumberforcustom.Text = "";
            txtsubpakingmaterialnameprimaryforcustominvoice.Text = "";
            txtinsideitemweight.Text = "";
            txtweightofpackingmaterialwithitemwithmaterial.Text = "";
            txtitemnameforperformatocustom.Text = "";
            txtgoodsquantityfromperformatocustom.Text = "";
            txtrateinmeasuredunitfromperformatocustom.Text = "";
            txtdescriptionofgoodsfromperformatocustom.Text = "";
            txtmarksandnumberfromperformatocustom.Text = "";
            txtnoandkindofpackinginperforma.Text = "";
            
        }
        private void txtweightofpackingmaterialwithitemwithmaterial_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks any key that is not a control key, a digit or '.', and blocks a second '.' when
        /// the text already has one. Control keys pass so Backspace works; pasted text is not
        /// filtered.
        /// </summary>
        private void txtnumberofpackingmaterialwithmaterial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter: digits, control keys and at most one decimal point.
        /// </summary>
        private void txtweightofpackingmaterialwithitemwithmaterial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter: digits, control keys and at most one decimal point.
        /// </summary>
        private void txtinsideitemweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

      
    }
}
