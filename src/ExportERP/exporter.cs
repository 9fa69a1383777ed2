/*
 * Maintains one firm's master record on a Windows Forms screen: its registration numbers,
 * signatories and commission figures, its bank accounts, its factories, and three stored pictures
 * (letterhead, signature, stamp). Every database read and write goes through
 * obalmasterfirm.select_masterfirmdetail or manage_masterfirmdetail, with an operation-name string
 * and the single shared obomasterfirm, so a call works with whatever fields were last assigned to
 * that object. Load fills the firm name from Common.userfirmname1, clears the inputs and sets
 * their tab order, then binds the firm grid, the pictures, and the bank and factory grids.
 * Clicking the name cell of a grid row copies that record into the boxes, captures its name for
 * the duplicate checks and shows Update in place of Save. Saving, updating or deleting then
 * validates, calls the data layer, clears the boxes and binds the grid again. Pictures are chosen
 * into picture boxes, encoded as PNG bytes and written back one at a time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ExportERP
{
    public partial class exporter : Form
    {

        /// <summary>
        /// Data-access object behind every query and command on this screen; each call names its
        /// operation with a string such as "update_master_firmdetail" and takes obomasterfirm as
        /// its parameters.
        /// </summary>
        private BAL_master_firm obalmasterfirm = new BAL_master_firm();
        /// <summary>
        /// One business object shared by all operations on the form, so fields set for one call
        /// stay set for later ones. FirmID from a firm grid click, mfb_bankid from a bank click and
        /// mf_FactoryId from a factory click stay on it until another click replaces them, and they
        /// are still set when the update commands are called.
        /// </summary>
        private BO_master_firm obomasterfirm = new BO_master_firm();
        /// <summary>
        /// Firm name captured when a row is loaded from the firm grid or the bank grid. While the
        /// firm name box still equals it, the update checks skip their database lookup. It starts
        /// empty, so before any grid click it matches only a blank name.
        /// </summary>
        private string temp_firmname_check_update = "";
        /// <summary>
        /// Bank name captured at a bank grid click and compared with the bank box by
        /// checkif_exist_masterbankname_for_update.
        /// </summary>
        private string temp_mfb_bankname_check_update = "";
        /// <summary>
        /// Factory name captured at a factory grid click; Validation_for_masterfirm_factorydetail
        /// lets that one name through while the factory Update button is shown.
        /// </summary>
        private string temp_mf_factoryname_check_update = "";

        public exporter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order of steps matters here. The firm name box is filled from Common.userfirmname1
        /// before the bank and factory grids are bound, because both binds take the firm name from
        /// that box. The box is disabled, so every bank and factory operation on this screen works
        /// on that one firm. The firm Save button and all three Update buttons start hidden, and a
        /// grid click shows the matching Update button.
        /// </summary>
        private void exporter_Load(object sender, EventArgs e)
        {
            btnsavefirmdetail.Visible = false;
            txt_mf_firmname.Text = Common.userfirmname1;
            txt_mf_firmname.Enabled = false;
            // The three clear calls empty the input boxes. The firm name box is not among them, so
            // it keeps the value just set.
            Clear_Control_master_firm();
            Clear_Control_masterfirmfactory();
            Clear_Control_masterfirmbanks();
            // The tab-order routines only assign TabIndex values and need no data, so they can run
            // before any binding.
            tab_index_masterfirm_detail();
            Tab_Index_for_banking();
            Tab_Index_for_factory();
            // Both firm binds query with the fields obomasterfirm holds at this point; the bank
            // and factory binds that follow are the first calls in Load to assign its mf_firmname.
            // If the firm query comes back empty, Bind_masterfirm_togrid shows a message and
            // closes the form.
            Bind_masterfirm_togrid();
            Bind_masterfirm_images();
            // Bank and factory grids are listed by firm name, taken from the disabled box set
            // above.
            bindmasterfirm_bankdetail_togrid(txt_mf_firmname.Text);
            bindmasterfirm_factorydetail_togrid(txt_mf_firmname.Text);
            btnupdatefirmdetail.Visible = false;

            btnupdate_mfb.Visible = false;

            btnupdate_mf_factory.Visible = false;

        }
        /// <summary>
        /// Matches an optional leading sign, any digits, an optional single dot and then at least
        /// one digit, with nothing before or after. For example "-3.5", "+12" and ".5" match, while
        /// "5.", "1,000", "" and " 7" do not.
        /// </summary>
        private bool isDigit(string Str)
        {
            System.Text.RegularExpressions.Regex objNotWholePattern = new System.Text.RegularExpressions.Regex("^[-+]?[0-9]*\\.?[0-9]+$");
            return objNotWholePattern.IsMatch(Str);
        }

        #region master firm functions

        /// <summary>
        /// Empties every firm-detail text box and the four designation lists. The firm name box,
        /// the date pickers and the push-to-tally check box are left as they are, so after an
        /// update the dates of the last loaded firm stay on screen.
        /// </summary>
        private void Clear_Control_master_firm()
        {
            txt_mf_firmshortname.Text = "";
            txt_mf_printingaddress.Text = "";

            txt_mf_contactno1.Text = "";
            txt_mf_contactno2.Text = "";

            txt_mf_faxno.Text = "";
            txt_mf_emailid.Text = "";
            txt_mf_website.Text = "";



            txt_mf_signpersonname.Text = "";
            txt_mf_signpersonname2.Text = "";
            txt_mf_signpersonname3.Text = "";
            txt_mf_signpersonname4.Text = "";


            txt_mf_impexpcode.Text = "";
            txt_mf_nafedno.Text = "";
            txt_mf_binno.Text = "";

            txt_mf_panno.Text = "";
            txt_mf_cstno.Text = "";
            txt_mf_gstno.Text = "";
            txt_mf_ecgcpolicyno.Text = "";


            // Each designation list has both Text and SelectedIndex reset, so neither typed text
            // nor a chosen list item is left behind.
            ddl_mf_designation.Text = "";
            ddl_mf_designation.SelectedIndex = -1;
            ddl_mf_designation2.Text = "";
            ddl_mf_designation2.SelectedIndex = -1;
            ddl_mf_designation3.Text = "";
            ddl_mf_designation3.SelectedIndex = -1;
            ddl_mf_designation4.Text = "";
            ddl_mf_designation4.SelectedIndex = -1;


            txtmf_nafedcommissionrspermt.Text = "";
            txt_mf_nafedcommissionpercentage.Text = "";
            txt_mf_ecgcpolicymaxliability.Text = "";

            txt_mf_tanno.Text = "";

        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: the two NAFED commission
        /// fields must be decimals, then firm name, printing address, short name, first signatory
        /// and first designation must be non-blank, then maximum liability must be a decimal.
        /// Returns true only when every check passes; an
        /// exception shows its message and returns false.
        /// </summary>
        private Boolean Validation_for_master_firmdetail()
        {
            Boolean final_ret = false;
            try
            {
                // Common.isDecimal decides what counts as a decimal here. The text is trimmed
                // first, so surrounding spaces do not affect the result.
                bool res = Common.isDecimal(txtmf_nafedcommissionrspermt.Text.Trim());
                if (res != true)
                {
                    txtmf_nafedcommissionrspermt.Focus();
                    MessageBox.Show("Required Decimal Value for NAFED Commission Rs!", "Error...");
                }
                else
                {
                    res = Common.isDecimal(txt_mf_nafedcommissionpercentage.Text.Trim());
                    if (res != true)
                    {
                        txt_mf_nafedcommissionpercentage.Focus();
                        MessageBox.Show("Required Decimal Value for NAFED Commission Percentage!", "Error...");
                    }
                    else
                    {
                        // The firm name box is disabled, so the user cannot type into it. This
                        // check catches a blank value put there at load or by a grid click.
                        if (txt_mf_firmname.Text.ToString().Trim() == "")
                        {
                            MessageBox.Show("Required Firm Name!", "Error...");
                            txt_mf_firmname.Focus();
                        }
                        else
                            if (txt_mf_printingaddress.Text.ToString().Trim() == "")
                            {
                                MessageBox.Show("Required Printing Address!", "Error...");
                                txt_mf_printingaddress.Focus();
                            }
                            else
                                if (txt_mf_firmshortname.Text.ToString().Trim() == "")
                                {
                                    MessageBox.Show("Required Firm Short Name", "Error...");
                                    txt_mf_firmshortname.Focus();
                                }
                                else
                                    if (txt_mf_signpersonname.Text.ToString().Trim() == "")
                                    {
                                        MessageBox.Show("Required Designation Perosn Name!", "Error...");
                                        txt_mf_signpersonname.Focus();
                                    }
                                    else
                                        if (ddl_mf_designation.Text.ToString().Trim() == "")
                                        {
                                            MessageBox.Show("Required Designation!", "Error...");
                                            ddl_mf_designation.Focus();
                                        }
                                        else if (Common.isDecimal(txt_mf_ecgcpolicymaxliability.Text.Trim()) != true)
                                        {
                                            txt_mf_ecgcpolicymaxliability.Focus();
                                            MessageBox.Show("Required Decimal Value for ECGC Maximum Liability!", "Error...");
                                        }
                                        else
                                        {
                                            final_ret = true;
                                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return final_ret;
        }
        /// <summary>
        /// Looks up the firm by name through the shared object and reports whether any row came
        /// back. If the lookup throws, the message is shown and the table stays empty, so the
        /// result is false, the same as "not found". The name is left on obomasterfirm.mf_firmname.
        /// </summary>
        private Boolean check_if_master_firmname_exist_for_insert(string masterfirmname)
        {
            obomasterfirm.mf_firmname = masterfirmname;
            DataTable dt = new DataTable();
            try
            {
                dt = obalmasterfirm.select_masterfirmdetail("select_master_firm_detail_firmname_only", obomasterfirm);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns false without a lookup while the firm name box still holds the name captured at
        /// the last grid click, so a record may keep its own name. Otherwise it looks up the box's
        /// name and returns true when any firm row has it. Example: after the row named "Alpha" is
        /// clicked, a box still reading "Alpha" gives false and the update goes ahead. The
        /// comparison is exact and untrimmed.
        /// </summary>
        private Boolean check_if_master_firmname_exist_for_update()
        {
            if (temp_firmname_check_update == txt_mf_firmname.Text)
            {
                return false;
            }
            else
            {
                // Setting mf_firmname here also changes the object the update handler uses, but
                // that handler assigns it again from the trimmed box right after.
                obomasterfirm.mf_firmname = txt_mf_firmname.Text;
                DataTable dt = new DataTable();
                try
                {
                    dt = obalmasterfirm.select_masterfirmdetail("select_master_firm_detail_firmname_only", obomasterfirm);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the firm row again and shows its letterhead, signature and stamp pictures. A
        /// DBNull column turns into an empty string, so that picture falls back to the mainfile
        /// resource; any other value is cast to byte[] and decoded. With no row, Rows[0] throws and
        /// the catch shows the message, leaving the boxes as they were.
        /// </summary>
        private void Bind_masterfirm_images()
        {
            try
            {
                DataTable dt = new DataTable();
                // Uses the same operation as the firm grid, with whatever fields obomasterfirm
                // holds at this moment. A firm grid click or a bank or factory operation may have
                // changed those fields.
                dt = obalmasterfirm.select_masterfirmdetail("select_masterfirm_detailby_firmid", obomasterfirm);
                if (dt.Rows[0]["mf_latterhead"].ToString() != "")
                {
                    pblatterhead.Image = byteArrayToImage((byte[])(dt.Rows[0]["mf_latterhead"]));
                }
                else
                {
                    pblatterhead.Image = ExportERP.Properties.Resources.mainfile;
                }

                // Signature and stamp boxes use StretchImage so the picture fills the box; the
                // letterhead box keeps its designer SizeMode.
                pbsignature.SizeMode = PictureBoxSizeMode.StretchImage;
                if (dt.Rows[0]["mf_signature"].ToString() != "")
                {
                    pbsignature.Image = byteArrayToImage((byte[])(dt.Rows[0]["mf_signature"]));
                }
                else
                {
                    pbsignature.Image = ExportERP.Properties.Resources.mainfile;
                }
                pbsignature.SizeMode = PictureBoxSizeMode.StretchImage;

                if (dt.Rows[0]["mf_stamp"].ToString() != "")
                {
                    pbstamp.Image = byteArrayToImage((byte[])(dt.Rows[0]["mf_stamp"]));

                }
                else
                {
                    pbstamp.Image = ExportERP.Properties.Resources.mainfile;
                }
                pbstamp.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Decodes stored bytes into an Image in any format GDI+ recognizes. The MemoryStream is
        /// not closed here; an Image read from a stream needs that stream to stay open for as long
        /// as the Image is used. Bytes that are not a valid picture make FromStream throw
        /// ArgumentException, which the caller's catch reports.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteBLOBData)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteBLOBData);
            System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
            return returnImage;
        }
     
        /// <summary>
        /// Binds the firm query result to the firm grid, then renames or hides its columns by name.
        /// The result must therefore contain every column named below: a missing one makes
        /// Columns[...] return null, the next member access throws, and the catch shows the
        /// message. The username and password columns stay in the bound table but are not shown.
        /// With no rows the form shows "Data not found" and closes.
        /// </summary>
        private void Bind_masterfirm_togrid()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = obalmasterfirm.select_masterfirmdetail("select_masterfirm_detailby_firmid", obomasterfirm);

               dgmasterfirmdetail.DataSource=dt;
               if (dt.Rows.Count > 0)
               {
                    dgmasterfirmdetail.Columns["firmid"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_firmname"].HeaderText = "Company Name";
                    dgmasterfirmdetail.Columns["mf_firmshortname"].HeaderText = "Company Short Name";
                    dgmasterfirmdetail.Columns["mf_contactno1"].HeaderText = "Contact No";
                    dgmasterfirmdetail.Columns["mf_faxno"].HeaderText = "Fax No";
                    dgmasterfirmdetail.Columns["mf_emailid"].HeaderText = "Email ID";
                    dgmasterfirmdetail.Columns["mf_website"].HeaderText = "Website";
                    dgmasterfirmdetail.Columns["mf_impexpcode"].HeaderText = "Import Export Code";
                    dgmasterfirmdetail.Columns["mf_nafedno"].HeaderText = "NAFED Code";
                    dgmasterfirmdetail.Columns["mf_binno"].HeaderText = "BIN NO";
                    dgmasterfirmdetail.Columns["mf_panno"].HeaderText = "PAN NO";
                    dgmasterfirmdetail.Columns["mf_cstno"].HeaderText = "CST NO";
                    dgmasterfirmdetail.Columns["mf_gstno"].HeaderText = "GST NO";
                    dgmasterfirmdetail.Columns["mf_tanno"].HeaderText = "TAN NO";
                    dgmasterfirmdetail.Columns["mf_ecgcpolicyno"].HeaderText = "ECGC Policy No";
                    dgmasterfirmdetail.Columns["mf_ecgcpolicymaxliability"].HeaderText = "ECGC Maximum Liability";
                    dgmasterfirmdetail.Columns["mf_signpersonname"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_designation"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_nafedcommissionpercentage"].HeaderText = "NAFED Commission(%)";
                    dgmasterfirmdetail.Columns["mf_nafedcommissionrspermt"].HeaderText = "NAFED Charges (Rs/MT)";
                    dgmasterfirmdetail.Columns["mf_latterhead"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_signature"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_stamp"].Visible = false;
                    dgmasterfirmdetail.Columns["username"].Visible = false;
                    dgmasterfirmdetail.Columns["password"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_signpersonname"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_contactno2"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_printingaddress"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_nafednodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_pannodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_cstnodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_gstnodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_ecgcfromdate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_signpersonname2"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_signpersonname3"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_signpersonname4"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_designation2"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_designation3"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_designation4"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_isactive"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_impexpcodedate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_binnodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_tannodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_ecgctodate"].Visible = false;
                    dgmasterfirmdetail.Columns["mf_ispushtotally"].Visible = false;

                    // Sets off the firm name column, the one whose cell clicks
                    // dgmasterfirmdetail_CellContentClick answers.
                    dgmasterfirmdetail.Columns["mf_firmname"].CellTemplate.Style.BackColor = Color.Blue;
                    dgmasterfirmdetail.Columns["mf_firmname"].CellTemplate.Style.ForeColor = Color.White;
                }
                else
               {
                    // This bind also runs after every firm grid click, so the form closes whenever
                    // the firm query comes back empty, not only at load.
                    MessageBox.Show("Data not found","Message");
                    this.Close();
               }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
       }
        /// <summary>
        /// Reached only through the Update button, which a firm grid click shows. It validates the
        /// boxes, checks the name against other firms, copies every box into obomasterfirm and
        /// sends "update_master_firmdetail". On success the boxes are cleared, Update is hidden and
        /// Save is shown. A duplicate name shows a message and sends nothing. A conversion error
        /// before the update call is caught and shown, and nothing is sent.
        /// </summary>
        private void btnupdatefirmdetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation_for_master_firmdetail() == true)
                {
                    if (check_if_master_firmname_exist_for_update() == false)
                    {
                        // Text boxes are trimmed on the way in, except the short name and the TAN
                        // number below, which are stored as typed.
                        obomasterfirm.mf_firmname = txt_mf_firmname.Text.ToString().Trim();
                        obomasterfirm.mf_printingaddress = txt_mf_printingaddress.Text.ToString().Trim();
                        obomasterfirm.mf_contactno1 = txt_mf_contactno1.Text.ToString().Trim();
                        obomasterfirm.mf_contactno2 = txt_mf_contactno2.Text.ToString().Trim();
                        obomasterfirm.mf_faxno = txt_mf_faxno.Text.ToString().Trim();
                        obomasterfirm.mf_emailid = txt_mf_emailid.Text.ToString().Trim();
                        obomasterfirm.mf_website = txt_mf_website.Text.ToString().Trim();

                        obomasterfirm.mf_signpersonname = txt_mf_signpersonname.Text.ToString().Trim();
                        obomasterfirm.mf_designation= ddl_mf_designation.Text.ToString().Trim();

                        obomasterfirm.mf_signpersonname2 = txt_mf_signpersonname2.Text.ToString().Trim();
                        obomasterfirm.mf_designation2 = ddl_mf_designation2.Text.ToString().Trim();

                        obomasterfirm.mf_signpersonname3 = txt_mf_signpersonname3.Text.ToString().Trim();
                        obomasterfirm.mf_designation3 = ddl_mf_designation3.Text.ToString().Trim();

                        obomasterfirm.mf_signpersonname4 = txt_mf_signpersonname4.Text.ToString().Trim();
                        obomasterfirm.mf_designation4 = ddl_mf_designation4.Text.ToString().Trim();



                        obomasterfirm.mf_impexpcode = txt_mf_impexpcode.Text.ToString().Trim();
                        obomasterfirm.mf_nafedno = txt_mf_nafedno.Text.ToString().Trim();
                        obomasterfirm.mf_binno = txt_mf_binno.Text.ToString().Trim();

                        obomasterfirm.mf_panno = txt_mf_panno.Text.ToString().Trim();
                        obomasterfirm.mf_cstno = txt_mf_cstno.Text.ToString().Trim();
                        obomasterfirm.mf_gstno = txt_mf_gstno.Text.ToString().Trim();                       
                        //by default 
                        obomasterfirm.mf_binnodate = DateTime.Now.Date; 

                        // Each picker's displayed text is parsed with Convert.ToDateTime under the
                        // current culture, so the picker's format must produce text that culture
                        // can read back. Otherwise a FormatException is thrown and shown before
                        // anything is sent.
                        obomasterfirm.mf_cstnodate = Convert.ToDateTime(dtp_mf_cstnodate.Text.ToString());
                        obomasterfirm.mf_gstnodate = Convert.ToDateTime(dtp_mf_gstnodate.Text.ToString());
                        obomasterfirm.mf_impexpcodedate = Convert.ToDateTime(dtp_mf_impexpcodedate.Text.ToString());
                        obomasterfirm.mf_nafednodate = Convert.ToDateTime(dtp_mf_nafednodate.Text.ToString());
                        obomasterfirm.mf_pannodate = Convert.ToDateTime(dtp_mf_pannodate.Text.ToString());

                        obomasterfirm.mf_ecgcpolicyno = txt_mf_ecgcpolicyno.Text.ToString().Trim();
                        // Convert.ToDecimal throws on blank text. Validation checks all three
                        // decimal fields, so a blank value never reaches these conversions.
                        obomasterfirm.mf_nafedcommissionpercentage = Convert.ToDecimal(txt_mf_nafedcommissionpercentage.Text);
                        obomasterfirm.mf_nafedcommissionrspermt= Convert.ToDecimal(txtmf_nafedcommissionrspermt.Text);
                        obomasterfirm.mf_ecgcpolicymaxliability=Convert.ToDecimal(txt_mf_ecgcpolicymaxliability.Text);
                        obomasterfirm.mf_ecgcfromdate= Convert.ToDateTime(dtp_mf_ecgcfromdate.Text.ToString());
                        obomasterfirm.mf_ecgctodate= Convert.ToDateTime(dtp_mf_ecgctodate.Text.ToString());
                        obomasterfirm.mf_firmshortname = txt_mf_firmshortname.Text;
                        obomasterfirm.mf_tanno = txt_mf_tanno.Text;
                        obomasterfirm.mf_tannodate = Convert.ToDateTime(dtp_mf_tannodate.Text);

                        // The push-to-tally choice goes both to the business object and to the
                        // static Common.Ispushtotally. The static value is set before the update
                        // call, so it keeps the new setting even if manage_masterfirmdetail
                        // throws.
                        obomasterfirm.Mf_ispushtotally = chk_pushtotally.Checked;
                        Common.Ispushtotally = chk_pushtotally.Checked;
                        // This handler does not assign FirmID; the value left on obomasterfirm by
                        // the firm grid click is still set when the update is sent.
                        obalmasterfirm.manage_masterfirmdetail("update_master_firmdetail", obomasterfirm);
                        MessageBox.Show("Updated Successfully", "Message");
                        txt_mf_firmname.Focus();
                        txt_mf_firmname.Enabled = false;
                        // Save takes the place of Update, and Clear_Control_master_firm empties
                        // the detail boxes but leaves the firm name box filled.
                        btnsavefirmdetail.Visible = true;
                        btnupdatefirmdetail.Visible = false;
                        Clear_Control_master_firm();
                    }
                    else
                    {
                        MessageBox.Show("Record Name Already Exist!! Can Not Make Duplicate Entry");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }

        }
        /// <summary>
        /// Handles clicks on the firm grid. A click on a firm name cell in a data row (RowIndex 0
        /// or more, which excludes the header) switches to update mode. It captures the name and
        /// FirmID, queries the firm again by name and fills every box from the first returned row.
        /// Clicks on any other cell skip that part. In every case the grid is bound again
        /// afterwards, which replaces its rows and column settings.
        /// </summary>
        private void dgmasterfirmdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgmasterfirmdetail.Columns["mf_firmname"].Index && e.RowIndex >= 0)
                {
                    btnsavefirmdetail.Visible = false;
                    btnupdatefirmdetail.Visible = true;
                    txt_mf_firmname.Enabled = false;

                    obomasterfirm.mf_firmname = dgmasterfirmdetail["mf_firmname", e.RowIndex].Value.ToString();
                    // Captured so check_if_master_firmname_exist_for_update can tell a firm that
                    // keeps its own name from one that takes another firm's name.
                    temp_firmname_check_update = dgmasterfirmdetail["mf_firmname", e.RowIndex].Value.ToString();
                    // FirmID stays on the shared object for the later update. A cell value that is
                    // not an integer string makes Convert.ToInt32 throw, and the catch below shows
                    // it.
                    obomasterfirm.FirmID = Convert.ToInt32(dgmasterfirmdetail["firmid", e.RowIndex].Value.ToString());
                    DataTable dt = new DataTable();
                    // The lookup is by name. If it returns no row, Rows[0] throws
                    // IndexOutOfRangeException and the catch shows it, with the Update button
                    // already made visible.
                    dt = obalmasterfirm.select_masterfirmdetail("select_master_firm_detail_firmname_only", obomasterfirm);
                    txt_mf_firmname.Text = dt.Rows[0]["mf_firmname"].ToString();
                    txt_mf_firmshortname.Text = dt.Rows[0]["mf_firmshortname"].ToString();
                    txt_mf_contactno1.Text = dt.Rows[0]["mf_contactno1"].ToString();
                    txt_mf_contactno2.Text = dt.Rows[0]["mf_contactno2"].ToString();
                    txt_mf_faxno.Text = dt.Rows[0]["mf_faxno"].ToString();
                    txt_mf_emailid.Text = dt.Rows[0]["mf_emailid"].ToString();
                    txt_mf_website.Text = dt.Rows[0]["mf_website"].ToString();
                    txt_mf_printingaddress.Text = dt.Rows[0]["mf_printingaddress"].ToString();
                    txt_mf_impexpcode.Text = dt.Rows[0]["mf_impexpcode"].ToString();
                    // Date columns must hold values: Convert.ToDateTime throws on DBNull, which
                    // stops the fill at that column and leaves later boxes with their earlier
                    // contents. A date outside the picker's MinDate to MaxDate range also throws.
                    dtp_mf_impexpcodedate.Value = Convert.ToDateTime(dt.Rows[0]["mf_impexpcodedate"]);
                    txt_mf_nafedno.Text = dt.Rows[0]["mf_nafedno"].ToString();
                    dtp_mf_nafednodate.Value = Convert.ToDateTime(dt.Rows[0]["mf_nafednodate"]);
                    txt_mf_binno.Text = dt.Rows[0]["mf_binno"].ToString();
                    txt_mf_panno.Text = dt.Rows[0]["mf_panno"].ToString();
                    dtp_mf_pannodate.Value = Convert.ToDateTime(dt.Rows[0]["mf_pannodate"]);
                    txt_mf_cstno.Text = dt.Rows[0]["mf_cstno"].ToString();
                    dtp_mf_cstnodate.Value = Convert.ToDateTime(dt.Rows[0]["mf_cstnodate"]);
                    txt_mf_gstno.Text = dt.Rows[0]["mf_gstno"].ToString();
                    dtp_mf_gstnodate.Value = Convert.ToDateTime(dt.Rows[0]["mf_gstnodate"]);
                    txt_mf_tanno.Text = dt.Rows[0]["mf_tanno"].ToString();
                    dtp_mf_tannodate.Value = Convert.ToDateTime(dt.Rows[0]["mf_tannodate"]);
                    txt_mf_ecgcpolicyno.Text = dt.Rows[0]["mf_ecgcpolicyno"].ToString();
                    txt_mf_ecgcpolicymaxliability.Text = dt.Rows[0]["mf_ecgcpolicymaxliability"].ToString();
                    dtp_mf_ecgcfromdate.Value = Convert.ToDateTime(dt.Rows[0]["mf_ecgcfromdate"]);
                    dtp_mf_ecgctodate.Value = Convert.ToDateTime(dt.Rows[0]["mf_ecgctodate"]);

                    txt_mf_signpersonname.Text = dt.Rows[0]["mf_signpersonname"].ToString();
                    ddl_mf_designation.Text = dt.Rows[0]["mf_designation"].ToString();


                    txt_mf_signpersonname2.Text = dt.Rows[0]["mf_signpersonname2"].ToString();
                    ddl_mf_designation2.Text = dt.Rows[0]["mf_designation2"].ToString();

                    txt_mf_signpersonname3.Text = dt.Rows[0]["mf_signpersonname3"].ToString();
                    ddl_mf_designation3.Text = dt.Rows[0]["mf_designation3"].ToString();

                    txt_mf_signpersonname4.Text = dt.Rows[0]["mf_signpersonname4"].ToString();
                    ddl_mf_designation4.Text = dt.Rows[0]["mf_designation4"].ToString();

                    txt_mf_nafedcommissionpercentage.Text = dt.Rows[0]["mf_nafedcommissionpercentage"].ToString();
                    txtmf_nafedcommissionrspermt.Text = dt.Rows[0]["mf_nafedcommissionrspermt"].ToString();

                    // A null flag reads as "" and leaves the box unchecked. Otherwise the text is
                    // parsed by Convert.ToBoolean, which accepts "True" or "False" in any letter
                    // case and throws on other text such as "1".
                    if (dt.Rows[0]["mf_ispushtotally"].ToString() != "")
                        chk_pushtotally.Checked = Convert.ToBoolean(dt.Rows[0]["mf_ispushtotally"].ToString());
                    else
                        chk_pushtotally.CheckState = CheckState.Unchecked;

                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows the full exception text, stack trace
                // included, not just the message.
                MessageBox.Show(ex.ToString(), "Can not Find");
            }
            // Outside the try, so it runs after every click, including clicks on other columns and
            // clicks whose loading failed above.
            Bind_masterfirm_togrid();
        }
        #endregion
        #region Tab index
        /// <summary>
        /// Assigns the tab order of the firm-detail inputs. TabIndex orders focus by ascending
        /// value among controls in the same container, so only the relative order within each
        /// container counts. The BIN number is assigned between NAFED and TAN but gets 22, so focus
        /// reaches it after the GST date (21) and before the ECGC policy number (23).
        /// </summary>
        private void tab_index_masterfirm_detail()
        {

            txt_mf_firmshortname.TabIndex = 1;
            txt_mf_printingaddress.TabIndex = 2;

            txt_mf_contactno1.TabIndex = 3;
            txt_mf_contactno2.TabIndex = 4;

            txt_mf_emailid.TabIndex = 5;
            txt_mf_website.TabIndex = 6;
            txt_mf_faxno.TabIndex = 7;
            txt_mf_nafedcommissionpercentage.TabIndex = 8;
            txtmf_nafedcommissionrspermt.TabIndex = 9;


            txt_mf_impexpcode.TabIndex = 10;
            dtp_mf_impexpcodedate.TabIndex = 11;

            txt_mf_nafedno.TabIndex = 12;
            dtp_mf_nafednodate.TabIndex = 13;

            txt_mf_binno.TabIndex = 22;

            txt_mf_tanno.TabIndex = 14;
            dtp_mf_tannodate.TabIndex = 15;


            txt_mf_panno.TabIndex = 16;
            dtp_mf_pannodate.TabIndex = 17;

            txt_mf_cstno.TabIndex = 18;
            dtp_mf_cstnodate.TabIndex = 19;

            txt_mf_gstno.TabIndex = 20;
            dtp_mf_gstnodate.TabIndex = 21;

            txt_mf_ecgcpolicyno.TabIndex = 23;
            txt_mf_ecgcpolicymaxliability.TabIndex = 24;
            dtp_mf_ecgcfromdate.TabIndex = 25;

            txt_mf_signpersonname.TabIndex = 27;
            ddl_mf_designation.TabIndex = 28;
            txt_mf_signpersonname2.TabIndex = 29;
            ddl_mf_designation2.TabIndex = 30;
            txt_mf_signpersonname3.TabIndex = 31;
            ddl_mf_designation3.TabIndex = 32;
            txt_mf_signpersonname4.TabIndex = 33;
            ddl_mf_designation4.TabIndex = 34;


            btnsavefirmdetail.TabIndex = 35;

        }

        /// <summary>
        /// Lists the bank accounts of the named firm, then relabels or hides the returned columns
        /// by name; every named column must be in the result, or the catch shows the error. The
        /// firm name is left on obomasterfirm.mf_firmname. The Deletebank column used by the click
        /// handler is not set up here, yet it must exist on the grid, because that handler reads
        /// its Index.
        /// </summary>
        private void bindmasterfirm_bankdetail_togrid(string mf_firmname)
        {
            try
            {
                obomasterfirm.mf_firmname = mf_firmname;
                dgmasterfirmbankdetail.DataSource =
                    obalmasterfirm.select_masterfirmdetail("select_masterfirm_bankdetail_all_bymasterfirmname", obomasterfirm);
                dgmasterfirmbankdetail.Columns["firmid"].Visible = false;
                // Balance, account name, RTGS code and bank id are hidden. mfb_bankid stays in the
                // rows because the click handler reads it for update and delete.
                dgmasterfirmbankdetail.Columns["mfb_balance"].Visible = false;
                dgmasterfirmbankdetail.Columns["mf_firmname"].HeaderText = "Company Name";
                dgmasterfirmbankdetail.Columns["mfb_bankname"].HeaderText = "BankName";
                dgmasterfirmbankdetail.Columns["mfb_branchname"].HeaderText = "Branch Name";
                dgmasterfirmbankdetail.Columns["mfb_branchcode"].HeaderText = "Branch Code";
                dgmasterfirmbankdetail.Columns["mfb_accountno"].HeaderText = "Accout No.";
                dgmasterfirmbankdetail.Columns["mfb_accountname"].Visible = false;
                dgmasterfirmbankdetail.Columns["mfb_address"].HeaderText = "Address";
                dgmasterfirmbankdetail.Columns["mfb_phoneno"].HeaderText = "Contact No.";
                dgmasterfirmbankdetail.Columns["mfb_faxno"].HeaderText = "Fax No.";
                dgmasterfirmbankdetail.Columns["mfb_ifscode"].HeaderText = "IFSC Code";
                dgmasterfirmbankdetail.Columns["mfb_adcode"].HeaderText = "AD Code";
                dgmasterfirmbankdetail.Columns["mfb_swiftcode"].HeaderText = "SWIFT Code";
                dgmasterfirmbankdetail.Columns["mfb_rtgscode"].Visible = false;
                dgmasterfirmbankdetail.Columns["mfb_bankid"].Visible = false;
                dgmasterfirmbankdetail.Columns["mfb_accounttype"].HeaderText = "Accout Type.";
                dgmasterfirmbankdetail.Columns["mfb_usdaccountno"].HeaderText = "USD Account No";
                dgmasterfirmbankdetail.Columns["mfb_euroaccountno"].HeaderText = "EURO Account No";

                // Bank name cells are the ones dgmasterfirmbankdetail_CellContentClick answers by
                // loading that bank for update.
                dgmasterfirmbankdetail.Columns["mfb_bankname"].CellTemplate.Style.BackColor = Color.Blue;
                dgmasterfirmbankdetail.Columns["mfb_bankname"].CellTemplate.Style.ForeColor = Color.White;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Lists the factories of the named firm, like the bank grid above.
        /// </summary>
        private void bindmasterfirm_factorydetail_togrid(string mf_firmname)
        {
            try
            {
                obomasterfirm.mf_firmname = mf_firmname;
                dgmasterfirmfactorydetail.DataSource =
                    obalmasterfirm.select_masterfirmdetail("select_masterfirm_factorydetail_all_bymasterfirmname", obomasterfirm);
                dgmasterfirmfactorydetail.Columns["firmid"].Visible = false;
                // mf_FactoryId is hidden but kept in the rows: the factory click handler reads it
                // for update and delete, and Validation_for_masterfirm_factorydetail scans
                // mf_FactoryName in these same rows.
                dgmasterfirmfactorydetail.Columns["mf_FactoryId"].Visible = false;
                dgmasterfirmfactorydetail.Columns["mf_firmname"].HeaderText = "Company Name";
                dgmasterfirmfactorydetail.Columns["mf_FactoryName"].HeaderText = "Factory Name";
                dgmasterfirmfactorydetail.Columns["mf_FactoryAddress"].HeaderText = "Address";
                dgmasterfirmfactorydetail.Columns["mf_FactoryRegistrationNo"].HeaderText = "Registration No.";
                dgmasterfirmfactorydetail.Columns["mf_FactoryRegistrationDate"].HeaderText = "Registration Date";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }


        /// <summary>
        /// Bank inputs continue the tab order from 37 through the bank Save button at 50, after the
        /// firm section's last value, 35.
        /// </summary>
        private void Tab_Index_for_banking()
        {
            txt_mfb_bankname.TabIndex = 37;
            txt_mfb_branchname.TabIndex = 38;
            txt_mfb_branchcode.TabIndex = 39;
            txt_mfb_accounttype.TabIndex = 40;
            txt_mfb_accountno.TabIndex = 41;
            txt_mfb_usdaccountno.TabIndex = 42;
            txt_mfb_euroaccountno.TabIndex = 43;
            txt_mfb_phoneno.TabIndex = 44;
            txt_mfb_faxno.TabIndex = 45;
            txt_mfb_address.TabIndex = 46;
            txt_mfb_ifscode.TabIndex = 47;
            txt_mfb_adcode.TabIndex = 48;
            txt_mfb_swiftcode.TabIndex = 49;

            btnsave_mfb.TabIndex = 50;
            
        }
        /// <summary>
        /// Factory fields continue the tab order from 51, after the bank section ends at 50.
        /// </summary>
        private void Tab_Index_for_factory()
        {
            txt_mf_FactoryName.TabIndex = 51;
            txt_mf_FactoryAddress.TabIndex = 52;
            txt_mf_FactoryRegistrationNo.TabIndex = 53;
            dtp_mf_FactoryRegistrationDate.TabIndex = 54;

            btnsave_mf_factory.TabIndex = 55;
        }
        /// <summary>
        /// Clears only the bank boxes. mfb_bankid on the shared object and the captured bank name
        /// keep their last values.
        /// </summary>
        private void Clear_Control_masterfirmbanks()
        {
            txt_mfb_bankname.Text = "";
            txt_mfb_branchname.Text = "";
            txt_mfb_branchcode.Text = "";
            txt_mfb_accountno.Text = "";
            txt_mfb_address.Text = "";
            txt_mfb_phoneno.Text = "";
            txt_mfb_faxno.Text = "";
            txt_mfb_ifscode.Text = "";
            txt_mfb_adcode.Text = "";
            txt_mfb_swiftcode.Text = "";
            txt_mfb_accounttype.Text = "";
            txt_mfb_usdaccountno.Text = "";
            txt_mfb_euroaccountno.Text = "";
        }
        /// <summary>
        /// Clears the three factory text boxes. The registration date picker keeps its last value,
        /// so the next factory saved gets that date unless it is changed.
        /// </summary>
        private void Clear_Control_masterfirmfactory()
        {
            txt_mf_FactoryName.Text = "";
            txt_mf_FactoryAddress.Text = "";
            txt_mf_FactoryRegistrationNo.Text = "";
        }
        /// <summary>
        /// Only the bank name is required, and the same check guards both insert and update; every
        /// other bank field may be blank.
        /// </summary>
        private Boolean Validation_for_masterfirm_bankdetail_insert()
        {
            Boolean final_ret = false;

            try
            {
                if (txt_mfb_bankname.Text.ToString().Trim() == "")
                {
                    MessageBox.Show("Required Bank name!", "Message");
                    txt_mfb_bankname.Focus();
                }
                else
                {
                    final_ret = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            return final_ret;
        }
        /// <summary>
        /// Asks the data layer for rows of this firm with this bank name and returns true when any
        /// come back; both values are left on obomasterfirm. Example: if the firm already lists a
        /// bank under the same name, saving that name again returns true and the insert handler
        /// refuses it. A failed lookup shows its message and, with the table empty, returns false.
        /// </summary>
        private Boolean checkif_exist_masterfirm_bankname(string mf_firmname, string masterfirmbankname)
        {
            DataTable dt = new DataTable();
            obomasterfirm.mf_firmname = mf_firmname;
            obomasterfirm.mfb_bankname = masterfirmbankname;
            try
            {
                dt = obalmasterfirm.select_masterfirmdetail("select_masterfirm_bankdetail_all_bymasterfirm_bankname", obomasterfirm);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The lookup is skipped only when both the firm name and the bank name equal the values
        /// captured at the bank grid click. Changing either runs the lookup, and any matching row
        /// counts as a duplicate. Example: renaming the loaded bank to a name another of the firm's
        /// banks uses gives true and is refused; an unused name finds no row, gives false and is
        /// saved. The comparisons use the untrimmed box text, so adding a trailing space to the
        /// bank name also runs the lookup.
        /// </summary>
        private Boolean checkif_exist_masterbankname_for_update()
        {
            if (temp_firmname_check_update == txt_mf_firmname.Text && temp_mfb_bankname_check_update == txt_mfb_bankname.Text)
            {
                return false;
            }
            else
            {
                // Set_masterfirm_bankdetail overwrites these assignments before the update and
                // also trims the bank name.
                obomasterfirm.mf_firmname = txt_mf_firmname.Text;
                obomasterfirm.mfb_bankname = txt_mfb_bankname.Text;
                DataTable dt = new DataTable();
                try
                {
                    dt = obalmasterfirm.select_masterfirmdetail("select_masterfirm_bankdetail_all_bymasterfirm_bankname", obomasterfirm);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
        #region master firm bank and factory
        /// <summary>
        /// Copies the bank boxes into the shared business object for the insert and update modes.
        /// </summary>
        private void Set_masterfirm_bankdetail()
        {
            // The firm name is copied untrimmed and the bank fields trimmed. mfb_bankid is not set
            // here, so an update carries the id from the last bank grid click.
            obomasterfirm.mf_firmname = txt_mf_firmname.Text;
            obomasterfirm.mfb_bankname = txt_mfb_bankname.Text.Trim();
            obomasterfirm.mfb_branchname = txt_mfb_branchname.Text.Trim();
            obomasterfirm.mfb_branchcode = txt_mfb_branchcode.Text.Trim();
            obomasterfirm.mfb_accounttype = txt_mfb_accounttype.Text.Trim();
            obomasterfirm.mfb_accountno = txt_mfb_accountno.Text.Trim();
            obomasterfirm.mfb_usdaccountno = txt_mfb_usdaccountno.Text.Trim();
            obomasterfirm.mfb_euroaccountno = txt_mfb_euroaccountno.Text.Trim();
            obomasterfirm.mfb_phoneno = txt_mfb_phoneno.Text.Trim();
            obomasterfirm.mfb_faxno = txt_mfb_faxno.Text.Trim();
            obomasterfirm.mfb_address = txt_mfb_address.Text.Trim();
            obomasterfirm.mfb_ifscode = txt_mfb_ifscode.Text.Trim();
            obomasterfirm.mfb_adcode = txt_mfb_adcode.Text.Trim();
            obomasterfirm.mfb_swiftcode = txt_mfb_swiftcode.Text.Trim();
        }
        /// <summary>
        /// Adds a bank account to the firm. The bank name is required and may not already be one
        /// of the firm's banks.
        /// </summary>
        private void btnsave_mfb_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation_for_masterfirm_bankdetail_insert() == true)
                {
                    // The duplicate check gets the trimmed bank name, the same text
                    // Set_masterfirm_bankdetail stores.
                    if (checkif_exist_masterfirm_bankname(txt_mf_firmname.Text, txt_mfb_bankname.Text.Trim()) == false)
                    {
                        Set_masterfirm_bankdetail();
                        obalmasterfirm.manage_masterfirmdetail("insert_masterfirm_bankdetail", obomasterfirm);
                        MessageBox.Show("Saved Successfully", "Message");
                        Clear_Control_masterfirmbanks();
                        // The grid is listed again from the database, so the new account shows as
                        // the data layer returns it.
                        bindmasterfirm_bankdetail_togrid(txt_mf_firmname.Text);
                    }
                    else
                    {
                        MessageBox.Show("Record Name Already Exist!! Can Not Make Duplicate Entry");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Saves the bank loaded from the grid, under its own name or a name the firm has not used.
        /// </summary>
        private void btnupdate_mfb_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation_for_masterfirm_bankdetail_insert() == true)
                {
                    // Uses the names captured at the bank grid click, so the loaded bank may keep
                    // its own name.
                    if (checkif_exist_masterbankname_for_update() == false)
                    {
                        Set_masterfirm_bankdetail();
                        obalmasterfirm.manage_masterfirmdetail("update_masterfirm_bankdetail", obomasterfirm);
                        MessageBox.Show("Updated Successfully", "Message");
                        btnsave_mfb.Visible = true;
                        btnupdate_mfb.Visible = false;
                        Clear_Control_masterfirmbanks();
                        bindmasterfirm_bankdetail_togrid(txt_mf_firmname.Text);
                    }
                    else
                    {
                        MessageBox.Show("Record Name Already Exist!! Can Not Make Duplicate Entry");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// A click on the bank name loads that bank for update; the Delete column deletes it after
        /// the question.
        /// </summary>
        private void dgmasterfirmbankdetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The two checks are separate ifs on different columns, so a click triggers at
                // most one of them; RowIndex 0 or more excludes the header row.
                if (e.ColumnIndex == dgmasterfirmbankdetail.Columns["mfb_bankname"].Index && e.RowIndex >= 0)
                {
                    btnsave_mfb.Visible = false;
                    btnupdate_mfb.Visible = true;
                    // The id stays on the shared object for btnupdate_mfb_Click, because
                    // Set_masterfirm_bankdetail does not overwrite it.
                    obomasterfirm.mfb_bankid = Convert.ToInt32(dgmasterfirmbankdetail["mfb_bankid", e.RowIndex].Value);
                    // The update check skips the lookup while both names are the loaded ones.
                    temp_firmname_check_update = txt_mf_firmname.Text;
                    temp_mfb_bankname_check_update = dgmasterfirmbankdetail["mfb_bankname", e.RowIndex].Value.ToString();
                    txt_mfb_bankname.Text = temp_mfb_bankname_check_update;
                    // Each box takes the cell's ToString, so a DBNull cell shows as an empty box.
                    txt_mfb_branchname.Text = dgmasterfirmbankdetail["mfb_branchname", e.RowIndex].Value.ToString();
                    txt_mfb_branchcode.Text = dgmasterfirmbankdetail["mfb_branchcode", e.RowIndex].Value.ToString();
                    txt_mfb_accounttype.Text = dgmasterfirmbankdetail["mfb_accounttype", e.RowIndex].Value.ToString();
                    txt_mfb_accountno.Text = dgmasterfirmbankdetail["mfb_accountno", e.RowIndex].Value.ToString();
                    txt_mfb_usdaccountno.Text = dgmasterfirmbankdetail["mfb_usdaccountno", e.RowIndex].Value.ToString();
                    txt_mfb_euroaccountno.Text = dgmasterfirmbankdetail["mfb_euroaccountno", e.RowIndex].Value.ToString();
                    txt_mfb_phoneno.Text = dgmasterfirmbankdetail["mfb_phoneno", e.RowIndex].Value.ToString();
                    txt_mfb_faxno.Text = dgmasterfirmbankdetail["mfb_faxno", e.RowIndex].Value.ToString();
                    txt_mfb_address.Text = dgmasterfirmbankdetail["mfb_address", e.RowIndex].Value.ToString();
                    txt_mfb_ifscode.Text = dgmasterfirmbankdetail["mfb_ifscode", e.RowIndex].Value.ToString();
                    txt_mfb_adcode.Text = dgmasterfirmbankdetail["mfb_adcode", e.RowIndex].Value.ToString();
                    txt_mfb_swiftcode.Text = dgmasterfirmbankdetail["mfb_swiftcode", e.RowIndex].Value.ToString();
                }
                if (e.ColumnIndex == dgmasterfirmbankdetail.Columns["Deletebank"].Index && e.RowIndex >= 0)
                {
                    // Button2 makes No the default, so pressing Enter declines the delete.
                    if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        obomasterfirm.mf_firmname = txt_mf_firmname.Text;
                        // This row's own id replaces any id loaded earlier for update, and the
                        // screen then returns to insert mode.
                        obomasterfirm.mfb_bankid = Convert.ToInt32(dgmasterfirmbankdetail["mfb_bankid", e.RowIndex].Value);
                        obalmasterfirm.manage_masterfirmdetail("delete_masterfirm_bankdetail", obomasterfirm);
                        MessageBox.Show("Record Deleted Successfully");
                        btnsave_mfb.Visible = true;
                        btnupdate_mfb.Visible = false;
                        Clear_Control_masterfirmbanks();
                        bindmasterfirm_bankdetail_togrid(txt_mf_firmname.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Factory name is the only required factory field, and a firm's factory names are unique;
        /// on update the name loaded from the grid passes.
        /// </summary>
        private Boolean Validation_for_masterfirm_factorydetail()
        {
            string name = txt_mf_FactoryName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Required Factory name!", "Message");
                txt_mf_FactoryName.Focus();
                return false;
            }
            // The duplicate check scans the rows currently bound to the factory grid instead of
            // querying the database, so it sees the firm's factories as of the last bind. The
            // trimmed box text is compared exactly, with letter case, against each stored name.
            foreach (DataGridViewRow row in dgmasterfirmfactorydetail.Rows)
            {
                // The exemption holds only in update mode and only for the name captured at the
                // grid click. Example: with "Unit A" loaded, updating it as "Unit A" passes, while
                // renaming it to a name found in any row is refused. In insert mode, "Unit A"
                // itself is refused.
                if (name == row.Cells["mf_FactoryName"].Value.ToString() && !(btnupdate_mf_factory.Visible && name == temp_mf_factoryname_check_update))
                {
                    MessageBox.Show("Record Name Already Exist!! Can Not Make Duplicate Entry");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Copies the factory boxes into the shared business object for the insert and update
        /// modes.
        /// </summary>
        private void Set_masterfirm_factorydetail()
        {
            obomasterfirm.mf_firmname = txt_mf_firmname.Text;
            obomasterfirm.mf_FactoryName = txt_mf_FactoryName.Text.Trim();
            obomasterfirm.mf_FactoryAddress = txt_mf_FactoryAddress.Text.Trim();
            obomasterfirm.mf_FactoryRegistrationNo = txt_mf_FactoryRegistrationNo.Text.Trim();
            // Value.Date drops the time of day from the picked registration date.
            obomasterfirm.mf_FactoryRegistrationDate = dtp_mf_FactoryRegistrationDate.Value.Date;
        }
        /// <summary>
        /// Inserts a new factory for the firm after the validation. Unlike the bank save, it makes
        /// no separate database lookup: the grid scan inside the validation is its only duplicate
        /// check.
        /// </summary>
        private void btnsave_mf_factory_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation_for_masterfirm_factorydetail() == true)
                {
                    Set_masterfirm_factorydetail();
                    obalmasterfirm.manage_masterfirmdetail("insert_masterfirm_factorydetail", obomasterfirm);
                    MessageBox.Show("Saved Successfully", "Message");
                    Clear_Control_masterfirmfactory();
                    bindmasterfirm_factorydetail_togrid(txt_mf_firmname.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// Updates the factory loaded from the grid. mf_FactoryId comes from that click, since
        /// Set_masterfirm_factorydetail does not set it. Afterwards the screen returns to insert
        /// mode and the grid is bound again.
        /// </summary>
        private void btnupdate_mf_factory_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation_for_masterfirm_factorydetail() == true)
                {
                    Set_masterfirm_factorydetail();
                    obalmasterfirm.manage_masterfirmdetail("update_masterfirm_factorydetail", obomasterfirm);
                    MessageBox.Show("Updated Successfully", "Message");
                    btnsave_mf_factory.Visible = true;
                    btnupdate_mf_factory.Visible = false;
                    Clear_Control_masterfirmfactory();
                    bindmasterfirm_factorydetail_togrid(txt_mf_firmname.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        /// <summary>
        /// A click on the factory name loads that factory for update; the Delete column deletes it
        /// after the question.
        /// </summary>
        private void dgmasterfirmfactorydetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgmasterfirmfactorydetail.Columns["mf_FactoryName"].Index && e.RowIndex >= 0)
                {
                    btnsave_mf_factory.Visible = false;
                    btnupdate_mf_factory.Visible = true;
                    obomasterfirm.mf_FactoryId = Convert.ToInt32(dgmasterfirmfactorydetail["mf_FactoryId", e.RowIndex].Value);
                    // Captured so the validation lets this factory keep its own name.
                    temp_mf_factoryname_check_update = dgmasterfirmfactorydetail["mf_FactoryName", e.RowIndex].Value.ToString();
                    txt_mf_FactoryName.Text = temp_mf_factoryname_check_update;
                    txt_mf_FactoryAddress.Text = dgmasterfirmfactorydetail["mf_FactoryAddress", e.RowIndex].Value.ToString();
                    txt_mf_FactoryRegistrationNo.Text = dgmasterfirmfactorydetail["mf_FactoryRegistrationNo", e.RowIndex].Value.ToString();
                    // An empty registration date leaves the picker showing its previous value,
                    // which is then saved with the factory unless it is changed.
                    if (dgmasterfirmfactorydetail["mf_FactoryRegistrationDate", e.RowIndex].Value.ToString() != "")
                        dtp_mf_FactoryRegistrationDate.Value = Convert.ToDateTime(dgmasterfirmfactorydetail["mf_FactoryRegistrationDate", e.RowIndex].Value);
                }
                if (e.ColumnIndex == dgmasterfirmfactorydetail.Columns["Deletefactory"].Index && e.RowIndex >= 0)
                {
                    // Button2 makes No the default answer; only the clicked row's id is sent with
                    // the delete.
                    if (DialogResult.Yes == MessageBox.Show("You want to delete this record?", "Delete Record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                    {
                        obomasterfirm.mf_firmname = txt_mf_firmname.Text;
                        obomasterfirm.mf_FactoryId = Convert.ToInt32(dgmasterfirmfactorydetail["mf_FactoryId", e.RowIndex].Value);
                        obalmasterfirm.manage_masterfirmdetail("delete_masterfirm_factorydetail", obomasterfirm);
                        MessageBox.Show("Record Deleted Successfully");
                        btnsave_mf_factory.Visible = true;
                        btnupdate_mf_factory.Visible = false;
                        Clear_Control_masterfirmfactory();
                        bindmasterfirm_factorydetail_togrid(txt_mf_firmname.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        #endregion
        #region master firm images
        /// <summary>
        /// Lets the user pick a picture file and shows it in the given box; only the box's Save
        /// button stores it.
        /// </summary>
        private void Select_masterfirm_image(PictureBox pb)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Image.FromFile keeps the chosen file open until the Image is disposed.
                pb.Image = Image.FromFile(dialog.FileName);
            }
        }
        /// <summary>
        /// The picture shown in a box, as the PNG bytes stored in the firm row.
        /// </summary>
        public byte[] imageToByteArray(System.Drawing.Image image)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Every picture is re-encoded as PNG whatever its source format, so a chosen JPEG is
            // stored as PNG bytes; byteArrayToImage decodes them back without being told the
            // format.
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }
        /// <summary>
        /// Stores the picture the caller put in the business object and shows the stored pictures.
        /// </summary>
        private void Save_masterfirm_image(string mode)
        {
            try
            {
                // The mode string names the update operation, and the calling button has already
                // put the picture bytes on obomasterfirm. After a success, all three boxes are
                // reloaded from the stored row, which replaces any chosen but unsaved picture in
                // the other two boxes.
                obalmasterfirm.manage_masterfirmdetail(mode, obomasterfirm);
                MessageBox.Show("Saved Successfully", "Message");
                Bind_masterfirm_images();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
            }
        }
        private void bntselectlatterhead_Click(object sender, EventArgs e)
        {
            Select_masterfirm_image(pblatterhead);
        }
        private void btnsavelatterhead_Click(object sender, EventArgs e)
        {
            // Saves whatever the letterhead box shows. If nothing was chosen since load, that is
            // the stored picture or the mainfile fallback.
            obomasterfirm.Mf_latterhead = imageToByteArray(pblatterhead.Image);
            Save_masterfirm_image("update_masterfirm_latterhead");
        }
        private void btnsignature_Click(object sender, EventArgs e)
        {
            Select_masterfirm_image(pbsignature);
        }
        private void btnsavesignature_Click(object sender, EventArgs e)
        {
            // Same flow for the signature box, with its own update operation.
            obomasterfirm.Mf_signature = imageToByteArray(pbsignature.Image);
            Save_masterfirm_image("update_masterfirm_signature");
        }
        private void btnselectstamp_Click(object sender, EventArgs e)
        {
            Select_masterfirm_image(pbstamp);
        }
        private void btnsavestamp_Click(object sender, EventArgs e)
        {
            // Same flow for the stamp box, with its own update operation.
            obomasterfirm.Mf_stamp = imageToByteArray(pbstamp.Image);
            Save_masterfirm_image("update_masterfirm_stamp");
        }
        #endregion
    }
}
