/// <summary>
/// Carries one unit record as plain get/set properties: unit ids, a base and a converted unit with
/// their names and decimal values, a firm id, a unit type and two flags. No property computes or
/// checks anything. Any conversion between Baseunitvalue and Convertedunitvalue is left wholly to
/// the code that reads them.
/// </summary>
public class BO_master_unit
{
    /// <summary>
    /// Baseunitid1 and Baseunitid below keep separate fields, so setting one leaves the other at
    /// its own value, which is 0 by default.
    /// </summary>
    int _baseunitid1 = 0;

    public int Baseunitid1
    {
        get { return _baseunitid1; }
        set { _baseunitid1 = value; }
    }
    int _unitid = 0;

    public int Unitid
    {
        get { return _unitid; }
        set { _unitid = value; }
    }
    decimal _baseunitvalue = 0;

    public decimal Baseunitvalue
    {
        get { return _baseunitvalue; }
        set { _baseunitvalue = value; }
    }

    string _convertedunitname = string.Empty;

    public string Convertedunitname
    {
        get { return _convertedunitname; }
        set { _convertedunitname = value; }
    }
    decimal _convertedunitvalue = 0;

    public decimal Convertedunitvalue
    {
        get { return _convertedunitvalue; }
        set { _convertedunitvalue = value; }
    }
    int _firmid = 0;

    public int Firmid
    {
        get { return _firmid; }
        set { _firmid = value; }
    }

    /// <summary>
    /// IsActive and Isbasic both start true, so a new object counts as active and basic until a
    /// caller clears them.
    /// </summary>
    bool _isactive = true;

    public bool IsActive
    {
        get { return _isactive; }
        set { _isactive = value; }
    }

    int _baseunitid = 0;

    public int Baseunitid
    {
        get { return _baseunitid; }
        set { _baseunitid = value; }
    }
    int _convertedunitid = 0;

    public int Convertedunitid
    {
        get { return _convertedunitid; }
        set { _convertedunitid = value; }
    }

    bool _isbasic = true;

    public bool Isbasic
    {
        get { return _isbasic; }
        set { _isbasic = value; }
    }


    string _unittype = string.Empty;

    public string Unittype
    {
        get { return _unittype; }
        set { _unittype = value; }
    }


    string baseunitname = string.Empty;

    public string Baseunitname
    {
        get { return baseunitname; }
        set { baseunitname = value; }
    }
}
