/*
 * Carries one record's invoice, NOC, exporter bank, exchange-rate, quantity, rate, freight,
 * insurance, FOB, CIF, commission, cheque and shipment values as plain properties, each exposing
 * its own private field. Amounts come in separate USD and EURO pairs that are stored
 * independently. No property converts between currencies with the exchange rates or sums the
 * totals, so the values agree only if the caller computes and sets them together. There is no
 * shared state or required call order. Unset numbers read as zero, strings as empty and dates as
 * the creation time.
 */
using System;


public class BO_NAFEDDetail
{
    /// <summary>
    /// Kept in a field separate from FOBValueUSD, so setting one never changes the other. It
    /// defaults to zero.
    /// </summary>
    decimal fobvaluecountusd = 0;
    public decimal Fobvaluecountusd
    {
        get { return fobvaluecountusd; }
        set { fobvaluecountusd = value; }
    }
    /// <summary>
    /// Likewise separate from FOBValueEURO, so the two can hold different values.
    /// </summary>
    decimal fobvaluecounteuro = 0;
    public decimal Fobvaluecounteuro
    {
        get { return fobvaluecounteuro; }
        set { fobvaluecounteuro = value; }
    }
    string InvoiceNo = string.Empty;
    public string InvoiceNo1
    {
        get { return InvoiceNo; }
        set { InvoiceNo = value; }
    }

    /// <summary>
    /// Read from DateTime.Now in local time, once, when the instance is built. An unassigned entry
    /// date therefore looks like a real one entered at that moment.
    /// </summary>
    DateTime EntryDate = DateTime.Now;
    public DateTime EntryDate1
    {
        get { return EntryDate; }
        set { EntryDate = value; }
    }

    string NOCRegistrationNo = string.Empty;
    public string NOCRegistrationNo1
    {
        get { return NOCRegistrationNo; }
        set { NOCRegistrationNo = value; }
    }

    string NOCAddressedToCustom = string.Empty;
    public string NOCAddressedToCustom1
    {
        get { return NOCAddressedToCustom; }
        set { NOCAddressedToCustom = value; }
    }

    /// <summary>
    /// Zero until set. Nothing here ties it to ExporterBankName or ExporterBankACNo, so the three
    /// can disagree if only some are assigned.
    /// </summary>
    int ExporterBankId = 0;
    public int ExporterBankId1
    {
        get { return ExporterBankId; }
        set { ExporterBankId = value; }
    }

    string ExporterBankName = string.Empty;
    public string ExporterBankName1
    {
        get { return ExporterBankName; }
        set { ExporterBankName = value; }
    }

    string ExporterBankACNo = string.Empty;
    public string ExporterBankACNo1
    {
        get { return ExporterBankACNo; }
        set { ExporterBankACNo = value; }
    }

    string ExporterBankDetail = string.Empty;
    public string ExporterBankDetail1
    {
        get { return ExporterBankDetail; }
        set { ExporterBankDetail = value; }
    }

    /// <summary>
    /// Exchange rates are only stored; no property multiplies them into the USD or EURO amounts. A
    /// zero rate is kept as it is, so nothing here can divide by it.
    /// </summary>
    decimal ExchangeRateUSD = 0;
    public decimal ExchangeRateUSD1
    {
        get { return ExchangeRateUSD; }
        set { ExchangeRateUSD = value; }
    }

    decimal ExchangeRateEURO = 0;
    public decimal ExchangeRateEURO1
    {
        get { return ExchangeRateEURO; }
        set { ExchangeRateEURO = value; }
    }

    /// <summary>
    /// Quantity and rates are independent too, so the FOBValue, TotalCIF and freight amounts are
    /// not recomputed when these change.
    /// </summary>
    decimal QuantityMT = 0;
    public decimal QuantityMT1
    {
        get { return QuantityMT; }
        set { QuantityMT = value; }
    }

    decimal RateUSD = 0;
    public decimal RateUSD1
    {
        get { return RateUSD; }
        set { RateUSD = value; }
    }

    decimal RateEURO = 0;
    public decimal RateEURO1
    {
        get { return RateEURO; }
        set { RateEURO = value; }
    }

    decimal FreightUSD = 0;
    public decimal FreightUSD1
    {
        get { return FreightUSD; }
        set { FreightUSD = value; }
    }

    decimal FreightEURO = 0;
    public decimal FreightEURO1
    {
        get { return FreightEURO; }
        set { FreightEURO = value; }
    }

    decimal InsuranceUSD = 0;
    public decimal InsuranceUSD1
    {
        get { return InsuranceUSD; }
        set { InsuranceUSD = value; }
    }

    decimal InsuranceEURO = 0;
    public decimal InsuranceEURO1
    {
        get { return InsuranceEURO; }
        set { InsuranceEURO = value; }
    }

    decimal FOBValueUSD = 0;
    public decimal FOBValueUSD1
    {
        get { return FOBValueUSD; }
        set { FOBValueUSD = value; }
    }

    decimal FOBValueEURO = 0;
    public decimal FOBValueEURO1
    {
        get { return FOBValueEURO; }
        set { FOBValueEURO = value; }
    }

    decimal TotalCIFUSD = 0;
    public decimal TotalCIFUSD1
    {
        get { return TotalCIFUSD; }
        set { TotalCIFUSD = value; }
    }

    decimal TotalCIFEURO = 0;
    public decimal TotalCIFEURO1
    {
        get { return TotalCIFEURO; }
        set { TotalCIFEURO = value; }
    }

    /// <summary>
    /// Held separately from NAFEDCommissionAmount, and nothing derives the amount from this value.
    /// A caller that updates one must update the other.
    /// </summary>
    decimal NAFEDCommission = 0;
    public decimal NAFEDCommission1
    {
        get { return NAFEDCommission; }
        set { NAFEDCommission = value; }
    }

    decimal NAFEDCommissionAmount = 0;
    public decimal NAFEDCommissionAmount1
    {
        get { return NAFEDCommissionAmount; }
        set { NAFEDCommissionAmount = value; }
    }

    decimal NAFEDCharge = 0;
    public decimal NAFEDCharge1
    {
        get { return NAFEDCharge; }
        set { NAFEDCharge = value; }
    }

    /// <summary>
    /// SubTotal, Total and GrossTotal are plain stored values with no summation or ordering
    /// enforced here. For example, setting SubTotal to 100 leaves Total and GrossTotal at whatever
    /// they already held, zero on a new instance.
    /// </summary>
    decimal SubTotal = 0;
    public decimal SubTotal1
    {
        get { return SubTotal; }
        set { SubTotal = value; }
    }

    decimal Total = 0;
    public decimal Total1
    {
        get { return Total; }
        set { Total = value; }
    }

    decimal GrossTotal = 0;
    public decimal GrossTotal1
    {
        get { return GrossTotal; }
        set { GrossTotal = value; }
    }

    string ChequeNo = string.Empty;
    public string ChequeNo1
    {
        get { return ChequeNo; }
        set { ChequeNo = value; }
    }

    DateTime ChequeDate = DateTime.Now;
    public DateTime ChequeDate1
    {
        get { return ChequeDate; }
        set { ChequeDate = value; }
    }

    /// <summary>
    /// Not compared with GrossTotal or any other amount, so a cheque for a different sum is stored
    /// without complaint.
    /// </summary>
    decimal ChequeAmount = 0;
    public decimal ChequeAmount1
    {
        get { return ChequeAmount; }
        set { ChequeAmount = value; }
    }

    /// <summary>
    /// Shipment, packing, payment, port, destination and goods details are free text. They are
    /// empty until set and accept null.
    /// </summary>
    string ShipmentPeriod = string.Empty;
    public string ShipmentPeriod1
    {
        get { return ShipmentPeriod; }
        set { ShipmentPeriod = value; }
    }

    string Packing = string.Empty;
    public string Packing1
    {
        get { return Packing; }
        set { Packing = value; }
    }

    string PaymentMode = string.Empty;
    public string PaymentMode1
    {
        get { return PaymentMode; }
        set { PaymentMode = value; }
    }

    string PortofShipment = string.Empty;
    public string PortofShipment1
    {
        get { return PortofShipment; }
        set { PortofShipment = value; }
    }

    string FinalDestination = string.Empty;
    public string FinalDestination1
    {
        get { return FinalDestination; }
        set { FinalDestination = value; }
    }

    string GoodsDetail = string.Empty;
    public string GoodsDetail1
    {
        get { return GoodsDetail; }
        set { GoodsDetail = value; }
    }

    /// <summary>
    /// Zero until set, with no range check, so any integer a caller assigns is kept.
    /// </summary>
    int LoginFirmId = 0;
    public int LoginFirmId1
    {
        get { return LoginFirmId; }
        set { LoginFirmId = value; }
    }




}
