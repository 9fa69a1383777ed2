/*
 * Holds one firm's details as a mutable object: names, contact and signatory strings, and
 * registration numbers with their dates. It also carries login fields, commission and balance
 * figures, a single set of bank fields under the mfb_ prefix, factory fields, and three raw byte
 * arrays. Every member is a get/set property over one private field, with no validation,
 * formatting or persistence. Defaults come from field initializers: strings empty, numbers zero,
 * dates the construction time, mf_isactive true and Mf_ispushtotally false. The three byte arrays
 * and the uninitialized _firmid fall back to the language defaults of null and zero.
 */
using System;
using System.Web;

public class BO_master_firm
{

    #region Datalayer

    /// <summary>
    /// Declared private explicitly; the other fields get the same private access by default, since
    /// C# class members are private unless marked.
    /// </summary>
    private string _mf_firmshortname = string.Empty;

    /// <summary>
    /// Empty constructor, so every starting value comes from the field initializers.
    /// </summary>
    public BO_master_firm()
    {
    }
    /// <summary>
    /// No initializer, so _firmid starts at the language default of 0, the same value an
    /// initializer would give.
    /// </summary>
    int _firmid;
    /// <summary>
    /// Each of these dates is set to DateTime.Now once per instance, so an unset date equals
    /// roughly the moment the object was created. Each initializer reads the clock on its own, so
    /// their values may differ slightly.
    /// </summary>
    DateTime _mf_impexpcodedate = DateTime.Now;
    DateTime _mf_pannodate = DateTime.Now;
    DateTime _mf_binnodate = DateTime.Now;
    DateTime _mf_cstnodate = DateTime.Now;
    DateTime _mf_gstnodate = DateTime.Now;
    /// <summary>
    /// Two declarations share this line: the last date field and the string behind mf_gstno.
    /// </summary>
    DateTime _mf_nafednodate = DateTime.Now; string _mf_gstno = string.Empty;
    string _mf_firmname = string.Empty;
    string _mf_printingaddress = string.Empty;
    string _mf_ecgcpolicyno = string.Empty;
    string _mf_contactno1 = string.Empty;
    string _mf_contactno2 = string.Empty;
    /// <summary>
    /// Two string fields share this line, behind mf_faxno and mf_emailid.
    /// </summary>
    string _mf_faxno = string.Empty; string _mf_emailid = string.Empty;
    string _mf_website = string.Empty;
    string _mf_signpersonname2 = string.Empty;
    string _mf_signpersonname3 = string.Empty;
    string _mf_signpersonname4 = string.Empty;
    /// <summary>
    /// The signatory names and designations are four independent slots each; nothing in the class
    /// pairs mf_signpersonname2 with mf_designation2.
    /// </summary>
    string _mf_signpersonname = string.Empty;
    string _mf_designation2 = string.Empty;
    string _mf_designation3 = string.Empty;
    string _mf_designation4 = string.Empty;
    string _mf_designation = string.Empty;
    string _mf_impexpcode = string.Empty;
    string _mf_nafedno = string.Empty;
    string _iecno = string.Empty;
    string _mf_binno = string.Empty;
    string _transferofduty = string.Empty;
    string _vatno = string.Empty;
    string _tinno = string.Empty;
    string _mf_panno = string.Empty;
    string _mf_cstno = string.Empty;
    /// <summary>
    /// Defaults to true, so mf_isactive returns true until a caller sets it false.
    /// </summary>
    Boolean _mf_isactive = true;
    /// <summary>
    /// Two fields share this line: _firmidatlogin, starting at 0, and _commision behind Commision.
    /// </summary>
    int _firmidatlogin = 0; decimal _commision = 0;
    decimal _charges = 0;
    decimal _openingbln = 0;
    /// <summary>
    /// FirmID and firmidatlogin are separate fields; setting one never changes the other.
    /// </summary>
    public int FirmID
    {
        get { return _firmid; }
        set { _firmid = value; }
    }
    public string mf_firmshortname
    {
        get { return _mf_firmshortname; }
        set { _mf_firmshortname = value; }
    }

    /// <summary>
    /// mf_impexpcode, mf_panno, mf_binno, mf_cstno, mf_gstno and mf_nafedno each have a matching
    /// date property, but each number and its date are separate fields; setting a number never
    /// touches its date.
    /// </summary>
    public DateTime mf_impexpcodedate
    {
        get { return _mf_impexpcodedate; }
        set { _mf_impexpcodedate = value; }
    }

    public DateTime mf_pannodate
    {
        get { return _mf_pannodate; }
        set { _mf_pannodate = value; }
    }
    public DateTime mf_binnodate
    {
        get { return _mf_binnodate; }
        set { _mf_binnodate = value; }
    }
    public DateTime mf_cstnodate
    {
        get { return _mf_cstnodate; }
        set { _mf_cstnodate = value; }
    }
    public DateTime mf_gstnodate
    {
        get { return _mf_gstnodate; }
        set { _mf_gstnodate = value; }
    }
    public DateTime mf_nafednodate
    {
        get { return _mf_nafednodate; }
        set { _mf_nafednodate = value; }
    }
    public string mf_gstno
    {
        get { return _mf_gstno; }
        set { _mf_gstno = value; }
    }
    public string mf_firmname
    {
        get { return _mf_firmname; }
        set { _mf_firmname = value; }
    }
    public string mf_printingaddress
    {
        get { return _mf_printingaddress; }
        set { _mf_printingaddress = value; }
    }
    public string mf_ecgcpolicyno
    {
        get { return _mf_ecgcpolicyno; }
        set { _mf_ecgcpolicyno = value; }
    }
    public string mf_contactno1
    {
        get { return _mf_contactno1; }
        set { _mf_contactno1 = value; }
    }
    public string mf_contactno2
    {
        get { return _mf_contactno2; }
        set { _mf_contactno2 = value; }
    }
    public string mf_faxno
    {
        get { return _mf_faxno; }
        set { _mf_faxno = value; }
    }
    public string mf_emailid
    {
        get { return _mf_emailid; }
        set { _mf_emailid = value; }
    }
    public string mf_website
    {
        get { return _mf_website; }
        set { _mf_website = value; }
    }

    public string mf_signpersonname2
    {
        get { return _mf_signpersonname2; }
        set { _mf_signpersonname2 = value; }
    }


    public string mf_signpersonname3
    {
        get { return _mf_signpersonname3; }
        set { _mf_signpersonname3 = value; }
    }


    public string mf_signpersonname4
    {
        get { return _mf_signpersonname4; }
        set { _mf_signpersonname4 = value; }
    }


    public string mf_signpersonname
    {
        get { return _mf_signpersonname; }
        set { _mf_signpersonname = value; }
    }


    public string mf_designation2
    {
        get { return _mf_designation2; }
        set { _mf_designation2 = value; }
    }

    public string mf_designation3
    {
        get { return _mf_designation3; }
        set { _mf_designation3 = value; }
    }


    public string mf_designation4
    {
        get { return _mf_designation4; }
        set { _mf_designation4 = value; }
    }


    public string mf_designation
    {
        get { return _mf_designation; }
        set { _mf_designation = value; }
    }

    public string mf_impexpcode
    {
        get { return _mf_impexpcode; }
        set { _mf_impexpcode = value; }
    }
    public string mf_nafedno
    {
        get { return _mf_nafedno; }
        set { _mf_nafedno = value; }
    }
    /// <summary>
    /// Iecno has its own field, separate from mf_impexpcode; the class does not copy one into the
    /// other.
    /// </summary>
    public string Iecno
    {
        get { return _iecno; }
        set { _iecno = value; }
    }

    public string mf_binno
    {
        get { return _mf_binno; }
        set { _mf_binno = value; }
    }
    public string Transferofduty
    {
        get { return _transferofduty; }
        set { _transferofduty = value; }
    }
    public string Vatno
    {
        get { return _vatno; }
        set { _vatno = value; }
    }
    public string Tinno
    {
        get { return _tinno; }
        set { _tinno = value; }
    }
    public string mf_panno
    {
        get { return _mf_panno; }
        set { _mf_panno = value; }
    }
    public string mf_cstno
    {
        get { return _mf_cstno; }
        set { _mf_cstno = value; }
    }
    public Boolean mf_isactive
    {
        get { return _mf_isactive; }
        set { _mf_isactive = value; }
    }
    public int firmidatlogin
    {
        get { return _firmidatlogin; }
        set { _firmidatlogin = value; }
    }
    public decimal Commision
    {
        get { return _commision; }
        set { _commision = value; }
    }
    public decimal Charges
    {
        get { return _charges; }
        set { _charges = value; }
    }
    public decimal Openingbln
    {
        get { return _openingbln; }
        set { _openingbln = value; }
    }

    /// <summary>
    /// Username, Password and Macid are plain strings that start empty and are stored exactly as
    /// assigned.
    /// </summary>
    string username = string.Empty;
    public string Username
    {
        get { return username; }
        set { username = value; }
    }

    string password = string.Empty;
    public string Password
    {
        get { return password; }
        set { password = value; }
    }

    string macid = string.Empty;
    public string Macid
    {
        get { return macid; }
        set { macid = value; }
    }

    /// <summary>
    /// Starts at 0 with no range check, so any decimal is kept.
    /// </summary>
    decimal _mf_ecgcpolicymaxliability = 0;
    public decimal mf_ecgcpolicymaxliability
    {
        get { return _mf_ecgcpolicymaxliability; }
        set { _mf_ecgcpolicymaxliability = value; }
    }

    /// <summary>
    /// mf_ecgcfromdate and mf_ecgctodate both default to the construction time, so an unset range
    /// is about zero length, and nothing checks that the from date is not after the to date.
    /// </summary>
    DateTime _mf_ecgcfromdate = DateTime.Now;
    public DateTime mf_ecgcfromdate
    {
        get { return _mf_ecgcfromdate; }
        set { _mf_ecgcfromdate = value; }
    }

    DateTime _mf_ecgctodate = DateTime.Now;
    public DateTime mf_ecgctodate
    {
        get { return _mf_ecgctodate; }
        set { _mf_ecgctodate = value; }
    }

    /// <summary>
    /// mf_tanno and mf_tannodate follow the same pattern: an empty string and a date set at
    /// construction, kept independently.
    /// </summary>
    DateTime _mf_tannodate = DateTime.Now;
    public DateTime mf_tannodate
    {
        get { return _mf_tannodate; }
        set { _mf_tannodate = value; }
    }

    string _mf_tanno = string.Empty;
    public string mf_tanno
    {
        get { return _mf_tanno; }
        set { _mf_tanno = value; }
    }

    /// <summary>
    /// The percentage and the rspermt figure are independent decimals starting at 0; the class does
    /// not derive either from the other.
    /// </summary>
    decimal _mf_nafedcommissionpercentage = 0;
    public decimal mf_nafedcommissionpercentage
    {
        get { return _mf_nafedcommissionpercentage; }
        set { _mf_nafedcommissionpercentage = value; }
    }

    decimal _mf_nafedcommissionrspermt = 0;
    public decimal mf_nafedcommissionrspermt
    {
        get { return _mf_nafedcommissionrspermt; }
        set { _mf_nafedcommissionrspermt = value; }
    }
    /// <summary>
    /// Only one bank's fields fit in an instance: mfb_bankid through mfb_euroaccountno describe a
    /// single bank record, with the id defaulting to 0.
    /// </summary>
    int _mfb_bankid = 0;
    public int mfb_bankid
    {
        get { return _mfb_bankid; }
        set { _mfb_bankid = value; }
    }

    string _mfb_bankname = string.Empty;
    public string mfb_bankname
    {
        get { return _mfb_bankname; }
        set { _mfb_bankname = value; }
    }

    string _mfb_branchname = string.Empty;
    public string mfb_branchname
    {
        get { return _mfb_branchname; }
        set { _mfb_branchname = value; }
    }

    string _mfb_branchcode = string.Empty;
    public string mfb_branchcode
    {
        get { return _mfb_branchcode; }
        set { _mfb_branchcode = value; }
    }

    string _mfb_address = string.Empty;
    public string mfb_address
    {
        get { return _mfb_address; }
        set { _mfb_address = value; }
    }
    string _mfb_phoneno = string.Empty;
    public string mfb_phoneno
    {
        get { return _mfb_phoneno; }
        set { _mfb_phoneno = value; }
    }
    string _mfb_faxno = string.Empty;
    public string mfb_faxno
    {
        get { return _mfb_faxno; }
        set { _mfb_faxno = value; }
    }

    string _mfb_accountno = string.Empty;
    public string mfb_accountno
    {
        get { return _mfb_accountno; }
        set { _mfb_accountno = value; }
    }
    string _mfb_accountname = string.Empty;
    public string mfb_accountname
    {
        get { return _mfb_accountname; }
        set { _mfb_accountname = value; }
    }
    string _mfb_accounttype = string.Empty;
    public string mfb_accounttype
    {
        get { return _mfb_accounttype; }
        set { _mfb_accounttype = value; }
    }
    string _mfb_ifscode = string.Empty;
    public string mfb_ifscode
    {
        get { return _mfb_ifscode; }
        set { _mfb_ifscode = value; }
    }
    string _mfb_adcode = string.Empty;
    public string mfb_adcode
    {
        get { return _mfb_adcode; }
        set { _mfb_adcode = value; }
    }
    string _mfb_rtgscode = string.Empty;
    public string mfb_rtgscode
    {
        get { return _mfb_rtgscode; }
        set { _mfb_rtgscode = value; }
    }
    /// <summary>
    /// Balance starts at 0 and accepts any decimal, negative included.
    /// </summary>
    decimal _mfb_balance = 0;
    public decimal mfb_balance
    {
        get { return _mfb_balance; }
        set { _mfb_balance = value; }
    }
    string _mfb_swiftcode = string.Empty;
    public string mfb_swiftcode
    {
        get { return _mfb_swiftcode; }
        set { _mfb_swiftcode = value; }
    }

    /// <summary>
    /// The USD and euro account numbers are stored separately from mfb_accountno; none of the three
    /// is derived from another.
    /// </summary>
    string _mfb_usdaccountno = string.Empty;
    public string mfb_usdaccountno
    {
        get { return _mfb_usdaccountno; }
        set { _mfb_usdaccountno = value; }
    }

    string _mfb_euroaccountno = string.Empty;
    public string mfb_euroaccountno
    {
        get { return _mfb_euroaccountno; }
        set { _mfb_euroaccountno = value; }
    }

    /// <summary>
    /// Factory fields: the id starts at 0, the strings empty, and the registration date defaults to
    /// the construction time.
    /// </summary>
    int _mf_FactoryId = 0;
    public int mf_FactoryId
    {
        get { return _mf_FactoryId; }
        set { _mf_FactoryId = value; }
    }
    string _mf_FactoryName = string.Empty;
    public string mf_FactoryName
    {
        get { return _mf_FactoryName; }
        set { _mf_FactoryName = value; }
    }
    string _mf_FactoryAddress = string.Empty;
    public string mf_FactoryAddress
    {
        get { return _mf_FactoryAddress; }
        set { _mf_FactoryAddress = value; }
    }
    string _mf_FactoryRegistrationNo = string.Empty;
    public string mf_FactoryRegistrationNo
    {
        get { return _mf_FactoryRegistrationNo; }
        set { _mf_FactoryRegistrationNo = value; }
    }
    DateTime _mf_FactoryRegistrationDate = DateTime.Now;
    public DateTime mf_FactoryRegistrationDate
    {
        get { return _mf_FactoryRegistrationDate; }
        set { _mf_FactoryRegistrationDate = value; }
    }
    /// <summary>
    /// No initializer, so this array, like mf_signature and mf_stamp, is null until assigned;
    /// readers must allow for null.
    /// </summary>
    byte[] mf_latterhead;
    /// <summary>
    /// The getter returns the stored array itself, since arrays are reference types, so a caller
    /// that edits the returned bytes changes what this object holds. The setter likewise keeps the
    /// caller's array rather than a copy.
    /// </summary>
    public byte[] Mf_latterhead
    {
        get { return mf_latterhead; }
        set { mf_latterhead = value; }
    }
    byte[] mf_signature;

    public byte[] Mf_signature
    {
        get { return mf_signature; }
        set { mf_signature = value; }
    }
    byte[] mf_stamp;

    public byte[] Mf_stamp
    {
        get { return mf_stamp; }
        set { mf_stamp = value; }
    }
    /// <summary>
    /// Defaults to false, the opposite of mf_isactive, so Mf_ispushtotally stays false until a
    /// caller sets it.
    /// </summary>
    private bool _mf_ispushtotally = false;

    public bool Mf_ispushtotally
    {
        get { return _mf_ispushtotally; }
        set { _mf_ispushtotally = value; }
    }

    #endregion



}
