/*
 * Reads and writes item records for the current user's firm through the stored procedure
 * spmaster_item, which receives a mode string along with the item fields. selectitemdetail returns
 * the procedure's result as a DataTable, while manageitemdetail sends the same seven parameters
 * through Update and returns nothing.
 */
using System.Data;
using System.Data.SqlClient;
using ExportERP;

public class BAL_master_item
{
    BAL_GetPara objPara = new BAL_GetPara();
    DAL obj = new DAL();

    public BAL_master_item()
    {
    }
    public DataTable selectitemdetail(string mode, BO_master_item oboitem)
    {
        // Replaces any firm id the caller set with Common.Userfirmid1, so the query is tied to the
        // current user's firm and the passed object is changed as well.
        oboitem.Firmid = Common.Userfirmid1;
        DataTable dt = new DataTable();
        SqlParameter[] paraarr = new SqlParameter[7];
        paraarr[0] = objPara.GetPara("@itemname", oboitem.Itemname);
        paraarr[1] = objPara.GetPara("@mode", mode);
        paraarr[2] = objPara.GetPara("@itemid", oboitem.Itemid);
        paraarr[3] = objPara.GetPara("@itemtype", oboitem.Itemtype);
        paraarr[4] = objPara.GetPara("@hscode", oboitem.Hscode);
        paraarr[5] = objPara.GetPara("@firmid", oboitem.Firmid);
        paraarr[6] = objPara.GetPara("@itemjobworkmajuri", oboitem.Itemjobworkmajuri);
        dt = obj.GetTable("spmaster_item", paraarr, true);
        return dt;
    }
    public void manageitemdetail(string mode, BO_master_item oboitem)
    {
        // Both methods call the same procedure with the same seven parameter names, so a parameter
        // added here must also be added in selectitemdetail.
        oboitem.Firmid = Common.Userfirmid1;
        SqlParameter[] paraarr = new SqlParameter[7];
        paraarr[0] = objPara.GetPara("@itemname", oboitem.Itemname);
        paraarr[1] = objPara.GetPara("@mode", mode);
        paraarr[2] = objPara.GetPara("@itemid", oboitem.Itemid);
        paraarr[3] = objPara.GetPara("@itemtype", oboitem.Itemtype);
        paraarr[4] = objPara.GetPara("@hscode", oboitem.Hscode);
        paraarr[5] = objPara.GetPara("@firmid", oboitem.Firmid);
        paraarr[6] = objPara.GetPara("@itemjobworkmajuri", oboitem.Itemjobworkmajuri);
        obj.Update("spmaster_item", paraarr);
    }
}
