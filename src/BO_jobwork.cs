/*
 * Holds one job-work record as a flat set of mutable fields, each exposed through a get/set
 * property that reads or writes its backing field with no validation, computation or cross-field
 * checks. One instance can carry issue details, receive details, worker and card data, and payment
 * and bank data together, and a caller fills whichever group its operation needs. Every default is
 * fixed when the object is constructed: zero for numbers, empty strings for text, true for both
 * flags, and the current local time for every date.
 */
using System;

public class BO_jobwork
{
    private int _jobreceid = 0;
    private int _jobissueid = 0;
    private string _issuedby = "";
    /// <summary>
    /// cardissuedate and the other DateTime fields take DateTime.Now when the instance is created,
    /// so an unset date reads as the construction moment in local time, not as DateTime.MinValue,
    /// and cannot be told apart from a date set to that moment.
    /// </summary>
    private DateTime cardissuedate = DateTime.Now;
    private int _recordno=0;
    /// <summary>
    /// Defaults to true, as does _isissued, so a record meant as not received or not issued has to
    /// be set to false explicitly.
    /// </summary>
    private bool   _isreceived = true;
    private string _itemname = string.Empty;
    /// <summary>
    /// Quantities and amounts are decimal, so a value such as 2.5 keeps its exact base-ten digits
    /// instead of the rounding a double would bring.
    /// </summary>
    private decimal _quantity = 0;
    private string _unitname = string.Empty;

    private string _receiveditemname = string.Empty;
    private decimal _receivedquantity = 0;
    private DateTime _itemreceiveddate = DateTime.Now;

    private DateTime _itemissuedate = DateTime.Now;
    private bool _isissued = true;

    private int _firmid = 0;
    private string _workeraddress="";
    private string _contactno="";
    
        
        private  int _bookno=0;
        private int _cardno=0;
        private int _issuecardid = 0;
        private int _Srno = 0;
        private DateTime _Issuedate = DateTime.Now;

        private int _workerid = 0;
        private string _workername = string.Empty;
        

        private DateTime _paymentdate = DateTime.Now;
        private string _purchasetype = string.Empty;
        private string _purchasetype1 = string.Empty;
        private decimal _adjustmentamt = 0;


        /// <summary>
        /// The amount fields are stored independently: nothing here derives Dueamt from Totalamt,
        /// Amt, Adjustmentamt or Paymentamount, so each reads back exactly the last value written
        /// to it.
        /// </summary>
        private decimal _amt = 0;
        private decimal _totalamt = 0;
        private decimal _dueamt = 0;
        private string _chequeno = string.Empty;
        private string _firmbankname = string.Empty;
        private int _firmbankid = 0;
        private string _firmaccountno = string.Empty;
        /// <summary>
        /// Has no underscore prefix, unlike its neighbours, and backs the Itemreceivedid property.
        /// </summary>
        private int itemreceivedid = 0;
        private string _remark = string.Empty;
        private string _fyear = string.Empty;
        /// <summary>
        /// Backs the Jobworkpaymentid property; the field name carries a trailing 1 that the
        /// property name does not.
        /// </summary>
        private int _jobworkpaymentid1 = 0;
        private decimal _paymentamount = 0;
        private DateTime _paymentondate = DateTime.Now;

    #region

    /// <summary>
    /// Adds nothing beyond the field initializers, so a new instance holds exactly the defaults
    /// above and can be filled with object-initializer syntax.
    /// </summary>
    public BO_jobwork()
    {
    }
    public int Jobreceid
    {
        get { return _jobreceid; }
        set { _jobreceid = value; }
    }
    
    public decimal Receivedquantity
    {
      get { return _receivedquantity; }
      set { _receivedquantity = value; }
    }
    public string Receiveditemname
    {
        get { return _receiveditemname; }
        set { _receiveditemname = value; }
    }
    public  DateTime Itemreceiveddate
    {
    get { return _itemreceiveddate; }
    set { _itemreceiveddate = value; }
    }

    public DateTime Itemissuedate
    {
        get { return _itemissuedate; }
        set { _itemissuedate = value; }
    }



    public string Unitname
    {
      get { return _unitname; }
      set { _unitname = value; }
    }

    public decimal Quantity
    {
       get { return _quantity; }
       set { _quantity = value; }
    }


    public string Itemname
    {
       get { return _itemname; }
       set { _itemname = value; }
    }
    public bool Isreceived
    {
       get { return _isreceived; }
       set { _isreceived = value; }
    }

    public bool Isissued
    {
        get { return _isissued; }
        set { _isissued = value; }
    }
    public int Recordno
    {
       get { return _recordno; }
       set { _recordno = value; }
    }
    public DateTime Cardissuedate
    {
       get { return cardissuedate; }
       set { cardissuedate = value; }
    }
    public string  Issuedby
    {
       get { return _issuedby; }
       set {_issuedby= value; }
    }

    public int Jobissueid
    {
       get { return _jobissueid; }
       set { _jobissueid= value; }
    }


    public string Contactno
    {
       get { return _contactno; }
       set { _contactno = value; }
    }
    public string Workeraddress
    {
       get { return _workeraddress; }
       set { _workeraddress = value; }
    }
    
    /// <summary>
    /// Spelled in lower case, unlike the other properties, so code that binds or reflects by
    /// property name has to use firmid exactly as written.
    /// </summary>
    public int firmid
    {
       get { return _firmid; }
       set { _firmid = value; }
    }
    public int Bookno
    {
        get { return _bookno; }
        set { _bookno = value; }
    }
    public int Cardno
    {
        get { return _cardno; }
        set { _cardno = value; }
    }
    public DateTime Issuedate
    {
        get { return _Issuedate; }
        set { _Issuedate = value; }
    }
    public int Srno
    {
        get { return _Srno; }
        set { _Srno = value; }
    }
    public int Issuecardid
    {
      get { return _issuecardid; }
      set { _issuecardid = value; }
    }
    public int Workerid
    {
      get { return _workerid; }
      set { _workerid = value; }
    }
    public string Workername
    {
      get { return _workername; }
      set { _workername = value; }
    }
    
    public DateTime Paymentdate
    {
       get { return _paymentdate; }
       set { _paymentdate = value; }
    }
    public string Purchasetype
    {
       get { return _purchasetype; }
       set { _purchasetype = value; }
    }
    /// <summary>
    /// A separate string from Purchasetype; writing one leaves the other unchanged.
    /// </summary>
    public string Purchasetype1
    {
      get { return _purchasetype1; }
      set { _purchasetype1 = value; }
    }
    
   
    public decimal Adjustmentamt
     {
        get { return _adjustmentamt; }
        set { _adjustmentamt = value; }
     }
    public decimal Amt
    {
        get { return _amt; }
        set { _amt = value; }
    }
    public decimal Totalamt
    {
        get { return _totalamt; }
        set { _totalamt = value; }
    }
    public decimal Dueamt
    {
        get { return _dueamt; }
        set { _dueamt = value; }
    }
    public string Chequeno
    {
        get { return _chequeno; }
        set { _chequeno = value; }
    }
    public string Firmbankname
    {
        get { return _firmbankname; }
        set { _firmbankname = value; }
    }
    public int Firmbankid
    {
        get { return _firmbankid; }
        set { _firmbankid = value; }
    }
    public string Firmaccountno
    {
        get { return _firmaccountno; }
        set { _firmaccountno = value; }
    }
    public string Remark
    {
        get { return _remark; }
        set { _remark = value; }
    }

    public string Fyear
    {
     get { return _fyear; }
     set { _fyear = value; }
    }

    public int Itemreceivedid
    {
     get { return itemreceivedid; }
     set { itemreceivedid = value; }
    }
  
   public int Jobworkpaymentid
   {
     get { return _jobworkpaymentid1; }
     set { _jobworkpaymentid1 = value; }
   }
   
   public decimal Paymentamount
   {
      get { return _paymentamount; }
      set { _paymentamount = value; }
   }
   /// <summary>
   /// Stored apart from Paymentdate, so setting one leaves the other at its own value.
   /// </summary>
   public DateTime Paymentondate
   {
     get { return _paymentondate; }
     set { _paymentondate = value; }
   }

    #endregion

}
