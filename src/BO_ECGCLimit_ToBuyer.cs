/*
 * Carries one record's policy, buyer, banker, shipment, payment and credit-limit values as a
 * mutable bag of properties. Each property reads and writes its own private field with no checks
 * or conversions. Nothing here computes one value from another or depends on call order, so each
 * property returns exactly what was last assigned. Unset strings read as empty, numbers as zero
 * and dates as the moment the instance was created.
 */
using System;


public class BO_ECGCLimit_ToBuyer
{
    /// <summary>
    /// Starts at zero and nothing here assigns it, so it stays zero until a caller sets it.
    /// </summary>
    private int _ECGCLimitToBuyerid = 0;
    public int ECGCLimitToBuyerid
    {
        get { return _ECGCLimitToBuyerid; }
        set { _ECGCLimitToBuyerid = value; }
    }

    /// <summary>
    /// String fields start empty rather than null, but the setters accept null. Once a caller has
    /// assigned them, readers cannot assume a non-null value.
    /// </summary>
    private string _invoiceno = string.Empty;
    public string Invoiceno
    {
        get { return _invoiceno; }
        set { _invoiceno = value; }
    }

    private string _policyno = string.Empty;
    public string Policyno
    {
        get { return _policyno; }
        set { _policyno = value; }
    }

    /// <summary>
    /// Money values are decimal, so base-10 fractions such as 0.10 are stored exactly. They default
    /// to zero.
    /// </summary>
    private decimal _maxliability = 0;
    public decimal Maxliability
    {
        get { return _maxliability; }
        set { _maxliability = value; }
    }

    /// <summary>
    /// DateTime.Now is read in local time once per instance, at construction. Both policy dates and
    /// the cheque date therefore start at creation time rather than at an unset value. The pair is
    /// not checked for order, so Policybuilderfrom may be later than Policybuilderto.
    /// </summary>
    private DateTime _policybuilderto = DateTime.Now;
    public DateTime Policybuilderto
    {
        get { return _policybuilderto; }
        set { _policybuilderto = value; }
    }

    private DateTime _policybuilderfrom = DateTime.Now;
    public DateTime Policybuilderfrom
    {
        get { return _policybuilderfrom; }
        set { _policybuilderfrom = value; }
    }

    private string _policyholderdetail = string.Empty;
    public string Policyholderdetail
    {
        get { return _policyholderdetail; }
        set { _policyholderdetail = value; }
    }

    private string _buyerdetail = string.Empty;
    public string Buyerdetail
    {
        get { return _buyerdetail; }
        set { _buyerdetail = value; }
    }

    private string _bankername = string.Empty;
    public string Bankername
    {
        get { return _bankername; }
        set { _bankername = value; }
    }

    private string _bankerid = string.Empty;
    public string Bankerid
    {
        get { return _bankerid; }
        set { _bankerid = value; }
    }

    private string _buyersaccountno = string.Empty;
    public string Buyersaccountno
    {
        get { return _buyersaccountno; }
        set { _buyersaccountno = value; }
    }

    private string _bankerdetail = string.Empty;
    public string Bankerdetail
    {
        get { return _bankerdetail; }
        set { _bankerdetail = value; }
    }

    private string _descriptionofgoods = string.Empty;
    public string Descriptionofgoods
    {
        get { return _descriptionofgoods; }
        set { _descriptionofgoods = value; }
    }

    private string _shippingschedual = string.Empty;
    public string Shippingschedual
    {
        get { return _shippingschedual; }
        set { _shippingschedual = value; }
    }

    private string _shippinginmonth = string.Empty;
    public string Shippinginmonth
    {
        get { return _shippinginmonth; }
        set { _shippinginmonth = value; }
    }

    /// <summary>
    /// Stored independently of Maxliability and Creaditlimitamount, and no property compares them.
    /// Any amount can be set regardless of the others.
    /// </summary>
    private decimal _valueofshipping = 0;
    public decimal Valueofshipping
    {
        get { return _valueofshipping; }
        set { _valueofshipping = value; }
    }

    private string _applicationbusiness = string.Empty;
    public string Applicationbusiness
    {
        get { return _applicationbusiness; }
        set { _applicationbusiness = value; }
    }

    private decimal _handamount = 0;
    public decimal Handamount
    {
        get { return _handamount; }
        set { _handamount = value; }
    }

    private string _checkno = string.Empty;
    public string Checkno
    {
        get { return _checkno; }
        set { _checkno = value; }
    }

    private string _paymentterms = string.Empty;
    public string Paymentterms
    {
        get { return _paymentterms; }
        set { _paymentterms = value; }
    }

    private decimal _creaditlimitamount = 0;
    public decimal Creaditlimitamount
    {
        get { return _creaditlimitamount; }
        set { _creaditlimitamount = value; }
    }

    private string _creaditlimitterms = string.Empty;
    public string Creaditlimitterms
    {
        get { return _creaditlimitterms; }
        set { _creaditlimitterms = value; }
    }

    /// <summary>
    /// Defaults to true, so a new record reads as active unless a caller clears it.
    /// </summary>
    private bool _isactive = true;
    public bool IsActive
    {
        get { return _isactive; }
        set { _isactive = value; }
    }

    /// <summary>
    /// Exposed through LoginFirmId1 and zero until set. It is the only integer besides the record
    /// id.
    /// </summary>
    int LoginFirmId = 0;
    public int LoginFirmId1
    {
        get { return LoginFirmId; }
        set { LoginFirmId = value; }
    }

    /// <summary>
    /// Like the policy dates, it starts at construction time, so an unassigned cheque date cannot
    /// be told apart from one entered at that moment.
    /// </summary>
    DateTime _checkddate = DateTime.Now;
    public DateTime Checkddate
    {
        get { return _checkddate; }
        set { _checkddate = value; }
    }
}
