/*
 * Reads and writes tax master records by sending eleven BO_master_tax fields plus mode to
 * spmaster_tax. The firm id is always taken from ExportERP.Common.Userfirmid1. Reads go through
 * DAL.GetTable and writes go through DAL.Update.
 */
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;




public class BAL_master_tax
{
    DAL obj = new DAL();
    BAL_GetPara objPara = new BAL_GetPara();


    /// <summary>
    /// There is no try/catch here, so any exception from GetPara or GetTable reaches the caller
    /// directly.
    /// </summary>
    public DataTable selecttaxdetail(string mode, BO_master_tax obotax)
    {
        // Replaces the caller's firm id before slot 3 is built, and the object keeps the new
        // value.
        obotax.Firmid = ExportERP.Common.Userfirmid1;

        DataTable objdt = new DataTable();
        SqlParameter[] objpara = new SqlParameter[11];

        objpara[0] = objPara.GetPara("@taxname", obotax.Taxname);
        objpara[1] = objPara.GetPara("@mode", mode);
        objpara[2] = objPara.GetPara("@taxvalue", obotax.Taxvalue);
        objpara[3] = objPara.GetPara("@firmid", obotax.Firmid);
        objpara[4] = objPara.GetPara("@applicableon", obotax.Applicableon);
        objpara[5] = objPara.GetPara("@billno", obotax.Billno);
        objpara[6] = objPara.GetPara("@billtype", obotax.Billtype);
        objpara[7] = objPara.GetPara("@taxvaluers", obotax.Taxvaluers);
        objpara[8] = objPara.GetPara("@relativetaxvalue", obotax.Relativetaxvalue);
        objpara[9] = objPara.GetPara("@buyername", obotax.Buyername);
        objpara[10] = objPara.GetPara("@taxat", obotax.Taxat);

        objdt = obj.GetTable("spmaster_tax", objpara, true);
        return objdt;

    }


    /// <summary>
    /// Sends the same eleven parameters as selecttaxdetail, in the same order, and returns nothing;
    /// success is the absence of an exception.
    /// </summary>
    public void managetaxdetail(string mode, BO_master_tax obotax)
    {
        obotax.Firmid = ExportERP.Common.Userfirmid1;

        SqlParameter[] objpara = new SqlParameter[11];
        objpara[0] = objPara.GetPara("@taxname", obotax.Taxname);
        objpara[1] = objPara.GetPara("@mode", mode);
        objpara[2] = objPara.GetPara("@taxvalue", obotax.Taxvalue);
        objpara[3] = objPara.GetPara("@firmid", obotax.Firmid);
        objpara[4] = objPara.GetPara("@applicableon", obotax.Applicableon);
        objpara[5] = objPara.GetPara("@billno", obotax.Billno);
        objpara[6] = objPara.GetPara("@billtype", obotax.Billtype);
        objpara[7] = objPara.GetPara("@taxvaluers", obotax.Taxvaluers);
        objpara[8] = objPara.GetPara("@relativetaxvalue", obotax.Relativetaxvalue);
        objpara[9] = objPara.GetPara("@buyername", obotax.Buyername);
        objpara[10] = objPara.GetPara("@taxat", obotax.Taxat);
        obj.Update("spmaster_tax", objpara);
    }
}
