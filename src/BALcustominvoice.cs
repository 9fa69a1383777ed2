/*
 * Converts a BOcustominvoice object into stored-procedure parameters and runs them through a
 * shared DAL instance, both to save invoice data and to fetch rows and report data sets. Four
 * methods pack most of the object's fields into large arrays of 153 or 183 entries for
 * SPmanagecustominvoice and SPmanagecustominvoice1. They write through Update or read back a
 * DataTable through SelectByPara. The other thirteen methods send one to five values to report
 * procedures and return a DataSet from GetDataSet, except getsubreport, which returns a DataTable.
 * Every method first overwrites the object's Loginfirmid with Common.Userfirmid1, so the caller's
 * object is always changed.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ExportERP;

/// <summary>
/// Holds no per-call state of its own; the only fields are the two helpers, so one instance can
/// serve any number of calls. Each method takes the mode and a populated BOcustominvoice, builds a
/// fresh SqlParameter array on every call, and hands it to a single DAL call.
/// </summary>
class BALcustominvoice
{
    /// <summary>
    /// Shared data-access object used by every method: Update for the two save methods,
    /// SelectByPara for the DataTable reads, and GetDataSet for the report reads. It is created
    /// once with this instance and reused on each call.
    /// </summary>
    private DAL odal = new DAL();
    /// <summary>
    /// Builds each SqlParameter from a name and a value; every array slot in this class is filled
    /// through it. What it does with null or empty values is decided inside GetPara, not here.
    /// </summary>
    private BAL_GetPara objPara = new BAL_GetPara();
    /// <summary>
    /// Saves invoice data by sending the whole object, 153 values in all, to SPmanagecustominvoice,
    /// with the caller's mode as one of them. Nothing is returned, so the caller learns of a
    /// failure only through an exception from GetPara or Update. The same full set is sent whatever
    /// the mode, so even fields the caller never filled travel with their current property values.
    /// </summary>
    public void managecontainernumberbycustominvoice(string mode, BOcustominvoice obocustominvoice)
    {
        // Overwrites whatever firm id the caller put on the object with the logged-in firm held in
        // Common.Userfirmid1. This line runs before anything else, so a null obocustominvoice
        // fails here with a NullReferenceException before any parameter is built.
        obocustominvoice.Loginfirmid = Common.Userfirmid1;

        // The length must be one more than the highest index written below. Slots 0 to 152 are all
        // assigned, so 153 fits exactly; writing SqlParameters[153] would throw
        // IndexOutOfRangeException. Adding a field means growing this number and appending at the
        // end.
        SqlParameter[] SqlParameters = new SqlParameter[153];
        // The first eight slots hold the invoice keys and the mode: proforma and custom invoice
        // numbers, container count, firm, year, id and date. The read method uses the same eight
        // names at the same positions, so saved and fetched data line up.
        SqlParameters[0] = objPara.GetPara("@performainvoiceno", obocustominvoice.Performainvoiceno);
        SqlParameters[1] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
        SqlParameters[2] = objPara.GetPara("@numberofcontainer", obocustominvoice.Numberofcontainer);
        SqlParameters[3] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
        SqlParameters[4] = objPara.GetPara("@fyear", obocustominvoice.Fyear);
        SqlParameters[5] = objPara.GetPara("@custominvoiceid", obocustominvoice.Custominvoiceid);
        SqlParameters[6] = objPara.GetPara("@custominvoicedate", obocustominvoice.Custominvoicedate);
        // The mode string is passed through unchanged as @mode and travels with every other field.
        // No check is made here on its value, so an empty or unknown mode reaches the procedure as
        // is.
        SqlParameters[7] = objPara.GetPara("@mode", mode);
        SqlParameters[8] = objPara.GetPara("@containerno", obocustominvoice.Containerno);
        SqlParameters[9] = objPara.GetPara("@bottalsealno", obocustominvoice.Bottalsealno);
        SqlParameters[10] = objPara.GetPara("@centralexcisesealno", obocustominvoice.Centralexcisesealno);
        SqlParameters[11] = objPara.GetPara("@cargosize", obocustominvoice.Cargosize);
        SqlParameters[12] = objPara.GetPara("@performainvoiceitemid", obocustominvoice.Performainvoiceitemid);
        // The cm_ values are copied straight from the object's properties with no conversion or
        // validation. Note the parameter name @cm_no_of_subpakingmaterial is fed from the property
        // Cm_no_of_subpackingmaterial; the parameter name must stay as written, whatever the
        // property is called.
        SqlParameters[13] = objPara.GetPara("@cm_is_itempaking", obocustominvoice.Cm_is_itempaking);
        SqlParameters[14] = objPara.GetPara("@cm_packingmaterial_name", obocustominvoice.Cm_packingmaterial_name);
        SqlParameters[15] = objPara.GetPara("@cm_no_of_packingmaterial", obocustominvoice.Cm_no_of_packingmaterial);
        SqlParameters[16] = objPara.GetPara("@cm_itemweight_per_packingmaterial", obocustominvoice.Cm_itemweight_per_packingmaterial);
        SqlParameters[17] = objPara.GetPara("@cm_weight_of_packingmaterial_only", obocustominvoice.Cm_weight_of_packingmaterial_only);
        SqlParameters[18] = objPara.GetPara("@cm_subpacking_materialname", obocustominvoice.Cm_subpacking_materialname);
        SqlParameters[19] = objPara.GetPara("@cm_itemname", obocustominvoice.Cm_itemname);
        // These three amounts go out as three independent values. Nothing here derives one from
        // another or checks that they agree, so if the caller changes the exchange rate, the
        // amounts must be updated by the caller too before this call.
        SqlParameters[20] = objPara.GetPara("@cm_total_item_weight", obocustominvoice.Cm_total_item_weight);
        SqlParameters[21] = objPara.GetPara("@cm_item_measured_in_unitname", obocustominvoice.Cm_item_measured_in_unitname);
        SqlParameters[22] = objPara.GetPara("@cm_total_material_weight", obocustominvoice.Cm_total_material_weight);
        SqlParameters[23] = objPara.GetPara("@cm_material_measured_in_unitname", obocustominvoice.Cm_material_measured_in_unitname);
        SqlParameters[24] = objPara.GetPara("@cm_item_rate_perunit", obocustominvoice.Cm_item_rate_perunit);
        SqlParameters[25] = objPara.GetPara("@cm_material_rate_perunit", obocustominvoice.Cm_material_rate_perunit);
        // The anex_ group is copied field by field like the others. Parameter names such as
        // @anex_name_of_supervising_officcer are sent exactly as spelled, so renaming one on this
        // side alone would send a name the procedure may not recognise.
        SqlParameters[26] = objPara.GetPara("@cm_desc_of_goods", obocustominvoice.Cm_desc_of_goods);
        SqlParameters[27] = objPara.GetPara("@cm_marks_and_numbers", obocustominvoice.Cm_marks_and_numbers);
        SqlParameters[28] = objPara.GetPara("@cm_no_and_kind_of_paking", obocustominvoice.Cm_no_and_kind_of_paking);
        SqlParameters[29] = objPara.GetPara("@cm_no_of_subpakingmaterial", obocustominvoice.Cm_no_of_subpackingmaterial);
        SqlParameters[30] = objPara.GetPara("@cm_item_rate_measuredin", obocustominvoice.Cm_item_rate_measuredin);
        SqlParameters[31] = objPara.GetPara("@stuffing", obocustominvoice.Stuffing);
        SqlParameters[32] = objPara.GetPara("@govscheme", obocustominvoice.Govscheme);
        SqlParameters[33] = objPara.GetPara("@govschemedesc", obocustominvoice.Govschemedesc);
        SqlParameters[34] = objPara.GetPara("@customcontaineritemid", obocustominvoice.Customcontaineritemid);
        SqlParameters[35] = objPara.GetPara("@ismaterialstockaffected", obocustominvoice.Ismaterialstockaffected);
        // The si_ group pairs document lists with document names, sending and receiving, four
        // values in all. The si_ values are not contiguous: @si_otherinstruction sits further
        // down, after the container transport fields.
        SqlParameters[36] = objPara.GetPara("@grandtotalamount_inunit", obocustominvoice.Grandtotalamount_inunit);
        SqlParameters[37] = objPara.GetPara("@exchangerate", obocustominvoice.Exchangerate);
        SqlParameters[38] = objPara.GetPara("@totalamount_inrs", obocustominvoice.Totalamount_inrs);
        SqlParameters[39] = objPara.GetPara("@cm_otherfirmshortname", obocustominvoice.Cm_otherfirmshortname);
        SqlParameters[40] = objPara.GetPara("@cm_finalgrossweight", obocustominvoice.Cm_finalgrossweight);
        SqlParameters[41] = objPara.GetPara("@grandtotal_of_custominvoice_inunit_inwords", obocustominvoice.Grandtotal_of_custominvoice_inunit_inwords);
        SqlParameters[42] = objPara.GetPara("@anex_manufacturername", obocustominvoice.Anex_manufacturername);
        SqlParameters[43] = objPara.GetPara("@anex_date_of_examination", obocustominvoice.Anex_date_of_examination);
        SqlParameters[44] = objPara.GetPara("@anex_name_of_examination_officer", obocustominvoice.Anex_name_of_examination_officer);
        SqlParameters[45] = objPara.GetPara("@anex_desig_of_examination_officer", obocustominvoice.Anex_desig_of_examination_officer);
        SqlParameters[46] = objPara.GetPara("@anex_name_of_supervising_officcer", obocustominvoice.Anex_name_of_supervising_officcer);
        SqlParameters[47] = objPara.GetPara("@anex_desg_of_supervising_officcer", obocustominvoice.Anex_desg_of_supervising_officcer);
        SqlParameters[48] = objPara.GetPara("@anex_name_of_commissionarare", obocustominvoice.Anex_name_of_commissionarare);
        SqlParameters[49] = objPara.GetPara("@anex_is_desc_of_goods_as_per_custominvoiceno", obocustominvoice.Anex_is_desc_of_goods_as_per_custominvoiceno);
        SqlParameters[50] = objPara.GetPara("@anex_sample_is_drown_for_forwarded_to_port_of_export", obocustominvoice.Anex_sample_is_drown_for_forwarded_to_port_of_export);
        // The cml_ block carries shipping and payment fields from the object unchanged. Dates such
        // as the shipping bill date go in whatever type the property holds; no formatting or
        // parsing takes place in this class.
        SqlParameters[51] = objPara.GetPara("@anex_no_of_seal_of_sample_package", obocustominvoice.Anex_no_of_seal_of_sample_package);
        SqlParameters[52] = objPara.GetPara("@si_kindattention", obocustominvoice.Si_kindattention);
        SqlParameters[53] = objPara.GetPara("@si_notify", obocustominvoice.Si_notify);
        SqlParameters[54] = objPara.GetPara("@si_consignee", obocustominvoice.Si_consignee);
        SqlParameters[55] = objPara.GetPara("@si_freight", obocustominvoice.Si_freight);
        SqlParameters[56] = objPara.GetPara("@si_sendingdocumentlist", obocustominvoice.Si_sendingdocumentlist);
        SqlParameters[57] = objPara.GetPara("@si_receivedocumentlist", obocustominvoice.Si_receivedocumentlist);
        SqlParameters[58] = objPara.GetPara("@si_sendingdocumentsname", obocustominvoice.Si_sendingdocumentsname);
        SqlParameters[59] = objPara.GetPara("@si_receivedocumentname", obocustominvoice.Si_receivedocumentname);
        SqlParameters[60] = objPara.GetPara("@bookingno", obocustominvoice.Bookingno);
        SqlParameters[61] = objPara.GetPara("@shippingline", obocustominvoice.Shippingline);
        SqlParameters[62] = objPara.GetPara("@vehicalno", obocustominvoice.Vehicalno);
        SqlParameters[63] = objPara.GetPara("@settemperature", obocustominvoice.Settemperature);
        SqlParameters[64] = objPara.GetPara("@vesselandvoyageno", obocustominvoice.Vesselandvoyageno);
        SqlParameters[65] = objPara.GetPara("@cm_factoryname", obocustominvoice.Cm_factoryname);
        SqlParameters[66] = objPara.GetPara("@si_otherinstruction", obocustominvoice.Si_otherinstruction);
        SqlParameters[67] = objPara.GetPara("@cml_is_through_bank_process", obocustominvoice.Cml_is_through_bank_process);
        SqlParameters[68] = objPara.GetPara("@cml_isvkui", obocustominvoice.Cml_isvkui);
        SqlParameters[69] = objPara.GetPara("@cml_isapeda", obocustominvoice.Cml_isapeda);
        SqlParameters[70] = objPara.GetPara("@cml_vessel_or_flightno", obocustominvoice.Cml_vessel_or_flightno);
        SqlParameters[71] = objPara.GetPara("@cml_shippingbillno", obocustominvoice.Cml_shippingbillno);
        SqlParameters[72] = objPara.GetPara("@cml_shippingbilldate", obocustominvoice.Cml_shippingbilldate);
        SqlParameters[73] = objPara.GetPara("@cml_billofladding", obocustominvoice.Cml_billofladding);
        SqlParameters[74] = objPara.GetPara("@cml_billofladingdate", obocustominvoice.Cml_billofladingdate);
        SqlParameters[75] = objPara.GetPara("@cml_approx_duedate_of_payment", obocustominvoice.Cml_approx_duedate_of_payment);
        SqlParameters[76] = objPara.GetPara("@cml_awb_document", obocustominvoice.Cml_awb_document);
        SqlParameters[77] = objPara.GetPara("@cml_etddate", obocustominvoice.Cml_etddate);
        SqlParameters[78] = objPara.GetPara("@cml_etadate", obocustominvoice.Cml_etadate);
        // The boe_ group starts with @boedetailid and is followed by the letter text fields. The
        // order within the array has no bearing on the values sent, but keeping each group
        // together keeps the save and read arrays easy to compare.
        SqlParameters[79] = objPara.GetPara("@cml_exchange_rate_as_per_shipping_bill", obocustominvoice.Cml_exchange_rate_as_per_shipping_bill);
        SqlParameters[80] = objPara.GetPara("@cml_freight_as_per_shipping", obocustominvoice.Cml_freight_as_per_shipping);
        SqlParameters[81] = objPara.GetPara("@cml_insurance_as_per_shippiongbill", obocustominvoice.Cml_insurance_as_per_shippiongbill);
        SqlParameters[82] = objPara.GetPara("@cml_freight_as_per_freight_memo", obocustominvoice.Cml_freight_as_per_freight_memo);
        SqlParameters[83] = objPara.GetPara("@cml_insurance_as_per_freight_memo", obocustominvoice.Cml_insurance_as_per_freight_memo);
        SqlParameters[84] = objPara.GetPara("@custominvoice_otherdocumentid", obocustominvoice.Custominvoice_otherdocumentid);
        SqlParameters[85] = objPara.GetPara("@cml_otherdocumentname", obocustominvoice.Cml_otherdocumentname);
        SqlParameters[86] = objPara.GetPara("@cml_fob_value_as_per_shipping_bill_inunit", obocustominvoice.Cml_fob_value_as_per_shipping_bill_inunit);
        SqlParameters[87] = objPara.GetPara("@cml_fob_value_as_per_shippingbill_inrs", obocustominvoice.Cml_fob_value_as_per_shippingbill_inrs);
        // The date range, @fromdate and @todate, is sent on every call alongside the record
        // fields. The same save call may therefore carry both filter values and data values, and
        // this code does not decide which of them a mode uses.
        SqlParameters[88] = objPara.GetPara("@cml_premium_rate_for_ecgc_inpaisa", obocustominvoice.Cml_premium_rate_for_ecgc_inpaisa);
        SqlParameters[89] = objPara.GetPara("@cml_shippinglineno", obocustominvoice.Cml_shippinglineno);
        SqlParameters[90] = objPara.GetPara("@cml_other_certificate_quality_and_weight_for_commercial_id", obocustominvoice.Cml_other_certificate_quality_and_weight_for_commercial_id);
        // This run of flags covers one document-list entry: its active state and where it is
        // required. They are passed as the object holds them, with no defaulting here.
        SqlParameters[91] = objPara.GetPara("@cml_cert_parametername", obocustominvoice.Cml_cert_parametername);
        SqlParameters[92] = objPara.GetPara("@cml_cert_testmethod", obocustominvoice.Cml_cert_testmethod);
        SqlParameters[93] = objPara.GetPara("@cml_cert_result", obocustominvoice.Cml_cert_result);
        SqlParameters[94] = objPara.GetPara("@cml_cert_otherdocument_date", obocustominvoice.Cml_cert_otherdocument_date);
        SqlParameters[95] = objPara.GetPara("@boedetailid", obocustominvoice.Boedetailid);
        SqlParameters[96] = objPara.GetPara("@boe_lcno", obocustominvoice.Boe_lcno);
        SqlParameters[97] = objPara.GetPara("@boe_lcdate", obocustominvoice.Boe_lcdate);
        SqlParameters[98] = objPara.GetPara("@boe_place", obocustominvoice.Boe_place);
        SqlParameters[99] = objPara.GetPara("@boe_date", obocustominvoice.Boe_date);
        SqlParameters[100] = objPara.GetPara("@boe_exchangefor_amount", obocustominvoice.Boe_exchangefor_amount);
        SqlParameters[101] = objPara.GetPara("@boe_exchangefoe_admount_Desc", obocustominvoice.Boe_exchangefoe_admount_Desc);
        // These are the copy counts, original and duplicate, per recipient; six counts in all,
        // each sent separately.
        SqlParameters[102] = objPara.GetPara("@boe_letter_desc", obocustominvoice.Boe_letter_desc);
        SqlParameters[103] = objPara.GetPara("@cml_gr_fromno", obocustominvoice.Cml_gr_fromno);
        SqlParameters[104] = objPara.GetPara("@fromdate", obocustominvoice.Fromdate);
        SqlParameters[105] = objPara.GetPara("@todate", obocustominvoice.Todate);
        SqlParameters[106] = objPara.GetPara("@documentname", obocustominvoice.Documentname);
        SqlParameters[107] = objPara.GetPara("@isactive", obocustominvoice.Isactive);
        SqlParameters[108] = objPara.GetPara("@isrequiredat_ExportDocumentList", obocustominvoice.Isrequiredat_ExportDocumentList);
        // The object's properties here carry a trailing 1, for example ECCL_withbankprocess_id1,
        // while the parameter names do not. This line is the only place the two are tied together,
        // so renaming either side needs the other kept in step.
        SqlParameters[109] = objPara.GetPara("@isrequiredat_shippinginstruction", obocustominvoice.Isrequiredat_shippinginstruction);
        SqlParameters[110] = objPara.GetPara("@isrequiredat_shippingadvice", obocustominvoice.Isrequiredat_shippingadvice);
        SqlParameters[111] = objPara.GetPara("@isrequiredat_doc_send_to_consignee", obocustominvoice.Isrequiredat_doc_send_to_consignee);
        SqlParameters[112] = objPara.GetPara("@isrequiredat_ECLL_tobank_withbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withbankprocess);
        SqlParameters[113] = objPara.GetPara("@isrequiredat_ECLL_tobank_withoutbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withoutbankprocess);
        SqlParameters[114] = objPara.GetPara("@isrequiredat_purchasedocumentlist", obocustominvoice.Isrequiredat_purchasedocumentlist);
        // @containerid lands at index 131 in this 153-slot layout. In the 183-slot layout used by
        // the "1" methods the same name sits at 137, so indices cannot be copied between the two
        // methods without adjusting them.
        SqlParameters[115] = objPara.GetPara("@EDSL_o_documentlist", obocustominvoice.EDSL_o_documentlist);
        SqlParameters[116] = objPara.GetPara("@EDSL_d_documentlist", obocustominvoice.EDSL_d_documentlist);
        SqlParameters[117] = objPara.GetPara("@isfinal", obocustominvoice.Isfinal);
        // Of the without-bank-process letter fields, only the subject is sent in this layout. The
        // id, date, addressee, tenors, AI and late-reason values of that group travel only in the
        // 183-slot methods.
        SqlParameters[118] = objPara.GetPara("@ECCL_BP_id", obocustominvoice.ECCL_BP_id);
        // The brc_ block fills the last eighteen slots, 135 to 152. Freight, insurance and
        // commission each come as three values, an amount in unit, its measured-in unit and an
        // exchange rate, with no conversion between them on this side.
        SqlParameters[119] = objPara.GetPara("@no_of_copy_o_ownerbank", obocustominvoice.No_of_copy_o_ownerbank);
        SqlParameters[120] = objPara.GetPara("@no_of_copy_d_ownerbank", obocustominvoice.No_of_copy_d_ownerbank);
        SqlParameters[121] = objPara.GetPara("@no_of_copy_o_foreinbank", obocustominvoice.No_of_copy_o_foreinbank);
        SqlParameters[122] = objPara.GetPara("@no_of_copy_d_foregnbank", obocustominvoice.No_of_copy_d_foregnbank);
        SqlParameters[123] = objPara.GetPara("@no_of_copy_o_ownerwithoutbank", obocustominvoice.No_of_copy_o_ownerwithoutbank);
        SqlParameters[124] = objPara.GetPara("@no_of_copy_d_ownerwithoutbank", obocustominvoice.No_of_copy_d_ownerwithoutbank);
        SqlParameters[125] = objPara.GetPara("@ECCL_withbankprocess_id", obocustominvoice.ECCL_withbankprocess_id1);
        SqlParameters[126] = objPara.GetPara("@ECCL_withbankprocess_letterdate", obocustominvoice.ECCL_withbankprocess_letterdate1);
        SqlParameters[127] = objPara.GetPara("@ECCL_withbankprocess_lettertoexporterbank", obocustominvoice.ECCL_withbankprocess_lettertoexporterbank1);
        SqlParameters[128] = objPara.GetPara("@ECCL_withbankprocess_tenors", obocustominvoice.ECCL_withbankprocess_tenors1);
        SqlParameters[129] = objPara.GetPara("@ECCL_withbankprocess_AI", obocustominvoice.ECCL_withbankprocess_AI1);
        SqlParameters[130] = objPara.GetPara("@ECCL_withbankprocess_reasonforlate", obocustominvoice.ECCL_withbankprocess_reasonforlate1);
        SqlParameters[130] = objPara.GetPara("@ECCL_withbankprocess_reasonforlate", obocustominvoice.ECCL_withbankprocess_reasonforlate1);
        SqlParameters[131] = objPara.GetPara("@containerid", obocustominvoice.Containerid);
        SqlParameters[132] = objPara.GetPara("@cml_freight_in_unit", obocustominvoice.Cml_freight_in_unit);
        SqlParameters[133] = objPara.GetPara("@cml_freight_ex_rate", obocustominvoice.Cml_freight_ex_rate);
        SqlParameters[134] = objPara.GetPara("@ECCL_withoutbankprocess_letter_subject", obocustominvoice.ECCL_withoutbankprocess_letter_subject1);
        // Index 152 is the final slot, matching the length of 153 given when the array was
        // created.
        SqlParameters[135] = objPara.GetPara("@brc_brcid", obocustominvoice.Brc_brcid);
        SqlParameters[136] = objPara.GetPara("@brc_brcondate", obocustominvoice.Brc_brcondate);
        SqlParameters[137] = objPara.GetPara("@brc_letterto", obocustominvoice.Brc_letterto);
        SqlParameters[138] = objPara.GetPara("@brc_exporterbankname", obocustominvoice.Brc_exporterbankname);
        SqlParameters[139] = objPara.GetPara("@brc_referenceno", obocustominvoice.Brc_referenceno);
        SqlParameters[140] = objPara.GetPara("@brc_billamount", obocustominvoice.Brc_billamount);
        SqlParameters[141] = objPara.GetPara("@brc_receivedamount", obocustominvoice.Brc_receivedamount);
        SqlParameters[142] = objPara.GetPara("@brc_freightamount_inunit", obocustominvoice.Brc_freightamount_inunit);
        SqlParameters[143] = objPara.GetPara("@brc_freightamount_measuredin", obocustominvoice.Brc_freightamount_measuredin);
        SqlParameters[144] = objPara.GetPara("@brc_freightamount_exrate", obocustominvoice.Brc_freightamount_exrate);
        SqlParameters[145] = objPara.GetPara("@brc_insuranceamount_inunit", obocustominvoice.Brc_insuranceamount_inunit);
        SqlParameters[146] = objPara.GetPara("@brc_insuranceamount_measuredin", obocustominvoice.Brc_insuranceamount_measuredin);
        SqlParameters[147] = objPara.GetPara("@brc_insuranceamount_exrate", obocustominvoice.Brc_insuranceamount_exrate);
        SqlParameters[148] = objPara.GetPara("@brc_commissionamount_inunut", obocustominvoice.Brc_commissionamount_inunut);
        SqlParameters[149] = objPara.GetPara("@brc_commissionamount_measuredin", obocustominvoice.Brc_commissionamount_measuredin);
        SqlParameters[150] = objPara.GetPara("@brc_commissionamount_exrate", obocustominvoice.Brc_commissionamount_exrate);
        SqlParameters[151] = objPara.GetPara("@brc_signpersonname", obocustominvoice.Brc_signpersonname);
        SqlParameters[152] = objPara.GetPara("@brc_signpersondesignation", obocustominvoice.Brc_signpersondesignation);

        // Runs the save against SPmanagecustominvoice. The method returns void, so any row count
        // or generated id that Update might report is not passed back to the caller.
        odal.Update("SPmanagecustominvoice", SqlParameters);
    }
    /// <summary>
    /// Reads from the same procedure as the save method above, using the same 153 names and
    /// positions. The mode decides what comes back; the result is the DataTable from SelectByPara.
    /// Because every field is sent, stale values left on a reused object also reach the procedure
    /// during a read.
    /// </summary>
    public DataTable getcontainernumberbycustominvoice(string mode, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        // This empty table is only a starting value; on success it is replaced by the table from
        // SelectByPara, and on failure the exception leaves the method before it is returned.
        DataTable objDt = new DataTable();
        // It must hold the same 153 slots as the save array; if the two are kept in step, a field
        // added to one method needs adding to the other at the same index.
        SqlParameter[] SqlParameters = new SqlParameter[153];
        // The whole parameter build sits inside the try, so a failure while reading a property or
        // in GetPara goes through the same catch as a database failure.
        try
        {
            SqlParameters[0] = objPara.GetPara("@performainvoiceno", obocustominvoice.Performainvoiceno);
            SqlParameters[1] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[2] = objPara.GetPara("@numberofcontainer", obocustominvoice.Numberofcontainer);
            SqlParameters[3] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            SqlParameters[4] = objPara.GetPara("@fyear", obocustominvoice.Fyear);
            SqlParameters[5] = objPara.GetPara("@custominvoiceid", obocustominvoice.Custominvoiceid);
            SqlParameters[6] = objPara.GetPara("@custominvoicedate", obocustominvoice.Custominvoicedate);
            SqlParameters[7] = objPara.GetPara("@mode", mode);
            SqlParameters[8] = objPara.GetPara("@containerno", obocustominvoice.Containerno);
            SqlParameters[9] = objPara.GetPara("@bottalsealno", obocustominvoice.Bottalsealno);
            SqlParameters[10] = objPara.GetPara("@centralexcisesealno", obocustominvoice.Centralexcisesealno);
            SqlParameters[11] = objPara.GetPara("@cargosize", obocustominvoice.Cargosize);
            SqlParameters[12] = objPara.GetPara("@performainvoiceitemid", obocustominvoice.Performainvoiceitemid);
            SqlParameters[13] = objPara.GetPara("@cm_is_itempaking", obocustominvoice.Cm_is_itempaking);
            SqlParameters[14] = objPara.GetPara("@cm_packingmaterial_name", obocustominvoice.Cm_packingmaterial_name);
            SqlParameters[15] = objPara.GetPara("@cm_no_of_packingmaterial", obocustominvoice.Cm_no_of_packingmaterial);
            SqlParameters[16] = objPara.GetPara("@cm_itemweight_per_packingmaterial", obocustominvoice.Cm_itemweight_per_packingmaterial);
            SqlParameters[17] = objPara.GetPara("@cm_weight_of_packingmaterial_only", obocustominvoice.Cm_weight_of_packingmaterial_only);
            SqlParameters[18] = objPara.GetPara("@cm_subpacking_materialname", obocustominvoice.Cm_subpacking_materialname);
            SqlParameters[19] = objPara.GetPara("@cm_itemname", obocustominvoice.Cm_itemname);
            SqlParameters[20] = objPara.GetPara("@cm_total_item_weight", obocustominvoice.Cm_total_item_weight);
            SqlParameters[21] = objPara.GetPara("@cm_item_measured_in_unitname", obocustominvoice.Cm_item_measured_in_unitname);
            SqlParameters[22] = objPara.GetPara("@cm_total_material_weight", obocustominvoice.Cm_total_material_weight);
            SqlParameters[23] = objPara.GetPara("@cm_material_measured_in_unitname", obocustominvoice.Cm_material_measured_in_unitname);
            SqlParameters[24] = objPara.GetPara("@cm_item_rate_perunit", obocustominvoice.Cm_item_rate_perunit);
            SqlParameters[25] = objPara.GetPara("@cm_material_rate_perunit", obocustominvoice.Cm_material_rate_perunit);
            SqlParameters[26] = objPara.GetPara("@cm_desc_of_goods", obocustominvoice.Cm_desc_of_goods);
            SqlParameters[27] = objPara.GetPara("@cm_marks_and_numbers", obocustominvoice.Cm_marks_and_numbers);
            SqlParameters[28] = objPara.GetPara("@cm_no_and_kind_of_paking", obocustominvoice.Cm_no_and_kind_of_paking);
            SqlParameters[29] = objPara.GetPara("@cm_no_of_subpakingmaterial", obocustominvoice.Cm_no_of_subpackingmaterial);
            SqlParameters[30] = objPara.GetPara("@cm_item_rate_measuredin", obocustominvoice.Cm_item_rate_measuredin);
            SqlParameters[31] = objPara.GetPara("@stuffing", obocustominvoice.Stuffing);
            SqlParameters[32] = objPara.GetPara("@govscheme", obocustominvoice.Govscheme);
            SqlParameters[33] = objPara.GetPara("@govschemedesc", obocustominvoice.Govschemedesc);
            SqlParameters[34] = objPara.GetPara("@customcontaineritemid", obocustominvoice.Customcontaineritemid);
            SqlParameters[35] = objPara.GetPara("@ismaterialstockaffected", obocustominvoice.Ismaterialstockaffected);
            SqlParameters[36] = objPara.GetPara("@grandtotalamount_inunit", obocustominvoice.Grandtotalamount_inunit);
            SqlParameters[37] = objPara.GetPara("@exchangerate", obocustominvoice.Exchangerate);
            SqlParameters[38] = objPara.GetPara("@totalamount_inrs", obocustominvoice.Totalamount_inrs);
            SqlParameters[39] = objPara.GetPara("@cm_otherfirmshortname", obocustominvoice.Cm_otherfirmshortname);
            SqlParameters[40] = objPara.GetPara("@cm_finalgrossweight", obocustominvoice.Cm_finalgrossweight);
            SqlParameters[41] = objPara.GetPara("@grandtotal_of_custominvoice_inunit_inwords", obocustominvoice.Grandtotal_of_custominvoice_inunit_inwords);
            SqlParameters[42] = objPara.GetPara("@anex_manufacturername", obocustominvoice.Anex_manufacturername);
            SqlParameters[43] = objPara.GetPara("@anex_date_of_examination", obocustominvoice.Anex_date_of_examination);
            SqlParameters[44] = objPara.GetPara("@anex_name_of_examination_officer", obocustominvoice.Anex_name_of_examination_officer);
            SqlParameters[45] = objPara.GetPara("@anex_desig_of_examination_officer", obocustominvoice.Anex_desig_of_examination_officer);
            SqlParameters[46] = objPara.GetPara("@anex_name_of_supervising_officcer", obocustominvoice.Anex_name_of_supervising_officcer);
            SqlParameters[47] = objPara.GetPara("@anex_desg_of_supervising_officcer", obocustominvoice.Anex_desg_of_supervising_officcer);
            SqlParameters[48] = objPara.GetPara("@anex_name_of_commissionarare", obocustominvoice.Anex_name_of_commissionarare);
            SqlParameters[49] = objPara.GetPara("@anex_is_desc_of_goods_as_per_custominvoiceno", obocustominvoice.Anex_is_desc_of_goods_as_per_custominvoiceno);
            SqlParameters[50] = objPara.GetPara("@anex_sample_is_drown_for_forwarded_to_port_of_export", obocustominvoice.Anex_sample_is_drown_for_forwarded_to_port_of_export);
            SqlParameters[51] = objPara.GetPara("@anex_no_of_seal_of_sample_package", obocustominvoice.Anex_no_of_seal_of_sample_package);
            SqlParameters[52] = objPara.GetPara("@si_kindattention", obocustominvoice.Si_kindattention);
            SqlParameters[53] = objPara.GetPara("@si_notify", obocustominvoice.Si_notify);
            SqlParameters[54] = objPara.GetPara("@si_consignee", obocustominvoice.Si_consignee);
            SqlParameters[55] = objPara.GetPara("@si_freight", obocustominvoice.Si_freight);
            SqlParameters[56] = objPara.GetPara("@si_sendingdocumentlist", obocustominvoice.Si_sendingdocumentlist);
            SqlParameters[57] = objPara.GetPara("@si_receivedocumentlist", obocustominvoice.Si_receivedocumentlist);
            SqlParameters[58] = objPara.GetPara("@si_sendingdocumentsname", obocustominvoice.Si_sendingdocumentsname);
            SqlParameters[59] = objPara.GetPara("@si_receivedocumentname", obocustominvoice.Si_receivedocumentname);
            SqlParameters[60] = objPara.GetPara("@bookingno", obocustominvoice.Bookingno);
            SqlParameters[61] = objPara.GetPara("@shippingline", obocustominvoice.Shippingline);
            SqlParameters[62] = objPara.GetPara("@vehicalno", obocustominvoice.Vehicalno);
            SqlParameters[63] = objPara.GetPara("@settemperature", obocustominvoice.Settemperature);
            SqlParameters[64] = objPara.GetPara("@vesselandvoyageno", obocustominvoice.Vesselandvoyageno);
            SqlParameters[65] = objPara.GetPara("@cm_factoryname", obocustominvoice.Cm_factoryname);
            SqlParameters[66] = objPara.GetPara("@si_otherinstruction", obocustominvoice.Si_otherinstruction);
            SqlParameters[67] = objPara.GetPara("@cml_is_through_bank_process", obocustominvoice.Cml_is_through_bank_process);
            SqlParameters[68] = objPara.GetPara("@cml_isvkui", obocustominvoice.Cml_isvkui);
            SqlParameters[69] = objPara.GetPara("@cml_isapeda", obocustominvoice.Cml_isapeda);
            SqlParameters[70] = objPara.GetPara("@cml_vessel_or_flightno", obocustominvoice.Cml_vessel_or_flightno);
            SqlParameters[71] = objPara.GetPara("@cml_shippingbillno", obocustominvoice.Cml_shippingbillno);
            SqlParameters[72] = objPara.GetPara("@cml_shippingbilldate", obocustominvoice.Cml_shippingbilldate);
            SqlParameters[73] = objPara.GetPara("@cml_billofladding", obocustominvoice.Cml_billofladding);
            SqlParameters[74] = objPara.GetPara("@cml_billofladingdate", obocustominvoice.Cml_billofladingdate);
            SqlParameters[75] = objPara.GetPara("@cml_approx_duedate_of_payment", obocustominvoice.Cml_approx_duedate_of_payment);
            SqlParameters[76] = objPara.GetPara("@cml_awb_document", obocustominvoice.Cml_awb_document);
            SqlParameters[77] = objPara.GetPara("@cml_etddate", obocustominvoice.Cml_etddate);
            SqlParameters[78] = objPara.GetPara("@cml_etadate", obocustominvoice.Cml_etadate);
            SqlParameters[79] = objPara.GetPara("@cml_exchange_rate_as_per_shipping_bill", obocustominvoice.Cml_exchange_rate_as_per_shipping_bill);
            SqlParameters[80] = objPara.GetPara("@cml_freight_as_per_shipping", obocustominvoice.Cml_freight_as_per_shipping);
            SqlParameters[81] = objPara.GetPara("@cml_insurance_as_per_shippiongbill", obocustominvoice.Cml_insurance_as_per_shippiongbill);
            SqlParameters[82] = objPara.GetPara("@cml_freight_as_per_freight_memo", obocustominvoice.Cml_freight_as_per_freight_memo);
            SqlParameters[83] = objPara.GetPara("@cml_insurance_as_per_freight_memo", obocustominvoice.Cml_insurance_as_per_freight_memo);
            SqlParameters[84] = objPara.GetPara("@custominvoice_otherdocumentid", obocustominvoice.Custominvoice_otherdocumentid);
            SqlParameters[85] = objPara.GetPara("@cml_otherdocumentname", obocustominvoice.Cml_otherdocumentname);
            SqlParameters[86] = objPara.GetPara("@cml_fob_value_as_per_shipping_bill_inunit", obocustominvoice.Cml_fob_value_as_per_shipping_bill_inunit);
            SqlParameters[87] = objPara.GetPara("@cml_fob_value_as_per_shippingbill_inrs", obocustominvoice.Cml_fob_value_as_per_shippingbill_inrs);
            SqlParameters[88] = objPara.GetPara("@cml_premium_rate_for_ecgc_inpaisa", obocustominvoice.Cml_premium_rate_for_ecgc_inpaisa);
            SqlParameters[89] = objPara.GetPara("@cml_shippinglineno", obocustominvoice.Cml_shippinglineno);
            SqlParameters[90] = objPara.GetPara("@cml_other_certificate_quality_and_weight_for_commercial_id", obocustominvoice.Cml_other_certificate_quality_and_weight_for_commercial_id);
            SqlParameters[91] = objPara.GetPara("@cml_cert_parametername", obocustominvoice.Cml_cert_parametername);
            SqlParameters[92] = objPara.GetPara("@cml_cert_testmethod", obocustominvoice.Cml_cert_testmethod);
            SqlParameters[93] = objPara.GetPara("@cml_cert_result", obocustominvoice.Cml_cert_result);
            SqlParameters[94] = objPara.GetPara("@cml_cert_otherdocument_date", obocustominvoice.Cml_cert_otherdocument_date);
            SqlParameters[95] = objPara.GetPara("@boedetailid", obocustominvoice.Boedetailid);
            SqlParameters[96] = objPara.GetPara("@boe_lcno", obocustominvoice.Boe_lcno);
            SqlParameters[97] = objPara.GetPara("@boe_lcdate", obocustominvoice.Boe_lcdate);
            SqlParameters[98] = objPara.GetPara("@boe_place", obocustominvoice.Boe_place);
            SqlParameters[99] = objPara.GetPara("@boe_date", obocustominvoice.Boe_date);
            SqlParameters[100] = objPara.GetPara("@boe_exchangefor_amount", obocustominvoice.Boe_exchangefor_amount);
            SqlParameters[101] = objPara.GetPara("@boe_exchangefoe_admount_Desc", obocustominvoice.Boe_exchangefoe_admount_Desc);
            SqlParameters[102] = objPara.GetPara("@boe_letter_desc", obocustominvoice.Boe_letter_desc);
            SqlParameters[103] = objPara.GetPara("@cml_gr_fromno", obocustominvoice.Cml_gr_fromno);
            SqlParameters[104] = objPara.GetPara("@fromdate", obocustominvoice.Fromdate);
            SqlParameters[105] = objPara.GetPara("@todate", obocustominvoice.Todate);
            SqlParameters[106] = objPara.GetPara("@documentname", obocustominvoice.Documentname);
            SqlParameters[107] = objPara.GetPara("@isactive", obocustominvoice.Isactive);
            SqlParameters[108] = objPara.GetPara("@isrequiredat_ExportDocumentList", obocustominvoice.Isrequiredat_ExportDocumentList);
            SqlParameters[109] = objPara.GetPara("@isrequiredat_shippinginstruction", obocustominvoice.Isrequiredat_shippinginstruction);
            SqlParameters[110] = objPara.GetPara("@isrequiredat_shippingadvice", obocustominvoice.Isrequiredat_shippingadvice);
            SqlParameters[111] = objPara.GetPara("@isrequiredat_doc_send_to_consignee", obocustominvoice.Isrequiredat_doc_send_to_consignee);
            SqlParameters[112] = objPara.GetPara("@isrequiredat_ECLL_tobank_withbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withbankprocess);
            SqlParameters[113] = objPara.GetPara("@isrequiredat_ECLL_tobank_withoutbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withoutbankprocess);
            SqlParameters[114] = objPara.GetPara("@isrequiredat_purchasedocumentlist", obocustominvoice.Isrequiredat_purchasedocumentlist);
            SqlParameters[115] = objPara.GetPara("@EDSL_o_documentlist", obocustominvoice.EDSL_o_documentlist);
            SqlParameters[116] = objPara.GetPara("@EDSL_d_documentlist", obocustominvoice.EDSL_d_documentlist);
            SqlParameters[117] = objPara.GetPara("@isfinal", obocustominvoice.Isfinal);
            SqlParameters[118] = objPara.GetPara("@ECCL_BP_id", obocustominvoice.ECCL_BP_id);
            SqlParameters[119] = objPara.GetPara("@no_of_copy_o_ownerbank", obocustominvoice.No_of_copy_o_ownerbank);
            SqlParameters[120] = objPara.GetPara("@no_of_copy_d_ownerbank", obocustominvoice.No_of_copy_d_ownerbank);
            SqlParameters[121] = objPara.GetPara("@no_of_copy_o_foreinbank", obocustominvoice.No_of_copy_o_foreinbank);
            SqlParameters[122] = objPara.GetPara("@no_of_copy_d_foregnbank", obocustominvoice.No_of_copy_d_foregnbank);
            SqlParameters[123] = objPara.GetPara("@no_of_copy_o_ownerwithoutbank", obocustominvoice.No_of_copy_o_ownerwithoutbank);
            SqlParameters[124] = objPara.GetPara("@no_of_copy_d_ownerwithoutbank", obocustominvoice.No_of_copy_d_ownerwithoutbank);
            SqlParameters[125] = objPara.GetPara("@ECCL_withbankprocess_id", obocustominvoice.ECCL_withbankprocess_id1);
            SqlParameters[126] = objPara.GetPara("@ECCL_withbankprocess_letterdate", obocustominvoice.ECCL_withbankprocess_letterdate1);
            SqlParameters[127] = objPara.GetPara("@ECCL_withbankprocess_lettertoexporterbank", obocustominvoice.ECCL_withbankprocess_lettertoexporterbank1);
            SqlParameters[128] = objPara.GetPara("@ECCL_withbankprocess_tenors", obocustominvoice.ECCL_withbankprocess_tenors1);
            SqlParameters[129] = objPara.GetPara("@ECCL_withbankprocess_AI", obocustominvoice.ECCL_withbankprocess_AI1);
            SqlParameters[130] = objPara.GetPara("@ECCL_withbankprocess_reasonforlate", obocustominvoice.ECCL_withbankprocess_reasonforlate1);
            SqlParameters[131] = objPara.GetPara("@containerid", obocustominvoice.Containerid);
            SqlParameters[132] = objPara.GetPara("@cml_freight_in_unit", obocustominvoice.Cml_freight_in_unit);
            SqlParameters[133] = objPara.GetPara("@cml_freight_ex_rate", obocustominvoice.Cml_freight_ex_rate);
            SqlParameters[134] = objPara.GetPara("@ECCL_withoutbankprocess_letter_subject", obocustominvoice.ECCL_withoutbankprocess_letter_subject1);
            SqlParameters[135] = objPara.GetPara("@brc_brcid", obocustominvoice.Brc_brcid);
            SqlParameters[136] = objPara.GetPara("@brc_brcondate", obocustominvoice.Brc_brcondate);
            SqlParameters[137] = objPara.GetPara("@brc_letterto", obocustominvoice.Brc_letterto);
            SqlParameters[138] = objPara.GetPara("@brc_exporterbankname", obocustominvoice.Brc_exporterbankname);
            SqlParameters[139] = objPara.GetPara("@brc_referenceno", obocustominvoice.Brc_referenceno);
            SqlParameters[140] = objPara.GetPara("@brc_billamount", obocustominvoice.Brc_billamount);
            SqlParameters[141] = objPara.GetPara("@brc_receivedamount", obocustominvoice.Brc_receivedamount);
            SqlParameters[142] = objPara.GetPara("@brc_freightamount_inunit", obocustominvoice.Brc_freightamount_inunit);
            SqlParameters[143] = objPara.GetPara("@brc_freightamount_measuredin", obocustominvoice.Brc_freightamount_measuredin);
            SqlParameters[144] = objPara.GetPara("@brc_freightamount_exrate", obocustominvoice.Brc_freightamount_exrate);
            SqlParameters[145] = objPara.GetPara("@brc_insuranceamount_inunit", obocustominvoice.Brc_insuranceamount_inunit);
            SqlParameters[146] = objPara.GetPara("@brc_insuranceamount_measuredin", obocustominvoice.Brc_insuranceamount_measuredin);
            SqlParameters[147] = objPara.GetPara("@brc_insuranceamount_exrate", obocustominvoice.Brc_insuranceamount_exrate);
            SqlParameters[148] = objPara.GetPara("@brc_commissionamount_inunut", obocustominvoice.Brc_commissionamount_inunut);
            SqlParameters[149] = objPara.GetPara("@brc_commissionamount_measuredin", obocustominvoice.Brc_commissionamount_measuredin);
            SqlParameters[150] = objPara.GetPara("@brc_commissionamount_exrate", obocustominvoice.Brc_commissionamount_exrate);
            SqlParameters[151] = objPara.GetPara("@brc_signpersonname", obocustominvoice.Brc_signpersonname);
            SqlParameters[152] = objPara.GetPara("@brc_signpersondesignation", obocustominvoice.Brc_signpersondesignation);
            // Executes SPmanagecustominvoice with the full array and takes the returned DataTable
            // as the result. An empty result from the procedure comes back as whatever
            // SelectByPara returns; no null or row-count check is made here.
            objDt = odal.SelectByPara("SPmanagecustominvoice", SqlParameters);
            return objDt;
        }
        catch (Exception ex)
        {
            // The catch does nothing but rethrow, so every failure still reaches the caller as an
            // exception and no partial table is ever returned.
            throw ex;
        }
    }
    /// <summary>
    /// Saves through SPmanagecustominvoice1 using a wider 183-value layout. Compared with the
    /// 153-slot method it adds thirty values: six without-bank-process letter fields, four
    /// export-document fields, then six ecgc_ and eleven chs_ fields plus three more at the end.
    /// </summary>
    public void managecontainernumberbycustominvoice1(string mode, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;

        // The length grows from 153 to 183 because of thirty extra entries: 6 at slots 131–136, 4
        // at 138–141, and 20 at 163–182. The last written index is 182, one below the length, so
        // the array is filled without gaps.
        SqlParameter[] SqlParameters = new SqlParameter[183];
        SqlParameters[0] = objPara.GetPara("@performainvoiceno", obocustominvoice.Performainvoiceno);
        SqlParameters[1] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
        SqlParameters[2] = objPara.GetPara("@numberofcontainer", obocustominvoice.Numberofcontainer);
        SqlParameters[3] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
        SqlParameters[4] = objPara.GetPara("@fyear", obocustominvoice.Fyear);
        SqlParameters[5] = objPara.GetPara("@custominvoiceid", obocustominvoice.Custominvoiceid);
        SqlParameters[6] = objPara.GetPara("@custominvoicedate", obocustominvoice.Custominvoicedate);
        SqlParameters[7] = objPara.GetPara("@mode", mode);
        SqlParameters[8] = objPara.GetPara("@containerno", obocustominvoice.Containerno);
        SqlParameters[9] = objPara.GetPara("@bottalsealno", obocustominvoice.Bottalsealno);
        SqlParameters[10] = objPara.GetPara("@centralexcisesealno", obocustominvoice.Centralexcisesealno);
        SqlParameters[11] = objPara.GetPara("@cargosize", obocustominvoice.Cargosize);
        SqlParameters[12] = objPara.GetPara("@performainvoiceitemid", obocustominvoice.Performainvoiceitemid);
        SqlParameters[13] = objPara.GetPara("@cm_is_itempaking", obocustominvoice.Cm_is_itempaking);
        SqlParameters[14] = objPara.GetPara("@cm_packingmaterial_name", obocustominvoice.Cm_packingmaterial_name);
        SqlParameters[15] = objPara.GetPara("@cm_no_of_packingmaterial", obocustominvoice.Cm_no_of_packingmaterial);
        SqlParameters[16] = objPara.GetPara("@cm_itemweight_per_packingmaterial", obocustominvoice.Cm_itemweight_per_packingmaterial);
        SqlParameters[17] = objPara.GetPara("@cm_weight_of_packingmaterial_only", obocustominvoice.Cm_weight_of_packingmaterial_only);
        SqlParameters[18] = objPara.GetPara("@cm_subpacking_materialname", obocustominvoice.Cm_subpacking_materialname);
        SqlParameters[19] = objPara.GetPara("@cm_itemname", obocustominvoice.Cm_itemname);
        SqlParameters[20] = objPara.GetPara("@cm_total_item_weight", obocustominvoice.Cm_total_item_weight);
        SqlParameters[21] = objPara.GetPara("@cm_item_measured_in_unitname", obocustominvoice.Cm_item_measured_in_unitname);
        SqlParameters[22] = objPara.GetPara("@cm_total_material_weight", obocustominvoice.Cm_total_material_weight);
        SqlParameters[23] = objPara.GetPara("@cm_material_measured_in_unitname", obocustominvoice.Cm_material_measured_in_unitname);
        SqlParameters[24] = objPara.GetPara("@cm_item_rate_perunit", obocustominvoice.Cm_item_rate_perunit);
        SqlParameters[25] = objPara.GetPara("@cm_material_rate_perunit", obocustominvoice.Cm_material_rate_perunit);
        SqlParameters[26] = objPara.GetPara("@cm_desc_of_goods", obocustominvoice.Cm_desc_of_goods);
        SqlParameters[27] = objPara.GetPara("@cm_marks_and_numbers", obocustominvoice.Cm_marks_and_numbers);
        SqlParameters[28] = objPara.GetPara("@cm_no_and_kind_of_paking", obocustominvoice.Cm_no_and_kind_of_paking);
        SqlParameters[29] = objPara.GetPara("@cm_no_of_subpakingmaterial", obocustominvoice.Cm_no_of_subpackingmaterial);
        SqlParameters[30] = objPara.GetPara("@cm_item_rate_measuredin", obocustominvoice.Cm_item_rate_measuredin);
        SqlParameters[31] = objPara.GetPara("@stuffing", obocustominvoice.Stuffing);
        SqlParameters[32] = objPara.GetPara("@govscheme", obocustominvoice.Govscheme);
        SqlParameters[33] = objPara.GetPara("@govschemedesc", obocustominvoice.Govschemedesc);
        SqlParameters[34] = objPara.GetPara("@customcontaineritemid", obocustominvoice.Customcontaineritemid);
        SqlParameters[35] = objPara.GetPara("@ismaterialstockaffected", obocustominvoice.Ismaterialstockaffected);
        SqlParameters[36] = objPara.GetPara("@grandtotalamount_inunit", obocustominvoice.Grandtotalamount_inunit);
        SqlParameters[37] = objPara.GetPara("@exchangerate", obocustominvoice.Exchangerate);
        SqlParameters[38] = objPara.GetPara("@totalamount_inrs", obocustominvoice.Totalamount_inrs);
        SqlParameters[39] = objPara.GetPara("@cm_otherfirmshortname", obocustominvoice.Cm_otherfirmshortname);
        SqlParameters[40] = objPara.GetPara("@cm_finalgrossweight", obocustominvoice.Cm_finalgrossweight);
        SqlParameters[41] = objPara.GetPara("@grandtotal_of_custominvoice_inunit_inwords", obocustominvoice.Grandtotal_of_custominvoice_inunit_inwords);
        SqlParameters[42] = objPara.GetPara("@anex_manufacturername", obocustominvoice.Anex_manufacturername);
        SqlParameters[43] = objPara.GetPara("@anex_date_of_examination", obocustominvoice.Anex_date_of_examination);
        SqlParameters[44] = objPara.GetPara("@anex_name_of_examination_officer", obocustominvoice.Anex_name_of_examination_officer);
        SqlParameters[45] = objPara.GetPara("@anex_desig_of_examination_officer", obocustominvoice.Anex_desig_of_examination_officer);
        SqlParameters[46] = objPara.GetPara("@anex_name_of_supervising_officcer", obocustominvoice.Anex_name_of_supervising_officcer);
        SqlParameters[47] = objPara.GetPara("@anex_desg_of_supervising_officcer", obocustominvoice.Anex_desg_of_supervising_officcer);
        SqlParameters[48] = objPara.GetPara("@anex_name_of_commissionarare", obocustominvoice.Anex_name_of_commissionarare);
        SqlParameters[49] = objPara.GetPara("@anex_is_desc_of_goods_as_per_custominvoiceno", obocustominvoice.Anex_is_desc_of_goods_as_per_custominvoiceno);
        SqlParameters[50] = objPara.GetPara("@anex_sample_is_drown_for_forwarded_to_port_of_export", obocustominvoice.Anex_sample_is_drown_for_forwarded_to_port_of_export);
        SqlParameters[51] = objPara.GetPara("@anex_no_of_seal_of_sample_package", obocustominvoice.Anex_no_of_seal_of_sample_package);
        SqlParameters[52] = objPara.GetPara("@si_kindattention", obocustominvoice.Si_kindattention);
        SqlParameters[53] = objPara.GetPara("@si_notify", obocustominvoice.Si_notify);
        SqlParameters[54] = objPara.GetPara("@si_consignee", obocustominvoice.Si_consignee);
        SqlParameters[55] = objPara.GetPara("@si_freight", obocustominvoice.Si_freight);
        SqlParameters[56] = objPara.GetPara("@si_sendingdocumentlist", obocustominvoice.Si_sendingdocumentlist);
        SqlParameters[57] = objPara.GetPara("@si_receivedocumentlist", obocustominvoice.Si_receivedocumentlist);
        SqlParameters[58] = objPara.GetPara("@si_sendingdocumentsname", obocustominvoice.Si_sendingdocumentsname);
        SqlParameters[59] = objPara.GetPara("@si_receivedocumentname", obocustominvoice.Si_receivedocumentname);
        SqlParameters[60] = objPara.GetPara("@bookingno", obocustominvoice.Bookingno);
        SqlParameters[61] = objPara.GetPara("@shippingline", obocustominvoice.Shippingline);
        SqlParameters[62] = objPara.GetPara("@vehicalno", obocustominvoice.Vehicalno);
        SqlParameters[63] = objPara.GetPara("@settemperature", obocustominvoice.Settemperature);
        SqlParameters[64] = objPara.GetPara("@vesselandvoyageno", obocustominvoice.Vesselandvoyageno);
        SqlParameters[65] = objPara.GetPara("@cm_factoryname", obocustominvoice.Cm_factoryname);
        SqlParameters[66] = objPara.GetPara("@si_otherinstruction", obocustominvoice.Si_otherinstruction);
        SqlParameters[67] = objPara.GetPara("@cml_is_through_bank_process", obocustominvoice.Cml_is_through_bank_process);
        SqlParameters[68] = objPara.GetPara("@cml_isvkui", obocustominvoice.Cml_isvkui);
        SqlParameters[69] = objPara.GetPara("@cml_isapeda", obocustominvoice.Cml_isapeda);
        SqlParameters[70] = objPara.GetPara("@cml_vessel_or_flightno", obocustominvoice.Cml_vessel_or_flightno);
        SqlParameters[71] = objPara.GetPara("@cml_shippingbillno", obocustominvoice.Cml_shippingbillno);
        SqlParameters[72] = objPara.GetPara("@cml_shippingbilldate", obocustominvoice.Cml_shippingbilldate);
        SqlParameters[73] = objPara.GetPara("@cml_billofladding", obocustominvoice.Cml_billofladding);
        SqlParameters[74] = objPara.GetPara("@cml_billofladingdate", obocustominvoice.Cml_billofladingdate);
        SqlParameters[75] = objPara.GetPara("@cml_approx_duedate_of_payment", obocustominvoice.Cml_approx_duedate_of_payment);
        SqlParameters[76] = objPara.GetPara("@cml_awb_document", obocustominvoice.Cml_awb_document);
        SqlParameters[77] = objPara.GetPara("@cml_etddate", obocustominvoice.Cml_etddate);
        SqlParameters[78] = objPara.GetPara("@cml_etadate", obocustominvoice.Cml_etadate);
        SqlParameters[79] = objPara.GetPara("@cml_exchange_rate_as_per_shipping_bill", obocustominvoice.Cml_exchange_rate_as_per_shipping_bill);
        SqlParameters[80] = objPara.GetPara("@cml_freight_as_per_shipping", obocustominvoice.Cml_freight_as_per_shipping);
        SqlParameters[81] = objPara.GetPara("@cml_insurance_as_per_shippiongbill", obocustominvoice.Cml_insurance_as_per_shippiongbill);
        SqlParameters[82] = objPara.GetPara("@cml_freight_as_per_freight_memo", obocustominvoice.Cml_freight_as_per_freight_memo);
        SqlParameters[83] = objPara.GetPara("@cml_insurance_as_per_freight_memo", obocustominvoice.Cml_insurance_as_per_freight_memo);
        SqlParameters[84] = objPara.GetPara("@custominvoice_otherdocumentid", obocustominvoice.Custominvoice_otherdocumentid);
        SqlParameters[85] = objPara.GetPara("@cml_otherdocumentname", obocustominvoice.Cml_otherdocumentname);
        SqlParameters[86] = objPara.GetPara("@cml_fob_value_as_per_shipping_bill_inunit", obocustominvoice.Cml_fob_value_as_per_shipping_bill_inunit);
        SqlParameters[87] = objPara.GetPara("@cml_fob_value_as_per_shippingbill_inrs", obocustominvoice.Cml_fob_value_as_per_shippingbill_inrs);
        SqlParameters[88] = objPara.GetPara("@cml_premium_rate_for_ecgc_inpaisa", obocustominvoice.Cml_premium_rate_for_ecgc_inpaisa);
        SqlParameters[89] = objPara.GetPara("@cml_shippinglineno", obocustominvoice.Cml_shippinglineno);
        SqlParameters[90] = objPara.GetPara("@cml_other_certificate_quality_and_weight_for_commercial_id", obocustominvoice.Cml_other_certificate_quality_and_weight_for_commercial_id);
        SqlParameters[91] = objPara.GetPara("@cml_cert_parametername", obocustominvoice.Cml_cert_parametername);
        SqlParameters[92] = objPara.GetPara("@cml_cert_testmethod", obocustominvoice.Cml_cert_testmethod);
        SqlParameters[93] = objPara.GetPara("@cml_cert_result", obocustominvoice.Cml_cert_result);
        SqlParameters[94] = objPara.GetPara("@cml_cert_otherdocument_date", obocustominvoice.Cml_cert_otherdocument_date);
        SqlParameters[95] = objPara.GetPara("@boedetailid", obocustominvoice.Boedetailid);
        SqlParameters[96] = objPara.GetPara("@boe_lcno", obocustominvoice.Boe_lcno);
        SqlParameters[97] = objPara.GetPara("@boe_lcdate", obocustominvoice.Boe_lcdate);
        SqlParameters[98] = objPara.GetPara("@boe_place", obocustominvoice.Boe_place);
        SqlParameters[99] = objPara.GetPara("@boe_date", obocustominvoice.Boe_date);
        SqlParameters[100] = objPara.GetPara("@boe_exchangefor_amount", obocustominvoice.Boe_exchangefor_amount);
        SqlParameters[101] = objPara.GetPara("@boe_exchangefoe_admount_Desc", obocustominvoice.Boe_exchangefoe_admount_Desc);
        SqlParameters[102] = objPara.GetPara("@boe_letter_desc", obocustominvoice.Boe_letter_desc);
        SqlParameters[103] = objPara.GetPara("@cml_gr_fromno", obocustominvoice.Cml_gr_fromno);
        SqlParameters[104] = objPara.GetPara("@fromdate", obocustominvoice.Fromdate);
        SqlParameters[105] = objPara.GetPara("@todate", obocustominvoice.Todate);
        SqlParameters[106] = objPara.GetPara("@documentname", obocustominvoice.Documentname);
        SqlParameters[107] = objPara.GetPara("@isactive", obocustominvoice.Isactive);
        SqlParameters[108] = objPara.GetPara("@isrequiredat_ExportDocumentList", obocustominvoice.Isrequiredat_ExportDocumentList);
        SqlParameters[109] = objPara.GetPara("@isrequiredat_shippinginstruction", obocustominvoice.Isrequiredat_shippinginstruction);
        SqlParameters[110] = objPara.GetPara("@isrequiredat_shippingadvice", obocustominvoice.Isrequiredat_shippingadvice);
        SqlParameters[111] = objPara.GetPara("@isrequiredat_doc_send_to_consignee", obocustominvoice.Isrequiredat_doc_send_to_consignee);
        SqlParameters[112] = objPara.GetPara("@isrequiredat_ECLL_tobank_withbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withbankprocess);
        SqlParameters[113] = objPara.GetPara("@isrequiredat_ECLL_tobank_withoutbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withoutbankprocess);
        SqlParameters[114] = objPara.GetPara("@isrequiredat_purchasedocumentlist", obocustominvoice.Isrequiredat_purchasedocumentlist);
        SqlParameters[115] = objPara.GetPara("@EDSL_o_documentlist", obocustominvoice.EDSL_o_documentlist);
        SqlParameters[116] = objPara.GetPara("@EDSL_d_documentlist", obocustominvoice.EDSL_d_documentlist);
        SqlParameters[117] = objPara.GetPara("@isfinal", obocustominvoice.Isfinal);
        SqlParameters[118] = objPara.GetPara("@ECCL_BP_id", obocustominvoice.ECCL_BP_id);
        SqlParameters[119] = objPara.GetPara("@no_of_copy_o_ownerbank", obocustominvoice.No_of_copy_o_ownerbank);
        SqlParameters[120] = objPara.GetPara("@no_of_copy_d_ownerbank", obocustominvoice.No_of_copy_d_ownerbank);
        SqlParameters[121] = objPara.GetPara("@no_of_copy_o_foreinbank", obocustominvoice.No_of_copy_o_foreinbank);
        SqlParameters[122] = objPara.GetPara("@no_of_copy_d_foregnbank", obocustominvoice.No_of_copy_d_foregnbank);
        SqlParameters[123] = objPara.GetPara("@no_of_copy_o_ownerwithoutbank", obocustominvoice.No_of_copy_o_ownerwithoutbank);
        SqlParameters[124] = objPara.GetPara("@no_of_copy_d_ownerwithoutbank", obocustominvoice.No_of_copy_d_ownerwithoutbank);
        SqlParameters[125] = objPara.GetPara("@ECCL_withbankprocess_id", obocustominvoice.ECCL_withbankprocess_id1);
        SqlParameters[126] = objPara.GetPara("@ECCL_withbankprocess_letterdate", obocustominvoice.ECCL_withbankprocess_letterdate1);
        SqlParameters[127] = objPara.GetPara("@ECCL_withbankprocess_lettertoexporterbank", obocustominvoice.ECCL_withbankprocess_lettertoexporterbank1);
        SqlParameters[128] = objPara.GetPara("@ECCL_withbankprocess_tenors", obocustominvoice.ECCL_withbankprocess_tenors1);
        SqlParameters[129] = objPara.GetPara("@ECCL_withbankprocess_AI", obocustominvoice.ECCL_withbankprocess_AI1);
        SqlParameters[130] = objPara.GetPara("@ECCL_withbankprocess_reasonforlate", obocustominvoice.ECCL_withbankprocess_reasonforlate1);
        // These six without-bank-process values, slots 131 to 136, exist only in the 183-slot
        // layout. They push every later shared field up by six, so @containerid moves from 131 to
        // 137.
        SqlParameters[131] = objPara.GetPara("@ECCL_withoutbankprocess_id", obocustominvoice.ECCL_withoutbankprocess_id1);
        SqlParameters[132] = objPara.GetPara("@ECCL_withoutbankprocess_letterdate", obocustominvoice.ECCL_withoutbankprocess_letterdate1);
        SqlParameters[133] = objPara.GetPara("@ECCL_withoutbankprocess_lettertoexporterbank", obocustominvoice.ECCL_withoutbankprocess_lettertoexporterbank1);
        SqlParameters[134] = objPara.GetPara("@ECCL_withoutbankprocess_tenors", obocustominvoice.ECCL_withoutbankprocess_tenors1);
        SqlParameters[135] = objPara.GetPara("@ECCL_withoutbankprocess_AI", obocustominvoice.ECCL_withoutbankprocess_AI1);
        SqlParameters[136] = objPara.GetPara("@ECCL_withoutbankprocess_reasonforlate", obocustominvoice.ECCL_withoutbankprocess_reasonforlate1);
        // Worked shift: @containerid was at 131 in the 153-slot array. After six without-bank
        // entries are inserted before it, it is at 131 + 6 = 137.
        SqlParameters[137] = objPara.GetPara("@containerid", obocustominvoice.Containerid);
        // @export_doc_list_id and the three EDSC_ values, slots 138 to 141, add four more entries.
        // Together with the earlier six, they move the later shared fields up by ten in total.
        SqlParameters[138] = objPara.GetPara("@export_doc_list_id", obocustominvoice.Export_doc_list_id);
        SqlParameters[139] = objPara.GetPara("@EDSC_printdate", obocustominvoice.EDSC_printdate1);
        SqlParameters[140] = objPara.GetPara("@EDSC_letterto", obocustominvoice.EDSC_letterto1);
        SqlParameters[141] = objPara.GetPara("@EDSC_letterfrom", obocustominvoice.EDSC_letterfrom1);
        // Worked shift: @cml_freight_in_unit was at 132; adding the six and four inserted entries
        // gives 132 + 10 = 142. The brc_ block follows the same rule, so @brc_brcid moves from 135
        // to 145 and @brc_signpersondesignation from 152 to 162.
        SqlParameters[142] = objPara.GetPara("@cml_freight_in_unit", obocustominvoice.Cml_freight_in_unit);
        SqlParameters[143] = objPara.GetPara("@cml_freight_ex_rate", obocustominvoice.Cml_freight_ex_rate);
        SqlParameters[144] = objPara.GetPara("@ECCL_withoutbankprocess_letter_subject", obocustominvoice.ECCL_withoutbankprocess_letter_subject1);
        SqlParameters[145] = objPara.GetPara("@brc_brcid", obocustominvoice.Brc_brcid);
        SqlParameters[146] = objPara.GetPara("@brc_brcondate", obocustominvoice.Brc_brcondate);
        SqlParameters[147] = objPara.GetPara("@brc_letterto", obocustominvoice.Brc_letterto);
        SqlParameters[148] = objPara.GetPara("@brc_exporterbankname", obocustominvoice.Brc_exporterbankname);
        SqlParameters[149] = objPara.GetPara("@brc_referenceno", obocustominvoice.Brc_referenceno);
        SqlParameters[150] = objPara.GetPara("@brc_billamount", obocustominvoice.Brc_billamount);
        SqlParameters[151] = objPara.GetPara("@brc_receivedamount", obocustominvoice.Brc_receivedamount);
        SqlParameters[152] = objPara.GetPara("@brc_freightamount_inunit", obocustominvoice.Brc_freightamount_inunit);
        SqlParameters[153] = objPara.GetPara("@brc_freightamount_measuredin", obocustominvoice.Brc_freightamount_measuredin);
        SqlParameters[154] = objPara.GetPara("@brc_freightamount_exrate", obocustominvoice.Brc_freightamount_exrate);
        SqlParameters[155] = objPara.GetPara("@brc_insuranceamount_inunit", obocustominvoice.Brc_insuranceamount_inunit);
        SqlParameters[156] = objPara.GetPara("@brc_insuranceamount_measuredin", obocustominvoice.Brc_insuranceamount_measuredin);
        SqlParameters[157] = objPara.GetPara("@brc_insuranceamount_exrate", obocustominvoice.Brc_insuranceamount_exrate);
        SqlParameters[158] = objPara.GetPara("@brc_commissionamount_inunut", obocustominvoice.Brc_commissionamount_inunut);
        SqlParameters[159] = objPara.GetPara("@brc_commissionamount_measuredin", obocustominvoice.Brc_commissionamount_measuredin);
        SqlParameters[160] = objPara.GetPara("@brc_commissionamount_exrate", obocustominvoice.Brc_commissionamount_exrate);
        SqlParameters[161] = objPara.GetPara("@brc_signpersonname", obocustominvoice.Brc_signpersonname);
        SqlParameters[162] = objPara.GetPara("@brc_signpersondesignation", obocustominvoice.Brc_signpersondesignation);

        // The ecgc_ block, slots 163 to 168, is new to this layout and appended after the last
        // brc_ value. Month and year are passed as the object holds them, with no range check
        // here.
        SqlParameters[163] = objPara.GetPara("@ecgcrepid", obocustominvoice.Ecgcrepid);
        SqlParameters[164] = objPara.GetPara("@ecgcmonth", obocustominvoice.Ecgcmonth);
        SqlParameters[165] = objPara.GetPara("@ecgcyear", obocustominvoice.Ecgcyear);
        SqlParameters[166] = objPara.GetPara("@ecgcondate", obocustominvoice.Ecgcondate);
        SqlParameters[167] = objPara.GetPara("@ecgccheckno", obocustominvoice.Ecgccheckno);
        SqlParameters[168] = objPara.GetPara("@ecgcbankname", obocustominvoice.Ecgcbankname);

        // The chs_ values, slots 169 to 179, are read from lower-case properties on the object,
        // unlike most of the other fields. Their parameter names mirror the property names one for
        // one.
        SqlParameters[169] = objPara.GetPara("@chs_id", obocustominvoice.chs_id);
        SqlParameters[170] = objPara.GetPara("@chs_sellername", obocustominvoice.chs_sellername);
        SqlParameters[171] = objPara.GetPara("@chs_selleraddress", obocustominvoice.chs_selleraddress);
        SqlParameters[172] = objPara.GetPara("@chs_sellerinvoicenodate", obocustominvoice.chs_sellerinvoicenodate);
        SqlParameters[173] = objPara.GetPara("@chs_goodsname", obocustominvoice.chs_goodsname);
        SqlParameters[174] = objPara.GetPara("@chs_goodsquantity", obocustominvoice.chs_goodsquantity);
        SqlParameters[175] = objPara.GetPara("@chs_goodsquantity_inunit", obocustominvoice.chs_goodsquantity_inunit);
        SqlParameters[176] = objPara.GetPara("@chs_selleramount", obocustominvoice.chs_selleramount);
        SqlParameters[177] = objPara.GetPara("@chs_selleramount_inunit", obocustominvoice.chs_selleramount_inunit);
        SqlParameters[178] = objPara.GetPara("@chs_chformno", obocustominvoice.chs_chformno);
        SqlParameters[179] = objPara.GetPara("@chs_chformissuedate", obocustominvoice.chs_chformissuedate);
        // The last three entries, slots 180 to 182, are only sent in this layout.
        SqlParameters[180] = objPara.GetPara("@sellerinvoiceno", obocustominvoice.sellerinvoiceno);
        SqlParameters[181] = objPara.GetPara("@ci_tallyvoucherid", obocustominvoice.ci_tallyvoucherid);
        // Index 182 is the final slot of the 183-entry array. Anything appended after it needs the
        // length above raised first, or the assignment throws IndexOutOfRangeException.
        SqlParameters[182] = objPara.GetPara("@motcharges", obocustominvoice.Motcharges);

        // Runs the save against SPmanagecustominvoice1 rather than the 153-parameter procedure.
        // Callers choose between the two by calling this method or the one without the trailing 1.
        // No result is returned.
        odal.Update("SPmanagecustominvoice1", SqlParameters);
    }
    /// <summary>
    /// Read counterpart of the 183-slot save. It builds the identical array at identical indices
    /// and returns the DataTable from SPmanagecustominvoice1. Any field added to the save method
    /// must be added here at the same index to keep the two aligned.
    /// </summary>
    public DataTable getcontainernumberbycustominvoice1(string mode, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        DataTable objDt = new DataTable();
        SqlParameter[] SqlParameters = new SqlParameter[183];
        try
        {
            SqlParameters[0] = objPara.GetPara("@performainvoiceno", obocustominvoice.Performainvoiceno);
            SqlParameters[1] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[2] = objPara.GetPara("@numberofcontainer", obocustominvoice.Numberofcontainer);
            SqlParameters[3] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            SqlParameters[4] = objPara.GetPara("@fyear", obocustominvoice.Fyear);
            SqlParameters[5] = objPara.GetPara("@custominvoiceid", obocustominvoice.Custominvoiceid);
            SqlParameters[6] = objPara.GetPara("@custominvoicedate", obocustominvoice.Custominvoicedate);
            SqlParameters[7] = objPara.GetPara("@mode", mode);
            SqlParameters[8] = objPara.GetPara("@containerno", obocustominvoice.Containerno);
            SqlParameters[9] = objPara.GetPara("@bottalsealno", obocustominvoice.Bottalsealno);
            SqlParameters[10] = objPara.GetPara("@centralexcisesealno", obocustominvoice.Centralexcisesealno);
            SqlParameters[11] = objPara.GetPara("@cargosize", obocustominvoice.Cargosize);
            SqlParameters[12] = objPara.GetPara("@performainvoiceitemid", obocustominvoice.Performainvoiceitemid);
            SqlParameters[13] = objPara.GetPara("@cm_is_itempaking", obocustominvoice.Cm_is_itempaking);
            SqlParameters[14] = objPara.GetPara("@cm_packingmaterial_name", obocustominvoice.Cm_packingmaterial_name);
            SqlParameters[15] = objPara.GetPara("@cm_no_of_packingmaterial", obocustominvoice.Cm_no_of_packingmaterial);
            SqlParameters[16] = objPara.GetPara("@cm_itemweight_per_packingmaterial", obocustominvoice.Cm_itemweight_per_packingmaterial);
            SqlParameters[17] = objPara.GetPara("@cm_weight_of_packingmaterial_only", obocustominvoice.Cm_weight_of_packingmaterial_only);
            SqlParameters[18] = objPara.GetPara("@cm_subpacking_materialname", obocustominvoice.Cm_subpacking_materialname);
            SqlParameters[19] = objPara.GetPara("@cm_itemname", obocustominvoice.Cm_itemname);
            SqlParameters[20] = objPara.GetPara("@cm_total_item_weight", obocustominvoice.Cm_total_item_weight);
            SqlParameters[21] = objPara.GetPara("@cm_item_measured_in_unitname", obocustominvoice.Cm_item_measured_in_unitname);
            SqlParameters[22] = objPara.GetPara("@cm_total_material_weight", obocustominvoice.Cm_total_material_weight);
            SqlParameters[23] = objPara.GetPara("@cm_material_measured_in_unitname", obocustominvoice.Cm_material_measured_in_unitname);
            SqlParameters[24] = objPara.GetPara("@cm_item_rate_perunit", obocustominvoice.Cm_item_rate_perunit);
            SqlParameters[25] = objPara.GetPara("@cm_material_rate_perunit", obocustominvoice.Cm_material_rate_perunit);
            SqlParameters[26] = objPara.GetPara("@cm_desc_of_goods", obocustominvoice.Cm_desc_of_goods);
            SqlParameters[27] = objPara.GetPara("@cm_marks_and_numbers", obocustominvoice.Cm_marks_and_numbers);
            SqlParameters[28] = objPara.GetPara("@cm_no_and_kind_of_paking", obocustominvoice.Cm_no_and_kind_of_paking);
            SqlParameters[29] = objPara.GetPara("@cm_no_of_subpakingmaterial", obocustominvoice.Cm_no_of_subpackingmaterial);
            SqlParameters[30] = objPara.GetPara("@cm_item_rate_measuredin", obocustominvoice.Cm_item_rate_measuredin);
            SqlParameters[31] = objPara.GetPara("@stuffing", obocustominvoice.Stuffing);
            SqlParameters[32] = objPara.GetPara("@govscheme", obocustominvoice.Govscheme);
            SqlParameters[33] = objPara.GetPara("@govschemedesc", obocustominvoice.Govschemedesc);
            SqlParameters[34] = objPara.GetPara("@customcontaineritemid", obocustominvoice.Customcontaineritemid);
            SqlParameters[35] = objPara.GetPara("@ismaterialstockaffected", obocustominvoice.Ismaterialstockaffected);
            SqlParameters[36] = objPara.GetPara("@grandtotalamount_inunit", obocustominvoice.Grandtotalamount_inunit);
            SqlParameters[37] = objPara.GetPara("@exchangerate", obocustominvoice.Exchangerate);
            SqlParameters[38] = objPara.GetPara("@totalamount_inrs", obocustominvoice.Totalamount_inrs);
            SqlParameters[39] = objPara.GetPara("@cm_otherfirmshortname", obocustominvoice.Cm_otherfirmshortname);
            SqlParameters[40] = objPara.GetPara("@cm_finalgrossweight", obocustominvoice.Cm_finalgrossweight);
            SqlParameters[41] = objPara.GetPara("@grandtotal_of_custominvoice_inunit_inwords", obocustominvoice.Grandtotal_of_custominvoice_inunit_inwords);
            SqlParameters[42] = objPara.GetPara("@anex_manufacturername", obocustominvoice.Anex_manufacturername);
            SqlParameters[43] = objPara.GetPara("@anex_date_of_examination", obocustominvoice.Anex_date_of_examination);
            SqlParameters[44] = objPara.GetPara("@anex_name_of_examination_officer", obocustominvoice.Anex_name_of_examination_officer);
            SqlParameters[45] = objPara.GetPara("@anex_desig_of_examination_officer", obocustominvoice.Anex_desig_of_examination_officer);
            SqlParameters[46] = objPara.GetPara("@anex_name_of_supervising_officcer", obocustominvoice.Anex_name_of_supervising_officcer);
            SqlParameters[47] = objPara.GetPara("@anex_desg_of_supervising_officcer", obocustominvoice.Anex_desg_of_supervising_officcer);
            SqlParameters[48] = objPara.GetPara("@anex_name_of_commissionarare", obocustominvoice.Anex_name_of_commissionarare);
            SqlParameters[49] = objPara.GetPara("@anex_is_desc_of_goods_as_per_custominvoiceno", obocustominvoice.Anex_is_desc_of_goods_as_per_custominvoiceno);
            SqlParameters[50] = objPara.GetPara("@anex_sample_is_drown_for_forwarded_to_port_of_export", obocustominvoice.Anex_sample_is_drown_for_forwarded_to_port_of_export);
            SqlParameters[51] = objPara.GetPara("@anex_no_of_seal_of_sample_package", obocustominvoice.Anex_no_of_seal_of_sample_package);
            SqlParameters[52] = objPara.GetPara("@si_kindattention", obocustominvoice.Si_kindattention);
            SqlParameters[53] = objPara.GetPara("@si_notify", obocustominvoice.Si_notify);
            SqlParameters[54] = objPara.GetPara("@si_consignee", obocustominvoice.Si_consignee);
            SqlParameters[55] = objPara.GetPara("@si_freight", obocustominvoice.Si_freight);
            SqlParameters[56] = objPara.GetPara("@si_sendingdocumentlist", obocustominvoice.Si_sendingdocumentlist);
            SqlParameters[57] = objPara.GetPara("@si_receivedocumentlist", obocustominvoice.Si_receivedocumentlist);
            SqlParameters[58] = objPara.GetPara("@si_sendingdocumentsname", obocustominvoice.Si_sendingdocumentsname);
            SqlParameters[59] = objPara.GetPara("@si_receivedocumentname", obocustominvoice.Si_receivedocumentname);
            SqlParameters[60] = objPara.GetPara("@bookingno", obocustominvoice.Bookingno);
            SqlParameters[61] = objPara.GetPara("@shippingline", obocustominvoice.Shippingline);
            SqlParameters[62] = objPara.GetPara("@vehicalno", obocustominvoice.Vehicalno);
            SqlParameters[63] = objPara.GetPara("@settemperature", obocustominvoice.Settemperature);
            SqlParameters[64] = objPara.GetPara("@vesselandvoyageno", obocustominvoice.Vesselandvoyageno);
            SqlParameters[65] = objPara.GetPara("@cm_factoryname", obocustominvoice.Cm_factoryname);
            SqlParameters[66] = objPara.GetPara("@si_otherinstruction", obocustominvoice.Si_otherinstruction);
            SqlParameters[67] = objPara.GetPara("@cml_is_through_bank_process", obocustominvoice.Cml_is_through_bank_process);
            SqlParameters[68] = objPara.GetPara("@cml_isvkui", obocustominvoice.Cml_isvkui);
            SqlParameters[69] = objPara.GetPara("@cml_isapeda", obocustominvoice.Cml_isapeda);
            SqlParameters[70] = objPara.GetPara("@cml_vessel_or_flightno", obocustominvoice.Cml_vessel_or_flightno);
            SqlParameters[71] = objPara.GetPara("@cml_shippingbillno", obocustominvoice.Cml_shippingbillno);
            SqlParameters[72] = objPara.GetPara("@cml_shippingbilldate", obocustominvoice.Cml_shippingbilldate);
            SqlParameters[73] = objPara.GetPara("@cml_billofladding", obocustominvoice.Cml_billofladding);
            SqlParameters[74] = objPara.GetPara("@cml_billofladingdate", obocustominvoice.Cml_billofladingdate);
            SqlParameters[75] = objPara.GetPara("@cml_approx_duedate_of_payment", obocustominvoice.Cml_approx_duedate_of_payment);
            SqlParameters[76] = objPara.GetPara("@cml_awb_document", obocustominvoice.Cml_awb_document);
            SqlParameters[77] = objPara.GetPara("@cml_etddate", obocustominvoice.Cml_etddate);
            SqlParameters[78] = objPara.GetPara("@cml_etadate", obocustominvoice.Cml_etadate);
            SqlParameters[79] = objPara.GetPara("@cml_exchange_rate_as_per_shipping_bill", obocustominvoice.Cml_exchange_rate_as_per_shipping_bill);
            SqlParameters[80] = objPara.GetPara("@cml_freight_as_per_shipping", obocustominvoice.Cml_freight_as_per_shipping);
            SqlParameters[81] = objPara.GetPara("@cml_insurance_as_per_shippiongbill", obocustominvoice.Cml_insurance_as_per_shippiongbill);
            SqlParameters[82] = objPara.GetPara("@cml_freight_as_per_freight_memo", obocustominvoice.Cml_freight_as_per_freight_memo);
            SqlParameters[83] = objPara.GetPara("@cml_insurance_as_per_freight_memo", obocustominvoice.Cml_insurance_as_per_freight_memo);
            SqlParameters[84] = objPara.GetPara("@custominvoice_otherdocumentid", obocustominvoice.Custominvoice_otherdocumentid);
            SqlParameters[85] = objPara.GetPara("@cml_otherdocumentname", obocustominvoice.Cml_otherdocumentname);
            SqlParameters[86] = objPara.GetPara("@cml_fob_value_as_per_shipping_bill_inunit", obocustominvoice.Cml_fob_value_as_per_shipping_bill_inunit);
            SqlParameters[87] = objPara.GetPara("@cml_fob_value_as_per_shippingbill_inrs", obocustominvoice.Cml_fob_value_as_per_shippingbill_inrs);
            SqlParameters[88] = objPara.GetPara("@cml_premium_rate_for_ecgc_inpaisa", obocustominvoice.Cml_premium_rate_for_ecgc_inpaisa);
            SqlParameters[89] = objPara.GetPara("@cml_shippinglineno", obocustominvoice.Cml_shippinglineno);
            SqlParameters[90] = objPara.GetPara("@cml_other_certificate_quality_and_weight_for_commercial_id", obocustominvoice.Cml_other_certificate_quality_and_weight_for_commercial_id);
            SqlParameters[91] = objPara.GetPara("@cml_cert_parametername", obocustominvoice.Cml_cert_parametername);
            SqlParameters[92] = objPara.GetPara("@cml_cert_testmethod", obocustominvoice.Cml_cert_testmethod);
            SqlParameters[93] = objPara.GetPara("@cml_cert_result", obocustominvoice.Cml_cert_result);
            SqlParameters[94] = objPara.GetPara("@cml_cert_otherdocument_date", obocustominvoice.Cml_cert_otherdocument_date);
            SqlParameters[95] = objPara.GetPara("@boedetailid", obocustominvoice.Boedetailid);
            SqlParameters[96] = objPara.GetPara("@boe_lcno", obocustominvoice.Boe_lcno);
            SqlParameters[97] = objPara.GetPara("@boe_lcdate", obocustominvoice.Boe_lcdate);
            SqlParameters[98] = objPara.GetPara("@boe_place", obocustominvoice.Boe_place);
            SqlParameters[99] = objPara.GetPara("@boe_date", obocustominvoice.Boe_date);
            SqlParameters[100] = objPara.GetPara("@boe_exchangefor_amount", obocustominvoice.Boe_exchangefor_amount);
            SqlParameters[101] = objPara.GetPara("@boe_exchangefoe_admount_Desc", obocustominvoice.Boe_exchangefoe_admount_Desc);
            SqlParameters[102] = objPara.GetPara("@boe_letter_desc", obocustominvoice.Boe_letter_desc);
            SqlParameters[103] = objPara.GetPara("@cml_gr_fromno", obocustominvoice.Cml_gr_fromno);
            SqlParameters[104] = objPara.GetPara("@fromdate", obocustominvoice.Fromdate);
            SqlParameters[105] = objPara.GetPara("@todate", obocustominvoice.Todate);
            SqlParameters[106] = objPara.GetPara("@documentname", obocustominvoice.Documentname);
            SqlParameters[107] = objPara.GetPara("@isactive", obocustominvoice.Isactive);
            SqlParameters[108] = objPara.GetPara("@isrequiredat_ExportDocumentList", obocustominvoice.Isrequiredat_ExportDocumentList);
            SqlParameters[109] = objPara.GetPara("@isrequiredat_shippinginstruction", obocustominvoice.Isrequiredat_shippinginstruction);
            SqlParameters[110] = objPara.GetPara("@isrequiredat_shippingadvice", obocustominvoice.Isrequiredat_shippingadvice);
            SqlParameters[111] = objPara.GetPara("@isrequiredat_doc_send_to_consignee", obocustominvoice.Isrequiredat_doc_send_to_consignee);
            SqlParameters[112] = objPara.GetPara("@isrequiredat_ECLL_tobank_withbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withbankprocess);
            SqlParameters[113] = objPara.GetPara("@isrequiredat_ECLL_tobank_withoutbankprocess", obocustominvoice.Isrequiredat_ECLL_tobank_withoutbankprocess);
            SqlParameters[114] = objPara.GetPara("@isrequiredat_purchasedocumentlist", obocustominvoice.Isrequiredat_purchasedocumentlist);
            SqlParameters[115] = objPara.GetPara("@EDSL_o_documentlist", obocustominvoice.EDSL_o_documentlist);
            SqlParameters[116] = objPara.GetPara("@EDSL_d_documentlist", obocustominvoice.EDSL_d_documentlist);
            SqlParameters[117] = objPara.GetPara("@isfinal", obocustominvoice.Isfinal);
            SqlParameters[118] = objPara.GetPara("@ECCL_BP_id", obocustominvoice.ECCL_BP_id);
            SqlParameters[119] = objPara.GetPara("@no_of_copy_o_ownerbank", obocustominvoice.No_of_copy_o_ownerbank);
            SqlParameters[120] = objPara.GetPara("@no_of_copy_d_ownerbank", obocustominvoice.No_of_copy_d_ownerbank);
            SqlParameters[121] = objPara.GetPara("@no_of_copy_o_foreinbank", obocustominvoice.No_of_copy_o_foreinbank);
            SqlParameters[122] = objPara.GetPara("@no_of_copy_d_foregnbank", obocustominvoice.No_of_copy_d_foregnbank);
            SqlParameters[123] = objPara.GetPara("@no_of_copy_o_ownerwithoutbank", obocustominvoice.No_of_copy_o_ownerwithoutbank);
            SqlParameters[124] = objPara.GetPara("@no_of_copy_d_ownerwithoutbank", obocustominvoice.No_of_copy_d_ownerwithoutbank);
            SqlParameters[125] = objPara.GetPara("@ECCL_withbankprocess_id", obocustominvoice.ECCL_withbankprocess_id1);
            SqlParameters[126] = objPara.GetPara("@ECCL_withbankprocess_letterdate", obocustominvoice.ECCL_withbankprocess_letterdate1);
            SqlParameters[127] = objPara.GetPara("@ECCL_withbankprocess_lettertoexporterbank", obocustominvoice.ECCL_withbankprocess_lettertoexporterbank1);
            SqlParameters[128] = objPara.GetPara("@ECCL_withbankprocess_tenors", obocustominvoice.ECCL_withbankprocess_tenors1);
            SqlParameters[129] = objPara.GetPara("@ECCL_withbankprocess_AI", obocustominvoice.ECCL_withbankprocess_AI1);
            SqlParameters[130] = objPara.GetPara("@ECCL_withbankprocess_reasonforlate", obocustominvoice.ECCL_withbankprocess_reasonforlate1);
            SqlParameters[131] = objPara.GetPara("@ECCL_withoutbankprocess_id", obocustominvoice.ECCL_withoutbankprocess_id1);
            SqlParameters[132] = objPara.GetPara("@ECCL_withoutbankprocess_letterdate", obocustominvoice.ECCL_withoutbankprocess_letterdate1);
            SqlParameters[133] = objPara.GetPara("@ECCL_withoutbankprocess_lettertoexporterbank", obocustominvoice.ECCL_withoutbankprocess_lettertoexporterbank1);
            SqlParameters[134] = objPara.GetPara("@ECCL_withoutbankprocess_tenors", obocustominvoice.ECCL_withoutbankprocess_tenors1);
            SqlParameters[135] = objPara.GetPara("@ECCL_withoutbankprocess_AI", obocustominvoice.ECCL_withoutbankprocess_AI1);
            SqlParameters[136] = objPara.GetPara("@ECCL_withoutbankprocess_reasonforlate", obocustominvoice.ECCL_withoutbankprocess_reasonforlate1);
            SqlParameters[137] = objPara.GetPara("@containerid", obocustominvoice.Containerid);
            SqlParameters[138] = objPara.GetPara("@export_doc_list_id", obocustominvoice.Export_doc_list_id);
            SqlParameters[139] = objPara.GetPara("@EDSC_printdate", obocustominvoice.EDSC_printdate1);
            SqlParameters[140] = objPara.GetPara("@EDSC_letterto", obocustominvoice.EDSC_letterto1);
            SqlParameters[141] = objPara.GetPara("@EDSC_letterfrom", obocustominvoice.EDSC_letterfrom1);
            SqlParameters[142] = objPara.GetPara("@cml_freight_in_unit", obocustominvoice.Cml_freight_in_unit);
            SqlParameters[143] = objPara.GetPara("@cml_freight_ex_rate", obocustominvoice.Cml_freight_ex_rate);
            SqlParameters[144] = objPara.GetPara("@ECCL_withoutbankprocess_letter_subject", obocustominvoice.ECCL_withoutbankprocess_letter_subject1);
            SqlParameters[145] = objPara.GetPara("@brc_brcid", obocustominvoice.Brc_brcid);
            SqlParameters[146] = objPara.GetPara("@brc_brcondate", obocustominvoice.Brc_brcondate);
            SqlParameters[147] = objPara.GetPara("@brc_letterto", obocustominvoice.Brc_letterto);
            SqlParameters[148] = objPara.GetPara("@brc_exporterbankname", obocustominvoice.Brc_exporterbankname);
            SqlParameters[149] = objPara.GetPara("@brc_referenceno", obocustominvoice.Brc_referenceno);
            SqlParameters[150] = objPara.GetPara("@brc_billamount", obocustominvoice.Brc_billamount);
            SqlParameters[151] = objPara.GetPara("@brc_receivedamount", obocustominvoice.Brc_receivedamount);
            SqlParameters[152] = objPara.GetPara("@brc_freightamount_inunit", obocustominvoice.Brc_freightamount_inunit);
            SqlParameters[153] = objPara.GetPara("@brc_freightamount_measuredin", obocustominvoice.Brc_freightamount_measuredin);
            SqlParameters[154] = objPara.GetPara("@brc_freightamount_exrate", obocustominvoice.Brc_freightamount_exrate);
            SqlParameters[155] = objPara.GetPara("@brc_insuranceamount_inunit", obocustominvoice.Brc_insuranceamount_inunit);
            SqlParameters[156] = objPara.GetPara("@brc_insuranceamount_measuredin", obocustominvoice.Brc_insuranceamount_measuredin);
            SqlParameters[157] = objPara.GetPara("@brc_insuranceamount_exrate", obocustominvoice.Brc_insuranceamount_exrate);
            SqlParameters[158] = objPara.GetPara("@brc_commissionamount_inunut", obocustominvoice.Brc_commissionamount_inunut);
            SqlParameters[159] = objPara.GetPara("@brc_commissionamount_measuredin", obocustominvoice.Brc_commissionamount_measuredin);
            SqlParameters[160] = objPara.GetPara("@brc_commissionamount_exrate", obocustominvoice.Brc_commissionamount_exrate);
            SqlParameters[161] = objPara.GetPara("@brc_signpersonname", obocustominvoice.Brc_signpersonname);
            SqlParameters[162] = objPara.GetPara("@brc_signpersondesignation", obocustominvoice.Brc_signpersondesignation);

            SqlParameters[163] = objPara.GetPara("@ecgcrepid", obocustominvoice.Ecgcrepid);
            SqlParameters[164] = objPara.GetPara("@ecgcmonth", obocustominvoice.Ecgcmonth);
            SqlParameters[165] = objPara.GetPara("@ecgcyear", obocustominvoice.Ecgcyear);
            SqlParameters[166] = objPara.GetPara("@ecgcondate", obocustominvoice.Ecgcondate);
            SqlParameters[167] = objPara.GetPara("@ecgccheckno", obocustominvoice.Ecgccheckno);
            SqlParameters[168] = objPara.GetPara("@ecgcbankname", obocustominvoice.Ecgcbankname);

            SqlParameters[169] = objPara.GetPara("@chs_id", obocustominvoice.chs_id);
            SqlParameters[170] = objPara.GetPara("@chs_sellername", obocustominvoice.chs_sellername);
            SqlParameters[171] = objPara.GetPara("@chs_selleraddress", obocustominvoice.chs_selleraddress);
            SqlParameters[172] = objPara.GetPara("@chs_sellerinvoicenodate", obocustominvoice.chs_sellerinvoicenodate);
            SqlParameters[173] = objPara.GetPara("@chs_goodsname", obocustominvoice.chs_goodsname);
            SqlParameters[174] = objPara.GetPara("@chs_goodsquantity", obocustominvoice.chs_goodsquantity);
            SqlParameters[175] = objPara.GetPara("@chs_goodsquantity_inunit", obocustominvoice.chs_goodsquantity_inunit);
            SqlParameters[176] = objPara.GetPara("@chs_selleramount", obocustominvoice.chs_selleramount);
            SqlParameters[177] = objPara.GetPara("@chs_selleramount_inunit", obocustominvoice.chs_selleramount_inunit);
            SqlParameters[178] = objPara.GetPara("@chs_chformno", obocustominvoice.chs_chformno);
            SqlParameters[179] = objPara.GetPara("@chs_chformissuedate", obocustominvoice.chs_chformissuedate);
            SqlParameters[180] = objPara.GetPara("@sellerinvoiceno", obocustominvoice.sellerinvoiceno);
            SqlParameters[181] = objPara.GetPara("@ci_tallyvoucherid", obocustominvoice.ci_tallyvoucherid);
            SqlParameters[182] = objPara.GetPara("@motcharges", obocustominvoice.Motcharges);

            // Executes SPmanagecustominvoice1 with all 183 values. The returned table is passed
            // back as is, with no check for null or zero rows.
            objDt = odal.SelectByPara("SPmanagecustominvoice1", SqlParameters);
            return objDt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Fetches report data for one invoice from SPCI_report3, sending only the invoice number and
    /// the firm id. It returns the DataSet from GetDataSet; the table layout inside it is set by
    /// the procedure. It sends the same two values to the same procedure as getmainreport.
    /// </summary>
    public DataSet sqlgetmainreport(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[2];
        
        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            // The third argument to GetDataSet is true in every report call in this class; its
            // meaning is decided inside DAL.
            return odal.GetDataSet("SPCI_report3", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Returns the DataSet from sp_rep_fob for one invoice. Only the invoice number is sent; the
    /// firm id written onto the object just before is not among the parameters.
    /// </summary>
    public DataSet get_fob_rep(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[1];

        try
        {
            // The single slot fits an array of length one; adding the firm id or any other value
            // would need the length raised to match.
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            
            return odal.GetDataSet("sp_rep_fob", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Same shape as the fob report: one parameter, the invoice number, sent to
    /// sp_rep_foreign_payment, with the DataSet returned unchanged.
    /// </summary>
    public DataSet get_foreign_payment_rep(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[1];

        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);

            return odal.GetDataSet("sp_rep_foreign_payment", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Fetches the statement-of-export data set for one invoice and the logged-in firm. The firm id
    /// is written onto the object twice before use; both writes assign the same Common.Userfirmid1,
    /// so the value sent is the same.
    /// </summary>
    public DataSet get_statement_of_export(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[2];
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            return odal.GetDataSet("sp_statement_of_export", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Same two parameters as the method above, invoice number and firm id, but run against
    /// sp_statement_of_export_general.
    /// </summary>
    public DataSet get_statement_of_export_general(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[2];

        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);

            return odal.GetDataSet("sp_statement_of_export_general", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    public DataSet get_Other_document_reports(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[2];

        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@mode", mode1);
            return odal.GetDataSet("rpt_radiationcertificate", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    
    /// <summary>
    /// Fetches data from SPmanagecustominvoice_report using mode plus ecgc month, year, firm id and
    /// invoice number, five values in all. This is the only caller here that sends month and year
    /// to that procedure.
    /// </summary>
    public DataSet get_rep_ecgc_monthlydeclaration(string mode, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[5];
        try
        {
            obocustominvoice.Loginfirmid = Common.Userfirmid1;
            SqlParameters[0] = objPara.GetPara("@mode", mode);
            // Month and year are taken from the object as set by the caller; no defaulting to the
            // current period happens here, so the caller must fill them before the call.
            SqlParameters[1] = objPara.GetPara("@ecgcmonth", obocustominvoice.Ecgcmonth);
            SqlParameters[2] = objPara.GetPara("@ecgcyear", obocustominvoice.Ecgcyear);
            SqlParameters[3] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            SqlParameters[4] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            return odal.GetDataSet("SPmanagecustominvoice_report", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Uses the same report procedure with the smallest parameter set of the four methods that call
    /// it: mode, invoice number and firm id only.
    /// </summary>
    public DataSet getdocsendingletter_bymode(string mode, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[3];
        try
        {
            obocustominvoice.Loginfirmid = Common.Userfirmid1;
            SqlParameters[0] = objPara.GetPara("@mode", mode);
            SqlParameters[1] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[2] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            return odal.GetDataSet("SPmanagecustominvoice_report", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Sends mode, invoice number, firm id and the caller's printmode to
    /// SPmanagecustominvoice_report. The parameter list is identical to getcommonreprt_bymode_all,
    /// so the two return the same result for the same arguments.
    /// </summary>
    public DataSet getboe_bymode(string mode, BOcustominvoice obocustominvoice, string printmode)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[4];
        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@mode", mode);
            SqlParameters[2] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            // printmode is passed through unchanged; unlike getmainreport_bymode, the caller
            // chooses it here.
            SqlParameters[3] = objPara.GetPara("@printmode", printmode);
            return odal.GetDataSet("SPmanagecustominvoice_report", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Same four parameters as getboe_bymode, except that printmode is not taken from the caller
    /// but fixed to a literal.
    /// </summary>
    public DataSet getmainreport_bymode(string mode, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[4];
        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@mode", mode);
            SqlParameters[2] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            // The literal is sent exactly as written; any caller wanting another print mode must
            // use getboe_bymode or getcommonreprt_bymode_all instead.
            SqlParameters[3] = objPara.GetPara("@printmode", "Origional");
            return odal.GetDataSet("SPmanagecustominvoice_report", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// General entry point to SPmanagecustominvoice_report taking mode and printmode from the
    /// caller, with invoice number and firm id from the object.
    /// </summary>
    public DataSet getcommonreprt_bymode_all(string mode, BOcustominvoice obocustominvoice,string printmode)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[4];
        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@mode", mode);
            SqlParameters[2] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            SqlParameters[3] = objPara.GetPara("@printmode", printmode);
            return odal.GetDataSet("SPmanagecustominvoice_report", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Returns a DataTable from sptestsp through SelectByPara, the only report read here that does
    /// not go through GetDataSet. Only the invoice number is sent.
    /// </summary>
    public DataTable getsubreport(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        DataTable objDt = new DataTable();
        SqlParameter[] SqlParameters = new SqlParameter[1];
        try
        {
            // The invoice number is sent under the name @custominvoicenosub rather than
            // @custominvoiceno; the procedure receives it only under that name.
            SqlParameters[0] = objPara.GetPara("@custominvoicenosub", obocustominvoice.Custominvoiceno);
            objDt = odal.SelectByPara("sptestsp", SqlParameters);
            return objDt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Sends the same two values, invoice number and firm id, to the same procedure, SPCI_report3,
    /// as sqlgetmainreport, and returns the DataSet unchanged.
    /// </summary>
    public DataSet getmainreport(string mode1, BOcustominvoice obocustominvoice)
    {
        obocustominvoice.Loginfirmid = Common.Userfirmid1;
        SqlParameter[] SqlParameters = new SqlParameter[2];
        try
        {
            SqlParameters[0] = objPara.GetPara("@custominvoiceno", obocustominvoice.Custominvoiceno);
            SqlParameters[1] = objPara.GetPara("@loginfirmid", obocustominvoice.Loginfirmid);
            return odal.GetDataSet("SPCI_report3", SqlParameters, true);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
}
