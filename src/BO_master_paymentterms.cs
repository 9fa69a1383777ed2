/// <summary>
/// Carries one payment-terms record as plain mutable values (an id, a firm id and a name), with
/// setters that store any value unchecked.
/// </summary>
public class BO_master_paymentterms
{
    private int _paymenttermsid=0;
    private int _firmid = 0;
    /// <summary>
    /// Starts as an empty string rather than null, so an unset name reads as "".
    /// </summary>
    private string _paymenttermsname = string.Empty;



    public BO_master_paymentterms()
	{
       
	}


    public int Paymenttermsid
    {
        set { _paymenttermsid = value; }
        get { return _paymenttermsid; }
    }
    public int Firmid
    {
        set { _firmid = value; }
        get { return _firmid; }
    }
    public string Paymenttermsname
    {
        set { _paymenttermsname = value; }
        get { return _paymenttermsname; }
    }

}
