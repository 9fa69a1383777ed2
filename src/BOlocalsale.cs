/*
 * Carries the values of one record between layers as plain get/set properties over private fields,
 * with no validation, computation or behaviour of its own. The fields fall into an sr_ group and a
 * larger sv_ group, plus fyear, userfirmid and a few others. Many sv_ amounts sit next to a bool
 * flag of similar name, but nothing here links a flag to its value. Field initializers set the
 * defaults: numbers start at zero, flags at true, most strings at empty, and dates at the moment
 * the object is built.
 */
using System;

/// <summary>
/// A fresh instance is usable as is; callers set only the properties they need, and the rest keep
/// the defaults below.
/// </summary>
public class BOlocalsale
{
    /// <summary>
    /// This is the one string field without an initializer, so Stv_itemname reads null on a new
    /// object while every other string property reads as empty.
    /// </summary>
    private string stv_itemname;
    private int sr_id = 0;
    /// <summary>
    /// Captured from the local clock at construction, so objects built at different times carry
    /// different defaults; a caller wanting a specific date must set Sr_date explicitly.
    /// </summary>
    private DateTime sr_date = DateTime.Now;
    /// <summary>
    /// A separate text date that is not derived from Sr_date; the two can disagree unless the
    /// caller keeps them in step.
    /// </summary>
    private string sr_date1 = string.Empty;
    private string sr_itemname = string.Empty;
    private string sr_aliasname = string.Empty;
    private int sr_totalbag = 0;
    /// <summary>
    /// Quantity and rate are decimal while bag counts are int, so a fractional bag count cannot be
    /// stored.
    /// </summary>
    private decimal sr_quantity =0;
    private decimal sr_rate = 0;
    private string sr_quantityunit_name = string.Empty;
    private string sr_rate_measuredin = string.Empty;
    private string sr_whereconditions = string.Empty;
    /// <summary>
    /// Every flag in this class defaults to true, so each stays on until a caller sets it false.
    /// </summary>
    private bool _sr_isstockaffected = true;
    private int sv_id = 0;
    private int sv_affected_id = 0;
    private string sv_affected_by = string.Empty;
    private string sv_itemname = string.Empty;
    /// <summary>
    /// Uses DateTime.Now like sr_date; since Now includes the time of day, these defaults are not
    /// midnight values.
    /// </summary>
    private DateTime _sv_date = DateTime.Now;
    /// <summary>
    /// Declared out of the sv_ order and with an underscore, but it backs Sv_ispaidrate3 exactly
    /// like the other flags.
    /// </summary>
    private bool _sv_ispaidrate3 = true;
    /// <summary>
    /// Distinct from sv_quantity below: Sv_quntity and Sv_quantity are two independent values, and
    /// setting one leaves the other unchanged.
    /// </summary>
    private decimal sv_quntity = 0;
    private string creditordebit = string.Empty;
    private string sv_aliasname = string.Empty;
    private int sv_totalbag = 0;
    private decimal sv_quantity =0;
    private decimal sv_rate=0;
    private string sv_quantityunit_name = string.Empty;
    private string sv_rate_measuredin = string.Empty;
    private bool sv_isstockaffected = true;
    /// <summary>
    /// sv_ismarketfee and sv_marketfee are stored separately. A false flag does not zero the
    /// amount, and a nonzero amount does not set the flag.
    /// </summary>
    private bool sv_ismarketfee = true;
    private decimal sv_marketfee =0;
    private bool sv_ispaidrate = true;
    private decimal sv_paidrate=0;
    private bool sv_ispaidrate2 = true;
    private decimal sv_paidrate2 =0;
    private decimal sv_paidrate3 =0;
    private bool sv_iscommission2 = true;
    private decimal sv_commission2 =0;
    private bool sv_iscommission3 = true;
    private decimal sv_commission3=0;
    private bool sv_isamount = true;
    private decimal sv_amount = 0;
    private bool sv_isamount2 = true;
    private decimal sv_amount2=0;
    private bool sv_isamount3 = true;
    private decimal sv_amount3 = 0;
    /// <summary>
    /// The totalamount values are plain stored numbers; no property here sums the amounts into
    /// them, so callers must set them directly.
    /// </summary>
    private bool sv_istotalamount2 = true;
    private decimal sv_totalamount2 = 0;
    private bool sv_istotalamount3 = true;
    private decimal sv_totalamount3 =0;
    private string sv_billno = string.Empty;
    private string sv_billname = string.Empty;
    private int sv_createdfromid = 0;
    private string sv_by = string.Empty;
    /// <summary>
    /// Formatted once at construction with ToShortDateString, so its text follows the current
    /// culture of the thread that built the object, for example day-first or month-first. It is not
    /// updated when Sv_date changes.
    /// </summary>
    private string sv_date1 = System.DateTime.Now.ToShortDateString();
    private string fyear = string.Empty;
    /// <summary>
    /// Zero until a caller sets it; nothing in this class fills it from the session.
    /// </summary>
    private int userfirmid = 0;
    private int _sv_tallyvoucherid = 0;

    /// <summary>
    /// The constructor is empty; all initialization happens in the field initializers above.
    /// </summary>
    public BOlocalsale()
    {
    }

    public int Sr_id
    {
        get { return sr_id; }
        set { sr_id = value; }
    }

    public DateTime Sr_date
    {
        get { return sr_date; }
        set { sr_date = value; }
    }

    public string Sr_date1
    {
        get { return sr_date1; }
        set { sr_date1 = value; }
    }

    public string Sr_itemname
    {
        get { return sr_itemname; }
        set { sr_itemname = value; }
    }

    public string Sr_aliasname
    {
        get { return sr_aliasname; }
        set { sr_aliasname = value; }
    }

    public int Sr_totalbag
    {
        get { return sr_totalbag; }
        set { sr_totalbag = value; }
    }

    public decimal Sr_quantity
    {
        get { return sr_quantity; }
        set { sr_quantity = value; }
    }

    public decimal Sr_rate
    {
        get { return sr_rate; }
        set { sr_rate = value; }
    }

    public string Sr_quantityunit_name
    {
        get { return sr_quantityunit_name; }
        set { sr_quantityunit_name = value; }
    }

    public string Sr_rate_measuredin
    {
        get { return sr_rate_measuredin; }
        set { sr_rate_measuredin = value; }
    }

    public string Sr_whereconditions
    {
        get { return sr_whereconditions; }
        set { sr_whereconditions = value; }
    }

    public bool Sr_isstockaffected
    {
        get { return _sr_isstockaffected; }
        set { _sr_isstockaffected = value; }
    }

    public int Sv_id
    {
        get { return sv_id; }
        set { sv_id = value; }
    }

    public int Sv_affected_id
    {
        get { return sv_affected_id; }
        set { sv_affected_id = value; }
    }

    /// <summary>
    /// Sv_affected_by1 and Sv_affected_by share the field sv_affected_by, so a value set through
    /// either name reads back through both.
    /// </summary>
    public string Sv_affected_by1
    {
        get { return sv_affected_by; }
        set { sv_affected_by = value; }
    }

    public string Sv_affected_by
    {
        get { return sv_affected_by; }
        set { sv_affected_by = value; }
    }

    public string Sv_itemname
    {
        get { return sv_itemname; }
        set { sv_itemname = value; }
    }

    public DateTime Sv_date
    {
        get { return _sv_date; }
        set { _sv_date = value; }
    }

    public bool Sv_ispaidrate3
    {
        get { return _sv_ispaidrate3; }
        set { _sv_ispaidrate3 = value; }
    }

    public decimal Sv_quntity
    {
        get { return sv_quntity; }
        set { sv_quntity = value; }
    }

    public string Creditordebit
    {
        get { return creditordebit; }
        set { creditordebit = value; }
    }

    public string Sv_aliasname
    {
        get { return sv_aliasname; }
        set { sv_aliasname = value; }
    }

    public int Sv_totalbag
    {
        get { return sv_totalbag; }
        set { sv_totalbag = value; }
    }

    /// <summary>
    /// Reads sv_quantity, so code that sets Sv_quntity will not see its value here.
    /// </summary>
    public decimal Sv_quantity
    {
        get { return sv_quantity; }
        set { sv_quantity = value; }
    }

    public decimal Sv_rate
    {
        get { return sv_rate; }
        set { sv_rate = value; }
    }

    public string Sv_quantityunit_name
    {
        get { return sv_quantityunit_name; }
        set { sv_quantityunit_name = value; }
    }

    public string Sv_rate_measuredin
    {
        get { return sv_rate_measuredin; }
        set { sv_rate_measuredin = value; }
    }

    public bool Sv_isstockaffected
    {
        get { return sv_isstockaffected; }
        set { sv_isstockaffected = value; }
    }

    public bool Sv_ismarketfee
    {
        get { return sv_ismarketfee; }
        set { sv_ismarketfee = value; }
    }

    public decimal Sv_marketfee
    {
        get { return sv_marketfee; }
        set { sv_marketfee = value; }
    }

    public bool Sv_ispaidrate
    {
        get { return sv_ispaidrate; }
        set { sv_ispaidrate = value; }
    }

    public decimal Sv_paidrate
    {
        get { return sv_paidrate; }
        set { sv_paidrate = value; }
    }

    public bool Sv_ispaidrate2
    {
        get { return sv_ispaidrate2; }
        set { sv_ispaidrate2 = value; }
    }

    public decimal Sv_paidrate2
    {
        get { return sv_paidrate2; }
        set { sv_paidrate2 = value; }
    }

    public decimal Sv_paidrate3
    {
        get { return sv_paidrate3; }
        set { sv_paidrate3 = value; }
    }

    public bool Sv_iscommission2
    {
        get { return sv_iscommission2; }
        set { sv_iscommission2 = value; }
    }

    public decimal Sv_commission2
    {
        get { return sv_commission2; }
        set { sv_commission2 = value; }
    }

    public bool Sv_iscommission3
    {
        get { return sv_iscommission3; }
        set { sv_iscommission3 = value; }
    }

    public decimal Sv_commission3
    {
        get { return sv_commission3; }
        set { sv_commission3 = value; }
    }

    public bool Sv_isamount
    {
        get { return sv_isamount; }
        set { sv_isamount = value; }
    }

    public decimal Sv_amount
    {
        get { return sv_amount; }
        set { sv_amount = value; }
    }

    public bool Sv_isamount2
    {
        get { return sv_isamount2; }
        set { sv_isamount2 = value; }
    }

    public decimal Sv_amount2
    {
        get { return sv_amount2; }
        set { sv_amount2 = value; }
    }

    public bool Sv_isamount3
    {
        get { return sv_isamount3; }
        set { sv_isamount3 = value; }
    }

    public decimal Sv_amount3
    {
        get { return sv_amount3; }
        set { sv_amount3 = value; }
    }

    public bool Sv_istotalamount2
    {
        get { return sv_istotalamount2; }
        set { sv_istotalamount2 = value; }
    }

    public decimal Sv_totalamount2
    {
        get { return sv_totalamount2; }
        set { sv_totalamount2 = value; }
    }

    public bool Sv_istotalamount3
    {
        get { return sv_istotalamount3; }
        set { sv_istotalamount3 = value; }
    }

    public decimal Sv_totalamount3
    {
        get { return sv_totalamount3; }
        set { sv_totalamount3 = value; }
    }

    public string Sv_billno
    {
        get { return sv_billno; }
        set { sv_billno = value; }
    }

    public string Sv_billname
    {
        get { return sv_billname; }
        set { sv_billname = value; }
    }

    public int Sv_createdfromid
    {
        get { return sv_createdfromid; }
        set { sv_createdfromid = value; }
    }

    public string Sv_by
    {
        get { return sv_by; }
        set { sv_by = value; }
    }

    /// <summary>
    /// Returns the string built at construction, or whatever was assigned later; nothing is parsed
    /// or checked on set.
    /// </summary>
    public string Sv_date1
    {
        get { return sv_date1; }
        set { sv_date1 = value; }
    }

    public string Fyear
    {
        get { return fyear; }
        set { fyear = value; }
    }

    public int Userfirmid
    {
        get { return userfirmid; }
        set { userfirmid = value; }
    }

    /// <summary>
    /// Expression-bodied but otherwise like the other properties; it returns null until assigned.
    /// </summary>
    public string Stv_itemname {
        get => stv_itemname;
        set => stv_itemname = value;
    }

    /// <summary>
    /// Starts at zero and, like every other field, changes only when a caller assigns it.
    /// </summary>
    public int Sv_tallyvoucherid
    {
        get { return _sv_tallyvoucherid; }
        set { _sv_tallyvoucherid = value; }
    }


}
