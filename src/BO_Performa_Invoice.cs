/*
 * Holds the data for one performa invoice as a flat set of private fields, each exposed by a
 * public property that reads and writes it directly. The fields cover exporter and buyer banks,
 * shipment and ports, totals and currency rates, one line item with its packing and tax values,
 * scheme and shipping bills, an uploaded document, market fee, TDS, expense values and excise
 * values. There are no methods, events or validation, so every value is exactly what a caller last
 * assigned, or its field initializer on a new object. No property computes anything from another,
 * so related totals, weights and flags only agree if callers keep them in step.
 */
using System;

/// <summary>
/// There is no explicit constructor, so the field initializers below run on every new instance, and
/// that is the only place defaults come from.
/// </summary>
public class BO_Performa_Invoice
{
    /// <summary>
    /// Stays 0 until a caller assigns it, so a fresh object and one explicitly set to 0 read the
    /// same.
    /// </summary>
    int _exporterbankid = 0;
    /// <summary>
    /// Like most string fields here, this starts as string.Empty, so reading it before any
    /// assignment returns an empty string rather than null; a setter can still store null because
    /// none of them check.
    /// </summary>
    string reordered_performainvoiceno=string.Empty;
    string _exporterbankname = string.Empty;
    string _exporterbankaddress = string.Empty;
    string _exporterbankaccountno = string.Empty;
    string _exporterbankswiftcode = string.Empty;
    string _exporterbranchcode = string.Empty;

    /// <summary>
    /// These three strings are independent free text; nothing here links BuyerName to Buyerid or
    /// BuyeraAddress.
    /// </summary>
    string otherdetailperforma = string.Empty;
    string cargodetailperforma = string.Empty;
    string buyerName = string.Empty;

    string invoicetype = string.Empty;
    string custominvoiceno = string.Empty;
    string invoiceno = string.Empty;
    /// <summary>
    /// Defaults to true, unlike the other bool fields in this class, which start false.
    /// </summary>
    bool temp = true;
    string fyear = string.Empty;
    /// <summary>
    /// Kept apart from fyear; assigning Fyear never copies the previous value here, so a caller
    /// must set both.
    /// </summary>
    string fyear_old = string.Empty;
    string finaldestination = string.Empty;
    /// <summary>
    /// DateTime.Now is evaluated once per instance when the object is created, so an unassigned
    /// invoice date is the local creation time, including its time of day, not DateTime.MinValue.
    /// </summary>
    DateTime invoicedate = DateTime.Now;
    string buyerorderno = string.Empty;
    /// <summary>
    /// Same rule as invoicedate: two objects built a moment apart get slightly different default
    /// order dates.
    /// </summary>
    DateTime buyerorderdate = DateTime.Now;
    string countryoforigin = "";
    string portofloading = "";
    string countryofdestination = "";
    string portofdischarge = "";
   
    /// <summary>
    /// The buyer is held both as an id and as separate name and address strings, and nothing here
    /// keeps them consistent.
    /// </summary>
    int buyerid = 0;
    string buyeraAddress = string.Empty;
    string notify = string.Empty;
    string otherreferences = string.Empty;
    /// <summary>
    /// Buyer bank id sits beside the buyer bank name, account, address, branch and swift strings
    /// further down, and each is assigned separately.
    /// </summary>
    int buyerbankid = 0;
    string paymentterms = string.Empty;
    int paymenttermsid = 0;
    string deliveryterms = string.Empty;
    /// <summary>
    /// Decimal keeps the amounts in base ten, so sums of values like 0.1 stay exact, and nothing in
    /// this class rounds them.
    /// </summary>
    decimal totalcif = 0;
    decimal totaldiscount = 0;
    decimal grandtotalcif = 0;
    /// <summary>
    /// Three rate fields coexist with no link between them; setting CurrencyrateUSD does not change
    /// Currencyrate or any total.
    /// </summary>
    decimal currencyrateUSD = 0;
    decimal currencyrateEURO = 0;
    decimal discount = 0;
    decimal currencyrate = 0;
    /// <summary>
    /// Never derived from grandtotalcif and currencyrate; for example, with Grandtotalcif 1000 and
    /// Currencyrate 80, a new object still reports Grandtotalrs 0 until a caller assigns 80000.
    /// </summary>
    decimal grandtotalrs = 0;
    string grandotalwords = string.Empty;
    /// <summary>
    /// These four flags start false and change only through their properties.
    /// </summary>
    bool ecgcapplied = false;
    bool nafedapplied = false;
    bool RequiredOtherCertificate = false;
    bool ThroughBankProcess = false;
    string remarks = string.Empty;
    string status = string.Empty;
    string marks = string.Empty;
    string kindofpacking = string.Empty;
    /// <summary>
    /// The leading underscore sets this field apart from its property name InvoiceItemId, so no
    /// numeric suffix is needed there.
    /// </summary>
    int _InvoiceItemId = 0;
    
    /// <summary>
    /// From here the fields hold a single line item, so one instance carries only one item's
    /// quantity, rate and amount at a time.
    /// </summary>
    int itemid = 0;
    decimal quantityi = 0;
    int unititem = 0;
    /// <summary>
    /// Not reduced when Quantityi changes; it is a separate stored number.
    /// </summary>
    decimal duequantity = 0;
    decimal quantitymt = 0;
    decimal ratemt = 0;
    string rateunit = string.Empty;
    decimal rateperunit = 0;
    decimal amount = 0;
    bool isgeneralitem = false;
    /// <summary>
    /// Defaults to true, matching temp at the header level.
    /// </summary>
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
    /// These two weight pairs store a kg and an mt figure side by side, and setting one never
    /// updates the other.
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

    /// <summary>
    /// The field names here already use capitals, so their properties take a 1 suffix, since C#
    /// does not allow a field and a property with the same name in one class.
    /// </summary>
    string ItemName = string.Empty;
    string GoodsDesc = string.Empty;
    string UnitItemName = string.Empty;

    /// <summary>
    /// Packing id and packing name are stored independently; changing PackingMId1 leaves
    /// PackingMName1 as it was.
    /// </summary>
    int PackingMId = 0;
    string PackingMName = string.Empty;
    decimal PackingQuantity = 0;
    int UnitPacking = 0;
    string UnitPackingName = string.Empty;
    decimal GrossweightKg = 0;
    decimal GrossWeightMT = 0;
    decimal NetWeightKg = 0;
    decimal NetWeightMT = 0;
    /// <summary>
    /// Tax values for one tax row: two ids, a name, a rate, an amount and a total, none of which is
    /// worked out from the others.
    /// </summary>
    int TAXId = 0;
    int InvoiceTAXId = 0;
    string ApplicableTAX = string.Empty;
    decimal TAXRate = 0;
    decimal TAXAmount = 0;
    decimal TotalTAX = 0;
    string TAXAgainstForm = string.Empty;

    /// <summary>
    /// The scheme strings keep whatever was assigned even while underscheme is false.
    /// </summary>
    bool underscheme = false;
    string schemeby = string.Empty;
    string schemedesc = string.Empty;
    string shippingbillno = string.Empty;
    string laddingbillno = string.Empty;
    string approvedby = string.Empty;
    /// <summary>
    /// Both shipping dates default to the creation time, as invoicedate does.
    /// </summary>
    DateTime shippingdate = DateTime.Now;
    DateTime laddingdate = DateTime.Now;

    decimal Roundoff = 0;

    /// <summary>
    /// Defaults to true, so a new object reports itself editable until a caller clears it.
    /// </summary>
    bool editable = true;
    /// <summary>
    /// Stored apart from DocName and DocUploadfilename, so the flag can be false while a file name
    /// is set, or the reverse.
    /// </summary>
    bool documentuploaded = false;
    string DocName = string.Empty;
    string DocUploadfilename = string.Empty;

    string DocRemark = string.Empty;
    int InvoiceDocID = 0;
    int DocID = 0;

    /// <summary>
    /// Market fee amount, percentage and total are three plain values; the total is not computed
    /// from the other two.
    /// </summary>
    decimal MarketFeeRs = 0;
    decimal MarketFeePer = 0;
    decimal MarketFeeTotal = 0;
    decimal TDSApplAmount = 0;
    bool TDSApplied = false;
    string TAXFormStatus = string.Empty;
    string TAXFormNo = string.Empty;
    /// <summary>
    /// Like the other DateTime fields, this defaults to the creation time.
    /// </summary>
    DateTime TAXFormDate = DateTime.Now;
    int TID = 0;
    int TDSServiceId = 0;
    string ApplicableServiceName = string.Empty;
    decimal ApplicableTDSRate = 0;
    decimal Expenses = 0;
    int OrderId = 0;

    /// <summary>
    /// These fields are plain stored values with defaults of 0 or empty string and no behaviour.
    /// </summary>
    int Eid = 0;
    int E_serviceid = 0;
    string E_InvoiceNo = string.Empty;
    string E_ApplicableServicesName = string.Empty;
    decimal E_Applicableexpense = 0;
    decimal E_TotalExpense = 0;
    /// <summary>
    /// Stored apart from expenseapplicableamount, so the amount can be non-zero while this flag is
    /// false.
    /// </summary>
    bool expenseapplied = false;
    decimal expenseapplicableamount = 0;

    //Excise Invoice Details
    int ei_id = 0;
    /// <summary>
    /// String and string name the same System.String type, so this field behaves like the others.
    /// </summary>
    String ei_containerno = string.Empty;
    string ei_goodsdescription = string.Empty;
    string ei_itemname = string.Empty;
    string ei_quantityunit = string.Empty;
    /// <summary>
    /// Held as text while ei_motpaid is a decimal, so any parsing or formatting of this value
    /// happens outside this class.
    /// </summary>
    string ei_assesablevalue = string.Empty;
    decimal ei_motpaid = 0;
    string ei_promotionscheme = string.Empty;
    /// <summary>
    /// A string rather than a DateTime, so it carries no DateTime.Now default and starts empty.
    /// </summary>
    string ei_datetime = string.Empty;
    string ei_exciseintimationno = string.Empty;

    /// <summary>
    /// Pass-through property: the getter returns the field and the setter stores the value
    /// unchanged.
    /// </summary>
    public string Reordered_performainvoiceno
    {
        get
        {
            return reordered_performainvoiceno;
        }

        set
        {
            reordered_performainvoiceno = value;
        }
    }

    /// <summary>
    /// Same pass-through pattern as the exporter bank properties that follow; none of them check
    /// their input.
    /// </summary>
    public int Exporterbankid
    {
        get
        {
            return _exporterbankid;
        }

        set
        {
            _exporterbankid = value;
        }
    }

    public string Exporterbankname
    {
        get
        {
            return _exporterbankname;
        }

        set
        {
            _exporterbankname = value;
        }
    }

    public string Exporterbankaddress
    {
        get
        {
            return _exporterbankaddress;
        }

        set
        {
            _exporterbankaddress = value;
        }
    }

    public string Exporterbankaccountno
    {
        get
        {
            return _exporterbankaccountno;
        }

        set
        {
            _exporterbankaccountno = value;
        }
    }

    public string Exporterbankswiftcode
    {
        get
        {
            return _exporterbankswiftcode;
        }

        set
        {
            _exporterbankswiftcode = value;
        }
    }

    public string Exporterbranchcode
    {
        get
        {
            return _exporterbranchcode;
        }

        set
        {
            _exporterbranchcode = value;
        }
    }

    /// <summary>
    /// Free-text property; any length, null or empty string is accepted as is.
    /// </summary>
    public string Otherdetailperforma
    {
        get
        {
            return otherdetailperforma;
        }

        set
        {
            otherdetailperforma = value;
        }
    }

    public string Cargodetailperforma
    {
        get
        {
            return cargodetailperforma;
        }

        set
        {
            cargodetailperforma = value;
        }
    }

    public string BuyerName
    {
        get
        {
            return buyerName;
        }

        set
        {
            buyerName = value;
        }
    }

    public string Invoicetype
    {
        get
        {
            return invoicetype;
        }

        set
        {
            invoicetype = value;
        }
    }

    public string Custominvoiceno
    {
        get
        {
            return custominvoiceno;
        }

        set
        {
            custominvoiceno = value;
        }
    }

    public string Invoiceno
    {
        get
        {
            return invoiceno;
        }

        set
        {
            invoiceno = value;
        }
    }

    /// <summary>
    /// Returns true on a new object because of the field default, not because anything was
    /// assigned.
    /// </summary>
    public bool Temp
    {
        get
        {
            return temp;
        }

        set
        {
            temp = value;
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

    /// <summary>
    /// A separate value from Fyear; reading it tells nothing about whether Fyear has changed.
    /// </summary>
    public string Fyear_old
    {
        get
        {
            return fyear_old;
        }

        set
        {
            fyear_old = value;
        }
    }

    public string Finaldestination
    {
        get
        {
            return finaldestination;
        }

        set
        {
            finaldestination = value;
        }
    }

    /// <summary>
    /// Returns the construction time until assigned, so a caller that never sets it will see the
    /// time the object was built.
    /// </summary>
    public DateTime Invoicedate
    {
        get
        {
            return invoicedate;
        }

        set
        {
            invoicedate = value;
        }
    }

    public string Buyerorderno
    {
        get
        {
            return buyerorderno;
        }

        set
        {
            buyerorderno = value;
        }
    }

    public DateTime Buyerorderdate
    {
        get
        {
            return buyerorderdate;
        }

        set
        {
            buyerorderdate = value;
        }
    }

    public string Countryoforigin
    {
        get
        {
            return countryoforigin;
        }

        set
        {
            countryoforigin = value;
        }
    }

    public string Portofloading
    {
        get
        {
            return portofloading;
        }

        set
        {
            portofloading = value;
        }
    }

    public string Countryofdestination
    {
        get
        {
            return countryofdestination;
        }

        set
        {
            countryofdestination = value;
        }
    }

    public string Portofdischarge
    {
        get
        {
            return portofdischarge;
        }

        set
        {
            portofdischarge = value;
        }
    }

    /// <summary>
    /// No check ties this id to any buyer; negative or zero values are stored as given.
    /// </summary>
    public int Buyerid
    {
        get
        {
            return buyerid;
        }

        set
        {
            buyerid = value;
        }
    }

    public string BuyeraAddress
    {
        get
        {
            return buyeraAddress;
        }

        set
        {
            buyeraAddress = value;
        }
    }

    public string Notify
    {
        get
        {
            return notify;
        }

        set
        {
            notify = value;
        }
    }

    public string Otherreferences
    {
        get
        {
            return otherreferences;
        }

        set
        {
            otherreferences = value;
        }
    }

    public int Buyerbankid
    {
        get
        {
            return buyerbankid;
        }

        set
        {
            buyerbankid = value;
        }
    }

    public string Paymentterms
    {
        get
        {
            return paymentterms;
        }

        set
        {
            paymentterms = value;
        }
    }

    public int Paymenttermsid
    {
        get
        {
            return paymenttermsid;
        }

        set
        {
            paymenttermsid = value;
        }
    }

    public string Deliveryterms
    {
        get
        {
            return deliveryterms;
        }

        set
        {
            deliveryterms = value;
        }
    }

    /// <summary>
    /// Plain storage; assigning it does not refresh Totaldiscount or Grandtotalcif.
    /// </summary>
    public decimal Totalcif
    {
        get
        {
            return totalcif;
        }

        set
        {
            totalcif = value;
        }
    }

    public decimal Totaldiscount
    {
        get
        {
            return totaldiscount;
        }

        set
        {
            totaldiscount = value;
        }
    }

    /// <summary>
    /// Not computed as Totalcif minus Totaldiscount: with Totalcif 500 and Totaldiscount 20
    /// assigned, this still returns its last assigned value, or 0 on a new object.
    /// </summary>
    public decimal Grandtotalcif
    {
        get
        {
            return grandtotalcif;
        }

        set
        {
            grandtotalcif = value;
        }
    }

    public decimal CurrencyrateUSD
    {
        get
        {
            return currencyrateUSD;
        }

        set
        {
            currencyrateUSD = value;
        }
    }

    public decimal CurrencyrateEURO
    {
        get
        {
            return currencyrateEURO;
        }

        set
        {
            currencyrateEURO = value;
        }
    }

    public decimal Discount
    {
        get
        {
            return discount;
        }

        set
        {
            discount = value;
        }
    }

    /// <summary>
    /// The single rate a caller chose for the invoice, kept apart from the USD and EURO rates
    /// above.
    /// </summary>
    public decimal Currencyrate
    {
        get
        {
            return currencyrate;
        }

        set
        {
            currencyrate = value;
        }
    }

    public decimal Grandtotalrs
    {
        get
        {
            return grandtotalrs;
        }

        set
        {
            grandtotalrs = value;
        }
    }

    /// <summary>
    /// Holds the total in words as given text; it is not produced from Grandtotalrs here.
    /// </summary>
    public string Grandotalwords
    {
        get
        {
            return grandotalwords;
        }

        set
        {
            grandotalwords = value;
        }
    }

    public bool Ecgcapplied
    {
        get
        {
            return ecgcapplied;
        }

        set
        {
            ecgcapplied = value;
        }
    }

    public bool Nafedapplied
    {
        get
        {
            return nafedapplied;
        }

        set
        {
            nafedapplied = value;
        }
    }

    /// <summary>
    /// The 1 suffix exists because the backing field already uses the name
    /// RequiredOtherCertificate.
    /// </summary>
    public bool RequiredOtherCertificate1
    {
        get
        {
            return RequiredOtherCertificate;
        }

        set
        {
            RequiredOtherCertificate = value;
        }
    }
    /// <summary>
    /// Same naming rule as above: the field ThroughBankProcess takes the plain name, so the
    /// property gets a suffix.
    /// </summary>
    public bool ThroughBankProcess1
    {
        get
        {
            return ThroughBankProcess;
        }

        set
        {
            ThroughBankProcess = value;
        }
    }



    public string Remarks
    {
        get
        {
            return remarks;
        }

        set
        {
            remarks = value;
        }
    }

    public string Status
    {
        get
        {
            return status;
        }

        set
        {
            status = value;
        }
    }

    public string Marks
    {
        get
        {
            return marks;
        }

        set
        {
            marks = value;
        }
    }

    public string Kindofpacking
    {
        get
        {
            return kindofpacking;
        }

        set
        {
            kindofpacking = value;
        }
    }

    /// <summary>
    /// Reads and writes _InvoiceItemId, the only item-level field in this class with an underscore
    /// prefix.
    /// </summary>
    public int InvoiceItemId
    {
        get
        {
            return _InvoiceItemId;
        }

        set
        {
            _InvoiceItemId = value;
        }
    }

    public int Itemid
    {
        get
        {
            return itemid;
        }

        set
        {
            itemid = value;
        }
    }

    /// <summary>
    /// Stored as a decimal, so fractional quantities are kept as given.
    /// </summary>
    public decimal Quantityi
    {
        get
        {
            return quantityi;
        }

        set
        {
            quantityi = value;
        }
    }

    public int Unititem
    {
        get
        {
            return unititem;
        }

        set
        {
            unititem = value;
        }
    }

    public decimal Duequantity
    {
        get
        {
            return duequantity;
        }

        set
        {
            duequantity = value;
        }
    }

    public decimal Quantitymt
    {
        get
        {
            return quantitymt;
        }

        set
        {
            quantitymt = value;
        }
    }

    /// <summary>
    /// Rate per mt is stored apart from Rateperunit and Rateunit1; the class never converts one
    /// into the other.
    /// </summary>
    public decimal Ratemt
    {
        get
        {
            return ratemt;
        }

        set
        {
            ratemt = value;
        }
    }
    public decimal Rateperunit
    {
        get
        {
            return rateperunit;
        }

        set
        {
            rateperunit = value;
        }
    }
    /// <summary>
    /// Wraps the lowercase field rateunit, so the name here does not come from a name clash.
    /// </summary>
    public string Rateunit1
    {
        get
        {
            return rateunit;
        }

        set
        {
            rateunit = value;
        }
    }

    /// <summary>
    /// Never computed from quantity and rate: setting Quantityi to 10 and Rateperunit to 5 leaves
    /// Amount at 0 on a new object until 50 is assigned.
    /// </summary>
    public decimal Amount
    {
        get
        {
            return amount;
        }

        set
        {
            amount = value;
        }
    }

    public bool Isgeneralitem
    {
        get
        {
            return isgeneralitem;
        }

        set
        {
            isgeneralitem = value;
        }
    }

    /// <summary>
    /// Like Temp, this starts true because of its field initializer.
    /// </summary>
    public bool Tempitem
    {
        get
        {
            return tempitem;
        }

        set
        {
            tempitem = value;
        }
    }

    /// <summary>
    /// Plain int storage; nothing here checks it against other ids.
    /// </summary>
    public int Loginfirmid
    {
        get
        {
            return loginfirmid;
        }

        set
        {
            loginfirmid = value;
        }
    }

    public string Stuffing
    {
        get
        {
            return stuffing;
        }

        set
        {
            stuffing = value;
        }
    }

    public string Bottlesealsno
    {
        get
        {
            return bottlesealsno;
        }

        set
        {
            bottlesealsno = value;
        }
    }

    public string Containerno
    {
        get
        {
            return containerno;
        }

        set
        {
            containerno = value;
        }
    }

    public string Cargosize
    {
        get
        {
            return cargosize;
        }

        set
        {
            cargosize = value;
        }
    }

    public string Custremark
    {
        get
        {
            return custremark;
        }

        set
        {
            custremark = value;
        }
    }

    public string Vesselno
    {
        get
        {
            return vesselno;
        }

        set
        {
            vesselno = value;
        }
    }

    public string Govapplied
    {
        get
        {
            return govapplied;
        }

        set
        {
            govapplied = value;
        }
    }

    public string Govbenefit
    {
        get
        {
            return govbenefit;
        }

        set
        {
            govbenefit = value;
        }
    }

    public string Commremark
    {
        get
        {
            return commremark;
        }

        set
        {
            commremark = value;
        }
    }

    /// <summary>
    /// Writing the kg figure does not change Qwmt, so callers set both halves of each weight pair
    /// themselves.
    /// </summary>
    public decimal Qwkg
    {
        get
        {
            return qwkg;
        }

        set
        {
            qwkg = value;
        }
    }

    public decimal Qwmt
    {
        get
        {
            return qwmt;
        }

        set
        {
            qwmt = value;
        }
    }

    public decimal Netwkg
    {
        get
        {
            return netwkg;
        }

        set
        {
            netwkg = value;
        }
    }

    public decimal Netwmt
    {
        get
        {
            return netwmt;
        }

        set
        {
            netwmt = value;
        }
    }

    /// <summary>
    /// The buyer bank strings change only through their own properties and are never looked up from
    /// Buyerbankid.
    /// </summary>
    public string Buyerbankname
    {
        get
        {
            return buyerbankname;
        }

        set
        {
            buyerbankname = value;
        }
    }

    public string Buyerbankacno
    {
        get
        {
            return buyerbankacno;
        }

        set
        {
            buyerbankacno = value;
        }
    }

    public string Buyerbankaddress
    {
        get
        {
            return buyerbankaddress;
        }

        set
        {
            buyerbankaddress = value;
        }
    }

    public string Bankbranchcode
    {
        get
        {
            return bankbranchcode;
        }

        set
        {
            bankbranchcode = value;
        }
    }

    public string Bankswiftcode
    {
        get
        {
            return bankswiftcode;
        }

        set
        {
            bankswiftcode = value;
        }
    }

    /// <summary>
    /// The 1 suffix exists because the field ItemName already holds the plain name; the same
    /// applies to the properties down to TAXAgainstForm1.
    /// </summary>
    public string ItemName1
    {
        get
        {
            return ItemName;
        }

        set
        {
            ItemName = value;
        }
    }

    public string GoodsDesc1
    {
        get
        {
            return GoodsDesc;
        }

        set
        {
            GoodsDesc = value;
        }
    }

    public string UnitItemName1
    {
        get
        {
            return UnitItemName;
        }

        set
        {
            UnitItemName = value;
        }
    }

    public int PackingMId1
    {
        get
        {
            return PackingMId;
        }

        set
        {
            PackingMId = value;
        }
    }

    public string PackingMName1
    {
        get
        {
            return PackingMName;
        }

        set
        {
            PackingMName = value;
        }
    }

    public decimal PackingQuantity1
    {
        get
        {
            return PackingQuantity;
        }

        set
        {
            PackingQuantity = value;
        }
    }

    public int UnitPacking1
    {
        get
        {
            return UnitPacking;
        }

        set
        {
            UnitPacking = value;
        }
    }

    public string UnitPackingName1
    {
        get
        {
            return UnitPackingName;
        }

        set
        {
            UnitPackingName = value;
        }
    }

    /// <summary>
    /// A second set of gross and net weights, separate from Qwkg, Qwmt, Netwkg and Netwmt above;
    /// each of the eight values is stored on its own.
    /// </summary>
    public decimal GrossweightKg1
    {
        get
        {
            return GrossweightKg;
        }

        set
        {
            GrossweightKg = value;
        }
    }

    public decimal GrossWeightMT1
    {
        get
        {
            return GrossWeightMT;
        }

        set
        {
            GrossWeightMT = value;
        }
    }

    public decimal NetWeightKg1
    {
        get
        {
            return NetWeightKg;
        }

        set
        {
            NetWeightKg = value;
        }
    }

    public decimal NetWeightMT1
    {
        get
        {
            return NetWeightMT;
        }

        set
        {
            NetWeightMT = value;
        }
    }

    /// <summary>
    /// Two separate tax ids are kept; setting one leaves the other unchanged.
    /// </summary>
    public int TAXId1
    {
        get
        {
            return TAXId;
        }

        set
        {
            TAXId = value;
        }
    }

    public int InvoiceTAXId1
    {
        get
        {
            return InvoiceTAXId;
        }

        set
        {
            InvoiceTAXId = value;
        }
    }

    public string ApplicableTAX1
    {
        get
        {
            return ApplicableTAX;
        }

        set
        {
            ApplicableTAX = value;
        }
    }

    /// <summary>
    /// Rate and amount are not linked: a TAXRate1 of 5 on an amount of 1000 does not make
    /// TAXAmount1 50 unless a caller assigns 50.
    /// </summary>
    public decimal TAXRate1
    {
        get
        {
            return TAXRate;
        }

        set
        {
            TAXRate = value;
        }
    }

    public decimal TAXAmount1
    {
        get
        {
            return TAXAmount;
        }

        set
        {
            TAXAmount = value;
        }
    }

    /// <summary>
    /// Plain storage; this is not a running sum of TAXAmount1 values.
    /// </summary>
    public decimal TotalTAX1
    {
        get
        {
            return TotalTAX;
        }

        set
        {
            TotalTAX = value;
        }
    }

    public string TAXAgainstForm1
    {
        get
        {
            return TAXAgainstForm;
        }

        set
        {
            TAXAgainstForm = value;
        }
    }

    /// <summary>
    /// Turning this off does not clear Schemeby or Schemedesc.
    /// </summary>
    public bool Underscheme
    {
        get
        {
            return underscheme;
        }

        set
        {
            underscheme = value;
        }
    }

    public string Schemeby
    {
        get
        {
            return schemeby;
        }

        set
        {
            schemeby = value;
        }
    }

    public string Schemedesc
    {
        get
        {
            return schemedesc;
        }

        set
        {
            schemedesc = value;
        }
    }

    public string Shippingbillno
    {
        get
        {
            return shippingbillno;
        }

        set
        {
            shippingbillno = value;
        }
    }

    public string Laddingbillno
    {
        get
        {
            return laddingbillno;
        }

        set
        {
            laddingbillno = value;
        }
    }

    public string Approvedby
    {
        get
        {
            return approvedby;
        }

        set
        {
            approvedby = value;
        }
    }

    /// <summary>
    /// Returns the creation time until assigned, like the other date properties.
    /// </summary>
    public DateTime Shippingdate
    {
        get
        {
            return shippingdate;
        }

        set
        {
            shippingdate = value;
        }
    }

    public DateTime Laddingdate
    {
        get
        {
            return laddingdate;
        }

        set
        {
            laddingdate = value;
        }
    }

    /// <summary>
    /// The suffix comes from the field named Roundoff; nothing is rounded here and the value is
    /// stored as given, sign included.
    /// </summary>
    public decimal Roundoff1
    {
        get
        {
            return Roundoff;
        }

        set
        {
            Roundoff = value;
        }
    }

    /// <summary>
    /// Setting this to false blocks no setter in this class; every property stays writable.
    /// </summary>
    public bool Editable
    {
        get
        {
            return editable;
        }

        set
        {
            editable = value;
        }
    }

    /// <summary>
    /// Plain flag; it does not check that DocName1 or DocUploadfilename1 hold anything.
    /// </summary>
    public bool Documentuploaded
    {
        get
        {
            return documentuploaded;
        }

        set
        {
            documentuploaded = value;
        }
    }

    public string DocName1
    {
        get
        {
            return DocName;
        }

        set
        {
            DocName = value;
        }
    }

    public string DocUploadfilename1
    {
        get
        {
            return DocUploadfilename;
        }

        set
        {
            DocUploadfilename = value;
        }
    }

    public string DocRemark1
    {
        get
        {
            return DocRemark;
        }

        set
        {
            DocRemark = value;
        }
    }

    public int InvoiceDocID1
    {
        get
        {
            return InvoiceDocID;
        }

        set
        {
            InvoiceDocID = value;
        }
    }

    public int DocID1
    {
        get
        {
            return DocID;
        }

        set
        {
            DocID = value;
        }
    }

    /// <summary>
    /// The three market fee properties are independent: MarketFeeRs1 1000 with MarketFeePer1 2
    /// still leaves MarketFeeTotal1 at 0 until 20 is assigned.
    /// </summary>
    public decimal MarketFeeRs1
    {
        get
        {
            return MarketFeeRs;
        }

        set
        {
            MarketFeeRs = value;
        }
    }

    public decimal MarketFeePer1
    {
        get
        {
            return MarketFeePer;
        }

        set
        {
            MarketFeePer = value;
        }
    }

    public decimal MarketFeeTotal1
    {
        get
        {
            return MarketFeeTotal;
        }

        set
        {
            MarketFeeTotal = value;
        }
    }

    public decimal TDSApplAmount1
    {
        get
        {
            return TDSApplAmount;
        }

        set
        {
            TDSApplAmount = value;
        }
    }

    /// <summary>
    /// Stored apart from TDSApplAmount1 and ApplicableTDSRate1, so those keep their values when
    /// this flag changes.
    /// </summary>
    public bool TDSApplied1
    {
        get
        {
            return TDSApplied;
        }

        set
        {
            TDSApplied = value;
        }
    }

    public string TAXFormStatus1
    {
        get
        {
            return TAXFormStatus;
        }

        set
        {
            TAXFormStatus = value;
        }
    }

    public string TAXFormNo1
    {
        get
        {
            return TAXFormNo;
        }

        set
        {
            TAXFormNo = value;
        }
    }

    /// <summary>
    /// Defaults to the creation time, the same as the other DateTime properties.
    /// </summary>
    public DateTime TAXFormDate1
    {
        get
        {
            return TAXFormDate;
        }

        set
        {
            TAXFormDate = value;
        }
    }

    public int TID1
    {
        get
        {
            return TID;
        }

        set
        {
            TID = value;
        }
    }

    public int TDSServiceId1
    {
        get
        {
            return TDSServiceId;
        }

        set
        {
            TDSServiceId = value;
        }
    }

    public string ApplicableServiceName1
    {
        get
        {
            return ApplicableServiceName;
        }

        set
        {
            ApplicableServiceName = value;
        }
    }

    public decimal ApplicableTDSRate1
    {
        get
        {
            return ApplicableTDSRate;
        }

        set
        {
            ApplicableTDSRate = value;
        }
    }

    /// <summary>
    /// Plain decimal storage, separate from E_TotalExpense1 and Expenseapplicableamount.
    /// </summary>
    public decimal Expenses1
    {
        get
        {
            return Expenses;
        }

        set
        {
            Expenses = value;
        }
    }

    public int OrderId1
    {
        get
        {
            return OrderId;
        }

        set
        {
            OrderId = value;
        }
    }

    /// <summary>
    /// Same pass-through pattern as the properties above, with the 1 suffix because the field
    /// already takes the plain name.
    /// </summary>
    public int Eid1
    {
        get
        {
            return Eid;
        }

        set
        {
            Eid = value;
        }
    }

    public int E_serviceid1
    {
        get
        {
            return E_serviceid;
        }

        set
        {
            E_serviceid = value;
        }
    }

    public string E_InvoiceNo1
    {
        get
        {
            return E_InvoiceNo;
        }

        set
        {
            E_InvoiceNo = value;
        }
    }

    public string E_ApplicableServicesName1
    {
        get
        {
            return E_ApplicableServicesName;
        }

        set
        {
            E_ApplicableServicesName = value;
        }
    }

    public decimal E_Applicableexpense1
    {
        get
        {
            return E_Applicableexpense;
        }

        set
        {
            E_Applicableexpense = value;
        }
    }

    public decimal E_TotalExpense1
    {
        get
        {
            return E_TotalExpense;
        }

        set
        {
            E_TotalExpense = value;
        }
    }

    /// <summary>
    /// Flag and amount are stored apart; clearing this does not reset Expenseapplicableamount.
    /// </summary>
    public bool Expenseapplied
    {
        get
        {
            return expenseapplied;
        }

        set
        {
            expenseapplied = value;
        }
    }

    public decimal Expenseapplicableamount
    {
        get
        {
            return expenseapplicableamount;
        }

        set
        {
            expenseapplicableamount = value;
        }
    }

    /// <summary>
    /// Expression-bodied accessors behave the same as the block-bodied ones above: each reads or
    /// writes its field with no checks.
    /// </summary>
    public int Ei_id { get => ei_id; set => ei_id = value; }
    public string Ei_containerno { get => ei_containerno; set => ei_containerno = value; }
    public string Ei_goodsdescription { get => ei_goodsdescription; set => ei_goodsdescription = value; }
    public string Ei_itemname { get => ei_itemname; set => ei_itemname = value; }
    public string Ei_quantityunit { get => ei_quantityunit; set => ei_quantityunit = value; }
    /// <summary>
    /// Stored as text, so values such as 1,000.50 or an empty string are kept exactly as given.
    /// </summary>
    public string Ei_assesablevalue { get => ei_assesablevalue; set => ei_assesablevalue = value; }
    public decimal Ei_motpaid { get => ei_motpaid; set => ei_motpaid = value; }
    public string Ei_promotionscheme { get => ei_promotionscheme; set => ei_promotionscheme = value; }
    /// <summary>
    /// Keeps the date and time as a string, so its format is whatever the caller supplied.
    /// </summary>
    public string Ei_datetime { get => ei_datetime; set => ei_datetime = value; }
    public string Ei_exciseintimationno { get => ei_exciseintimationno; set => ei_exciseintimationno = value; }
}
