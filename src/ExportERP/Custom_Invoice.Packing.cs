/*
 * Handles the container-packing step of the custom invoice form. Clicking a grid item copies its
 * proforma details into the edit fields. The packing inputs are then validated, turned into a
 * packing description and a quantity, and saved to a container through obalcustominvoice. After a
 * save, the container's item grid and the invoice's net weight, gross weight and amount totals are
 * read again from the database and displayed. The methods share the form-level obocustuminvoice
 * object: steps write fields such as Custominvoiceno, Containerno or Performainvoiceitemid onto it
 * before passing it on, so later calls see the values left by earlier ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace ExportERP
{
    public partial class Custom_Invoice : Form
    {
        /// <summary>
        /// Acts only on clicks in the item-name column of a data row, and only while
        /// gotocontainerupdate is false. It fills the item, quantity, rate, unit, marks and packing
        /// fields from the clicked row and records the proforma item id on obocustuminvoice for
        /// later use.
        /// </summary>
        private void gvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives RowIndex -1, so the second test keeps header
                // clicks from indexing gvItem.Rows.
                if (e.ColumnIndex == gvItem.Columns["performainvoiceitemname"].Index && e.RowIndex >= 0)
                {
                    if (!gotocontainerupdate)
                    {
                        // Refreshes the packing-material autocomplete list each time an item is
                        // picked, so names added since the last click are offered.
                        Bind_PackingName();
                        obocustuminvoice.Performainvoiceno = lblperformainvoicedetail.Text;
                        // The id is kept on the shared object because
                        // btnchangenoandkindofpakingforcustom_Click filters its own query by this
                        // same Performainvoiceitemid.
                        obocustuminvoice.Performainvoiceitemid = Convert.ToInt32(gvItem.Rows[e.RowIndex].Cells["performainvoiceitemid"].Value.ToString());
                        DAL obDAL = new DAL();
                        DataTable dtbl = new DataTable();
                        // Looks for a container item already saved for this proforma item, so a
                        // description entered earlier takes priority over the proforma text.
                        dtbl = obDAL.selecttablebyquery("select custominvoiceno, cm_itemname, cm_desc_of_goods, cm_no_of_packingmaterial, cm_no_of_subpakingmaterial, cm_itemweight_per_packingmaterial, cm_total_item_weight, cm_no_and_kind_of_paking,  cm_marks_and_numbers from  dbo.tb_customcontaineritem_detail  where Performainvoiceitemid ='" + obocustuminvoice.Performainvoiceitemid + "'");
                        // When a saved row exists, its stored description is shown and the box is
                        // locked; otherwise the grid's goodsdescription is shown and left
                        // editable.
                        if (dtbl.Rows.Count > 0) { txtdescriptionofgoodsfromperformatocustom.Text = dtbl.Rows[0]["cm_desc_of_goods"].ToString(); txtdescriptionofgoodsfromperformatocustom.Enabled = false; }
                        else { txtdescriptionofgoodsfromperformatocustom.Text = gvItem.Rows[e.RowIndex].Cells["goodsdescription"].Value.ToString(); txtdescriptionofgoodsfromperformatocustom.Enabled = true; }
                        txtitemnameforperformatocustom.Text = gvItem.Rows[e.RowIndex].Cells["performainvoiceitemname"].Value.ToString();
                        // The quantity is rounded to three places, so 12.34567 is displayed as
                        // 12.346 and 5 as 5.000.
                        txtgoodsquantityfromperformatocustom.Text = getthreedecimal(Convert.ToDecimal(gvItem.Rows[e.RowIndex].Cells["goodsquantity"].Value.ToString())).ToString();
                        lblweightunitinperformaitem1.Text = gvItem.Rows[e.RowIndex].Cells["quantityunit"].Value.ToString();
                        txtrateinmeasuredunitfromperformatocustom.Text = gvItem.Rows[e.RowIndex].Cells["rate"].Value.ToString();
                        // The same rateunit text goes into all four rate-unit labels, so they
                        // always agree after a click.
                        lblrateunitinperformaitem.Text = gvItem.Rows[e.RowIndex].Cells["rateunit"].Value.ToString();
                        lblrateunitinperformaitem1.Text = gvItem.Rows[e.RowIndex].Cells["rateunit"].Value.ToString();
                        lblrateunitinperformaitem2.Text = gvItem.Rows[e.RowIndex].Cells["rateunit"].Value.ToString();
                        lblrateunitinperformaitem3.Text = gvItem.Rows[e.RowIndex].Cells["rateunit"].Value.ToString();
                        txtmarksandnumberfromperformatocustom.Text = gvItem.Rows[e.RowIndex].Cells["marksandnumbers"].Value.ToString();
                        txtnoandkindofpackinginperforma.Text = gvItem.Rows[e.RowIndex].Cells["noandkindofpaking"].Value.ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure here, such as a cell whose Value is null or a quantity that cannot
                // be parsed, surfaces only as its message box; the fields set before the failing
                // line keep their new values.
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Sets Itemtype to "General Item" on oboitem and loads every matching item name into the
        /// packing-material box's autocomplete list, in the order the query returns them.
        /// </summary>
        private void Bind_PackingName()
        {
            try
            {
                DataTable dtblitem = new DataTable();
                oboitem.Itemtype = "General Item";
                dtblitem = obalitem.selectitemdetail("select_allitem_by_itemtype", oboitem);
                if (dtblitem.Rows.Count > 0)
                {
                    // A new collection is built on every call and replaces the old one rather than
                    // being appended to, so repeated calls do not pile up duplicate names.
                    AutoCompleteStringCollection array = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtblitem.Rows.Count; i++)
                    {
                        array.Insert(i, dtblitem.Rows[i]["itemname"].ToString());
                    }
                    txtpakingmaterialnametoperformamainmaterialname.AutoCompleteCustomSource = array;
                }
                else
                {
                    txtsubpakingmaterialnameprimaryforcustominvoice.AutoCompleteCustomSource.Clear();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Fills the sub-packing name box with distinct names returned for obocustuminvoice as it
        /// stands at the time of the call, so the filter depends on whatever fields earlier steps
        /// left on that object.
        /// </summary>
        private void Bind_SubPackingName()
        {
            try
            {
                DataTable dtblitem = new DataTable();
                dtblitem = obalcustominvoice.getcontainernumberbycustominvoice1("select_subpacking_material_name_distinct", obocustuminvoice);
                if (dtblitem.Rows.Count > 0)
                {
                    AutoCompleteStringCollection array = new AutoCompleteStringCollection();
                    for (int i = 0; i < dtblitem.Rows.Count; i++)
                    {
                        array.Insert(i, dtblitem.Rows[i]["cm_subpacking_materialname"].ToString());
                    }
                    txtsubpakingmaterialnameprimaryforcustominvoice.AutoCompleteCustomSource = array;
                }
                else
                {
                    // With no rows, the existing suggestions are cleared, so stale names from an
                    // earlier invoice are not offered.
                    txtsubpakingmaterialnameprimaryforcustominvoice.AutoCompleteCustomSource.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Rounds by formatting to two decimals and parsing the text back. For example, 3.456
        /// becomes "3.46" and then 3.46. Both steps use the current culture, so the decimal
        /// separator matches.
        /// </summary>
        public decimal gettwodecimal(decimal digit)
        {
            decimal newdigit = Convert.ToDecimal(String.Format("{0:f2}", digit));
            return newdigit;

        }
        /// <summary>
        /// Same approach with three decimals. The parsed value keeps scale 3, so 2.5 comes back as
        /// 2.500 and also prints as "2.500".
        /// </summary>
        public decimal getthreedecimal(decimal digit)
        {
            decimal newdigit = Convert.ToDecimal(String.Format("{0:f3}", digit));
            return newdigit;

        }
        public decimal gettwodecimal(string digit)
        {
            decimal newdigit = Convert.ToDecimal(String.Format("{0:f2}", digit));
            return newdigit;

        }
        public decimal getthreedecimal(string digit)
        {
            decimal newdigit = Convert.ToDecimal(String.Format("{0:f3}", digit));
            return newdigit;

        }
        /// <summary>
        /// Checks the packing fields in a fixed order and stops at the first failure. That field
        /// gets focus and a message, and the method returns false, so only one problem is reported
        /// per attempt.
        /// </summary>
        private bool validation_for_custom_invoice_item()
        {
            if (txtnumberofpackingmaterialwithmaterial.Text == "")
            {
                MessageBox.Show("Please Enter No. of Paking material", "Invalid");
                txtnumberofpackingmaterialwithmaterial.Focus();
                return false;

            }

            else if (!Common.isDecimal(txtnumberofpackingmaterialwithmaterial.Text))
            {
                MessageBox.Show("Please Enter No. of Paking material in Decimal", "Invalid");
                txtnumberofpackingmaterialwithmaterial.Focus();
                return false;

            }
            else if (txtpakingmaterialnametoperformamainmaterialname.Text == "")
            {
                MessageBox.Show("Please Enter No. of Paking Material Name", "Invalid");
                txtpakingmaterialnametoperformamainmaterialname.Focus();
                return false;

            }
            else if (txtinsideitemweight.Text == "")
            {
                MessageBox.Show("Please Enter Item Weight", "Invalid");
                txtinsideitemweight.Focus();
                return false;

            }
            else if (txtweightofpackingmaterialwithitemwithmaterial.Text == "")
            {
                MessageBox.Show("Please Enter Material Weight", "Invalid");
                txtweightofpackingmaterialwithitemwithmaterial.Focus();
                return false;

            }
            else if (!Common.isDecimal(txtweightofpackingmaterialwithitemwithmaterial.Text))
            {
                MessageBox.Show("Please Enter Material Weight in Numeric", "Invalid");
                txtweightofpackingmaterialwithitemwithmaterial.Focus();
                return false;

            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a container item from the packing inputs, derives item and material weights, and
        /// saves it with insert_item_to_container_by_containerno. It then reloads the container
        /// grid and the three invoice totals and resets the entry controls.
        /// </summary>
        private void addpackingmaterialnametocustomwithmaterial_Click(object sender, EventArgs e)
        {
            try
            {
                if (validation_for_custom_invoice_item())
                {
                    decimal grossweight = 0;
                    // Every item saved here is flagged as item packing on the shared object before
                    // the other fields are set.
                    obocustuminvoice.Cm_is_itempaking = true;
                    obocustuminvoice.Cm_itemname = txtitemnameforperformatocustom.Text;
                    obocustuminvoice.Cm_no_of_packingmaterial = Convert.ToInt32(txtnumberofpackingmaterialwithmaterial.Text);
                    obocustuminvoice.Cm_packingmaterial_name = txtpakingmaterialnametoperformamainmaterialname.Text;
                    // Sub-packing count and name are taken only when both are filled in, and both
                    // become zero values only when both are empty; if just one is filled, the
                    // user is asked to enter both and nothing is saved.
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
                    // Item weight is packs × sub-packs × weight per pack when there is
                    // sub-packing. For example, 10 × 4 × 25 = 1000. Without sub-packing it is
                    // packs × weight per pack, so 10 × 25 = 250.
                    if (obocustuminvoice.Cm_no_of_subpackingmaterial != 0)
                    {
                        obocustuminvoice.Cm_total_item_weight = obocustuminvoice.Cm_no_of_packingmaterial * obocustuminvoice.Cm_no_of_subpackingmaterial * obocustuminvoice.Cm_itemweight_per_packingmaterial;
                    }
                    else if (obocustuminvoice.Cm_no_of_subpackingmaterial == 0)
                    {
                        obocustuminvoice.Cm_total_item_weight = obocustuminvoice.Cm_no_of_packingmaterial * obocustuminvoice.Cm_itemweight_per_packingmaterial;
                    }

                    obocustuminvoice.Cm_item_measured_in_unitname = lblweightunitinperformaitem1.Text;
                    // When the proforma quantity unit reads "MT", the weight is divided by 1000,
                    // so 1000 becomes 1 and 250 becomes 0.25. Any other unit text leaves the value
                    // as computed.
                    if (obocustuminvoice.Cm_item_measured_in_unitname == "MT")
                    {
                        obocustuminvoice.Cm_total_item_weight = obocustuminvoice.Cm_total_item_weight / 1000;
                    }
                    // Material weight always uses packs × weight of one packing material and is
                    // labelled Kg with no MT division. For example, 10 packs of 1.5 give 15.
                    obocustuminvoice.Cm_total_material_weight = obocustuminvoice.Cm_no_of_packingmaterial * obocustuminvoice.Cm_weight_of_packingmaterial_only;
                    obocustuminvoice.Cm_material_measured_in_unitname = "Kg";
                    obocustuminvoice.Cm_item_rate_perunit = Convert.ToDecimal(txtrateinmeasuredunitfromperformatocustom.Text);
                    grossweight = obocustuminvoice.Cm_item_rate_perunit * obocustuminvoice.Cm_total_item_weight;
                    obocustuminvoice.Cm_desc_of_goods = txtdescriptionofgoodsfromperformatocustom.Text;
                    obocustuminvoice.Cm_marks_and_numbers = txtmarksandnumberfromperformatocustom.Text;
                    obocustuminvoice.Cm_no_and_kind_of_paking = txtnoandkindofpackinginperforma.Text;
                    obocustuminvoice.Loginfirmid = Common.Userfirmid1;

                    // The third '/'-separated part of the custom invoice number becomes Fyear, so
                    // a number like X/Y/Z gives Z. With fewer than two slashes the index throws,
                    // and the catch below shows its generic prompt without saving.
                    string str = lblcustominvoicenoforadditemdetail.Text.Trim();
                    string[] custom_invoice_number = str.Split('/');
                    obocustuminvoice.Fyear = custom_invoice_number[2].ToString();
                    obocustuminvoice.Performainvoiceno = lblperformainvoicedetail.Text;
                    obocustuminvoice.Custominvoiceno = lblcustominvoicenoforadditemdetail.Text;
                    obocustuminvoice.Containerno = lblcontainernumberforadditem.Text;
                    obocustuminvoice.Cm_item_rate_measuredin = lblrateunitinperformaitem.Text;
                    obocustuminvoice.Ismaterialstockaffected = chkifmaterialstockaffected.Checked;
                    //Method which will insert the item and update detail in the database.
                    obalcustominvoice.managecontainernumberbycustominvoice("insert_item_to_container_by_containerno", obocustuminvoice);
                    // Containerid is passed as it already stands on the shared object; this
                    // handler does not set it, so it must have been set by an earlier step for the
                    // right container to reload.
                    get_custom_countainer_detail_by_containerno_and_custominvoiceno(obocustuminvoice.Containerno, obocustuminvoice.Custominvoiceno, obocustuminvoice.Containerid);
                    // The totals are reloaded after the insert so they include the new item.
                    // Calling them before the save would show the old figures.
                    bindtotalnetweightsofcustominvoice_bycustominvoiceno_inKg(obocustuminvoice.Custominvoiceno);
                    bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(obocustuminvoice.Custominvoiceno);
                    bindtotalamountsofcustominvoice_bycustominvoiceno_inunit(obocustuminvoice.Custominvoiceno);
                    // The add button is hidden after a save; it is shown again only when
                    // btnchangenoandkindofpakingforcustom_Click runs in ADD mode.
                    clear_control_container_item_detail();
                    clear_control_container_detail();
                    btnaddcontainernumber.Visible = true;
                    btnupdatecontainernumber.Visible = false;
                    addpackingmaterialnametocustomwithmaterial.Visible = false;
                    MessageBox.Show("Submitted Successfully", "Message");
                }
            }
            catch (Exception)
            {
                // Every failure, whether a number conversion, an index, or a database error, ends
                // in this one prompt, and the exception text is not shown.
                MessageBox.Show("Please Enter Required Detail", "Message");
            }
        }

        /// <summary>
        /// Shows the invoice's total net weight from the first row's cm_total_item_weight column,
        /// or "0" when the query returns no rows.
        /// </summary>
        private void bindtotalnetweightsofcustominvoice_bycustominvoiceno_inKg(string custominvoiceno)
        {
            try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable dtblcontainer = new DataTable();
                dtblcontainer = obalcustominvoice.getcontainernumberbycustominvoice("select_totalnetweight_custominvoice_bycustominvoiceno_inKg", obocustuminvoice);
                if (dtblcontainer.Rows.Count > 0)
                {
                    lbltotalnetweightofpercustominvoiceno.Text = dtblcontainer.Rows[0]["cm_total_item_weight"].ToString();
                }
                else
                {
                    lbltotalnetweightofpercustominvoiceno.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Shows the first column of the first result row in both the total gross label and the
        /// final gross box. With no rows, only the label is reset to "0", and the box keeps
        /// whatever value it had.
        /// </summary>
        private void bindtotalgrossweightsofcustominvoice_bycustominvoiceno_inKg(string custominvoiceno)
        {
            try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable dtblcontainer = new DataTable();
                dtblcontainer = obalcustominvoice.getcontainernumberbycustominvoice("select_totalgrossweight_custominvoice_bycustominvoiceno_inKg", obocustuminvoice);
                if (dtblcontainer.Rows.Count > 0)
                {
                    lbltotalgrossweightbycustominvoiceno.Text = dtblcontainer.Rows[0][0].ToString();
                    txtfinalgrossweight.Text = dtblcontainer.Rows[0][0].ToString();
                }
                else
                {
                    lbltotalgrossweightbycustominvoiceno.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Uses the stored final gross weight unless it is exactly the text "0.00"; in that case it
        /// falls back to the total gross weight query. Any other form of zero, such as "0", is
        /// shown as is. With no rows, the box is left unchanged.
        /// </summary>
        private void bindfinalgrossweightsofcustominvoice_bycustominvoiceno_inKg(string custominvoiceno)
        {
            try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable dtblcontainer = new DataTable();
                dtblcontainer = obalcustominvoice.getcontainernumberbycustominvoice("select_finalgrossweight_custominvoice_bycustominvoiceno_inKg", obocustuminvoice);
                if (dtblcontainer.Rows.Count > 0)
                {
                    if (dtblcontainer.Rows[0]["cm_total_gross_weight"].ToString() == "0.00")
                    {
                        obocustuminvoice.Custominvoiceno = custominvoiceno;
                        DataTable dtblcontainer1 = new DataTable();
                        dtblcontainer1 = obalcustominvoice.getcontainernumberbycustominvoice("select_totalgrossweight_custominvoice_bycustominvoiceno_inKg", obocustuminvoice);
                        // The fallback reads row 0 without checking the count; an empty result
                        // throws and is reported through the message box.
                        txtfinalgrossweight.Text = dtblcontainer1.Rows[0]["cm_total_gross_weight"].ToString();
                    }
                    else
                    {
                        txtfinalgrossweight.Text = dtblcontainer.Rows[0]["cm_total_gross_weight"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Adds weight × rate over every returned row. For example, rows (2.5, 100) and (1.25, 80)
        /// give 250 + 100 = 350. The label shows this to two decimals.
        /// </summary>
        private void bindtotalamountsofcustominvoice_bycustominvoiceno_inunit(string custominvoiceno)
        {
            try
            {

                obocustuminvoice.Custominvoiceno = custominvoiceno;
                DataTable dtblcontainer = new DataTable();
                decimal totalweight = 0;
                decimal totalrate = 0;
                decimal totalamounts = 0;
                dtblcontainer = obalcustominvoice.getcontainernumberbycustominvoice("select_totalamount_bycustominvoiceno_inunit", obocustuminvoice);
                if (dtblcontainer.Rows.Count > 0)
                {
                    for (int i = 0; i < dtblcontainer.Rows.Count; i++)
                    {
                        // The weight and rate are reassigned on every row; only totalamounts
                        // carries over between iterations.
                        totalweight = Convert.ToDecimal(dtblcontainer.Rows[i]["cm_total_item_weight"].ToString());
                        totalrate = Convert.ToDecimal(dtblcontainer.Rows[i]["cm_item_rate_perunit"].ToString());
                        totalamounts = totalamounts + (totalweight * totalrate);

                    }
                    lbltotalamoun_inunit_by_custominvoiceno.Text = gettwodecimal(totalamounts).ToString();
                    // The amount used later for conversion is rounded to a whole number with
                    // halves going away from zero, so 350.5 becomes 351 while the label still
                    // shows 350.50.
                    totalamounts = Math.Round(totalamounts, MidpointRounding.AwayFromZero);
                    txtgrandtotalamount_tobeconsidered_bycustominvoiceno.Text = totalamounts.ToString();
                }
                else
                {
                    // With no rows, only the label is reset, and the grand-total box keeps its
                    // previous value.
                    lbltotalamoun_inunit_by_custominvoiceno.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Sets the three container keys on the shared object, loads that container's items into
        /// gvperformainvoiceitemdetail, and shows only the ten columns relabelled below.
        /// </summary>
        private void get_custom_countainer_detail_by_containerno_and_custominvoiceno(string containerno, string custominvoiceno, int containerid)
        {
            try
            {
                obocustuminvoice.Custominvoiceno = custominvoiceno;
                obocustuminvoice.Containerno = containerno;
                obocustuminvoice.Containerid = containerid;
                DataTable dtblcontainer = new DataTable();
                //Method which will get the container item detail by container number.
                dtblcontainer = obalcustominvoice.getcontainernumberbycustominvoice("select_item_from_container_by_containerid", obocustuminvoice);
                gvperformainvoiceitemdetail.DataSource = dtblcontainer;
                // The loop starts at 1, so the first result column stays visible along with the
                // ten named ones, and every other column is hidden.
                for (int i = 1; i < dtblcontainer.Columns.Count; i++)
                {
                    gvperformainvoiceitemdetail.Columns[i].Visible = false;
                }
                // These lookups by name throw if the query stops returning any of these columns;
                // the catch then shows the message with the grid only partly set up.
                gvperformainvoiceitemdetail.Columns["cm_desc_of_goods"].HeaderText = "Description of  Goods";
                gvperformainvoiceitemdetail.Columns["cm_no_and_kind_of_paking"].HeaderText = "No and Kind of Packing";
                gvperformainvoiceitemdetail.Columns["cm_marks_and_numbers"].HeaderText = "Marks & Numbers";
                gvperformainvoiceitemdetail.Columns["containerno"].HeaderText = "Container No";
                gvperformainvoiceitemdetail.Columns["custominvoiceno"].HeaderText = "Custom Invoice No";
                gvperformainvoiceitemdetail.Columns["performainvoiceno"].HeaderText = "Performa Invoice No";
                gvperformainvoiceitemdetail.Columns["cm_total_item_weight"].HeaderText = "Quantity";
                gvperformainvoiceitemdetail.Columns["cm_item_measured_in_unitname"].HeaderText = "Unit";
                gvperformainvoiceitemdetail.Columns["cm_item_rate_perunit"].HeaderText = "Rate";
                gvperformainvoiceitemdetail.Columns["cm_item_rate_measuredin"].HeaderText = "Currency";
                gvperformainvoiceitemdetail.Columns["cm_total_item_weight"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_item_measured_in_unitname"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_item_rate_perunit"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_item_rate_measuredin"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_desc_of_goods"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_no_and_kind_of_paking"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_marks_and_numbers"].Visible = true;
                gvperformainvoiceitemdetail.Columns["containerno"].Visible = true;
                gvperformainvoiceitemdetail.Columns["custominvoiceno"].Visible = true;
                gvperformainvoiceitemdetail.Columns["performainvoiceno"].Visible = true;
                gvperformainvoiceitemdetail.Columns["cm_desc_of_goods"].CellTemplate.Style.BackColor = Color.Blue;
                gvperformainvoiceitemdetail.Columns["cm_desc_of_goods"].CellTemplate.Style.ForeColor = Color.White;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        private bool validation_contom_invoice_detail()
        {

            return true;
        }
        /// <summary>
        /// Runs when the exchange-rate box loses focus. It multiplies the rounded grand total by
        /// the entered rate; for example, 351 × 82.5 = 28957.5, shown as 28957.50. A blank or
        /// non-numeric entry in either box shows its error message instead.
        /// </summary>
        private void txtechangerateforperformainvoice_LostFocus(object sender, EventArgs e)
        {
            try
            {
                decimal rupees;
                rupees = Convert.ToDecimal(txtgrandtotalamount_tobeconsidered_bycustominvoiceno.Text) * Convert.ToDecimal(txtechangerateforcustominvoice.Text);
                lbltotalamount_inrs_bycustominvoiceno.Text = gettwodecimal(rupees).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        private void btnitemcontainerviewer_Click(object sender, EventArgs e)
        {

            // The item viewer and the material viewer share one panel: this button hides it, and
            // the material button shows it.
            pnlmaterialdetailforcontainernowithmaterial.Visible = false;
        }

        private void btnmaterialcontainerviewer_Click(object sender, EventArgs e)
        {
            pnlmaterialdetailforcontainernowithmaterial.Visible = true;
        }

        private void btnpnlcontaineritemviewerclose_Click(object sender, EventArgs e)
        {

        }

        private void btnpnlcontainermaterialviewerclose_Click(object sender, EventArgs e)
        {
            pnlmaterialdetailforcontainernowithmaterial.Visible = false;
        }

        /// <summary>
        /// Rebuilds the "no and kind of packing" text and the goods quantity from the current
        /// packing inputs. It then shows either the add or the update button depending on
        /// addorupdatecontaineritem.
        /// </summary>
        private void btnchangenoandkindofpakingforcustom_Click(object sender, EventArgs e)
        {
            try
            {
                string noandkindofpaking = "";
                decimal newperformainvoicequanitity = 0;
                DAL obDAL = new DAL();
                DataTable dtbl = new DataTable();
                // The query filters by the proforma item id recorded on the grid click and by the
                // current custom invoice number, which is treated as empty when null.
                string commandText = "select cm_no_of_packingmaterial, cm_packingmaterial_name,cm_no_of_subpakingmaterial,cm_subpacking_materialname, cm_itemweight_per_packingmaterial,performainvoiceitemid,cm_no_and_kind_of_paking,cm_desc_of_goods, cm_marks_and_numbers,cm_itemname,custominvoiceno,performainvoiceno from dbo.tb_customcontaineritem_detail where Performainvoiceitemid ='" + obocustuminvoice.Performainvoiceitemid + "' and custominvoiceno = '" + (obocustuminvoice.Custominvoiceno ?? "").Replace("'", "''") + "'";
                dtbl = obDAL.selecttablebyquery(commandText);
                string packingmaterialwt = "";
                string packingmaterialwtZ = "";
                // Normalises the per-pack weight text: a whole number gets ".00" added, so 25
                // becomes 25.00, while a fraction keeps its digits as typed, so 25.5 stays 25.5.
                // Only the first two '.'-separated parts are used.
                if (txtinsideitemweight.Text.Contains("."))
                {
                    string[] str1001 = txtinsideitemweight.Text.ToString().Split('.');
                    if (str1001[1] == "00")
                    {
                        packingmaterialwt = str1001[0].ToString() + ".00";
                    }
                    else
                    {
                        packingmaterialwt = str1001[0].ToString() + "." + str1001[1].ToString();
                    }
                }
                else
                {
                    packingmaterialwt = txtinsideitemweight.Text.ToString();
                    packingmaterialwt = packingmaterialwt + ".00";
                }

                if (txtsubmaterialnumberforcustom.Text != "" && txtsubpakingmaterialnameprimaryforcustominvoice.Text != "")
                {
                    // With sub-packing, the text reads, for example, "10 Cartons inside 4 Bags of
                    // 25.00 Kg net. "; the trailing space is part of the stored text.
                    noandkindofpaking = txtnumberofpackingmaterialwithmaterial.Text + " " + txtpakingmaterialnametoperformamainmaterialname.Text + " inside " + txtsubmaterialnumberforcustom.Text + " " + txtsubpakingmaterialnameprimaryforcustominvoice.Text + " of " + packingmaterialwt + " Kg net. ";
                }
                else if (txtsubmaterialnumberforcustom.Text == "" && txtsubpakingmaterialnameprimaryforcustominvoice.Text == "")
                {
                    // Without sub-packing it reads, for example, "10 Cartons of 25.00 Kg net. ".
                    // If only one of the two sub-packing fields is filled, neither branch runs and
                    // the text becomes empty.
                    noandkindofpaking = txtnumberofpackingmaterialwithmaterial.Text + " " + txtpakingmaterialnametoperformamainmaterialname.Text + " of " + packingmaterialwt + " Kg net. ";
                }
                txtnoandkindofpackinginperforma.Text = noandkindofpaking;
                if (txtsubmaterialnumberforcustom.Text != "" && txtsubpakingmaterialnameprimaryforcustominvoice.Text != "")
                {
                    // Quantity follows the same rule as the saved item weight: for example, 10 × 4
                    // × 25.00 = 1000. If only one sub-packing field is filled, neither branch runs
                    // and the quantity stays 0.
                    newperformainvoicequanitity = Convert.ToInt32(txtnumberofpackingmaterialwithmaterial.Text) * Convert.ToInt32(txtsubmaterialnumberforcustom.Text) * Convert.ToDecimal(packingmaterialwt);
                }
                else if (txtsubmaterialnumberforcustom.Text == "" && txtsubpakingmaterialnameprimaryforcustominvoice.Text == "")
                {
                    newperformainvoicequanitity = Convert.ToInt32(txtnumberofpackingmaterialwithmaterial.Text) * Convert.ToDecimal(packingmaterialwt);
                }
                if (lblweightunitinperformaitem1.Text == "MT")
                {
                    // The same "MT" test as on save divides by 1000, so the displayed quantity
                    // matches the weight that will be stored, for example 1000 becomes 1.
                    newperformainvoicequanitity = newperformainvoicequanitity / 1000;
                }
                txtgoodsquantityfromperformatocustom.Text = newperformainvoicequanitity.ToString();
                // Only the exact text "ADD" shows the add button; any other value of
                // addorupdatecontaineritem shows the update button.
                if (addorupdatecontaineritem == "ADD")
                {
                    addpackingmaterialnametocustomwithmaterial.Visible = true;
                    btnupdatecontaineritem.Visible = false;
                }
                else
                {
                    addpackingmaterialnametocustomwithmaterial.Visible = false;
                    btnupdatecontaineritem.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// Saves the stuffing choice, the gov scheme, its description and the factory name for the
        /// invoice number shown in the label, through update_Gov_scheme_and_stuffing_detail.
        /// </summary>
        private void btnstuffingandgovdetail_Click(object sender, EventArgs e)
        {
            try
            {
                //According to custom invoice number update the gov scheme and stuffing detail in custom invoice detail.
                obocustuminvoice.Custominvoiceno = lblcustominvoicenofor_update_stuffing_and_govscheme.Text;
                obocustuminvoice.Stuffing = cbstuffingforcustombycustominvoiceno.Text;
                obocustuminvoice.Govscheme = cbgovscheme_by_custominvoiceno.Text;
                obocustuminvoice.Govschemedesc = txtgovschemedesriptionby_custominvoiceno.Text;
                
                obocustuminvoice.Cm_factoryname = txtfactoryname.Text;
                obalcustominvoice.managecontainernumberbycustominvoice("update_Gov_scheme_and_stuffing_detail", obocustuminvoice);
                MessageBox.Show("Record Update Successfully", "Message");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// "None" clears the scheme description and "Drawback" fills in fixed text; any other
        /// choice leaves whatever description was there.
        /// </summary>
        private void cbgovscheme_by_custominvoiceno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbgovscheme_by_custominvoiceno.Text == "None")
            {
                txtgovschemedesriptionby_custominvoiceno.Text = "";
            }
            else if (cbgovscheme_by_custominvoiceno.Text == "Drawback")
            {
                txtgovschemedesriptionby_custominvoiceno.Text = "Shipment Under Drawback";
            }

        }


    }
}
