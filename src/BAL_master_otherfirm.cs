/*
 * Turns an other-firm business object and a mode string into 46 named SQL parameters and passes
 * them to the spmaster_other firm stored procedure through the DAL. The parameters cover the
 * firm's identity, address, contact numbers, tax numbers and ECGC limit. They also carry one
 * contact person, one bank account and the sample-invoice address. Both methods build the same 46
 * parameters in the same order and differ only in the DAL call. Before any parameter is built,
 * both replace the object's Firmid with ExportERP.Common.Userfirmid1.
 */
using System.Data;

public class BAL_master_otherfirm
    {
        /// <summary>
        /// Data access object used for both the select and the update call.
        /// </summary>
        DAL odalc = new DAL();
        /// <summary>
        /// Parameter factory; every entry in both arrays comes from its GetPara.
        /// </summary>
        BAL_GetPara objPara=new BAL_GetPara();
        
        # region "Constructor"
        public BAL_master_otherfirm()
        {
        }
        # endregion

        /// <summary>
        /// Reads through SelectByPara with all 46 parameters filled, even though the caller may
        /// only need a few for the given mode.
        /// </summary>
        public DataTable select_otherfirmdetail(string mode, BO_master_otherfirm obootherfirm)
        {
            // Overwrites whatever Firmid the caller set, so @firmid always carries
            // Common.Userfirmid1. This also changes the caller's object, because the same instance
            // is passed in. It must run before index 25 is filled, or the old Firmid would be
            // sent.
            obootherfirm.Firmid = ExportERP.Common.Userfirmid1; 
            // The array size is fixed at 46, and indexes 0 to 45 are each filled once below. To
            // add a parameter, raise this size, or the new index throws IndexOutOfRangeException.
            // Add the same parameter in manage_otherfirmdetail as well, so both calls keep the
            // same parameter list.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[46];
            // Indexes 0 to 11 carry the firm's name, type, address, place, zip code and contact
            // details.
            arrParam[0] = objPara.GetPara("@otherfirmname", obootherfirm.OtherfirmName);
            arrParam[1] = objPara.GetPara("@otherfirmtype", obootherfirm.Otherfirmtype);
            arrParam[2] = objPara.GetPara("@otherfirmaddress", obootherfirm.Otherfirmaddress);
            arrParam[3] = objPara.GetPara("@countryname", obootherfirm.Countryname);
            arrParam[4] = objPara.GetPara("@statename", obootherfirm.Statename);
            arrParam[5] = objPara.GetPara("@cityname", obootherfirm.Cityname);
            arrParam[6] = objPara.GetPara("@zipcode", obootherfirm.Zipcode);
            arrParam[7] = objPara.GetPara("@contactno1", obootherfirm.Contactno1);
            arrParam[8] = objPara.GetPara("@contactno2", obootherfirm.Contactno2);
            arrParam[9] = objPara.GetPara("@faxno", obootherfirm.Faxno);
            arrParam[10] = objPara.GetPara("@emailid", obootherfirm.Emailid);
            arrParam[11] = objPara.GetPara("@website", obootherfirm.Website);
            // Indexes 12 to 14 carry the ECGC limit amount and its date range, and indexes 22 and
            // 23 carry its flag and terms.
            arrParam[12] = objPara.GetPara("@ecgclimitupto", obootherfirm.Ecgclimitupto);
            arrParam[13] = objPara.GetPara("@ecgclimit_fromdate", obootherfirm.Ecgclimit_fromdate);
            arrParam[14] = objPara.GetPara("@ecgclimit_todate", obootherfirm.Ecgclimit_todate);
            // The other-firm id at index 15 identifies the record, next to its PAN and TIN
            // numbers.
            arrParam[15] = objPara.GetPara("@otherfirmid", obootherfirm.Otherfirmid);
            arrParam[16] = objPara.GetPara("@panno", obootherfirm.Panno);
            arrParam[17] = objPara.GetPara("@tinno", obootherfirm.Tinno);
            // The caller's mode is sent unchanged as @mode at index 18, in the middle of the data
            // fields.
            arrParam[18] = objPara.GetPara("@mode", mode);
            arrParam[19] = objPara.GetPara("@tinnodate", obootherfirm.Tinnodate);
            arrParam[20] = objPara.GetPara("@cstno", obootherfirm.Cstno);
            arrParam[21] = objPara.GetPara("@cstnodate", obootherfirm.Cstnodate);
            // The SQL name and the property name differ here: @hasecgclimit takes
            // Hasappliedforecgc, and @ecgclimitterm takes Ecgclimniterms, spelled as the property
            // is.
            arrParam[22] = objPara.GetPara("@hasecgclimit", obootherfirm.Hasappliedforecgc);
            arrParam[23] = objPara.GetPara("@ecgclimitterm", obootherfirm.Ecgclimniterms);
            arrParam[24] = objPara.GetPara("@otherfirmalias", obootherfirm.Otherfirmalias);
            // Carries the value set at the top of the method, not the one the caller passed in.
            arrParam[25] = objPara.GetPara("@firmid", obootherfirm.Firmid);
            // Indexes 26 to 29 describe one contact person at the other firm.
            arrParam[26] = objPara.GetPara("@of_person_name", obootherfirm.Of_person_name);
            arrParam[27] = objPara.GetPara("@of_person_contactno", obootherfirm.Of_person_contactno);
            arrParam[28] = objPara.GetPara("@of_person_emailid", obootherfirm.Of_person_emailid);
            arrParam[29] = objPara.GetPara("@of_person_designation", obootherfirm.Of_person_designation);
            // Indexes 30 to 44 describe one bank account of the other firm, keyed by
            // otherfirmbankid. These properties are read with lower-case names, unlike the fields
            // above.
            arrParam[30] = objPara.GetPara("@otherfirmbankid", obootherfirm.otherfirmbankid);
            arrParam[31] = objPara.GetPara("@ofb_bankname", obootherfirm.ofb_bankname);  
            arrParam[32] = objPara.GetPara("@ofb_branchname", obootherfirm.ofb_branchname);
            arrParam[33] = objPara.GetPara("@ofb_branchcode", obootherfirm.ofb_branchcode);
            arrParam[34] = objPara.GetPara("@ofb_accountno", obootherfirm.ofb_accountno);
            arrParam[35] = objPara.GetPara("@ofb_address", obootherfirm.ofb_address);
            arrParam[36] = objPara.GetPara("@ofb_phoneno", obootherfirm.ofb_phoneno);
            arrParam[37] = objPara.GetPara("@ofb_faxno", obootherfirm.ofb_faxno);
            arrParam[38] = objPara.GetPara("@ofb_rtgscode", obootherfirm.ofb_rtgscode);
            arrParam[39] = objPara.GetPara("@ofb_ifscode", obootherfirm.ofb_ifscode);
            arrParam[40] = objPara.GetPara("@ofb_adcode", obootherfirm.ofb_adcode);
            arrParam[41] = objPara.GetPara("@ofb_swiftcode", obootherfirm.ofb_swiftcode);
            arrParam[42] = objPara.GetPara("@ofb_balance", obootherfirm.ofb_balance);
            arrParam[43] = objPara.GetPara("@ofb_emailid", obootherfirm.ofb_emailid);
            arrParam[44] = objPara.GetPara("@ofb_website", obootherfirm.ofb_website);
            arrParam[45] = objPara.GetPara("@addressforsampleinvoice", obootherfirm.addressforsampleinvoice);
            // The result of SelectByPara is returned as is, with no rows or columns checked here.
            return odalc.SelectByPara("spmaster_otherfirm", arrParam);
        }

        /// <summary>
        /// Builds the same parameter list as select_otherfirmdetail and sends it through Update,
        /// returning nothing. Which action runs depends on the mode value.
        /// </summary>
        public void manage_otherfirmdetail(string mode, BO_master_otherfirm obootherfirm)
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[46];
            // Runs after the array is created but before index 25 is filled, so @firmid gets
            // Common.Userfirmid1. Moving this line below index 25 would send the caller's own
            // Firmid.
            obootherfirm.Firmid = ExportERP.Common.Userfirmid1; 
            arrParam[0] = objPara.GetPara("@otherfirmname", obootherfirm.OtherfirmName);
            arrParam[1] = objPara.GetPara("@otherfirmtype", obootherfirm.Otherfirmtype);
            arrParam[2] = objPara.GetPara("@otherfirmaddress", obootherfirm.Otherfirmaddress);
            arrParam[3] = objPara.GetPara("@countryname", obootherfirm.Countryname);
            arrParam[4] = objPara.GetPara("@statename", obootherfirm.Statename);
            arrParam[5] = objPara.GetPara("@cityname", obootherfirm.Cityname);
            arrParam[6] = objPara.GetPara("@zipcode", obootherfirm.Zipcode);
            arrParam[7] = objPara.GetPara("@contactno1", obootherfirm.Contactno1);
            arrParam[8] = objPara.GetPara("@contactno2", obootherfirm.Contactno2);
            arrParam[9] = objPara.GetPara("@faxno", obootherfirm.Faxno);
            arrParam[10] = objPara.GetPara("@emailid", obootherfirm.Emailid);
            arrParam[11] = objPara.GetPara("@website", obootherfirm.Website);
            arrParam[12] = objPara.GetPara("@ecgclimitupto", obootherfirm.Ecgclimitupto);
            arrParam[13] = objPara.GetPara("@ecgclimit_fromdate", obootherfirm.Ecgclimit_fromdate);
            arrParam[14] = objPara.GetPara("@ecgclimit_todate", obootherfirm.Ecgclimit_todate);
            arrParam[15] = objPara.GetPara("@otherfirmid", obootherfirm.Otherfirmid);
            arrParam[16] = objPara.GetPara("@panno", obootherfirm.Panno);
            arrParam[17] = objPara.GetPara("@tinno", obootherfirm.Tinno);
            arrParam[18] = objPara.GetPara("@mode", mode);
            arrParam[19] = objPara.GetPara("@tinnodate", obootherfirm.Tinnodate);
            arrParam[20] = objPara.GetPara("@cstno", obootherfirm.Cstno);
            arrParam[21] = objPara.GetPara("@cstnodate", obootherfirm.Cstnodate);
            arrParam[22] = objPara.GetPara("@hasecgclimit", obootherfirm.Hasappliedforecgc);
            arrParam[23] = objPara.GetPara("@ecgclimitterm", obootherfirm.Ecgclimniterms);
            arrParam[24] = objPara.GetPara("@otherfirmalias", obootherfirm.Otherfirmalias);
            // The firm id set at the top of this method.
            arrParam[25] = objPara.GetPara("@firmid", obootherfirm.Firmid);
            arrParam[26] = objPara.GetPara("@of_person_name", obootherfirm.Of_person_name);
            arrParam[27] = objPara.GetPara("@of_person_contactno", obootherfirm.Of_person_contactno);
            arrParam[28] = objPara.GetPara("@of_person_emailid", obootherfirm.Of_person_emailid);
            arrParam[29] = objPara.GetPara("@of_person_designation", obootherfirm.Of_person_designation);
            arrParam[30] = objPara.GetPara("@otherfirmbankid", obootherfirm.otherfirmbankid);
            arrParam[31] = objPara.GetPara("@ofb_bankname", obootherfirm.ofb_bankname);
            arrParam[32] = objPara.GetPara("@ofb_branchname", obootherfirm.ofb_branchname);
            arrParam[33] = objPara.GetPara("@ofb_branchcode", obootherfirm.ofb_branchcode);
            arrParam[34] = objPara.GetPara("@ofb_accountno", obootherfirm.ofb_accountno);
            arrParam[35] = objPara.GetPara("@ofb_address", obootherfirm.ofb_address);
            arrParam[36] = objPara.GetPara("@ofb_phoneno", obootherfirm.ofb_phoneno);
            arrParam[37] = objPara.GetPara("@ofb_faxno", obootherfirm.ofb_faxno);
            arrParam[38] = objPara.GetPara("@ofb_rtgscode", obootherfirm.ofb_rtgscode);
            arrParam[39] = objPara.GetPara("@ofb_ifscode", obootherfirm.ofb_ifscode);
            arrParam[40] = objPara.GetPara("@ofb_adcode", obootherfirm.ofb_adcode);
            arrParam[41] = objPara.GetPara("@ofb_swiftcode", obootherfirm.ofb_swiftcode);
            arrParam[42] = objPara.GetPara("@ofb_balance", obootherfirm.ofb_balance);
            arrParam[43] = objPara.GetPara("@ofb_emailid", obootherfirm.ofb_emailid);
            arrParam[44] = objPara.GetPara("@ofb_website", obootherfirm.ofb_website);
            arrParam[45] = objPara.GetPara("@addressforsampleinvoice", obootherfirm.addressforsampleinvoice);
            // Same procedure and the same 46-entry array as the select, but passed to Update, with
            // no result read back.
            odalc.Update("spmaster_otherfirm", arrParam);
            
        } 
    }
