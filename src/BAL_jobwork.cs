/*
 * Turns a mode string and a BO_jobwork into one fixed list of 42 named SQL parameters and hands it
 * to DAL, either to read rows back as a DataTable or to run a write that returns nothing. Both
 * public methods go through the same private Parameters builder, so reads and writes send the same
 * names in the same slots. Before anything is sent, Parameters overwrites the object's firmid with
 * the logged-in firm, and the caller sees that change on its own object afterwards.
 */
using System.Data;


/// <summary>
/// Reads and saves job-work cards, issued and received items and worker payments through the
/// stored procedure spjobwork, where the mode string chooses the action.
/// </summary>
public class BAL_jobwork
    {
        /// <summary>
        /// Each BAL_jobwork instance creates its own BAL_GetPara and DAL objects when it is
        /// constructed.
        /// </summary>
        BAL_GetPara objPara=new BAL_GetPara();
        DAL odal = new DAL();
        #region "Constructor"
        public BAL_jobwork()
        {
        }
        #endregion
        /// <summary>
        /// Read path: the DataTable comes straight from DAL's SelectByPara with no filtering or
        /// reshaping here, so its columns are whatever the procedure returns for this mode.
        /// </summary>
        public DataTable select_jobworkdetail(string mode, BO_jobwork obo)
        {
            return odal.SelectByPara("spjobwork", Parameters(mode, obo));
        }
        /// <summary>
        /// Write path: the parameter list is the same as the read path's but goes to DAL's Update,
        /// and no row count or new id is handed back to the caller from here.
        /// </summary>
        public void manage_jobworkisssuedetail(string mode, BO_jobwork obo)
        {
            odal.Update("spjobwork", Parameters(mode, obo));
        }
        /// <summary>
        /// @mode and every field of the object, stamped with the logged-in firm; every mode sends all of them.
        /// </summary>
        private System.Data.SqlClient.SqlParameter[] Parameters(string mode, BO_jobwork obo)
        {
            // Replaces whatever firmid the caller set, so @firmid on this path is always the
            // logged-in firm; the new value stays on obo after the call.
            obo.firmid = ExportERP.Common.Userfirmid1;
            // The array length must equal the number of slots filled below (0 to 41); adding a
            // field means raising 42, or the new index throws IndexOutOfRangeException.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[42];
            arrParam[0] = objPara.GetPara("@mode", mode);
            arrParam[1] = objPara.GetPara("@jobreceid", obo.Jobreceid);
            arrParam[2] = objPara.GetPara("@receivedquantity", obo.Receivedquantity);
            arrParam[3] = objPara.GetPara("@receiveditemname", obo.Receiveditemname);
            arrParam[4] = objPara.GetPara("@itemreceiveddate", obo.Itemreceiveddate);
            arrParam[5] = objPara.GetPara("@itemissuedate", obo.Itemissuedate);
            arrParam[6] = objPara.GetPara("@unitname", obo.Unitname);
            arrParam[7] = objPara.GetPara("@quantity", obo.Quantity);
            arrParam[8] = objPara.GetPara("@itemname", obo.Itemname);
            arrParam[9] = objPara.GetPara("@isreceived", obo.Isreceived);
            arrParam[10] = objPara.GetPara("@isissued", obo.Isissued);
            arrParam[11] = objPara.GetPara("@recordno", obo.Recordno);
            arrParam[12] = objPara.GetPara("@cardissuedate", obo.Cardissuedate);
            arrParam[13] = objPara.GetPara("@issuedby", obo.Issuedby);
            arrParam[14] = objPara.GetPara("@jobissueid", obo.Jobissueid);
            arrParam[15] = objPara.GetPara("@contactno", obo.Contactno);
            arrParam[16] = objPara.GetPara("@workeraddress", obo.Workeraddress);
            // Takes the value written at the top of this method, not the caller's original firmid.
            arrParam[17] = objPara.GetPara("@firmid", obo.firmid);
            arrParam[18] = objPara.GetPara("@bookno", obo.Bookno);
            arrParam[19] = objPara.GetPara("@cardno", obo.Cardno);
            arrParam[20] = objPara.GetPara("@issuedate", obo.Issuedate);
            arrParam[21] = objPara.GetPara("@srno", obo.Srno);
            arrParam[22] = objPara.GetPara("@issuecardid", obo.Issuecardid);
            arrParam[23] = objPara.GetPara("@workerid", obo.Workerid);
            arrParam[24] = objPara.GetPara("@workername", obo.Workername);
            arrParam[25] = objPara.GetPara("@paymentdate", obo.Paymentdate);
            arrParam[26] = objPara.GetPara("@purchasetype", obo.Purchasetype);
            arrParam[27] = objPara.GetPara("@purchasetype1", obo.Purchasetype1);
            arrParam[28] = objPara.GetPara("@adjustmentamt", obo.Adjustmentamt);
            arrParam[29] = objPara.GetPara("@amt", obo.Amt);
            arrParam[30] = objPara.GetPara("@totalamt", obo.Totalamt);
            arrParam[31] = objPara.GetPara("@dueamt", obo.Dueamt);
            arrParam[32] = objPara.GetPara("@chequeno", obo.Chequeno);
            arrParam[33] = objPara.GetPara("@firmbankname", obo.Firmbankname);
            arrParam[34] = objPara.GetPara("@firmbankid", obo.Firmbankid);
            arrParam[35] = objPara.GetPara("@firmaccountno", obo.Firmaccountno);
            arrParam[36] = objPara.GetPara("@remark", obo.Remark);
            arrParam[37] = objPara.GetPara("@fyear", obo.Fyear);
            arrParam[38] = objPara.GetPara("@itemreceivedid", obo.Itemreceivedid);
            arrParam[39] = objPara.GetPara("@jobworkpaymentid", obo.Jobworkpaymentid);
            arrParam[40] = objPara.GetPara("@paymentamount", obo.Paymentamount);
            arrParam[41] = objPara.GetPara("@paymentondate", obo.Paymentondate);
            // Every slot is filled for every mode, so fields that a mode does not use are still
            // sent with whatever the object currently holds.
            return arrParam;
        }
    }
