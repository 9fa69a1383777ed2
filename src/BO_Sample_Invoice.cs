/*
 * Stores the values of one invoice record as private fields, each exposed through a get/set
 * property that returns or stores the field unchanged, with no checks, parsing or conversion. The
 * fields cover header and shipping details, exporter and buyer bank details, one item line,
 * packing and weights, one tax row, one uploaded document, market fee, TDS, expense and excise
 * values. Because every field is a single scalar, an instance holds at most one item, tax or
 * document row at a time. Nothing here computes totals, converts units or keeps related fields in
 * step, so callers set every derived value themselves.
 */
using System;
/// <summary>
/// No setter validates its input, so null strings, negative amounts and zero or out-of-range ids
/// are all kept exactly as given.
/// </summary>
public class BO_Sample_Invoice
 {

     /// <summary>
     /// Id fields start at 0, so a caller that never sets an id reads 0; no separate flag marks an
     /// id as unset.
     /// </summary>
     private int _exporterbankid = 0;
     /// <summary>
     /// String fields start as the empty string, so an unfilled instance returns empty text rather
     /// than null; a caller that stores null gets null back.
     /// </summary>
     private string reordered_Sampleinvoiceno = String.Empty;
     private string _exporterbankname = String.Empty;
     private string _exporterbankaddress = String.Empty;
     private string _exporterbankaccountno = String.Empty;
     private string _exporterbankswiftcode = String.Empty;
     private string _exporterbranchcode = String.Empty;
     private string otherdetailSample = String.Empty;
     private string cargodetailSample = String.Empty;
     private string buyerName = String.Empty;
     private string invoicetype = String.Empty;
     private string custominvoiceno = String.Empty;
     private string invoiceno = String.Empty;
     /// <summary>
     /// Only temp, tempitem and editable start true; every other flag starts false, so a new
     /// instance reports Temp, Tempitem and Editable as true until a caller clears them.
     /// </summary>
     private bool temp = true;
     /// <summary>
     /// fyear and fyear_old are independent: setting Fyear does not move the previous value into
     /// Fyear_old, so each must be set on its own.
     /// </summary>
     private string fyear = string.Empty;
     private string fyear_old = string.Empty;

     private string finaldestination = String.Empty;	
     /// <summary>
     /// Every DateTime field is initialised from DateTime.Now at construction, so an unset date
     /// reads as the local creation time, not DateTime.MinValue. The five initialisers each read
     /// the clock, so their values can differ by a few ticks.
     /// </summary>
     private DateTime invoicedate = DateTime.Now;
     private string buyerorderno = String.Empty;	
     private DateTime buyerorderdate = DateTime.Now;	

     private string countryoforigin = "";
     private string portofloading = "";
     private string countryofdestination = "";
     private string portofdischarge = "";

     private int buyerid = 0;	
     private string buyeraAddress = string.Empty;
     private string notify = String.Empty;	
     private string otherreferences = String.Empty;	
     private int buyerbankid = 0;
     private string paymentterms = String.Empty;	
     private int paymenttermsid = 0;
     private string deliveryterms = String.Empty;	
     /// <summary>
     /// totalcif, totaldiscount, grandtotalcif and grandtotalrs are stored numbers only; none is
     /// derived from discount, amount or the rates, so changing Discount leaves every total as it
     /// was until the caller recomputes and sets it.
     /// </summary>
     private decimal totalcif = 0;
     private decimal totaldiscount = 0;
     private decimal grandtotalcif = 0;	
     /// <summary>
     /// The USD and EURO rates are kept apart from currencyrate; setting one changes neither of the
     /// others, and no rate is applied to any amount in this class.
     /// </summary>
     private decimal currencyrateUSD = 0;
     private decimal currencyrateEURO = 0;
     private decimal discount = 0;
     private decimal currencyrate = 0;
     private decimal grandtotalrs = 0;	
     /// <summary>
     /// grandotalwords is free text, not generated from grandtotalrs, so the two disagree if only
     /// one of them is updated.
     /// </summary>
     private string grandotalwords = String.Empty;	
     private bool ecgcapplied = false;
     private bool nafedapplied = false;
     /// <summary>
     /// This field and the next start with a capital letter, so their properties are named
     /// RequiredOtherCertificate1 and ThroughBankProcess1; C# does not allow a field and a property
     /// with the same name in one class.
     /// </summary>
     private bool RequiredOtherCertificate = false; 
     private bool ThroughBankProcess = false; 
     private string remarks = String.Empty;	
     private string status = String.Empty;	
     private string marks = String.Empty;	
     private string kindofpacking = String.Empty;	
     /// <summary>
     /// The fields from here through tempitem describe a single item line; holding several items
     /// takes one instance per item.
     /// </summary>
     private int _InvoiceItemId = 0;
     private int itemid = 0;
     /// <summary>
     /// quantityi is text while duequantity and quantitymt are decimals; none of them is parsed or
     /// converted into another here.
     /// </summary>
     private string quantityi = "";
     private int unititem = 0;
     private decimal duequantity = 0;
     private decimal quantitymt = 0;
     private decimal ratemt = 0;
     /// <summary>
     /// rateunit (wrapped by Rateunit1) and rateperunit (wrapped by Rateperunit) are two separate
     /// strings; writing one leaves the other unchanged.
     /// </summary>
     private string rateunit=string.Empty;
     private string rateperunit = "";
     private decimal amount = 0;
     private bool isgeneralitem = false;
     private bool tempitem = true;
     private int loginfirmid = 0;
     private string stuffing = String.Empty;	
     private string bottlesealsno = String.Empty;	
     private string containerno = String.Empty;	
     private string cargosize = String.Empty;	
     private string custremark = String.Empty;	
     private string vesselno = String.Empty;	
     private string govapplied = String.Empty;	
     private string govbenefit = String.Empty;	
     private string commremark = String.Empty;	
     /// <summary>
     /// These four weights are separate from GrossweightKg, GrossWeightMT, NetWeightKg and
     /// NetWeightMT below, and kg values are never converted to MT. For example, setting Qwkg to
     /// 1000 leaves Qwmt at 0 on a new instance.
     /// </summary>
     private decimal qwkg = 0;
     private decimal qwmt = 0;
     private decimal netwkg = 0;
     private decimal netwmt = 0;
     private string buyerbankname = String.Empty;
     private string buyerbankacno = String.Empty;
     private string buyerbankaddress = String.Empty;
     private string bankbranchcode = String.Empty;
     private string bankswiftcode = String.Empty;
    
     /// <summary>
     /// Because these fields are named ItemName, GoodsDesc and UnitItemName, their properties end
     /// in 1. Every field below whose name starts with a capital letter follows the same pattern.
     /// </summary>
     private string ItemName = String.Empty;
     private string GoodsDesc = String.Empty;
     private string UnitItemName = String.Empty;

     /// <summary>
     /// Packing and unit ids sit beside their names with no lookup between them, so an id and its
     /// name agree only when the caller sets both.
     /// </summary>
     private int PackingMId = 0;
     private string PackingMName = String.Empty;
     private decimal PackingQuantity = 0;
     private int UnitPacking = 0;
     private string UnitPackingName = String.Empty;
     private decimal GrossweightKg = 0;
     private decimal GrossWeightMT = 0;
     private decimal NetWeightKg = 0;
     private decimal NetWeightMT = 0;
     
     /// <summary>
     /// TAXId and InvoiceTAXId are two distinct ids. TAXAmount is not computed from TAXRate, and
     /// TotalTAX is not summed from TAXAmount; all are stored as given.
     /// </summary>
     private int TAXId = 0;
     private int InvoiceTAXId = 0;
     private string ApplicableTAX = String.Empty;
     private decimal TAXRate = 0;
     private decimal TAXAmount = 0;
     private decimal TotalTAX = 0;
     private string TAXAgainstForm = String.Empty;
     /// <summary>
     /// underscheme is not checked against schemeby or schemedesc, so the scheme strings can hold
     /// values while the flag is false.
     /// </summary>
     private bool underscheme = false;
     private string schemeby = String.Empty;
     private string schemedesc = String.Empty;
     private string shippingbillno = String.Empty;
     private string laddingbillno = String.Empty;
     private string approvedby = String.Empty;
     
     private DateTime shippingdate = DateTime.Now;
     private DateTime laddingdate = DateTime.Now;

     /// <summary>
     /// Roundoff is only stored; it is not added to grandtotalcif or grandtotalrs here.
     /// </summary>
     private decimal Roundoff = 0;

     private bool editable = true;
 
     /// <summary>
     /// documentuploaded does not follow the document fields; filling DocName, DocUploadfilename or
     /// the ids leaves it false until it is set directly.
     /// </summary>
     private bool documentuploaded = false;
     private string DocName = String.Empty;
     private string DocUploadfilename = String.Empty;
     private string DocRemark = String.Empty;
     private int InvoiceDocID = 0;
     private int DocID = 0;

     /// <summary>
     /// MarketFeeTotal is not calculated from MarketFeeRs and MarketFeePer; all three are stored
     /// separately.
     /// </summary>
     private decimal MarketFeeRs = 0;
     private decimal MarketFeePer = 0;
     private decimal MarketFeeTotal = 0;

     /// <summary>
     /// TDSApplied does not gate TDSApplAmount or ApplicableTDSRate, which keep their values
     /// whatever the flag holds.
     /// </summary>
     private decimal TDSApplAmount = 0;
     private bool TDSApplied = false;
     private string TAXFormStatus = String.Empty;
     private string TAXFormNo = String.Empty;
     private DateTime TAXFormDate = DateTime.Now;
     private int TID = 0;
     private int TDSServiceId = 0;
     private string ApplicableServiceName = String.Empty;
     private decimal ApplicableTDSRate = 0;

     /// <summary>
     /// Expenses is separate from E_TotalExpense and expenseapplicableamount below, and none of the
     /// three is derived from another.
     /// </summary>
     private decimal Expenses=0;

     private int OrderId = 0;

     private int Eid = 0;
     private int E_serviceid = 0;
     /// <summary>
     /// E_InvoiceNo is its own string and is not tied to invoiceno, so the two can hold different
     /// numbers.
     /// </summary>
     private string E_InvoiceNo = String.Empty;
     private string E_ApplicableServicesName = String.Empty;
     private decimal E_Applicableexpense = 0;
     private decimal E_TotalExpense = 0;
     /// <summary>
     /// expenseapplied does not gate expenseapplicableamount; the amount keeps its value while the
     /// flag is false.
     /// </summary>
     private bool expenseapplied = false;
     private decimal expenseapplicableamount = 0;
     

     #region Excise Invoice
     private int ei_id = 0;
     /// <summary>
     /// The excise container, item and goods fields are separate from containerno, ItemName and
     /// GoodsDesc above, so the same container or item can be stored twice with different values.
     /// </summary>
     private string ei_containerno = String.Empty;
     private string ei_goodsdescription = String.Empty;
     private string ei_itemname = String.Empty;
     private decimal ei_quantityunit = 0;
     /// <summary>
     /// ei_assesablevalue and ei_datetime are text while ei_quantityunit and ei_motpaid are
     /// decimals; neither string is parsed or format-checked.
     /// </summary>
     private string ei_assesablevalue = String.Empty;
     private decimal ei_motpaid = 0;
     private string ei_promotionscheme = String.Empty;
     private string ei_datetime = String.Empty;
     private string ei_exciseintimationno = String.Empty;
     #endregion

     #region Enhancements
     private string _personname = "";
     #endregion

     /// <summary>
     /// The body is empty, so every default, including the DateTime.Now dates, comes from the field
     /// initialisers, which run before it.
     /// </summary>
     public BO_Sample_Invoice()
    { 
    }
    /// <summary>
    /// Reordered_Sampleinvoiceno, Custominvoiceno and Invoiceno each wrap their own field; setting
    /// one never updates another.
    /// </summary>
    public string Reordered_Sampleinvoiceno
    {
        get { return reordered_Sampleinvoiceno; }
        set { reordered_Sampleinvoiceno = value; }
    }
    /// <summary>
    /// The exporter bank id is stored beside the exporter bank strings with no lookup, so the id
    /// and the details agree only when the caller sets them together.
    /// </summary>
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

    public string OtherdetailSample
    {
        get { return otherdetailSample; }
        set { otherdetailSample = value; }
    }

    public string CargodetailSample
    {
        get { return cargodetailSample; }
        set { cargodetailSample = value; }
    }

    public string BuyerName
    {
        get { return buyerName; }
        set { buyerName = value; }
    }
    public string Invoicetype{
	 get{return invoicetype ;} 
	 set{invoicetype = value;}
	}
    public string Custominvoiceno{
	 get{return custominvoiceno ;} 
	 set{custominvoiceno = value;}
	}
    public string Invoiceno{
	 get{return invoiceno ;} 
	 set{invoiceno = value;}
	}
    public bool Temp{
	 get{return temp ;} 
	 set{temp = value;}
	}
    public string Fyear{
	 get{return fyear ;} 
	 set{fyear = value;}
	}
    public string Fyear_old
    {
        get { return fyear_old; }
        set { fyear_old = value; }
    }
    public string Finaldestination{
	 get{return finaldestination ;} 
	 set{finaldestination = value;}
	}
    public DateTime Invoicedate{
	 get{return invoicedate ;} 
	 set{invoicedate = value;}
	}
    public string Buyerorderno{
	 get{return buyerorderno ;} 
	 set{buyerorderno = value;}
	}
    public DateTime Buyerorderdate{
	 get{return buyerorderdate ;} 
	 set{buyerorderdate = value;}
	}

    public string Countryoforigin{
	 get{return countryoforigin ;} 
	 set{countryoforigin = value;}
	}
    public string Portofloading{
	 get{return portofloading ;} 
	 set{portofloading = value;}
	}
    public string Countryofdestination{
	 get{return countryofdestination ;} 
	 set{countryofdestination = value;}
	}
    public string Portofdischarge{
	 get{return portofdischarge ;} 
	 set{portofdischarge = value;}
	}

    public int Buyerid{
	 get{return buyerid ;} 
	 set{buyerid = value;}
	}
    public string BuyeraAddress{
	 get{return buyeraAddress ;} 
	 set{buyeraAddress = value;}
	}
    public string Notify{
	 get{return notify ;} 
	 set{notify = value;}
	}
    public string Otherreferences{
	 get{return otherreferences ;} 
	 set{otherreferences = value;}
	}
    /// <summary>
    /// The same holds for the buyer bank: Buyerbankid is not resolved into Buyerbankname,
    /// Buyerbankacno or the other buyer bank strings.
    /// </summary>
    public int Buyerbankid{
	 get{return buyerbankid ;} 
	 set{buyerbankid = value;}
	}
    public string Paymentterms{
	 get{return paymentterms ;} 
	 set{paymentterms = value;}
	}
    public int Paymenttermsid{
	 get{return paymenttermsid ;} 
	 set{paymenttermsid = value;}
	}
    public string Deliveryterms{
	 get{return deliveryterms ;} 
	 set{deliveryterms = value;}
	}
    public decimal Totalcif{
	 get{return totalcif ;} 
	 set{totalcif = value;}
	}
    public decimal Totaldiscount
    {
        get { return totaldiscount; }
        set { totaldiscount = value; }
    }
    public decimal Grandtotalcif{
	 get{return grandtotalcif ;} 
	 set{grandtotalcif = value;}
	}
    public decimal CurrencyrateUSD
    {
        get { return currencyrateUSD; }
        set { currencyrateUSD = value; }
    }
    public decimal CurrencyrateEURO
    {
        get { return currencyrateEURO; }
        set { currencyrateEURO = value; }
    }
    public decimal Discount{
	 get{return discount ;} 
	 set{discount = value;}
	}
    public decimal Currencyrate{
	 get{return currencyrate ;} 
	 set{currencyrate = value;}
	}
    public decimal Grandtotalrs{
	 get{return grandtotalrs ;} 
	 set{grandtotalrs = value;}
	}
    public string Grandotalwords{
	 get{return grandotalwords ;} 
	 set{grandotalwords = value;}
	}
    public bool Ecgcapplied{
	 get{return ecgcapplied ;} 
	 set{ecgcapplied = value;}
	}
    public bool Nafedapplied{
	 get{return nafedapplied ;} 
	 set{nafedapplied = value;}
	}
    public bool RequiredOtherCertificate1{
	 get{return RequiredOtherCertificate ;} 
	 set{RequiredOtherCertificate = value;}
	}
    public bool ThroughBankProcess1{
	 get{return ThroughBankProcess ;} 
	 set{ThroughBankProcess = value;}
	}
    public string Remarks{
	 get{return remarks ;} 
	 set{remarks = value;}
	}
    public string Status{
	 get{return status ;} 
	 set{status = value;}
	}   
    public string Marks{
	 get{return marks ;} 
	 set{marks = value;}
	}
    public string Kindofpacking{
	 get{return kindofpacking ;} 
	 set{kindofpacking = value;}
	}

    /// <summary>
    /// InvoiceItemId and Itemid are separate ids in separate fields; neither is assigned from the
    /// other.
    /// </summary>
    public int InvoiceItemId
    {
        get { return _InvoiceItemId; }
        set { _InvoiceItemId = value; }
    }
    public int Itemid{
	 get{return itemid ;} 
	 set{itemid = value;}
	}
    public string Quantityi{
	 get{return quantityi ;} 
	 set{quantityi = value;}
	}
    public int Unititem{
	 get{return unititem ;} 
	 set{unititem = value;}
	}
    public decimal Duequantity{
	 get{return duequantity ;} 
	 set{duequantity = value;}
	}
    public decimal Quantitymt{
	 get{return quantitymt ;} 
	 set{quantitymt = value;}
	}
    public decimal Ratemt{
	 get{return ratemt ;} 
	 set{ratemt = value;}
	}
    public string Rateperunit
    {
        get { return rateperunit; }
        set { rateperunit = value; }
    }
    /// <summary>
    /// Reads and writes rateunit, not rateperunit, which Rateperunit above wraps.
    /// </summary>
    public string Rateunit1{
	 get{return rateunit;} 
	 set{rateunit = value;}
	}
    public decimal Amount{
	 get{return amount ;} 
	 set{amount = value;}
	}
    public bool Isgeneralitem{
	 get{return isgeneralitem ;} 
	 set{isgeneralitem = value;}
	}
    public bool Tempitem{
	 get{return tempitem ;} 
	 set{tempitem = value;}
	}

    public int Loginfirmid{
	 get{return loginfirmid ;} 
	 set{loginfirmid = value;}
	}
    public string Stuffing{
	 get{return stuffing ;} 
	 set{stuffing = value;}
	}
    public string Bottlesealsno{
	 get{return bottlesealsno ;} 
	 set{bottlesealsno = value;}
	}
    public string Containerno{
	 get{return containerno ;} 
	 set{containerno = value;}
	}
    public string Cargosize{
	 get{return cargosize ;} 
	 set{cargosize = value;}
	}
    public string Custremark{
	 get{return custremark ;} 
	 set{custremark = value;}
	}
    public string Vesselno{
	 get{return vesselno ;} 
	 set{vesselno = value;}
	}
    public string Govapplied{
	 get{return govapplied ;} 
	 set{govapplied = value;}
	}
    public string Govbenefit{
	 get{return govbenefit ;} 
	 set{govbenefit = value;}
	}
    public string Commremark{
	 get{return commremark ;} 
	 set{commremark = value;}
	}
    public decimal Qwkg{
	 get{return qwkg ;} 
	 set{qwkg = value;}
	}
    public decimal Qwmt{
	 get{return qwmt ;} 
	 set{qwmt = value;}
	}
    public decimal Netwkg{
	 get{return netwkg ;} 
	 set{netwkg = value;}
	}
    public decimal Netwmt{
	 get{return netwmt ;} 
	 set{netwmt = value;}
	}
    public string Buyerbankname{
	 get{return buyerbankname ;} 
	 set{buyerbankname = value;}
	}
    public string Buyerbankacno{
	 get{return buyerbankacno ;} 
	 set{buyerbankacno = value;}
	}
    public string Buyerbankaddress{
	 get{return buyerbankaddress ;} 
	 set{buyerbankaddress = value;}
	}
    public string Bankbranchcode{
	 get{return bankbranchcode ;} 
	 set{bankbranchcode = value;}
	}
    public string Bankswiftcode{
	 get{return bankswiftcode ;} 
	 set{bankswiftcode = value;}
	}
    public string ItemName1{
	 get{return ItemName ;} 
	 set{ItemName = value;}
	}
    public string GoodsDesc1{
	 get{return GoodsDesc ;} 
	 set{GoodsDesc = value;}
	}
    public string UnitItemName1{
	 get{return UnitItemName ;} 
	 set{UnitItemName = value;}
	}
    public int PackingMId1{
	 get{return PackingMId ;} 
	 set{PackingMId = value;}
	}
    public string PackingMName1{
	 get{return PackingMName ;} 
	 set{PackingMName = value;}
	}
    public decimal PackingQuantity1{
	 get{return PackingQuantity ;} 
	 set{PackingQuantity = value;}
	}
    public int UnitPacking1{
	 get{return UnitPacking ;} 
	 set{UnitPacking = value;}
	}
    public string UnitPackingName1{
	 get{return UnitPackingName ;} 
	 set{UnitPackingName = value;}
	}
    public decimal GrossweightKg1{
	 get{return GrossweightKg ;} 
	 set{GrossweightKg = value;}
	}
    public decimal GrossWeightMT1{
	 get{return GrossWeightMT ;} 
	 set{GrossWeightMT = value;}
	}
    public decimal NetWeightKg1{
	 get{return NetWeightKg ;} 
	 set{NetWeightKg = value;}
	}
    public decimal NetWeightMT1{
	 get{return NetWeightMT ;} 
	 set{NetWeightMT = value;}
	}
    public int TAXId1{
	 get{return TAXId ;} 
	 set{TAXId = value;}
	}
    public int InvoiceTAXId1{
	 get{return InvoiceTAXId ;} 
	 set{InvoiceTAXId = value;}
	}
    public string ApplicableTAX1{
	 get{return ApplicableTAX ;} 
	 set{ApplicableTAX = value;}
	}
    public decimal TAXRate1{
	 get{return TAXRate ;} 
	 set{TAXRate = value;}
	}
    public decimal TAXAmount1{
	 get{return TAXAmount ;} 
	 set{TAXAmount = value;}
	}
    public decimal TotalTAX1{
	 get{return TotalTAX ;} 
	 set{TotalTAX = value;}
	}
    public string TAXAgainstForm1{
	 get{return TAXAgainstForm ;} 
	 set{TAXAgainstForm = value;}
	}
    public bool Underscheme{
	 get{return underscheme ;} 
	 set{underscheme = value;}
	}
    public string Schemeby{
	 get{return schemeby ;} 
	 set{schemeby = value;}
	}
    public string Schemedesc{
	 get{return schemedesc ;} 
	 set{schemedesc = value;}
	}
    public string Shippingbillno{
	 get{return shippingbillno ;} 
	 set{shippingbillno = value;}
	}
    public string Laddingbillno{
	 get{return laddingbillno ;} 
	 set{laddingbillno = value;}
	}
    public string Approvedby{
	 get{return approvedby ;} 
	 set{approvedby = value;}
	}
    public DateTime Shippingdate{
	 get{return shippingdate ;} 
	 set{shippingdate = value;}
	}
    public DateTime Laddingdate{
	 get{return laddingdate ;} 
	 set{laddingdate = value;}
	}

    public decimal Roundoff1
    {
        get { return Roundoff; }
        set { Roundoff = value; }
    }

    public bool Editable
    {
        get { return editable; }
        set { editable = value; }
    }

    public bool Documentuploaded{
	 get{return documentuploaded ;} 
	 set{documentuploaded = value;}
	}
    public string DocName1{
	 get{return DocName ;} 
	 set{DocName = value;}
	}
    public string DocUploadfilename1{
	 get{return DocUploadfilename ;} 
	 set{DocUploadfilename = value;}
	}
    public string DocRemark1{
	 get{return DocRemark ;} 
	 set{DocRemark = value;}
	}
    public int InvoiceDocID1{
	 get{return InvoiceDocID ;} 
	 set{InvoiceDocID = value;}
	}
    public int DocID1{
	 get{return DocID ;} 
	 set{DocID = value;}
	}
    public decimal MarketFeeRs1{
	 get{return MarketFeeRs ;} 
	 set{MarketFeeRs = value;}
	}
    public decimal MarketFeePer1{
	 get{return MarketFeePer ;} 
	 set{MarketFeePer = value;}
	}
    public decimal MarketFeeTotal1{
	 get{return MarketFeeTotal ;} 
	 set{MarketFeeTotal = value;}
	}
    public decimal TDSApplAmount1{
	 get{return TDSApplAmount ;} 
	 set{TDSApplAmount = value;}
	}
    public bool TDSApplied1{
	 get{return TDSApplied ;} 
	 set{TDSApplied = value;}
	}            
    public string TAXFormStatus1{
	 get{return TAXFormStatus ;} 
	 set{TAXFormStatus = value;}
	}
    public string TAXFormNo1{
	 get{return TAXFormNo ;} 
	 set{TAXFormNo = value;}
	}
    /// <summary>
    /// Until set, returns the DateTime.Now value captured at construction, never an empty date.
    /// </summary>
    public DateTime TAXFormDate1{
	 get{return TAXFormDate ;} 
	 set{TAXFormDate = value;}
	}
    public int TID1{
	 get{return TID ;} 
	 set{TID = value;}
	}
    public int TDSServiceId1{
	 get{return TDSServiceId;} 
	 set{TDSServiceId = value;}
	}
    public string ApplicableServiceName1{
	 get{return ApplicableServiceName;} 
	 set{ApplicableServiceName = value;}
	}
    public decimal ApplicableTDSRate1{
	 get{return ApplicableTDSRate;} 
	 set{ApplicableTDSRate = value;}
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

    #region Exmport Regarding Invoice Enhancements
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
    #endregion

    #region Excise Invoice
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
    /// Holds date and time as text; no DateTime conversion happens, unlike Invoicedate and the
    /// other DateTime properties.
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
    #endregion

    #region Enhancements
    /// <summary>
    /// Starts as the empty string and keeps any value set, null included.
    /// </summary>
    public string Personname
    {
        get { return _personname; }
        set { _personname = value; }
    }
    #endregion

}
