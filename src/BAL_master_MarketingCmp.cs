/*
 * Passes marketing-company records between a BO_master_MarketingCmp object and the stored
 * procedure spmaster_mktcmp. One method reads rows back as a DataTable, and the other writes
 * through the DAL's Update call. Both methods build the same twenty named parameters, in the same
 * order, from the object plus a mode supplied by the caller. Both first overwrite the object's
 * Firmid with Common.Userfirmid1, so any firm id the caller set on the object is replaced before
 * it is sent.
 */
using System.Data;
using System.Data.SqlClient;
using ExportERP;

public class BAL_master_MarketingCmp
{
    /// <summary>
    /// Each instance of this class holds its own DAL and parameter builder, and both methods use
    /// these two fields.
    /// </summary>
    DAL odalc = new DAL();
    BAL_GetPara objPara = new BAL_GetPara();
    public BAL_master_MarketingCmp()
    {
    }
    #region select

    public DataTable select_mktcmpdetail(string mode, BO_master_MarketingCmp obomktcmp)
    {
        // This must run before para[11] is built, because the firm id is read from here. The new
        // value also stays written on the caller's object after the call.
        obomktcmp.Firmid = Common.Userfirmid1;
        // The array length must equal the number of assignments below. A slot left unset would
        // still be null in the array passed on.
        SqlParameter[] para = new SqlParameter[20];
        para[0] = objPara.GetPara("@mktcmpname", obomktcmp.mktCmpName);
        para[1] = objPara.GetPara("@mktcmpaddress", obomktcmp.mktcmpaddress);
        para[2] = objPara.GetPara("@countryname", obomktcmp.Countryname);
        para[3] = objPara.GetPara("@statename", obomktcmp.Statename);
        para[4] = objPara.GetPara("@cityname", obomktcmp.Cityname);
        para[5] = objPara.GetPara("@zipcode", obomktcmp.Zipcode);
        para[6] = objPara.GetPara("@contactno1", obomktcmp.Contactno1);
        para[7] = objPara.GetPara("@contactno2", obomktcmp.Contactno2);
        para[8] = objPara.GetPara("@emailid1", obomktcmp.Emailid1);
        para[9] = objPara.GetPara("@emailid", obomktcmp.Emailid);
        para[10] = objPara.GetPara("@website", obomktcmp.Website);
        para[11] = objPara.GetPara("@firmid", obomktcmp.Firmid);
        para[12] = objPara.GetPara("@mc_person_name", obomktcmp.mc_person_name);
        para[13] = objPara.GetPara("@mc_person_designation", obomktcmp.mc_person_designation);
        para[14] = objPara.GetPara("@mode", mode);
        para[15] = objPara.GetPara("@mktcmpid", obomktcmp.mktcmpid);
        para[16] = objPara.GetPara("@stagename", obomktcmp.stagename);
        // The object's followdate is sent under the parameter name @nextdate.
        para[17] = objPara.GetPara("@nextdate", obomktcmp.followdate);
        para[18] = objPara.GetPara("@remark", obomktcmp.remark);
        para[19] = objPara.GetPara("@mktcmpstageid", obomktcmp.mktcmpstageid);

        return odalc.SelectByPara("spmaster_mktcmp", para);
    }

    #endregion
    #region Manage

    /// <summary>
    /// Write path that sends the same parameters as select_mktcmpdetail but passes them to Update
    /// and returns nothing. The mode value tells the procedure which change to make.
    /// </summary>
    public void manage_mktcmpdetail(string mode, BO_master_MarketingCmp obomktcmp)
    {
        SqlParameter[] para = new SqlParameter[20];
        // Set before para[11] reads it, as in select_mktcmpdetail.
        obomktcmp.Firmid = Common.Userfirmid1;
        para[0] = objPara.GetPara("@mktcmpname", obomktcmp.mktCmpName);
        para[1] = objPara.GetPara("@mktcmpaddress", obomktcmp.mktcmpaddress);
        para[2] = objPara.GetPara("@countryname", obomktcmp.Countryname);
        para[3] = objPara.GetPara("@statename", obomktcmp.Statename);
        para[4] = objPara.GetPara("@cityname", obomktcmp.Cityname);
        para[5] = objPara.GetPara("@zipcode", obomktcmp.Zipcode);
        para[6] = objPara.GetPara("@contactno1", obomktcmp.Contactno1);
        para[7] = objPara.GetPara("@contactno2", obomktcmp.Contactno2);
        para[8] = objPara.GetPara("@emailid1", obomktcmp.Emailid1);
        para[9] = objPara.GetPara("@emailid", obomktcmp.Emailid);
        para[10] = objPara.GetPara("@website", obomktcmp.Website);
        para[11] = objPara.GetPara("@firmid", obomktcmp.Firmid);
        para[12] = objPara.GetPara("@mc_person_name", obomktcmp.mc_person_name);
        para[13] = objPara.GetPara("@mc_person_designation", obomktcmp.mc_person_designation);
        para[14] = objPara.GetPara("@mode", mode);
        para[15] = objPara.GetPara("@mktcmpid", obomktcmp.mktcmpid);
        para[16] = objPara.GetPara("@stagename", obomktcmp.stagename);
        para[17] = objPara.GetPara("@nextdate", obomktcmp.followdate);
        para[18] = objPara.GetPara("@remark", obomktcmp.remark);
        para[19] = objPara.GetPara("@mktcmpstageid", obomktcmp.mktcmpstageid);

        odalc.Update("spmaster_mktcmp", para);
    }

    #endregion

}
