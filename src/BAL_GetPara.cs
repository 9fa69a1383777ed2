using System.Data.SqlClient;

/// <summary>
/// Builds the named parameters that every BAL class hands to DAL; the SQL type follows the value's
/// own type, and a null value leaves the procedure's default in force.
/// </summary>
public class BAL_GetPara
{
    public BAL_GetPara()
    {
    }
    public SqlParameter GetPara(string name, object value)
    {
        return new SqlParameter(name, value);
    }
}
