/*
 * Stores a large set of values as a plain mutable object that extends BO_Performa_Invoice, so one
 * instance carries the base type's members as well as these. Each member here is a private field
 * with a public property whose getter returns the field and whose setter stores the given value as
 * is, with no validation, conversion or change notification. The member names fall into invoice,
 * container, packing, shipping, bank-letter, certificate and report groups, but no code links one
 * group to another. Setting one property never changes another, and callers may set and read
 * properties in any order. Defaults come only from field initializers, which run once when an
 * instance is created.
 */
using System;


/// <summary>
/// Adds no constructor or methods of its own, only stored values, so any behaviour beyond get and
/// set comes from BO_Performa_Invoice or from callers. Under C# rules these field initializers run
/// before the base constructor. Every default below is therefore in place before any base
/// construction code runs.
/// </summary>
public class BOcustominvoice : BO_Performa_Invoice
{
    #region ' Private Mmebers '
        /// <summary>
        /// Integer ids start at 0 and decimals at 0.0m. Nothing in this class gives 0 a special
        /// meaning or assigns an id, so a value stays 0 until a caller sets it. String fields start
        /// as string.Empty rather than null, but the setters do not check for null. After a caller
        /// assigns null, a getter returns null, so readers cannot count on a non-null string once a
        /// property has been set.
        /// </summary>
        private int _custominvoiceid = 0;
        private string _documentname = string.Empty; 
        private string _performainvoiceno = string.Empty;
        private int _numberofcontainer = 0;
        private int _loginfirmid = 0;
        private string _fyear = string.Empty;
        /// <summary>
        /// DateTime.Now is read when the instance is built, so the default holds the creation
        /// moment in local time with its time of day, not midnight. Each DateTime field below that
        /// uses DateTime.Now makes its own call. Two defaults on one object can therefore differ by
        /// a few ticks.
        /// </summary>
        private DateTime _custominvoicedate = DateTime.Now;
        private int _containerid = 0;
        private string _containerno = string.Empty;
        private string _bottalsealno = string.Empty;
        private string _centralexcisesealno = string.Empty;
        private string _cargosize = string.Empty;
        /// <summary>
        /// This field and the one below lack the leading underscore that most fields here use. The
        /// matching properties Performainvoiceitemid and Customcontaineritemid still map one to one
        /// onto them.
        /// </summary>
        private int performainvoiceitemid = 0;
        private int customcontaineritemid = 0;
        private string cm_packingmaterial_name = string.Empty;
        private int cm_no_of_packingmaterial = 0;
        private int cm_no_of_subpackingmaterial = 0;
        private decimal cm_itemweight_per_packingmaterial = 0.0m;
        private decimal cm_weight_of_packingmaterial_only = 0.0m;
        private string cm_subpacking_materialname = string.Empty;
        private string cm_itemname = string.Empty;
        private decimal cm_total_item_weight = 0.0m;
        private string cm_item_measured_in_unitname = string.Empty;
        private decimal cm_total_material_weight = 0.0m;
        private string cm_material_measured_in_unitname = string.Empty;
        private decimal cm_item_rate_perunit = 0.0m;
        private decimal cm_material_rate_perunit = 0.0m;
        private string cm_desc_of_goods = string.Empty;
        private string cm_no_and_kind_of_paking = string.Empty;
        /// <summary>
        /// Defaults to true. A caller that never sets Cm_is_itempaking reads true, not the false a
        /// bool field gets when it has no initializer.
        /// </summary>
        private bool cm_is_itempaking = true;
        private string cm_marks_and_numbers = string.Empty;
        /// <summary>
        /// A separate field from cm_no_of_subpackingmaterial, which is spelled differently. Each
        /// has its own property, and the two store independent values. Writing
        /// Cm_no_of_subpakingmaterial leaves Cm_no_of_subpackingmaterial unchanged, and the reverse
        /// holds too.
        /// </summary>
        private int cm_no_of_subpakingmaterial = 0;
        private string cm_item_rate_measuredin = string.Empty;
        private string _stuffing = string.Empty;
        private string _govscheme = string.Empty;
        private string _govschemedesc = string.Empty;
        /// <summary>
        /// Starts true, like cm_is_itempaking and the three cml booleans further down. Most of the
        /// later flags, such as _isfinal and _isactive, start false.
        /// </summary>
        private bool _ismaterialstockaffected = true;
        /// <summary>
        /// Totalitemweight, Grandtotalamount_inunit, Exchangerate and Totalamount_inrs are four
        /// independent stored values. None is computed from the others in this class.
        /// </summary>
        private decimal _totalitemweight = 0.0m;
        private decimal _grandtotalamount_inunit = 0.0m;
        private decimal _exchangerate = 0.0m;
        private decimal _totalamount_inrs = 0.0m;
        private string cm_otherfirmshortname = string.Empty;
        private decimal cm_finalgrossweight = 0.0m;
        private string _grandtotal_of_custominvoice_inunit_inwords = string.Empty;
        private string _bookingno = string.Empty;
        private string _shippingline = string.Empty;
        private string _vehicalno = string.Empty;
        private string _settemperature = string.Empty;
        private string _vesselandvoyageno = string.Empty;
        private string cm_factoryname = string.Empty;
        private string cm_factory_address = string.Empty;
        private string cm_factory_registration_no = string.Empty;
        private DateTime cm_factory_registration_date = DateTime.Now;
        private string _anex_manufacturername = string.Empty;
        private DateTime _anex_date_of_examination = DateTime.Now;
        private string _anex_name_of_examination_officer = string.Empty;
        private string _anex_desig_of_examination_officer = string.Empty;
        private string _anex_name_of_supervising_officcer = string.Empty;
        private string _anex_desg_of_supervising_officcer = string.Empty;
        private string _anex_name_of_commissionarare = string.Empty;
        private string _anex_is_desc_of_goods_as_per_custominvoiceno = string.Empty;
        private string _anex_sample_is_drown_for_forwarded_to_port_of_export = string.Empty;
        private string _anex_no_of_seal_of_sample_package = string.Empty;
        private string _si_kindattention = string.Empty;
        private string _si_notify = string.Empty;
        private string _si_consignee = string.Empty;
        private string _si_freight = string.Empty;
        private string _si_sendingdocumentlist = string.Empty;
        private string _si_receivedocumentlist = string.Empty;
        private string _si_sendingdocumentsname = string.Empty;
        private string _si_receivedocumentname = string.Empty;
        private string _si_otherinstruction = string.Empty;
        /// <summary>
        /// All three cml flags here start true. A fresh instance therefore reports
        /// Cml_is_through_bank_process, Cml_isvkui and Cml_isapeda as true until a caller clears
        /// them.
        /// </summary>
        private bool _cml_is_through_bank_process = true;
        private bool _cml_isvkui = true;
        private bool _cml_isapeda = true;
        private string _cml_vessel_or_flightno = string.Empty;
        private string _cml_shippingbillno = string.Empty;
        private DateTime _cml_shippingbilldate = DateTime.Now;
        private string _cml_billofladding = string.Empty;
        private DateTime _cml_billofladingdate = DateTime.Now;
        private DateTime _cml_approx_duedate_of_payment = DateTime.Now;
        private string _cml_awb_document = string.Empty;
        private DateTime _cml_etddate = DateTime.Now;
        private DateTime _cml_etadate = DateTime.Now;
        private decimal _cml_freight_as_per_shipping = 0.0m;
        private decimal _cml_exchange_rate_as_per_shipping_bill = 0.0m;
        private decimal _cml_insurance_as_per_shippiongbill = 0.0m;
        private decimal _cml_freight_as_per_freight_memo = 0.0m;
        private decimal _cml_insurance_as_per_freight_memo = 0.0m;
        private int _custominvoice_otherdocumentid = 0;
        private string _cml_otherdocumentname = string.Empty;
        private decimal _cml_fob_value_as_per_shipping_bill_inunit = 0.0m;
        private decimal _cml_fob_value_as_per_shippingbill_inrs = 0.0m;
        /// <summary>
        /// Kept as a decimal exactly as given. No scaling between units happens here, so whatever
        /// scale the caller stores is the scale the getter returns.
        /// </summary>
        private decimal _cml_premium_rate_for_ecgc_inpaisa = 0.0m;              
        private string _cml_shippinglineno = string.Empty;
        private int cml_other_certificate_quality_and_weight_for_commercial_id = 0;
        private string cml_cert_parametername = string.Empty;
        private string cml_cert_testmethod = string.Empty;
        private string cml_cert_result = string.Empty;
        private DateTime cml_cert_otherdocument_date = DateTime.Now;
        private string boe_lcno = string.Empty;
        private DateTime boe_lcdate = DateTime.Now;
        private string boe_place = string.Empty;
        private DateTime boe_date = DateTime.Now;
        private decimal boe_exchangefor_amount = 0.0m;
        private string boe_exchangefoe_admount_Desc = string.Empty;
        private int boedetailid = 0;
        private string _boe_letter_desc = string.Empty;
        private string _cml_gr_fromno = string.Empty;
        private decimal _motcharges = 0.0m;
        /// <summary>
        /// fromdate and todate each call DateTime.Now during construction. Initializers run in
        /// declaration order, so fromdate is read first. Nothing here checks that Fromdate stays at
        /// or before Todate once callers set them.
        /// </summary>
        private DateTime fromdate = DateTime.Now;
        private DateTime todate = DateTime.Now;
        private int _EDSL_id = 0;
        private string _EDSL_o_documentlist = string.Empty;
        private string _EDSL_d_documentlist = string.Empty;
        /// <summary>
        /// _isfinal and _isactive both start false. A new object reads as neither final nor active
        /// until a caller sets them.
        /// </summary>
        private bool _isfinal = false;
        private int _documentid = 0;
        private bool _isactive = false;
        /// <summary>
        /// These seven flags all start false and are set one at a time through their properties.
        /// The class does not keep them consistent with one another, so any mix of true and false
        /// can be stored, including all false or all true.
        /// </summary>
        private bool _isrequiredat_ExportDocumentList = false;
        private bool _isrequiredat_shippinginstruction = false;
        private bool _isrequiredat_shippingadvice = false;
        private bool _isrequiredat_doc_send_to_consignee = false;
        private bool _isrequiredat_ECLL_tobank_withbankprocess = false;
        private bool _isrequiredat_ECLL_tobank_withoutbankprocess = false;
        private bool _isrequiredat_purchasedocumentlist = false;
        /// <summary>
        /// Like the other ECCL-prefixed ids, it starts at 0. The copy counts that follow it are
        /// stored as strings, not numbers.
        /// </summary>
        private int _ECCL_BP_id = 0;        
        private string _no_of_copy_o_ownerbank=string.Empty;
        private string _no_of_copy_d_ownerbank=string.Empty;
        private string _no_of_copy_o_foreinbank=string.Empty;
        private string _no_of_copy_d_foregnbank=string.Empty;
		/// <summary>
		/// This field and the two below it use a tab indent where their neighbours use spaces. The
		/// layout has no effect on the compiled members.
		/// </summary>
		private int _ECCL_withoutBP_id = 0;
		private string _no_of_copy_o_ownerwithoutbank=string.Empty;
		private string _no_of_copy_d_ownerwithoutbank=string.Empty;

        /// <summary>
        /// These fields have no leading underscore, and their names are the plain ECCL names. Each
        /// public property for them therefore adds a trailing 1, because a C# class cannot declare
        /// a property and a field with the same name.
        /// </summary>
        private int ECCL_withbankprocess_id = 0;
        private DateTime ECCL_withbankprocess_letterdate = DateTime.Now;
        private string ECCL_withbankprocess_lettertoexporterbank=string.Empty;
        private string ECCL_withbankprocess_tenors=string.Empty;
        private string ECCL_withbankprocess_AI=string.Empty;
        private string ECCL_withbankprocess_reasonforlate=string.Empty;

        /// <summary>
        /// This group mirrors the withbankprocess group above with separate storage. Setting an
        /// ECCL_withoutbankprocess property never touches its withbankprocess counterpart.
        /// </summary>
        private int ECCL_withoutbankprocess_id = 0;
        private DateTime ECCL_withoutbankprocess_letterdate = DateTime.Now;
        private string ECCL_withoutbankprocess_lettertoexporterbank=string.Empty;
        private string ECCL_withoutbankprocess_tenors=string.Empty;
        private string ECCL_withoutbankprocess_AI=string.Empty;
        private string ECCL_withoutbankprocess_reasonforlate=string.Empty;
        
        private int export_doc_list_id = 0;
        /// <summary>
        /// Unlike the other DateTime defaults, this one takes DateTime.Now.Date, which is midnight
        /// at the start of the current day. For an instance built at 14:35, Custominvoicedate
        /// defaults to 14:35 that day, while EDSC_printdate1 defaults to 00:00 the same day.
        /// </summary>
        private DateTime EDSC_printdate = DateTime.Now.Date;
        private string EDSC_letterto = string.Empty;
        private string EDSC_letterfrom= string.Empty;
        /// <summary>
        /// Initialized with "" instead of string.Empty, which gives the same empty string. The type
        /// is string, not decimal, so unlike the decimal freight amounts this one is kept as text
        /// with no numeric parsing.
        /// </summary>
        private string cml_freight_in_unit="";
        /// <summary>
        /// The literal 0 converts implicitly to decimal zero, the same value as 0.0m.
        /// </summary>
        private decimal cml_freight_ex_rate=0;
		/// <summary>
		/// This field also has no leading underscore, so its property is exposed as
		/// ECCL_withoutbankprocess_letter_subject1.
		/// </summary>
		private string ECCL_withoutbankprocess_letter_subject="";

        /// <summary>
        /// The brc_ fields come in sets of three for freight, insurance and commission: an amount,
        /// a unit string and an exchange rate. None of these is combined with the others or with
        /// Brc_billamount and Brc_receivedamount here.
        /// </summary>
        private int brc_brcid = 0;
        private DateTime brc_brcondate = DateTime.Now;
        private string brc_letterto = "";
        private string brc_exporterbankname ="";
        private string brc_referenceno="";
        private decimal brc_billamount =0;
        private decimal brc_receivedamount = 0;
        private decimal brc_freightamount_inunit = 0;
        private string brc_freightamount_measuredin ="";
        private decimal brc_freightamount_exrate = 0;
        private decimal brc_insuranceamount_inunit = 0;
        private string brc_insuranceamount_measuredin ="";
        private decimal brc_insuranceamount_exrate = 0;
        private decimal brc_commissionamount_inunut = 0;
        private string brc_commissionamount_measuredin ="";
        private decimal brc_commissionamount_exrate = 0;
        private string brc_signpersonname ="";
        private string brc_signpersondesignation = "";

        /// <summary>
        /// Ecgcmonth and Ecgcyear are strings, so no range or format check applies. For example, a
        /// month of "13" or an empty year is stored just as given.
        /// </summary>
        private int ecgcrepid = 0;
        private string ecgcmonth = "";
        private string ecgcyear ="";
        private DateTime ecgcondate = DateTime.Now;
        private string ecgccheckno="";
        private string ecgcbankname = "";

        /// <summary>
        /// The chs properties below keep the lowercase field-style names, such as chs_id, even
        /// though they are public properties, while their backing fields keep the leading
        /// underscore.
        /// </summary>
        private int _chs_id = 0;
        private string _chs_sellername="";
        private string _chs_selleraddress = "";
        private string _chs_sellerinvoicenodate="";
        private string _chs_goodsname="";
        private decimal _chs_goodsquantity=0;
        private string _chs_goodsquantity_inunit="";
        private decimal _chs_selleramount=0;
        private string _chs_selleramount_inunit="";
        private string _chs_chformno="";
        private DateTime _chs_chformissuedate = DateTime.Now;
        private string _sellerinvoiceno = "";
        /// <summary>
        /// Starts at 0 like the other ids, and only the ci_tallyvoucherid property reads or writes
        /// it.
        /// </summary>
        private int _ci_tallyvoucherid = 0; 
        #endregion

    #region ' Public Properties '
    /// <summary>
    /// Documentname and Custominvoiceid are declared in the reverse order of their backing fields.
    /// The order has no effect, because properties and fields are matched by name, not position.
    /// </summary>
    public string Documentname
    {
        get { return _documentname; }
        set { _documentname = value; }
    }
    /// <summary>
    /// Stored independently of any id on BO_Performa_Invoice. Setting it does not update base-class
    /// members, and base members do not update it.
    /// </summary>
    public int Custominvoiceid
    {
        get { return _custominvoiceid; }
        set { _custominvoiceid = value; }
    }

    public string Performainvoiceno
    {
        get
        {
            return _performainvoiceno;
        }
        set
        {
            _performainvoiceno = value;
        }
    }

    public int Numberofcontainer
    {
        get
        {
            return _numberofcontainer;
        }
        set
        {
            _numberofcontainer = value;
        }
    }

    public int Loginfirmid
    {
        get
        {
            return _loginfirmid;
        }
        set
        {
            _loginfirmid = value;
        }
    }

    public string Fyear
    {
        get
        {
            return _fyear;
        }
        set
        {
            _fyear = value;
        }
    }

    /// <summary>
    /// The default is the DateTime.Now value captured at construction. A caller who never sets it
    /// gets the object's creation time, not an empty or minimum date.
    /// </summary>
    public DateTime Custominvoicedate
    {
        get
        {
            return _custominvoicedate;
        }
        set
        {
            _custominvoicedate = value;
        }
    }

    public int Containerid
    {
        get
        {
            return _containerid;
        }
        set
        {
            _containerid = value;
        }
    }

    public string Containerno
    {
        get
        {
            return _containerno;
        }
        set
        {
            _containerno = value;
        }
    }

    public string Bottalsealno
    {
        get
        {
            return _bottalsealno;
        }
        set
        {
            _bottalsealno = value;
        }
    }

    public string Centralexcisesealno
    {
        get
        {
            return _centralexcisesealno;
        }
        set
        {
            _centralexcisesealno = value;
        }
    }

    public string Cargosize
    {
        get
        {
            return _cargosize;
        }
        set
        {
            _cargosize = value;
        }
    }

    /// <summary>
    /// Reads and writes the underscore-less performainvoiceitemid field. No link to
    /// Customcontaineritemid or Containerid is enforced.
    /// </summary>
    public int Performainvoiceitemid
    {
        get
        {
            return performainvoiceitemid;
        }
        set
        {
            performainvoiceitemid = value;
        }
    }

    public int Customcontaineritemid
    {
        get
        {
            return customcontaineritemid;
        }
        set
        {
            customcontaineritemid = value;
        }
    }

    public string Cm_packingmaterial_name
    {
        get
        {
            return cm_packingmaterial_name;
        }
        set
        {
            cm_packingmaterial_name = value;
        }
    }

    public int Cm_no_of_packingmaterial
    {
        get
        {
            return cm_no_of_packingmaterial;
        }
        set
        {
            cm_no_of_packingmaterial = value;
        }
    }

    /// <summary>
    /// Paired by name with Cm_no_of_subpakingmaterial, but backed by a different field. Code that
    /// writes one spelling and reads the other gets the untouched default of 0.
    /// </summary>
    public int Cm_no_of_subpackingmaterial
    {
        get
        {
            return cm_no_of_subpackingmaterial;
        }
        set
        {
            cm_no_of_subpackingmaterial = value;
        }
    }

    public decimal Cm_itemweight_per_packingmaterial
    {
        get
        {
            return cm_itemweight_per_packingmaterial;
        }
        set
        {
            cm_itemweight_per_packingmaterial = value;
        }
    }

    public decimal Cm_weight_of_packingmaterial_only
    {
        get
        {
            return cm_weight_of_packingmaterial_only;
        }
        set
        {
            cm_weight_of_packingmaterial_only = value;
        }
    }

    public string Cm_subpacking_materialname
    {
        get
        {
            return cm_subpacking_materialname;
        }
        set
        {
            cm_subpacking_materialname = value;
        }
    }

    public string Cm_itemname
    {
        get
        {
            return cm_itemname;
        }
        set
        {
            cm_itemname = value;
        }
    }

    public decimal Cm_total_item_weight
    {
        get
        {
            return cm_total_item_weight;
        }
        set
        {
            cm_total_item_weight = value;
        }
    }

    public string Cm_item_measured_in_unitname
    {
        get
        {
            return cm_item_measured_in_unitname;
        }
        set
        {
            cm_item_measured_in_unitname = value;
        }
    }

    public decimal Cm_total_material_weight
    {
        get
        {
            return cm_total_material_weight;
        }
        set
        {
            cm_total_material_weight = value;
        }
    }

    public string Cm_material_measured_in_unitname
    {
        get
        {
            return cm_material_measured_in_unitname;
        }
        set
        {
            cm_material_measured_in_unitname = value;
        }
    }

    public decimal Cm_item_rate_perunit
    {
        get
        {
            return cm_item_rate_perunit;
        }
        set
        {
            cm_item_rate_perunit = value;
        }
    }

    public decimal Cm_material_rate_perunit
    {
        get
        {
            return cm_material_rate_perunit;
        }
        set
        {
            cm_material_rate_perunit = value;
        }
    }

    public string Cm_desc_of_goods
    {
        get
        {
            return cm_desc_of_goods;
        }
        set
        {
            cm_desc_of_goods = value;
        }
    }

    public string Cm_no_and_kind_of_paking
    {
        get
        {
            return cm_no_and_kind_of_paking;
        }
        set
        {
            cm_no_and_kind_of_paking = value;
        }
    }

    /// <summary>
    /// The getter returns true on a fresh instance because of the field initializer. False appears
    /// only after a caller assigns it.
    /// </summary>
    public bool Cm_is_itempaking
    {
        get
        {
            return cm_is_itempaking;
        }
        set
        {
            cm_is_itempaking = value;
        }
    }

    public string Cm_marks_and_numbers
    {
        get
        {
            return cm_marks_and_numbers;
        }
        set
        {
            cm_marks_and_numbers = value;
        }
    }

    /// <summary>
    /// Stores into cm_no_of_subpakingmaterial only. For example, after setting this to 5,
    /// Cm_no_of_subpackingmaterial still returns 0 unless it was set separately.
    /// </summary>
    public int Cm_no_of_subpakingmaterial
    {
        get
        {
            return cm_no_of_subpakingmaterial;
        }
        set
        {
            cm_no_of_subpakingmaterial = value;
        }
    }

    public string Cm_item_rate_measuredin
    {
        get
        {
            return cm_item_rate_measuredin;
        }
        set
        {
            cm_item_rate_measuredin = value;
        }
    }

    public string Stuffing
    {
        get
        {
            return _stuffing;
        }
        set
        {
            _stuffing = value;
        }
    }

    public string Govscheme
    {
        get
        {
            return _govscheme;
        }
        set
        {
            _govscheme = value;
        }
    }

    public string Govschemedesc
    {
        get
        {
            return _govschemedesc;
        }
        set
        {
            _govschemedesc = value;
        }
    }

    /// <summary>
    /// Defaults to true. The class only stores the flag and does nothing to stock itself.
    /// </summary>
    public bool Ismaterialstockaffected
    {
        get
        {
            return _ismaterialstockaffected;
        }
        set
        {
            _ismaterialstockaffected = value;
        }
    }

    public decimal Totalitemweight
    {
        get
        {
            return _totalitemweight;
        }
        set
        {
            _totalitemweight = value;
        }
    }

    /// <summary>
    /// Holds whatever total the caller supplies. No sum over items, weights or rates is computed
    /// here.
    /// </summary>
    public decimal Grandtotalamount_inunit
    {
        get
        {
            return _grandtotalamount_inunit;
        }
        set
        {
            _grandtotalamount_inunit = value;
        }
    }

    /// <summary>
    /// Defaults to 0.0m. No division or multiplication uses it inside this class, so a zero rate
    /// causes no error here.
    /// </summary>
    public decimal Exchangerate
    {
        get
        {
            return _exchangerate;
        }
        set
        {
            _exchangerate = value;
        }
    }

    /// <summary>
    /// Not derived from Grandtotalamount_inunit and Exchangerate. With an amount of 1000 and a rate
    /// of 80, this still reads 0.0m until a caller assigns 80000 or any other value.
    /// </summary>
    public decimal Totalamount_inrs
    {
        get
        {
            return _totalamount_inrs;
        }
        set
        {
            _totalamount_inrs = value;
        }
    }

    public string Cm_otherfirmshortname
    {
        get
        {
            return cm_otherfirmshortname;
        }
        set
        {
            cm_otherfirmshortname = value;
        }
    }

    public decimal Cm_finalgrossweight
    {
        get
        {
            return cm_finalgrossweight;
        }
        set
        {
            cm_finalgrossweight = value;
        }
    }

    /// <summary>
    /// Kept as free text alongside the numeric total. Nothing converts the number into words or
    /// checks that the two agree.
    /// </summary>
    public string Grandtotal_of_custominvoice_inunit_inwords
    {
        get
        {
            return _grandtotal_of_custominvoice_inunit_inwords;
        }
        set
        {
            _grandtotal_of_custominvoice_inunit_inwords = value;
        }
    }

    public string Bookingno
    {
        get
        {
            return _bookingno;
        }
        set
        {
            _bookingno = value;
        }
    }

    public string Shippingline
    {
        get
        {
            return _shippingline;
        }
        set
        {
            _shippingline = value;
        }
    }

    public string Vehicalno
    {
        get
        {
            return _vehicalno;
        }
        set
        {
            _vehicalno = value;
        }
    }

    public string Settemperature
    {
        get
        {
            return _settemperature;
        }
        set
        {
            _settemperature = value;
        }
    }

    public string Vesselandvoyageno
    {
        get
        {
            return _vesselandvoyageno;
        }
        set
        {
            _vesselandvoyageno = value;
        }
    }

    public string Cm_factoryname
    {
        get
        {
            return cm_factoryname;
        }
        set
        {
            cm_factoryname = value;
        }
    }

    public string Cm_factory_address
    {
        get
        {
            return cm_factory_address;
        }
        set
        {
            cm_factory_address = value;
        }
    }

    public string Cm_factory_registration_no
    {
        get
        {
            return cm_factory_registration_no;
        }
        set
        {
            cm_factory_registration_no = value;
        }
    }

    /// <summary>
    /// Defaults to the construction-time DateTime.Now, like the other DateTime fields. An unset
    /// registration date therefore reads as the object's creation moment.
    /// </summary>
    public DateTime Cm_factory_registration_date
    {
        get
        {
            return cm_factory_registration_date;
        }
        set
        {
            cm_factory_registration_date = value;
        }
    }

    public string Anex_manufacturername
    {
        get
        {
            return _anex_manufacturername;
        }
        set
        {
            _anex_manufacturername = value;
        }
    }

    /// <summary>
    /// Defaults to the construction-time DateTime.Now, with its time-of-day part included.
    /// </summary>
    public DateTime Anex_date_of_examination
    {
        get
        {
            return _anex_date_of_examination;
        }
        set
        {
            _anex_date_of_examination = value;
        }
    }

    public string Anex_name_of_examination_officer
    {
        get
        {
            return _anex_name_of_examination_officer;
        }
        set
        {
            _anex_name_of_examination_officer = value;
        }
    }

    public string Anex_desig_of_examination_officer
    {
        get
        {
            return _anex_desig_of_examination_officer;
        }
        set
        {
            _anex_desig_of_examination_officer = value;
        }
    }

    public string Anex_name_of_supervising_officcer
    {
        get
        {
            return _anex_name_of_supervising_officcer;
        }
        set
        {
            _anex_name_of_supervising_officcer = value;
        }
    }

    public string Anex_desg_of_supervising_officcer
    {
        get
        {
            return _anex_desg_of_supervising_officcer;
        }
        set
        {
            _anex_desg_of_supervising_officcer = value;
        }
    }

    public string Anex_name_of_commissionarare
    {
        get
        {
            return _anex_name_of_commissionarare;
        }
        set
        {
            _anex_name_of_commissionarare = value;
        }
    }

    public string Anex_is_desc_of_goods_as_per_custominvoiceno
    {
        get
        {
            return _anex_is_desc_of_goods_as_per_custominvoiceno;
        }
        set
        {
            _anex_is_desc_of_goods_as_per_custominvoiceno = value;
        }
    }

    public string Anex_sample_is_drown_for_forwarded_to_port_of_export
    {
        get
        {
            return _anex_sample_is_drown_for_forwarded_to_port_of_export;
        }
        set
        {
            _anex_sample_is_drown_for_forwarded_to_port_of_export = value;
        }
    }

    public string Anex_no_of_seal_of_sample_package
    {
        get
        {
            return _anex_no_of_seal_of_sample_package;
        }
        set
        {
            _anex_no_of_seal_of_sample_package = value;
        }
    }

    public string Si_kindattention
    {
        get
        {
            return _si_kindattention;
        }
        set
        {
            _si_kindattention = value;
        }
    }

    public string Si_notify
    {
        get
        {
            return _si_notify;
        }
        set
        {
            _si_notify = value;
        }
    }

    public string Si_consignee
    {
        get
        {
            return _si_consignee;
        }
        set
        {
            _si_consignee = value;
        }
    }

    public string Si_freight
    {
        get
        {
            return _si_freight;
        }
        set
        {
            _si_freight = value;
        }
    }

    public string Si_sendingdocumentlist
    {
        get
        {
            return _si_sendingdocumentlist;
        }
        set
        {
            _si_sendingdocumentlist = value;
        }
    }

    public string Si_receivedocumentlist
    {
        get
        {
            return _si_receivedocumentlist;
        }
        set
        {
            _si_receivedocumentlist = value;
        }
    }

    public string Si_sendingdocumentsname
    {
        get
        {
            return _si_sendingdocumentsname;
        }
        set
        {
            _si_sendingdocumentsname = value;
        }
    }

    public string Si_receivedocumentname
    {
        get
        {
            return _si_receivedocumentname;
        }
        set
        {
            _si_receivedocumentname = value;
        }
    }

    public string Si_otherinstruction
    {
        get
        {
            return _si_otherinstruction;
        }
        set
        {
            _si_otherinstruction = value;
        }
    }

    /// <summary>
    /// On a new object the getter returns true, because its field initializer sets true.
    /// </summary>
    public bool Cml_is_through_bank_process
    {
        get
        {
            return _cml_is_through_bank_process;
        }
        set
        {
            _cml_is_through_bank_process = value;
        }
    }

    public bool Cml_isvkui
    {
        get
        {
            return _cml_isvkui;
        }
        set
        {
            _cml_isvkui = value;
        }
    }

    public bool Cml_isapeda
    {
        get
        {
            return _cml_isapeda;
        }
        set
        {
            _cml_isapeda = value;
        }
    }

    public string Cml_vessel_or_flightno
    {
        get
        {
            return _cml_vessel_or_flightno;
        }
        set
        {
            _cml_vessel_or_flightno = value;
        }
    }

    public string Cml_shippingbillno
    {
        get
        {
            return _cml_shippingbillno;
        }
        set
        {
            _cml_shippingbillno = value;
        }
    }

    /// <summary>
    /// The shipping bill date, bill of lading date, payment due date, etd and eta dates below all
    /// default to separate DateTime.Now readings. No ordering between them, such as eta after etd,
    /// is checked.
    /// </summary>
    public DateTime Cml_shippingbilldate
    {
        get
        {
            return _cml_shippingbilldate;
        }
        set
        {
            _cml_shippingbilldate = value;
        }
    }

    public string Cml_billofladding
    {
        get
        {
            return _cml_billofladding;
        }
        set
        {
            _cml_billofladding = value;
        }
    }

    public DateTime Cml_billofladingdate
    {
        get
        {
            return _cml_billofladingdate;
        }
        set
        {
            _cml_billofladingdate = value;
        }
    }

    public DateTime Cml_approx_duedate_of_payment
    {
        get
        {
            return _cml_approx_duedate_of_payment;
        }
        set
        {
            _cml_approx_duedate_of_payment = value;
        }
    }

    public string Cml_awb_document
    {
        get
        {
            return _cml_awb_document;
        }
        set
        {
            _cml_awb_document = value;
        }
    }

    public DateTime Cml_etddate
    {
        get
        {
            return _cml_etddate;
        }
        set
        {
            _cml_etddate = value;
        }
    }

    public DateTime Cml_etadate
    {
        get
        {
            return _cml_etadate;
        }
        set
        {
            _cml_etadate = value;
        }
    }

    public decimal Cml_freight_as_per_shipping
    {
        get
        {
            return _cml_freight_as_per_shipping;
        }
        set
        {
            _cml_freight_as_per_shipping = value;
        }
    }

    /// <summary>
    /// Stored apart from Exchangerate and Cml_freight_ex_rate. The three rates can hold different
    /// values, and setting one leaves the others as they were.
    /// </summary>
    public decimal Cml_exchange_rate_as_per_shipping_bill
    {
        get
        {
            return _cml_exchange_rate_as_per_shipping_bill;
        }
        set
        {
            _cml_exchange_rate_as_per_shipping_bill = value;
        }
    }

    public decimal Cml_insurance_as_per_shippiongbill
    {
        get
        {
            return _cml_insurance_as_per_shippiongbill;
        }
        set
        {
            _cml_insurance_as_per_shippiongbill = value;
        }
    }

    public decimal Cml_freight_as_per_freight_memo
    {
        get
        {
            return _cml_freight_as_per_freight_memo;
        }
        set
        {
            _cml_freight_as_per_freight_memo = value;
        }
    }

    public decimal Cml_insurance_as_per_freight_memo
    {
        get
        {
            return _cml_insurance_as_per_freight_memo;
        }
        set
        {
            _cml_insurance_as_per_freight_memo = value;
        }
    }

    public int Custominvoice_otherdocumentid
    {
        get
        {
            return _custominvoice_otherdocumentid;
        }
        set
        {
            _custominvoice_otherdocumentid = value;
        }
    }

    public string Cml_otherdocumentname
    {
        get
        {
            return _cml_otherdocumentname;
        }
        set
        {
            _cml_otherdocumentname = value;
        }
    }

    /// <summary>
    /// The in-unit and in-rs FOB values are separate decimals. Neither is computed from the other
    /// or from Cml_exchange_rate_as_per_shipping_bill.
    /// </summary>
    public decimal Cml_fob_value_as_per_shipping_bill_inunit
    {
        get
        {
            return _cml_fob_value_as_per_shipping_bill_inunit;
        }
        set
        {
            _cml_fob_value_as_per_shipping_bill_inunit = value;
        }
    }

    public decimal Cml_fob_value_as_per_shippingbill_inrs
    {
        get
        {
            return _cml_fob_value_as_per_shippingbill_inrs;
        }
        set
        {
            _cml_fob_value_as_per_shippingbill_inrs = value;
        }
    }

    /// <summary>
    /// A plain stored decimal. The getter returns the exact value that was set, with no rounding or
    /// scaling.
    /// </summary>
    public decimal Cml_premium_rate_for_ecgc_inpaisa
    {
        get
        {
            return _cml_premium_rate_for_ecgc_inpaisa;
        }
        set
        {
            _cml_premium_rate_for_ecgc_inpaisa = value;
        }
    }

    public string Cml_shippinglineno
    {
        get
        {
            return _cml_shippinglineno;
        }
        set
        {
            _cml_shippinglineno = value;
        }
    }

    /// <summary>
    /// Starts at 0, and the three certificate strings and the date after it are stored beside it
    /// without any link to it.
    /// </summary>
    public int Cml_other_certificate_quality_and_weight_for_commercial_id
    {
        get
        {
            return cml_other_certificate_quality_and_weight_for_commercial_id;
        }
        set
        {
            cml_other_certificate_quality_and_weight_for_commercial_id = value;
        }
    }

    public string Cml_cert_parametername
    {
        get
        {
            return cml_cert_parametername;
        }
        set
        {
            cml_cert_parametername = value;
        }
    }

    public string Cml_cert_testmethod
    {
        get
        {
            return cml_cert_testmethod;
        }
        set
        {
            cml_cert_testmethod = value;
        }
    }

    public string Cml_cert_result
    {
        get
        {
            return cml_cert_result;
        }
        set
        {
            cml_cert_result = value;
        }
    }

    public DateTime Cml_cert_otherdocument_date
    {
        get
        {
            return cml_cert_otherdocument_date;
        }
        set
        {
            cml_cert_otherdocument_date = value;
        }
    }

    public string Boe_lcno
    {
        get
        {
            return boe_lcno;
        }
        set
        {
            boe_lcno = value;
        }
    }

    public DateTime Boe_lcdate
    {
        get
        {
            return boe_lcdate;
        }
        set
        {
            boe_lcdate = value;
        }
    }

    public string Boe_place
    {
        get
        {
            return boe_place;
        }
        set
        {
            boe_place = value;
        }
    }

    public DateTime Boe_date
    {
        get
        {
            return boe_date;
        }
        set
        {
            boe_date = value;
        }
    }

    /// <summary>
    /// The decimal amount and the Boe_exchangefoe_admount_Desc text are stored separately. Nothing
    /// keeps the text in step with the number.
    /// </summary>
    public decimal Boe_exchangefor_amount
    {
        get
        {
            return boe_exchangefor_amount;
        }
        set
        {
            boe_exchangefor_amount = value;
        }
    }

    /// <summary>
    /// The property name follows its backing field's spelling, so references must use
    /// Boe_exchangefoe_admount_Desc exactly as written.
    /// </summary>
    public string Boe_exchangefoe_admount_Desc
    {
        get
        {
            return boe_exchangefoe_admount_Desc;
        }
        set
        {
            boe_exchangefoe_admount_Desc = value;
        }
    }

    /// <summary>
    /// Defaults to 0 and is independent of Custominvoiceid and the other ids.
    /// </summary>
    public int Boedetailid
    {
        get
        {
            return boedetailid;
        }
        set
        {
            boedetailid = value;
        }
    }

    public string Boe_letter_desc
    {
        get
        {
            return _boe_letter_desc;
        }
        set
        {
            _boe_letter_desc = value;
        }
    }

    public string Cml_gr_fromno
    {
        get
        {
            return _cml_gr_fromno;
        }
        set
        {
            _cml_gr_fromno = value;
        }
    }

    public decimal Motcharges
    {
        get
        {
            return _motcharges;
        }
        set
        {
            _motcharges = value;
        }
    }

    /// <summary>
    /// Defaults to the construction-time DateTime.Now, read just before Todate's default. Assigning
    /// it does not move Todate.
    /// </summary>
    public DateTime Fromdate
    {
        get
        {
            return fromdate;
        }

        set
        {
            fromdate = value;
        }
    }

    /// <summary>
    /// Any DateTime is accepted, including one earlier than Fromdate. The setter stores it without
    /// comparing the two.
    /// </summary>
    public DateTime Todate
    {
        get
        {
            return todate;
        }

        set
        {
            todate = value;
        }
    }

    public int EDSL_id
    {
        get
        {
            return _EDSL_id;
        }
        set
        {
            _EDSL_id = value;
        }
    }

    public string EDSL_o_documentlist
    {
        get
        {
            return _EDSL_o_documentlist;
        }

        set
        {
            _EDSL_o_documentlist = value;
        }
    }

    public string EDSL_d_documentlist
    {
        get
        {
            return _EDSL_d_documentlist;
        }

        set
        {
            _EDSL_d_documentlist = value;
        }
    }

    /// <summary>
    /// Starts false, and setting it has no side effects here. Other properties stay writable
    /// whatever this flag holds.
    /// </summary>
    public bool Isfinal
    {
        get
        {
            return _isfinal;
        }

        set
        {
            _isfinal = value;
        }
    }

    public int Documentid
    {
        get
        {
            return _documentid;
        }

        set
        {
            _documentid = value;
        }
    }

    /// <summary>
    /// Starts false. The class keeps no link between this flag and Isfinal.
    /// </summary>
    public bool Isactive
    {
        get
        {
            return _isactive;
        }

        set
        {
            _isactive = value;
        }
    }

    /// <summary>
    /// This flag and the six after it each store one bool on its own field. Setting one leaves the
    /// rest unchanged.
    /// </summary>
    public bool Isrequiredat_ExportDocumentList
    {
        get
        {
            return _isrequiredat_ExportDocumentList;
        }

        set
        {
            _isrequiredat_ExportDocumentList = value;
        }
    }

    public bool Isrequiredat_shippinginstruction
    {
        get
        {
            return _isrequiredat_shippinginstruction;
        }

        set
        {
            _isrequiredat_shippinginstruction = value;
        }
    }

    public bool Isrequiredat_shippingadvice
    {
        get
        {
            return _isrequiredat_shippingadvice;
        }

        set
        {
            _isrequiredat_shippingadvice = value;
        }
    }

    public bool Isrequiredat_doc_send_to_consignee
    {
        get
        {
            return _isrequiredat_doc_send_to_consignee;
        }

        set
        {
            _isrequiredat_doc_send_to_consignee = value;
        }
    }

    public bool Isrequiredat_ECLL_tobank_withbankprocess
    {
        get
        {
            return _isrequiredat_ECLL_tobank_withbankprocess;
        }

        set
        {
            _isrequiredat_ECLL_tobank_withbankprocess = value;
        }
    }

    public bool Isrequiredat_ECLL_tobank_withoutbankprocess
    {
        get
        {
            return _isrequiredat_ECLL_tobank_withoutbankprocess;
        }

        set
        {
            _isrequiredat_ECLL_tobank_withoutbankprocess = value;
        }
    }

    public bool Isrequiredat_purchasedocumentlist
    {
        get
        {
            return _isrequiredat_purchasedocumentlist;
        }

        set
        {
            _isrequiredat_purchasedocumentlist = value;
        }
    }

    /// <summary>
    /// Uses the field with the leading underscore, so the property needs no suffix. Compare the
    /// ECCL_withbankprocess properties below, which end in 1.
    /// </summary>
    public int ECCL_BP_id
    {
        get
        {
            return _ECCL_BP_id;
        }

        set
        {
            _ECCL_BP_id = value;
        }
    }

    /// <summary>
    /// The copy counts here and below are strings, so "2", "two" or empty are all stored as given.
    /// No numeric check or conversion takes place.
    /// </summary>
    public string No_of_copy_o_ownerbank
    {
        get
        {
            return _no_of_copy_o_ownerbank;
        }

        set
        {
            _no_of_copy_o_ownerbank = value;
        }
    }

    public string No_of_copy_d_ownerbank
    {
        get
        {
            return _no_of_copy_d_ownerbank;
        }

        set
        {
            _no_of_copy_d_ownerbank = value;
        }
    }

    public string No_of_copy_o_foreinbank
    {
        get
        {
            return _no_of_copy_o_foreinbank;
        }

        set
        {
            _no_of_copy_o_foreinbank = value;
        }
    }

    public string No_of_copy_d_foregnbank
    {
        get
        {
            return _no_of_copy_d_foregnbank;
        }

        set
        {
            _no_of_copy_d_foregnbank = value;
        }
    }

    /// <summary>
    /// Starts at 0 and has its own field. It is not tied to ECCL_BP_id or
    /// ECCL_withoutbankprocess_id1.
    /// </summary>
    public int ECCL_withoutBP_id
    {
        get
        {
            return _ECCL_withoutBP_id;
        }

        set
        {
            _ECCL_withoutBP_id = value;
        }
    }

    public string No_of_copy_o_ownerwithoutbank
    {
        get
        {
            return _no_of_copy_o_ownerwithoutbank;
        }

        set
        {
            _no_of_copy_o_ownerwithoutbank = value;
        }
    }

    public string No_of_copy_d_ownerwithoutbank
    {
        get
        {
            return _no_of_copy_d_ownerwithoutbank;
        }

        set
        {
            _no_of_copy_d_ownerwithoutbank = value;
        }
    }

    /// <summary>
    /// The trailing 1 exists only because the field ECCL_withbankprocess_id already uses the plain
    /// name. Callers must use the suffixed name.
    /// </summary>
    public int ECCL_withbankprocess_id1
    {
        get
        {
            return ECCL_withbankprocess_id;
        }
        set
        {
            ECCL_withbankprocess_id = value;
        }
    }

    /// <summary>
    /// Backed by a field set to the construction-time DateTime.Now, with its time of day included.
    /// </summary>
    public DateTime ECCL_withbankprocess_letterdate1
    {
        get
        {
            return ECCL_withbankprocess_letterdate;
        }

        set
        {
            ECCL_withbankprocess_letterdate = value;
        }
    }

    public string ECCL_withbankprocess_lettertoexporterbank1
    {
        get
        {
            return ECCL_withbankprocess_lettertoexporterbank;
        }

        set
        {
            ECCL_withbankprocess_lettertoexporterbank = value;
        }
    }

    public string ECCL_withbankprocess_tenors1
    {
        get
        {
            return ECCL_withbankprocess_tenors;
        }

        set
        {
            ECCL_withbankprocess_tenors = value;
        }
    }

    public string ECCL_withbankprocess_AI1
    {
        get
        {
            return ECCL_withbankprocess_AI;
        }

        set
        {
            ECCL_withbankprocess_AI = value;
        }
    }
    
    public string ECCL_withbankprocess_reasonforlate1
    {
        get
        {
            return ECCL_withbankprocess_reasonforlate;
        }

        set
        {
            ECCL_withbankprocess_reasonforlate = value;
        }
    }

    /// <summary>
    /// Reads and writes ECCL_withoutbankprocess_id, which is separate from ECCL_withoutBP_id. The
    /// two ids can differ.
    /// </summary>
    public int ECCL_withoutbankprocess_id1
    {
        get
        {
            return ECCL_withoutbankprocess_id;
        }

        set
        {
            ECCL_withoutbankprocess_id = value;
        }
    }

    public DateTime ECCL_withoutbankprocess_letterdate1
    {
        get
        {
            return ECCL_withoutbankprocess_letterdate;
        }

        set
        {
            ECCL_withoutbankprocess_letterdate = value;
        }
    }

    public string ECCL_withoutbankprocess_lettertoexporterbank1
    {
        get
        {
            return ECCL_withoutbankprocess_lettertoexporterbank;
        }

        set
        {
            ECCL_withoutbankprocess_lettertoexporterbank = value;
        }
    }

    public string ECCL_withoutbankprocess_tenors1
    {
        get
        {
            return ECCL_withoutbankprocess_tenors;
        }

        set
        {
            ECCL_withoutbankprocess_tenors = value;
        }
    }

    public string ECCL_withoutbankprocess_AI1
    {
        get
        {
            return ECCL_withoutbankprocess_AI;
        }

        set
        {
            ECCL_withoutbankprocess_AI = value;
        }
    }

    public string ECCL_withoutbankprocess_reasonforlate1
    {
        get
        {
            return ECCL_withoutbankprocess_reasonforlate;
        }

        set
        {
            ECCL_withoutbankprocess_reasonforlate = value;
        }
    }

    /// <summary>
    /// Starts at 0 like the other ids. Nothing here ties it to EDSL_id.
    /// </summary>
    public int Export_doc_list_id
    {
        get
        {
            return export_doc_list_id;
        }

        set
        {
            export_doc_list_id = value;
        }
    }

    /// <summary>
    /// Returns midnight of the creation day unless it is set, because its field initializer takes
    /// DateTime.Now.Date. Assigning a DateTime with a time part stores that time as given, without
    /// stripping it back to midnight.
    /// </summary>
    public DateTime EDSC_printdate1
    {
        get
        {
            return EDSC_printdate;
        }

        set
        {
            EDSC_printdate = value;
        }
    }

    public string EDSC_letterto1
    {
        get
        {
            return EDSC_letterto;
        }

        set
        {
            EDSC_letterto = value;
        }
    }

    public string EDSC_letterfrom1
    {
        get
        {
            return EDSC_letterfrom;
        }

        set
        {
            EDSC_letterfrom = value;
        }
    }
    /// <summary>
    /// Returns text, not a number, while Cml_freight_ex_rate next to it is a decimal. Any
    /// arithmetic between them needs the caller to parse this string first.
    /// </summary>
    public string Cml_freight_in_unit
    {
        get
        {
            return cml_freight_in_unit;
        }
        set
        {
            cml_freight_in_unit = value;
        }
    }
    /// <summary>
    /// Defaults to decimal zero. It is kept apart from Cml_exchange_rate_as_per_shipping_bill and
    /// from Brc_freightamount_exrate.
    /// </summary>
    public decimal Cml_freight_ex_rate
    {
        get
        {
            return cml_freight_ex_rate;
        }
        set
        {
            cml_freight_ex_rate = value;
        }
    }

	/// <summary>
	/// The trailing 1 avoids a clash with the field ECCL_withoutbankprocess_letter_subject, which
	/// already uses the plain name.
	/// </summary>
	public string ECCL_withoutbankprocess_letter_subject1
    {
        get
        {
            return ECCL_withoutbankprocess_letter_subject;
        }

        set
        {
            ECCL_withoutbankprocess_letter_subject = value;
        }
    }

    /// <summary>
    /// Starts at 0. The brc properties after it are independent values, and none is keyed or
    /// checked against it here.
    /// </summary>
    public int Brc_brcid
    {
        get
        {
            return brc_brcid;
        }
        set
        {
            brc_brcid = value;
        }
    }
    public DateTime Brc_brcondate
    {
        get
        {
            return brc_brcondate;
        }
        set
        {
            brc_brcondate = value;
        }
    }
    public string Brc_letterto
    {
        get
        {
            return brc_letterto;
        }
        set
        {
            brc_letterto = value;
        }
    }
    public string Brc_exporterbankname
    {
        get
        {
            return brc_exporterbankname;
        }
        set
        {
            brc_exporterbankname = value;
        }
    }
    public string Brc_referenceno
    {
        get
        {
            return brc_referenceno;
        }
        set
        {
            brc_referenceno = value;
        }
    }
    /// <summary>
    /// Stored beside Brc_receivedamount with no comparison. A received amount larger or smaller
    /// than the bill amount is kept as given.
    /// </summary>
    public decimal Brc_billamount
    {
        get
        {
            return brc_billamount;
        }
        set
        {
            brc_billamount = value;
        }
    }

    /// <summary>
    /// Not computed from the bill amount or from the freight, insurance and commission deductions.
    /// For a bill of 1000 with 50 freight, this still reads 0 until a caller sets 950 or another
    /// figure.
    /// </summary>
    public decimal Brc_receivedamount
    {
        get
        {
            return brc_receivedamount;
        }
        set
        {
            brc_receivedamount = value;
        }
    }
    public decimal Brc_freightamount_inunit
    {
        get
        {
            return brc_freightamount_inunit;
        }
        set
        {
            brc_freightamount_inunit = value;
        }
    }
    public string Brc_freightamount_measuredin
    {
        get
        {
            return brc_freightamount_measuredin;
        }
        set
        {
            brc_freightamount_measuredin = value;
        }
    }
    /// <summary>
    /// One of three separate brc exchange rates, for freight, insurance and commission. Setting one
    /// rate leaves the other two as they were.
    /// </summary>
    public decimal Brc_freightamount_exrate
    {
        get
        {
            return brc_freightamount_exrate;
        }
        set
        {
            brc_freightamount_exrate = value;
        }
    }
    public decimal Brc_insuranceamount_inunit
    {
        get
        {
            return brc_insuranceamount_inunit;
        }
        set
        {
            brc_insuranceamount_inunit = value;
        }
    }
    public string Brc_insuranceamount_measuredin
    {
        get
        {
            return brc_insuranceamount_measuredin;
        }
        set
        {
            brc_insuranceamount_measuredin = value;
        }
    }
    public decimal Brc_insuranceamount_exrate
    {
        get
        {
            return brc_insuranceamount_exrate;
        }
        set
        {
            brc_insuranceamount_exrate = value;
        }
    }
    /// <summary>
    /// The property name keeps the inunut spelling of its field, so it sits beside, not after, the
    /// Brc_freightamount_inunit and Brc_insuranceamount_inunit naming.
    /// </summary>
    public decimal Brc_commissionamount_inunut
    {
        get
        {
            return brc_commissionamount_inunut;
        }
        set
        {
            brc_commissionamount_inunut = value;
        }
    }
    public string Brc_commissionamount_measuredin
    {
        get
        {
            return brc_commissionamount_measuredin;
        }
        set
        {
            brc_commissionamount_measuredin = value;
        }
    }
    public decimal Brc_commissionamount_exrate
    {
        get
        {
            return brc_commissionamount_exrate;
        }
        set
        {
            brc_commissionamount_exrate = value;
        }
    }
    public string Brc_signpersonname
    {
        get
        {
            return brc_signpersonname;
        }
        set
        {
            brc_signpersonname = value;
        }
    }
    public string Brc_signpersondesignation
    {
        get
        {
            return brc_signpersondesignation;
        }
        set
        {
            brc_signpersondesignation = value;
        }
    }

    /// <summary>
    /// Starts at 0. The ecgc properties that follow store their own values and are not tied to this
    /// id.
    /// </summary>
    public int Ecgcrepid
    {
        get
        {
            return ecgcrepid;
        }
        set
        {
            ecgcrepid = value;
        }
    }
    /// <summary>
    /// Month and year are strings, so values such as "03" and "3" stay distinct. Nothing converts
    /// them to numbers.
    /// </summary>
    public string Ecgcmonth
    {
        get
        {
            return ecgcmonth;
        }
        set
        {
            ecgcmonth = value;
        }
    }
    public string Ecgcyear
    {
        get
        {
            return ecgcyear;
        }
        set
        {
            ecgcyear = value;
        }
    }
    /// <summary>
    /// Defaults to the construction-time DateTime.Now and is not derived from Ecgcmonth or
    /// Ecgcyear.
    /// </summary>
    public DateTime Ecgcondate
    {
        get
        {
            return ecgcondate;
        }
        set
        {
            ecgcondate = value;
        }
    }
    public string Ecgccheckno
    {
        get
        {
            return ecgccheckno;
        }
        set
        {
            ecgccheckno = value;
        }
    }
    public string Ecgcbankname
    {
        get
        {
            return ecgcbankname;
        }
        set
        {
            ecgcbankname = value;
        }
    }

    /// <summary>
    /// A public property with a lowercase name that reads and writes _chs_id. It starts at 0.
    /// </summary>
    public int chs_id
    {
        get
        {
            return _chs_id;
        }

        set
        {
            _chs_id = value;
        }
    }

    public string chs_sellername
    {
        get
        {
            return _chs_sellername;
        }

        set
        {
            _chs_sellername = value;
        }
    }

    public string chs_selleraddress
    {
        get
        {
            return _chs_selleraddress;
        }

        set
        {
            _chs_selleraddress = value;
        }
    }

    public string chs_sellerinvoicenodate
    {
        get
        {
            return _chs_sellerinvoicenodate;
        }

        set
        {
            _chs_sellerinvoicenodate = value;
        }
    }

    public string chs_goodsname
    {
        get
        {
            return _chs_goodsname;
        }

        set
        {
            _chs_goodsname = value;
        }
    }

    /// <summary>
    /// The quantity is a decimal, while its unit is held separately in chs_goodsquantity_inunit. No
    /// unit conversion happens here.
    /// </summary>
    public decimal chs_goodsquantity
    {
        get
        {
            return _chs_goodsquantity;
        }

        set
        {
            _chs_goodsquantity = value;
        }
    }

    public string chs_goodsquantity_inunit
    {
        get
        {
            return _chs_goodsquantity_inunit;
        }

        set
        {
            _chs_goodsquantity_inunit = value;
        }
    }

    public decimal chs_selleramount
    {
        get
        {
            return _chs_selleramount;
        }

        set
        {
            _chs_selleramount = value;
        }
    }

    public string chs_selleramount_inunit
    {
        get
        {
            return _chs_selleramount_inunit;
        }

        set
        {
            _chs_selleramount_inunit = value;
        }
    }

    public string chs_chformno
    {
        get
        {
            return _chs_chformno;
        }

        set
        {
            _chs_chformno = value;
        }
    }

    public DateTime chs_chformissuedate
    {
        get
        {
            return _chs_chformissuedate;
        }

        set
        {
            _chs_chformissuedate = value;
        }
    }
    /// <summary>
    /// Stored apart from chs_sellerinvoicenodate. Setting one does not fill in or change the other.
    /// </summary>
    public string sellerinvoiceno
    {
        get
        {
            return _sellerinvoiceno;
        }

        set
        {
            _sellerinvoiceno = value;
        }
    }

    /// <summary>
    /// Starts at 0 and is only stored and returned. Nothing in this class reads it for any other
    /// purpose.
    /// </summary>
    public int ci_tallyvoucherid
    {
        get
        {
            return _ci_tallyvoucherid;
        }
        set
        {
            _ci_tallyvoucherid = value;
        }
    }
    #endregion
}
