/*
 * Packs a mode string and a BO_master_firm into a single list of 76 named SQL parameters and sends
 * it to DAL, either as a read that returns a DataTable or as a write that returns nothing. The
 * object covers the firm's identity, registration numbers, signatories, login details, one bank
 * and one factory. Both public methods share the private Parameters builder, so the procedure
 * receives the same names in the same slots whatever the mode. Before building, Parameters
 * replaces the object's FirmID with the logged-in firm, and that change remains on the caller's
 * object.
 */
using System.Data;


/// <summary>
/// Reads and saves the firm, its banks and factories through the single stored procedure
/// spmaster_firm, where the mode string chooses the action. Scoped to the logged-in firm.
/// </summary>
public class BAL_master_firm
    {
        /// <summary>
        /// Every BAL_master_firm instance gets its own BAL_GetPara and DAL objects.
        /// </summary>
        BAL_GetPara objPara=new BAL_GetPara();
        DAL odal = new DAL();
        #region "Constructor"
        public BAL_master_firm()
        {
        }
        #endregion
        /// <summary>
        /// Read path: returns DAL's SelectByPara result unchanged, so the rows and columns that
        /// come back depend only on the mode and the fields the procedure reads.
        /// </summary>
        public DataTable select_masterfirmdetail(string mode, BO_master_firm obo)
        {
            return odal.SelectByPara("spmaster_firm", Parameters(mode, obo));
        }
        /// <summary>
        /// Write path: sends identical parameters through DAL's Update. No id or count is handed
        /// back, so a caller that needs the saved row would have to read it again with
        /// select_masterfirmdetail.
        /// </summary>
        public void manage_masterfirmdetail(string mode, BO_master_firm obo)
        {
            odal.Update("spmaster_firm", Parameters(mode, obo));
        }
        /// <summary>
        /// @mode and every field of the object, stamped with the logged-in firm; every mode sends all of them.
        /// </summary>
        private System.Data.SqlClient.SqlParameter[] Parameters(string mode, BO_master_firm obo)
        {
            // Discards any FirmID the caller set; after this line obo.FirmID holds the logged-in
            // firm.
            obo.FirmID = ExportERP.Common.Userfirmid1;
            // The size 76 must equal the highest index used plus one (75 + 1). A new field needs
            // both a new slot and a larger size, or its assignment throws
            // IndexOutOfRangeException.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[76];
            arrParam[0] = objPara.GetPara("@mode", mode);
            // Sent from the overwritten FirmID, so @firmid is the logged-in firm whatever the
            // caller passed.
            arrParam[1] = objPara.GetPara("@firmid", obo.FirmID);
            arrParam[2] = objPara.GetPara("@mf_firmshortname", obo.mf_firmshortname);
            arrParam[3] = objPara.GetPara("@mf_impexpcodedate", obo.mf_impexpcodedate);
            arrParam[4] = objPara.GetPara("@mf_pannodate", obo.mf_pannodate);
            arrParam[5] = objPara.GetPara("@mf_binnodate", obo.mf_binnodate);
            arrParam[6] = objPara.GetPara("@mf_cstnodate", obo.mf_cstnodate);
            arrParam[7] = objPara.GetPara("@mf_gstnodate", obo.mf_gstnodate);
            arrParam[8] = objPara.GetPara("@mf_nafednodate", obo.mf_nafednodate);
            arrParam[9] = objPara.GetPara("@mf_gstno", obo.mf_gstno);
            arrParam[10] = objPara.GetPara("@mf_firmname", obo.mf_firmname);
            arrParam[11] = objPara.GetPara("@mf_printingaddress", obo.mf_printingaddress);
            arrParam[12] = objPara.GetPara("@mf_ecgcpolicyno", obo.mf_ecgcpolicyno);
            arrParam[13] = objPara.GetPara("@mf_contactno1", obo.mf_contactno1);
            arrParam[14] = objPara.GetPara("@mf_contactno2", obo.mf_contactno2);
            arrParam[15] = objPara.GetPara("@mf_faxno", obo.mf_faxno);
            arrParam[16] = objPara.GetPara("@mf_emailid", obo.mf_emailid);
            arrParam[17] = objPara.GetPara("@mf_website", obo.mf_website);
            arrParam[18] = objPara.GetPara("@mf_signpersonname2", obo.mf_signpersonname2);
            arrParam[19] = objPara.GetPara("@mf_signpersonname3", obo.mf_signpersonname3);
            arrParam[20] = objPara.GetPara("@mf_signpersonname4", obo.mf_signpersonname4);
            arrParam[21] = objPara.GetPara("@mf_signpersonname", obo.mf_signpersonname);
            arrParam[22] = objPara.GetPara("@mf_designation2", obo.mf_designation2);
            arrParam[23] = objPara.GetPara("@mf_designation3", obo.mf_designation3);
            arrParam[24] = objPara.GetPara("@mf_designation4", obo.mf_designation4);
            arrParam[25] = objPara.GetPara("@mf_designation", obo.mf_designation);
            arrParam[26] = objPara.GetPara("@mf_impexpcode", obo.mf_impexpcode);
            arrParam[27] = objPara.GetPara("@mf_nafedno", obo.mf_nafedno);
            arrParam[28] = objPara.GetPara("@iecno", obo.Iecno);
            arrParam[29] = objPara.GetPara("@mf_binno", obo.mf_binno);
            arrParam[30] = objPara.GetPara("@transferofduty", obo.Transferofduty);
            arrParam[31] = objPara.GetPara("@vatno", obo.Vatno);
            arrParam[32] = objPara.GetPara("@tinno", obo.Tinno);
            arrParam[33] = objPara.GetPara("@mf_panno", obo.mf_panno);
            arrParam[34] = objPara.GetPara("@mf_cstno", obo.mf_cstno);
            arrParam[35] = objPara.GetPara("@mf_isactive", obo.mf_isactive);
            // Unlike @firmid, @firmidatlogin is not overwritten here; it carries whatever the
            // caller put in firmidatlogin.
            arrParam[36] = objPara.GetPara("@firmidatlogin", obo.firmidatlogin);
            arrParam[37] = objPara.GetPara("@commision", obo.Commision);
            arrParam[38] = objPara.GetPara("@charges", obo.Charges);
            arrParam[39] = objPara.GetPara("@openingbln", obo.Openingbln);
            arrParam[40] = objPara.GetPara("@username", obo.Username);
            arrParam[41] = objPara.GetPara("@password", obo.Password);
            arrParam[42] = objPara.GetPara("@macid", obo.Macid);
            arrParam[43] = objPara.GetPara("@mf_ecgcpolicymaxliability", obo.mf_ecgcpolicymaxliability);
            arrParam[44] = objPara.GetPara("@mf_ecgcfromdate", obo.mf_ecgcfromdate);
            arrParam[45] = objPara.GetPara("@mf_ecgctodate", obo.mf_ecgctodate);
            arrParam[46] = objPara.GetPara("@mf_tannodate", obo.mf_tannodate);
            arrParam[47] = objPara.GetPara("@mf_tanno", obo.mf_tanno);
            arrParam[48] = objPara.GetPara("@mf_nafedcommissionpercentage", obo.mf_nafedcommissionpercentage);
            arrParam[49] = objPara.GetPara("@mf_nafedcommissionrspermt", obo.mf_nafedcommissionrspermt);
            // The bank fields (mfb_) for one bank record travel with every call, even in modes
            // about the firm itself. The same holds for the factory fields from slot 67 onward.
            arrParam[50] = objPara.GetPara("@mfb_bankid", obo.mfb_bankid);
            arrParam[51] = objPara.GetPara("@mfb_bankname", obo.mfb_bankname);
            arrParam[52] = objPara.GetPara("@mfb_branchname", obo.mfb_branchname);
            arrParam[53] = objPara.GetPara("@mfb_branchcode", obo.mfb_branchcode);
            arrParam[54] = objPara.GetPara("@mfb_address", obo.mfb_address);
            arrParam[55] = objPara.GetPara("@mfb_phoneno", obo.mfb_phoneno);
            arrParam[56] = objPara.GetPara("@mfb_faxno", obo.mfb_faxno);
            arrParam[57] = objPara.GetPara("@mfb_accountno", obo.mfb_accountno);
            arrParam[58] = objPara.GetPara("@mfb_accountname", obo.mfb_accountname);
            arrParam[59] = objPara.GetPara("@mfb_accounttype", obo.mfb_accounttype);
            arrParam[60] = objPara.GetPara("@mfb_ifscode", obo.mfb_ifscode);
            arrParam[61] = objPara.GetPara("@mfb_adcode", obo.mfb_adcode);
            arrParam[62] = objPara.GetPara("@mfb_rtgscode", obo.mfb_rtgscode);
            arrParam[63] = objPara.GetPara("@mfb_balance", obo.mfb_balance);
            arrParam[64] = objPara.GetPara("@mfb_swiftcode", obo.mfb_swiftcode);
            arrParam[65] = objPara.GetPara("@mfb_usdaccountno", obo.mfb_usdaccountno);
            arrParam[66] = objPara.GetPara("@mfb_euroaccountno", obo.mfb_euroaccountno);
            // The property names here are mixed case (mf_FactoryId) while the parameter names are
            // all lower case, so these lines alone fix which property feeds which parameter.
            arrParam[67] = objPara.GetPara("@mf_factoryid", obo.mf_FactoryId);
            arrParam[68] = objPara.GetPara("@mf_factoryname", obo.mf_FactoryName);
            arrParam[69] = objPara.GetPara("@mf_factoryaddress", obo.mf_FactoryAddress);
            arrParam[70] = objPara.GetPara("@mf_factoryregistrationno", obo.mf_FactoryRegistrationNo);
            arrParam[71] = objPara.GetPara("@mf_factoryregistrationdate", obo.mf_FactoryRegistrationDate);
            arrParam[72] = objPara.GetPara("@mf_latterhead", obo.Mf_latterhead);
            arrParam[73] = objPara.GetPara("@mf_signature", obo.Mf_signature);
            arrParam[74] = objPara.GetPara("@mf_stamp", obo.Mf_stamp);
            // This is the last slot (75); anything added after it needs index 76 and a size of 77.
            arrParam[75] = objPara.GetPara("@mf_ispushtotally", obo.Mf_ispushtotally);
            // A new array is built on each call, so one call's parameters are never reused by the
            // next.
            return arrParam;
        }
    }
