/*
 * Holds one counterparty firm in a single flat object: its address and tax numbers, a contact
 * person, an ECGC credit-limit block and one bank account, all as plain get/set pairs. Nothing
 * links the fields. For example, leaving Hasappliedforecgc false does not clear the ECGC limit or
 * its dates, so a caller has to keep such groups consistent. Only the bank balance and the ECGC
 * limit are numbers; codes and numbers used for identification are kept as text.
 */
using System;

/// <summary>
/// Plain data holder for another firm (buyer, importer, supplier) and its bank; strings start
/// empty, numbers at 0 and dates at the moment the object is built.
/// </summary>
public class BO_master_otherfirm
{
    private string _addressforsampleinvoice = string.Empty;
    private string _cityname = string.Empty;
    private string _contactno1 = string.Empty;
    private string _contactno2 = string.Empty;
    private string _countryname = string.Empty;
    private string _cstno = string.Empty;
    /// <summary>
    /// The registration dates default to construction time, so an unset CST or TIN date cannot be
    /// told apart from one entered today.
    /// </summary>
    private DateTime _cstnodate = DateTime.Now;
    /// <summary>
    /// The from and to dates both read DateTime.Now at construction, so a fresh object's ECGC
    /// period is effectively zero length.
    /// </summary>
    private DateTime _ecgclimit_fromdate = DateTime.Now;
    private DateTime _ecgclimit_todate = DateTime.Now;
    /// <summary>
    /// The limit is a decimal so amounts stay exact; an object whose limit was never set also
    /// reports 0.
    /// </summary>
    private decimal _ecgclimitupto = 0;
    private string _ecgclimniterms = string.Empty;
    private string _emailid = string.Empty;
    private string _faxno = string.Empty;
    /// <summary>
    /// Firmid and Otherfirmid are separate ints, both 0 until set, and neither is filled from the
    /// login here.
    /// </summary>
    private int _firmid = 0;
    /// <summary>
    /// False by default. Setting it true does not require or fill any ECGC field, and setting it
    /// false does not clear them.
    /// </summary>
    private bool _hasappliedforecgc = false;
    /// <summary>
    /// The contact person's phone, email, name and designation are independent of the firm's own
    /// Contactno1, Contactno2 and Emailid.
    /// </summary>
    private string _of_person_contactno = string.Empty;
    private string _of_person_designation = string.Empty;
    private string _of_person_emailid = string.Empty;
    private string _of_person_name = string.Empty;
    /// <summary>
    /// The account number is kept as text, so a number such as 000123 keeps its leading zeros,
    /// which a numeric type would drop.
    /// </summary>
    private string _ofb_accountno = string.Empty;
    private string _ofb_adcode = string.Empty;
    private string _ofb_address = string.Empty;
    /// <summary>
    /// The only numeric bank field; it starts at 0 and no other setter changes it.
    /// </summary>
    private decimal _ofb_balance = 0;
    private string _ofb_bankname = string.Empty;
    private string _ofb_branchcode = string.Empty;
    private string _ofb_branchname = string.Empty;
    private string _ofb_emailid = string.Empty;
    private string _ofb_faxno = string.Empty;
    private string _ofb_ifscode = string.Empty;
    private string _ofb_phoneno = string.Empty;
    private string _ofb_rtgscode = string.Empty;
    private string _ofb_swiftcode = string.Empty;
    private string _ofb_website = string.Empty;
    private string _otherfirmaddress = string.Empty;
    private string _otherfirmalias = string.Empty;
    /// <summary>
    /// The bank record id is separate from Otherfirmid. It is 0 until set, so a new bank and a new
    /// firm both start at 0.
    /// </summary>
    private int _otherfirmbankid = 0;
    private int _otherfirmid = 0;
    private string _otherfirmname = string.Empty;
    /// <summary>
    /// The firm type is free text; any value is accepted, and the empty default is stored as it is.
    /// </summary>
    private string _otherfirmtype = string.Empty;
    private string _panno = string.Empty;
    private string _statename = string.Empty;
    private string _tinno = string.Empty;
    private DateTime _tinnodate = DateTime.Now;
    private string _website = string.Empty;
    private string _zipcode = string.Empty;

    public BO_master_otherfirm()
    {
    }

    /// <summary>
    /// Separate from Otherfirmaddress; reading one never falls back to the other when it is empty.
    /// </summary>
    public string addressforsampleinvoice
    {
        get { return _addressforsampleinvoice; }
        set { _addressforsampleinvoice = value; }
    }
    public string Cityname
    {
        get { return _cityname; }
        set { _cityname = value; }
    }
    public string Contactno1
    {
        get { return _contactno1; }
        set { _contactno1 = value; }
    }
    public string Contactno2
    {
        get { return _contactno2; }
        set { _contactno2 = value; }
    }
    public string Countryname
    {
        get { return _countryname; }
        set { _countryname = value; }
    }
    public string Cstno
    {
        get { return _cstno; }
        set { _cstno = value; }
    }
    public DateTime Cstnodate
    {
        get { return _cstnodate; }
        set { _cstnodate = value; }
    }
    public DateTime Ecgclimit_fromdate
    {
        get { return _ecgclimit_fromdate; }
        set { _ecgclimit_fromdate = value; }
    }
    public DateTime Ecgclimit_todate
    {
        get { return _ecgclimit_todate; }
        set { _ecgclimit_todate = value; }
    }
    public decimal Ecgclimitupto
    {
        get { return _ecgclimitupto; }
        set { _ecgclimitupto = value; }
    }
    public string Ecgclimniterms
    {
        get { return _ecgclimniterms; }
        set { _ecgclimniterms = value; }
    }
    public string Emailid
    {
        get { return _emailid; }
        set { _emailid = value; }
    }
    public string Faxno
    {
        get { return _faxno; }
        set { _faxno = value; }
    }
    public int Firmid
    {
        get { return _firmid; }
        set { _firmid = value; }
    }
    public bool Hasappliedforecgc
    {
        get { return _hasappliedforecgc; }
        set { _hasappliedforecgc = value; }
    }
    public string Of_person_contactno
    {
        get { return _of_person_contactno; }
        set { _of_person_contactno = value; }
    }
    public string Of_person_designation
    {
        get { return _of_person_designation; }
        set { _of_person_designation = value; }
    }
    public string Of_person_emailid
    {
        get { return _of_person_emailid; }
        set { _of_person_emailid = value; }
    }
    public string Of_person_name
    {
        get { return _of_person_name; }
        set { _of_person_name = value; }
    }
    public string ofb_accountno
    {
        get { return _ofb_accountno; }
        set { _ofb_accountno = value; }
    }
    public string ofb_adcode
    {
        get { return _ofb_adcode; }
        set { _ofb_adcode = value; }
    }
    public string ofb_address
    {
        get { return _ofb_address; }
        set { _ofb_address = value; }
    }
    public decimal ofb_balance
    {
        get { return _ofb_balance; }
        set { _ofb_balance = value; }
    }
    public string ofb_bankname
    {
        get { return _ofb_bankname; }
        set { _ofb_bankname = value; }
    }
    public string ofb_branchcode
    {
        get { return _ofb_branchcode; }
        set { _ofb_branchcode = value; }
    }
    public string ofb_branchname
    {
        get { return _ofb_branchname; }
        set { _ofb_branchname = value; }
    }
    public string ofb_emailid
    {
        get { return _ofb_emailid; }
        set { _ofb_emailid = value; }
    }
    public string ofb_faxno
    {
        get { return _ofb_faxno; }
        set { _ofb_faxno = value; }
    }
    public string ofb_ifscode
    {
        get { return _ofb_ifscode; }
        set { _ofb_ifscode = value; }
    }
    public string ofb_phoneno
    {
        get { return _ofb_phoneno; }
        set { _ofb_phoneno = value; }
    }
    public string ofb_rtgscode
    {
        get { return _ofb_rtgscode; }
        set { _ofb_rtgscode = value; }
    }
    public string ofb_swiftcode
    {
        get { return _ofb_swiftcode; }
        set { _ofb_swiftcode = value; }
    }
    public string ofb_website
    {
        get { return _ofb_website; }
        set { _ofb_website = value; }
    }
    public string Otherfirmaddress
    {
        get { return _otherfirmaddress; }
        set { _otherfirmaddress = value; }
    }
    public string Otherfirmalias
    {
        get { return _otherfirmalias; }
        set { _otherfirmalias = value; }
    }
    public int otherfirmbankid
    {
        get { return _otherfirmbankid; }
        set { _otherfirmbankid = value; }
    }
    public int Otherfirmid
    {
        get { return _otherfirmid; }
        set { _otherfirmid = value; }
    }
    /// <summary>
    /// Backed by _otherfirmname; the capital N appears only in the property name.
    /// </summary>
    public string OtherfirmName
    {
        get { return _otherfirmname; }
        set { _otherfirmname = value; }
    }
    public string Otherfirmtype
    {
        get { return _otherfirmtype; }
        set { _otherfirmtype = value; }
    }
    public string Panno
    {
        get { return _panno; }
        set { _panno = value; }
    }
    public string Statename
    {
        get { return _statename; }
        set { _statename = value; }
    }
    public string Tinno
    {
        get { return _tinno; }
        set { _tinno = value; }
    }
    public DateTime Tinnodate
    {
        get { return _tinnodate; }
        set { _tinnodate = value; }
    }
    public string Website
    {
        get { return _website; }
        set { _website = value; }
    }
    /// <summary>
    /// The zip code is kept as text, so codes with letters or leading zeros keep their exact form.
    /// </summary>
    public string Zipcode
    {
        get { return _zipcode; }
        set { _zipcode = value; }
    }
}
