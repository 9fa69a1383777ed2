/*
 * Carries the values of one general purchase record: header data, parties and ports, totals and
 * rates, bank details, one item row, packing and weights, tax, fees, expenses and document
 * details. Every public property is a plain get/set over one private field, with no validation,
 * conversion or calculation, so whatever a caller assigns is returned unchanged. All starting
 * state comes from the field initializers, which run for each new instance; the empty constructor
 * adds nothing. No member reads or writes another member's field, so callers can set and read
 * properties in any order.
 */
using System;

/// <summary>
/// Item-level values such as InvoiceItemId, Itemid, Quantityi and Amount are single scalars, not
/// collections, so one instance holds the values of at most one item row, one tax line, one
/// document and one expense entry at a time.
/// </summary>
public class BO_generalpurchase
{
    /// <summary>
    /// Fields declared without an access modifier, as here through buyerName, are private by C#
    /// default, the same as the fields marked private below.
    /// </summary>
    int _exporterbankid = 0;
    string reordered_generalpurchaseno = string.Empty;
    string _exporterbankname = string.Empty;
    string _exporterbankaddress = string.Empty;
    string _exporterbankaccountno = string.Empty;
    string _exporterbankswiftcode = string.Empty;
    string _exporterbranchcode = string.Empty;
    /// <summary>
    /// String fields start as string.Empty, so a getter returns an empty string rather than null
    /// until a value is set; the setters accept null and will then return it.
    /// </summary>
    string otherdetailgeneralpurchase = string.Empty;
    string cargodetailgeneralpurchase = string.Empty;
    string buyerName = string.Empty;
    private string invoicetype = string.Empty;
    private string custominvoiceno = string.Empty;
    private string invoiceno = string.Empty;
    /// <summary>
    /// Starts true, as do tempitem, editable and isroundoff; every other bool field in the class
    /// starts false.
    /// </summary>
    private bool temp = true;
    private string fyear = string.Empty;
    /// <summary>
    /// Held apart from fyear: assigning Fyear leaves Fyear_old unchanged, so a caller that needs
    /// the earlier year has to copy it across itself.
    /// </summary>
    private string fyear_old = string.Empty;
    private string finaldestination = string.Empty;
    /// <summary>
    /// DateTime.Now is evaluated each time an instance is created and uses the local clock, so an
    /// unset date equals the creation moment rather than a recognisable empty value such as
    /// DateTime.MinValue, and a reader cannot tell an unset date from one set to that moment. The
    /// same holds for buyerorderdate, shippingdate, laddingdate and TAXFormDate.
    /// </summary>
    private DateTime invoicedate = DateTime.Now;
    private string buyerorderno = string.Empty;
    private DateTime buyerorderdate = DateTime.Now;
    private string countryoforigin = "";
    private string portofloading = "";
    private string countryofdestination = "";
    private string portofdischarge = "";
    /// <summary>
    /// Buyerid is stored next to buyeraAddress and buyerName, but nothing here looks one up from
    /// the other; a caller that sets a different buyer id also has to replace the name, address and
    /// buyer bank fields.
    /// </summary>
    private int buyerid = 0;
    private string buyeraAddress = string.Empty;
    private string notify = string.Empty;
    private string otherreferences = string.Empty;
    private int buyerbankid = 0;
    private string paymentterms = string.Empty;
    private int paymenttermsid = 0;
    private string deliveryterms = string.Empty;
    /// <summary>
    /// Totalcif, Totaldiscount and Grandtotalcif are stored independently and none is derived:
    /// after setting Totalcif to 1000 and Totaldiscount to 50, Grandtotalcif still reads 0 until a
    /// caller assigns it a value.
    /// </summary>
    private decimal totalcif = 0;
    private decimal totaldiscount = 0;
    private decimal grandtotalcif = 0;
    /// <summary>
    /// The USD rate, the EURO rate and the general currencyrate are separate fields; no member
    /// chooses between them or applies any of them to a total.
    /// </summary>
    private decimal currencyrateUSD = 0;
    private decimal currencyrateEURO = 0;
    private decimal discount = 0;
    private decimal currencyrate = 0;
    /// <summary>
    /// grandtotalrs is likewise not computed from grandtotalcif and a rate: with Grandtotalcif 950
    /// and Currencyrate 80, Grandtotalrs still returns whatever was last assigned, 0 on a new
    /// instance.
    /// </summary>
    private decimal grandtotalrs = 0;
    /// <summary>
    /// The spelling grandotalwords carries into the property name Grandotalwords, so code reading
    /// this value has to use that exact name.
    /// </summary>
    private string grandotalwords = string.Empty;
    private bool ecgcapplied = false;
    private bool nafedapplied = false;
    /// <summary>
    /// These two fields take the names a property would otherwise use, and C# does not allow a
    /// field and a property of one class to share a name, so their properties carry a trailing 1;
    /// ItemName, TAXId, Roundoff, DocName and the other capitalised fields follow the same pattern.
    /// </summary>
    private bool RequiredOtherCertificate = false;
    private bool ThroughBankProcess = false;
    private string remarks = string.Empty;
    private string status = string.Empty;
    private string marks = string.Empty;
    private string kindofpacking = string.Empty;
    /// <summary>
    /// The following fields describe a single item row; quantity, unit and rate values sit side by
    /// side with no conversion between units.
    /// </summary>
    private int _InvoiceItemId = 0;
    private int itemid = 0;
    private decimal quantityi = 0;
    private int unititem = 0;
    private decimal duequantity = 0;
    private decimal quantitymt = 0;
    private decimal ratemt = 0;
    string rateunit = string.Empty;
    decimal rateperunit = 0;
    /// <summary>
    /// amount is not computed from quantity and rate: setting Quantitymt to 20 and Ratemt to 500
    /// leaves Amount at its previous value until it is assigned.
    /// </summary>
    decimal amount = 0;
    bool isgeneralitem = false;
    bool tempitem = true;
    int loginfirmid = 0;
    string stuffing = string.Empty;
    string bottlesealsno = string.Empty;
    string containerno = string.Empty;
    string cargosize = string.Empty;
    string custremark = string.Empty;
    string vesselno = string.Empty;
    string govapplied = string.Empty;
    string govbenefit = string.Empty;
    string commremark = string.Empty;
    /// <summary>
    /// Each of these four fields is set on its own: setting Netwkg to 2500 leaves Netwmt at 0,
    /// since no setter writes any other field.
    /// </summary>
    decimal qwkg = 0;
    decimal qwmt = 0;
    decimal netwkg = 0;
    decimal netwmt = 0;
    string buyerbankname = string.Empty;
    string buyerbankacno = string.Empty;
    string buyerbankaddress = string.Empty;
    string bankbranchcode = string.Empty;
    string bankswiftcode = string.Empty;

    string ItemName = string.Empty;
    string GoodsDesc = string.Empty;
    string UnitItemName = string.Empty;
    int PackingMId = 0;
    string PackingMName = string.Empty;
    decimal PackingQuantity = 0;
    int UnitPacking = 0;
    string UnitPackingName = string.Empty;

    /// <summary>
    /// A second group of weight fields, exposed as GrossweightKg1 through NetWeightMT1; nothing
    /// links them to qwkg, qwmt, netwkg or netwmt above, so a value set through one group is not
    /// visible through the other.
    /// </summary>
    decimal GrossweightKg = 0;
    decimal GrossWeightMT = 0;
    decimal NetWeightKg = 0;
    decimal NetWeightMT = 0;

    /// <summary>
    /// TAXAmount and TotalTAX are not derived from TAXRate: with TAXRate 5 and Amount 1000,
    /// TAXAmount1 still returns its last assigned value, 0 on a new instance.
    /// </summary>
    int TAXId = 0;
    int InvoiceTAXId = 0;
    string ApplicableTAX = string.Empty;
    decimal TAXRate = 0;
    decimal TAXAmount = 0;
    decimal TotalTAX = 0;

    /// <summary>
    /// underscheme is independent of schemeby and schemedesc; setting Underscheme to false does not
    /// clear the text fields.
    /// </summary>
    bool underscheme = false;
    string schemeby = string.Empty;
    string schemedesc = string.Empty;
    string shippingbillno = string.Empty;
     string laddingbillno = string.Empty;
    string approvedby = string.Empty;
     DateTime shippingdate = DateTime.Now;
     DateTime laddingdate = DateTime.Now;

     /// <summary>
     /// Roundoff holds an amount while isroundoff further down is a flag; neither setter touches
     /// the other, so an instance can have Isroundoff false with a non-zero Roundoff1.
     /// </summary>
     decimal Roundoff = 0;
    /// <summary>
    /// Starts true, but no setter in this class checks it, so every property can still be changed
    /// while it is false.
    /// </summary>
    bool editable = true;
    /// <summary>
    /// A separate flag, not tied to DocUploadfilename or DocName having a value.
    /// </summary>
    bool documentuploaded = false;
    string DocName = string.Empty;
    string DocUploadfilename = string.Empty;
    string DocRemark = string.Empty;
    int InvoiceDocID =0;
    int DocID = 0;

    /// <summary>
    /// The three market fee fields are not linked: MarketFeeTotal is not computed from MarketFeeRs
    /// and MarketFeePer.
    /// </summary>
    decimal MarketFeeRs=0;
    decimal MarketFeePer=0;
    decimal MarketFeeTotal = 0;
    decimal TDSApplAmount = 0;
    /// <summary>
    /// TDSApplied does not gate TDSApplAmount or ApplicableTDSRate; both can be read and set
    /// whatever the flag holds.
    /// </summary>
    bool TDSApplied = false;
    string TAXFormStatus = string.Empty;
    string TAXFormNo = string.Empty;
    DateTime TAXFormDate = DateTime.Now;
    int TID = 0;
    int TDSServiceId = 0;
    /// <summary>
    /// String.Empty and string.Empty name the same member of System.String, so this field starts
    /// like the other strings.
    /// </summary>
    string ApplicableServiceName = String.Empty;
    decimal ApplicableTDSRate = 0;

    decimal Expenses = 0;
    int OrderId = 0;

    /// <summary>
    /// E_TotalExpense is not summed from E_Applicableexpense by any member, and with one scalar per
    /// field an instance carries one E_ entry at a time.
    /// </summary>
    int Eid = 0;
    int E_serviceid = 0;
    string E_InvoiceNo = string.Empty;
    string E_ApplicableServicesName = String.Empty;
    decimal E_Applicableexpense = 0;
    decimal E_TotalExpense = 0;

    /// <summary>
    /// expenseapplied does not gate expenseapplicableamount; either can be set alone.
    /// </summary>
    bool expenseapplied = false;
    decimal expenseapplicableamount=0;
    int ei_id = 0;
    string ei_containerno = string.Empty;
    string ei_goodsdescription = string.Empty;
    string ei_itemname = string.Empty;
    decimal ei_quantityunit=0;
    /// <summary>
    /// ei_assesablevalue and ei_datetime are strings, not decimal or DateTime, so nothing parses or
    /// checks their format; any text a caller assigns is stored as given.
    /// </summary>
    string ei_assesablevalue = string.Empty;
    decimal ei_motpaid = 0;
    string ei_promotionscheme = string.Empty;
    string ei_datetime = string.Empty;
    string ei_exciseintimationno = string.Empty;


    bool isroundoff = true;
    /// <summary>
    /// _chs_chformissuedate is held as a string, and _is_chform_issued is a separate flag: setting
    /// chs_chformno or the issue date does not turn it true.
    /// </summary>
    string _taxagainstform = "";
    string _chs_chformno = "";
    string _chs_chformissuedate = "";
    bool _is_chform_issued = false;

	/// <summary>
	/// The field initializers run before this body on every construction, so each new instance gets
	/// the defaults listed above, including a fresh DateTime.Now for each date field.
	/// </summary>
	public BO_generalpurchase()
	{
	}

    /// <summary>
    /// Like every property in this class, a direct pass-through: the getter returns the field and
    /// the setter stores the value with no check.
    /// </summary>
    public string Reordered_generalpurchaseno
    {
      get { return reordered_generalpurchaseno; }
      set { reordered_generalpurchaseno = value;}
    }

    public int Exporterbankid
    {
        get { return _exporterbankid; }
        set { _exporterbankid = value; }
    }
    public string Exporterbankname
    {
        get { return _exporterbankname; }
        set { _exporterbankname = value; }
    }
    public string Exporterbankaddress
    {
        get { return _exporterbankaddress; }
        set { _exporterbankaddress = value; }
    }
    public string Exporterbankaccountno
    {
        get { return _exporterbankaccountno; }
        set { _exporterbankaccountno = value; }
    }
    public string Exporterbankswiftcode
    {
        get { return _exporterbankswiftcode; }
        set { _exporterbankswiftcode = value; }
    }
    public string Exporterbranchcode
    {
        get { return _exporterbranchcode; }
        set { _exporterbranchcode = value; }
    }

    public string Otherdetailgeneralpurchase
    {
        get { return otherdetailgeneralpurchase; }
        set { otherdetailgeneralpurchase = value; }
    }
    public string Cargodetailgeneralpurchase
    {
        get { return cargodetailgeneralpurchase; }
        set { cargodetailgeneralpurchase = value; }
    }

    public string BuyerName
    {
        get { return buyerName; }
        set { buyerName = value; }
    }
    public string Invoicetype
    {
        get { return this.invoicetype;}
        set { this.invoicetype = value;}
    }
    public string Custominvoiceno
    {
        get { return this.custominvoiceno;}
        set { this.custominvoiceno = value; }
    }
    public string Invoiceno
    {
        get { return this.invoiceno;}
        set { this.invoiceno = value;}
    }
    public bool Temp
    {
        get { return this.temp;}
        set { this.temp = value;}
    }
    public string Fyear
    {
        get { return this.fyear;}
        set { this.fyear = value;}
    }
    public string Fyear_old
    {
        get { return this.fyear_old;}
        set { this.fyear_old = value;}
    }
    public string Finaldestination
    {
        get { return this.finaldestination;}
        set { this.finaldestination = value; }
    }
    /// <summary>
    /// Returns the construction time if never set, because the field is initialised with
    /// DateTime.Now.
    /// </summary>
    public DateTime Invoicedate
    {
        get { return this.invoicedate;}
        set { this.invoicedate = value;}
    }
    public string Buyerorderno
    {
        get { return this.buyerorderno;}
        set { this.buyerorderno = value;}
    }
    public DateTime Buyerorderdate
    {
        get { return this.buyerorderdate;}
        set { this.buyerorderdate = value; }
    }
    public string Countryoforigin
    {
        get { return this.countryoforigin;}
        set { this.countryoforigin = value;}
    }
    public string Portofloading
    {
        get { return this.portofloading;}
        set { this.portofloading = value; }
    }
    public string Countryofdestination
    {
        get { return this.countryofdestination;}
        set { this.countryofdestination = value;}
    }
    public string Portofdischarge
    {
        get { return this.portofdischarge;}
        set { this.portofdischarge = value;}
    }
    public int Buyerid
    {
        get { return this.buyerid;}
        set { this.buyerid = value;}
    }
    public string BuyeraAddress
    {
        get { return this.buyeraAddress;}
        set { this.buyeraAddress = value;}
    }
    public string Notify
    {
        get { return this.notify;}
        set { this.notify = value; }
    }
    public string Otherreferences
    {
        get { return this.otherreferences;}
        set { this.otherreferences = value; }
    }
    public int Buyerbankid
    {
        get { return this.buyerbankid;}
        set { this.buyerbankid = value;}
    }
    public string Paymentterms
    {
        get { return this.paymentterms;}
        set { this.paymentterms = value;}
    }
    public int Paymenttermsid
    {
        get { return paymenttermsid; }
        set { paymenttermsid = value; }
    }
    public string Deliveryterms
    {
        get { return this.deliveryterms;}
        set { this.deliveryterms = value;}
    }
    public decimal Totalcif
    {
        get { return this.totalcif;}
        set { this.totalcif = value;}
    }
    public decimal Totaldiscount
    {
        get { return this.totaldiscount;}
        set { this.totaldiscount = value;}
    }
    public decimal Grandtotalcif
    {
        get { return this.grandtotalcif;}
        set { this.grandtotalcif = value;}
    }
    public decimal CurrencyrateUSD
    {
        get { return this.currencyrateUSD;}
        set { this.currencyrateUSD = value;}
    }
    public decimal CurrencyrateEURO
    {
        get { return this.currencyrateEURO;}
        set { this.currencyrateEURO = value;}
    }
    public decimal Discount
    {
        get { return this.discount;}
        set { this.discount = value;}
    }
    public decimal Currencyrate
    {
        get { return this.currencyrate;}
        set { this.currencyrate = value;}
    }
    public decimal Grandtotalrs
    {
        get { return grandtotalrs; }
        set { grandtotalrs = value; }
    }
    public string Grandotalwords
    {
        get { return this.grandotalwords;}
        set { this.grandotalwords = value;}
    }
    public bool Ecgcapplied
    {
        get { return this.ecgcapplied;}
        set { this.ecgcapplied = value;}
    }
    public bool Nafedapplied
    {
        get { return this.nafedapplied;}
        set { this.nafedapplied = value;}
    }
    /// <summary>
    /// The trailing 1 avoids clashing with the private field of the same name; the value is reached
    /// as RequiredOtherCertificate1, and likewise ThroughBankProcess1 below.
    /// </summary>
    public bool RequiredOtherCertificate1
    {
        get { return RequiredOtherCertificate; }
        set { RequiredOtherCertificate = value; }
    }
    public bool ThroughBankProcess1
    {
        get { return ThroughBankProcess; }
        set { ThroughBankProcess = value; }
    }
    public string Remarks
    {
        get { return this.remarks;}
        set { this.remarks = value;}
    }
    public string Status
    {
        get { return this.status;}
        set { this.status = value; }
    }
    public string Marks
    {
        get { return this.marks;}
        set { this.marks = value;}
    }
    public string Kindofpacking
    {
        get { return this.kindofpacking;}
        set { this.kindofpacking = value; }
    }
    public int InvoiceItemId
    {
        get { return _InvoiceItemId; }
        set { _InvoiceItemId = value; }
    }
    public int Itemid
    {
        get { return this.itemid;}
        set { this.itemid = value;}
    }
    public decimal Quantityi
    {
        get { return this.quantityi;}
        set { this.quantityi = value;}
    }
    public int Unititem
    {
        get { return this.unititem;}
        set { this.unititem = value;}
    }
    public decimal Duequantity
    {
        get { return this.duequantity;}
        set { this.duequantity = value;}
    }
    public decimal Quantitymt
    {
        get { return this.quantitymt;}
        set { this.quantitymt = value;}
    }
    public decimal Ratemt
    {
        get { return this.ratemt;}
        set { this.ratemt = value; }
    }
    public decimal Rateperunit
    {
        get { return rateperunit; }
        set { rateperunit = value; }
    }
    /// <summary>
    /// Named Rateunit1 even though its field, rateunit, is lowercase and would not clash, since C#
    /// names are case-sensitive.
    /// </summary>
    public string Rateunit1
    {
        get { return rateunit; }
        set { rateunit = value; }
    }
    public decimal Amount
    {
        get { return this.amount;}
        set { this.amount = value;}
    }
    public bool Isgeneralitem
    {
        get { return this.isgeneralitem;}
        set { this.isgeneralitem = value; }
    }
    public bool Tempitem
    {
        get { return this.tempitem;}
        set { this.tempitem = value; }
    }
    public int Loginfirmid
    {
        get { return this.loginfirmid;}
        set { this.loginfirmid = value; }
    }
    public string Stuffing
    {
        get { return this.stuffing;}
        set { this.stuffing = value; }
    }
    public string Bottlesealsno
    {
        get { return this.bottlesealsno;}
        set { this.bottlesealsno = value; }
    }
    public string Containerno
    {
        get { return this.containerno;}
        set { this.containerno = value; }
    }
    public string Cargosize
    {
        get { return this.cargosize;}
        set { this.cargosize = value; }
    }
    public string Custremark
    {
        get { return this.custremark;}
        set { this.custremark = value;}
    }
    public string Vesselno
    {
        get { return this.vesselno; }
        set { this.vesselno = value; }
    }
    public string Govapplied
    {
        get { return this.govapplied;}
        set { this.govapplied = value; }
    }
    public string Govbenefit
    {
        get { return govbenefit; }
        set { govbenefit = value; }
    }
    public string Commremark
    {
        get { return this.commremark;}
        set { this.commremark = value; }
    }
    public decimal Qwkg
    {
        get { return qwkg; }
        set { qwkg = value; }
    }
    public decimal Qwmt
    {
        get { return qwmt; }
        set { qwmt = value; }
    }

    public decimal Netwkg
    {
        get { return netwkg; }
        set { netwkg = value; }
    }
    public decimal Netwmt
    {
        get { return netwmt; }
        set { netwmt = value; }
    }
    public string Buyerbankname
    {
        get { return this.buyerbankname;}
        set { this.buyerbankname = value; }
    }
    public string Buyerbankacno
    {
        get { return buyerbankacno; }
        set { buyerbankacno = value; }
    }
    public string Buyerbankaddress
    {
        get { return buyerbankaddress; }
        set { buyerbankaddress = value; }
    }
    public string Bankbranchcode
    {
        get { return bankbranchcode; }
        set { bankbranchcode = value; }
    }
    public string Bankswiftcode
    {
        get { return bankswiftcode; }
        set { bankswiftcode = value; }
    }

    public string ItemName1
    {
        get { return ItemName; }
        set { ItemName = value; }
    }
    public string GoodsDesc1
    {
        get { return GoodsDesc; }
        set { GoodsDesc = value; }
    }
    public string UnitItemName1
    {
        get { return UnitItemName; }
        set { UnitItemName = value; }
    }
    public int PackingMId1
    {
        get { return PackingMId; }
        set { PackingMId = value; }
    }
    public string PackingMName1
    {
        get { return PackingMName; }
        set { PackingMName = value; }
    }
    public decimal PackingQuantity1
    {
        get { return PackingQuantity; }
        set { PackingQuantity = value; }
    }
    public int UnitPacking1
    {
        get { return UnitPacking; }
        set { UnitPacking = value; }
    }
    public string UnitPackingName1
    {
        get { return UnitPackingName; }
        set { UnitPackingName = value; }
    }

    public decimal GrossweightKg1
    {
        get { return GrossweightKg; }
        set { GrossweightKg = value; }
    }
    public decimal GrossWeightMT1
    {
        get { return GrossWeightMT; }
        set { GrossWeightMT = value; }
    }
    public decimal NetWeightKg1
    {
        get { return NetWeightKg; }
        set { NetWeightKg = value; }
    }
    public decimal NetWeightMT1
    {
        get { return NetWeightMT; }
        set { NetWeightMT = value; }
    }

    public int TAXId1
    {
        get { return TAXId; }
        set { TAXId = value; }
    }
    public int InvoiceTAXId1
    {
        get { return InvoiceTAXId; }
        set { InvoiceTAXId = value; }
    }
    public string ApplicableTAX1
    {
        get { return ApplicableTAX; }
        set { ApplicableTAX = value; }
    }
    public decimal TAXRate1
    {
        get { return TAXRate; }
        set { TAXRate = value; }
    }
    public decimal TAXAmount1
    {
        get { return TAXAmount; }
        set { TAXAmount = value; }
    }
    public decimal TotalTAX1
    {
        get { return TotalTAX; }
        set { TotalTAX = value; }
    }

    public bool Underscheme
    {
        get { return underscheme; }
        set { underscheme = value; }
    }
    public string Schemeby
    {
        get { return schemeby; }
        set { schemeby = value; }
    }
    public string Schemedesc
    {
        get { return schemedesc; }
        set { schemedesc = value; }
    }
    public string Shippingbillno
    {
        get { return shippingbillno; }
        set { shippingbillno = value; }
    }
    public string Laddingbillno
    {
        get { return laddingbillno; }
        set { laddingbillno = value; }
    }
    public string Approvedby
    {
        get { return approvedby; }
        set { approvedby = value; }
    }
    public DateTime Shippingdate
    {
        get { return shippingdate; }
        set { shippingdate = value; }
    }
    public DateTime Laddingdate
    {
        get { return laddingdate; }
        set { laddingdate = value; }
    }
    public decimal Roundoff1
    {
        get { return Roundoff; }
        set { Roundoff = value; }
    }
    public bool Editable
    {
        get { return editable;}
        set { editable = value; }
    }
    public bool Documentuploaded
    {
        get { return documentuploaded;}
        set { documentuploaded = value; }
    }
    public string DocName1
    {
        get { return DocName; }
        set { DocName = value; }
    }
    public string DocUploadfilename1
    {
        get { return DocUploadfilename; }
        set { DocUploadfilename = value; }
    }
    public string DocRemark1
    {
        get { return DocRemark; }
        set { DocRemark = value; }
    }
    public int  InvoiceDocID1
    {
        get { return InvoiceDocID; }
        set { InvoiceDocID = value; }
    }
    public int DocID1
    {
        get { return DocID; }
        set { DocID = value; }
    }
    public decimal MarketFeeRs1
    {
        get { return MarketFeeRs; }
        set { MarketFeeRs = value; }
    }
    public decimal MarketFeePer1
    {
        get { return MarketFeePer; }
        set { MarketFeePer = value; }
    }
    public decimal MarketFeeTotal1
    {
        get { return MarketFeeTotal; }
        set { MarketFeeTotal = value; }
    }
    public decimal TDSApplAmount1
    {
        get { return TDSApplAmount; }
        set { TDSApplAmount = value; }
    }
    public bool TDSApplied1
    {
        get { return TDSApplied; }
        set { TDSApplied = value; }
    }
    public string TAXFormStatus1
    {
        get { return TAXFormStatus; }
        set { TAXFormStatus = value; }
    }
    public string TAXFormNo1
    {
        get { return TAXFormNo; }
        set { TAXFormNo = value; }
    }
    /// <summary>
    /// Returns the instance's creation time until assigned, like the other DateTime properties.
    /// </summary>
    public DateTime TAXFormDate1
    {
        get { return TAXFormDate; }
        set { TAXFormDate = value; }
    }
    public int TID1
    {
        get { return TID; }
        set { TID = value; }
    }
    public int TDSServiceId1
    {
        get { return TDSServiceId; }
        set { TDSServiceId = value; }
    }
    public string ApplicableServiceName1
    {
        get { return ApplicableServiceName; }
        set { ApplicableServiceName = value; }
    }
    public decimal ApplicableTDSRate1
    {
        get { return ApplicableTDSRate; }
        set { ApplicableTDSRate = value; }
    }
    public decimal Expenses1
    {
        get { return Expenses; }
        set { Expenses = value; }
    }
    public int OrderId1
    {
        get { return OrderId; }
        set { OrderId = value; }
    }
    public int Eid1
    {
        get { return Eid; }
        set { Eid = value; }
    }
    public int E_serviceid1
    {
        get { return E_serviceid; }
        set { E_serviceid = value; }
    }
    public string E_InvoiceNo1
    {
        get { return E_InvoiceNo; }
        set { E_InvoiceNo = value; }
    }
    public string E_ApplicableServicesName1
    {
        get { return E_ApplicableServicesName; }
        set { E_ApplicableServicesName = value; }
    }
    public decimal E_Applicableexpense1
    {
        get { return E_Applicableexpense; }
        set { E_Applicableexpense = value; }
    }
    public decimal E_TotalExpense1
    {
        get { return E_TotalExpense; }
        set { E_TotalExpense = value; }
    }

    public bool Expenseapplied
    {
        get { return expenseapplied; }
        set { expenseapplied = value; }
    }
    public decimal Expenseapplicableamount
    {
        get { return expenseapplicableamount; }
        set { expenseapplicableamount = value; }
    }
    public int Ei_id
    {
        get { return ei_id; }
        set { ei_id = value; }
    }
    public string Ei_containerno
    {
        get { return ei_containerno; }
        set { ei_containerno = value; }
    }
    public string Ei_goodsdescription
    {
        get { return ei_goodsdescription; }
        set { ei_goodsdescription = value; }
    }
    public string Ei_itemname
    {
        get { return ei_itemname; }
        set { ei_itemname = value; }
    }
    public decimal Ei_quantityunit
    {
        get { return ei_quantityunit; }
        set { ei_quantityunit = value; }
    }
    public string Ei_assesablevalue
    {
        get { return ei_assesablevalue; }
        set { ei_assesablevalue = value; }
    }
    public decimal Ei_motpaid
    {
        get { return ei_motpaid; }
        set { ei_motpaid = value; }
    }
    public string Ei_promotionscheme
    {
        get { return ei_promotionscheme; }
        set { ei_promotionscheme = value; }
    }
    /// <summary>
    /// Returns the string exactly as stored; no date conversion happens here.
    /// </summary>
    public string Ei_datetime
    {
        get { return ei_datetime; }
        set { ei_datetime = value; }
    }
    public string Ei_exciseintimationno
    {
        get { return ei_exciseintimationno; }
        set { ei_exciseintimationno = value; }
    }
    public bool Isroundoff
    {
        get { return isroundoff; }
        set { isroundoff = value; }
    }
    /// <summary>
    /// taxagainstform, chs_chformno, chs_chformissuedate and is_chform_issued use lowercase
    /// property names over underscore-prefixed fields, so they must be referenced with that exact
    /// casing.
    /// </summary>
    public string taxagainstform
    {

        get { return this._taxagainstform; }
        set { this._taxagainstform = value; }
    }
    public string chs_chformno
    {
        get { return this._chs_chformno; }
        set { this._chs_chformno = value; }
    }
    public string chs_chformissuedate
    {
        get { return this._chs_chformissuedate; }
        set { this._chs_chformissuedate = value; }
    }
    /// <summary>
    /// Defaults to false and changes only when assigned here; it is not derived from chs_chformno.
    /// </summary>
    public bool is_chform_issued
    {
        get { return this._is_chform_issued; }
        set { this._is_chform_issued = value; }
    }
}
