/// <summary>
/// Holds one tax entry as plain properties with no logic: text for the tax, buyer, bill number and
/// type and what it applies to, plus two decimal amounts, a firm id and a relative value. Every
/// setter stores its value unchanged, so nothing checks ranges, null strings or consistency between
/// Taxvalue, Taxvaluers and Relativetaxvalue. Callers own those rules.
/// </summary>
public class BO_master_tax
{
    /// <summary>
    /// String fields start as empty rather than null, so an untouched object reads as "" until a
    /// caller assigns null.
    /// </summary>
    string _taxat = "";

    public string Taxat
    {
        get { return _taxat; }
        set { _taxat = value; }
    }
    string _buyername = "";

    public string Buyername
    {
        get { return _buyername; }
        set { _buyername = value; }
    }
    string _taxname = string.Empty;

    public string Taxname
    {
        get { return _taxname; }
        set { _taxname = value; }
    }
    decimal _taxvalue = 0;

    public decimal Taxvalue
    {
        get { return _taxvalue; }
        set { _taxvalue = value; }
    }
    int _firmid = 0;

    public int Firmid
    {
        get { return _firmid; }
        set { _firmid = value; }
    }
    string _applicableon = "";

    public string Applicableon
    {
        get { return _applicableon; }
        set { _applicableon = value; }
    }
    string _billno="";

    public string Billno
    {
        get { return _billno; }
        set { _billno = value; }
    }
    string _billtype = "";

    public string Billtype
    {
        get { return _billtype; }
        set { _billtype = value; }
    }
    decimal _taxvaluers = 0;

    public decimal Taxvaluers
    {
        get { return _taxvaluers; }
        set { _taxvaluers = value; }
    }

    decimal relativetaxvalue = 0;

    public decimal Relativetaxvalue
    {
        get { return relativetaxvalue; }
        set { relativetaxvalue = value; }
    }

}
