/*
 * Passes ECGC buyer credit-limit application data and monthly ECGC report filters to stored
 * procedures, and returns what they give back. The write and the two reads on spECGCLimit_ToBuyer
 * first replace the business object's firm id with the current user's, then map its properties
 * onto named parameters. The write and the DataTable read send fourteen parameters, and the
 * DataSet report read sends the first twelve, leaving out @checkno and @checkdate. The monthly
 * report instead reads six filter fields from a custom-invoice object and calls
 * sp_rep_ecgc_monthly. Each method creates its own DAL, while all of them share the parameter
 * helper through a field.
 */
using System.Data;
using System.Web;
using System.Data.SqlClient;

public class BAL_ECGCLimit_ToBuyer
{
       /// <summary>
       /// Turns each name and value pair into a SqlParameter for every method below; one instance
       /// is shared by all of them.
       /// </summary>
       BAL_GetPara objPara = new BAL_GetPara();
    public BAL_ECGCLimit_ToBuyer()
	{
		
	}


       public void manage_ECGC_Credit_limit_Application_to_Buyer(string mode, BO_ECGCLimit_ToBuyer BOECGC_Credit_limit_Application_to_Buyer)
        {
            // Set before any parameter is built, so @LoginFirmId in slot 10 carries the session's
            // firm id instead of the caller's value; the object passed in is changed as well.
            BOECGC_Credit_limit_Application_to_Buyer.LoginFirmId1= ExportERP.Common.Userfirmid1;
            System.Data.SqlClient.SqlParameter[] objSqlParam = new System.Data.SqlClient.SqlParameter[14];
            // A new DAL for each call, unlike the parameter helper, which lives as long as this
            // object.
            DAL odalc = new DAL();



            // Slots 0 to 13 fill the fourteen-element array in order. Changing the number of
            // parameters means changing the array size to match, or an element is left null.
            objSqlParam[0] = objPara.GetPara("@invoiceno", BOECGC_Credit_limit_Application_to_Buyer.Invoiceno);
            objSqlParam[1] = objPara.GetPara("@shippingschedual", BOECGC_Credit_limit_Application_to_Buyer.Shippingschedual);
            objSqlParam[2] = objPara.GetPara("@shippinginmonth", BOECGC_Credit_limit_Application_to_Buyer.Shippinginmonth);
            objSqlParam[3] = objPara.GetPara("@valueofshipping", BOECGC_Credit_limit_Application_to_Buyer.Valueofshipping);
            objSqlParam[4] = objPara.GetPara("@applicationbusiness", BOECGC_Credit_limit_Application_to_Buyer.Applicationbusiness);
            objSqlParam[5] = objPara.GetPara("@handamount", BOECGC_Credit_limit_Application_to_Buyer.Handamount);
            objSqlParam[6] = objPara.GetPara("@paymentterms", BOECGC_Credit_limit_Application_to_Buyer.Paymentterms);
            objSqlParam[7] = objPara.GetPara("@creaditlimitamount", BOECGC_Credit_limit_Application_to_Buyer.Creaditlimitamount);
            objSqlParam[8] = objPara.GetPara("@creaditlimitterms", BOECGC_Credit_limit_Application_to_Buyer.Creaditlimitterms);
            objSqlParam[9] = objPara.GetPara("@mode", mode);
            objSqlParam[10] = objPara.GetPara("@LoginFirmId", BOECGC_Credit_limit_Application_to_Buyer.LoginFirmId1);
            // The record id and the two check fields come after @mode and the firm id; the report
            // read below sends the id but leaves out both check fields.
            objSqlParam[11] = objPara.GetPara("@ECGCLimit_ToBuyer_id", BOECGC_Credit_limit_Application_to_Buyer.ECGCLimitToBuyerid);
            objSqlParam[12] = objPara.GetPara("@checkno", BOECGC_Credit_limit_Application_to_Buyer.Checkno);
            // The property is spelled Checkddate but goes out as @checkdate, so trace this field
            // by the parameter name.
            objSqlParam[13] = objPara.GetPara("@checkdate", BOECGC_Credit_limit_Application_to_Buyer.Checkddate);
            odalc.Update("spECGCLimit_ToBuyer", objSqlParam);








        }

       /// <summary>
       /// Sends exactly the same fourteen parameters as the save method, but reads through
       /// SelectByPara and returns a single DataTable.
       /// </summary>
       public DataTable select_ECGC_Credit_limit_Application_to_Buyer(string mode, BO_ECGCLimit_ToBuyer BOECGC_Credit_limit_Application_to_Buyer)
       {
           BOECGC_Credit_limit_Application_to_Buyer.LoginFirmId1 = ExportERP.Common.Userfirmid1;
           System.Data.SqlClient.SqlParameter[] objSqlParam = new System.Data.SqlClient.SqlParameter[14];
           DAL odalc = new DAL();



           objSqlParam[0] = objPara.GetPara("@invoiceno", BOECGC_Credit_limit_Application_to_Buyer.Invoiceno);
           objSqlParam[1] = objPara.GetPara("@shippingschedual", BOECGC_Credit_limit_Application_to_Buyer.Shippingschedual);
           objSqlParam[2] = objPara.GetPara("@shippinginmonth", BOECGC_Credit_limit_Application_to_Buyer.Shippinginmonth);
           objSqlParam[3] = objPara.GetPara("@valueofshipping", BOECGC_Credit_limit_Application_to_Buyer.Valueofshipping);
           objSqlParam[4] = objPara.GetPara("@applicationbusiness", BOECGC_Credit_limit_Application_to_Buyer.Applicationbusiness);
           objSqlParam[5] = objPara.GetPara("@handamount", BOECGC_Credit_limit_Application_to_Buyer.Handamount);
           objSqlParam[6] = objPara.GetPara("@paymentterms", BOECGC_Credit_limit_Application_to_Buyer.Paymentterms);
           objSqlParam[7] = objPara.GetPara("@creaditlimitamount", BOECGC_Credit_limit_Application_to_Buyer.Creaditlimitamount);
           objSqlParam[8] = objPara.GetPara("@creaditlimitterms", BOECGC_Credit_limit_Application_to_Buyer.Creaditlimitterms);
           objSqlParam[9] = objPara.GetPara("@mode", mode);
           objSqlParam[10] = objPara.GetPara("@LoginFirmId", BOECGC_Credit_limit_Application_to_Buyer.LoginFirmId1);
           objSqlParam[11] = objPara.GetPara("@ECGCLimit_ToBuyer_id", BOECGC_Credit_limit_Application_to_Buyer.ECGCLimitToBuyerid);
           objSqlParam[12] = objPara.GetPara("@checkno", BOECGC_Credit_limit_Application_to_Buyer.Checkno);
           objSqlParam[13] = objPara.GetPara("@checkdate", BOECGC_Credit_limit_Application_to_Buyer.Checkddate);
          return odalc.SelectByPara("spECGCLimit_ToBuyer", objSqlParam);
       }

       /// <summary>
       /// Report variant: sends only twelve parameters and returns a DataSet from GetDataSet, so
       /// the result can hold more than one table for the report.
       /// </summary>
       public DataSet select_ECGC_Credit_limit_Application_to_Buyer_rep(string mode, BO_ECGCLimit_ToBuyer BOECGC_Credit_limit_Application_to_Buyer)
       {
           BOECGC_Credit_limit_Application_to_Buyer.LoginFirmId1 = ExportERP.Common.Userfirmid1;
           // Size 12 matches slots 0 to 11. Adding the check fields here would need the array
           // grown to 14.
           System.Data.SqlClient.SqlParameter[] objSqlParam = new System.Data.SqlClient.SqlParameter[12];
           DAL odalc = new DAL();



           objSqlParam[0] = objPara.GetPara("@invoiceno", BOECGC_Credit_limit_Application_to_Buyer.Invoiceno);
           objSqlParam[1] = objPara.GetPara("@shippingschedual", BOECGC_Credit_limit_Application_to_Buyer.Shippingschedual);
           objSqlParam[2] = objPara.GetPara("@shippinginmonth", BOECGC_Credit_limit_Application_to_Buyer.Shippinginmonth);
           objSqlParam[3] = objPara.GetPara("@valueofshipping", BOECGC_Credit_limit_Application_to_Buyer.Valueofshipping);
           objSqlParam[4] = objPara.GetPara("@applicationbusiness", BOECGC_Credit_limit_Application_to_Buyer.Applicationbusiness);
           objSqlParam[5] = objPara.GetPara("@handamount", BOECGC_Credit_limit_Application_to_Buyer.Handamount);
           objSqlParam[6] = objPara.GetPara("@paymentterms", BOECGC_Credit_limit_Application_to_Buyer.Paymentterms);
           objSqlParam[7] = objPara.GetPara("@creaditlimitamount", BOECGC_Credit_limit_Application_to_Buyer.Creaditlimitamount);
           objSqlParam[8] = objPara.GetPara("@creaditlimitterms", BOECGC_Credit_limit_Application_to_Buyer.Creaditlimitterms);
           objSqlParam[9] = objPara.GetPara("@mode", mode);
           objSqlParam[10] = objPara.GetPara("@LoginFirmId", BOECGC_Credit_limit_Application_to_Buyer.LoginFirmId1);
           objSqlParam[11] = objPara.GetPara("@ECGCLimit_ToBuyer_id", BOECGC_Credit_limit_Application_to_Buyer.ECGCLimitToBuyerid);
           
           return odalc.GetDataSet("spECGCLimit_ToBuyer", objSqlParam,true);
       }

       /// <summary>
       /// Uses a different procedure and a different input object: it reads six ECGC report filters
       /// from BOcustominvoice instead of the buyer application object.
       /// </summary>
       public DataSet select_ECGC_monthly_rep(string mode, BOcustominvoice obocustominvoice)
       {
           obocustominvoice.Loginfirmid = ExportERP.Common.Userfirmid1;
           System.Data.SqlClient.SqlParameter[] objSqlParam = new System.Data.SqlClient.SqlParameter[6];
           DAL odalc = new DAL();


           // Slots 0 to 5 fill the six-element array, each taken from an Ecgc-prefixed property of
           // the custom-invoice object.
           objSqlParam[0] = objPara.GetPara("@ecgcrepid", obocustominvoice.Ecgcrepid);
           objSqlParam[1] = objPara.GetPara("@ecgcmonth", obocustominvoice.Ecgcmonth);
           objSqlParam[2] = objPara.GetPara("@ecgcyear", obocustominvoice.Ecgcyear);
           objSqlParam[3] = objPara.GetPara("@ecgcondate", obocustominvoice.Ecgcondate);
           objSqlParam[4] = objPara.GetPara("@ecgccheckno", obocustominvoice.Ecgccheckno);
           objSqlParam[5] = objPara.GetPara("@ecgcbankname", obocustominvoice.Ecgcbankname);

           // Returns the procedure's DataSet directly, passing true as the third argument, as the
           // buyer report method does.
           return odalc.GetDataSet("sp_rep_ecgc_monthly", objSqlParam,true);
       }

    

}
