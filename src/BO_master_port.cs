/// <summary>
/// Extends the country class with a port id and name, so one instance carries both port and country
/// values.
/// </summary>
public class BO_master_port : BO_master_country
{
    
    private int _portid = 0;
    private string _portname = string.Empty;

    public BO_master_port()
    { }

    public int Portid
    {
        get { return _portid; }
        set { _portid = value; }
    }

    public string Portname
    {
        get { return _portname; }
        set { _portname = value; }
    }
}
