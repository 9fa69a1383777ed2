/*
 * Holds one record's values as a plain mutable object. Every private field starts at zero, false
 * or an empty string, and a public property reads or writes it directly. Nothing else in the class
 * reads these values, calls another member or checks input. Callers can therefore fill and read
 * the properties in any order, and the object keeps whatever was last set.
 */
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Windows.Forms;

public class BOTDS
{
    /// <summary>
    /// Numeric fields start at 0, so a new instance reads as zero until a caller sets it, and that
    /// default cannot be told apart from an explicitly set zero.
    /// </summary>
    private int tds_app_id = 0;
    private string tds_app_servicename = string.Empty;
    private decimal tds_app_amount = 0;
    private int tds_app_voucher_id = 0;
    private string tds_app_billname = string.Empty;
    private string tds_app_by = string.Empty;
    /// <summary>
    /// Both flags read false until a caller sets them.
    /// </summary>
    private bool tds_app_iscrosslimit = false;
    private bool tds_app_ispaid = false;
    /// <summary>
    /// String fields start empty rather than null, but their setters accept null, after which the
    /// getter returns null.
    /// </summary>
    private string fyear = string.Empty;
    private int userfirmid = 0;
    private string _tds_app_billno = "";
    private bool _tds_app_isbillpaid = false;
    private string _tds_app_tallymasterid = "";
    /// <summary>
    /// These decimals are stored independently: setting the rate or limit does not recompute any
    /// amount, so callers must keep them consistent themselves.
    /// </summary>
    private decimal _tds_app_amount_at_rate = 0;
    private decimal _tds_app_amount_paid_in_tally = 0;
    private decimal _tdsrate = 0;
    private decimal _tdslimit = 0;

    /// <summary>
    /// Like every property below, the getter and setter pass straight through to the backing field
    /// without range or sign checks, so negative ids or amounts are stored as given.
    /// </summary>
    public int Tds_app_id
    {
        get { return tds_app_id; }
        set { tds_app_id = value; }
    }

    public string Tds_app_servicename
    {
        get { return tds_app_servicename; }
        set { tds_app_servicename = value; }
    }

    public decimal Tds_app_amount
    {
        get { return tds_app_amount; }
        set { tds_app_amount = value; }
    }

    public int Tds_app_voucher_id
    {
        get { return tds_app_voucher_id; }
        set { tds_app_voucher_id = value; }
    }

    public string Tds_app_billname
    {
        get { return tds_app_billname; }
        set { tds_app_billname = value; }
    }

    public string Tds_app_by
    {
        get { return tds_app_by; }
        set { tds_app_by = value; }
    }

    public bool Tds_app_iscrosslimit
    {
        get
        {
            return tds_app_iscrosslimit;
        }

        set
        {
            tds_app_iscrosslimit = value;
        }
    }

    public bool Tds_app_ispaid
    {
        get
        {
            return tds_app_ispaid;
        }

        set
        {
            tds_app_ispaid = value;
        }
    }

    public string Fyear
    {
        get
        {
            return fyear;
        }

        set
        {
            fyear = value;
        }
    }

    public int Userfirmid
    {
        get
        {
            return userfirmid;
        }

        set
        {
            userfirmid = value;
        }
    }

    public string Tds_app_billno
    {
        get
        {
            return _tds_app_billno;
        }

        set
        {
            _tds_app_billno = value;
        }
    }

    public bool Tds_app_isbillpaid
    {
        get
        {
            return _tds_app_isbillpaid;
        }

        set
        {
            _tds_app_isbillpaid = value;
        }
    }

    public string Tds_app_tallymasterid
    {
        get
        {
            return _tds_app_tallymasterid;
        }

        set
        {
            _tds_app_tallymasterid = value;
        }
    }

    public decimal Tds_app_amount_at_rate
    {
        get
        {
            return _tds_app_amount_at_rate;
        }

        set
        {
            _tds_app_amount_at_rate = value;
        }
    }

    public decimal Tds_app_amount_paid_in_tally
    {
        get
        {
            return _tds_app_amount_paid_in_tally;
        }

        set
        {
            _tds_app_amount_paid_in_tally = value;
        }
    }

    public decimal Tds_rate
    {
        get
        {
            return _tdsrate;
        }

        set
        {
            _tdsrate = value;
        }
    }

    /// <summary>
    /// The limit is stored as given, and nothing in this class compares any amount against it.
    /// </summary>
    public decimal Tds_limit
    {
        get
        {
            return _tdslimit;
        }

        set
        {
            _tdslimit = value;
        }
    }
}
