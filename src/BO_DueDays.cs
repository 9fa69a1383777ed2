/*
 * Holds one set of numeric settings and identifiers behind plain get/set properties. These run
 * from the day and value pairs through fee, per-bag, Tdslimit and Tdsrate figures to item and
 * payment ids. It computes nothing and validates nothing.
 */
using System.Web;

public class BO_DueDays
{
    #region Variables

    /// <summary>
    /// All fields start at zero or string.Empty, and setters store any value. Nothing here keeps
    /// Day1 below Day2, ranks Value1 against Value2, or rejects negative amounts.
    /// </summary>
    int day1 = 0;
    int day2 = 0;
    decimal value1 = 0;
    decimal value2 = 0;
    decimal marketfee = 0;
    decimal marketfeers = 0;
    decimal master_avg_weight_onionbag = 0;
    decimal master_deductionperbag = 0;
    int firmid = 0;
    decimal _tdslimit = 0;
    decimal _tdsrate = 0;
    int _itemid = 0;
    int _paymentid = 0;
    string _itemname = string.Empty;
    #endregion

    #region Declare
    /// <summary>
    /// Empty constructor; every value comes from the field initializers until a caller assigns it.
    /// </summary>
    public BO_DueDays()
	{        
    }

    public int Day1
    {
        get { return day1; }
        set { day1 = value; }
    }
    public int Day2
    {
        get { return day2; }
        set { day2 = value; }
    }
    public decimal Value1
    {
        get { return value1; }
        set { value1 = value; }
    }
    public decimal Value2
    {
        get { return value2; }
        set { value2 = value; }
    }
    public decimal Marketfee
    {
        get { return marketfee; }
        set { marketfee = value; }
    }

    public decimal Marketfeers
    {
        get { return marketfeers; }
        set { marketfeers = value; }
    }


    /// <summary>
    /// Master_avg_weight_onionbag and Master_deductionperbag are independent fields; neither is
    /// derived from the other here.
    /// </summary>
    public decimal Master_avg_weight_onionbag
    {
        get { return master_avg_weight_onionbag; }
        set { master_avg_weight_onionbag = value; }
    }


    public decimal Master_deductionperbag
    {
        get { return master_deductionperbag; }
        set { master_deductionperbag = value; }
    }


    public int Firmid
    {
        get { return firmid; }
        set { firmid = value; }
    }

    public decimal Tdslimit
    {
        get { return _tdslimit; }
        set { _tdslimit = value; }
    }

    public decimal Tdsrate
    {
        get { return _tdsrate; }
        set { _tdsrate = value; }
    }

    public int Itemid
    {
        get { return _itemid; }
        set { _itemid = value; }
    }

    public int Paymentid
    {
        get { return _paymentid; }
        set { _paymentid = value; }
    }

    public string Itemname
    {
        get { return _itemname; }
        set { _itemname = value; }
    }
    #endregion
}
