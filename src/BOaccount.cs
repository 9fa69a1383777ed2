/*
 * Holds one received payment and its adjustment against an invoice as plain get/set pairs: amounts
 * and exchange rates as decimals, references and units as text. No property is computed from
 * another. For example, Diffexchangerate is stored exactly as set rather than worked out from
 * Exchangerate, and the adjusted and received amounts are not checked against each other.
 */
using System;

/// <summary>
/// Plain data holder for a payment received and its adjustment against invoices; strings start
/// empty, numbers at 0 and dates at the moment the object is built.
/// </summary>
public class BOaccount
{
    /// <summary>
    /// The adjusted amount is held as a decimal, so a value such as 1234.50 is kept exactly and
    /// this holder does no rounding.
    /// </summary>
    private decimal _adajacentamount = 0;
    /// <summary>
    /// The unit of the adjusted amount is kept separate from Paymentinunit; the two may differ, and
    /// nothing here converts between them.
    /// </summary>
    private string _adjacentinunit = string.Empty;
    private string _againstinvoiceno = string.Empty;
    private string _bankreferenceno = string.Empty;
    private string _buyername = string.Empty;
    private string _custominvoiceno = string.Empty;
    /// <summary>
    /// Starts at 0, as does Exchangerate. Any code that divides by Exchangerate before it is set
    /// would get a DivideByZeroException, because decimal division by zero throws.
    /// </summary>
    private decimal _diffexchangerate = 0;
    private decimal _exchangerate = 0;
    private string _exporterbankname = string.Empty;
    /// <summary>
    /// False until set; nothing else in the object changes when it is flipped.
    /// </summary>
    private bool _isthroughecgc = false;
    /// <summary>
    /// Starts at 0, and this holder does not read the logged-in firm, so the caller has to set it.
    /// </summary>
    private int _loginfirmid = 0;
    /// <summary>
    /// The adjustment date and the payment date both default to construction time and are
    /// independent; setting one does not move the other.
    /// </summary>
    private DateTime _paymentadjacentdate = DateTime.Now;
    private int _paymentadjacentid = 0;
    private string _paymentagainstinvoicetype = string.Empty;
    private DateTime _paymentdate = DateTime.Now;
    private string _paymentinunit = string.Empty;
    private decimal _paymentreceiptamount = 0;
    /// <summary>
    /// The ids are ints starting at 0. Paymentreceiveid, Paymentadjacentid and Paymenttallymasterid
    /// are separate keys, and none is filled from another.
    /// </summary>
    private int _paymentreceiveid = 0;
    private int _paymenttallymasterid = 0;
    private decimal _paymenttransferamount = 0;
    /// <summary>
    /// A third invoice number field, independent of Againstinvoiceno and Custominvoiceno; setting
    /// one never sets the others.
    /// </summary>
    private string _performainvoiceno = string.Empty;

    public BOaccount()
    {
    }

    public decimal Adajacentamount
    {
        get { return _adajacentamount; }
        set { _adajacentamount = value; }
    }
    public string Adjacentinunit
    {
        get { return _adjacentinunit; }
        set { _adjacentinunit = value; }
    }
    public string Againstinvoiceno
    {
        get { return _againstinvoiceno; }
        set { _againstinvoiceno = value; }
    }
    public string Bankreferenceno
    {
        get { return _bankreferenceno; }
        set { _bankreferenceno = value; }
    }
    public string Buyername
    {
        get { return _buyername; }
        set { _buyername = value; }
    }
    public string Custominvoiceno
    {
        get { return _custominvoiceno; }
        set { _custominvoiceno = value; }
    }
    public decimal Diffexchangerate
    {
        get { return _diffexchangerate; }
        set { _diffexchangerate = value; }
    }
    public decimal Exchangerate
    {
        get { return _exchangerate; }
        set { _exchangerate = value; }
    }
    public string Exporterbankname
    {
        get { return _exporterbankname; }
        set { _exporterbankname = value; }
    }
    public bool Isthroughecgc
    {
        get { return _isthroughecgc; }
        set { _isthroughecgc = value; }
    }
    public int Loginfirmid
    {
        get { return _loginfirmid; }
        set { _loginfirmid = value; }
    }
    public DateTime Paymentadjacentdate
    {
        get { return _paymentadjacentdate; }
        set { _paymentadjacentdate = value; }
    }
    public int Paymentadjacentid
    {
        get { return _paymentadjacentid; }
        set { _paymentadjacentid = value; }
    }
    public string Paymentagainstinvoicetype
    {
        get { return _paymentagainstinvoicetype; }
        set { _paymentagainstinvoicetype = value; }
    }
    public DateTime Paymentdate
    {
        get { return _paymentdate; }
        set { _paymentdate = value; }
    }
    public string Paymentinunit
    {
        get { return _paymentinunit; }
        set { _paymentinunit = value; }
    }
    public decimal Paymentreceiptamount
    {
        get { return _paymentreceiptamount; }
        set { _paymentreceiptamount = value; }
    }
    public int Paymentreceiveid
    {
        get { return _paymentreceiveid; }
        set { _paymentreceiveid = value; }
    }
    public int Paymenttallymasterid
    {
        get { return _paymenttallymasterid; }
        set { _paymenttallymasterid = value; }
    }
    public decimal Paymenttransferamount
    {
        get { return _paymenttransferamount; }
        set { _paymenttransferamount = value; }
    }
    public string Performainvoiceno
    {
        get { return _performainvoiceno; }
        set { _performainvoiceno = value; }
    }
}
