/// <summary>
/// Stores a country id and name, defaulting to 0 and the empty string, and serves as the base of
/// the port class.
/// </summary>
public class BO_master_country
{

    private int _countryid = 0;
    private string _countryname = string.Empty;

    public BO_master_country()
    { }

    public int CountryID
    {
        get { return _countryid; }
        set { _countryid = value; }
    }

    public string CountryName
    {
        get { return _countryname; }
        set { _countryname = value; }
    }
}
