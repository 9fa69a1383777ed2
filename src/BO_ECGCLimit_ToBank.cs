/*
 * Holds the fields of a letter-of-credit and credit-limit request as plain get/set pairs, with no
 * checks and no derived values. Amounts, usance and terms are kept as text, so nothing here parses
 * or validates them.
 */
using System;

/// <summary>
/// Plain data holder for an ECGC credit-limit application to the bank; strings start empty,
/// numbers at 0 and dates at the moment the object is built.
/// </summary>
public class BO_ECGCLimit_ToBank
{
    private string _invoiceno = string.Empty;
    /// <summary>
    /// Held as a string, so a value such as "1,00,000" is stored exactly as typed and any numeric
    /// meaning is left to whoever reads it.
    /// </summary>
    private string _loccreditlimitrequiredamount = string.Empty;
    private string _loccreditlimitrequiredtermsofpayment = string.Empty;
    /// <summary>
    /// Because the default is DateTime.Now, an object built at 10:00 and saved at 10:05 still
    /// carries 10:00 here unless the setter is called. An unset date therefore cannot be told apart
    /// from one that was really entered.
    /// </summary>
    private DateTime _loconhabddate = DateTime.Now;
    private string _loconhandisatsight = string.Empty;
    private string _loconhandisfurtherlc = string.Empty;
    private DateTime _loconhandlastdate = DateTime.Now;
    private string _loconhandlcno = string.Empty;
    private string _loconhandususance = string.Empty;
    private string _loconhandvalue = string.Empty;
    /// <summary>
    /// Starts at 0 and nothing here fills it from the logged-in firm, so the caller has to set it.
    /// </summary>
    private int _loginfirmid = 0;

    public BO_ECGCLimit_ToBank()
    {
    }

    public string Invoiceno
    {
        get { return _invoiceno; }
        set { _invoiceno = value; }
    }
    public string Loccreditlimitrequiredamount
    {
        get { return _loccreditlimitrequiredamount; }
        set { _loccreditlimitrequiredamount = value; }
    }
    public string Loccreditlimitrequiredtermsofpayment
    {
        get { return _loccreditlimitrequiredtermsofpayment; }
        set { _loccreditlimitrequiredtermsofpayment = value; }
    }
    public DateTime Loconhabddate
    {
        get { return _loconhabddate; }
        set { _loconhabddate = value; }
    }
    public string Loconhandisatsight
    {
        get { return _loconhandisatsight; }
        set { _loconhandisatsight = value; }
    }
    public string Loconhandisfurtherlc
    {
        get { return _loconhandisfurtherlc; }
        set { _loconhandisfurtherlc = value; }
    }
    public DateTime Loconhandlastdate
    {
        get { return _loconhandlastdate; }
        set { _loconhandlastdate = value; }
    }
    public string Loconhandlcno
    {
        get { return _loconhandlcno; }
        set { _loconhandlcno = value; }
    }
    public string Loconhandususance
    {
        get { return _loconhandususance; }
        set { _loconhandususance = value; }
    }
    public string Loconhandvalue
    {
        get { return _loconhandvalue; }
        set { _loconhandvalue = value; }
    }
    public int LoginfirmId
    {
        get { return _loginfirmid; }
        set { _loginfirmid = value; }
    }
}
