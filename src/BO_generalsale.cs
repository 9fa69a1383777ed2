/*
 * Holds the values for one general-sale invoice as a flat set of private fields, each exposed
 * through a get/set property that stores and returns the value unchanged. Header, buyer, bank,
 * line-item, packing, tax, document, fee, expense and intimation values all sit side by side on
 * the same instance, so one object carries only one value of each at a time. No property computes,
 * validates or cross-checks anything: totals, weights in both units and flags stay whatever the
 * caller last assigned. Members the caller never sets keep the initialisers declared below, and
 * several of those differ from the type's default.
 */
using System;

/// <summary>
/// A plain data carrier with only the implicit parameterless constructor; because every field
/// initialiser runs at construction, a new instance already has empty strings, zero numbers, the
/// current local time in each DateTime field and exactly four flags set to true (temp, tempitem,
/// editable, isroundoff).
/// </summary>
public class BO_generalsale
{
    /// <summary>
    /// Exporter bank values: the id starts at 0 and the text fields start empty, so reading them
    /// before assignment gives 0 and an empty string rather than null.
    /// </summary>
    private int _exporterbankid = 0;
    /// <summary>
    /// Kept as text apart from invoiceno; assigning either number never changes the other.
    /// </summary>
    private string reordered_generalsaleno = string.Empty;
    private string _exporterbankname = string.Empty;
    private string _exporterbankaddress = string.Empty;
    private string _exporterbankaccountno = string.Empty;
    private string _exporterbankswiftcode = string.Empty;
    private string _exporterbranchcode = string.Empty;
    /// <summary>
    /// These two free-text values are exposed inside the exporter bank region below, but nothing
    /// ties them to the bank id; setting either leaves the bank values as they were.
    /// </summary>
    private string otherdetailgeneralsale = string.Empty;
    private string cargodetailgeneralsale = string.Empty;

    /// <summary>
    /// Every setter stores exactly what it receives, null included, so the empty-string starting
    /// values only hold until a caller assigns null.
    /// </summary>
    private string buyerName = string.Empty;
    /// <summary>
    /// Invoice type and the two invoice numbers are three independent strings; nothing derives one
    /// from another or checks them for duplicates.
    /// </summary>
    private string invoicetype = string.Empty;
    private string custominvoiceno = string.Empty;
    private string invoiceno = string.Empty;
    /// <summary>
    /// Starts true, so a fresh instance reports Temp as true until a caller sets it to false; it is
    /// separate from tempitem, which also starts true.
    /// </summary>
    private bool temp = true;
    /// <summary>
    /// Fyear and Fyear_old are stored separately: assigning Fyear does not move the earlier value
    /// into Fyear_old, so a caller that needs the previous year must copy it across itself.
    /// </summary>
    private string fyear=string.Empty;
    private string fyear_old = string.Empty;
    private string finaldestination = string.Empty;
    /// <summary>
    /// DateTime.Now is read once per instance at construction, in local time; an object built at
    /// 10:15 keeps 10:15 in Invoicedate until assigned, and an unset date is never
    /// DateTime.MinValue, so it cannot be told apart from a real entry by value.
    /// </summary>
    private DateTime invoicedate = DateTime.Now;
    private string buyerorderno = string.Empty;
    private DateTime buyerorderdate = DateTime.Now;
    /// <summary>
    /// These four start as an empty literal, which is the same value as string.Empty used
    /// elsewhere.
    /// </summary>
    private string countryoforigin = "";
    private string portofloading = "";
    private string countryofdestination = "";
    private string portofdischarge = "";
    /// <summary>
    /// Ids default to 0; setting Buyerid does not fill the buyer name or address, which are held
    /// separately.
    /// </summary>
    private int buyerid = 0;
    private string buyeraAddress = string.Empty;
    private string notify = string.Empty;
    private string otherreferences = string.Empty;
    private int buyerbankid = 0;
    /// <summary>
    /// The terms text and the terms id are held independently; assigning Paymenttermsid does not
    /// look up or change Paymentterms.
    /// </summary>
    private string paymentterms = string.Empty;
    private int paymenttermsid = 0;
    private string deliveryterms = string.Empty;
    /// <summary>
    /// Totals are not derived from each other here: setting Totalcif to 1000 and Totaldiscount to
    /// 50 leaves Grandtotalcif at 0 until the caller assigns 950 itself, and Grandtotalrs is
    /// likewise never computed from a rate.
    /// </summary>
    private decimal totalcif = 0;
    private decimal totaldiscount = 0;
    private decimal grandtotalcif = 0;
    /// <summary>
    /// Three separate rates are kept; nothing selects the USD or EURO rate into Currencyrate, so
    /// whichever value the caller stores is the one read back.
    /// </summary>
    private decimal currencyrateUSD = 0;
    private decimal currencyrateEURO = 0;
    private decimal discount = 0;
    private decimal currencyrate = 0;
    private decimal grandtotalrs = 0;
    /// <summary>
    /// The amount in words is plain text, not generated from Grandtotalrs, so the two can disagree
    /// if only one is updated.
    /// </summary>
    private string grandotalwords = string.Empty;
    private bool ecgcapplied = false;
    private bool nafedapplied = false;
    /// <summary>
    /// These two fields share a name with the property a caller would expect, and C# forbids a
    /// member and a field of the same name in one class, so their properties carry a trailing 1.
    /// </summary>
    private bool RequiredOtherCertificate = false;
    private bool ThroughBankProcess = false;
    private string remarks = string.Empty;
    private string status = string.Empty;
    
    private string marks = string.Empty;
    private string kindofpacking = string.Empty;

    /// <summary>
    /// Line-item values: each holds a single value, so an invoice with several items needs one
    /// instance per item.
    /// </summary>
    private int _InvoiceItemId = 0;
    private int itemid = 0;
    private decimal quantityi = 0;
    private int unititem = 0;
    /// <summary>
    /// Due quantity is independent of Quantityi; no property reduces it when a quantity is
    /// assigned.
    /// </summary>
    private decimal duequantity = 0;
    /// <summary>
    /// Amount is not computed from quantity and rate: with Quantitymt 2 and Ratemt 500, Amount
    /// stays 0 until the caller assigns 1000.
    /// </summary>
    private decimal quantitymt = 0;
    private decimal ratemt = 0;
    /// <summary>
    /// Exposed as Rateunit1; the text unit and the numeric Unititem id are unrelated here.
    /// </summary>
    private string rateunit = string.Empty;
    private decimal rateperunit=0;
    private decimal amount = 0;
    private bool isgeneralitem = false;
    private bool tempitem = true;
    private int loginfirmid = 0;
    private string stuffing = string.Empty;
    private string bottlesealsno = string.Empty;
    private string containerno = string.Empty;
    private string cargosize = string.Empty;
    private string custremark = string.Empty;
    private string vesselno = string.Empty;
    private string govapplied = string.Empty;
    private string govbenefit = string.Empty;
    private string commremark = string.Empty;
    /// <summary>
    /// The kg and mt weight pairs are independent: setting Qwkg to 1000 leaves Qwmt at 0, because
    /// nothing converts between units.
    /// </summary>
    private decimal qwkg = 0;
    private decimal qwmt = 0;
    private decimal netwkg = 0;
    private decimal netwmt = 0;


    /// <summary>
    /// Buyer bank details are held apart from buyerbankid; assigning the id does not fill these
    /// strings.
    /// </summary>
    private string buyerbankname = string.Empty;
    private string buyerbankacno = string.Empty;
    private string buyerbankaddress = string.Empty;
    private string bankbranchcode = string.Empty;
    private string bankswiftcode = string.Empty;

    /// <summary>
    /// These item and packing fields use PascalCase names, so their properties append 1 to avoid
    /// clashing with them.
    /// </summary>
    private string ItemName = string.Empty;
    private string GoodsDesc = string.Empty;
    private string UnitItemName = string.Empty;
    private int PackingMId = 0;
    private string PackingMName = string.Empty;
    private decimal PackingQuantity = 0;
    private int UnitPacking = 0;
    private string UnitPackingName = string.Empty;
    /// <summary>
    /// A second set of gross and net weights in kg and mt, separate from qwkg through netwmt;
    /// updating one set never changes the other.
    /// </summary>
    private decimal GrossweightKg = 0;
    private decimal GrossWeightMT = 0;
    private decimal NetWeightKg = 0;
    private decimal NetWeightMT = 0;

    /// <summary>
    /// Tax values: TAXAmount and TotalTAX are stored as given and are not derived from TAXRate or
    /// any amount.
    /// </summary>
    private int TAXId = 0;
    private int InvoiceTAXId = 0;
    private string ApplicableTAX = string.Empty;
    private decimal TAXRate = 0;
    private decimal TAXAmount = 0;
    private decimal TotalTAX = 0;

    /// <summary>
    /// The scheme flag does not clear or require schemeby and schemedesc; all three are set
    /// independently.
    /// </summary>
    private bool underscheme = false;
    private string schemeby = string.Empty;
    private string schemedesc = string.Empty;
    private string shippingbillno = string.Empty;
    private string laddingbillno = string.Empty;
    
    private string approvedby=string.Empty;
    /// <summary>
    /// Both bill dates default to the construction time, like invoicedate.
    /// </summary>
    private DateTime shippingdate = DateTime.Now;
    private DateTime laddingdate = DateTime.Now;
    /// <summary>
    /// The round-off amount is separate from the isroundoff flag further down; the flag neither
    /// applies nor zeroes this value.
    /// </summary>
    private decimal Roundoff = 0;
    /// <summary>
    /// Starts true, so a fresh instance reports Editable as true until a caller sets it false.
    /// </summary>
    private Boolean editable = true;

    /// <summary>
    /// Document values: Documentuploaded stays false unless set, even after DocUploadfilename is
    /// assigned.
    /// </summary>
    private Boolean documentuploaded = false;
    private string DocName = string.Empty;
    private string DocUploadfilename = string.Empty;
    private string DocRemark = string.Empty;
    private int InvoiceDocID = 0;
    private int DocID = 0;

    /// <summary>
    /// MarketFeeTotal is stored as given and is not computed from MarketFeeRs and MarketFeePer.
    /// </summary>
    private decimal MarketFeeRs = 0;
    private decimal MarketFeePer = 0;
    private decimal MarketFeeTotal = 0;

    /// <summary>
    /// TDSApplied and TDSApplAmount are independent; a zero amount with the flag true, or the
    /// reverse, is stored as is.
    /// </summary>
    private decimal TDSApplAmount=0;
    private Boolean TDSApplied = false;
    private string TAXFormStatus = string.Empty;
    private string TAXFormNo = string.Empty;
    /// <summary>
    /// Defaults to the construction time, so an unset form date still holds a real-looking
    /// timestamp.
    /// </summary>
    private DateTime TAXFormDate = DateTime.Now;

    /// <summary>
    /// TID and TDSServiceId are plain ids with default 0, unlinked to the service name and rate
    /// beside them.
    /// </summary>
    private int TID = 0;
    private int TDSServiceId=0;
    private string ApplicableServiceName = string.Empty;
    private decimal ApplicableTDSRate = 0;

    private decimal Expenses = 0;

    private int OrderId = 0;

    /// <summary>
    /// Expense values keep their own invoice number in E_InvoiceNo, separate from invoiceno;
    /// E_TotalExpense is not summed from E_Applicableexpense.
    /// </summary>
    private int Eid = 0;
    private int E_serviceid = 0;
    private string E_InvoiceNo=string.Empty;
    private string E_ApplicableServicesName=string.Empty;
    private decimal E_Applicableexpense=0;
    private decimal E_TotalExpense=0;
    /// <summary>
    /// The expense flag and its amount are independent, and neither is linked to Expenses above.
    /// </summary>
    private Boolean expenseapplied=false;
    private decimal expenseapplicableamount=0;

    /// <summary>
    /// Intimation values: the assessable value and ei_datetime are strings while quantity and paid
    /// amount are decimals, so any numeric or date use of those two needs parsing by the caller.
    /// </summary>
    private int ei_id = 0;
    private string ei_containerno=string.Empty;
    private string ei_goodsdescription = string.Empty;
    private string ei_itemname = string.Empty;
    private decimal ei_quantityunit=0;
    private string ei_assesablevalue=string.Empty;
    private decimal ei_motpaid=0;
    private string ei_promotionscheme=string.Empty;
    private string ei_datetime=string.Empty;
    private string ei_exciseintimationno=string.Empty;
    /// <summary>
    /// Starts true, unlike most flags here, so Isroundoff reads true on a fresh instance.
    /// </summary>
    private bool isroundoff=true;

    /// <summary>
    /// These four are exposed through lowercase properties named after the field without its
    /// underscore; the issue date is text, so no date check applies, and the issued flag stays
    /// false regardless of the form number.
    /// </summary>
    private string _taxagainstform = "";
    private string _chs_chformno = "";
    private string _chs_chformissuedate = "";
    private bool _is_chform_issued = false;
    /// <summary>
    /// Returns and stores the reordered number exactly as given; no format or uniqueness check is
    /// made.
    /// </summary>
    public string Reordered_generalsaleno
    {
        get
        { return reordered_generalsaleno; }
        set { reordered_generalsaleno = value; }
    }

    #region for exporter bank load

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

    public string Otherdetailgeneralsale
    {
        get { return otherdetailgeneralsale; }
        set { otherdetailgeneralsale = value; }
    }

    public string Cargodetailgeneralsale 
    {
        get { return cargodetailgeneralsale; }
        set { cargodetailgeneralsale = value; }
    }
#endregion for exporter bank load

    public string BuyerName
    {
        get { return buyerName; }
        set { buyerName = value; }
    }

    public string Invoicetype
    {
        get { return invoicetype; }
        set { invoicetype = value; }
    }

    public string Custominvoiceno
    {
        get { return custominvoiceno; }
        set { custominvoiceno = value; }
    }

    public string Invoiceno
    {
        get { return invoiceno; }
        set { invoiceno = value; }
    }

    public bool Temp
    {
        get { return temp; }
        set { temp = value; }
    }

    public string Fyear
    {
        get { return fyear; }
        set { fyear = value; }
    }

    public string Fyear_old
    {
        get { return fyear_old; }
        set { fyear_old = value; }
    }

    public string Finaldestination
    {
        get { return finaldestination; }
        set { finaldestination = value; }
    }

    public DateTime Invoicedate
    {
        get { return invoicedate; }
        set { invoicedate = value; }
    }

    public string Buyerorderno
    {
        get { return buyerorderno; }
        set { buyerorderno = value; }
    }

    public DateTime Buyerorderdate
    {
        get { return buyerorderdate; }
        set { buyerorderdate = value; }
    }

    public string Countryoforigin
    {
        get { return countryoforigin; }
        set { countryoforigin = value; }
    }

    public string Portofloading
    {
        get { return portofloading; }
        set { portofloading = value; }
    }

    public string Countryofdestination
    {
        get { return countryofdestination; }
        set { countryofdestination = value; }
    }

    public string Portofdischarge
    {
        get { return portofdischarge; }
        set { portofdischarge = value; }
    }

    public int Buyerid
    {
        get { return buyerid; }
        set { buyerid = value; }
    }

    public string BuyeraAddress
    {
        get { return buyeraAddress; }
        set { buyeraAddress = value; }
    }

    public string Notify
    {
        get { return notify; }
        set { notify = value; }
    }

    public string Otherreferences
    {
        get { return otherreferences; }
        set { otherreferences = value; }
    }

    public int Buyerbankid
    {
        get { return buyerbankid; }
        set { buyerbankid = value; }
    }

    public string Paymentterms
    {
        get { return paymentterms; }
        set { paymentterms = value; }
    }

    public int Paymenttermsid
    {
        get { return paymenttermsid; }
        set { paymenttermsid = value; }
    }

    public string Deliveryterms
    {
        get { return deliveryterms; }
        set { deliveryterms = value; }
    }

    public Decimal Totalcif
    {
        get { return totalcif; }
        set { totalcif = value; }
    }

    public Decimal Totaldiscount
    {
        get { return totaldiscount; }
        set { totaldiscount = value; }
    }

    public Decimal Grandtotalcif
    {
        get { return grandtotalcif; }
        set { grandtotalcif = value; }
    }

    public Decimal CurrencyrateUSD
    {
        get { return currencyrateUSD; }
        set { currencyrateUSD = value; }
    }

    public Decimal CurrencyrateEURO
    {
        get { return currencyrateEURO; }
        set { currencyrateEURO = value; }
    }

    public Decimal Discount
    {
        get { return discount; }
        set { discount = value; }
    }

    public Decimal Currencyrate
    {
        get { return currencyrate; }
        set { currencyrate = value; }
    }

    public Decimal Grandtotalrs
    {
        get { return grandtotalrs; }
        set { grandtotalrs = value; }
    }
    
    public string Grandotalwords
    {
        get { return grandotalwords; }
        set { grandotalwords = value; }
    }

    public bool Ecgcapplied
    {
        get { return ecgcapplied; }
        set { ecgcapplied = value; }
    }

    public bool Nafedapplied
    {
        get { return nafedapplied; }
        set { nafedapplied = value; }
    }

    /// <summary>
    /// Named with a trailing 1 because the backing field already uses RequiredOtherCertificate.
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
        get { return remarks; }
        set { remarks = value; }
    }

    public string Status
    {
        get { return status; }
        set { status = value; }
    }

    public string Marks
    {
        get { return marks; }
        set { marks = value; }
    }

    public string Kindofpacking
    {
        get { return kindofpacking; }
        set { kindofpacking = value; }
    }

    /// <summary>
    /// Item id of a stored line, separate from Itemid, which holds the item itself; both default to
    /// 0.
    /// </summary>
    public int InvoiceItemId
    {
        get { return _InvoiceItemId; }
        set { _InvoiceItemId = value; }
    }

    public int Itemid
    {
        get { return itemid; }
        set { itemid = value; }
    }

    public Decimal Quantityi
    {
        get { return quantityi; }
        set { quantityi = value; }
    }

    public int Unititem
    {
        get { return unititem; }
        set { unititem = value; }
    }

    public Decimal Duequantity
    {
        get { return duequantity; }
        set { duequantity = value; }
    }

    public Decimal Quantitymt
    {
        get { return quantitymt; }
        set { quantitymt = value; }
    }

    public Decimal Ratemt
    {
        get { return ratemt; }
        set { ratemt = value; }
    }

    public Decimal Rateperunit
    {
        get { return rateperunit; }
        set { rateperunit = value; }
    }

    /// <summary>
    /// The trailing 1 follows the pattern used where a property would otherwise clash with its
    /// field name.
    /// </summary>
    public string Rateunit1
    {
        get { return rateunit; }
        set { rateunit = value; }
    }

    public Decimal Amount
    {
        get { return amount; }
        set { amount = value; }
    }

    public bool Isgeneralitem
    {
        get { return isgeneralitem; }
        set { isgeneralitem = value; }
    }

    public bool Tempitem
    {
        get { return tempitem; }
        set { tempitem = value; }
    }

    public int Loginfirmid
    {
        get { return loginfirmid; }
        set { loginfirmid = value; }
    }

    public string Stuffing
    {
        get { return stuffing; }
        set { stuffing = value; }
    }

    public string Bottlesealsno
    {
        get { return bottlesealsno; }
        set { bottlesealsno = value; }
    }

    public string Containerno
    {
        get { return containerno; }
        set { containerno = value; }
    }

    public string Cargosize
    {
        get { return cargosize; }
        set { cargosize = value; }
    }

    public string Custremark
    {
        get { return custremark; }
        set { custremark = value; }
    }

    public string Vesselno
    {
        get { return vesselno; }
        set { vesselno = value; }
    }

    public string Govapplied
    {
        get { return govapplied; }
        set { govapplied = value; }
    }

    public string Govbenefit
    {
        get { return govbenefit; }
        set { govbenefit = value; }
    }

    public string Commremark
    {
        get { return commremark; }
        set { commremark = value; }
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
    #region For buyer bank

    public string Buyerbankname
    {
        get { return buyerbankname; }
        set { buyerbankname = value; }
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
    #endregion For buyer bank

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

    /// <summary>
    /// Setting Editable to false does not block later setters; every property stays writable.
    /// </summary>
    public Boolean Editable
    {
        get { return editable; }
        set { editable = value; }
    }

    public Boolean Documentuploaded
    {
        get { return documentuploaded; }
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

    public int InvoiceDocID1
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

    public Boolean TDSApplied1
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

    public Boolean Expenseapplied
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

    /// <summary>
    /// Held as text, so values such as 12.50 arrive unparsed and any arithmetic needs conversion
    /// first.
    /// </summary>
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
    /// Lowercase property names match the field names without their leading underscore.
    /// </summary>
    public string taxagainstform
    {
        get { return _taxagainstform; }
        set { _taxagainstform = value; }
    }

    public string chs_chformno
    {
        get { return _chs_chformno; }
        set { _chs_chformno = value; }
    }

    public string chs_chformissuedate
    {
        get { return _chs_chformissuedate; }
        set { _chs_chformissuedate = value; }
    }

    /// <summary>
    /// Set on its own; it is not derived from chs_chformno being filled.
    /// </summary>
    public bool is_chform_issued
    {
        get { return _is_chform_issued; }
        set { _is_chform_issued = value; }
   }
    
}
