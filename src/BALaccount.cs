/*
 * Wraps the stored procedure SPmanageaccount for the payment records carried by BOaccount objects.
 * Each public method first stamps the caller's object with the current firm id. It then copies the
 * same 22 values into SqlParameter objects through objPara and hands them to one DAL instance.
 * selectaccountdetail asks for a DataSet, manageaccountdetail for no result, and
 * manageaccountdetail_withreturn for an int. The mode string is passed on as @mode and is the only
 * argument not taken from the BOaccount.
 */
using System;
using System.Data;
using System.Data.SqlClient;
public class BALaccount
    {
    /// <summary>
    /// One DAL and one BAL_GetPara are created with each BALaccount and shared by all three
    /// methods; the class keeps no other state between calls.
    /// </summary>
    DAL obj = new DAL();
    BAL_GetPara objPara = new BAL_GetPara();
    public BALaccount()
        { }
    /// <summary>
    /// Returns whatever obj.GetDataSet gives back for SPmanageaccount; the literal true is passed
    /// through unchanged, and the caller's mode is the only input that does not come from
    /// oboaccount.
    /// </summary>
    public DataSet selectaccountdetail(string mode, BOaccount oboaccount)
        {
         // Exactly 22 slots, matching indices 0 through 21 below; adding a parameter without
         // growing the array throws IndexOutOfRangeException, and a slot left unset stays null in
         // the array sent to the DAL.
         SqlParameter[] arrPara = new SqlParameter[22];
         // Overwrites any Loginfirmid the caller set, so the procedure gets the firm id held in
         // ExportERP.Common.Userfirmid1 and the caller's object still holds that value after the
         // call.
         oboaccount.Loginfirmid=ExportERP.Common.Userfirmid1;
        try
            {
             arrPara[0] = objPara.GetPara("@loginfirmid", oboaccount.Loginfirmid);
             arrPara[1] = objPara.GetPara("@paymentreceiveid", oboaccount.Paymentreceiveid);
             arrPara[2] = objPara.GetPara("@paymentdate", oboaccount.Paymentdate);
             arrPara[3] = objPara.GetPara("@paymentagainstinvoicetype", oboaccount.Paymentagainstinvoicetype);
             arrPara[4] = objPara.GetPara("@againstinvoiceno", oboaccount.Againstinvoiceno);
             arrPara[5] = objPara.GetPara("@paymenttransferamount", oboaccount.Paymenttransferamount);
             arrPara[6] = objPara.GetPara("@paymentreceiptamount", oboaccount.Paymentreceiptamount);
             arrPara[7] = objPara.GetPara("@paymentinunit", oboaccount.Paymentinunit);
             arrPara[8] = objPara.GetPara("@exchangerate", oboaccount.Exchangerate);
             arrPara[9] = objPara.GetPara("@buyername", oboaccount.Buyername);
             arrPara[10] = objPara.GetPara("@bankreferenceno", oboaccount.Bankreferenceno);
             arrPara[11] = objPara.GetPara("@exporterbankname", oboaccount.Exporterbankname);
             arrPara[12] = objPara.GetPara("@isthroughecgc", oboaccount.Isthroughecgc);
             arrPara[13] = objPara.GetPara("@paymentadjacentid", oboaccount.Paymentadjacentid);
             arrPara[14] = objPara.GetPara("@custominvoiceno", oboaccount.Custominvoiceno);
             arrPara[15] = objPara.GetPara("@performainvoiceno", oboaccount.Performainvoiceno);
             arrPara[16] = objPara.GetPara("@adajacentamount", oboaccount.Adajacentamount);
             arrPara[17] = objPara.GetPara("@adjacentinunit", oboaccount.Adjacentinunit);
             // @mode comes from the method argument rather than from oboaccount; null or any
             // string is passed as is, with no check in this class.
             arrPara[18] = objPara.GetPara("@mode", mode);
             arrPara[19] = objPara.GetPara("@paymentadjacentdate", oboaccount.Paymentadjacentdate);
             arrPara[20] = objPara.GetPara("@paymenttallymasterid", oboaccount.Paymenttallymasterid);
             arrPara[21] = objPara.GetPara("@diffexchangerate", oboaccount.Diffexchangerate);
             
             return obj.GetDataSet("SPmanageaccount", arrPara, true);
            }
        catch (Exception ex)
            {
            // Any exception from building parameters or from the DAL call is rethrown here;
            // nothing is logged or undone in this class.
            throw ex;
            }
        }
    /// <summary>
    /// Same parameters and procedure as selectaccountdetail, but goes through obj.Update and
    /// returns nothing, so the caller learns of a failure only through an exception.
    /// </summary>
    public void manageaccountdetail(string mode, BOaccount oboaccount)
        {
             // All three methods send SPmanageaccount the same 22 names, so a parameter added to
             // one list has to be added to the other two as well.
             SqlParameter[] arrPara = new SqlParameter[22];
             // Runs before the try, so the caller's object is changed even if building a parameter
             // fails later.
             oboaccount.Loginfirmid=ExportERP.Common.Userfirmid1;
        try
            {
             arrPara[0] = objPara.GetPara("@loginfirmid", oboaccount.Loginfirmid);
             arrPara[1] = objPara.GetPara("@paymentreceiveid", oboaccount.Paymentreceiveid);
             arrPara[2] = objPara.GetPara("@paymentdate", oboaccount.Paymentdate);
             arrPara[3] = objPara.GetPara("@paymentagainstinvoicetype", oboaccount.Paymentagainstinvoicetype);
             arrPara[4] = objPara.GetPara("@againstinvoiceno", oboaccount.Againstinvoiceno);
             arrPara[5] = objPara.GetPara("@paymenttransferamount", oboaccount.Paymenttransferamount);
             arrPara[6] = objPara.GetPara("@paymentreceiptamount", oboaccount.Paymentreceiptamount);
             arrPara[7] = objPara.GetPara("@paymentinunit", oboaccount.Paymentinunit);
             arrPara[8] = objPara.GetPara("@exchangerate", oboaccount.Exchangerate);
             arrPara[9] = objPara.GetPara("@buyername", oboaccount.Buyername);
             arrPara[10] = objPara.GetPara("@bankreferenceno", oboaccount.Bankreferenceno);
             arrPara[11] = objPara.GetPara("@exporterbankname", oboaccount.Exporterbankname);
             arrPara[12] = objPara.GetPara("@isthroughecgc", oboaccount.Isthroughecgc);
             arrPara[13] = objPara.GetPara("@paymentadjacentid", oboaccount.Paymentadjacentid);
             arrPara[14] = objPara.GetPara("@custominvoiceno", oboaccount.Custominvoiceno);
             arrPara[15] = objPara.GetPara("@performainvoiceno", oboaccount.Performainvoiceno);
             arrPara[16] = objPara.GetPara("@adajacentamount", oboaccount.Adajacentamount);
             arrPara[17] = objPara.GetPara("@adjacentinunit", oboaccount.Adjacentinunit);
             arrPara[18] = objPara.GetPara("@mode", mode);
             arrPara[19] = objPara.GetPara("@paymentadjacentdate", oboaccount.Paymentadjacentdate);
             arrPara[20] = objPara.GetPara("@paymenttallymasterid", oboaccount.Paymenttallymasterid);
             arrPara[21] = objPara.GetPara("@diffexchangerate", oboaccount.Diffexchangerate);

             obj.Update("SPmanageaccount", arrPara);
            }
        catch (Exception ex)
            {
            throw ex;
            }
        }
    /// <summary>
    /// Returns the int produced by obj.returnwithidentity for SPmanageaccount; what the number
    /// means is set by the DAL and the procedure, not here.
    /// </summary>
    public int manageaccountdetail_withreturn(string mode, BOaccount oboaccount)
        {
            SqlParameter[] arrPara = new SqlParameter[22];
            oboaccount.Loginfirmid = ExportERP.Common.Userfirmid1;
            try
            {
                arrPara[0] = objPara.GetPara("@loginfirmid", oboaccount.Loginfirmid);
                arrPara[1] = objPara.GetPara("@paymentreceiveid", oboaccount.Paymentreceiveid);
                arrPara[2] = objPara.GetPara("@paymentdate", oboaccount.Paymentdate);
                arrPara[3] = objPara.GetPara("@paymentagainstinvoicetype", oboaccount.Paymentagainstinvoicetype);
                arrPara[4] = objPara.GetPara("@againstinvoiceno", oboaccount.Againstinvoiceno);
                arrPara[5] = objPara.GetPara("@paymenttransferamount", oboaccount.Paymenttransferamount);
                arrPara[6] = objPara.GetPara("@paymentreceiptamount", oboaccount.Paymentreceiptamount);
                arrPara[7] = objPara.GetPara("@paymentinunit", oboaccount.Paymentinunit);
                arrPara[8] = objPara.GetPara("@exchangerate", oboaccount.Exchangerate);
                arrPara[9] = objPara.GetPara("@buyername", oboaccount.Buyername);
                arrPara[10] = objPara.GetPara("@bankreferenceno", oboaccount.Bankreferenceno);
                arrPara[11] = objPara.GetPara("@exporterbankname", oboaccount.Exporterbankname);
                arrPara[12] = objPara.GetPara("@isthroughecgc", oboaccount.Isthroughecgc);
                arrPara[13] = objPara.GetPara("@paymentadjacentid", oboaccount.Paymentadjacentid);
                arrPara[14] = objPara.GetPara("@custominvoiceno", oboaccount.Custominvoiceno);
                arrPara[15] = objPara.GetPara("@performainvoiceno", oboaccount.Performainvoiceno);
                arrPara[16] = objPara.GetPara("@adajacentamount", oboaccount.Adajacentamount);
                arrPara[17] = objPara.GetPara("@adjacentinunit", oboaccount.Adjacentinunit);
                arrPara[18] = objPara.GetPara("@mode", mode);
                arrPara[19] = objPara.GetPara("@paymentadjacentdate", oboaccount.Paymentadjacentdate);
                arrPara[20] = objPara.GetPara("@paymenttallymasterid", oboaccount.Paymenttallymasterid);
                arrPara[21] = objPara.GetPara("@diffexchangerate", oboaccount.Diffexchangerate);

                // The result goes straight back to the caller with no check, so a zero or negative
                // value passes through unchanged.
                return obj.returnwithidentity("SPmanageaccount", arrPara);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
}
