using System.Data;


/// <summary>
/// Reads payment terms through the stored procedure spmaster_paymentterms, where the mode
/// string chooses the action.
/// </summary>
public class BAL_master_paymentterms
    {
        BAL_GetPara objPara=new BAL_GetPara();
        DAL odal = new DAL();
        #region "Constructor"
        public BAL_master_paymentterms()
        {
        }
        #endregion
        public DataTable selectpaymenttermsdetail(string mode, BO_master_paymentterms obo)
        {
            obo.Firmid = ExportERP.Common.Userfirmid1;
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[4];
            arrParam[0] = objPara.GetPara("@mode", mode);
            arrParam[1] = objPara.GetPara("@paymenttermsid", obo.Paymenttermsid);
            arrParam[2] = objPara.GetPara("@firmid", obo.Firmid);
            arrParam[3] = objPara.GetPara("@paymenttermsname", obo.Paymenttermsname);
            return odal.SelectByPara("spmaster_paymentterms", arrParam);
        }
        /// <summary>
        /// Saves through the same procedure and the same four parameters as
        /// selectpaymenttermsdetail; the mode chooses insert, update or delete.
        /// </summary>
        public void managepaymenttermsdetail(string mode, BO_master_paymentterms obo)
        {
            obo.Firmid = ExportERP.Common.Userfirmid1;
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[4];
            arrParam[0] = objPara.GetPara("@mode", mode);
            arrParam[1] = objPara.GetPara("@paymenttermsid", obo.Paymenttermsid);
            arrParam[2] = objPara.GetPara("@firmid", obo.Firmid);
            arrParam[3] = objPara.GetPara("@paymenttermsname", obo.Paymenttermsname);
            odal.Update("spmaster_paymentterms", arrParam);
        }
    }
