/*
 * Carries one marketing company's contact details together with its stage and a follow-up date, as
 * plain get/set pairs with no validation and no derived values. Identifiers and the stage are
 * ints, so 0 is their unset value. The stage name is held separately from its id, and nothing
 * keeps the two in step.
 */
using System;

/// <summary>
/// Plain data holder for a marketing company and its follow-up stage; strings start empty,
/// numbers at 0 and dates at the moment the object is built.
/// </summary>
public class BO_master_MarketingCmp
{
    private string _cityname = string.Empty;
    private string _contactno1 = string.Empty;
    private string _contactno2 = string.Empty;
    private string _countryname = string.Empty;
    private string _emailid = string.Empty;
    private string _emailid1 = string.Empty;
    private int _firmid = 0;
    /// <summary>
    /// Defaults to the construction time, so an object whose follow-up date is never set still
    /// reports a date rather than an empty one.
    /// </summary>
    private DateTime _followdate = DateTime.Now;
    private string _mc_person_designation = string.Empty;
    private string _mc_person_name = string.Empty;
    private string _mktcmpaddress = string.Empty;
    /// <summary>
    /// Stays 0 until set; nothing here distinguishes an unset id from one the caller set to 0.
    /// </summary>
    private int _mktcmpid = 0;
    private string _mktcmpname = string.Empty;
    /// <summary>
    /// The stage id and the stage name are independent fields, so setting one leaves the other as
    /// it was.
    /// </summary>
    private int _mktcmpstageid = 0;
    private string _remark = string.Empty;
    private string _stagename = string.Empty;
    private string _statename = string.Empty;
    private string _website = string.Empty;
    private string _zipcode = string.Empty;

    public BO_master_MarketingCmp()
    {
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
    /// <summary>
    /// These are two separate email fields. Emailid1 is not a fallback for Emailid; each is set and
    /// read on its own.
    /// </summary>
    public string Emailid
    {
        get { return _emailid; }
        set { _emailid = value; }
    }
    public string Emailid1
    {
        get { return _emailid1; }
        set { _emailid1 = value; }
    }
    public int Firmid
    {
        get { return _firmid; }
        set { _firmid = value; }
    }
    public DateTime followdate
    {
        get { return _followdate; }
        set { _followdate = value; }
    }
    public string mc_person_designation
    {
        get { return _mc_person_designation; }
        set { _mc_person_designation = value; }
    }
    public string mc_person_name
    {
        get { return _mc_person_name; }
        set { _mc_person_name = value; }
    }
    public string mktcmpaddress
    {
        get { return _mktcmpaddress; }
        set { _mktcmpaddress = value; }
    }
    public int mktcmpid
    {
        get { return _mktcmpid; }
        set { _mktcmpid = value; }
    }
    /// <summary>
    /// Reads and writes _mktcmpname despite the different casing; other code sees only the property
    /// name mktCmpName.
    /// </summary>
    public string mktCmpName
    {
        get { return _mktcmpname; }
        set { _mktcmpname = value; }
    }
    public int mktcmpstageid
    {
        get { return _mktcmpstageid; }
        set { _mktcmpstageid = value; }
    }
    public string remark
    {
        get { return _remark; }
        set { _remark = value; }
    }
    public string stagename
    {
        get { return _stagename; }
        set { _stagename = value; }
    }
    public string Statename
    {
        get { return _statename; }
        set { _statename = value; }
    }
    public string Website
    {
        get { return _website; }
        set { _website = value; }
    }
    public string Zipcode
    {
        get { return _zipcode; }
        set { _zipcode = value; }
    }
}
