/*
 * Carries the data of one quotation or invoice as a flat set of public read-write properties, each
 * backed by a private field that the getter returns and the setter overwrites with no checks,
 * conversions or side effects. Header values (buyer, banks, ports, totals, currency rates) sit on
 * the same object as a single item line and single packing, tax, document, TDS, expense and
 * excise-intimation entries. A caller that handles several item or tax lines therefore needs one
 * instance per line. No field is derived from another, so totals, weights and amounts hold
 * whatever a caller last assigned.
 */
using System;

/// <summary>
/// The class has only the implicit parameterless constructor, so each field starts from its
/// initializer: 0 for numbers, string.Empty or "" for text, the construction-time clock for dates,
/// and false for flags except Temp, Tempitem and Editable, which start true.
/// </summary>
public class BO_Quotation
{
    #region  Properties

    /// <summary>
    /// A starting value of 0 looks the same as an id explicitly set to 0, so this object alone
    /// cannot show whether an exporter bank was ever chosen.
    /// </summary>
    private int _exporterbankid = 0;
    /// <summary>
    /// Exporter Bank Id
    /// </summary>
    public int Exporterbankid
    {
        get { return _exporterbankid; }
        set { _exporterbankid = value; }
    }

    /// <summary>
    /// Independent text with no link to Invoiceno, Custominvoiceno or any other number field on
    /// this object.
    /// </summary>
    private string reordered_Quotationno = string.Empty;
    /// <summary>
    /// reordered_Quotation no 
    /// </summary>
    public string Reordered_Quotationno
    {
        get { return reordered_Quotationno; }
        set { reordered_Quotationno = value; }
    }

    /// <summary>
    /// The exporter bank name, address, account number, swift code and branch code are separate
    /// free-text fields that Exporterbankid does not fill or refresh, so changing the id leaves
    /// these strings as they were.
    /// </summary>
    private string _exporterbankname = string.Empty;
    /// <summary>
    /// _exporterbankname IMPORTERBANKNAME
    /// </summary>
    public string Exporterbankname
    {
        get { return _exporterbankname; }
        // string.Empty is only the initial value, and the setter stores whatever it receives, so
        // null can replace it; code that reads any text property here has to handle both empty and
        // null.
        set { _exporterbankname = value; }
    }

    private string _exporterbankaddress = string.Empty;
    /// <summary>
    /// _exporterbankaddress IMPORTERBANKADDRESS
    /// </summary>
    public string Exporterbankaddress
    {
        get { return _exporterbankaddress; }
        set { _exporterbankaddress = value; }
    }

    private string _exporterbankaccountno = string.Empty;
    /// <summary>
    /// _exporterbankaccountno IMPORTERBANKACCOUNTNO
    /// </summary>
    public string Exporterbankaccountno
    {
        get { return _exporterbankaccountno; }
        set { _exporterbankaccountno = value; }
    }

    private string _exporterbankswiftcode = string.Empty;
    /// <summary>
    /// _exporterbankswiftcode IMPORTERBANKSWIFTCODE
    /// </summary>
    public string Exporterbankswiftcode
    {
        get { return _exporterbankswiftcode; }
        set { _exporterbankswiftcode = value; }
    }

    private string _exporterbranchcode = string.Empty;
    /// <summary>
    /// _exporterbranchcode IMPORTERBRANCHCODE
    /// </summary>
    public string Exporterbranchcode
    {
        get { return _exporterbranchcode; }
        set { _exporterbranchcode = value; }
    }


    private string otherdetailquotation = string.Empty;
    /// <summary>
    /// Other Detail
    /// </summary>
    public string Otherdetailquotation
    {
        get { return otherdetailquotation; }
        set { otherdetailquotation = value; }
    }

    private string cargodetailquotation = string.Empty;
    /// <summary>
    /// Cargo Detail
    /// </summary>
    public string Cargodetailquotation
    {
        get { return cargodetailquotation; }
        set { cargodetailquotation = value; }
    }

    private string buyerName = string.Empty;
    /// <summary>
    /// Buyer Name
    /// </summary>
    public string BuyerName
    {
        get { return buyerName; }
        set { buyerName = value; }
    }

    private string invoicetype = string.Empty;
    /// <summary>
    /// Invoicetype
    /// </summary>
    public string Invoicetype
    {
        get { return invoicetype; }
        set { invoicetype = value; }
    }

    private string custominvoiceno = string.Empty;
    /// <summary>
    /// Custominvoiceno
    /// </summary>
    public string Custominvoiceno
    {
        get { return custominvoiceno; }
        set { custominvoiceno = value; }
    }

    private string invoiceno = string.Empty;
    /// <summary>
    /// Invoiceno
    /// </summary>
    public string Invoiceno
    {
        get { return invoiceno; }
        set { invoiceno = value; }
    }

    /// <summary>
    /// Starts true, unlike most flags in this class, so a new object reports Temp as set until a
    /// caller clears it.
    /// </summary>
    private bool temp = true;
    /// <summary>
    /// Temp
    /// </summary>
    public bool Temp
    {
        get { return temp; }
        set { temp = value; }
    }

    /// <summary>
    /// Fyear and Fyear_old are two unrelated strings, and assigning Fyear does not copy its
    /// previous value into Fyear_old; a caller that needs the old year must set it explicitly.
    /// </summary>
    private string fyear = string.Empty;
    /// <summary>
    /// Fyear
    /// </summary>
    public string Fyear
    {
        get { return fyear; }
        set { fyear = value; }
    }
    private string fyear_old = string.Empty;
    /// <summary>
    /// Fyear old
    /// </summary>
    public string Fyear_old
    {
        get { return fyear_old; }
        set { fyear_old = value; }
    }
    private string finaldestination = string.Empty;

    /// <summary>
    /// Final Destination
    /// </summary>
    public string Finaldestination
    {
        get { return finaldestination; }
        set { finaldestination = value; }
    }
    /// <summary>
    /// DateTime.Now is read when each object is created, so an unassigned Invoicedate holds that
    /// moment rather than DateTime.MinValue; an object created and read an hour later still reports
    /// its creation time.
    /// </summary>
    private DateTime invoicedate = DateTime.Now;
    /// <summary>
    /// Invoice Date
    /// </summary>
    public DateTime Invoicedate
    {
        get { return invoicedate; }
        set { invoicedate = value; }
    }

    private string buyerorderno = string.Empty;
    /// <summary>
    /// buyerorderno
    /// </summary>
    public string Buyerorderno
    {
        get { return buyerorderno; }
        set { buyerorderno = value; }
    }

    /// <summary>
    /// Invoicedate and Buyerorderdate each read the clock in turn during construction, so two
    /// unassigned dates on one object can differ by a few ticks, and testing them for equality does
    /// not show that both are unset.
    /// </summary>
    private DateTime buyerorderdate = DateTime.Now;
    /// <summary>
    /// Buyer Order Date
    /// </summary>
    public DateTime Buyerorderdate
    {
        get { return buyerorderdate; }
        set { buyerorderdate = value; }
    }

    /// <summary>
    /// Uses "" where most other text fields use string.Empty; both give the same empty string, so
    /// these four port and country fields behave like the rest.
    /// </summary>
    private string countryoforigin = "";
    public string Countryoforigin
    {
        get { return countryoforigin; }
        set { countryoforigin = value; }
    }

    private string portofloading = "";
    public string Portofloading
    {
        get { return portofloading; }
        set { portofloading = value; }
    }

    private string countryofdestination = "";
    public string Countryofdestination
    {
        get { return countryofdestination; }
        set { countryofdestination = value; }
    }

    private string portofdischarge = "";
    public string Portofdischarge
    {
        get { return portofdischarge; }
        set { portofdischarge = value; }
    }

    private int buyerid = 0;
    /// <summary>
    /// Buyerid
    /// </summary>
    public int Buyerid
    {
        get { return buyerid; }
        set { buyerid = value; }
    }

    private string buyeraAddress = string.Empty;
    /// <summary>
    /// Buyer Address
    /// </summary>
    public string BuyeraAddress
    {
        get { return buyeraAddress; }
        set { buyeraAddress = value; }
    }

    private string notify = string.Empty;
    public string Notify
    {
        get { return notify; }
        set { notify = value; }
    }

    private string otherreferences = string.Empty;
    public string Otherreferences
    {
        get { return otherreferences; }
        set { otherreferences = value; }
    }

    /// <summary>
    /// Buyerbankid does not populate Buyerbankname, Buyerbankacno, Buyerbankaddress, Bankbranchcode
    /// or Bankswiftcode further down; those are assigned on their own.
    /// </summary>
    private int buyerbankid = 0;
    public int Buyerbankid
    {
        get { return buyerbankid; }
        set { buyerbankid = value; }
    }

    private string paymentterms = string.Empty;
    public string Paymentterms
    {
        get { return paymentterms; }
        set { paymentterms = value; }
    }

    /// <summary>
    /// Paymenttermsid and the Paymentterms text are stored separately, so setting one leaves the
    /// other at its old or default value.
    /// </summary>
    private int paymenttermsid = 0;
    public int Paymenttermsid
    {
        get { return paymenttermsid; }
        set { paymenttermsid = value; }
    }

    private string deliveryterms = string.Empty;
    public string Deliveryterms
    {
        get { return deliveryterms; }
        set { deliveryterms = value; }
    }

    /// <summary>
    /// Grandtotalcif is not computed from Totalcif and Totaldiscount: with Totalcif 1000 and
    /// Totaldiscount 50, Grandtotalcif still reads 0 until a caller assigns it, for example 950.
    /// </summary>
    private decimal totalcif = 0;
    public decimal Totalcif
    {
        get { return totalcif; }
        set { totalcif = value; }
    }

    private decimal totaldiscount = 0;
    public decimal Totaldiscount
    {
        get { return totaldiscount; }
        set { totaldiscount = value; }
    }

    private decimal grandtotalcif = 0;
    public decimal Grandtotalcif
    {
        get { return grandtotalcif; }
        set { grandtotalcif = value; }
    }

    /// <summary>
    /// The three rate fields are independent and start at 0, and Grandtotalrs is not derived from
    /// them: with Grandtotalcif 950 and Currencyrate 80, Grandtotalrs stays 0 until a caller stores
    /// 76000.
    /// </summary>
    private decimal currencyrateUSD = 0;
    public decimal CurrencyrateUSD
    {
        get { return currencyrateUSD; }
        set { currencyrateUSD = value; }
    }

    private decimal currencyrateEURO = 0;
    public decimal CurrencyrateEURO
    {
        get { return currencyrateEURO; }
        set { currencyrateEURO = value; }
    }

    /// <summary>
    /// Discount is a separate value from Totaldiscount, and neither one updates the other.
    /// </summary>
    private decimal discount = 0;
    public decimal Discount
    {
        get { return discount; }
        set { discount = value; }
    }

    private decimal currencyrate = 0;
    public decimal Currencyrate
    {
        get { return currencyrate; }
        set { currencyrate = value; }
    }

    private decimal grandtotalrs = 0;
    public decimal Grandtotalrs
    {
        get { return grandtotalrs; }
        set { grandtotalrs = value; }
    }

    /// <summary>
    /// Plain text that Grandtotalrs does not generate or refresh, so after a total changes this
    /// field keeps its earlier wording until it is reassigned.
    /// </summary>
    private string grandotalwords = string.Empty;
    public string Grandotalwords
    {
        get { return grandotalwords; }
        set { grandotalwords = value; }
    }

    private bool ecgcapplied = false;
    /// <summary>
    /// EcgcApplied
    /// </summary>
    public bool Ecgcapplied
    {
        get { return ecgcapplied; }
        set { ecgcapplied = value; }
    }

    private bool nafedapplied = false;
    /// <summary>
    /// NafedApplied
    /// </summary>
    public bool Nafedapplied
    {
        get { return nafedapplied; }
        set { nafedapplied = value; }
    }

    /// <summary>
    /// From here on, several public properties take their field's name with a trailing 1, for
    /// example RequiredOtherCertificate1 over the field RequiredOtherCertificate, and callers use
    /// the suffixed name.
    /// </summary>
    private bool RequiredOtherCertificate = false;
    /// <summary>
    /// RequiredOtherCertificate 
    /// </summary>
    public bool RequiredOtherCertificate1
    {
        get { return RequiredOtherCertificate; }
        set { RequiredOtherCertificate = value; }
    }
    /// <summary>
    /// Defaults to false and is not tied to any bank id or bank text field on this object.
    /// </summary>
    private bool ThroughBankProcess = false;
    /// <summary>
    /// ThroughBankProcess 
    /// </summary>
    public bool ThroughBankProcess1
    {
        get { return ThroughBankProcess; }
        set { ThroughBankProcess = value; }
    }


    private string remarks = string.Empty;

    /// <summary>
    /// Remarks
    /// </summary>
    public string Remarks
    {
        get { return remarks; }
        set { remarks = value; }
    }
    private string status = string.Empty;
    /// <summary>
    /// Cargostatus
    /// </summary>
    public string Status
    {
        get { return status; }
        set { status = value; }
    }
    private string marks = string.Empty;
    /// <summary>
    /// Marks
    /// </summary>
    public string Marks
    {
        get { return marks; }
        set { marks = value; }
    }
    private string kindofpacking = string.Empty;
    /// <summary>
    /// Kindofpacking
    /// </summary>
    public string Kindofpacking
    {
        get { return kindofpacking; }
        set { kindofpacking = value; }
    }

    /*details*/
    private int _InvoiceItemId = 0;
    /// <summary>
    /// InvoiceItemId and Itemid are two distinct ints, both starting at 0, and neither is filled
    /// from the other.
    /// </summary>
    public int InvoiceItemId
    {
        get { return _InvoiceItemId; }
        set { _InvoiceItemId = value; }
    }
    private int itemid = 0;
    public int Itemid
    {
        get { return itemid; }
        set { itemid = value; }
    }

    /// <summary>
    /// Quantityi, Duequantity and Quantitymt are stored separately with no unit conversion, so
    /// Duequantity is not reduced when a quantity is set.
    /// </summary>
    private decimal quantityi = 0;
    public decimal Quantityi
    {
        get { return quantityi; }
        set { quantityi = value; }
    }

    private int unititem = 0;
    public int Unititem
    {
        get { return unititem; }
        set { unititem = value; }
    }

    private decimal duequantity = 0;
    public decimal Duequantity
    {
        get { return duequantity; }
        set { duequantity = value; }
    }

    private decimal quantitymt = 0;
    public decimal Quantitymt
    {
        get { return quantitymt; }
        set { quantitymt = value; }
    }

    /// <summary>
    /// Amount is not calculated from a quantity and a rate: with Quantitymt 2 and Ratemt 500,
    /// Amount stays 0 until a caller stores 1000.
    /// </summary>
    private decimal ratemt = 0;
    public decimal Ratemt
    {
        get { return ratemt; }
        set { ratemt = value; }
    }

    /// <summary>
    /// The public name Rateunit1 wraps the lower-case field rateunit and holds the unit as text,
    /// separate from the numeric Unititem id.
    /// </summary>
    private string rateunit = string.Empty;
    public string Rateunit1
    {
        get { return rateunit; }
        set { rateunit = value; }
    }

    private decimal rateperunit = 0;
    public decimal Rateperunit
    {
        get { return rateperunit; }
        set { rateperunit = value; }
    }

    private decimal amount = 0;
    public decimal Amount
    {
        get { return amount; }
        set { amount = value; }
    }

    private bool isgeneralitem = false;
    /// <summary>
    /// Isgeneralitem
    /// </summary>
    public bool Isgeneralitem
    {
        get { return isgeneralitem; }
        set { isgeneralitem = value; }
    }

    /// <summary>
    /// Starts true like Temp but is stored separately, so clearing Temp does not clear Tempitem.
    /// </summary>
    private bool tempitem = true;
    public bool Tempitem
    {
        get { return tempitem; }
        set { tempitem = value; }
    }

    private int loginfirmid = 0;
    public int Loginfirmid
    {
        get { return loginfirmid; }
        set { loginfirmid = value; }
    }

    private string stuffing = string.Empty;
    public string Stuffing
    {
        get { return stuffing; }
        set { stuffing = value; }
    }

    private string bottlesealsno = string.Empty;
    /// <summary>
    /// Bottle seals no
    /// </summary>
    public string Bottlesealsno
    {
        get { return bottlesealsno; }
        set { bottlesealsno = value; }
    }

    private string containerno = string.Empty;
    /// <summary>
    /// Containerno
    /// </summary>
    public string Containerno
    {
        get { return containerno; }
        set { containerno = value; }
    }

    private string cargosize = string.Empty;
    /// <summary>
    /// CargoSize
    /// </summary>
    public string Cargosize
    {
        get { return cargosize; }
        set { cargosize = value; }
    }

    private string custremark = string.Empty;
    /// <summary>
    /// Custremark
    /// </summary>
    public string Custremark
    {
        get { return custremark; }
        set { custremark = value; }
    }

    private string vesselno = string.Empty;
    /// <summary>
    /// Vesselno
    /// </summary>
    public string Vesselno
    {
        get { return vesselno; }
        set { vesselno = value; }
    }

    private string govapplied = string.Empty;

    /// <summary>
    /// Govapplied
    /// </summary>
    public string Govapplied
    {
        get { return govapplied; }
        set { govapplied = value; }
    }
    private string govbenefit = string.Empty;
    /// <summary>
    /// Govbenefit
    /// </summary>
    public string Govbenefit
    {
        get { return govbenefit; }
        set { govbenefit = value; }
    }

    private string commremark = string.Empty;
    /// <summary>
    /// Commremark
    /// </summary>
    public string Commremark
    {
        get { return commremark; }
        set { commremark = value; }
    }
    /// <summary>
    /// The kilogram and metric-ton weights are kept side by side with no conversion; setting Qwkg
    /// to 1000 leaves Qwmt at 0.
    /// </summary>
    private decimal qwkg = 0;
    public decimal Qwkg
    {
        get { return qwkg; }
        set { qwkg = value; }
    }

    private decimal qwmt = 0;
    public decimal Qwmt
    {
        get { return qwmt; }
        set { qwmt = value; }
    }

    private decimal netwkg = 0;
    public decimal Netwkg
    {
        get { return netwkg; }
        set { netwkg = value; }
    }

    private decimal netwmt = 0;
    public decimal Netwmt
    {
        get { return netwmt; }
        set { netwmt = value; }
    }


    /// <summary>
    /// Buyer Bank Name
    /// </summary>
    private string buyerbankname = string.Empty;
    /// <summary>
    /// These buyer bank text fields are distinct from the exporter bank fields near the top and
    /// from Buyerbankid, and are set one by one.
    /// </summary>
    public string Buyerbankname
    {
        get { return buyerbankname; }
        set { buyerbankname = value; }
    }
    /// <summary>
    /// Buyer Bank Acount no
    /// </summary>
    private string buyerbankacno = string.Empty;
    public string Buyerbankacno
    {
        get { return buyerbankacno; }
        set { buyerbankacno = value; }
    }

    /// <summary>
    /// Buyer Bank Address
    /// </summary>
    private string buyerbankaddress = string.Empty;
    public string Buyerbankaddress
    {
        get { return buyerbankaddress; }
        set { buyerbankaddress = value; }
    }
    /// <summary>
    /// Buyer Bank Branch code
    /// </summary>
    private string bankbranchcode = string.Empty;
    public string Bankbranchcode
    {
        get { return bankbranchcode; }
        set { bankbranchcode = value; }
    }
    /// <summary>
    /// Buyer Bankswift code
    /// </summary>
    private string bankswiftcode = string.Empty;
    public string Bankswiftcode
    {
        get { return bankswiftcode; }
        set { bankswiftcode = value; }
    }

    /// <summary>
    /// Item name, goods description and unit name are text copies that Itemid and Unititem do not
    /// look up or refresh.
    /// </summary>
    private string ItemName = string.Empty;
    public string ItemName1
    {
        get { return ItemName; }
        set { ItemName = value; }
    }

    private string GoodsDesc = string.Empty;
    public string GoodsDesc1
    {
        get { return GoodsDesc; }
        set { GoodsDesc = value; }
    }

    private string UnitItemName = string.Empty;
    public string UnitItemName1
    {
        get { return UnitItemName; }
        set { UnitItemName = value; }
    }



    /// <summary>
    /// PackingMId1 and PackingMName1 are independent, so a caller that changes the id must also
    /// update the name if both are used.
    /// </summary>
    private int PackingMId = 0;
    public int PackingMId1
    {
        get { return PackingMId; }
        set { PackingMId = value; }
    }

    private string PackingMName = string.Empty;
    public string PackingMName1
    {
        get { return PackingMName; }
        set { PackingMName = value; }
    }

    private decimal PackingQuantity = 0;
    public decimal PackingQuantity1
    {
        get { return PackingQuantity; }
        set { PackingQuantity = value; }
    }

    private int UnitPacking = 0;
    public int UnitPacking1
    {
        get { return UnitPacking; }
        set { UnitPacking = value; }
    }

    private string UnitPackingName = string.Empty;
    public string UnitPackingName1
    {
        get { return UnitPackingName; }
        set { UnitPackingName = value; }
    }

    /// <summary>
    /// A second set of gross and net weights beside Qwkg, Qwmt, Netwkg and Netwmt; neither set
    /// feeds the other, and GrossweightKg1 of 1000 leaves GrossWeightMT1 at 0.
    /// </summary>
    private decimal GrossweightKg = 0;
    public decimal GrossweightKg1
    {
        get { return GrossweightKg; }
        set { GrossweightKg = value; }
    }


    private decimal GrossWeightMT = 0;
    public decimal GrossWeightMT1
    {
        get { return GrossWeightMT; }
        set { GrossWeightMT = value; }
    }

    private decimal NetWeightKg = 0;
    public decimal NetWeightKg1
    {
        get { return NetWeightKg; }
        set { NetWeightKg = value; }
    }

    private decimal NetWeightMT = 0;
    public decimal NetWeightMT1
    {
        get { return NetWeightMT; }
        set { NetWeightMT = value; }
    }
    /// <summary>
    /// Tax formulae id
    /// </summary>
    private int TAXId = 0;
    public int TAXId1
    {
        get { return TAXId; }
        set { TAXId = value; }
    }
    /// <summary>
    /// TAXId1 and InvoiceTAXId1 are two separate ids, both starting at 0, with no link kept between
    /// them.
    /// </summary>
    private int InvoiceTAXId = 0;
    public int InvoiceTAXId1
    {
        get { return InvoiceTAXId; }
        set { InvoiceTAXId = value; }
    }

    private string ApplicableTAX = string.Empty;
    public string ApplicableTAX1
    {
        get { return ApplicableTAX; }
        set { ApplicableTAX = value; }
    }


    /// <summary>
    /// TAXAmount1 and TotalTAX1 are not derived from TAXRate1: a rate of 5 on a base of 1000 leaves
    /// TAXAmount1 at 0 until a caller stores 50.
    /// </summary>
    private decimal TAXRate = 0;
    public decimal TAXRate1
    {
        get { return TAXRate; }
        set { TAXRate = value; }
    }

    private decimal TAXAmount = 0;
    public decimal TAXAmount1
    {
        get { return TAXAmount; }
        set { TAXAmount = value; }
    }

    private decimal TotalTAX = 0;
    public decimal TotalTAX1
    {
        get { return TotalTAX; }
        set { TotalTAX = value; }
    }

    private string TAXAgainstForm = string.Empty;
    public string TAXAgainstForm1
    {
        get { return TAXAgainstForm; }
        set { TAXAgainstForm = value; }
    }
    /// <summary>
    /// Clearing Underscheme does not empty Schemeby or Schemedesc, so those texts keep their values
    /// whatever the flag says.
    /// </summary>
    private bool underscheme = false;
    public bool Underscheme
    {
        get { return underscheme; }
        set { underscheme = value; }
    }

    private string schemeby = string.Empty;
    public string Schemeby
    {
        get { return schemeby; }
        set { schemeby = value; }
    }

    private string schemedesc = string.Empty;
    public string Schemedesc
    {
        get { return schemedesc; }
        set { schemedesc = value; }
    }

    private string shippingbillno = string.Empty;
    public string Shippingbillno
    {
        get { return shippingbillno; }
        set { shippingbillno = value; }
    }

    private string laddingbillno = string.Empty;
    public string Laddingbillno
    {
        get { return laddingbillno; }
        set { laddingbillno = value; }
    }
    private string approvedby = string.Empty;
    public string Approvedby
    {
        get { return approvedby; }
        set { approvedby = value; }
    }

    /// <summary>
    /// Shippingdate and Laddingdate also start from the construction-time clock, so unassigned
    /// values look like real dates.
    /// </summary>
    private DateTime shippingdate = DateTime.Now;
    public DateTime Shippingdate
    {
        get { return shippingdate; }
        set { shippingdate = value; }
    }

    private DateTime laddingdate = DateTime.Now;
    public DateTime Laddingdate
    {
        get { return laddingdate; }
        set { laddingdate = value; }
    }
    /// <summary>
    /// Stored on its own; no total on this object is adjusted when it is set.
    /// </summary>
    private decimal Roundoff = 0;
    public decimal Roundoff1
    {
        get { return Roundoff; }
        set { Roundoff = value; }
    }

    /// <summary>
    /// Starts true; the class itself never reads it, so setting it to false blocks no setter here.
    /// </summary>
    private bool editable = true;
    public bool Editable
    {
        get { return editable; }
        set { editable = value; }
    }

    /* Document Details*/
    private bool documentuploaded = false;
    /// <summary>
    /// Documentuploaded is not set by assigning DocUploadfilename1 or DocName1; the flag and the
    /// file fields are maintained separately.
    /// </summary>
    public bool Documentuploaded
    {
        get { return documentuploaded; }
        set { documentuploaded = value; }
    }

    private string DocName = string.Empty;
    public string DocName1
    {
        get { return DocName; }
        set { DocName = value; }
    }

    private string DocUploadfilename = string.Empty;
    public string DocUploadfilename1
    {
        get { return DocUploadfilename; }
        set { DocUploadfilename = value; }
    }

    private string DocRemark = string.Empty;
    public string DocRemark1
    {
        get { return DocRemark; }
        set { DocRemark = value; }
    }

    private int InvoiceDocID = 0;
    public int InvoiceDocID1
    {
        get { return InvoiceDocID; }
        set { InvoiceDocID = value; }
    }

    private int DocID = 0;
    public int DocID1
    {
        get { return DocID; }
        set { DocID = value; }
    }
    /// <summary>
    /// MarketFeeTotal1 is not computed from MarketFeeRs1 or MarketFeePer1; all three hold whatever
    /// was assigned.
    /// </summary>
    private decimal MarketFeeRs = 0;
    public decimal MarketFeeRs1
    {
        get { return MarketFeeRs; }
        set { MarketFeeRs = value; }
    }
    private decimal MarketFeePer = 0;
    public decimal MarketFeePer1
    {
        get { return MarketFeePer; }
        set { MarketFeePer = value; }
    }
    private decimal MarketFeeTotal = 0;
    public decimal MarketFeeTotal1
    {
        get { return MarketFeeTotal; }
        set { MarketFeeTotal = value; }
    }
    /*TDS*/
    private decimal TDSApplAmount = 0;
    public decimal TDSApplAmount1
    {
        get { return TDSApplAmount; }
        set { TDSApplAmount = value; }
    }
    /// <summary>
    /// TDSApplied1 and TDSApplAmount1 are independent, so the amount can be non-zero while the flag
    /// stays false.
    /// </summary>
    private bool TDSApplied = false;
    public bool TDSApplied1
    {
        get { return TDSApplied; }
        set { TDSApplied = value; }
    }

    private string TAXFormStatus = string.Empty;
    public string TAXFormStatus1
    {
        get { return TAXFormStatus; }
        set { TAXFormStatus = value; }
    }

    private string TAXFormNo = string.Empty;
    public string TAXFormNo1
    {
        get { return TAXFormNo; }
        set { TAXFormNo = value; }
    }

    /// <summary>
    /// Like the other DateTime fields, this starts at the moment the object was created rather than
    /// at an empty value.
    /// </summary>
    private DateTime TAXFormDate = DateTime.Now;
    public DateTime TAXFormDate1
    {
        get { return TAXFormDate; }
        set { TAXFormDate = value; }
    }

    private int TID = 0;
    public int TID1
    {
        get { return TID; }
        set { TID = value; }
    }

    /// <summary>
    /// TDS Service id
    /// </summary>
    private int TDSServiceId = 0;
    public int TDSServiceId1
    {
        get { return TDSServiceId; }
        set { TDSServiceId = value; }
    }

    private string ApplicableServiceName = string.Empty;
    public string ApplicableServiceName1
    {
        get { return ApplicableServiceName; }
        set { ApplicableServiceName = value; }
    }

    /// <summary>
    /// Holds the rate only; no TDS amount on this object is recalculated from it.
    /// </summary>
    private decimal ApplicableTDSRate = 0;
    public decimal ApplicableTDSRate1
    {
        get { return ApplicableTDSRate; }
        set { ApplicableTDSRate = value; }
    }
    /// <summary>
    /// Expenses1, E_TotalExpense1 and Expenseapplicableamount are three unrelated decimals, and
    /// setting one does not change the others.
    /// </summary>
    private decimal Expenses = 0;
    public decimal Expenses1
    {
        get { return Expenses; }
        set { Expenses = value; }
    }

    /*Expense Details*/
    private int OrderId = 0;
    public int OrderId1
    {
        get { return OrderId; }
        set { OrderId = value; }
    }

    private int Eid = 0;
    public int Eid1
    {
        get { return Eid; }
        set { Eid = value; }
    }

    private int E_serviceid = 0;
    public int E_serviceid1
    {
        get { return E_serviceid; }
        set { E_serviceid = value; }
    }

    private string E_InvoiceNo = string.Empty;
    public string E_InvoiceNo1
    {
        get { return E_InvoiceNo; }
        set { E_InvoiceNo = value; }
    }

    private string E_ApplicableServicesName = string.Empty;
    public string E_ApplicableServicesName1
    {
        get { return E_ApplicableServicesName; }
        set { E_ApplicableServicesName = value; }
    }

    private decimal E_Applicableexpense = 0;
    public decimal E_Applicableexpense1
    {
        get { return E_Applicableexpense; }
        set { E_Applicableexpense = value; }
    }

    private decimal E_TotalExpense = 0;
    public decimal E_TotalExpense1
    {
        get { return E_TotalExpense; }
        set { E_TotalExpense = value; }
    }

    private bool expenseapplied = false;
    /// <summary>
    /// Expenseapplied
    /// </summary>
    public bool Expenseapplied
    {
        get { return expenseapplied; }
        set { expenseapplied = value; }
    }

    private decimal expenseapplicableamount = 0;
    public decimal Expenseapplicableamount
    {
        get { return expenseapplicableamount; }
        set { expenseapplicableamount = value; }
    }

    private int ei_id = 0;
    public int Ei_id
    {
        get { return ei_id; }
        set { ei_id = value; }
    }

    private string ei_containerno = string.Empty;
    public string Ei_containerno
    {
        get { return ei_containerno; }
        set { ei_containerno = value; }
    }

    private string ei_goodsdescription = string.Empty;
    public string Ei_goodsdescription
    {
        get { return ei_goodsdescription; }
        set { ei_goodsdescription = value; }
    }

    private string ei_itemname = string.Empty;
    public string Ei_itemname
    {
        get { return ei_itemname; }
        set { ei_itemname = value; }
    }

    private decimal ei_quantityunit = 0;
    public decimal Ei_quantityunit
    {
        get { return ei_quantityunit; }
        set { ei_quantityunit = value; }
    }

    /// <summary>
    /// Held as text, unlike the decimal Ei_motpaid and Ei_quantityunit, so no numeric parsing or
    /// validation happens here.
    /// </summary>
    private string ei_assesablevalue = string.Empty;
    public string Ei_assesablevalue
    {
        get { return ei_assesablevalue; }
        set { ei_assesablevalue = value; }
    }

    private decimal ei_motpaid = 0;
    public decimal Ei_motpaid
    {
        get { return ei_motpaid; }
        set { ei_motpaid = value; }
    }

    private string ei_promotionscheme = string.Empty;
    public string Ei_promotionscheme
    {
        get { return ei_promotionscheme; }
        set { ei_promotionscheme = value; }
    }

    /// <summary>
    /// Held as text and starts empty instead of reading the clock, unlike the DateTime fields
    /// above.
    /// </summary>
    private string ei_datetime = string.Empty;
    public string Ei_datetime
    {
        get { return ei_datetime; }
        set { ei_datetime = value; }
    }

    private string ei_exciseintimationno = string.Empty;
    public string Ei_exciseintimationno
    {
        get { return ei_exciseintimationno; }
        set { ei_exciseintimationno = value; }
    }
    #endregion 
}
