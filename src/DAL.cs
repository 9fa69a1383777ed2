/*
 * Wraps one SQL Server connection and two Excel import paths for the rest of the program. Most
 * database calls go through GetCommand, which binds a stored-procedure command to the shared conn
 * field; the caller's parameters are added, and the method then either fills a DataTable or
 * DataSet or runs a non-query, sometimes returning an output parameter or scalar. The Excel paths
 * read the first worksheet through OLE DB, either into a DataTable or row by row into the
 * master_port table. Every method closes conn when it finishes, so calls do not leave it open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;


/// <summary>
/// Each instance owns its own connection, so two instances never share open state.
/// </summary>
public class DAL
{
    /// <summary>
    /// Shared by every method below; each one opens it, if needed, just before executing and closes
    /// it in finally, so it is closed between calls.
    /// </summary>
    public SqlConnection conn;
    /// <summary>
    /// Reads the "ExportERP" entry from the config file; if that entry is absent the indexer yields
    /// null and reading ConnectionString throws, so construction fails.
    /// </summary>
    public DAL()
    {
        try
        {
            conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ExportERP"].ConnectionString);
        }
        catch (Exception ep)
        {
            throw ep;
        }
    }
    /// <summary>
    /// Copies each row of Sheet1 into master_port, mapping sheet columns to table columns by header
    /// name. The Jet provider with Excel 8.0 is fixed here, so the file is opened as the older .xls
    /// format regardless of its extension.
    /// </summary>
    public bool import_excel_to_sql(string filepath, string tablename)
    {
        OleDbConnection oconn = new OleDbConnection(BuildExcelConnectionString("Microsoft.Jet.OLEDB.4.0", filepath, "Excel 8.0"));
        DataTable dt = new DataTable();
        try
        {
            // Get data from Sheet1
            OleDbCommand cmd = new OleDbCommand("select * from [Sheet1$]", oconn);
            oconn.Open();
            OleDbDataReader dr = cmd.ExecuteReader();
            OleDbDataAdapter ad = new OleDbDataAdapter("select * from [Sheet1$]", oconn);
            BAL_GetPara ob = new BAL_GetPara();
            while (dr.Read())
            {
                string paras = "";
                string vals = "";
                SqlParameter[] arr;
                // One parameter per sheet column, rebuilt for each row because a SqlParameter
                // cannot belong to two commands.
                arr = new SqlParameter[dr.FieldCount];
                for (int i = 0; i < dr.FieldCount; i++)
                {
                    // Values are passed as text from ToString, so an empty cell (DBNull) arrives
                    // as an empty string.
                    arr[i] = ob.GetPara("@p" + i, dr[i].ToString());

                    // Header names are bracket-quoted with any ] doubled, so a header "Port]Name"
                    // becomes "[Port]]Name]".
                    string column = "[" + dr.GetName(i).Replace("]", "]]") + "]";
                    if (paras == "")
                    {
                        paras += column;
                        vals += "@p" + i;
                    }
                    else
                    {
                        paras += "," + column;
                        vals += ",@p" + i;
                    }
                }

                SqlCommand myCommand = new SqlCommand();
                myCommand.Connection = conn;

                // For headers A, B, C this gives "insert into master_port ([A],[B],[C])
                // values(@p0,@p1,@p2)".
                myCommand.CommandText = "insert into master_port (" + paras + ") values(" + vals + ")";

                myCommand.Parameters.AddRange(arr);

                myCommand.CommandType = CommandType.Text;
                // The SQL connection is opened and closed once per row.
                conn.Open();
                myCommand.ExecuteNonQuery();
                conn.Close();
            }
            oconn.Close();
        }
        catch (DataException)
        {
        }
        finally
        {
            oconn.Close();
            conn.Close();
        }
        // Reached after all rows, or after a DataException stops the loop; any other exception
        // leaves the method after finally closes both connections.
        return true;

    }

    /// <summary>
    /// Loads all of Sheet1 into a new DataTable, choosing the OLE DB provider from the file
    /// extension.
    /// </summary>
    public DataTable import_excel_to_datatable(string filepath)
    {

        string strconn;
        // The path must contain a dot, since LastIndexOf returns -1 otherwise and Substring(-1)
        // throws. "Data.XLSX" lowers to ".xlsx" and uses ACE 12.0; ".xls", ".csv" or any other
        // extension falls to Jet 4.0.
        if (filepath.Substring(filepath.LastIndexOf('.')).ToLower() == ".xlsx")
        {
            strconn = BuildExcelConnectionString("Microsoft.ACE.OLEDB.12.0", filepath, "Excel 12.0");
        }
        else
        {
            strconn = BuildExcelConnectionString("Microsoft.Jet.OLEDB.4.0", filepath, "Excel 8.0");
        }

        OleDbConnection con = new OleDbConnection(strconn);
        DataTable dt = new DataTable();
        try
        {
            con.Open();
            OleDbDataAdapter ad = new OleDbDataAdapter("select * from [Sheet1$]", con);
            // Set before Fill so the table's culture-dependent comparisons follow the current
            // thread culture.
            dt.Locale = CultureInfo.CurrentCulture;
            ad.Fill(dt);
            return dt;
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            con.Close();
        }
    }

    /// <summary>
    /// The builder quotes values as needed, so a file path containing a semicolon stays a single
    /// Data Source value.
    /// </summary>
    private static string BuildExcelConnectionString(string provider, string filepath, string extendedProperties)
    {
        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
        builder.Provider = provider;
        builder.DataSource = filepath;
        builder["Extended Properties"] = extendedProperties;
        return builder.ConnectionString;
    }

    /// <summary>
    /// Runs a stored procedure and returns its first result set; when ispara is false the para
    /// argument is ignored and may be null.
    /// </summary>
    public DataTable GetTable(string SPName, SqlParameter[] para, bool ispara)
    {
        DataTable dt = new DataTable();
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        if (ispara)
            cmd.Parameters.AddRange(para);
        // Fill opens conn itself when it is closed and closes it again afterwards, which is why no
        // explicit Open appears.
        SqlDataAdapter dad = new SqlDataAdapter(cmd);
        try
        {
            dad.Fill(dt);
            return dt;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    /// <summary>
    /// Same as the overload above with no parameters.
    /// </summary>
    public DataTable GetTable(string SPName)
    {
        DataTable dt = new DataTable();
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        SqlDataAdapter dad = new SqlDataAdapter(cmd);
        try
        {
            dad.Fill(dt);
            return dt;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    /// <summary>
    /// Always adds para, so a null array throws ArgumentNullException from AddRange before anything
    /// runs.
    /// </summary>
    public DataTable SelectByPara(string SPName, SqlParameter[] para)
    {
        DataTable dt = new DataTable();
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        SqlDataAdapter dad = new SqlDataAdapter(cmd);
        try
        {
            dad.Fill(dt);
            return dt;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }

    /// <summary>
    /// Runs selstr as plain text with the default command timeout rather than the unlimited one
    /// from GetCommand.
    /// </summary>
    public DataTable selecttablebyquery(string selstr)
    {
        DataTable dt = new DataTable();
        SqlDataAdapter dad = new SqlDataAdapter(selstr, conn);
        try
        {
            dad.Fill(dt);
            return dt;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
        }

    }
    /// <summary>
    /// Shared factory for stored-procedure calls; CommandTimeout 0 means the call waits without
    /// limit. CommandText is left for the caller to set.
    /// </summary>
    public SqlCommand GetCommand()
    {
        SqlCommand cmd = new SqlCommand();
       cmd.CommandTimeout =0;
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection = conn;
        return cmd;
    }
    /// <summary>
    /// Runs a stored procedure that returns no result set, discarding the affected-row count.
    /// </summary>
    public void Insert(string SPName, SqlParameter[] para)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }

    public void UploadExcel(string csvPath)
    {
        try
        {
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();

        }

    }

    public void Delete(string SPName, SqlParameter[] para)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }


    /// <summary>
    /// Behaves the same as Insert, Delete and Update with a parameter array; only the name differs.
    /// </summary>
    public void IUD(string SPName, SqlParameter[] para)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }

    /// <summary>
    /// Executes querydirect as text with an unlimited timeout, unlike OnlyQuery, which keeps the
    /// default.
    /// </summary>
    public void Update(string querydirect)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandTimeout =0;
        cmd.CommandType = CommandType.Text;
        cmd.Connection = conn;
        cmd.CommandText = querydirect;
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();

        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }
    }


    public void Update(string SPName, SqlParameter[] para)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    /// <summary>
    /// ExecuteScalar returns the first column of the first row; with no rows it yields null, which
    /// Convert.ToInt32 turns into 0, while a DBNull value throws InvalidCastException.
    /// </summary>
    public int returnwithidentity(string SPName, SqlParameter[] para)
    {
        int id = 0;
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            id = Convert.ToInt32(cmd.ExecuteScalar());
            conn.Close();
            return id;
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    public int Update(string SPName, SqlParameter[] para, int returnIndex)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            // Output values are populated once execution completes, so reading them after Close is
            // valid; a DBNull output becomes "" and int.Parse then throws FormatException.
            return int.Parse(cmd.Parameters[returnIndex].Value.ToString());
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }

    /// <summary>
    /// Same as the int overload but parses into long, for output values beyond the int range.
    /// </summary>
    public long Update(string SPName, SqlParameter[] para, int returnIndex, string islong)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            return long.Parse(cmd.Parameters[returnIndex].Value.ToString());
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    /// <summary>
    /// Same pattern as the int-returning Update: executes, then parses the output parameter at
    /// returnindex.
    /// </summary>
    public int Insert(string SPName, SqlParameter[] para, int returnindex)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            return int.Parse(cmd.Parameters[returnindex].Value.ToString());
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    /// <summary>
    /// Runs a parameterless stored procedure.
    /// </summary>
    public void Insert(string SPName)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
    /// <summary>
    /// CommandType stays at its default Text, so Query is sent as raw SQL with the default timeout.
    /// </summary>
    public void OnlyQuery(string Query)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandText = Query;
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }
    }
    /// <summary>
    /// Returns the output parameter as text without parsing, so a DBNull output comes back as an
    /// empty string.
    /// </summary>
    public string InsertS(string SPName, SqlParameter[] para, int returnindex)
    {
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        cmd.Parameters.AddRange(para);
        try
        {
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
            return cmd.Parameters[returnindex].Value.ToString();
        }
        catch (Exception ep)
        {
            throw ep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }


    /// <summary>
    /// Returns every result set of the procedure; the adapter names them Table, Table1, Table2 and
    /// so on, in order.
    /// </summary>
    public DataSet GetDataSet(string SPName, SqlParameter para, bool ispara)
    {
        DataSet ds = new DataSet();
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();

        if (ispara)
        {
            cmd.Parameters.Add(para);
        }
        SqlDataAdapter dad = new SqlDataAdapter(cmd);
        try
        {
            dad.Fill(ds);
            return ds;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }
    }
    /// <summary>
    /// Array form of GetDataSet; para is only read when ispara is true.
    /// </summary>
    public DataSet GetDataSet(string SPName, SqlParameter[] para, bool ispara)
    {

        DataSet ds = new DataSet();
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        if (ispara)
        {
            cmd.Parameters.AddRange(para);

        }
        SqlDataAdapter dad = new SqlDataAdapter(cmd);
        try
        {
            dad.Fill(ds);
            return ds;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }
    }
    /// <summary>
    /// Single-parameter form of GetTable, returning only the first result set.
    /// </summary>
    public DataTable GetTable(string SPName, SqlParameter para, bool ispara)
    {
        DataTable dt = new DataTable();
        SqlCommand cmd = GetCommand();
        cmd.CommandText = SPName.ToString();
        if (ispara)
        {
            cmd.Parameters.Add(para);
        }
        SqlDataAdapter dad = new SqlDataAdapter(cmd);
        try
        {
            dad.Fill(dt);
            return dt;
        }
        catch (Exception eep)
        {
            throw eep;
        }
        finally
        {
            conn.Close();
            cmd.Dispose();
        }

    }
}
