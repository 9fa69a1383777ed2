/*
    ExportERP database for SQL Server (Express): tables, stored procedures and scalar functions.

    Run it once on an empty database; there are no drop guards. Batches are separated by lines
    that hold only GO. The T-SQL is kept plain (no cursors, temp tables, table variables, dynamic
    SQL, MERGE, TRY/CATCH, transactions or OUTPUT clauses) so the SQL Server stand-in in
    stubs/SqlServer can run it too.

    Conventions, which follow how the program calls SQL (shared/db.md section 0):
    - Every BAL sends its whole parameter list for every mode, so every procedure declares every
      parameter its BAL sends, each with default NULL, and one IF @mode = '...' block per mode.
    - The BO defaults are '' and 0, so search modes treat '' (and NULL) as "all rows".
    - Existence checks return no row when nothing matches.
    - The BALs stamp the logged-in firm's id (@firmid); rows of tables with a firm column are
      read and written for that firm only.

    Sections, in order (append further procedure groups at the end, each in its own section):
      1. Master data: tables
      2. Master data: seed rows (the one firm the program works for, the units)
      3. Market-yard scalar functions (dbo.get_marketfee, dbo.Get_deductionperbag,
         dbo.Get_duedays1per, dbo.Get_duedays2per)
      4. spmaster_firm          (firm, its banks and factories)
      5. spmaster_otherfirm     (buyers and sellers)
      6. spmaster_country
      7. spmaster_port
      8. spmaster_item
      9. spmaster_unit
     10. spmaster_paymentterms
     11. Proforma invoices      (performa_invoice, exciseintimation, spperforma_invoice)
     12. Quotations             (quotation, spQuotation)
     13. Sample invoices        (Sample_Invoice, spSampleinvoice, spsampleinvoice_rep)
     14. ECGC limits            (spECGCLimit_ToBank, spECGCLimit_ToBuyer)
     15. Custom invoices and export documents (SPmanagecustominvoice, SPmanagecustominvoice1,
         SPmanagecustominvoice_report, SPCI_report3, SPmanageaccount)
     16. Market-yard receipts and job-work cards (sppurchasedetail, splocalsaledetail,
         splocalsaledetail_rep, spjobwork)
     17. database_utility       (backup of the database)
*/


/* =============================================================================================
   1. Master data: tables
   ============================================================================================= */

-- The firm the program works for (one row; the program finds it by mf_firmname at start).
CREATE TABLE master_firm (
    firmid                          int IDENTITY(1,1) PRIMARY KEY,
    mf_firmname                     nvarchar(200) NOT NULL,
    mf_firmshortname                nvarchar(20) NULL,
    mf_printingaddress              nvarchar(max) NULL,
    mf_contactno1                   nvarchar(50) NULL,
    mf_contactno2                   nvarchar(50) NULL,
    mf_faxno                        nvarchar(50) NULL,
    mf_emailid                      nvarchar(100) NULL,
    mf_website                      nvarchar(100) NULL,
    mf_impexpcode                   nvarchar(50) NULL,
    mf_impexpcodedate               datetime NULL,
    mf_nafedno                      nvarchar(50) NULL,
    mf_nafednodate                  datetime NULL,
    mf_binno                        nvarchar(50) NULL,
    mf_binnodate                    datetime NULL,
    mf_panno                        nvarchar(50) NULL,
    mf_pannodate                    datetime NULL,
    mf_cstno                        nvarchar(50) NULL,
    mf_cstnodate                    datetime NULL,
    mf_gstno                        nvarchar(50) NULL,
    mf_gstnodate                    datetime NULL,
    mf_tanno                        nvarchar(50) NULL,
    mf_tannodate                    datetime NULL,
    mf_ecgcpolicyno                 nvarchar(50) NULL,
    mf_ecgcpolicymaxliability       decimal(18,2) NULL,
    mf_ecgcfromdate                 datetime NULL,
    mf_ecgctodate                   datetime NULL,
    mf_signpersonname               nvarchar(100) NULL,
    mf_designation                  nvarchar(100) NULL,
    mf_signpersonname2              nvarchar(100) NULL,
    mf_designation2                 nvarchar(100) NULL,
    mf_signpersonname3              nvarchar(100) NULL,
    mf_designation3                 nvarchar(100) NULL,
    mf_signpersonname4              nvarchar(100) NULL,
    mf_designation4                 nvarchar(100) NULL,
    mf_nafedcommissionpercentage    decimal(18,4) NULL,
    mf_nafedcommissionrspermt       decimal(18,2) NULL,
    mf_latterhead                   varbinary(max) NULL,
    mf_signature                    varbinary(max) NULL,
    mf_stamp                        varbinary(max) NULL,
    mf_isactive                     bit NULL,
    mf_ispushtotally                bit NULL,
    username                        nvarchar(100) NULL,
    password                        nvarchar(100) NULL
)
GO

-- The firm's own bank accounts.
CREATE TABLE master_firm_bank (
    mfb_bankid                      int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    mfb_bankname                    nvarchar(200) NULL,
    mfb_branchname                  nvarchar(200) NULL,
    mfb_branchcode                  nvarchar(50) NULL,
    mfb_accountno                   nvarchar(50) NULL,
    mfb_accountname                 nvarchar(200) NULL,
    mfb_accounttype                 nvarchar(50) NULL,
    mfb_address                     nvarchar(500) NULL,
    mfb_phoneno                     nvarchar(50) NULL,
    mfb_faxno                       nvarchar(50) NULL,
    mfb_ifscode                     nvarchar(50) NULL,
    mfb_adcode                      nvarchar(50) NULL,
    mfb_swiftcode                   nvarchar(50) NULL,
    mfb_rtgscode                    nvarchar(50) NULL,
    mfb_balance                     decimal(18,2) NULL,
    mfb_usdaccountno                nvarchar(50) NULL,
    mfb_euroaccountno               nvarchar(50) NULL
)
GO

-- The firm's factories (the custom invoice picks its factory name from here).
CREATE TABLE master_firm_factory (
    mf_FactoryId                    int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    mf_FactoryName                  nvarchar(200) NULL,
    mf_FactoryAddress               nvarchar(500) NULL,
    mf_FactoryRegistrationNo        nvarchar(100) NULL,
    mf_FactoryRegistrationDate      datetime NULL
)
GO

-- Other firms: buyers (importers) and sellers. otherfirmtype is 'Importer', 'Seller' or 'Both'.
-- Inline SQL joins it to Performa_Invoice with unqualified invoicedate, invoicetype, invoiceno,
-- buyername and isecgc* columns, so none of those names may appear here.
CREATE TABLE master_otherfirm (
    otherfirmid                     int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    otherfirmname                   nvarchar(200) NOT NULL,
    otherfirmalias                  nvarchar(50) NULL,
    otherfirmtype                   nvarchar(50) NULL,
    otherfirmaddress                nvarchar(500) NULL,
    countryname                     nvarchar(100) NULL,
    statename                       nvarchar(100) NULL,
    cityname                        nvarchar(100) NULL,
    zipcode                         nvarchar(20) NULL,
    contactno1                      nvarchar(50) NULL,
    contactno2                      nvarchar(50) NULL,
    faxno                           nvarchar(50) NULL,
    emailid                         nvarchar(100) NULL,
    website                         nvarchar(100) NULL,
    panno                           nvarchar(50) NULL,
    tinno                           nvarchar(50) NULL,
    tinnodate                       datetime NULL,
    cstno                           nvarchar(50) NULL,
    cstnodate                       datetime NULL,
    hasecgclimit                    bit NULL,
    ecgclimitupto                   decimal(18,2) NULL,
    ecgclimit_fromdate              datetime NULL,
    ecgclimit_todate                datetime NULL,
    ecgclimitterm                   nvarchar(200) NULL,
    of_person_name                  nvarchar(100) NULL,
    of_person_contactno             nvarchar(50) NULL,
    of_person_emailid               nvarchar(100) NULL,
    of_person_designation           nvarchar(100) NULL,
    addressforsampleinvoice         nvarchar(500) NULL
)
GO

-- Countries (not firm-scoped: BAL_master_country sends no firm id).
CREATE TABLE master_country (
    countryid                       int IDENTITY(1,1) PRIMARY KEY,
    countryname                     nvarchar(100) NOT NULL
)
GO

-- Ports, by country name (not firm-scoped: BAL_master_port sends no firm id).
CREATE TABLE master_port (
    portid                          int IDENTITY(1,1) PRIMARY KEY,
    portname                        nvarchar(100) NOT NULL,
    countryname                     nvarchar(100) NULL
)
GO

-- Items. itemtype is 'Finished Good' or 'General Item' (packing material) in the forms.
-- itemjobworkmajuri is the job-work wage per unit of the item.
CREATE TABLE master_item (
    itemid                          int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    itemname                        nvarchar(200) NOT NULL,
    itemcode                        nvarchar(50) NULL,
    itemtype                        nvarchar(50) NULL,
    hscode                          nvarchar(50) NULL,
    packingunit                     int NULL,
    description                     nvarchar(500) NULL,
    isactive                        bit NULL,
    stock                           decimal(18,3) NULL,
    openingbalance                  decimal(18,3) NULL,
    itemjobworkmajuri               decimal(18,2) NULL
)
GO

-- Units. unitname = convertedunitname = the unit's own name. A basic unit (isbasic = 1) stands
-- for itself; any other unit equals convertedunitvalue of baseunitname
-- (Common.getbaseunit_name_value_pair: MT -> 1000 Kg).
CREATE TABLE master_unit (
    unitid                          int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    unitname                        nvarchar(50) NOT NULL,
    convertedunitname               nvarchar(50) NULL,
    convertedunitid                 int NULL,
    convertedunitvalue              decimal(18,4) NULL,
    baseunitid                      int NULL,
    baseunitname                    nvarchar(50) NULL,
    baseunitvalue                   decimal(18,4) NULL,
    isbasic                         bit NOT NULL,
    unittype                        nvarchar(50) NULL,
    isactive                        bit NULL
)
GO

-- Payment terms offered on quotations and ECGC applications.
CREATE TABLE master_paymentterms (
    paymenttermsid                  int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    paymenttermsname                nvarchar(200) NOT NULL
)
GO

-- Market-yard purchase/sale master, one row per firm and item ("Market Yard Purchase-Sell
-- Master"): due days 1 and 2 with their rate increase in percent (value1, value2), market fee
-- in percent (Marketfee) and in rupees (marketfeers), kg deducted per bag, TDS. The items offered
-- on the market-yard receipts are the ones that have a row here. Parameters of spmaster_duedays
-- (BAL_DueDays, not called by any form yet) name the columns.
CREATE TABLE master_duedays (
    duedaysid                       int IDENTITY(1,1) PRIMARY KEY,
    firmid                          int NOT NULL,
    itemid                          int NULL,
    itemname                        nvarchar(200) NULL,
    day1                            int NULL,
    day2                            int NULL,
    value1                          decimal(18,4) NULL,
    value2                          decimal(18,4) NULL,
    Marketfee                       decimal(18,4) NULL,
    marketfeers                     decimal(18,2) NULL,
    master_deductionperbag          decimal(18,3) NULL,
    master_avg_weight_onionbag      decimal(18,3) NULL,
    tdslimit                        decimal(18,2) NULL,
    tdsrate                         decimal(18,4) NULL,
    paymentid                       int NULL
)
GO


/* =============================================================================================
   2. Master data: seed rows
   ============================================================================================= */

-- The firm the program works for; it gets firmid 1 on the empty database. The firm screen
-- (exporter) fills in the rest.
INSERT INTO master_firm (
    mf_firmname, mf_firmshortname, mf_printingaddress, mf_contactno1, mf_contactno2, mf_faxno,
    mf_emailid, mf_website, mf_impexpcode, mf_impexpcodedate, mf_nafedno, mf_nafednodate,
    mf_binno, mf_binnodate, mf_panno, mf_pannodate, mf_cstno, mf_cstnodate, mf_gstno,
    mf_gstnodate, mf_tanno, mf_tannodate, mf_ecgcpolicyno, mf_ecgcpolicymaxliability,
    mf_ecgcfromdate, mf_ecgctodate, mf_signpersonname, mf_designation, mf_signpersonname2,
    mf_designation2, mf_signpersonname3, mf_designation3, mf_signpersonname4, mf_designation4,
    mf_nafedcommissionpercentage, mf_nafedcommissionrspermt, mf_latterhead, mf_signature,
    mf_stamp, mf_isactive, mf_ispushtotally, username, password)
VALUES (
    'Demo Exports', 'DE', '', '', '', '',
    '', '', '', GETDATE(), '', GETDATE(),
    '', GETDATE(), '', GETDATE(), '', GETDATE(), '',
    GETDATE(), '', GETDATE(), '', 0,
    GETDATE(), GETDATE(), '', '', '',
    '', '', '', '', '',
    0, 0, NULL, NULL,
    NULL, 1, 0, '', '')
GO

-- Units the forms use: Kg (weights, the base unit), MT (custom invoice divides Kg by 1000),
-- '20 Kg' and Bag (rate units of the market-yard receipts).
INSERT INTO master_unit (firmid, unitname, convertedunitname, convertedunitid, convertedunitvalue, baseunitid, baseunitname, baseunitvalue, isbasic, unittype, isactive)
VALUES (1, 'Kg', 'Kg', 1, 1, 1, 'Kg', 1, 1, 'Weight', 1)
GO
INSERT INTO master_unit (firmid, unitname, convertedunitname, convertedunitid, convertedunitvalue, baseunitid, baseunitname, baseunitvalue, isbasic, unittype, isactive)
VALUES (1, 'MT', 'MT', 2, 1000, 1, 'Kg', 1, 0, 'Weight', 1)
GO
INSERT INTO master_unit (firmid, unitname, convertedunitname, convertedunitid, convertedunitvalue, baseunitid, baseunitname, baseunitvalue, isbasic, unittype, isactive)
VALUES (1, '20 Kg', '20 Kg', 3, 20, 1, 'Kg', 1, 0, 'Weight', 1)
GO
INSERT INTO master_unit (firmid, unitname, convertedunitname, convertedunitid, convertedunitvalue, baseunitid, baseunitname, baseunitvalue, isbasic, unittype, isactive)
VALUES (1, 'Bag', 'Bag', 4, 1, 4, 'Bag', 1, 1, 'Packing', 1)
GO


/* =============================================================================================
   3. Market-yard scalar functions
   Called from the inline receipt queries (Purchase_receipt_onion.cs, localsale_receipt_onion.cs)
   as dbo.<name>(<firm id as an int literal>, pr_itemname / sr_itemname). Each reads the
   master_duedays row of that firm and item (matched by itemid through master_item, or by the
   row's own itemname) and returns 0 when there is none, so the computed columns never go NULL.
   ============================================================================================= */

-- Market fee in percent of the amount.
CREATE FUNCTION dbo.get_marketfee (@firmid int, @itemname nvarchar(200))
RETURNS decimal(18,4)
AS
BEGIN
    DECLARE @value decimal(18,4)
    SET @value = (SELECT TOP 1 d.Marketfee
                  FROM master_duedays d
                  WHERE d.firmid = @firmid
                    AND (d.itemname = @itemname
                         OR d.itemid IN (SELECT i.itemid FROM master_item i
                                         WHERE i.itemname = @itemname AND i.firmid = @firmid))
                  ORDER BY d.duedaysid)
    RETURN ISNULL(@value, 0)
END
GO

-- Kg deducted from the gross weight for every bag.
CREATE FUNCTION dbo.Get_deductionperbag (@firmid int, @itemname nvarchar(200))
RETURNS decimal(18,3)
AS
BEGIN
    DECLARE @value decimal(18,3)
    SET @value = (SELECT TOP 1 d.master_deductionperbag
                  FROM master_duedays d
                  WHERE d.firmid = @firmid
                    AND (d.itemname = @itemname
                         OR d.itemid IN (SELECT i.itemid FROM master_item i
                                         WHERE i.itemname = @itemname AND i.firmid = @firmid))
                  ORDER BY d.duedaysid)
    RETURN ISNULL(@value, 0)
END
GO

-- Rate increase in percent when paid at due days 1.
CREATE FUNCTION dbo.Get_duedays1per (@firmid int, @itemname nvarchar(200))
RETURNS decimal(18,4)
AS
BEGIN
    DECLARE @value decimal(18,4)
    SET @value = (SELECT TOP 1 d.value1
                  FROM master_duedays d
                  WHERE d.firmid = @firmid
                    AND (d.itemname = @itemname
                         OR d.itemid IN (SELECT i.itemid FROM master_item i
                                         WHERE i.itemname = @itemname AND i.firmid = @firmid))
                  ORDER BY d.duedaysid)
    RETURN ISNULL(@value, 0)
END
GO

-- Rate increase in percent when paid at due days 2.
CREATE FUNCTION dbo.Get_duedays2per (@firmid int, @itemname nvarchar(200))
RETURNS decimal(18,4)
AS
BEGIN
    DECLARE @value decimal(18,4)
    SET @value = (SELECT TOP 1 d.value2
                  FROM master_duedays d
                  WHERE d.firmid = @firmid
                    AND (d.itemname = @itemname
                         OR d.itemid IN (SELECT i.itemid FROM master_item i
                                         WHERE i.itemname = @itemname AND i.firmid = @firmid))
                  ORDER BY d.duedaysid)
    RETURN ISNULL(@value, 0)
END
GO


/* =============================================================================================
   4. spmaster_firm: the firm, its banks and factories (BAL_master_firm, 76 parameters)
   Callers: Common.Get_FirmShortNameById, exporter (firm screen), the start (firm found by name).
   Bank and factory rows belong to the firm named @mf_firmname (falling back to @firmid).
   ============================================================================================= */

CREATE PROCEDURE spmaster_firm
    @mode                           nvarchar(100) = NULL,
    @firmid                         int = NULL,
    @mf_firmshortname               nvarchar(20) = NULL,
    @mf_impexpcodedate              datetime = NULL,
    @mf_pannodate                   datetime = NULL,
    @mf_binnodate                   datetime = NULL,
    @mf_cstnodate                   datetime = NULL,
    @mf_gstnodate                   datetime = NULL,
    @mf_nafednodate                 datetime = NULL,
    @mf_gstno                       nvarchar(50) = NULL,
    @mf_firmname                    nvarchar(200) = NULL,
    @mf_printingaddress             nvarchar(max) = NULL,
    @mf_ecgcpolicyno                nvarchar(50) = NULL,
    @mf_contactno1                  nvarchar(50) = NULL,
    @mf_contactno2                  nvarchar(50) = NULL,
    @mf_faxno                       nvarchar(50) = NULL,
    @mf_emailid                     nvarchar(100) = NULL,
    @mf_website                     nvarchar(100) = NULL,
    @mf_signpersonname2             nvarchar(100) = NULL,
    @mf_signpersonname3             nvarchar(100) = NULL,
    @mf_signpersonname4             nvarchar(100) = NULL,
    @mf_signpersonname              nvarchar(100) = NULL,
    @mf_designation2                nvarchar(100) = NULL,
    @mf_designation3                nvarchar(100) = NULL,
    @mf_designation4                nvarchar(100) = NULL,
    @mf_designation                 nvarchar(100) = NULL,
    @mf_impexpcode                  nvarchar(50) = NULL,
    @mf_nafedno                     nvarchar(50) = NULL,
    @iecno                          nvarchar(50) = NULL,
    @mf_binno                       nvarchar(50) = NULL,
    @transferofduty                 nvarchar(50) = NULL,
    @vatno                          nvarchar(50) = NULL,
    @tinno                          nvarchar(50) = NULL,
    @mf_panno                       nvarchar(50) = NULL,
    @mf_cstno                       nvarchar(50) = NULL,
    @mf_isactive                    bit = NULL,
    @firmidatlogin                  int = NULL,
    @commision                      decimal(18,2) = NULL,
    @charges                        decimal(18,2) = NULL,
    @openingbln                     decimal(18,2) = NULL,
    @username                       nvarchar(100) = NULL,
    @password                       nvarchar(100) = NULL,
    @macid                          nvarchar(100) = NULL,
    @mf_ecgcpolicymaxliability      decimal(18,2) = NULL,
    @mf_ecgcfromdate                datetime = NULL,
    @mf_ecgctodate                  datetime = NULL,
    @mf_tannodate                   datetime = NULL,
    @mf_tanno                       nvarchar(50) = NULL,
    @mf_nafedcommissionpercentage   decimal(18,4) = NULL,
    @mf_nafedcommissionrspermt      decimal(18,2) = NULL,
    @mfb_bankid                     int = NULL,
    @mfb_bankname                   nvarchar(200) = NULL,
    @mfb_branchname                 nvarchar(200) = NULL,
    @mfb_branchcode                 nvarchar(50) = NULL,
    @mfb_address                    nvarchar(500) = NULL,
    @mfb_phoneno                    nvarchar(50) = NULL,
    @mfb_faxno                      nvarchar(50) = NULL,
    @mfb_accountno                  nvarchar(50) = NULL,
    @mfb_accountname                nvarchar(200) = NULL,
    @mfb_accounttype                nvarchar(50) = NULL,
    @mfb_ifscode                    nvarchar(50) = NULL,
    @mfb_adcode                     nvarchar(50) = NULL,
    @mfb_rtgscode                   nvarchar(50) = NULL,
    @mfb_balance                    decimal(18,2) = NULL,
    @mfb_swiftcode                  nvarchar(50) = NULL,
    @mfb_usdaccountno               nvarchar(50) = NULL,
    @mfb_euroaccountno              nvarchar(50) = NULL,
    @mf_factoryid                   int = NULL,
    @mf_factoryname                 nvarchar(200) = NULL,
    @mf_factoryaddress              nvarchar(500) = NULL,
    @mf_factoryregistrationno       nvarchar(100) = NULL,
    @mf_factoryregistrationdate     datetime = NULL,
    @mf_latterhead                  varbinary(max) = NULL,
    @mf_signature                   varbinary(max) = NULL,
    @mf_stamp                       varbinary(max) = NULL,
    @mf_ispushtotally               bit = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- The firm that bank and factory rows belong to: the one named @mf_firmname, else @firmid.
    DECLARE @fid int
    SET @fid = ISNULL(@firmid, 0)
    IF ISNULL(@mf_firmname, '') <> ''
        AND EXISTS (SELECT firmid FROM master_firm WHERE mf_firmname = @mf_firmname)
    BEGIN
        SET @fid = (SELECT TOP 1 firmid FROM master_firm WHERE mf_firmname = @mf_firmname ORDER BY firmid)
    END

    -- The logged-in firm's row (firm grid, images, short name for invoice numbers).
    IF @mode = 'select_masterfirm_detailby_firmid'
    BEGIN
        SELECT firmid, mf_firmname, mf_firmshortname, mf_printingaddress, mf_contactno1,
               mf_contactno2, mf_faxno, mf_emailid, mf_website, mf_impexpcode, mf_impexpcodedate,
               mf_nafedno, mf_nafednodate, mf_binno, mf_binnodate, mf_panno, mf_pannodate,
               mf_cstno, mf_cstnodate, mf_gstno, mf_gstnodate, mf_tanno, mf_tannodate,
               mf_ecgcpolicyno, mf_ecgcpolicymaxliability, mf_ecgcfromdate, mf_ecgctodate,
               mf_signpersonname, mf_designation, mf_signpersonname2, mf_designation2,
               mf_signpersonname3, mf_designation3, mf_signpersonname4, mf_designation4,
               mf_nafedcommissionpercentage, mf_nafedcommissionrspermt, mf_latterhead,
               mf_signature, mf_stamp, mf_isactive, mf_ispushtotally, username, password
        FROM master_firm
        WHERE firmid = @firmid
    END

    -- The firm named @mf_firmname, whatever the logged-in firm (duplicate check, edit load, and
    -- finding the firm at start). No row when no firm has that name.
    IF @mode = 'select_master_firm_detail_firmname_only'
    BEGIN
        SELECT firmid, mf_firmname, mf_firmshortname, mf_printingaddress, mf_contactno1,
               mf_contactno2, mf_faxno, mf_emailid, mf_website, mf_impexpcode, mf_impexpcodedate,
               mf_nafedno, mf_nafednodate, mf_binno, mf_binnodate, mf_panno, mf_pannodate,
               mf_cstno, mf_cstnodate, mf_gstno, mf_gstnodate, mf_tanno, mf_tannodate,
               mf_ecgcpolicyno, mf_ecgcpolicymaxliability, mf_ecgcfromdate, mf_ecgctodate,
               mf_signpersonname, mf_designation, mf_signpersonname2, mf_designation2,
               mf_signpersonname3, mf_designation3, mf_signpersonname4, mf_designation4,
               mf_nafedcommissionpercentage, mf_nafedcommissionrspermt, mf_latterhead,
               mf_signature, mf_stamp, mf_isactive, mf_ispushtotally, username, password
        FROM master_firm
        WHERE mf_firmname = @mf_firmname
        ORDER BY firmid
    END

    -- Saves the firm screen. A parameter left out (NULL) keeps the stored value; so do the images
    -- (stored only when given), and a blank firm name, user name or password, which the screen
    -- never edits.
    IF @mode = 'update_master_firmdetail'
    BEGIN
        UPDATE master_firm SET
            mf_firmname = CASE WHEN ISNULL(@mf_firmname, '') = '' THEN mf_firmname ELSE @mf_firmname END,
            mf_firmshortname = ISNULL(@mf_firmshortname, mf_firmshortname),
            mf_printingaddress = ISNULL(@mf_printingaddress, mf_printingaddress),
            mf_contactno1 = ISNULL(@mf_contactno1, mf_contactno1),
            mf_contactno2 = ISNULL(@mf_contactno2, mf_contactno2),
            mf_faxno = ISNULL(@mf_faxno, mf_faxno),
            mf_emailid = ISNULL(@mf_emailid, mf_emailid),
            mf_website = ISNULL(@mf_website, mf_website),
            mf_impexpcode = ISNULL(@mf_impexpcode, mf_impexpcode),
            mf_impexpcodedate = ISNULL(@mf_impexpcodedate, mf_impexpcodedate),
            mf_nafedno = ISNULL(@mf_nafedno, mf_nafedno),
            mf_nafednodate = ISNULL(@mf_nafednodate, mf_nafednodate),
            mf_binno = ISNULL(@mf_binno, mf_binno),
            mf_binnodate = ISNULL(@mf_binnodate, mf_binnodate),
            mf_panno = ISNULL(@mf_panno, mf_panno),
            mf_pannodate = ISNULL(@mf_pannodate, mf_pannodate),
            mf_cstno = ISNULL(@mf_cstno, mf_cstno),
            mf_cstnodate = ISNULL(@mf_cstnodate, mf_cstnodate),
            mf_gstno = ISNULL(@mf_gstno, mf_gstno),
            mf_gstnodate = ISNULL(@mf_gstnodate, mf_gstnodate),
            mf_tanno = ISNULL(@mf_tanno, mf_tanno),
            mf_tannodate = ISNULL(@mf_tannodate, mf_tannodate),
            mf_ecgcpolicyno = ISNULL(@mf_ecgcpolicyno, mf_ecgcpolicyno),
            mf_ecgcpolicymaxliability = ISNULL(@mf_ecgcpolicymaxliability, mf_ecgcpolicymaxliability),
            mf_ecgcfromdate = ISNULL(@mf_ecgcfromdate, mf_ecgcfromdate),
            mf_ecgctodate = ISNULL(@mf_ecgctodate, mf_ecgctodate),
            mf_signpersonname = ISNULL(@mf_signpersonname, mf_signpersonname),
            mf_designation = ISNULL(@mf_designation, mf_designation),
            mf_signpersonname2 = ISNULL(@mf_signpersonname2, mf_signpersonname2),
            mf_designation2 = ISNULL(@mf_designation2, mf_designation2),
            mf_signpersonname3 = ISNULL(@mf_signpersonname3, mf_signpersonname3),
            mf_designation3 = ISNULL(@mf_designation3, mf_designation3),
            mf_signpersonname4 = ISNULL(@mf_signpersonname4, mf_signpersonname4),
            mf_designation4 = ISNULL(@mf_designation4, mf_designation4),
            mf_nafedcommissionpercentage = ISNULL(@mf_nafedcommissionpercentage, mf_nafedcommissionpercentage),
            mf_nafedcommissionrspermt = ISNULL(@mf_nafedcommissionrspermt, mf_nafedcommissionrspermt),
            mf_latterhead = ISNULL(@mf_latterhead, mf_latterhead),
            mf_signature = ISNULL(@mf_signature, mf_signature),
            mf_stamp = ISNULL(@mf_stamp, mf_stamp),
            mf_isactive = ISNULL(@mf_isactive, mf_isactive),
            mf_ispushtotally = ISNULL(@mf_ispushtotally, mf_ispushtotally),
            username = CASE WHEN ISNULL(@username, '') = '' THEN username ELSE @username END,
            password = CASE WHEN ISNULL(@password, '') = '' THEN password ELSE @password END
        WHERE firmid = @firmid
    END

    -- Bank accounts of the firm named @mf_firmname (bank grid of the firm screen).
    IF @mode = 'select_masterfirm_bankdetail_all_bymasterfirmname'
    BEGIN
        SELECT f.firmid, f.mf_firmname, b.mfb_bankid, b.mfb_bankname, b.mfb_branchname,
               b.mfb_branchcode, b.mfb_accountno, b.mfb_accountname, b.mfb_accounttype,
               b.mfb_address, b.mfb_phoneno, b.mfb_faxno, b.mfb_ifscode, b.mfb_adcode,
               b.mfb_swiftcode, b.mfb_rtgscode, b.mfb_balance, b.mfb_usdaccountno,
               b.mfb_euroaccountno
        FROM master_firm_bank b
        INNER JOIN master_firm f ON f.firmid = b.firmid
        WHERE f.mf_firmname = @mf_firmname
        ORDER BY b.mfb_bankid
    END

    -- The bank named @mfb_bankname of the firm named @mf_firmname (duplicate check; no row when
    -- there is none).
    IF @mode = 'select_masterfirm_bankdetail_all_bymasterfirm_bankname'
    BEGIN
        SELECT f.firmid, f.mf_firmname, b.mfb_bankid, b.mfb_bankname, b.mfb_branchname,
               b.mfb_branchcode, b.mfb_accountno, b.mfb_accountname, b.mfb_accounttype,
               b.mfb_address, b.mfb_phoneno, b.mfb_faxno, b.mfb_ifscode, b.mfb_adcode,
               b.mfb_swiftcode, b.mfb_rtgscode, b.mfb_balance, b.mfb_usdaccountno,
               b.mfb_euroaccountno
        FROM master_firm_bank b
        INNER JOIN master_firm f ON f.firmid = b.firmid
        WHERE f.mf_firmname = @mf_firmname
          AND b.mfb_bankname = @mfb_bankname
        ORDER BY b.mfb_bankid
    END

    -- Factories of the firm named @mf_firmname (factory grid of the firm screen).
    IF @mode = 'select_masterfirm_factorydetail_all_bymasterfirmname'
    BEGIN
        SELECT f.firmid, f.mf_firmname, x.mf_FactoryId, x.mf_FactoryName, x.mf_FactoryAddress,
               x.mf_FactoryRegistrationNo, x.mf_FactoryRegistrationDate
        FROM master_firm_factory x
        INNER JOIN master_firm f ON f.firmid = x.firmid
        WHERE f.mf_firmname = @mf_firmname
        ORDER BY x.mf_FactoryId
    END

    -- Bank tab of the firm screen: a bank account of the firm added, edited (@mfb_bankid) and
    -- deleted.
    IF @mode = 'insert_masterfirm_bankdetail'
    BEGIN
        INSERT INTO master_firm_bank (firmid, mfb_bankname, mfb_branchname, mfb_branchcode,
               mfb_accountno, mfb_accounttype, mfb_address, mfb_phoneno, mfb_faxno, mfb_ifscode,
               mfb_adcode, mfb_swiftcode, mfb_usdaccountno, mfb_euroaccountno)
        VALUES (@fid, @mfb_bankname, @mfb_branchname, @mfb_branchcode, @mfb_accountno,
               @mfb_accounttype, @mfb_address, @mfb_phoneno, @mfb_faxno, @mfb_ifscode, @mfb_adcode,
               @mfb_swiftcode, @mfb_usdaccountno, @mfb_euroaccountno)
    END

    IF @mode = 'update_masterfirm_bankdetail'
    BEGIN
        UPDATE master_firm_bank SET
            mfb_bankname = @mfb_bankname, mfb_branchname = @mfb_branchname,
            mfb_branchcode = @mfb_branchcode, mfb_accountno = @mfb_accountno,
            mfb_accounttype = @mfb_accounttype, mfb_address = @mfb_address,
            mfb_phoneno = @mfb_phoneno, mfb_faxno = @mfb_faxno, mfb_ifscode = @mfb_ifscode,
            mfb_adcode = @mfb_adcode, mfb_swiftcode = @mfb_swiftcode,
            mfb_usdaccountno = @mfb_usdaccountno, mfb_euroaccountno = @mfb_euroaccountno
        WHERE mfb_bankid = @mfb_bankid AND firmid = @fid
    END

    IF @mode = 'delete_masterfirm_bankdetail'
    BEGIN
        DELETE FROM master_firm_bank WHERE mfb_bankid = @mfb_bankid AND firmid = @fid
    END

    -- Factory tab of the firm screen: a factory of the firm added, edited (@mf_factoryid) and
    -- deleted.
    IF @mode = 'insert_masterfirm_factorydetail'
    BEGIN
        INSERT INTO master_firm_factory (firmid, mf_FactoryName, mf_FactoryAddress,
               mf_FactoryRegistrationNo, mf_FactoryRegistrationDate)
        VALUES (@fid, @mf_factoryname, @mf_factoryaddress, @mf_factoryregistrationno,
               @mf_factoryregistrationdate)
    END

    IF @mode = 'update_masterfirm_factorydetail'
    BEGIN
        UPDATE master_firm_factory SET
            mf_FactoryName = @mf_factoryname, mf_FactoryAddress = @mf_factoryaddress,
            mf_FactoryRegistrationNo = @mf_factoryregistrationno,
            mf_FactoryRegistrationDate = @mf_factoryregistrationdate
        WHERE mf_FactoryId = @mf_factoryid AND firmid = @fid
    END

    IF @mode = 'delete_masterfirm_factorydetail'
    BEGIN
        DELETE FROM master_firm_factory WHERE mf_FactoryId = @mf_factoryid AND firmid = @fid
    END

    -- The letterhead, signature and stamp pictures of the logged-in firm, each saved on its own.
    IF @mode = 'update_masterfirm_latterhead'
    BEGIN
        UPDATE master_firm SET mf_latterhead = @mf_latterhead WHERE firmid = @firmid
    END

    IF @mode = 'update_masterfirm_signature'
    BEGIN
        UPDATE master_firm SET mf_signature = @mf_signature WHERE firmid = @firmid
    END

    IF @mode = 'update_masterfirm_stamp'
    BEGIN
        UPDATE master_firm SET mf_stamp = @mf_stamp WHERE firmid = @firmid
    END

END
GO


/* =============================================================================================
   5. spmaster_otherfirm: buyers and sellers (BAL_master_otherfirm, 46 parameters)
   The name lists feed autocomplete boxes; a blank @otherfirmname lists every name.
   ============================================================================================= */

CREATE PROCEDURE spmaster_otherfirm
    @otherfirmname                  nvarchar(200) = NULL,
    @otherfirmtype                  nvarchar(50) = NULL,
    @otherfirmaddress               nvarchar(500) = NULL,
    @countryname                    nvarchar(100) = NULL,
    @statename                      nvarchar(100) = NULL,
    @cityname                       nvarchar(100) = NULL,
    @zipcode                        nvarchar(20) = NULL,
    @contactno1                     nvarchar(50) = NULL,
    @contactno2                     nvarchar(50) = NULL,
    @faxno                          nvarchar(50) = NULL,
    @emailid                        nvarchar(100) = NULL,
    @website                        nvarchar(100) = NULL,
    @ecgclimitupto                  decimal(18,2) = NULL,
    @ecgclimit_fromdate             datetime = NULL,
    @ecgclimit_todate               datetime = NULL,
    @otherfirmid                    int = NULL,
    @panno                          nvarchar(50) = NULL,
    @tinno                          nvarchar(50) = NULL,
    @mode                           nvarchar(100) = NULL,
    @tinnodate                      datetime = NULL,
    @cstno                          nvarchar(50) = NULL,
    @cstnodate                      datetime = NULL,
    @hasecgclimit                   bit = NULL,
    @ecgclimitterm                  nvarchar(200) = NULL,
    @otherfirmalias                 nvarchar(50) = NULL,
    @firmid                         int = NULL,
    @of_person_name                 nvarchar(100) = NULL,
    @of_person_contactno            nvarchar(50) = NULL,
    @of_person_emailid              nvarchar(100) = NULL,
    @of_person_designation          nvarchar(100) = NULL,
    @otherfirmbankid                int = NULL,
    @ofb_bankname                   nvarchar(200) = NULL,
    @ofb_branchname                 nvarchar(200) = NULL,
    @ofb_branchcode                 nvarchar(50) = NULL,
    @ofb_accountno                  nvarchar(50) = NULL,
    @ofb_address                    nvarchar(500) = NULL,
    @ofb_phoneno                    nvarchar(50) = NULL,
    @ofb_faxno                      nvarchar(50) = NULL,
    @ofb_rtgscode                   nvarchar(50) = NULL,
    @ofb_ifscode                    nvarchar(50) = NULL,
    @ofb_adcode                     nvarchar(50) = NULL,
    @ofb_swiftcode                  nvarchar(50) = NULL,
    @ofb_balance                    decimal(18,2) = NULL,
    @ofb_emailid                    nvarchar(100) = NULL,
    @ofb_website                    nvarchar(100) = NULL,
    @addressforsampleinvoice        nvarchar(500) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Buyer names (importers, and firms that are both) for the buyer boxes.
    IF @mode = 'select_otherfirmdetail_byname_importer'
    BEGIN
        SELECT otherfirmid, otherfirmname, otherfirmtype, countryname
        FROM master_otherfirm
        WHERE firmid = @firmid
          AND otherfirmtype IN ('Importer', 'Buyer', 'Both')
          AND (ISNULL(@otherfirmname, '') = '' OR otherfirmname LIKE @otherfirmname + '%')
        ORDER BY otherfirmname
    END

    -- Seller names (sellers, and firms that are both) for the C-H form seller box.
    IF @mode = 'search_otherfirmdetail_byname_both_n_seller'
    BEGIN
        SELECT otherfirmid, otherfirmname, otherfirmtype, countryname
        FROM master_otherfirm
        WHERE firmid = @firmid
          AND otherfirmtype IN ('Seller', 'Both')
          AND (ISNULL(@otherfirmname, '') = '' OR otherfirmname LIKE @otherfirmname + '%')
        ORDER BY otherfirmname
    END

    -- Names of every type (party box of the market-yard receipt).
    IF @mode = 'search_otherfirmdetail_byname'
    BEGIN
        SELECT otherfirmid, otherfirmname, otherfirmtype, countryname
        FROM master_otherfirm
        WHERE firmid = @firmid
          AND (ISNULL(@otherfirmname, '') = '' OR otherfirmname LIKE @otherfirmname + '%')
        ORDER BY otherfirmname
    END

    -- Every other firm of the firm, whatever name the caller's object still holds.
    IF @mode = 'select_otherfirmdetail_all'
    BEGIN
        SELECT otherfirmid, firmid, otherfirmname, otherfirmalias, otherfirmtype, otherfirmaddress,
               countryname, statename, cityname, zipcode, contactno1, contactno2, faxno, emailid,
               website, panno, tinno, tinnodate, cstno, cstnodate, hasecgclimit, ecgclimitupto,
               ecgclimit_fromdate, ecgclimit_todate, ecgclimitterm, of_person_name,
               of_person_contactno, of_person_emailid, of_person_designation,
               addressforsampleinvoice
        FROM master_otherfirm
        WHERE firmid = @firmid
        ORDER BY otherfirmname
    END

    -- One firm by its exact name (the sample invoice reads its countryname). No row when there is
    -- none.
    IF @mode = 'select_otherfirmdetail_byname'
    BEGIN
        SELECT otherfirmid, firmid, otherfirmname, otherfirmalias, otherfirmtype, otherfirmaddress,
               countryname, statename, cityname, zipcode, contactno1, contactno2, faxno, emailid,
               website, panno, tinno, tinnodate, cstno, cstnodate, hasecgclimit, ecgclimitupto,
               ecgclimit_fromdate, ecgclimit_todate, ecgclimitterm, of_person_name,
               of_person_contactno, of_person_emailid, of_person_designation,
               addressforsampleinvoice
        FROM master_otherfirm
        WHERE firmid = @firmid
          AND otherfirmname = @otherfirmname
        ORDER BY otherfirmid
    END

    -- Master screen (OtherFirmDetail): a new other firm of the firm.
    IF @mode = 'insert_otherfirmdetail'
    BEGIN
        INSERT INTO master_otherfirm (firmid, otherfirmname, otherfirmalias, otherfirmtype,
            otherfirmaddress, countryname, statename, cityname, zipcode, contactno1, contactno2,
            faxno, emailid, website, panno, tinno, tinnodate, cstno, cstnodate, hasecgclimit,
            ecgclimitupto, ecgclimit_fromdate, ecgclimit_todate, ecgclimitterm, of_person_name,
            of_person_contactno, of_person_emailid, of_person_designation, addressforsampleinvoice)
        VALUES (@firmid, @otherfirmname, @otherfirmalias, @otherfirmtype,
            @otherfirmaddress, @countryname, @statename, @cityname, @zipcode, @contactno1, @contactno2,
            @faxno, @emailid, @website, @panno, @tinno, @tinnodate, @cstno, @cstnodate, ISNULL(@hasecgclimit, 0),
            ISNULL(@ecgclimitupto, 0), @ecgclimit_fromdate, @ecgclimit_todate, @ecgclimitterm, @of_person_name,
            @of_person_contactno, @of_person_emailid, @of_person_designation, @addressforsampleinvoice)
    END

    -- Master screen: the name, address, registration and contact-person columns of firm
    -- @otherfirmid. The ECGC columns, which that screen does not show, keep their values.
    IF @mode = 'update_otherfirmdetail_byid'
    BEGIN
        UPDATE master_otherfirm SET
            otherfirmname = @otherfirmname,
            otherfirmalias = @otherfirmalias,
            otherfirmtype = @otherfirmtype,
            otherfirmaddress = @otherfirmaddress,
            addressforsampleinvoice = @addressforsampleinvoice,
            countryname = @countryname,
            statename = @statename,
            cityname = @cityname,
            zipcode = @zipcode,
            contactno1 = @contactno1,
            contactno2 = @contactno2,
            faxno = @faxno,
            emailid = @emailid,
            website = @website,
            panno = @panno,
            tinno = @tinno,
            tinnodate = ISNULL(@tinnodate, tinnodate),
            cstno = @cstno,
            cstnodate = ISNULL(@cstnodate, cstnodate),
            of_person_name = @of_person_name,
            of_person_contactno = @of_person_contactno,
            of_person_emailid = @of_person_emailid,
            of_person_designation = @of_person_designation
        WHERE otherfirmid = @otherfirmid
          AND firmid = @firmid
    END

    IF @mode = 'delete_otherfirmdetail_byid'
    BEGIN
        DELETE FROM master_otherfirm
        WHERE otherfirmid = @otherfirmid
          AND firmid = @firmid
    END
END
GO


/* =============================================================================================
   6. spmaster_country (BAL_master_country, 3 parameters; not firm-scoped)
   ============================================================================================= */

CREATE PROCEDURE spmaster_country
    @countryname                    nvarchar(100) = NULL,
    @mode                           nvarchar(100) = NULL,
    @countryid                      int = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Country names for the search boxes of the list screens; a blank name lists them all.
    IF @mode = 'search_country_byname'
    BEGIN
        SELECT countryid, countryname
        FROM master_country
        WHERE ISNULL(@countryname, '') = '' OR countryname LIKE @countryname + '%'
        ORDER BY countryname
    END

    -- Every country (destination combo of the quotation).
    IF @mode = 'select_allcountry'
    BEGIN
        SELECT countryid, countryname
        FROM master_country
        ORDER BY countryname
    END

    -- Master screen (country).
    IF @mode = 'insert_country'
    BEGIN
        INSERT INTO master_country (countryname)
        VALUES (@countryname)
    END

    -- Renames country @countryid; its ports (kept by country name) follow the new name.
    IF @mode = 'update_country_byid'
    BEGIN
        DECLARE @oldcountryname nvarchar(100)
        SELECT @oldcountryname = countryname FROM master_country WHERE countryid = @countryid
        UPDATE master_port SET countryname = @countryname
        WHERE countryname = @oldcountryname
        UPDATE master_country SET countryname = @countryname
        WHERE countryid = @countryid
    END

    IF @mode = 'delete_country_byid'
    BEGIN
        DELETE FROM master_country
        WHERE countryid = @countryid
    END
END
GO


/* =============================================================================================
   7. spmaster_port (BAL_master_port, 4 parameters; not firm-scoped)
   ============================================================================================= */

CREATE PROCEDURE spmaster_port
    @portname                       nvarchar(100) = NULL,
    @mode                           nvarchar(100) = NULL,
    @countryname                    nvarchar(100) = NULL,
    @portid                         int = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Ports of @countryname (loading ports for INDIA, discharge ports for the destination).
    IF @mode = 'select_portname_by_countryname'
    BEGIN
        SELECT portid, portname
        FROM master_port
        WHERE ISNULL(@countryname, '') = '' OR countryname = @countryname
        ORDER BY portname
    END

    -- Every port with its country (grid of the port master screen).
    IF @mode = 'select_allport'
    BEGIN
        SELECT portid, countryname, portname
        FROM master_port
        ORDER BY countryname, portname
    END

    -- Master screen (port).
    IF @mode = 'insert_port'
    BEGIN
        INSERT INTO master_port (portname, countryname)
        VALUES (@portname, @countryname)
    END

    IF @mode = 'update_port_byid'
    BEGIN
        UPDATE master_port SET
            portname = @portname,
            countryname = @countryname
        WHERE portid = @portid
    END

    IF @mode = 'delete_port_byid'
    BEGIN
        DELETE FROM master_port
        WHERE portid = @portid
    END
END
GO


/* =============================================================================================
   8. spmaster_item (BAL_master_item, 7 parameters; firm-scoped)
   ============================================================================================= */

CREATE PROCEDURE spmaster_item
    @itemname                       nvarchar(200) = NULL,
    @mode                           nvarchar(100) = NULL,
    @itemid                         int = NULL,
    @itemtype                       nvarchar(50) = NULL,
    @hscode                         nvarchar(50) = NULL,
    @firmid                         int = NULL,
    @itemjobworkmajuri              decimal(18,2) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Items of @itemtype ('General Item' = packing material on the custom invoice).
    IF @mode = 'select_allitem_by_itemtype'
    BEGIN
        SELECT itemid, itemname, itemtype
        FROM master_item
        WHERE firmid = @firmid
          AND (ISNULL(@itemtype, '') = '' OR itemtype = @itemtype)
        ORDER BY itemname
    END

    -- Item names for autocomplete, optionally of @itemtype and starting with @itemname.
    IF @mode = 'getitemallsearch'
    BEGIN
        SELECT itemid, itemname, itemtype
        FROM master_item
        WHERE firmid = @firmid
          AND (ISNULL(@itemtype, '') = '' OR itemtype = @itemtype)
          AND (ISNULL(@itemname, '') = '' OR itemname LIKE @itemname + '%')
        ORDER BY itemname
    END

    -- Every item of the firm (job-work issue card).
    IF @mode = 'select_all_item'
    BEGIN
        SELECT itemid, itemname, itemtype
        FROM master_item
        WHERE firmid = @firmid
        ORDER BY itemname
    END

    -- Market-yard items: those that have a master_duedays row for the firm; starting with
    -- @itemname when one is given.
    IF @mode = 'getitemallsearch_for_marketyard'
    BEGIN
        SELECT i.itemid, i.itemname, i.itemtype
        FROM master_item i
        WHERE i.firmid = @firmid
          AND (ISNULL(@itemname, '') = '' OR i.itemname LIKE @itemname + '%')
          AND EXISTS (SELECT d.duedaysid FROM master_duedays d
                      WHERE d.firmid = i.firmid
                        AND (d.itemid = i.itemid OR d.itemname = i.itemname))
        ORDER BY i.itemname
    END

    -- Every item of the firm with the columns the item master screen edits (its grid).
    IF @mode = 'select_itemdetail_all'
    BEGIN
        SELECT itemid, itemname, itemtype, hscode, itemjobworkmajuri
        FROM master_item
        WHERE firmid = @firmid
        ORDER BY itemname
    END

    -- Master screen (item): a new active item of the firm with no stock.
    IF @mode = 'insert_item'
    BEGIN
        INSERT INTO master_item (firmid, itemname, itemtype, hscode, isactive, stock,
            openingbalance, itemjobworkmajuri)
        VALUES (@firmid, @itemname, @itemtype, @hscode, 1, 0,
            0, ISNULL(@itemjobworkmajuri, 0))
    END

    IF @mode = 'update_item_byid'
    BEGIN
        UPDATE master_item SET
            itemname = @itemname,
            itemtype = @itemtype,
            hscode = @hscode,
            itemjobworkmajuri = ISNULL(@itemjobworkmajuri, 0)
        WHERE itemid = @itemid
          AND firmid = @firmid
    END

    IF @mode = 'delete_item_byid'
    BEGIN
        DELETE FROM master_item
        WHERE itemid = @itemid
          AND firmid = @firmid
    END
END
GO


/* =============================================================================================
   9. spmaster_unit (BAL_master_unit, 13 parameters; firm-scoped)
   ============================================================================================= */

CREATE PROCEDURE spmaster_unit
    @mode                           nvarchar(100) = NULL,
    @baseunitid1                    int = NULL,
    @unitid                         int = NULL,
    @baseunitvalue                  decimal(18,4) = NULL,
    @convertedunitname              nvarchar(50) = NULL,
    @convertedunitvalue             decimal(18,4) = NULL,
    @firmid                         int = NULL,
    @isactive                       bit = NULL,
    @baseunitid                     int = NULL,
    @convertedunitid                int = NULL,
    @isbasic                        bit = NULL,
    @unittype                       nvarchar(50) = NULL,
    @baseunitname                   nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Active units of the firm for the unit combos (DisplayMember convertedunitname, ValueMember
    -- unitid), base unit first.
    IF @mode = 'getallunit_detail'
    BEGIN
        SELECT unitid, convertedunitname, unitname, isbasic, baseunitname, convertedunitvalue
        FROM master_unit
        WHERE firmid = @firmid
          AND ISNULL(isactive, 1) = 1
        ORDER BY unitid
    END
END
GO


/* =============================================================================================
   10. spmaster_paymentterms (BAL_master_paymentterms, 4 parameters; firm-scoped)
   ============================================================================================= */

CREATE PROCEDURE spmaster_paymentterms
    @mode                           nvarchar(100) = NULL,
    @paymenttermsid                 int = NULL,
    @firmid                         int = NULL,
    @paymenttermsname               nvarchar(200) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Payment terms of the firm (combos of the quotation and the ECGC-to-bank screen).
    IF @mode = 'select_allpaymentterms'
    BEGIN
        SELECT paymenttermsid, paymenttermsname
        FROM master_paymentterms
        WHERE firmid = @firmid
        ORDER BY paymenttermsname
    END

    -- Master screen (Master_PaymentTerms).
    IF @mode = 'insert_paymentterms'
    BEGIN
        INSERT INTO master_paymentterms (firmid, paymenttermsname)
        VALUES (@firmid, @paymenttermsname)
    END

    IF @mode = 'update_paymentterms_byid'
    BEGIN
        UPDATE master_paymentterms SET
            paymenttermsname = @paymenttermsname
        WHERE paymenttermsid = @paymenttermsid
          AND firmid = @firmid
    END

    IF @mode = 'delete_paymentterms_byid'
    BEGIN
        DELETE FROM master_paymentterms
        WHERE paymenttermsid = @paymenttermsid
          AND firmid = @firmid
    END
END
GO


/* =============================================================================================
   Proforma invoices: tables performa_invoice (header), performa_invoice_item (goods lines),
   exciseintimation (excise intimations against a proforma), and procedure spperforma_invoice
   (BAL_Performa_Invoice, 63 parameters).
   Callers: Performa_Invoice (entry screen), Performa_invoiceList, Common (number generators),
   Custom_Invoice, Custom_InvoiceList, Commercial_InvoiceList, AnnextureC1_List,
   ECCL_with_process_list, gatepasslist, Export_ECGCLimit_ToBank, ECGC_to_bank_given_view,
   ECGC_to_buyer_given_view, Export_Exciseintimation_view. Inline SQL of those forms reads
   performa_invoice (also written Performa_Invoice) and exciseintimation by these names.
   ============================================================================================= */

-- Proforma invoice header, one row per invoice number of the firm. InvoiceNo is
-- <firm short name>/PI/<fyear>/<nnn>. Status is 'Pending' while the proforma is open.
-- isecgctobankgiven / isecgctobuyergiven are set by the ECGC screens (spECGCLimit_ToBank,
-- spECGCLimit_ToBuyer). The inline list queries join it to master_otherfirm on
-- buyername = otherfirmname with unqualified invoicedate, invoicetype, invoiceno, buyername and
-- isecgc* columns, so master_otherfirm must not have those names (and this table has no
-- countryname).
CREATE TABLE performa_invoice (
    InvoiceId                       int IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo                       nvarchar(50) NOT NULL,
    InvoiceDate                     datetime NULL,
    InvoiceType                     nvarchar(50) NULL,
    BuyerOrderNo                    nvarchar(100) NULL,
    BuyerOrderDate                  datetime NULL,
    CountryofOrigin                 nvarchar(100) NULL,
    PortofLoading                   nvarchar(100) NULL,
    CountryofDestination            nvarchar(100) NULL,
    PortofDischarge                 nvarchar(100) NULL,
    FinalDestination                nvarchar(100) NULL,
    BuyerId                         int NULL,
    BuyerName                       nvarchar(200) NULL,
    BuyerAddress                    nvarchar(500) NULL,
    Notify                          nvarchar(500) NULL,
    OtherReferences                 nvarchar(500) NULL,
    BuyerBankId                     int NULL,
    BuyerBankName                   nvarchar(200) NULL,
    BuyerBankACNo                   nvarchar(50) NULL,
    BankBranchCode                  nvarchar(50) NULL,
    BankSwiftCode                   nvarchar(50) NULL,
    BuyerBankAddress                nvarchar(500) NULL,
    PaymentTermsId                  int NULL,
    PaymentTerms                    nvarchar(200) NULL,
    DeliveryTerms                   nvarchar(20) NULL,
    FYear                           nvarchar(10) NULL,
    Temp                            bit NULL,
    Status                          nvarchar(20) NULL,
    LoginFirmId                     int NOT NULL,
    ECGCApplied                     bit NULL,
    NAFEDApplied                    bit NULL,
    RequiredOtherCertificate        bit NULL,
    ThroughBankProcess              bit NULL,
    Cargodetailperforma             nvarchar(max) NULL,
    Otherdetailperforma             nvarchar(max) NULL,
    exporterbankid                  int NULL,
    exporterbankname                nvarchar(200) NULL,
    exporterbankaddress             nvarchar(500) NULL,
    exporterbankaccountno           nvarchar(50) NULL,
    exporterbankswiftcode           nvarchar(50) NULL,
    exporterbranchcode              nvarchar(50) NULL,
    GrandTotalCIF                   decimal(18,2) NULL,
    GrandTotalWords                 nvarchar(500) NULL,
    Reordered_performainvoiceno     nvarchar(50) NULL,
    isecgctobankgiven               bit NULL,
    isecgctobuyergiven              bit NULL
)
GO

-- Goods lines of a proforma (the custom invoice packs these into containers by InvoiceItemId).
CREATE TABLE performa_invoice_item (
    InvoiceItemId                   int IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo                       nvarchar(50) NOT NULL,
    ItemId                          int NULL,
    ItemName                        nvarchar(200) NULL,
    QuantityUnit                    decimal(18,3) NULL,
    ItemUnitId                      int NULL,
    ItemUnit                        nvarchar(20) NULL,
    Rate                            decimal(18,4) NULL,
    RateUnit                        nvarchar(10) NULL,
    Marks                           nvarchar(500) NULL,
    KindofPacking                   nvarchar(500) NULL,
    GoodsDescription                nvarchar(max) NULL,
    QuantityMT                      decimal(18,3) NULL,
    PackingMaterialId               int NULL,
    PackingMaterial                 nvarchar(100) NULL,
    PackingQuantity                 decimal(18,2) NULL,
    PackingUnitId                   int NULL,
    PackingUnit                     nvarchar(20) NULL,
    TotalAmount                     decimal(18,2) NULL,
    Temp                            bit NULL,
    LoginFirmId                     int NOT NULL,
    GrossweightKg                   decimal(18,3) NULL,
    GrossWeightMT                   decimal(18,3) NULL,
    NetWeightKg                     decimal(18,3) NULL,
    NetWeightMT                     decimal(18,3) NULL,
    FYear                           nvarchar(10) NULL,
    DueQuantity                     decimal(18,3) NULL
)
GO

-- Excise intimations against a proforma (Export_Exciseintimation_view lists them joined to
-- performa_invoice on invoiceno; it reads invoicedate unqualified, so no invoicedate here).
-- ei_exciseintimationno is <prefix>/<...>/<fyear>/<nnn> (Common.Generate_ExciseIntimationNo).
CREATE TABLE exciseintimation (
    ei_id                           int IDENTITY(1,1) PRIMARY KEY,
    ei_exciseintimationno           nvarchar(50) NOT NULL,
    invoiceno                       nvarchar(50) NULL,
    ei_containerno                  nvarchar(50) NULL,
    ei_goodsdescription             nvarchar(500) NULL,
    ei_itemname                     nvarchar(200) NULL,
    ei_quantityunit                 nvarchar(50) NULL,
    ei_motpaid                      decimal(18,2) NULL,
    ei_promotionscheme              nvarchar(200) NULL,
    ei_datetime                     nvarchar(30) NULL,
    ei_assesablevalue               nvarchar(50) NULL,
    firmid                          int NOT NULL
)
GO

-- BAL_Performa_Invoice sends all 63 parameters for every mode (selectperformadetail ->
-- SelectByPara, manageperformadetail -> Update); @loginfirmid is the logged-in firm. The BO
-- defaults are '' and 0, so '' (or NULL) in a search parameter means "all".
CREATE PROCEDURE spperforma_invoice
    @invoicedate                    datetime = NULL,
    @invoicetype                    nvarchar(50) = NULL,
    @invoiceno                      nvarchar(50) = NULL,
    @buyerorderno                   nvarchar(100) = NULL,
    @buyerorderdate                 datetime = NULL,
    @countryoforigin                nvarchar(100) = NULL,
    @portofloading                  nvarchar(100) = NULL,
    @countryofdestination           nvarchar(100) = NULL,
    @portofdischarge                nvarchar(100) = NULL,
    @finaldestination               nvarchar(100) = NULL,
    @buyerid                        int = NULL,
    @buyeraddress                   nvarchar(500) = NULL,
    @notify                         nvarchar(500) = NULL,
    @otherreferences                nvarchar(500) = NULL,
    @buyerbankid                    int = NULL,
    @paymentterms                   nvarchar(200) = NULL,
    @deliveryterms                  nvarchar(20) = NULL,
    @fyear                          nvarchar(10) = NULL,
    @tempstatus                     bit = NULL,
    @status                         nvarchar(20) = NULL,
    @loginfirmid                    int = NULL,
    @paymenttermsid                 int = NULL,
    @ECGCApplied                    bit = NULL,
    @NAFEDApplied                   bit = NULL,
    @RequiredOtherCertificate       bit = NULL,
    @ThroughBankProcess             bit = NULL,
    @BuyerBankName                  nvarchar(200) = NULL,
    @BuyerBankACNo                  nvarchar(50) = NULL,
    @BankBranchCode                 nvarchar(50) = NULL,
    @BankSwiftCode                  nvarchar(50) = NULL,
    @BuyerBankAddress               nvarchar(500) = NULL,
    @BuyerName                      nvarchar(200) = NULL,
    @Cargodetailperforma            nvarchar(max) = NULL,
    @Otherdetailperforma            nvarchar(max) = NULL,
    @exporterbankid                 int = NULL,
    @exporterbankname               nvarchar(200) = NULL,
    @exporterbankaddress            nvarchar(500) = NULL,
    @exporterbankaccountno          nvarchar(50) = NULL,
    @exporterbankswiftcode          nvarchar(50) = NULL,
    @exporterbranchcode             nvarchar(50) = NULL,
    @mode                           nvarchar(100) = NULL,
    @ItemName                       nvarchar(200) = NULL,
    @QuantityUnit                   decimal(18,3) = NULL,
    @ItemUnit                       nvarchar(20) = NULL,
    @Rate                           decimal(18,4) = NULL,
    @RateUnit                       nvarchar(10) = NULL,
    @Marks                          nvarchar(500) = NULL,
    @KindofPacking                  nvarchar(500) = NULL,
    @GoodsDescription               nvarchar(max) = NULL,
    @InvoiceItemId                  int = NULL,
    @GrandTotalCIF                  decimal(18,2) = NULL,
    @GrandTotalWords                nvarchar(500) = NULL,
    @Reordered_performainvoiceno    nvarchar(50) = NULL,
    @ei_id                          int = NULL,
    @ei_containerno                 nvarchar(50) = NULL,
    @ei_goodsdescription            nvarchar(500) = NULL,
    @ei_itemname                    nvarchar(200) = NULL,
    @ei_quantityunit                nvarchar(50) = NULL,
    @ei_motpaid                     decimal(18,2) = NULL,
    @ei_promotionscheme             nvarchar(200) = NULL,
    @ei_datetime                    nvarchar(30) = NULL,
    @ei_exciseintimationno          nvarchar(50) = NULL,
    @ei_assesablevalue              nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Proforma numbers of the firm starting with @invoiceno (autocomplete of the list screens).
    IF @mode = 'searchperforma_number'
    BEGIN
        SELECT InvoiceNo AS invoiceno
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@invoiceno, '') = '' OR InvoiceNo LIKE @invoiceno + '%')
        ORDER BY InvoiceId
    END

    -- Numbers of the firm in @fyear, lowest first; Common.Generate_PerformaInvoiceNo takes part
    -- [3] of the last row and adds one.
    IF @mode = 'selectperformainvoicenumbers'
    BEGIN
        SELECT InvoiceNo
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND FYear = @fyear
        ORDER BY CASE WHEN CHARINDEX('/', InvoiceNo) > 0
                       AND ISNUMERIC(RIGHT(InvoiceNo, CHARINDEX('/', REVERSE(InvoiceNo)) - 1)) = 1
                      THEN CONVERT(int, RIGHT(InvoiceNo, CHARINDEX('/', REVERSE(InvoiceNo)) - 1))
                      ELSE 0 END,
                 InvoiceId
    END

    -- The firm's latest excise intimation number (Common.Generate_ExciseIntimationNo reads the
    -- first row). No row when there is none.
    IF @mode = 'select_top_exciseintimationno'
    BEGIN
        SELECT TOP 1 ei_exciseintimationno
        FROM exciseintimation
        WHERE firmid = @loginfirmid
        ORDER BY ei_id DESC
    END

    -- Proformas of @invoicetype with @status ('' = any): the custom invoice's proforma combo
    -- (Export Invoice, Pending) and the open proformas of the entry screen.
    IF @mode = 'selectperformainvoicenobystatus'
    BEGIN
        SELECT InvoiceNo, InvoiceDate, BuyerName, CountryofDestination, InvoiceType, Status
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@invoicetype, '') = '' OR InvoiceType = @invoicetype)
          AND (ISNULL(@status, '') = '' OR Status = @status)
        ORDER BY InvoiceId
    END

    -- Proformas not yet given to the bank for an ECGC credit limit (Export_ECGCLimit_ToBank,
    -- left grid; it shows InvoiceNo, BuyerName, CountryofDestination and hides the rest).
    IF @mode = 'PendingforECGCTOBank_byperformainvoiceno'
    BEGIN
        SELECT InvoiceNo, BuyerName, CountryofDestination, InvoiceDate, PaymentTerms, DeliveryTerms,
               GrandTotalCIF, Status
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND ISNULL(isecgctobankgiven, 0) = 0
        ORDER BY InvoiceId
    END

    -- Proformas already given to the bank (right grid, same columns).
    IF @mode = 'PendingforECGCTOBANK_byperformainvoiceno_butgiven'
    BEGIN
        SELECT InvoiceNo, BuyerName, CountryofDestination, InvoiceDate, PaymentTerms, DeliveryTerms,
               GrandTotalCIF, Status
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND isecgctobankgiven = 1
        ORDER BY InvoiceId
    END

    -- Report data of excise intimation @ei_exciseintimationno (Export_Exciseintimation.rpt):
    -- its rows with the proforma's buyer and ports and the firm's name and address.
    IF @mode = 'exciseintimation_rep'
    BEGIN
        SELECT ei.ei_id, ei.ei_exciseintimationno, ei.invoiceno, ei.ei_containerno,
               ei.ei_goodsdescription, ei.ei_itemname, ei.ei_quantityunit, ei.ei_motpaid,
               ei.ei_promotionscheme, ei.ei_datetime, ei.ei_assesablevalue,
               i.InvoiceDate, i.BuyerName, i.BuyerAddress, i.CountryofDestination, i.PortofLoading,
               i.PortofDischarge, i.FinalDestination,
               f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_emailid, f.mf_impexpcode,
               f.mf_signpersonname, f.mf_designation
        FROM exciseintimation ei
        LEFT JOIN performa_invoice i ON i.InvoiceNo = ei.invoiceno AND i.LoginFirmId = ei.firmid
        LEFT JOIN master_firm f ON f.firmid = ei.firmid
        WHERE ei.firmid = @loginfirmid
          AND ei.ei_exciseintimationno = @ei_exciseintimationno
        ORDER BY ei.ei_id
    END

    -- Deletes excise intimation @ei_exciseintimationno of the firm.
    IF @mode = 'delete_exciseintimation_by_ei_exciseintimationno'
    BEGIN
        DELETE FROM exciseintimation
        WHERE firmid = @loginfirmid
          AND ei_exciseintimationno = @ei_exciseintimationno
    END

    -- Copies proforma @invoiceno (header and goods lines) under the new number
    -- @Reordered_performainvoiceno (<short>/PI/<fyear>/<nnn>, made for today): dated today, in
    -- the number's financial year, Pending, not given to ECGC; the copy keeps the number it was
    -- reordered from in Reordered_performainvoiceno. Nothing happens when the new number is
    -- empty or taken.
    IF @mode = 'reorder_this_performa'
    BEGIN
        DECLARE @p1 int, @p2 int, @p3 int, @newfyear nvarchar(10), @today datetime
        SET @today = DATEADD(dd, DATEDIFF(dd, 0, GETDATE()), 0)
        SET @p1 = CHARINDEX('/', ISNULL(@Reordered_performainvoiceno, ''))
        SET @p2 = CHARINDEX('/', ISNULL(@Reordered_performainvoiceno, ''), @p1 + 1)
        SET @p3 = CHARINDEX('/', ISNULL(@Reordered_performainvoiceno, ''), @p2 + 1)
        SET @newfyear = NULL
        IF @p1 > 0 AND @p2 > @p1 AND @p3 > @p2
            SET @newfyear = SUBSTRING(@Reordered_performainvoiceno, @p2 + 1, @p3 - @p2 - 1)

        IF ISNULL(@Reordered_performainvoiceno, '') <> ''
            AND NOT EXISTS (SELECT InvoiceId FROM performa_invoice
                            WHERE LoginFirmId = @loginfirmid AND InvoiceNo = @Reordered_performainvoiceno)
            AND EXISTS (SELECT InvoiceId FROM performa_invoice
                        WHERE LoginFirmId = @loginfirmid AND InvoiceNo = @invoiceno)
        BEGIN
            INSERT INTO performa_invoice (InvoiceNo, InvoiceDate, InvoiceType, BuyerOrderNo,
                BuyerOrderDate, CountryofOrigin, PortofLoading, CountryofDestination,
                PortofDischarge, FinalDestination, BuyerId, BuyerName, BuyerAddress, Notify,
                OtherReferences, BuyerBankId, BuyerBankName, BuyerBankACNo, BankBranchCode,
                BankSwiftCode, BuyerBankAddress, PaymentTermsId, PaymentTerms, DeliveryTerms, FYear,
                Temp, Status, LoginFirmId, ECGCApplied, NAFEDApplied, RequiredOtherCertificate,
                ThroughBankProcess, Cargodetailperforma, Otherdetailperforma, exporterbankid,
                exporterbankname, exporterbankaddress, exporterbankaccountno, exporterbankswiftcode,
                exporterbranchcode, GrandTotalCIF, GrandTotalWords, Reordered_performainvoiceno,
                isecgctobankgiven, isecgctobuyergiven)
            SELECT @Reordered_performainvoiceno, @today, InvoiceType, BuyerOrderNo,
                BuyerOrderDate, CountryofOrigin, PortofLoading, CountryofDestination,
                PortofDischarge, FinalDestination, BuyerId, BuyerName, BuyerAddress, Notify,
                OtherReferences, BuyerBankId, BuyerBankName, BuyerBankACNo, BankBranchCode,
                BankSwiftCode, BuyerBankAddress, PaymentTermsId, PaymentTerms, DeliveryTerms,
                ISNULL(@newfyear, FYear),
                Temp, 'Pending', LoginFirmId, ECGCApplied, NAFEDApplied, RequiredOtherCertificate,
                ThroughBankProcess, Cargodetailperforma, Otherdetailperforma, exporterbankid,
                exporterbankname, exporterbankaddress, exporterbankaccountno, exporterbankswiftcode,
                exporterbranchcode, GrandTotalCIF, GrandTotalWords, InvoiceNo,
                0, 0
            FROM performa_invoice
            WHERE LoginFirmId = @loginfirmid
              AND InvoiceNo = @invoiceno

            INSERT INTO performa_invoice_item (InvoiceNo, ItemId, ItemName, QuantityUnit, ItemUnitId,
                ItemUnit, Rate, RateUnit, Marks, KindofPacking, GoodsDescription, QuantityMT,
                PackingMaterialId, PackingMaterial, PackingQuantity, PackingUnitId, PackingUnit,
                TotalAmount, Temp, LoginFirmId, GrossweightKg, GrossWeightMT, NetWeightKg,
                NetWeightMT, FYear, DueQuantity)
            SELECT @Reordered_performainvoiceno, ItemId, ItemName, QuantityUnit, ItemUnitId,
                ItemUnit, Rate, RateUnit, Marks, KindofPacking, GoodsDescription, QuantityMT,
                PackingMaterialId, PackingMaterial, PackingQuantity, PackingUnitId, PackingUnit,
                TotalAmount, Temp, LoginFirmId, GrossweightKg, GrossWeightMT, NetWeightKg,
                NetWeightMT, ISNULL(@newfyear, FYear), QuantityUnit
            FROM performa_invoice_item
            WHERE LoginFirmId = @loginfirmid
              AND InvoiceNo = @invoiceno
            ORDER BY InvoiceItemId
        END
    END

    -- Sets the status of proforma @invoiceno (the list's Re-open sets 'Pending').
    IF @mode = 'update_performa_invoice_status'
    BEGIN
        UPDATE performa_invoice
        SET Status = @status
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Print data of proforma @invoiceno (PerformaInvoice_Export{CIF,FOB}with(out)header1new.rpt):
    -- one row per goods line (one row with empty goods when it has none) carrying the header,
    -- the line amount and the firm's name, address, registration and signatory.
    IF @mode = 'rep_performainvoice_cif'
    BEGIN
        SELECT i.InvoiceNo, i.InvoiceDate, i.InvoiceType, i.BuyerOrderNo, i.BuyerOrderDate,
               i.CountryofOrigin, i.PortofLoading, i.CountryofDestination, i.PortofDischarge,
               i.FinalDestination, i.BuyerName, i.BuyerAddress, i.Notify, i.OtherReferences,
               i.BuyerBankName, i.BuyerBankACNo, i.BankBranchCode, i.BankSwiftCode,
               i.BuyerBankAddress, i.PaymentTerms, i.DeliveryTerms, i.ECGCApplied, i.NAFEDApplied,
               i.Cargodetailperforma, i.Otherdetailperforma, i.exporterbankname,
               i.exporterbankaddress, i.exporterbankaccountno, i.exporterbankswiftcode,
               i.exporterbranchcode, i.GrandTotalCIF, i.GrandTotalWords, i.FYear,
               it.InvoiceItemId, it.ItemName, it.QuantityUnit, it.ItemUnit, it.Rate, it.RateUnit,
               it.Marks, it.KindofPacking, it.GoodsDescription,
               ISNULL(it.QuantityUnit, 0) * ISNULL(it.Rate, 0) AS Amount,
               f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_contactno2, f.mf_faxno,
               f.mf_emailid, f.mf_website, f.mf_impexpcode, f.mf_panno, f.mf_signpersonname,
               f.mf_designation, f.mf_latterhead
        FROM performa_invoice i
        LEFT JOIN performa_invoice_item it ON it.InvoiceNo = i.InvoiceNo AND it.LoginFirmId = i.LoginFirmId
        LEFT JOIN master_firm f ON f.firmid = i.LoginFirmId
        WHERE i.LoginFirmId = @loginfirmid
          AND i.InvoiceNo = @invoiceno
        ORDER BY it.InvoiceItemId
    END

    -- The header row of proforma @invoiceno (the list reads DeliveryTerms to pick the report;
    -- the entry screen loads it for editing).
    IF @mode = 'selectbuyerdetail_byperformainvoiceno'
    BEGIN
        SELECT InvoiceId, InvoiceNo, InvoiceDate, InvoiceType, BuyerOrderNo, BuyerOrderDate,
               CountryofOrigin, PortofLoading, CountryofDestination, PortofDischarge,
               FinalDestination, BuyerId, BuyerName, BuyerAddress, Notify, OtherReferences,
               BuyerBankId, BuyerBankName, BuyerBankACNo, BankBranchCode, BankSwiftCode,
               BuyerBankAddress, PaymentTermsId, PaymentTerms, DeliveryTerms, FYear, Temp, Status,
               LoginFirmId, ECGCApplied, NAFEDApplied, RequiredOtherCertificate, ThroughBankProcess,
               Cargodetailperforma, Otherdetailperforma, exporterbankid, exporterbankname,
               exporterbankaddress, exporterbankaccountno, exporterbankswiftcode,
               exporterbranchcode, GrandTotalCIF, GrandTotalWords, Reordered_performainvoiceno,
               isecgctobankgiven, isecgctobuyergiven
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Entry screen (Performa_Invoice): is @invoiceno taken in the firm? No row when it is free.
    IF @mode = 'checkifexist_performainvoiceno_byfirmid'
    BEGIN
        SELECT InvoiceNo
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Entry screen: a new proforma header, Pending unless @status says otherwise.
    IF @mode = 'insert_performainvoice_buyerdetail'
    BEGIN
        INSERT INTO performa_invoice (InvoiceNo, InvoiceDate, InvoiceType, BuyerOrderNo,
            BuyerOrderDate, CountryofOrigin, PortofLoading, CountryofDestination, PortofDischarge,
            FinalDestination, BuyerId, BuyerName, BuyerAddress, Notify, OtherReferences,
            BuyerBankId, BuyerBankName, BuyerBankACNo, BankBranchCode, BankSwiftCode,
            BuyerBankAddress, PaymentTermsId, PaymentTerms, DeliveryTerms, FYear, Temp, Status,
            LoginFirmId, ECGCApplied, NAFEDApplied, RequiredOtherCertificate, ThroughBankProcess,
            Cargodetailperforma, Otherdetailperforma, exporterbankid, exporterbankname,
            exporterbankaddress, exporterbankaccountno, exporterbankswiftcode, exporterbranchcode,
            GrandTotalCIF, GrandTotalWords, Reordered_performainvoiceno, isecgctobankgiven,
            isecgctobuyergiven)
        VALUES (@invoiceno, DATEADD(dd, DATEDIFF(dd, 0, @invoicedate), 0), @invoicetype, @buyerorderno,
            @buyerorderdate, @countryoforigin, @portofloading, @countryofdestination, @portofdischarge,
            @finaldestination, @buyerid, @BuyerName, @buyeraddress, @notify, @otherreferences,
            @buyerbankid, @BuyerBankName, @BuyerBankACNo, @BankBranchCode, @BankSwiftCode,
            @BuyerBankAddress, @paymenttermsid, @paymentterms, @deliveryterms, @fyear,
            ISNULL(@tempstatus, 0), CASE WHEN ISNULL(@status, '') = '' THEN 'Pending' ELSE @status END,
            @loginfirmid, ISNULL(@ECGCApplied, 0), ISNULL(@NAFEDApplied, 0),
            ISNULL(@RequiredOtherCertificate, 0), ISNULL(@ThroughBankProcess, 0),
            @Cargodetailperforma, @Otherdetailperforma, @exporterbankid, @exporterbankname,
            @exporterbankaddress, @exporterbankaccountno, @exporterbankswiftcode, @exporterbranchcode,
            ISNULL(@GrandTotalCIF, 0), @GrandTotalWords, '', 0,
            0)
    END

    -- Entry screen: the header fields of proforma @invoiceno (number, year, status, totals and
    -- the ECGC flags stay).
    IF @mode = 'update_performainvoice_buyerdetail_by_performainvoiceno'
    BEGIN
        UPDATE performa_invoice
        SET InvoiceDate = DATEADD(dd, DATEDIFF(dd, 0, @invoicedate), 0),
            InvoiceType = @invoicetype,
            BuyerOrderNo = @buyerorderno,
            BuyerOrderDate = @buyerorderdate,
            CountryofOrigin = @countryoforigin,
            PortofLoading = @portofloading,
            CountryofDestination = @countryofdestination,
            PortofDischarge = @portofdischarge,
            FinalDestination = @finaldestination,
            BuyerId = @buyerid,
            BuyerName = @BuyerName,
            BuyerAddress = @buyeraddress,
            Notify = @notify,
            OtherReferences = @otherreferences,
            BuyerBankId = @buyerbankid,
            BuyerBankName = @BuyerBankName,
            BuyerBankACNo = @BuyerBankACNo,
            BankBranchCode = @BankBranchCode,
            BankSwiftCode = @BankSwiftCode,
            BuyerBankAddress = @BuyerBankAddress,
            PaymentTermsId = @paymenttermsid,
            PaymentTerms = @paymentterms,
            DeliveryTerms = @deliveryterms,
            ECGCApplied = ISNULL(@ECGCApplied, 0),
            NAFEDApplied = ISNULL(@NAFEDApplied, 0),
            Cargodetailperforma = @Cargodetailperforma,
            Otherdetailperforma = @Otherdetailperforma,
            exporterbankid = @exporterbankid,
            exporterbankname = @exporterbankname,
            exporterbankaddress = @exporterbankaddress,
            exporterbankaccountno = @exporterbankaccountno,
            exporterbankswiftcode = @exporterbankswiftcode,
            exporterbranchcode = @exporterbranchcode
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Entry screen: the grand total (rounded) and its words of proforma @invoiceno.
    IF @mode = 'update_grandtotal_by_performainvoiceno'
    BEGIN
        UPDATE performa_invoice
        SET GrandTotalCIF = @GrandTotalCIF,
            GrandTotalWords = @GrandTotalWords
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Entry screen: a goods line of proforma @invoiceno (amount = quantity x rate; the whole
    -- quantity is still due for the custom invoices).
    IF @mode = 'insert_performainvoice_item'
    BEGIN
        INSERT INTO performa_invoice_item (InvoiceNo, ItemId, ItemName, QuantityUnit, ItemUnitId,
            ItemUnit, Rate, RateUnit, Marks, KindofPacking, GoodsDescription, TotalAmount, Temp,
            LoginFirmId, FYear, DueQuantity)
        SELECT InvoiceNo,
            (SELECT TOP 1 itemid FROM master_item WHERE firmid = @loginfirmid AND itemname = @ItemName ORDER BY itemid),
            @ItemName, @QuantityUnit,
            (SELECT TOP 1 unitid FROM master_unit WHERE firmid = @loginfirmid AND unitname = @ItemUnit ORDER BY unitid),
            @ItemUnit, @Rate, @RateUnit, @Marks, @KindofPacking, @GoodsDescription,
            ISNULL(@QuantityUnit, 0) * ISNULL(@Rate, 0), 0, @loginfirmid, FYear, @QuantityUnit
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Entry screen: goods line @InvoiceItemId of proforma @invoiceno.
    IF @mode = 'update_performainvoice_item_by_invoiceitemid'
    BEGIN
        UPDATE performa_invoice_item
        SET ItemName = @ItemName,
            ItemId = (SELECT TOP 1 itemid FROM master_item WHERE firmid = @loginfirmid AND itemname = @ItemName ORDER BY itemid),
            QuantityUnit = @QuantityUnit,
            ItemUnit = @ItemUnit,
            ItemUnitId = (SELECT TOP 1 unitid FROM master_unit WHERE firmid = @loginfirmid AND unitname = @ItemUnit ORDER BY unitid),
            Rate = @Rate,
            RateUnit = @RateUnit,
            Marks = @Marks,
            KindofPacking = @KindofPacking,
            GoodsDescription = @GoodsDescription,
            TotalAmount = ISNULL(@QuantityUnit, 0) * ISNULL(@Rate, 0),
            DueQuantity = @QuantityUnit
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceItemId = @InvoiceItemId
    END

    -- Entry screen: deletes goods line @InvoiceItemId.
    IF @mode = 'delete_performainvoice_item_by_invoiceitemid'
    BEGIN
        DELETE FROM performa_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceItemId = @InvoiceItemId
    END

    -- Entry screen: the goods lines of proforma @invoiceno (items grid).
    IF @mode = 'select_performainvoice_item_by_performainvoiceno'
    BEGIN
        SELECT InvoiceItemId, InvoiceNo, ItemName, QuantityUnit, ItemUnit, Rate, RateUnit, Marks,
               KindofPacking, GoodsDescription, TotalAmount
        FROM performa_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
        ORDER BY InvoiceItemId
    END

    -- Entry screen: goods line @InvoiceItemId, loaded for editing.
    IF @mode = 'select_performainvoice_item_by_invoiceitemid'
    BEGIN
        SELECT InvoiceItemId, InvoiceNo, ItemName, QuantityUnit, ItemUnit, Rate, RateUnit, Marks,
               KindofPacking, GoodsDescription, TotalAmount
        FROM performa_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceItemId = @InvoiceItemId
    END
END
GO


/* =============================================================================================
   Quotations: tables quotation (header) and quotation_item (goods lines), and procedure
   spQuotation (BAL_Quotation, 63 parameters).
   Callers: quotation (entry screen) and Common.Generate_quotationInvoiceNo. The demo limit
   (Common.chekifmorethantencommon) counts the rows of quotation by that exact name.
   ============================================================================================= */

-- Quotation header, one row per quotation number of the firm. InvoiceNo is
-- <firm short name>/QT/<fyear>/<nnn> (the screen stores the number as typed after the prefix).
-- Status is 'Pending' from the insert on; nothing in the program changes it.
CREATE TABLE quotation (
    QuotationId                     int IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo                       nvarchar(50) NOT NULL,
    InvoiceDate                     datetime NULL,
    InvoiceType                     nvarchar(50) NULL,
    BuyerOrderNo                    nvarchar(100) NULL,
    BuyerOrderDate                  datetime NULL,
    CountryofOrigin                 nvarchar(100) NULL,
    PortofLoading                   nvarchar(100) NULL,
    CountryofDestination            nvarchar(100) NULL,
    PortofDischarge                 nvarchar(100) NULL,
    FinalDestination                nvarchar(100) NULL,
    BuyerId                         int NULL,
    BuyerName                       nvarchar(200) NULL,
    BuyerAddress                    nvarchar(500) NULL,
    Notify                          nvarchar(500) NULL,
    OtherReferences                 nvarchar(500) NULL,
    BuyerBankId                     int NULL,
    BuyerBankName                   nvarchar(200) NULL,
    BuyerBankACNo                   nvarchar(50) NULL,
    BankBranchCode                  nvarchar(50) NULL,
    BankSwiftCode                   nvarchar(50) NULL,
    BuyerBankAddress                nvarchar(500) NULL,
    PaymentTermsId                  int NULL,
    PaymentTerms                    nvarchar(200) NULL,
    DeliveryTerms                   nvarchar(20) NULL,
    FYear                           nvarchar(10) NULL,
    Temp                            bit NULL,
    Status                          nvarchar(20) NULL,
    LoginFirmId                     int NOT NULL,
    ECGCApplied                     bit NULL,
    NAFEDApplied                    bit NULL,
    RequiredOtherCertificate        bit NULL,
    ThroughBankProcess              bit NULL,
    Cargodetailquotation            nvarchar(max) NULL,
    Otherdetailquotation            nvarchar(max) NULL,
    exporterbankid                  int NULL,
    exporterbankname                nvarchar(200) NULL,
    exporterbankaddress             nvarchar(500) NULL,
    exporterbankaccountno           nvarchar(50) NULL,
    exporterbankswiftcode           nvarchar(50) NULL,
    exporterbranchcode              nvarchar(50) NULL,
    GrandTotalCIF                   decimal(18,2) NULL,
    GrandTotalWords                 nvarchar(500) NULL,
    Reordered_Quotationno           nvarchar(50) NULL
)
GO

-- Goods lines of a quotation. The item grid of the screen shows every column of this table and
-- hides the ones it does not use by name, so all of them are returned by the item select.
CREATE TABLE quotation_item (
    InvoiceItemId                   int IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo                       nvarchar(50) NOT NULL,
    ItemId                          int NULL,
    ItemName                        nvarchar(200) NULL,
    QuantityUnit                    decimal(18,3) NULL,
    ItemUnitId                      int NULL,
    ItemUnit                        nvarchar(20) NULL,
    Rate                            decimal(18,4) NULL,
    RateUnit                        nvarchar(10) NULL,
    Marks                           nvarchar(500) NULL,
    KindofPacking                   nvarchar(500) NULL,
    GoodsDescription                nvarchar(max) NULL,
    QuantityMT                      decimal(18,3) NULL,
    PackingMaterialId               int NULL,
    PackingMaterial                 nvarchar(100) NULL,
    PackingQuantity                 decimal(18,2) NULL,
    PackingUnitId                   int NULL,
    PackingUnit                     nvarchar(20) NULL,
    TotalAmount                     decimal(18,2) NULL,
    Temp                            bit NULL,
    LoginFirmId                     int NOT NULL,
    GrossweightKg                   decimal(18,3) NULL,
    GrossWeightMT                   decimal(18,3) NULL,
    NetWeightKg                     decimal(18,3) NULL,
    NetWeightMT                     decimal(18,3) NULL,
    FYear                           nvarchar(10) NULL,
    DueQuantity                     decimal(18,3) NULL
)
GO

-- BAL_Quotation sends all 63 parameters for every mode (selectquotationdetail -> SelectByPara,
-- managequotationdetail -> Update); @loginfirmid is the logged-in firm. The select method spells
-- slot 50 @grandtotalcif, the manage method @GrandTotalCIF (one parameter, names are
-- case-insensitive). The BO defaults are '' and 0, so '' (or NULL) in a search parameter means
-- "all".
CREATE PROCEDURE spQuotation
    @invoicedate                    datetime = NULL,
    @invoicetype                    nvarchar(50) = NULL,
    @invoiceno                      nvarchar(50) = NULL,
    @buyerorderno                   nvarchar(100) = NULL,
    @buyerorderdate                 datetime = NULL,
    @countryoforigin                nvarchar(100) = NULL,
    @portofloading                  nvarchar(100) = NULL,
    @countryofdestination           nvarchar(100) = NULL,
    @portofdischarge                nvarchar(100) = NULL,
    @finaldestination               nvarchar(100) = NULL,
    @buyerid                        int = NULL,
    @buyeraddress                   nvarchar(500) = NULL,
    @notify                         nvarchar(500) = NULL,
    @otherreferences                nvarchar(500) = NULL,
    @buyerbankid                    int = NULL,
    @paymentterms                   nvarchar(200) = NULL,
    @deliveryterms                  nvarchar(20) = NULL,
    @fyear                          nvarchar(10) = NULL,
    @tempstatus                     bit = NULL,
    @status                         nvarchar(20) = NULL,
    @loginfirmid                    int = NULL,
    @paymenttermsid                 int = NULL,
    @ECGCApplied                    bit = NULL,
    @NAFEDApplied                   bit = NULL,
    @RequiredOtherCertificate       bit = NULL,
    @ThroughBankProcess             bit = NULL,
    @BuyerBankName                  nvarchar(200) = NULL,
    @BuyerBankACNo                  nvarchar(50) = NULL,
    @BankBranchCode                 nvarchar(50) = NULL,
    @BankSwiftCode                  nvarchar(50) = NULL,
    @BuyerBankAddress               nvarchar(500) = NULL,
    @BuyerName                      nvarchar(200) = NULL,
    @Cargodetailquotation           nvarchar(max) = NULL,
    @Otherdetailquotation           nvarchar(max) = NULL,
    @exporterbankid                 int = NULL,
    @exporterbankname               nvarchar(200) = NULL,
    @exporterbankaddress            nvarchar(500) = NULL,
    @exporterbankaccountno          nvarchar(50) = NULL,
    @exporterbankswiftcode          nvarchar(50) = NULL,
    @exporterbranchcode             nvarchar(50) = NULL,
    @mode                           nvarchar(100) = NULL,
    @ItemName                       nvarchar(200) = NULL,
    @QuantityUnit                   decimal(18,3) = NULL,
    @ItemUnit                       nvarchar(20) = NULL,
    @Rate                           decimal(18,4) = NULL,
    @RateUnit                       nvarchar(10) = NULL,
    @Marks                          nvarchar(500) = NULL,
    @KindofPacking                  nvarchar(500) = NULL,
    @GoodsDescription               nvarchar(max) = NULL,
    @InvoiceItemId                  int = NULL,
    @GrandTotalCIF                  decimal(18,2) = NULL,
    @GrandTotalWords                nvarchar(500) = NULL,
    @Reordered_Quotationno          nvarchar(50) = NULL,
    @ei_id                          int = NULL,
    @ei_containerno                 nvarchar(50) = NULL,
    @ei_goodsdescription            nvarchar(500) = NULL,
    @ei_itemname                    nvarchar(200) = NULL,
    @ei_quantityunit                decimal(18,3) = NULL,
    @ei_motpaid                     decimal(18,2) = NULL,
    @ei_promotionscheme             nvarchar(200) = NULL,
    @ei_datetime                    nvarchar(30) = NULL,
    @ei_exciseintimationno          nvarchar(50) = NULL,
    @ei_assesablevalue              nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Numbers of the firm in @fyear, lowest first; Common.Generate_quotationInvoiceNo takes part
    -- [3] of the last row and adds one.
    IF @mode = 'selectquotationinvoicenumbers'
    BEGIN
        SELECT InvoiceNo
        FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND FYear = @fyear
        ORDER BY CASE WHEN CHARINDEX('/', InvoiceNo) > 0
                       AND ISNUMERIC(RIGHT(InvoiceNo, CHARINDEX('/', REVERSE(InvoiceNo)) - 1)) = 1
                      THEN CONVERT(int, RIGHT(InvoiceNo, CHARINDEX('/', REVERSE(InvoiceNo)) - 1))
                      ELSE 0 END,
                 QuotationId
    END

    -- Is @invoiceno taken in the firm? No row when it is free.
    IF @mode = 'checkifexist_quotationinvoiceno_byfirmid'
    BEGIN
        SELECT InvoiceNo
        FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- A new quotation header (Pending).
    IF @mode = 'insertquotationbuyerdetail'
    BEGIN
        INSERT INTO quotation (InvoiceNo, InvoiceDate, InvoiceType, BuyerOrderNo, BuyerOrderDate,
            CountryofOrigin, PortofLoading, CountryofDestination, PortofDischarge,
            FinalDestination, BuyerId, BuyerName, BuyerAddress, Notify, OtherReferences,
            BuyerBankId, BuyerBankName, BuyerBankACNo, BankBranchCode, BankSwiftCode,
            BuyerBankAddress, PaymentTermsId, PaymentTerms, DeliveryTerms, FYear, Temp, Status,
            LoginFirmId, ECGCApplied, NAFEDApplied, RequiredOtherCertificate, ThroughBankProcess,
            Cargodetailquotation, Otherdetailquotation, exporterbankid, exporterbankname,
            exporterbankaddress, exporterbankaccountno, exporterbankswiftcode, exporterbranchcode,
            GrandTotalCIF, GrandTotalWords, Reordered_Quotationno)
        VALUES (@invoiceno, @invoicedate, @invoicetype, @buyerorderno, @buyerorderdate,
            @countryoforigin, @portofloading, @countryofdestination, @portofdischarge,
            @finaldestination, @buyerid, @BuyerName, @buyeraddress, @notify, @otherreferences,
            @buyerbankid, @BuyerBankName, @BuyerBankACNo, @BankBranchCode, @BankSwiftCode,
            @BuyerBankAddress, @paymenttermsid, @paymentterms, @deliveryterms, @fyear, @tempstatus,
            CASE WHEN ISNULL(@status, '') = '' THEN 'Pending' ELSE @status END,
            @loginfirmid, @ECGCApplied, @NAFEDApplied, @RequiredOtherCertificate, @ThroughBankProcess,
            @Cargodetailquotation, @Otherdetailquotation, @exporterbankid, @exporterbankname,
            @exporterbankaddress, @exporterbankaccountno, @exporterbankswiftcode, @exporterbranchcode,
            0, '', @Reordered_Quotationno)
    END

    -- The quotation list of the screen: the firm's quotations with @status ('' = any), newest
    -- last. The grid shows invoiceno, buyername, countryofdestination.
    IF @mode = 'selectquotationinvoicenobystatus'
    BEGIN
        SELECT InvoiceNo AS invoiceno, BuyerName AS buyername,
               CountryofDestination AS countryofdestination
        FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@status, '') = '' OR Status = @status)
        ORDER BY QuotationId
    END

    -- The list narrowed to a destination country ('' = all).
    IF @mode = 'select_quotationinvoiceno_by_countryofdestination'
    BEGIN
        SELECT InvoiceNo AS invoiceno, BuyerName AS buyername,
               CountryofDestination AS countryofdestination
        FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@countryofdestination, '') = '' OR CountryofDestination = @countryofdestination)
        ORDER BY QuotationId
    END

    -- The list narrowed to buyers whose name starts with @BuyerName ('' = all).
    IF @mode = 'search_quotationinvoiceno_by_buyername'
    BEGIN
        SELECT InvoiceNo AS invoiceno, BuyerName AS buyername,
               CountryofDestination AS countryofdestination
        FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@BuyerName, '') = '' OR BuyerName LIKE @BuyerName + '%')
        ORDER BY QuotationId
    END

    -- A quotation with its goods lines.
    IF @mode = 'deletequotationinvoiceno_byquotationinvoiceno'
    BEGIN
        DELETE FROM quotation_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
        DELETE FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- The header row of @invoiceno (edit load; the print reads DeliveryTerms to pick the report).
    IF @mode = 'selectbuyerdetail_byquotationinvoiceno'
    BEGIN
        SELECT QuotationId, InvoiceNo, InvoiceDate, InvoiceType, BuyerOrderNo, BuyerOrderDate,
               CountryofOrigin, PortofLoading, CountryofDestination, PortofDischarge,
               FinalDestination, BuyerId, BuyerName, BuyerAddress, Notify, OtherReferences,
               BuyerBankId, BuyerBankName, BuyerBankACNo, BankBranchCode, BankSwiftCode,
               BuyerBankAddress, PaymentTermsId, PaymentTerms, DeliveryTerms, FYear, Temp, Status,
               LoginFirmId, ECGCApplied, NAFEDApplied, RequiredOtherCertificate, ThroughBankProcess,
               Cargodetailquotation, Otherdetailquotation, exporterbankid, exporterbankname,
               exporterbankaddress, exporterbankaccountno, exporterbankswiftcode,
               exporterbranchcode, GrandTotalCIF, GrandTotalWords, Reordered_Quotationno
        FROM quotation
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- The header fields the screen edits (the mode name is spelled as the screen sends it).
    IF @mode = 'upatequotationbuyerdetail_byperfromainvoiceno'
    BEGIN
        UPDATE quotation
        SET InvoiceDate = @invoicedate,
            CountryofOrigin = @countryoforigin,
            PortofLoading = @portofloading,
            CountryofDestination = @countryofdestination,
            PortofDischarge = @portofdischarge,
            BuyerName = @BuyerName,
            PaymentTerms = @paymentterms,
            DeliveryTerms = @deliveryterms
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- A goods line of @invoiceno; item and unit ids are looked up by name, the line amount is
    -- quantity times rate, and the line takes the quotation's financial year.
    IF @mode = 'Insert_quotationinvoice_item_by_quotationinvoiceno'
    BEGIN
        INSERT INTO quotation_item (InvoiceNo, ItemId, ItemName, QuantityUnit, ItemUnitId, ItemUnit,
            Rate, RateUnit, Marks, KindofPacking, GoodsDescription, QuantityMT, PackingMaterialId,
            PackingMaterial, PackingQuantity, PackingUnitId, PackingUnit, TotalAmount, Temp,
            LoginFirmId, GrossweightKg, GrossWeightMT, NetWeightKg, NetWeightMT, FYear, DueQuantity)
        VALUES (@invoiceno,
            ISNULL((SELECT TOP 1 itemid FROM master_item WHERE itemname = @ItemName AND firmid = @loginfirmid ORDER BY itemid), 0),
            @ItemName, @QuantityUnit,
            ISNULL((SELECT TOP 1 unitid FROM master_unit WHERE convertedunitname = @ItemUnit ORDER BY unitid), 0),
            @ItemUnit, @Rate, @RateUnit, @Marks, @KindofPacking, @GoodsDescription, 0, 0, '', 0, 0, '',
            ISNULL(@QuantityUnit, 0) * ISNULL(@Rate, 0), 0, @loginfirmid, 0, 0, 0, 0,
            (SELECT TOP 1 FYear FROM quotation WHERE InvoiceNo = @invoiceno AND LoginFirmId = @loginfirmid),
            @QuantityUnit)
    END

    -- A goods line changed in place (@InvoiceItemId is the line picked in the item grid).
    IF @mode = 'Update_quotationinvoice_item_byinvoiceno_and_invoiceitemid'
    BEGIN
        UPDATE quotation_item
        SET ItemId = ISNULL((SELECT TOP 1 itemid FROM master_item WHERE itemname = @ItemName AND firmid = @loginfirmid ORDER BY itemid), 0),
            ItemName = @ItemName,
            QuantityUnit = @QuantityUnit,
            ItemUnitId = ISNULL((SELECT TOP 1 unitid FROM master_unit WHERE convertedunitname = @ItemUnit ORDER BY unitid), 0),
            ItemUnit = @ItemUnit,
            Rate = @Rate,
            RateUnit = @RateUnit,
            Marks = @Marks,
            KindofPacking = @KindofPacking,
            GoodsDescription = @GoodsDescription,
            TotalAmount = ISNULL(@QuantityUnit, 0) * ISNULL(@Rate, 0),
            DueQuantity = @QuantityUnit
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
          AND InvoiceItemId = @InvoiceItemId
    END

    IF @mode = 'Delete_quotationitem_by_invoiceitemid'
    BEGIN
        DELETE FROM quotation_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceItemId = @InvoiceItemId
    END

    -- One goods line, loaded into the item inputs for editing.
    IF @mode = 'select_quotationitem_by_invoiceitemid'
    BEGIN
        SELECT InvoiceItemId AS invoiceitemid, InvoiceNo, ItemName, QuantityUnit, ItemUnit, Rate,
               RateUnit, Marks, KindofPacking, GoodsDescription
        FROM quotation_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceItemId = @InvoiceItemId
    END

    -- Every goods line of @invoiceno with all columns (the item grid hides the unused ones by
    -- name; the grand total save reads RateUnit of the first). The grid's column names are
    -- matched case-sensitively under Mono, so they are spelled as quotation.cs spells them.
    IF @mode = 'select_quotationitem_by_quotationinvoiceno'
    BEGIN
        SELECT InvoiceNo, ItemName AS itemname, QuantityUnit, ItemUnit, Rate, RateUnit, Marks,
               KindofPacking, GoodsDescription, InvoiceItemId AS invoiceitemid, ItemId, ItemUnitId, QuantityMT,
               PackingMaterialId, PackingMaterial, PackingQuantity, PackingUnitId, PackingUnit,
               TotalAmount, Temp, LoginFirmId, GrossweightKg, GrossWeightMT, NetWeightKg,
               NetWeightMT, FYear, DueQuantity
        FROM quotation_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
        ORDER BY InvoiceItemId
    END

    IF @mode = 'update_grandtotal_by_quotationinvoiceno'
    BEGIN
        UPDATE quotation
        SET GrandTotalCIF = @GrandTotalCIF,
            GrandTotalWords = @GrandTotalWords
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Print data of @invoiceno, one row per goods line with the header and the firm's letterhead
    -- fields (Quotatio_CIFwithheader.rpt, Quotation_FOBwithheader.rpt).
    IF @mode = 'rep_quotationinvoice_cif'
    BEGIN
        SELECT q.InvoiceNo, q.InvoiceDate, q.InvoiceType, q.CountryofOrigin, q.PortofLoading,
               q.CountryofDestination, q.PortofDischarge, q.FinalDestination, q.BuyerName,
               q.BuyerAddress, q.Notify, q.OtherReferences, q.PaymentTerms, q.DeliveryTerms,
               q.Cargodetailquotation, q.Otherdetailquotation, q.exporterbankname,
               q.exporterbankaddress, q.exporterbankaccountno, q.exporterbankswiftcode,
               q.exporterbranchcode, q.GrandTotalCIF, q.GrandTotalWords, q.FYear,
               it.InvoiceItemId, it.ItemName, it.QuantityUnit, it.ItemUnit, it.Rate, it.RateUnit,
               it.Marks, it.KindofPacking, it.GoodsDescription,
               ISNULL(it.QuantityUnit, 0) * ISNULL(it.Rate, 0) AS Amount,
               f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_contactno2, f.mf_faxno,
               f.mf_emailid, f.mf_website, f.mf_impexpcode, f.mf_panno, f.mf_signpersonname,
               f.mf_designation, f.mf_latterhead
        FROM quotation q
        LEFT JOIN quotation_item it ON it.InvoiceNo = q.InvoiceNo AND it.LoginFirmId = q.LoginFirmId
        LEFT JOIN master_firm f ON f.firmid = q.LoginFirmId
        WHERE q.LoginFirmId = @loginfirmid
          AND q.InvoiceNo = @invoiceno
        ORDER BY it.InvoiceItemId
    END
END
GO


/* =============================================================================================
   Sample invoices: tables Sample_Invoice (header; the demo check counts its rows by this exact
   name), sample_invoice_item (goods lines), procedures spSampleinvoice (BAL_Sample_Invoice, 64
   parameters) and spsampleinvoice_rep (BAL_Sample_Invoice.selectSampledetail_rep, 3 parameters).
   Callers: Sample_Invoice (entry screen) and Common.Generate_SampleInvoiceNo.
   ============================================================================================= */

-- Sample invoice header, one row per invoice number of the firm. InvoiceNo is
-- <firm short name>/SAMPLE/<fyear>/<n> as typed (the suffix is not padded when it is stored).
-- The screen writes InvoiceType 'Sample Invoice', CountryofOrigin 'INDIA', PortofLoading
-- 'PIPAVAV', the buyer's country as destination, Status 'Pending' and the person the samples
-- are sent to (personname); the other columns take what the rest of the parameter list carries.
CREATE TABLE Sample_Invoice (
    InvoiceId                       int IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo                       nvarchar(50) NOT NULL,
    InvoiceDate                     datetime NULL,
    InvoiceType                     nvarchar(50) NULL,
    BuyerOrderNo                    nvarchar(100) NULL,
    BuyerOrderDate                  datetime NULL,
    CountryofOrigin                 nvarchar(100) NULL,
    PortofLoading                   nvarchar(100) NULL,
    CountryofDestination            nvarchar(100) NULL,
    PortofDischarge                 nvarchar(100) NULL,
    FinalDestination                nvarchar(100) NULL,
    BuyerId                         int NULL,
    BuyerName                       nvarchar(200) NULL,
    BuyerAddress                    nvarchar(500) NULL,
    Notify                          nvarchar(500) NULL,
    OtherReferences                 nvarchar(500) NULL,
    BuyerBankId                     int NULL,
    BuyerBankName                   nvarchar(200) NULL,
    BuyerBankACNo                   nvarchar(50) NULL,
    BankBranchCode                  nvarchar(50) NULL,
    BankSwiftCode                   nvarchar(50) NULL,
    BuyerBankAddress                nvarchar(500) NULL,
    PaymentTermsId                  int NULL,
    PaymentTerms                    nvarchar(200) NULL,
    DeliveryTerms                   nvarchar(20) NULL,
    FYear                           nvarchar(10) NULL,
    Temp                            bit NULL,
    Status                          nvarchar(20) NULL,
    LoginFirmId                     int NOT NULL,
    ECGCApplied                     bit NULL,
    NAFEDApplied                    bit NULL,
    RequiredOtherCertificate        bit NULL,
    ThroughBankProcess              bit NULL,
    CargodetailSample               nvarchar(max) NULL,
    OtherdetailSample               nvarchar(max) NULL,
    exporterbankid                  int NULL,
    exporterbankname                nvarchar(200) NULL,
    exporterbankaddress             nvarchar(500) NULL,
    exporterbankaccountno           nvarchar(50) NULL,
    exporterbankswiftcode           nvarchar(50) NULL,
    exporterbranchcode              nvarchar(50) NULL,
    GrandTotalCIF                   decimal(18,2) NULL,
    GrandTotalWords                 nvarchar(500) NULL,
    Reordered_Sampleinvoiceno       nvarchar(50) NULL,
    personname                      nvarchar(200) NULL
)
GO

-- Goods lines of a sample invoice, one per goods description; quantity and rate are free text
-- as typed on the screen.
CREATE TABLE sample_invoice_item (
    InvoiceItemId                   int IDENTITY(1,1) PRIMARY KEY,
    InvoiceNo                       nvarchar(50) NOT NULL,
    LoginFirmId                     int NOT NULL,
    ItemName                        nvarchar(200) NULL,
    QuantityUnit                    nvarchar(50) NULL,
    ItemUnit                        nvarchar(20) NULL,
    Rate                            nvarchar(50) NULL,
    RateUnit                        nvarchar(10) NULL,
    Marks                           nvarchar(500) NULL,
    KindofPacking                   nvarchar(500) NULL,
    GoodsDescription                nvarchar(max) NULL
)
GO

CREATE PROCEDURE spSampleinvoice
    @invoicedate                    datetime = NULL,
    @invoicetype                    nvarchar(50) = NULL,
    @invoiceno                      nvarchar(50) = NULL,
    @buyerorderno                   nvarchar(100) = NULL,
    @buyerorderdate                 datetime = NULL,
    @countryoforigin                nvarchar(100) = NULL,
    @portofloading                  nvarchar(100) = NULL,
    @countryofdestination           nvarchar(100) = NULL,
    @portofdischarge                nvarchar(100) = NULL,
    @finaldestination               nvarchar(100) = NULL,
    @buyerid                        int = NULL,
    @buyeraddress                   nvarchar(500) = NULL,
    @notify                         nvarchar(500) = NULL,
    @otherreferences                nvarchar(500) = NULL,
    @buyerbankid                    int = NULL,
    @paymentterms                   nvarchar(200) = NULL,
    @deliveryterms                  nvarchar(20) = NULL,
    @fyear                          nvarchar(10) = NULL,
    @tempstatus                     bit = NULL,
    @status                         nvarchar(20) = NULL,
    @loginfirmid                    int = NULL,
    @paymenttermsid                 int = NULL,
    @ECGCApplied                    bit = NULL,
    @NAFEDApplied                   bit = NULL,
    @RequiredOtherCertificate       bit = NULL,
    @ThroughBankProcess             bit = NULL,
    @BuyerBankName                  nvarchar(200) = NULL,
    @BuyerBankACNo                  nvarchar(50) = NULL,
    @BankBranchCode                 nvarchar(50) = NULL,
    @BankSwiftCode                  nvarchar(50) = NULL,
    @BuyerBankAddress               nvarchar(500) = NULL,
    @BuyerName                      nvarchar(200) = NULL,
    @CargodetailSample              nvarchar(max) = NULL,
    @OtherdetailSample              nvarchar(max) = NULL,
    @exporterbankid                 int = NULL,
    @exporterbankname               nvarchar(200) = NULL,
    @exporterbankaddress            nvarchar(500) = NULL,
    @exporterbankaccountno          nvarchar(50) = NULL,
    @exporterbankswiftcode          nvarchar(50) = NULL,
    @exporterbranchcode             nvarchar(50) = NULL,
    @mode                           nvarchar(100) = NULL,
    @ItemName                       nvarchar(200) = NULL,
    @QuantityUnit                   nvarchar(50) = NULL,
    @ItemUnit                       nvarchar(20) = NULL,
    @Rate                           nvarchar(50) = NULL,
    @RateUnit                       nvarchar(10) = NULL,
    @Marks                          nvarchar(500) = NULL,
    @KindofPacking                  nvarchar(500) = NULL,
    @GoodsDescription               nvarchar(max) = NULL,
    @InvoiceItemId                  int = NULL,
    @GrandTotalCIF                  decimal(18,2) = NULL,
    @GrandTotalWords                nvarchar(500) = NULL,
    @Reordered_Sampleinvoiceno      nvarchar(50) = NULL,
    @ei_id                          int = NULL,
    @ei_containerno                 nvarchar(50) = NULL,
    @ei_goodsdescription            nvarchar(500) = NULL,
    @ei_itemname                    nvarchar(200) = NULL,
    @ei_quantityunit                decimal(18,3) = NULL,
    @ei_motpaid                     decimal(18,2) = NULL,
    @ei_promotionscheme             nvarchar(200) = NULL,
    @ei_datetime                    nvarchar(30) = NULL,
    @ei_exciseintimationno          nvarchar(50) = NULL,
    @ei_assesablevalue              nvarchar(50) = NULL,
    @personname                     nvarchar(200) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Numbers of the firm in @fyear, lowest first; Common.Generate_SampleInvoiceNo takes part [3]
    -- of the last row and adds one.
    IF @mode = 'selectsampleinvoicenumbers'
    BEGIN
        SELECT InvoiceNo
        FROM Sample_Invoice
        WHERE LoginFirmId = @loginfirmid
          AND FYear = @fyear
        ORDER BY CASE WHEN CHARINDEX('/', InvoiceNo) > 0
                       AND ISNUMERIC(RIGHT(InvoiceNo, CHARINDEX('/', REVERSE(InvoiceNo)) - 1)) = 1
                      THEN CONVERT(int, RIGHT(InvoiceNo, CHARINDEX('/', REVERSE(InvoiceNo)) - 1))
                      ELSE 0 END,
                 InvoiceId
    END

    -- Is @invoiceno already used by the firm? No row when it is not.
    IF @mode = 'checkifexist_Sampleinvoiceno_byfirmid'
    BEGIN
        SELECT InvoiceNo
        FROM Sample_Invoice
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- A new sample invoice header (Save).
    IF @mode = 'insertSamplebuyerdetail'
    BEGIN
        INSERT INTO Sample_Invoice (InvoiceNo, InvoiceDate, InvoiceType, BuyerOrderNo, BuyerOrderDate,
            CountryofOrigin, PortofLoading, CountryofDestination, PortofDischarge, FinalDestination,
            BuyerId, BuyerName, BuyerAddress, Notify, OtherReferences, BuyerBankId, BuyerBankName,
            BuyerBankACNo, BankBranchCode, BankSwiftCode, BuyerBankAddress, PaymentTermsId,
            PaymentTerms, DeliveryTerms, FYear, Temp, Status, LoginFirmId, ECGCApplied, NAFEDApplied,
            RequiredOtherCertificate, ThroughBankProcess, CargodetailSample, OtherdetailSample,
            exporterbankid, exporterbankname, exporterbankaddress, exporterbankaccountno,
            exporterbankswiftcode, exporterbranchcode, GrandTotalCIF, GrandTotalWords,
            Reordered_Sampleinvoiceno, personname)
        VALUES (@invoiceno, @invoicedate, @invoicetype, @buyerorderno, @buyerorderdate,
            @countryoforigin, @portofloading, @countryofdestination, @portofdischarge, @finaldestination,
            @buyerid, @BuyerName, @buyeraddress, @notify, @otherreferences, @buyerbankid, @BuyerBankName,
            @BuyerBankACNo, @BankBranchCode, @BankSwiftCode, @BuyerBankAddress, @paymenttermsid,
            @paymentterms, @deliveryterms, @fyear, @tempstatus, @status, @loginfirmid, @ECGCApplied, @NAFEDApplied,
            @RequiredOtherCertificate, @ThroughBankProcess, @CargodetailSample, @OtherdetailSample,
            @exporterbankid, @exporterbankname, @exporterbankaddress, @exporterbankaccountno,
            @exporterbankswiftcode, @exporterbranchcode, @GrandTotalCIF, @GrandTotalWords,
            @Reordered_Sampleinvoiceno, @personname)
    END

    -- One goods line of @invoiceno. Save sends 'Insert_Sampleinvoice_item_by_Sampleinvoiceno' and
    -- Update sends 'Insert_sampleinvoice_item_by_sampleinvoiceno': under the case-insensitive
    -- collation both are this one mode, so it has one block (a second would insert twice).
    IF @mode = 'Insert_Sampleinvoice_item_by_Sampleinvoiceno'
    BEGIN
        INSERT INTO sample_invoice_item (InvoiceNo, LoginFirmId, ItemName, QuantityUnit, ItemUnit, Rate,
            RateUnit, Marks, KindofPacking, GoodsDescription)
        VALUES (@invoiceno, @loginfirmid, @ItemName, @QuantityUnit, @ItemUnit, @Rate,
            @RateUnit, @Marks, @KindofPacking, @GoodsDescription)
    END

    -- Sample invoices of @invoicetype with @status ('' = any): the list on the screen. The grid
    -- finds its columns by these lower-case names (Mono matches them case-sensitively).
    IF @mode = 'selectSampleinvoicenobystatus'
    BEGIN
        SELECT InvoiceNo AS invoiceno, BuyerName AS buyername, InvoiceDate AS invoicedate,
               CountryofDestination AS buyercountryname
        FROM Sample_Invoice
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@invoicetype, '') = '' OR InvoiceType = @invoicetype)
          AND (ISNULL(@status, '') = '' OR Status = @status)
        ORDER BY InvoiceId
    END

    -- The same list for buyers whose name starts with @BuyerName ('' = all), as the buyer name
    -- is typed.
    IF @mode = 'search_sample_invoiceitem_by_buyername'
    BEGIN
        SELECT InvoiceNo AS invoiceno, BuyerName AS buyername, InvoiceDate AS invoicedate,
               CountryofDestination AS buyercountryname
        FROM Sample_Invoice
        WHERE LoginFirmId = @loginfirmid
          AND (ISNULL(@invoicetype, '') = '' OR InvoiceType = @invoicetype)
          AND (ISNULL(@status, '') = '' OR Status = @status)
          AND (ISNULL(@BuyerName, '') = '' OR BuyerName LIKE @BuyerName + '%')
        ORDER BY InvoiceId
    END

    -- Suggestions: item names, goods descriptions and person names used before by the firm.
    IF @mode = 'select_distict_itemname_from_sample_invoice_all'
    BEGIN
        SELECT DISTINCT ItemName AS itemname
        FROM sample_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND ISNULL(ItemName, '') <> ''
        ORDER BY ItemName
    END

    IF @mode = 'select_distict_goodsdescription_from_sample_invoice_all'
    BEGIN
        SELECT DISTINCT GoodsDescription AS goodsdescription
        FROM sample_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND ISNULL(GoodsDescription, '') <> ''
        ORDER BY GoodsDescription
    END

    IF @mode = 'select_distict_personname_from_sample_invoice_all'
    BEGIN
        SELECT DISTINCT personname
        FROM Sample_Invoice
        WHERE LoginFirmId = @loginfirmid
          AND ISNULL(personname, '') <> ''
        ORDER BY personname
    END

    -- Delete a sample invoice with its goods lines (Delete column of the list).
    IF @mode = 'deleteSampleinvoiceno_bySampleinvoiceno'
    BEGIN
        DELETE FROM sample_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
        DELETE FROM Sample_Invoice
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- The header of @invoiceno with each of its goods lines (one row per line), to open it for
    -- editing. An invoice saved without lines still gives its header row (line columns NULL).
    IF @mode = 'select_Sample_invoiceitem_by_Sampleinvoiceno'
    BEGIN
        SELECT s.InvoiceNo AS invoiceno, s.BuyerName AS buyername, s.InvoiceDate AS invoicedate,
               s.personname, i.InvoiceItemId, i.ItemName AS itemname, i.QuantityUnit AS quantityunit,
               i.Rate AS rate, i.KindofPacking AS kindofpacking, i.GoodsDescription AS goodsdescription
        FROM Sample_Invoice s
        LEFT JOIN sample_invoice_item i ON i.InvoiceNo = s.InvoiceNo AND i.LoginFirmId = s.LoginFirmId
        WHERE s.LoginFirmId = @loginfirmid
          AND s.InvoiceNo = @invoiceno
        ORDER BY i.InvoiceItemId
    END

    -- Update: the header's buyer, date, person and status.
    IF @mode = 'upateSamplebuyerdetail_byperfromainvoiceno'
    BEGIN
        UPDATE Sample_Invoice
        SET BuyerName = @BuyerName,
            InvoiceDate = @invoicedate,
            personname = @personname,
            Status = @status
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- Update: all goods lines of @invoiceno go before the list is written again.
    IF @mode = 'delete_sampleinvoice_item_by_sampleinvoiceno_as_update'
    BEGIN
        DELETE FROM sample_invoice_item
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END

    -- One goods line @InvoiceItemId of @invoiceno.
    IF @mode = 'Update_Sampleinvoice_item_byinvoiceno_and_invoiceitemid'
    BEGIN
        UPDATE sample_invoice_item
        SET ItemName = @ItemName,
            QuantityUnit = @QuantityUnit,
            Rate = @Rate,
            KindofPacking = @KindofPacking,
            GoodsDescription = @GoodsDescription
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
          AND InvoiceItemId = @InvoiceItemId
    END
END
GO

-- Print data of a sample invoice, shared by the four reports (SampleInvoice_rep,
-- SampleInvoice_declaration, SampleInvoice_sampledetail, SampleInvoice_BuyerAddress): one row per
-- goods line with the header, the buyer's address and contact from master_otherfirm and the
-- firm's name, address and signatory.
CREATE PROCEDURE spsampleinvoice_rep
    @invoiceno                      nvarchar(50) = NULL,
    @loginfirmid                    int = NULL,
    @mode                           nvarchar(100) = NULL
AS
BEGIN
    SET NOCOUNT ON

    IF @mode = 'rep_Sampleinvoice_cif'
    BEGIN
        SELECT s.InvoiceNo, s.InvoiceDate, s.InvoiceType, s.BuyerName, s.personname,
               s.CountryofOrigin, s.PortofLoading, s.CountryofDestination, s.PortofDischarge,
               s.FinalDestination, s.FYear,
               i.InvoiceItemId, i.ItemName, i.QuantityUnit, i.ItemUnit, i.Rate, i.RateUnit, i.Marks,
               i.KindofPacking, i.GoodsDescription,
               o.otherfirmaddress, o.addressforsampleinvoice, o.cityname, o.statename, o.zipcode,
               o.countryname AS buyercountryname, o.contactno1, o.faxno, o.emailid,
               o.of_person_name, o.of_person_designation,
               f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_contactno2, f.mf_faxno,
               f.mf_emailid, f.mf_website, f.mf_impexpcode, f.mf_signpersonname, f.mf_designation
        FROM Sample_Invoice s
        LEFT JOIN sample_invoice_item i ON i.InvoiceNo = s.InvoiceNo AND i.LoginFirmId = s.LoginFirmId
        LEFT JOIN master_otherfirm o ON o.firmid = s.LoginFirmId AND o.otherfirmname = s.BuyerName
        LEFT JOIN master_firm f ON f.firmid = s.LoginFirmId
        WHERE s.LoginFirmId = @loginfirmid
          AND s.InvoiceNo = @invoiceno
        ORDER BY i.InvoiceItemId
    END
END
GO


/* =============================================================================================
   ECGC credit-limit applications: tables ECGCLimit_ToBank (application to the bank for a
   proforma) and ECGCLimit_ToBuyer (application for a buyer's credit limit), procedures
   spECGCLimit_ToBank (BAL_ECGCLimit_ToBank, 12 parameters) and spECGCLimit_ToBuyer
   (BAL_ECGCLimit_ToBuyer, 14 parameters; the report call sends 12).
   Callers: Export_ECGCLimit_ToBank, ECGC_to_bank_given_view, ECGC_to_buyer_given_view.
   The proforma side (performa_invoice with its flags isecgctobankgiven / isecgctobuyergiven,
   the pending lists of spperforma_invoice, exciseintimation for Export_Exciseintimation_view)
   is in the proforma section.
   ============================================================================================= */

-- The ECGC credit-limit application to the bank for proforma invoiceno: particulars of the
-- letter of credit on hand (value, payable at sight, usance, LC date, last date, LC no), the
-- further LC expected and the credit limit required (amount, terms of payment). The form sends
-- the value and amount boxes' text, so they are kept as text. One row per proforma of the firm.
CREATE TABLE ECGCLimit_ToBank (
    ecgclimit_tobank_id                     int IDENTITY(1,1) PRIMARY KEY,
    invoiceno                               nvarchar(50) NOT NULL,
    loconhandvalue                          nvarchar(50) NULL,
    loconhandisatsight                      nvarchar(10) NULL,
    loconhandususance                       nvarchar(50) NULL,
    loconhabddate                           datetime NULL,
    loconhandlastdate                       datetime NULL,
    loconhandlcno                           nvarchar(50) NULL,
    loconhandisfurtherlc                    nvarchar(50) NULL,
    loccreditlimitrequiredamount            nvarchar(50) NULL,
    loccreditlimitrequiredtermsofpayment    nvarchar(200) NULL,
    loginfirmid                             int NOT NULL
)
GO

-- The ECGC credit-limit application for the buyer of proforma invoiceno: shipping schedule,
-- value of shipments, business, amount on hand, payment terms, the credit limit asked for and
-- the fee cheque.
CREATE TABLE ECGCLimit_ToBuyer (
    ECGCLimit_ToBuyer_id                    int IDENTITY(1,1) PRIMARY KEY,
    invoiceno                               nvarchar(50) NOT NULL,
    shippingschedual                        nvarchar(200) NULL,
    shippinginmonth                         nvarchar(50) NULL,
    valueofshipping                         decimal(18,2) NULL,
    applicationbusiness                     nvarchar(500) NULL,
    handamount                              decimal(18,2) NULL,
    paymentterms                            nvarchar(200) NULL,
    creaditlimitamount                      decimal(18,2) NULL,
    creaditlimitterms                       nvarchar(200) NULL,
    checkno                                 nvarchar(50) NULL,
    checkdate                               datetime NULL,
    LoginFirmId                             int NOT NULL
)
GO

-- BAL_ECGCLimit_ToBank sends all 12 parameters for every mode (manage -> Insert, select ->
-- SelectByPara); @loginfirmid is the logged-in firm.
CREATE PROCEDURE spECGCLimit_ToBank
    @invoiceno                              nvarchar(50) = NULL,
    @loconhandvalue                         nvarchar(50) = NULL,
    @loconhandisatsight                     nvarchar(10) = NULL,
    @loconhandususance                      nvarchar(50) = NULL,
    @loconhabddate                          datetime = NULL,
    @loconhandlastdate                      datetime = NULL,
    @loconhandisfurtherlc                   nvarchar(50) = NULL,
    @loccreditlimitrequiredamount           nvarchar(50) = NULL,
    @loccreditlimitrequiredtermsofpayment   nvarchar(200) = NULL,
    @loconhandlcno                          nvarchar(50) = NULL,
    @loginfirmid                            int = NULL,
    @mode                                   nvarchar(100) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Save of Export_ECGCLimit_ToBank: the application for proforma @invoiceno (replacing one
    -- left from an earlier application that was taken back), and the proforma moves from the
    -- pending list to the given list.
    IF @mode = 'insert_ecgcto_bank'
    BEGIN
        IF ISNULL(@invoiceno, '') <> ''
        BEGIN
            DELETE FROM ECGCLimit_ToBank
            WHERE loginfirmid = @loginfirmid
              AND invoiceno = @invoiceno

            INSERT INTO ECGCLimit_ToBank (invoiceno, loconhandvalue, loconhandisatsight,
                loconhandususance, loconhabddate, loconhandlastdate, loconhandlcno,
                loconhandisfurtherlc, loccreditlimitrequiredamount,
                loccreditlimitrequiredtermsofpayment, loginfirmid)
            VALUES (@invoiceno, @loconhandvalue, @loconhandisatsight,
                @loconhandususance, DATEADD(dd, DATEDIFF(dd, 0, @loconhabddate), 0),
                DATEADD(dd, DATEDIFF(dd, 0, @loconhandlastdate), 0), @loconhandlcno,
                @loconhandisfurtherlc, @loccreditlimitrequiredamount,
                @loccreditlimitrequiredtermsofpayment, @loginfirmid)

            UPDATE performa_invoice
            SET isecgctobankgiven = 1
            WHERE LoginFirmId = @loginfirmid
              AND InvoiceNo = @invoiceno
        END
    END

    -- Update of Export_ECGCLimit_ToBank: the application of proforma @invoiceno.
    IF @mode = 'update_ECGCtobank'
    BEGIN
        UPDATE ECGCLimit_ToBank
        SET loconhandvalue = @loconhandvalue,
            loconhandisatsight = @loconhandisatsight,
            loconhandususance = @loconhandususance,
            loconhabddate = DATEADD(dd, DATEDIFF(dd, 0, @loconhabddate), 0),
            loconhandlastdate = DATEADD(dd, DATEDIFF(dd, 0, @loconhandlastdate), 0),
            loconhandlcno = @loconhandlcno,
            loconhandisfurtherlc = @loconhandisfurtherlc,
            loccreditlimitrequiredamount = @loccreditlimitrequiredamount,
            loccreditlimitrequiredtermsofpayment = @loccreditlimitrequiredtermsofpayment
        WHERE loginfirmid = @loginfirmid
          AND invoiceno = @invoiceno
    END

    -- The application of proforma @invoiceno, loaded for editing (no row when there is none).
    IF @mode = 'select_ECGCLimit_to_Bank_by_invoiceno'
    BEGIN
        SELECT ecgclimit_tobank_id, invoiceno, loconhandvalue, loconhandisatsight,
               loconhandususance, loconhabddate, loconhandlastdate, loconhandlcno,
               loconhandisfurtherlc, loccreditlimitrequiredamount,
               loccreditlimitrequiredtermsofpayment
        FROM ECGCLimit_ToBank
        WHERE loginfirmid = @loginfirmid
          AND invoiceno = @invoiceno
    END

    -- Print data (ECGCbanknew.rpt): the application of proforma @invoiceno with the proforma,
    -- its buyer (address, country, ECGC limit) and the firm (name, address, ECGC policy,
    -- signatory). One row; none when the proforma is not the firm's.
    IF @mode = 'ECGC_Bank_rep'
    BEGIN
        SELECT i.InvoiceNo AS invoiceno, i.InvoiceDate, i.BuyerName, i.BuyerAddress,
               i.CountryofDestination, i.PortofLoading, i.PortofDischarge, i.FinalDestination,
               i.PaymentTerms, i.DeliveryTerms, i.GrandTotalCIF, i.GrandTotalWords,
               i.BuyerBankName, i.BuyerBankACNo, i.BuyerBankAddress, i.BankSwiftCode,
               i.exporterbankname, i.exporterbankaddress, i.exporterbankaccountno,
               i.exporterbranchcode,
               e.loconhandvalue, e.loconhandisatsight, e.loconhandususance, e.loconhabddate,
               e.loconhandlastdate, e.loconhandlcno, e.loconhandisfurtherlc,
               e.loccreditlimitrequiredamount, e.loccreditlimitrequiredtermsofpayment,
               b.otherfirmaddress AS buyerfirmaddress, b.countryname AS buyercountryname,
               b.hasecgclimit, b.ecgclimitupto, b.ecgclimitterm,
               f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_faxno, f.mf_emailid,
               f.mf_impexpcode, f.mf_ecgcpolicyno, f.mf_ecgcpolicymaxliability,
               f.mf_ecgcfromdate, f.mf_ecgctodate, f.mf_signpersonname, f.mf_designation
        FROM performa_invoice i
        LEFT JOIN ECGCLimit_ToBank e ON e.invoiceno = i.InvoiceNo AND e.loginfirmid = i.LoginFirmId
        LEFT JOIN master_otherfirm b ON b.otherfirmname = i.BuyerName AND b.firmid = i.LoginFirmId
        LEFT JOIN master_firm f ON f.firmid = i.LoginFirmId
        WHERE i.LoginFirmId = @loginfirmid
          AND i.InvoiceNo = @invoiceno
    END

    -- Delete of ECGC_to_bank_given_view: proforma @invoiceno leaves the given list and is
    -- pending again (its application stays until it is saved anew).
    IF @mode = 'update_to_not_in_Ecgctobank'
    BEGIN
        UPDATE performa_invoice
        SET isecgctobankgiven = 0
        WHERE LoginFirmId = @loginfirmid
          AND InvoiceNo = @invoiceno
    END
END
GO

-- BAL_ECGCLimit_ToBuyer sends 14 parameters (manage -> Update, select -> SelectByPara); the
-- report call (GetDataSet) leaves out @checkno and @checkdate. @LoginFirmId is the logged-in
-- firm.
CREATE PROCEDURE spECGCLimit_ToBuyer
    @invoiceno                              nvarchar(50) = NULL,
    @shippingschedual                       nvarchar(200) = NULL,
    @shippinginmonth                        nvarchar(50) = NULL,
    @valueofshipping                        decimal(18,2) = NULL,
    @applicationbusiness                    nvarchar(500) = NULL,
    @handamount                             decimal(18,2) = NULL,
    @paymentterms                           nvarchar(200) = NULL,
    @creaditlimitamount                     decimal(18,2) = NULL,
    @creaditlimitterms                      nvarchar(200) = NULL,
    @mode                                   nvarchar(100) = NULL,
    @LoginFirmId                            int = NULL,
    @ECGCLimit_ToBuyer_id                   int = NULL,
    @checkno                                nvarchar(50) = NULL,
    @checkdate                              datetime = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Print data (ECGCtobuyernew.rpt), two result sets. First: the application for the buyer
    -- of proforma @invoiceno with the proforma, the buyer and the firm's ECGC policy (one row;
    -- the application columns are empty when none was recorded). Second (subreport
    -- sub_rep_ecgc_to_buyer_experience): the firm's other proformas to the same buyer, oldest
    -- first.
    IF @mode = 'ECGC_Buyer_rep'
    BEGIN
        SELECT i.InvoiceNo AS invoiceno, i.InvoiceDate, i.BuyerName, i.BuyerAddress,
               i.CountryofDestination, i.PortofLoading, i.PortofDischarge, i.PaymentTerms AS performapaymentterms,
               i.DeliveryTerms, i.GrandTotalCIF, i.GrandTotalWords,
               i.BuyerBankName, i.BuyerBankACNo, i.BuyerBankAddress, i.BankSwiftCode,
               a.ECGCLimit_ToBuyer_id, a.shippingschedual, a.shippinginmonth, a.valueofshipping,
               a.applicationbusiness, a.handamount, a.paymentterms, a.creaditlimitamount,
               a.creaditlimitterms, a.checkno, a.checkdate,
               b.otherfirmaddress AS buyerfirmaddress, b.countryname AS buyercountryname,
               b.contactno1 AS buyercontactno, b.emailid AS buyeremailid,
               b.hasecgclimit, b.ecgclimitupto, b.ecgclimitterm,
               f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_emailid,
               f.mf_impexpcode, f.mf_ecgcpolicyno, f.mf_ecgcpolicymaxliability,
               f.mf_ecgcfromdate, f.mf_ecgctodate, f.mf_signpersonname, f.mf_designation
        FROM performa_invoice i
        LEFT JOIN ECGCLimit_ToBuyer a ON a.invoiceno = i.InvoiceNo AND a.LoginFirmId = i.LoginFirmId
        LEFT JOIN master_otherfirm b ON b.otherfirmname = i.BuyerName AND b.firmid = i.LoginFirmId
        LEFT JOIN master_firm f ON f.firmid = i.LoginFirmId
        WHERE i.LoginFirmId = @LoginFirmId
          AND i.InvoiceNo = @invoiceno

        SELECT p.InvoiceNo AS invoiceno, p.InvoiceDate, p.BuyerName, p.PaymentTerms,
               p.DeliveryTerms, p.GrandTotalCIF, p.Status
        FROM performa_invoice p
        WHERE p.LoginFirmId = @LoginFirmId
          AND p.InvoiceNo <> @invoiceno
          AND p.BuyerName IN (SELECT c.BuyerName FROM performa_invoice c
                              WHERE c.LoginFirmId = @LoginFirmId AND c.InvoiceNo = @invoiceno)
        ORDER BY p.InvoiceDate, p.InvoiceId
    END

    -- Delete of ECGC_to_buyer_given_view: proforma @invoiceno leaves the given list.
    IF @mode = 'update_to_not_in_Ecgctobuyer'
    BEGIN
        UPDATE performa_invoice
        SET isecgctobuyergiven = 0
        WHERE LoginFirmId = @LoginFirmId
          AND InvoiceNo = @invoiceno
    END
END
GO


/* =============================================================================================
   Custom (export) invoices and the export documents built on them: tables
   numberofcontainerforcustominvoice (invoice header, counted by the demo limit),
   tbl_containerdetailbycustominvoiceno (its containers), tb_customcontaineritem_detail (goods
   packed in a container), tbl_boe_by_custominvoiceno (bill of exchange), anexture_detail
   (Annexure C1), ECCL_withbankprocess_detail / ECCL_BP_detail / ECCL_withoutbankprocess_detail
   (export collection covering letters), shipping_instruction, custominvoice_otherdocument
   (commercial documents), export_doc_list (sending letter to consignee), brc_detail,
   chform_sell_detail (C-H form), payment_receive / payment_adjacent (advance payments and their
   use against custom invoices); procedures SPmanagecustominvoice (153 parameters),
   SPmanagecustominvoice1 (183), SPmanagecustominvoice_report, SPCI_report3, SPmanageaccount.
   Callers: Custom_Invoice (all its partial files), Custom_InvoiceList, Commercial_InvoiceList,
   AnnextureC1_List, ECCL_with_process_list, gatepasslist, Export_BillOfExchangeashishfinal,
   Common.Generate_CustomInvoiceNo. Reads performa_invoice / performa_invoice_item (proforma
   section), master_firm, master_firm_factory, master_otherfirm (master section).
   ============================================================================================= */

-- Custom invoice header, one row per custom invoice number of the firm
-- (<firm short name>/EX/<fyear>/<nnn>). The buyer, destination and bank columns (cm_*) are copied
-- from the proforma when the invoice is saved. grandtotalamount_inunit, exchangerate,
-- totalamount_inrs and cm_finalgrossweight stay 0 until the grand total is submitted.
-- iscommercial marks the invoices listed by Commercial_InvoiceList (nothing in the program sets
-- it; the commercial-documents screen is not in the sources). The list screens join it with
-- anexture_detail and ECCL_withbankprocess_detail using unqualified custominvoicedate,
-- numberofcontainer and cm_countryofdestination, so those names appear only here.
CREATE TABLE numberofcontainerforcustominvoice (
    custominvoiceid                 int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    custominvoicedate               datetime NULL,
    performainvoiceno               nvarchar(50) NULL,
    numberofcontainer               int NOT NULL DEFAULT 0,
    loginfirmid                     int NOT NULL,
    fyear                           nvarchar(10) NULL,
    iscommercial                    bit NOT NULL DEFAULT 0,
    cm_buyername                    nvarchar(200) NULL,
    cm_countryofdestination         nvarchar(100) NULL,
    cm_otherfirmshortname           nvarchar(50) NULL,
    cm_buyerbankname                nvarchar(200) NULL,
    cm_exporterbankname             nvarchar(200) NULL,
    cm_exporterbankaddress          nvarchar(500) NULL,
    stuffing                        nvarchar(50) NULL,
    govscheme                       nvarchar(100) NULL,
    govschemedesc                   nvarchar(500) NULL,
    cm_factoryname                  nvarchar(200) NULL,
    grandtotalamount_inunit         decimal(18,2) NOT NULL DEFAULT 0,
    exchangerate                    decimal(18,4) NOT NULL DEFAULT 0,
    totalamount_inrs                decimal(18,2) NOT NULL DEFAULT 0,
    cm_finalgrossweight             decimal(18,2) NOT NULL DEFAULT 0,
    grandtotal_of_custominvoice_inunit_inwords nvarchar(500) NULL,
    ci_tallyvoucherid               int NULL,
    sellerinvoiceno                 nvarchar(50) NULL
)
GO

-- Containers of a custom invoice. The print screens look a container up by containerno alone
-- (select * ... where containerno = ...), so a container number belongs to one invoice.
CREATE TABLE tbl_containerdetailbycustominvoiceno (
    containerid                     int IDENTITY(1,1) PRIMARY KEY,
    containerno                     nvarchar(50) NULL,
    bottalsealno                    nvarchar(50) NULL,
    centralexcisesealno             nvarchar(50) NULL,
    cargosize                       nvarchar(50) NULL,
    custominvoiceno                 nvarchar(50) NOT NULL,
    performainvoiceno               nvarchar(50) NULL,
    bookingno                       nvarchar(100) NULL,
    shippingline                    nvarchar(200) NULL,
    vehicalno                       nvarchar(50) NULL,
    settemperature                  nvarchar(50) NULL,
    vesselandvoyageno               nvarchar(100) NULL,
    motcharges                      decimal(18,2) NOT NULL DEFAULT 0,
    fyear                           nvarchar(10) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Goods packed in a container: one row per proforma item line put into a container, with its
-- packing (cm_no_of_packingmaterial of cm_packingmaterial_name, optionally holding
-- cm_no_of_subpakingmaterial of cm_subpacking_materialname; '0' = none), weights and rate.
-- cm_total_item_weight is in cm_item_measured_in_unitname (Kg or MT); packing material weights
-- are in Kg.
CREATE TABLE tb_customcontaineritem_detail (
    customcontaineritemid           int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    performainvoiceno               nvarchar(50) NULL,
    performainvoiceitemid           int NULL,
    containerid                     int NULL,
    containerno                     nvarchar(50) NULL,
    cm_is_itempaking                bit NULL,
    cm_itemname                     nvarchar(200) NULL,
    cm_desc_of_goods                nvarchar(max) NULL,
    cm_packingmaterial_name         nvarchar(100) NULL,
    cm_no_of_packingmaterial        int NULL,
    cm_itemweight_per_packingmaterial decimal(18,3) NULL,
    cm_weight_of_packingmaterial_only decimal(18,3) NULL,
    cm_no_of_subpakingmaterial      int NULL,
    cm_subpacking_materialname      nvarchar(100) NULL,
    cm_total_item_weight            decimal(18,3) NULL,
    cm_item_measured_in_unitname    nvarchar(20) NULL,
    cm_total_material_weight        decimal(18,3) NULL,
    cm_material_measured_in_unitname nvarchar(20) NULL,
    cm_item_rate_perunit            decimal(18,4) NULL,
    cm_material_rate_perunit        decimal(18,4) NULL,
    cm_item_rate_measuredin         nvarchar(10) NULL,
    cm_marks_and_numbers            nvarchar(500) NULL,
    cm_no_and_kind_of_paking        nvarchar(500) NULL,
    ismaterialstockaffected         bit NOT NULL DEFAULT 0,
    fyear                           nvarchar(10) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Bill of exchange of a custom invoice (one per invoice). boe_lcno '0' means "not under a
-- letter of credit".
CREATE TABLE tbl_boe_by_custominvoiceno (
    boedetailid                     int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    boe_date                        datetime NULL,
    boe_place                       nvarchar(100) NULL,
    boe_lcno                        nvarchar(50) NULL,
    boe_lcdate                      datetime NULL,
    boe_exchangefor_amount          decimal(18,2) NULL,
    boe_exchangefoe_admount_Desc    nvarchar(max) NULL,
    boe_letter_desc                 nvarchar(max) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Annexure C1 (examination report of a sealed export container) of a custom invoice.
CREATE TABLE anexture_detail (
    anexturedetailid                int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    performainvoiceno               nvarchar(50) NULL,
    anex_manufacturername           nvarchar(200) NULL,
    anex_date_of_examination        datetime NULL,
    anex_name_of_examination_officer nvarchar(200) NULL,
    anex_desig_of_examination_officer nvarchar(200) NULL,
    anex_name_of_supervising_officcer nvarchar(200) NULL,
    anex_desg_of_supervising_officcer nvarchar(200) NULL,
    anex_name_of_commissionarare    nvarchar(200) NULL,
    anex_is_desc_of_goods_as_per_custominvoiceno nvarchar(50) NULL,
    anex_sample_is_drown_for_forwarded_to_port_of_export nvarchar(50) NULL,
    anex_no_of_seal_of_sample_package nvarchar(100) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Export collection covering letter to the exporter's bank (documents through bank).
CREATE TABLE ECCL_withbankprocess_detail (
    ECCL_withbankprocess_id         int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    ECCL_withbankprocess_letterdate datetime NULL,
    ECCL_withbankprocess_lettertoexporterbank nvarchar(max) NULL,
    ECCL_withbankprocess_tenors     nvarchar(200) NULL,
    ECCL_withbankprocess_AI         nvarchar(500) NULL,
    ECCL_withbankprocess_reasonforlate nvarchar(500) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Documents sent with a collection letter and their numbers of copies (original / duplicate,
-- to the own bank, the foreign bank, or without bank), one row per document of an invoice.
CREATE TABLE ECCL_BP_detail (
    ECCL_BP_id                      int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    documentname                    nvarchar(200) NULL,
    no_of_copy_o_ownerbank          nvarchar(20) NULL,
    no_of_copy_d_ownerbank          nvarchar(20) NULL,
    no_of_copy_o_foreinbank         nvarchar(20) NULL,
    no_of_copy_d_foregnbank         nvarchar(20) NULL,
    no_of_copy_o_ownerwithoutbank   nvarchar(20) NULL,
    no_of_copy_d_ownerwithoutbank   nvarchar(20) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Export collection covering letter sent without bank process.
CREATE TABLE ECCL_withoutbankprocess_detail (
    ECCL_withoutbankprocess_id      int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    ECCL_withoutbankprocess_letterdate datetime NULL,
    ECCL_withoutbankprocess_lettertoexporterbank nvarchar(max) NULL,
    ECCL_withoutbankprocess_tenors  nvarchar(200) NULL,
    ECCL_withoutbankprocess_AI      nvarchar(500) NULL,
    ECCL_withoutbankprocess_reasonforlate nvarchar(500) NULL,
    ECCL_withoutbankprocess_letter_subject nvarchar(500) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Shipping instruction to the forwarder for a custom invoice.
CREATE TABLE shipping_instruction (
    shippinginstructionid           int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    si_kindattention                nvarchar(200) NULL,
    si_notify                       nvarchar(max) NULL,
    si_consignee                    nvarchar(max) NULL,
    si_freight                      nvarchar(100) NULL,
    si_sendingdocumentlist          nvarchar(max) NULL,
    si_receivedocumentlist          nvarchar(max) NULL,
    si_sendingdocumentsname         nvarchar(max) NULL,
    si_receivedocumentname          nvarchar(max) NULL,
    si_otherinstruction             nvarchar(max) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Commercial documents of a custom invoice (shipping bill, bill of lading, ETD/ETA, freight,
-- insurance, FOB values).
CREATE TABLE custominvoice_otherdocument (
    custominvoice_otherdocumentid   int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    cml_is_through_bank_process     bit NULL,
    cml_isvkui                      bit NULL,
    cml_isapeda                     bit NULL,
    cml_vessel_or_flightno          nvarchar(100) NULL,
    cml_shippingbillno              nvarchar(50) NULL,
    cml_shippingbilldate            datetime NULL,
    cml_billofladding               nvarchar(50) NULL,
    cml_billofladingdate            datetime NULL,
    cml_approx_duedate_of_payment   datetime NULL,
    cml_awb_document                nvarchar(100) NULL,
    cml_etddate                     datetime NULL,
    cml_etadate                     datetime NULL,
    cml_exchange_rate_as_per_shipping_bill decimal(18,4) NULL,
    cml_freight_as_per_shipping     decimal(18,2) NULL,
    cml_insurance_as_per_shippiongbill decimal(18,2) NULL,
    cml_freight_as_per_freight_memo decimal(18,2) NULL,
    cml_insurance_as_per_freight_memo decimal(18,2) NULL,
    cml_otherdocumentname           nvarchar(200) NULL,
    cml_fob_value_as_per_shipping_bill_inunit decimal(18,2) NULL,
    cml_fob_value_as_per_shippingbill_inrs decimal(18,2) NULL,
    cml_premium_rate_for_ecgc_inpaisa decimal(18,4) NULL,
    cml_shippinglineno              nvarchar(100) NULL,
    cml_freight_in_unit             nvarchar(10) NULL,
    cml_freight_ex_rate             decimal(18,4) NULL,
    cml_gr_fromno                   nvarchar(50) NULL,
    fromdate                        datetime NULL,
    todate                          datetime NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Export document list and the sending letter to the consignee.
CREATE TABLE export_doc_list (
    export_doc_list_id              int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    EDSL_o_documentlist             nvarchar(max) NULL,
    EDSL_d_documentlist             nvarchar(max) NULL,
    isfinal                         bit NULL,
    EDSC_printdate                  datetime NULL,
    EDSC_letterto                   nvarchar(max) NULL,
    EDSC_letterfrom                 nvarchar(max) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Bank realisation certificate of a custom invoice.
CREATE TABLE brc_detail (
    brc_brcid                       int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    brc_brcondate                   datetime NULL,
    brc_letterto                    nvarchar(max) NULL,
    brc_exporterbankname            nvarchar(200) NULL,
    brc_referenceno                 nvarchar(100) NULL,
    brc_billamount                  decimal(18,2) NULL,
    brc_receivedamount              decimal(18,2) NULL,
    brc_freightamount_inunit        decimal(18,2) NULL,
    brc_freightamount_measuredin    nvarchar(10) NULL,
    brc_freightamount_exrate        decimal(18,4) NULL,
    brc_insuranceamount_inunit      decimal(18,2) NULL,
    brc_insuranceamount_measuredin  nvarchar(10) NULL,
    brc_insuranceamount_exrate      decimal(18,4) NULL,
    brc_commissionamount_inunut     decimal(18,2) NULL,
    brc_commissionamount_measuredin nvarchar(10) NULL,
    brc_commissionamount_exrate     decimal(18,4) NULL,
    brc_signpersonname              nvarchar(200) NULL,
    brc_signpersondesignation       nvarchar(200) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- C-H form register: goods bought from a seller for this export (one row per purchase).
CREATE TABLE chform_sell_detail (
    chs_id                          int IDENTITY(1,1) PRIMARY KEY,
    custominvoiceno                 nvarchar(50) NOT NULL,
    chs_sellername                  nvarchar(200) NULL,
    chs_goodsname                   nvarchar(200) NULL,
    chs_goodsquantity               decimal(18,3) NULL,
    chs_goodsquantity_inunit        nvarchar(20) NULL,
    chs_selleraddress               nvarchar(500) NULL,
    chs_sellerinvoicenodate         nvarchar(100) NULL,
    chs_selleramount                decimal(18,2) NULL,
    chs_selleramount_inunit         nvarchar(10) NULL,
    chs_chformno                    nvarchar(50) NULL,
    chs_chformissuedate             datetime NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Payments received at the bank: advances against a proforma (againstinvoiceno .../PI/...) or
-- payments against a custom invoice (.../EX/...). diffexchangerate converts the received unit
-- into the invoice's unit (amount x exchangerate / diffexchangerate).
CREATE TABLE payment_receive (
    paymentreceiveid                int IDENTITY(1,1) PRIMARY KEY,
    loginfirmid                     int NOT NULL,
    paymentdate                     datetime NULL,
    paymentagainstinvoicetype       nvarchar(50) NULL,
    againstinvoiceno                nvarchar(50) NULL,
    paymenttransferamount           decimal(18,2) NULL,
    paymentreceiptamount            decimal(18,2) NULL,
    paymentinunit                   nvarchar(10) NULL,
    exchangerate                    decimal(18,4) NULL,
    diffexchangerate                decimal(18,4) NULL,
    buyername                       nvarchar(200) NULL,
    bankreferenceno                 nvarchar(100) NULL,
    exporterbankname                nvarchar(200) NULL,
    isthroughecgc                   bit NULL,
    paymenttallymasterid            int NULL
)
GO

-- Part of a received payment used ("adjacent") against a custom invoice.
CREATE TABLE payment_adjacent (
    paymentadjacentid               int IDENTITY(1,1) PRIMARY KEY,
    paymentreceiveid                int NOT NULL,
    custominvoiceno                 nvarchar(50) NULL,
    performainvoiceno               nvarchar(50) NULL,
    adajacentamount                 decimal(18,2) NULL,
    adjacentinunit                  nvarchar(10) NULL,
    paymentadjacentdate             datetime NULL,
    bankreferenceno                 nvarchar(100) NULL,
    exchangerate                    decimal(18,4) NULL,
    diffexchangerate                decimal(18,4) NULL,
    adjacentinvoicetype             nvarchar(50) NULL,
    loginfirmid                     int NOT NULL
)
GO

-- Custom invoices, their containers and packed goods, and the documents checked before a delete
-- (BALcustominvoice.getcontainernumberbycustominvoice -> SelectByPara,
-- managecontainernumberbycustominvoice -> Update; 153 parameters, sent for every mode, the firm's
-- id in @loginfirmid).
CREATE PROCEDURE SPmanagecustominvoice
    @performainvoiceno                                             nvarchar(500) = NULL,
    @custominvoiceno                                               nvarchar(500) = NULL,
    @numberofcontainer                                             int = NULL,
    @loginfirmid                                                   int = NULL,
    @fyear                                                         nvarchar(500) = NULL,
    @custominvoiceid                                               int = NULL,
    @custominvoicedate                                             datetime = NULL,
    @mode                                                          nvarchar(100) = NULL,
    @containerno                                                   nvarchar(500) = NULL,
    @bottalsealno                                                  nvarchar(500) = NULL,
    @centralexcisesealno                                           nvarchar(500) = NULL,
    @cargosize                                                     nvarchar(500) = NULL,
    @performainvoiceitemid                                         int = NULL,
    @cm_is_itempaking                                              bit = NULL,
    @cm_packingmaterial_name                                       nvarchar(500) = NULL,
    @cm_no_of_packingmaterial                                      int = NULL,
    @cm_itemweight_per_packingmaterial                             decimal(18,4) = NULL,
    @cm_weight_of_packingmaterial_only                             decimal(18,4) = NULL,
    @cm_subpacking_materialname                                    nvarchar(500) = NULL,
    @cm_itemname                                                   nvarchar(500) = NULL,
    @cm_total_item_weight                                          decimal(18,4) = NULL,
    @cm_item_measured_in_unitname                                  nvarchar(500) = NULL,
    @cm_total_material_weight                                      decimal(18,4) = NULL,
    @cm_material_measured_in_unitname                              nvarchar(500) = NULL,
    @cm_item_rate_perunit                                          decimal(18,4) = NULL,
    @cm_material_rate_perunit                                      decimal(18,4) = NULL,
    @cm_desc_of_goods                                              nvarchar(max) = NULL,
    @cm_marks_and_numbers                                          nvarchar(500) = NULL,
    @cm_no_and_kind_of_paking                                      nvarchar(500) = NULL,
    @cm_no_of_subpakingmaterial                                    int = NULL,
    @cm_item_rate_measuredin                                       nvarchar(500) = NULL,
    @stuffing                                                      nvarchar(500) = NULL,
    @govscheme                                                     nvarchar(500) = NULL,
    @govschemedesc                                                 nvarchar(max) = NULL,
    @customcontaineritemid                                         int = NULL,
    @ismaterialstockaffected                                       bit = NULL,
    @grandtotalamount_inunit                                       decimal(18,4) = NULL,
    @exchangerate                                                  decimal(18,4) = NULL,
    @totalamount_inrs                                              decimal(18,4) = NULL,
    @cm_otherfirmshortname                                         nvarchar(500) = NULL,
    @cm_finalgrossweight                                           decimal(18,4) = NULL,
    @grandtotal_of_custominvoice_inunit_inwords                    nvarchar(max) = NULL,
    @anex_manufacturername                                         nvarchar(500) = NULL,
    @anex_date_of_examination                                      datetime = NULL,
    @anex_name_of_examination_officer                              nvarchar(500) = NULL,
    @anex_desig_of_examination_officer                             nvarchar(500) = NULL,
    @anex_name_of_supervising_officcer                             nvarchar(500) = NULL,
    @anex_desg_of_supervising_officcer                             nvarchar(500) = NULL,
    @anex_name_of_commissionarare                                  nvarchar(500) = NULL,
    @anex_is_desc_of_goods_as_per_custominvoiceno                  nvarchar(max) = NULL,
    @anex_sample_is_drown_for_forwarded_to_port_of_export          nvarchar(500) = NULL,
    @anex_no_of_seal_of_sample_package                             nvarchar(500) = NULL,
    @si_kindattention                                              nvarchar(500) = NULL,
    @si_notify                                                     nvarchar(max) = NULL,
    @si_consignee                                                  nvarchar(max) = NULL,
    @si_freight                                                    nvarchar(500) = NULL,
    @si_sendingdocumentlist                                        nvarchar(max) = NULL,
    @si_receivedocumentlist                                        nvarchar(max) = NULL,
    @si_sendingdocumentsname                                       nvarchar(max) = NULL,
    @si_receivedocumentname                                        nvarchar(max) = NULL,
    @bookingno                                                     nvarchar(500) = NULL,
    @shippingline                                                  nvarchar(500) = NULL,
    @vehicalno                                                     nvarchar(500) = NULL,
    @settemperature                                                nvarchar(500) = NULL,
    @vesselandvoyageno                                             nvarchar(500) = NULL,
    @cm_factoryname                                                nvarchar(500) = NULL,
    @si_otherinstruction                                           nvarchar(max) = NULL,
    @cml_is_through_bank_process                                   bit = NULL,
    @cml_isvkui                                                    bit = NULL,
    @cml_isapeda                                                   bit = NULL,
    @cml_vessel_or_flightno                                        nvarchar(500) = NULL,
    @cml_shippingbillno                                            nvarchar(500) = NULL,
    @cml_shippingbilldate                                          datetime = NULL,
    @cml_billofladding                                             nvarchar(500) = NULL,
    @cml_billofladingdate                                          datetime = NULL,
    @cml_approx_duedate_of_payment                                 datetime = NULL,
    @cml_awb_document                                              nvarchar(500) = NULL,
    @cml_etddate                                                   datetime = NULL,
    @cml_etadate                                                   datetime = NULL,
    @cml_exchange_rate_as_per_shipping_bill                        decimal(18,4) = NULL,
    @cml_freight_as_per_shipping                                   decimal(18,4) = NULL,
    @cml_insurance_as_per_shippiongbill                            decimal(18,4) = NULL,
    @cml_freight_as_per_freight_memo                               decimal(18,4) = NULL,
    @cml_insurance_as_per_freight_memo                             decimal(18,4) = NULL,
    @custominvoice_otherdocumentid                                 int = NULL,
    @cml_otherdocumentname                                         nvarchar(max) = NULL,
    @cml_fob_value_as_per_shipping_bill_inunit                     decimal(18,4) = NULL,
    @cml_fob_value_as_per_shippingbill_inrs                        decimal(18,4) = NULL,
    @cml_premium_rate_for_ecgc_inpaisa                             decimal(18,4) = NULL,
    @cml_shippinglineno                                            nvarchar(500) = NULL,
    @cml_other_certificate_quality_and_weight_for_commercial_id    int = NULL,
    @cml_cert_parametername                                        nvarchar(500) = NULL,
    @cml_cert_testmethod                                           nvarchar(500) = NULL,
    @cml_cert_result                                               nvarchar(500) = NULL,
    @cml_cert_otherdocument_date                                   datetime = NULL,
    @boedetailid                                                   int = NULL,
    @boe_lcno                                                      nvarchar(500) = NULL,
    @boe_lcdate                                                    datetime = NULL,
    @boe_place                                                     nvarchar(500) = NULL,
    @boe_date                                                      datetime = NULL,
    @boe_exchangefor_amount                                        decimal(18,4) = NULL,
    @boe_exchangefoe_admount_Desc                                  nvarchar(max) = NULL,
    @boe_letter_desc                                               nvarchar(max) = NULL,
    @cml_gr_fromno                                                 nvarchar(500) = NULL,
    @fromdate                                                      datetime = NULL,
    @todate                                                        datetime = NULL,
    @documentname                                                  nvarchar(max) = NULL,
    @isactive                                                      bit = NULL,
    @isrequiredat_ExportDocumentList                               bit = NULL,
    @isrequiredat_shippinginstruction                              bit = NULL,
    @isrequiredat_shippingadvice                                   bit = NULL,
    @isrequiredat_doc_send_to_consignee                            bit = NULL,
    @isrequiredat_ECLL_tobank_withbankprocess                      bit = NULL,
    @isrequiredat_ECLL_tobank_withoutbankprocess                   bit = NULL,
    @isrequiredat_purchasedocumentlist                             bit = NULL,
    @EDSL_o_documentlist                                           nvarchar(max) = NULL,
    @EDSL_d_documentlist                                           nvarchar(max) = NULL,
    @isfinal                                                       bit = NULL,
    @ECCL_BP_id                                                    int = NULL,
    @no_of_copy_o_ownerbank                                        nvarchar(500) = NULL,
    @no_of_copy_d_ownerbank                                        nvarchar(500) = NULL,
    @no_of_copy_o_foreinbank                                       nvarchar(500) = NULL,
    @no_of_copy_d_foregnbank                                       nvarchar(500) = NULL,
    @no_of_copy_o_ownerwithoutbank                                 nvarchar(500) = NULL,
    @no_of_copy_d_ownerwithoutbank                                 nvarchar(500) = NULL,
    @ECCL_withbankprocess_id                                       int = NULL,
    @ECCL_withbankprocess_letterdate                               datetime = NULL,
    @ECCL_withbankprocess_lettertoexporterbank                     nvarchar(max) = NULL,
    @ECCL_withbankprocess_tenors                                   nvarchar(500) = NULL,
    @ECCL_withbankprocess_AI                                       nvarchar(500) = NULL,
    @ECCL_withbankprocess_reasonforlate                            nvarchar(500) = NULL,
    @containerid                                                   int = NULL,
    @cml_freight_in_unit                                           nvarchar(500) = NULL,
    @cml_freight_ex_rate                                           decimal(18,4) = NULL,
    @ECCL_withoutbankprocess_letter_subject                        nvarchar(max) = NULL,
    @brc_brcid                                                     int = NULL,
    @brc_brcondate                                                 datetime = NULL,
    @brc_letterto                                                  nvarchar(max) = NULL,
    @brc_exporterbankname                                          nvarchar(500) = NULL,
    @brc_referenceno                                               nvarchar(500) = NULL,
    @brc_billamount                                                decimal(18,4) = NULL,
    @brc_receivedamount                                            decimal(18,4) = NULL,
    @brc_freightamount_inunit                                      decimal(18,4) = NULL,
    @brc_freightamount_measuredin                                  nvarchar(500) = NULL,
    @brc_freightamount_exrate                                      decimal(18,4) = NULL,
    @brc_insuranceamount_inunit                                    decimal(18,4) = NULL,
    @brc_insuranceamount_measuredin                                nvarchar(500) = NULL,
    @brc_insuranceamount_exrate                                    decimal(18,4) = NULL,
    @brc_commissionamount_inunut                                   decimal(18,4) = NULL,
    @brc_commissionamount_measuredin                               nvarchar(500) = NULL,
    @brc_commissionamount_exrate                                   decimal(18,4) = NULL,
    @brc_signpersonname                                            nvarchar(500) = NULL,
    @brc_signpersondesignation                                     nvarchar(500) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Common.Generate_CustomInvoiceNo: the firm's custom invoice numbers, highest running number
    -- (part [3] of <short>/EX/<fyear>/<nnn>) first; the caller reads the first row.
    IF @mode = 'select_allcustominvoicenoandid'
    BEGIN
        SELECT custominvoiceid, custominvoiceno
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid
        ORDER BY CASE WHEN CHARINDEX('/', custominvoiceno) > 0
                       AND ISNUMERIC(RIGHT(custominvoiceno, CHARINDEX('/', REVERSE(custominvoiceno)) - 1)) = 1
                      THEN CONVERT(int, RIGHT(custominvoiceno, CHARINDEX('/', REVERSE(custominvoiceno)) - 1))
                      ELSE 0 END DESC,
                 custominvoiceid DESC
    END

    -- Saves a new custom invoice header for proforma @performainvoiceno; buyer, destination and
    -- bank names are copied from the proforma, the buyer's short name from the buyer's alias.
    -- The date is kept without its time of day.
    IF @mode = 'insert_containernumberbycustominvoice'
    BEGIN
        DECLARE @pibuyer nvarchar(200), @picountry nvarchar(100), @pibuyerbank nvarchar(200),
                @piexporterbank nvarchar(200), @piexporterbankaddress nvarchar(500),
                @buyershortname nvarchar(50)
        SELECT TOP 1 @pibuyer = BuyerName, @picountry = CountryofDestination,
               @pibuyerbank = BuyerBankName, @piexporterbank = exporterbankname,
               @piexporterbankaddress = exporterbankaddress
        FROM performa_invoice
        WHERE LoginFirmId = @loginfirmid AND InvoiceNo = @performainvoiceno
        SELECT TOP 1 @buyershortname = otherfirmalias
        FROM master_otherfirm
        WHERE firmid = @loginfirmid AND otherfirmname = @pibuyer
        INSERT INTO numberofcontainerforcustominvoice (custominvoiceno, custominvoicedate,
            performainvoiceno, numberofcontainer, loginfirmid, fyear, cm_buyername,
            cm_countryofdestination, cm_otherfirmshortname, cm_buyerbankname, cm_exporterbankname,
            cm_exporterbankaddress)
        VALUES (@custominvoiceno, DATEADD(dd, DATEDIFF(dd, 0, @custominvoicedate), 0),
            @performainvoiceno, ISNULL(@numberofcontainer, 0), @loginfirmid, @fyear, @pibuyer,
            @picountry, @buyershortname, @pibuyerbank, @piexporterbank, @piexporterbankaddress)
    END

    -- Existence check of @custominvoiceno for the firm: no row when it does not exist.
    IF @mode = 'check_custominvoicenobycustominvoiceno'
    BEGIN
        SELECT custominvoiceid, custominvoiceno
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Changes the date and the number of containers of @custominvoiceno.
    IF @mode = 'update_containernumberbycustominvoiceno'
    BEGIN
        UPDATE numberofcontainerforcustominvoice
        SET custominvoicedate = DATEADD(dd, DATEDIFF(dd, 0, @custominvoicedate), 0),
            numberofcontainer = ISNULL(@numberofcontainer, 0)
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Deletes custom invoice @custominvoiceno with its containers, their goods and the advance
    -- payments used against it (the screen first refuses when documents exist for it).
    IF @mode = 'delete_custominvoicenobycustominvoiceno'
    BEGIN
        DELETE FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        DELETE FROM tbl_containerdetailbycustominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        DELETE FROM payment_adjacent
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        DELETE FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Header of @custominvoiceno with its totals and the copied bank names; custominvoicedateinf
    -- is the date as dd/mm/yyyy text (bill of exchange letter).
    IF @mode = 'select_containerdetailbycustominvoiceno'
    BEGIN
        SELECT custominvoiceid, custominvoiceno, custominvoicedate,
               CONVERT(varchar(10), custominvoicedate, 103) AS custominvoicedateinf,
               performainvoiceno, numberofcontainer, cm_buyername, cm_countryofdestination,
               cm_otherfirmshortname, cm_buyerbankname, cm_exporterbankname, cm_exporterbankaddress,
               grandtotalamount_inunit, exchangerate, totalamount_inrs, cm_finalgrossweight,
               grandtotal_of_custominvoice_inunit_inwords, stuffing, govscheme, govschemedesc,
               cm_factoryname, fyear, loginfirmid
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Custom invoices of proforma @performainvoiceno (grid of the custom invoice screen).
    IF @mode = 'select_containerdetailbyperformainvoiceno'
    BEGIN
        SELECT custominvoiceno, performainvoiceno, numberofcontainer, cm_buyername,
               custominvoicedate, custominvoiceid
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND performainvoiceno = @performainvoiceno
        ORDER BY custominvoiceid
    END

    -- Custom invoices whose grand total has not been submitted yet (same grid, on opening).
    IF @mode = 'select_containerdetaila_all_pending'
    BEGIN
        SELECT custominvoiceno, performainvoiceno, numberofcontainer, cm_buyername,
               custominvoicedate, custominvoiceid
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND grandtotalamount_inunit = 0
        ORDER BY custominvoiceid
    END

    -- Stuffing place, government scheme and factory of @custominvoiceno.
    IF @mode = 'select_Gov_scheme_and_stuffing_detail'
    BEGIN
        SELECT custominvoiceno, stuffing, govscheme, govschemedesc, cm_factoryname
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'update_Gov_scheme_and_stuffing_detail'
    BEGIN
        UPDATE numberofcontainerforcustominvoice
        SET stuffing = @stuffing, govscheme = @govscheme, govschemedesc = @govschemedesc,
            cm_factoryname = @cm_factoryname
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Submitted grand total (in the rate unit), exchange rate, INR total, final gross weight
    -- and the total in words of @custominvoiceno.
    IF @mode = 'update_grandtotal_exrate_in_master'
    BEGIN
        UPDATE numberofcontainerforcustominvoice
        SET grandtotalamount_inunit = ISNULL(@grandtotalamount_inunit, 0),
            exchangerate = ISNULL(@exchangerate, 0),
            totalamount_inrs = ISNULL(@totalamount_inrs, 0),
            cm_finalgrossweight = ISNULL(@cm_finalgrossweight, 0),
            grandtotal_of_custominvoice_inunit_inwords = @grandtotal_of_custominvoice_inunit_inwords
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Buyer of the proforma of @custominvoiceno.
    IF @mode = 'get_other_firm_name_from_performa_to_custominvoice_by_PIno'
    BEGIN
        SELECT p.BuyerName AS buyernameforcustominvoiceno
        FROM numberofcontainerforcustominvoice c
        INNER JOIN performa_invoice p ON p.InvoiceNo = c.performainvoiceno AND p.LoginFirmId = c.loginfirmid
        WHERE c.loginfirmid = @loginfirmid AND c.custominvoiceno = @custominvoiceno
    END

    IF @mode = 'get_other_firm_shortname_from_custominvoice_by_PIno'
    BEGIN
        SELECT cm_otherfirmshortname
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'update_other_firm_shortname_from_custominvoice_by_PIno'
    BEGIN
        UPDATE numberofcontainerforcustominvoice
        SET cm_otherfirmshortname = @cm_otherfirmshortname
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Goods lines of proforma @performainvoiceno under the names the custom invoice grid uses.
    IF @mode = 'PerformaItembyperformainvoiceno'
    BEGIN
        SELECT InvoiceItemId AS performainvoiceitemid, ItemName AS performainvoiceitemname,
               QuantityUnit AS goodsquantity, ItemUnit AS quantityunit, Rate AS rate,
               RateUnit AS rateunit, GoodsDescription AS goodsdescription,
               Marks AS marksandnumbers, KindofPacking AS noandkindofpaking
        FROM performa_invoice_item
        WHERE LoginFirmId = @loginfirmid AND InvoiceNo = @performainvoiceno
        ORDER BY InvoiceItemId
    END

    -- The firm's factories (stuffing at factory).
    IF @mode = 'select_factory_detail_from_master'
    BEGIN
        SELECT mf_FactoryId, mf_FactoryName AS mf_factoryname, mf_FactoryAddress
        FROM master_firm_factory
        WHERE firmid = @loginfirmid
        ORDER BY mf_FactoryName
    END

    -- Containers of @custominvoiceno (grid; hidden columns are read by name).
    IF @mode = 'select_containernumberbycustominvoiceno'
    BEGIN
        SELECT containerid, containerno, bottalsealno, centralexcisesealno, cargosize, bookingno,
               shippingline, vehicalno, settemperature, vesselandvoyageno, motcharges,
               custominvoiceno, performainvoiceno, fyear, loginfirmid
        FROM tbl_containerdetailbycustominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY containerid
    END

    -- Duplicate check: container @containerno already in @custominvoiceno (no row if not).
    IF @mode = 'check_containernumberbycustominvoiceno'
    BEGIN
        SELECT containerid, containerno
        FROM tbl_containerdetailbycustominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND containerno = @containerno
    END

    -- Number of containers added to @custominvoiceno (one row).
    IF @mode = 'check_number_ofcontainer_by_custominvoiceno_added'
    BEGIN
        SELECT COUNT(*) AS numberofcontainer
        FROM tbl_containerdetailbycustominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Number of containers declared in the header of @custominvoiceno (one row, 0 if none).
    IF @mode = 'check_number_ofcontainer_by_custominvoiceno_asked'
    BEGIN
        SELECT ISNULL(MAX(numberofcontainer), 0) AS numberofcontainer
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'insert_containernumberdetailbycustominvoiceno'
    BEGIN
        INSERT INTO tbl_containerdetailbycustominvoiceno (containerno, bottalsealno,
            centralexcisesealno, cargosize, custominvoiceno, performainvoiceno, bookingno,
            shippingline, vehicalno, settemperature, vesselandvoyageno, fyear, loginfirmid)
        VALUES (@containerno, @bottalsealno, @centralexcisesealno, @cargosize, @custominvoiceno,
            @performainvoiceno, @bookingno, @shippingline, @vehicalno, @settemperature,
            @vesselandvoyageno, @fyear, @loginfirmid)
    END

    -- Updates container @containerid of @custominvoiceno; its goods follow a new container no.
    IF @mode = 'upadate_containernumberdetailbycustominvoiceno'
    BEGIN
        UPDATE tbl_containerdetailbycustominvoiceno
        SET containerno = @containerno, bottalsealno = @bottalsealno,
            centralexcisesealno = @centralexcisesealno, cargosize = @cargosize,
            bookingno = @bookingno, shippingline = @shippingline, vehicalno = @vehicalno,
            settemperature = @settemperature, vesselandvoyageno = @vesselandvoyageno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND containerid = @containerid
        UPDATE tb_customcontaineritem_detail
        SET containerno = @containerno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND containerid = @containerid
    END

    -- Deletes container @containerno of @custominvoiceno with the goods packed in it.
    IF @mode = 'delete_containernobycontainerno'
    BEGIN
        DELETE FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND containerno = @containerno
        DELETE FROM tbl_containerdetailbycustominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND containerno = @containerno
    END

    -- Packs proforma item line @performainvoiceitemid into container @containerno of
    -- @custominvoiceno.
    IF @mode = 'insert_item_to_container_by_containerno'
    BEGIN
        INSERT INTO tb_customcontaineritem_detail (custominvoiceno, performainvoiceno,
            performainvoiceitemid, containerid, containerno, cm_is_itempaking, cm_itemname,
            cm_desc_of_goods, cm_packingmaterial_name, cm_no_of_packingmaterial,
            cm_itemweight_per_packingmaterial, cm_weight_of_packingmaterial_only,
            cm_no_of_subpakingmaterial, cm_subpacking_materialname, cm_total_item_weight,
            cm_item_measured_in_unitname, cm_total_material_weight,
            cm_material_measured_in_unitname, cm_item_rate_perunit, cm_material_rate_perunit,
            cm_item_rate_measuredin, cm_marks_and_numbers, cm_no_and_kind_of_paking,
            ismaterialstockaffected, fyear, loginfirmid)
        VALUES (@custominvoiceno, @performainvoiceno, @performainvoiceitemid,
            (SELECT TOP 1 containerid FROM tbl_containerdetailbycustominvoiceno
             WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
               AND containerno = @containerno ORDER BY containerid),
            @containerno, @cm_is_itempaking, @cm_itemname, @cm_desc_of_goods,
            @cm_packingmaterial_name, @cm_no_of_packingmaterial,
            @cm_itemweight_per_packingmaterial, @cm_weight_of_packingmaterial_only,
            @cm_no_of_subpakingmaterial, @cm_subpacking_materialname, @cm_total_item_weight,
            @cm_item_measured_in_unitname, @cm_total_material_weight,
            @cm_material_measured_in_unitname, @cm_item_rate_perunit, @cm_material_rate_perunit,
            @cm_item_rate_measuredin, @cm_marks_and_numbers, @cm_no_and_kind_of_paking,
            ISNULL(@ismaterialstockaffected, 0), @fyear, @loginfirmid)
    END

    -- Goods packed in container @containerno of @custominvoiceno (grid).
    IF @mode = 'select_item_from_container_by_containerid'
    BEGIN
        SELECT customcontaineritemid, cm_desc_of_goods, cm_no_and_kind_of_paking,
               cm_marks_and_numbers, cm_total_item_weight, cm_item_measured_in_unitname,
               cm_item_rate_perunit, cm_item_rate_measuredin, containerno, custominvoiceno,
               performainvoiceno, performainvoiceitemid, containerid, cm_itemname,
               cm_packingmaterial_name, cm_no_of_packingmaterial, cm_no_of_subpakingmaterial,
               cm_subpacking_materialname, cm_itemweight_per_packingmaterial,
               cm_weight_of_packingmaterial_only, cm_total_material_weight, ismaterialstockaffected
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND containerno = @containerno
        ORDER BY customcontaineritemid
    END

    -- One packed goods line.
    IF @mode = 'select_containar_item_by_containeritemid'
    BEGIN
        SELECT customcontaineritemid, custominvoiceno, performainvoiceno, performainvoiceitemid,
               containerid, containerno, cm_itemname, cm_desc_of_goods, cm_packingmaterial_name,
               cm_no_of_packingmaterial, cm_no_of_subpakingmaterial, cm_subpacking_materialname,
               cm_itemweight_per_packingmaterial, cm_weight_of_packingmaterial_only,
               cm_total_item_weight, cm_item_measured_in_unitname, cm_total_material_weight,
               cm_material_measured_in_unitname, cm_item_rate_perunit, cm_item_rate_measuredin,
               cm_marks_and_numbers, cm_no_and_kind_of_paking, ismaterialstockaffected
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND customcontaineritemid = @customcontaineritemid
    END

    IF @mode = 'update_item_to_container_by_customcontaineritemid'
    BEGIN
        UPDATE tb_customcontaineritem_detail
        SET cm_is_itempaking = @cm_is_itempaking, cm_itemname = @cm_itemname,
            cm_desc_of_goods = @cm_desc_of_goods, cm_packingmaterial_name = @cm_packingmaterial_name,
            cm_no_of_packingmaterial = @cm_no_of_packingmaterial,
            cm_itemweight_per_packingmaterial = @cm_itemweight_per_packingmaterial,
            cm_weight_of_packingmaterial_only = @cm_weight_of_packingmaterial_only,
            cm_no_of_subpakingmaterial = @cm_no_of_subpakingmaterial,
            cm_subpacking_materialname = @cm_subpacking_materialname,
            cm_total_item_weight = @cm_total_item_weight,
            cm_item_measured_in_unitname = @cm_item_measured_in_unitname,
            cm_total_material_weight = @cm_total_material_weight,
            cm_material_measured_in_unitname = @cm_material_measured_in_unitname,
            cm_item_rate_perunit = @cm_item_rate_perunit,
            cm_item_rate_measuredin = @cm_item_rate_measuredin,
            cm_marks_and_numbers = @cm_marks_and_numbers,
            cm_no_and_kind_of_paking = @cm_no_and_kind_of_paking,
            ismaterialstockaffected = ISNULL(@ismaterialstockaffected, 0)
        WHERE loginfirmid = @loginfirmid AND customcontaineritemid = @customcontaineritemid
    END

    IF @mode = 'delete_containar_item_by_containeritemid'
    BEGIN
        DELETE FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND customcontaineritemid = @customcontaineritemid
    END

    -- Net weight of @custominvoiceno in Kg (goods only), one row.
    IF @mode = 'select_totalnetweight_custominvoice_bycustominvoiceno_inKg'
    BEGIN
        SELECT CONVERT(decimal(18,3), ISNULL(SUM(CASE WHEN cm_item_measured_in_unitname = 'MT'
                   THEN cm_total_item_weight * 1000 ELSE cm_total_item_weight END), 0)) AS cm_total_item_weight
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Gross weight of @custominvoiceno in Kg (goods and packing material), one row.
    IF @mode = 'select_totalgrossweight_custominvoice_bycustominvoiceno_inKg'
    BEGIN
        SELECT CONVERT(decimal(18,2), ISNULL(SUM(CASE WHEN cm_item_measured_in_unitname = 'MT'
                   THEN cm_total_item_weight * 1000 ELSE cm_total_item_weight END
                   + ISNULL(cm_total_material_weight, 0)), 0)) AS cm_total_gross_weight
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Final gross weight stored with the submitted grand total (0.00 until then).
    IF @mode = 'select_finalgrossweight_custominvoice_bycustominvoiceno_inKg'
    BEGIN
        SELECT cm_finalgrossweight AS cm_total_gross_weight
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Weight, rate and currency of every packed goods line of @custominvoiceno (the caller adds
    -- up weight x rate).
    IF @mode = 'select_totalamount_bycustominvoiceno_inunit'
    BEGIN
        SELECT customcontaineritemid, cm_total_item_weight, cm_item_rate_perunit,
               cm_item_rate_measuredin, cm_item_measured_in_unitname
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY customcontaineritemid
    END

    -- Currency of @custominvoiceno (bill of exchange).
    IF @mode = 'select_rate_unit_for_BOE'
    BEGIN
        SELECT TOP 1 cm_item_rate_measuredin
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY customcontaineritemid
    END

    -- Documents of @custominvoiceno; the custom invoice screen refuses to delete an invoice that
    -- has any (no row when there is none).
    IF @mode = 'select_anexure_detail_by_custominvoiceno'
    BEGIN
        SELECT * FROM anexture_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'shippinginstructionselectbyid'
    BEGIN
        SELECT * FROM shipping_instruction
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'selectall_commercialinvoice_otherdocument'
    BEGIN
        SELECT * FROM custominvoice_otherdocument
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'select_ECCL_withbankprocess_bycustominvoiceno'
    BEGIN
        SELECT * FROM ECCL_withbankprocess_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'ECCL_withoutbankprocess_selectbyid'
    BEGIN
        SELECT * FROM ECCL_withoutbankprocess_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'EDLC_export_doc_list_bycustominvoiceno_selectbyid'
    BEGIN
        SELECT * FROM export_doc_list
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'select_chform_sell_detail_by_custominvoiceno'
    BEGIN
        SELECT chs_id, custominvoiceno, chs_sellername, chs_goodsname, chs_goodsquantity,
               chs_goodsquantity_inunit, chs_selleraddress, chs_sellerinvoicenodate,
               chs_selleramount, chs_selleramount_inunit, chs_chformno, chs_chformissuedate
        FROM chform_sell_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY chs_id
    END

    IF @mode = 'select_BRC_detail_by_custominvoiceno'
    BEGIN
        SELECT * FROM brc_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Bill of exchange of @custominvoiceno (no row when there is none).
    IF @mode = 'select_boe_detail_by_custominvoiceno'
    BEGIN
        SELECT boedetailid, custominvoiceno, boe_date, boe_place, boe_lcno, boe_lcdate,
               boe_exchangefor_amount, boe_exchangefoe_admount_Desc, boe_letter_desc
        FROM tbl_boe_by_custominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Saves the bill of exchange of @custominvoiceno (one per invoice).
    IF @mode = 'insert_boe_detail_by_custominvoiceno'
    BEGIN
        IF NOT EXISTS (SELECT boedetailid FROM tbl_boe_by_custominvoiceno
                       WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno)
            INSERT INTO tbl_boe_by_custominvoiceno (custominvoiceno, boe_date, boe_place, boe_lcno,
                boe_lcdate, boe_exchangefor_amount, boe_exchangefoe_admount_Desc, boe_letter_desc,
                loginfirmid)
            VALUES (@custominvoiceno, @boe_date, @boe_place, @boe_lcno, @boe_lcdate,
                @boe_exchangefor_amount, @boe_exchangefoe_admount_Desc, @boe_letter_desc,
                @loginfirmid)
    END

    IF @mode = 'update_boe_detail_by_custominvoiceno'
    BEGIN
        UPDATE tbl_boe_by_custominvoiceno
        SET boe_date = @boe_date, boe_place = @boe_place, boe_lcno = @boe_lcno,
            boe_lcdate = @boe_lcdate, boe_exchangefor_amount = @boe_exchangefor_amount,
            boe_exchangefoe_admount_Desc = @boe_exchangefoe_admount_Desc,
            boe_letter_desc = @boe_letter_desc
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'delete_boe_detail_by_custominvoiceno'
    BEGIN
        DELETE FROM tbl_boe_by_custominvoiceno
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END
END
GO

-- The custom invoice procedures with the longer parameter list
-- (BALcustominvoice.getcontainernumberbycustominvoice1 / managecontainernumberbycustominvoice1;
-- 183 parameters): number search of the list screens, C-H form, Tally voucher id, document
-- deletes of the list screens and the bill of exchange lists.
CREATE PROCEDURE SPmanagecustominvoice1
    @performainvoiceno                                             nvarchar(500) = NULL,
    @custominvoiceno                                               nvarchar(500) = NULL,
    @numberofcontainer                                             int = NULL,
    @loginfirmid                                                   int = NULL,
    @fyear                                                         nvarchar(500) = NULL,
    @custominvoiceid                                               int = NULL,
    @custominvoicedate                                             datetime = NULL,
    @mode                                                          nvarchar(100) = NULL,
    @containerno                                                   nvarchar(500) = NULL,
    @bottalsealno                                                  nvarchar(500) = NULL,
    @centralexcisesealno                                           nvarchar(500) = NULL,
    @cargosize                                                     nvarchar(500) = NULL,
    @performainvoiceitemid                                         int = NULL,
    @cm_is_itempaking                                              bit = NULL,
    @cm_packingmaterial_name                                       nvarchar(500) = NULL,
    @cm_no_of_packingmaterial                                      int = NULL,
    @cm_itemweight_per_packingmaterial                             decimal(18,4) = NULL,
    @cm_weight_of_packingmaterial_only                             decimal(18,4) = NULL,
    @cm_subpacking_materialname                                    nvarchar(500) = NULL,
    @cm_itemname                                                   nvarchar(500) = NULL,
    @cm_total_item_weight                                          decimal(18,4) = NULL,
    @cm_item_measured_in_unitname                                  nvarchar(500) = NULL,
    @cm_total_material_weight                                      decimal(18,4) = NULL,
    @cm_material_measured_in_unitname                              nvarchar(500) = NULL,
    @cm_item_rate_perunit                                          decimal(18,4) = NULL,
    @cm_material_rate_perunit                                      decimal(18,4) = NULL,
    @cm_desc_of_goods                                              nvarchar(max) = NULL,
    @cm_marks_and_numbers                                          nvarchar(500) = NULL,
    @cm_no_and_kind_of_paking                                      nvarchar(500) = NULL,
    @cm_no_of_subpakingmaterial                                    int = NULL,
    @cm_item_rate_measuredin                                       nvarchar(500) = NULL,
    @stuffing                                                      nvarchar(500) = NULL,
    @govscheme                                                     nvarchar(500) = NULL,
    @govschemedesc                                                 nvarchar(max) = NULL,
    @customcontaineritemid                                         int = NULL,
    @ismaterialstockaffected                                       bit = NULL,
    @grandtotalamount_inunit                                       decimal(18,4) = NULL,
    @exchangerate                                                  decimal(18,4) = NULL,
    @totalamount_inrs                                              decimal(18,4) = NULL,
    @cm_otherfirmshortname                                         nvarchar(500) = NULL,
    @cm_finalgrossweight                                           decimal(18,4) = NULL,
    @grandtotal_of_custominvoice_inunit_inwords                    nvarchar(max) = NULL,
    @anex_manufacturername                                         nvarchar(500) = NULL,
    @anex_date_of_examination                                      datetime = NULL,
    @anex_name_of_examination_officer                              nvarchar(500) = NULL,
    @anex_desig_of_examination_officer                             nvarchar(500) = NULL,
    @anex_name_of_supervising_officcer                             nvarchar(500) = NULL,
    @anex_desg_of_supervising_officcer                             nvarchar(500) = NULL,
    @anex_name_of_commissionarare                                  nvarchar(500) = NULL,
    @anex_is_desc_of_goods_as_per_custominvoiceno                  nvarchar(max) = NULL,
    @anex_sample_is_drown_for_forwarded_to_port_of_export          nvarchar(500) = NULL,
    @anex_no_of_seal_of_sample_package                             nvarchar(500) = NULL,
    @si_kindattention                                              nvarchar(500) = NULL,
    @si_notify                                                     nvarchar(max) = NULL,
    @si_consignee                                                  nvarchar(max) = NULL,
    @si_freight                                                    nvarchar(500) = NULL,
    @si_sendingdocumentlist                                        nvarchar(max) = NULL,
    @si_receivedocumentlist                                        nvarchar(max) = NULL,
    @si_sendingdocumentsname                                       nvarchar(max) = NULL,
    @si_receivedocumentname                                        nvarchar(max) = NULL,
    @bookingno                                                     nvarchar(500) = NULL,
    @shippingline                                                  nvarchar(500) = NULL,
    @vehicalno                                                     nvarchar(500) = NULL,
    @settemperature                                                nvarchar(500) = NULL,
    @vesselandvoyageno                                             nvarchar(500) = NULL,
    @cm_factoryname                                                nvarchar(500) = NULL,
    @si_otherinstruction                                           nvarchar(max) = NULL,
    @cml_is_through_bank_process                                   bit = NULL,
    @cml_isvkui                                                    bit = NULL,
    @cml_isapeda                                                   bit = NULL,
    @cml_vessel_or_flightno                                        nvarchar(500) = NULL,
    @cml_shippingbillno                                            nvarchar(500) = NULL,
    @cml_shippingbilldate                                          datetime = NULL,
    @cml_billofladding                                             nvarchar(500) = NULL,
    @cml_billofladingdate                                          datetime = NULL,
    @cml_approx_duedate_of_payment                                 datetime = NULL,
    @cml_awb_document                                              nvarchar(500) = NULL,
    @cml_etddate                                                   datetime = NULL,
    @cml_etadate                                                   datetime = NULL,
    @cml_exchange_rate_as_per_shipping_bill                        decimal(18,4) = NULL,
    @cml_freight_as_per_shipping                                   decimal(18,4) = NULL,
    @cml_insurance_as_per_shippiongbill                            decimal(18,4) = NULL,
    @cml_freight_as_per_freight_memo                               decimal(18,4) = NULL,
    @cml_insurance_as_per_freight_memo                             decimal(18,4) = NULL,
    @custominvoice_otherdocumentid                                 int = NULL,
    @cml_otherdocumentname                                         nvarchar(max) = NULL,
    @cml_fob_value_as_per_shipping_bill_inunit                     decimal(18,4) = NULL,
    @cml_fob_value_as_per_shippingbill_inrs                        decimal(18,4) = NULL,
    @cml_premium_rate_for_ecgc_inpaisa                             decimal(18,4) = NULL,
    @cml_shippinglineno                                            nvarchar(500) = NULL,
    @cml_other_certificate_quality_and_weight_for_commercial_id    int = NULL,
    @cml_cert_parametername                                        nvarchar(500) = NULL,
    @cml_cert_testmethod                                           nvarchar(500) = NULL,
    @cml_cert_result                                               nvarchar(500) = NULL,
    @cml_cert_otherdocument_date                                   datetime = NULL,
    @boedetailid                                                   int = NULL,
    @boe_lcno                                                      nvarchar(500) = NULL,
    @boe_lcdate                                                    datetime = NULL,
    @boe_place                                                     nvarchar(500) = NULL,
    @boe_date                                                      datetime = NULL,
    @boe_exchangefor_amount                                        decimal(18,4) = NULL,
    @boe_exchangefoe_admount_Desc                                  nvarchar(max) = NULL,
    @boe_letter_desc                                               nvarchar(max) = NULL,
    @cml_gr_fromno                                                 nvarchar(500) = NULL,
    @fromdate                                                      datetime = NULL,
    @todate                                                        datetime = NULL,
    @documentname                                                  nvarchar(max) = NULL,
    @isactive                                                      bit = NULL,
    @isrequiredat_ExportDocumentList                               bit = NULL,
    @isrequiredat_shippinginstruction                              bit = NULL,
    @isrequiredat_shippingadvice                                   bit = NULL,
    @isrequiredat_doc_send_to_consignee                            bit = NULL,
    @isrequiredat_ECLL_tobank_withbankprocess                      bit = NULL,
    @isrequiredat_ECLL_tobank_withoutbankprocess                   bit = NULL,
    @isrequiredat_purchasedocumentlist                             bit = NULL,
    @EDSL_o_documentlist                                           nvarchar(max) = NULL,
    @EDSL_d_documentlist                                           nvarchar(max) = NULL,
    @isfinal                                                       bit = NULL,
    @ECCL_BP_id                                                    int = NULL,
    @no_of_copy_o_ownerbank                                        nvarchar(500) = NULL,
    @no_of_copy_d_ownerbank                                        nvarchar(500) = NULL,
    @no_of_copy_o_foreinbank                                       nvarchar(500) = NULL,
    @no_of_copy_d_foregnbank                                       nvarchar(500) = NULL,
    @no_of_copy_o_ownerwithoutbank                                 nvarchar(500) = NULL,
    @no_of_copy_d_ownerwithoutbank                                 nvarchar(500) = NULL,
    @ECCL_withbankprocess_id                                       int = NULL,
    @ECCL_withbankprocess_letterdate                               datetime = NULL,
    @ECCL_withbankprocess_lettertoexporterbank                     nvarchar(max) = NULL,
    @ECCL_withbankprocess_tenors                                   nvarchar(500) = NULL,
    @ECCL_withbankprocess_AI                                       nvarchar(500) = NULL,
    @ECCL_withbankprocess_reasonforlate                            nvarchar(500) = NULL,
    @ECCL_withoutbankprocess_id                                    int = NULL,
    @ECCL_withoutbankprocess_letterdate                            datetime = NULL,
    @ECCL_withoutbankprocess_lettertoexporterbank                  nvarchar(max) = NULL,
    @ECCL_withoutbankprocess_tenors                                nvarchar(500) = NULL,
    @ECCL_withoutbankprocess_AI                                    nvarchar(500) = NULL,
    @ECCL_withoutbankprocess_reasonforlate                         nvarchar(500) = NULL,
    @containerid                                                   int = NULL,
    @export_doc_list_id                                            int = NULL,
    @EDSC_printdate                                                datetime = NULL,
    @EDSC_letterto                                                 nvarchar(max) = NULL,
    @EDSC_letterfrom                                               nvarchar(max) = NULL,
    @cml_freight_in_unit                                           nvarchar(500) = NULL,
    @cml_freight_ex_rate                                           decimal(18,4) = NULL,
    @ECCL_withoutbankprocess_letter_subject                        nvarchar(max) = NULL,
    @brc_brcid                                                     int = NULL,
    @brc_brcondate                                                 datetime = NULL,
    @brc_letterto                                                  nvarchar(max) = NULL,
    @brc_exporterbankname                                          nvarchar(500) = NULL,
    @brc_referenceno                                               nvarchar(500) = NULL,
    @brc_billamount                                                decimal(18,4) = NULL,
    @brc_receivedamount                                            decimal(18,4) = NULL,
    @brc_freightamount_inunit                                      decimal(18,4) = NULL,
    @brc_freightamount_measuredin                                  nvarchar(500) = NULL,
    @brc_freightamount_exrate                                      decimal(18,4) = NULL,
    @brc_insuranceamount_inunit                                    decimal(18,4) = NULL,
    @brc_insuranceamount_measuredin                                nvarchar(500) = NULL,
    @brc_insuranceamount_exrate                                    decimal(18,4) = NULL,
    @brc_commissionamount_inunut                                   decimal(18,4) = NULL,
    @brc_commissionamount_measuredin                               nvarchar(500) = NULL,
    @brc_commissionamount_exrate                                   decimal(18,4) = NULL,
    @brc_signpersonname                                            nvarchar(500) = NULL,
    @brc_signpersondesignation                                     nvarchar(500) = NULL,
    @ecgcrepid                                                     int = NULL,
    @ecgcmonth                                                     nvarchar(500) = NULL,
    @ecgcyear                                                      nvarchar(500) = NULL,
    @ecgcondate                                                    datetime = NULL,
    @ecgccheckno                                                   nvarchar(500) = NULL,
    @ecgcbankname                                                  nvarchar(500) = NULL,
    @chs_id                                                        int = NULL,
    @chs_sellername                                                nvarchar(500) = NULL,
    @chs_selleraddress                                             nvarchar(max) = NULL,
    @chs_sellerinvoicenodate                                       nvarchar(500) = NULL,
    @chs_goodsname                                                 nvarchar(500) = NULL,
    @chs_goodsquantity                                             decimal(18,4) = NULL,
    @chs_goodsquantity_inunit                                      nvarchar(500) = NULL,
    @chs_selleramount                                              decimal(18,4) = NULL,
    @chs_selleramount_inunit                                       nvarchar(500) = NULL,
    @chs_chformno                                                  nvarchar(500) = NULL,
    @chs_chformissuedate                                           datetime = NULL,
    @sellerinvoiceno                                               nvarchar(500) = NULL,
    @ci_tallyvoucherid                                             int = NULL,
    @motcharges                                                    decimal(18,4) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- The firm's custom invoice numbers starting with @custominvoiceno ('' = all; autocomplete of
    -- the list screens).
    IF @mode = 'searchcustominvoice_number'
    BEGIN
        SELECT custominvoiceno
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid
          AND (ISNULL(@custominvoiceno, '') = '' OR custominvoiceno LIKE @custominvoiceno + '%')
        ORDER BY custominvoiceid
    END

    -- One container (by its id) of @custominvoiceno.
    IF @mode = 'select_containernumberbycontainerid'
    BEGIN
        SELECT containerid, containerno, bottalsealno, centralexcisesealno, cargosize, bookingno,
               shippingline, vehicalno, settemperature, vesselandvoyageno, motcharges,
               custominvoiceno, performainvoiceno, fyear, loginfirmid
        FROM tbl_containerdetailbycustominvoiceno
        WHERE loginfirmid = @loginfirmid AND containerid = @containerid
    END

    -- Names of inner packing used so far (autocomplete); '0' stands for "no inner packing".
    IF @mode = 'select_subpacking_material_name_distinct'
    BEGIN
        SELECT DISTINCT cm_subpacking_materialname
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid
          AND ISNULL(cm_subpacking_materialname, '') NOT IN ('', '0')
        ORDER BY cm_subpacking_materialname
    END

    -- Other packed lines of @custominvoiceno with the same description of goods.
    IF @mode = 'select_containar_item_by_descofgoods'
    BEGIN
        SELECT customcontaineritemid, custominvoiceno, containerno, cm_desc_of_goods
        FROM tb_customcontaineritem_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
          AND cm_desc_of_goods = @cm_desc_of_goods
    END

    -- Goods of @custominvoiceno per item for the Tally sales voucher: quantity in Kg and amount
    -- in rupees (weight x rate x the invoice's exchange rate).
    IF @mode = 'get_item_detail_for_pushtotally'
    BEGIN
        SELECT i.cm_itemname AS itemname,
               CONVERT(decimal(18,3), SUM(CASE WHEN i.cm_item_measured_in_unitname = 'MT'
                   THEN i.cm_total_item_weight * 1000 ELSE i.cm_total_item_weight END)) AS quantity,
               CONVERT(decimal(18,2), SUM(i.cm_total_item_weight * i.cm_item_rate_perunit) * MAX(h.exchangerate)) AS totalamountoneitem
        FROM tb_customcontaineritem_detail i
        INNER JOIN numberofcontainerforcustominvoice h
            ON h.custominvoiceno = i.custominvoiceno AND h.loginfirmid = i.loginfirmid
        WHERE i.loginfirmid = @loginfirmid AND i.custominvoiceno = @custominvoiceno
        GROUP BY i.cm_itemname
        ORDER BY i.cm_itemname
    END

    -- Tally voucher id of @custominvoiceno (0 until it has been pushed).
    IF @mode = 'checkif_ci_added_Tally'
    BEGIN
        SELECT ISNULL(ci_tallyvoucherid, 0) AS ci_tallyvoucherid
        FROM numberofcontainerforcustominvoice
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    IF @mode = 'update_ci_tallyvoucherid_by_custominviceno'
    BEGIN
        UPDATE numberofcontainerforcustominvoice
        SET ci_tallyvoucherid = @ci_tallyvoucherid
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- C-H form purchases of @custominvoiceno (no row when there is none).
    IF @mode = 'select_chform_sell_detail_by_custominvoiceno'
    BEGIN
        SELECT chs_id, custominvoiceno, chs_sellername, chs_goodsname, chs_goodsquantity,
               chs_goodsquantity_inunit, chs_selleraddress, chs_sellerinvoicenodate,
               chs_selleramount, chs_selleramount_inunit, chs_chformno, chs_chformissuedate
        FROM chform_sell_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY chs_id
    END

    IF @mode = 'insert_chform_sell_detail_by_custominvoiceno'
    BEGIN
        INSERT INTO chform_sell_detail (custominvoiceno, chs_sellername, chs_goodsname,
            chs_goodsquantity, chs_goodsquantity_inunit, chs_selleraddress,
            chs_sellerinvoicenodate, chs_selleramount, chs_selleramount_inunit, chs_chformno,
            chs_chformissuedate, loginfirmid)
        VALUES (@custominvoiceno, @chs_sellername, @chs_goodsname, @chs_goodsquantity,
            @chs_goodsquantity_inunit, @chs_selleraddress, @chs_sellerinvoicenodate,
            @chs_selleramount, @chs_selleramount_inunit, @chs_chformno, @chs_chformissuedate,
            @loginfirmid)
    END

    IF @mode = 'update_chform_sell_detail_by_chs_id'
    BEGIN
        UPDATE chform_sell_detail
        SET chs_sellername = @chs_sellername, chs_goodsname = @chs_goodsname,
            chs_goodsquantity = @chs_goodsquantity, chs_goodsquantity_inunit = @chs_goodsquantity_inunit
        WHERE loginfirmid = @loginfirmid AND chs_id = @chs_id
    END

    IF @mode = 'delete_chform_sell_detail_by_chs_id'
    BEGIN
        DELETE FROM chform_sell_detail
        WHERE loginfirmid = @loginfirmid AND chs_id = @chs_id
    END

    -- Bank realisation certificates of @custominvoiceno (no row when there is none).
    IF @mode = 'select_BRC_detail_by_custominvoiceno'
    BEGIN
        SELECT * FROM brc_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Annexure C1 list: deletes the Annexure C1 of @custominvoiceno.
    IF @mode = 'delete_anexture_detail_by_custominvoiceno'
    BEGIN
        DELETE FROM anexture_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Collection letter list: deletes the letter through bank of @custominvoiceno.
    IF @mode = 'delete_ECCL_withbankprocess_detail_by_custominvoiceno'
    BEGIN
        DELETE FROM ECCL_withbankprocess_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
    END

    -- Bill of exchange screen: custom invoices without a bill of exchange yet.
    IF @mode = 'select_custominvoiceno_for_boe'
    BEGIN
        SELECT c.custominvoiceno, c.grandtotalamount_inunit, c.cm_buyername,
               c.cm_countryofdestination
        FROM numberofcontainerforcustominvoice c
        WHERE c.loginfirmid = @loginfirmid
          AND NOT EXISTS (SELECT b.boedetailid FROM tbl_boe_by_custominvoiceno b
                          WHERE b.loginfirmid = c.loginfirmid AND b.custominvoiceno = c.custominvoiceno)
        ORDER BY c.custominvoiceid
    END

    -- Bill of exchange screen: the saved bills with their invoice's buyer and country.
    IF @mode = 'selectall_boe_detail'
    BEGIN
        SELECT b.custominvoiceno, b.boe_date, b.boe_lcdate, b.boe_exchangefoe_admount_Desc,
               c.cm_buyername, c.cm_countryofdestination
        FROM tbl_boe_by_custominvoiceno b
        LEFT JOIN numberofcontainerforcustominvoice c
            ON c.custominvoiceno = b.custominvoiceno AND c.loginfirmid = b.loginfirmid
        WHERE b.loginfirmid = @loginfirmid
        ORDER BY b.boedetailid
    END
END
GO

-- Report data of the export documents (BALcustominvoice.getmainreport_bymode, getboe_bymode,
-- getcommonreprt_bymode_all, getdocsendingletter_bymode, get_rep_ecgc_monthlydeclaration; each
-- sends only some of the parameters). @printmode is the copy label printed on the document
-- ('Origional', 'FIRST', 'SECOND').
CREATE PROCEDURE SPmanagecustominvoice_report
    @mode                           nvarchar(100) = NULL,
    @custominvoiceno                nvarchar(50) = NULL,
    @loginfirmid                    int = NULL,
    @printmode                      nvarchar(50) = NULL,
    @ecgcmonth                      nvarchar(20) = NULL,
    @ecgcyear                       nvarchar(10) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Annexure C1 of @custominvoiceno (ANNEXUREC1eldazanew.rpt; its container subreport is built
    -- by the screen): the examination details with the invoice, proforma and firm.
    IF @mode = 'rep_anexure_detail_by_custominvoiceno'
    BEGIN
        SELECT a.anexturedetailid, a.custominvoiceno, a.performainvoiceno,
               a.anex_manufacturername, a.anex_date_of_examination,
               CONVERT(varchar(10), a.anex_date_of_examination, 103) AS anex_date_of_examinationinf,
               a.anex_name_of_examination_officer, a.anex_desig_of_examination_officer,
               a.anex_name_of_supervising_officcer, a.anex_desg_of_supervising_officcer,
               a.anex_name_of_commissionarare, a.anex_is_desc_of_goods_as_per_custominvoiceno,
               a.anex_sample_is_drown_for_forwarded_to_port_of_export,
               a.anex_no_of_seal_of_sample_package,
               h.custominvoicedate, CONVERT(varchar(10), h.custominvoicedate, 103) AS custominvoicedateinf,
               h.numberofcontainer, h.cm_buyername, h.cm_countryofdestination, h.stuffing,
               h.cm_factoryname, h.govscheme, h.govschemedesc, h.cm_finalgrossweight,
               p.PortofLoading, p.PortofDischarge, p.FinalDestination,
               f.mf_firmname, f.mf_printingaddress, f.mf_impexpcode, f.mf_panno,
               @printmode AS printmode
        FROM anexture_detail a
        INNER JOIN numberofcontainerforcustominvoice h
            ON h.custominvoiceno = a.custominvoiceno AND h.loginfirmid = a.loginfirmid
        LEFT JOIN performa_invoice p ON p.InvoiceNo = h.performainvoiceno AND p.LoginFirmId = h.loginfirmid
        LEFT JOIN master_firm f ON f.firmid = a.loginfirmid
        WHERE a.loginfirmid = @loginfirmid AND a.custominvoiceno = @custominvoiceno
    END

    -- Export collection covering letter through bank of @custominvoiceno
    -- (ExportAdvanceCoveringLetterthroughbanknew.rpt): T0 the letter with the invoice, buyer,
    -- buyer's bank and firm; T1 the documents sent with it and their copies (both subreports).
    IF @mode = 'rpt_ECCL_bankrocess'
    BEGIN
        SELECT e.ECCL_withbankprocess_id, e.custominvoiceno, e.ECCL_withbankprocess_letterdate,
               CONVERT(varchar(10), e.ECCL_withbankprocess_letterdate, 103) AS letterdateinf,
               e.ECCL_withbankprocess_lettertoexporterbank, e.ECCL_withbankprocess_tenors,
               e.ECCL_withbankprocess_AI, e.ECCL_withbankprocess_reasonforlate,
               h.custominvoicedate, CONVERT(varchar(10), h.custominvoicedate, 103) AS custominvoicedateinf,
               h.performainvoiceno, h.cm_buyername, h.cm_countryofdestination,
               h.grandtotalamount_inunit, h.grandtotal_of_custominvoice_inunit_inwords,
               h.cm_exporterbankname, h.cm_exporterbankaddress,
               p.BuyerAddress, p.BuyerBankName, p.BuyerBankAddress, p.BuyerBankACNo, p.BankSwiftCode,
               p.PaymentTerms, p.DeliveryTerms,
               f.mf_firmname, f.mf_printingaddress, f.mf_signpersonname, f.mf_designation,
               @printmode AS printmode
        FROM ECCL_withbankprocess_detail e
        INNER JOIN numberofcontainerforcustominvoice h
            ON h.custominvoiceno = e.custominvoiceno AND h.loginfirmid = e.loginfirmid
        LEFT JOIN performa_invoice p ON p.InvoiceNo = h.performainvoiceno AND p.LoginFirmId = h.loginfirmid
        LEFT JOIN master_firm f ON f.firmid = e.loginfirmid
        WHERE e.loginfirmid = @loginfirmid AND e.custominvoiceno = @custominvoiceno

        SELECT ECCL_BP_id, custominvoiceno, documentname, no_of_copy_o_ownerbank,
               no_of_copy_d_ownerbank, no_of_copy_o_foreinbank, no_of_copy_d_foregnbank
        FROM ECCL_BP_detail
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY ECCL_BP_id
    END

    -- Bill of exchange of @custominvoiceno, copy @printmode (FIRST / SECOND)
    -- (BillOfExchangefirstnew(_withLC).rpt): the bill with the buyer, its bank and the firm.
    IF @mode = 'rpt_bill_of_exchange_first'
    BEGIN
        SELECT b.boedetailid, b.custominvoiceno, b.boe_date,
               CONVERT(varchar(10), b.boe_date, 103) AS boe_dateinf, b.boe_place, b.boe_lcno,
               b.boe_lcdate, CONVERT(varchar(10), b.boe_lcdate, 103) AS boe_lcdateinf,
               b.boe_exchangefor_amount, b.boe_exchangefoe_admount_Desc, b.boe_letter_desc,
               h.custominvoicedate, CONVERT(varchar(10), h.custominvoicedate, 103) AS custominvoicedateinf,
               h.performainvoiceno, h.cm_buyername, h.cm_countryofdestination,
               h.cm_buyerbankname, h.cm_exporterbankname, h.cm_exporterbankaddress,
               p.BuyerAddress, p.BuyerBankAddress, p.PaymentTerms,
               f.mf_firmname, f.mf_printingaddress, f.mf_signpersonname, f.mf_designation,
               @printmode AS printmode
        FROM tbl_boe_by_custominvoiceno b
        LEFT JOIN numberofcontainerforcustominvoice h
            ON h.custominvoiceno = b.custominvoiceno AND h.loginfirmid = b.loginfirmid
        LEFT JOIN performa_invoice p ON p.InvoiceNo = h.performainvoiceno AND p.LoginFirmId = h.loginfirmid
        LEFT JOIN master_firm f ON f.firmid = b.loginfirmid
        WHERE b.loginfirmid = @loginfirmid AND b.custominvoiceno = @custominvoiceno
    END

    -- Gate pass of @custominvoiceno (Export_GatepassReportashish1.rpt, Export_GatepassReportcover
    -- .rpt): one row per container with its seals, booking, shipping line, vehicle and vessel,
    -- its packages and weights, and the invoice, ports and firm.
    IF @mode = 'rep_getpass_by_custominvoiceno'
    BEGIN
        SELECT c.containerid, c.containerno, c.bottalsealno, c.centralexcisesealno, c.cargosize,
               c.bookingno, c.shippingline, c.vehicalno, c.settemperature, c.vesselandvoyageno,
               (SELECT ISNULL(SUM(i.cm_no_of_packingmaterial), 0) FROM tb_customcontaineritem_detail i
                WHERE i.loginfirmid = c.loginfirmid AND i.custominvoiceno = c.custominvoiceno
                  AND i.containerno = c.containerno) AS noofpackages,
               (SELECT ISNULL(SUM(CASE WHEN i.cm_item_measured_in_unitname = 'MT'
                       THEN i.cm_total_item_weight * 1000 ELSE i.cm_total_item_weight END), 0)
                FROM tb_customcontaineritem_detail i
                WHERE i.loginfirmid = c.loginfirmid AND i.custominvoiceno = c.custominvoiceno
                  AND i.containerno = c.containerno) AS netweightkg,
               h.custominvoiceno, h.custominvoicedate,
               CONVERT(varchar(10), h.custominvoicedate, 103) AS custominvoicedateinf,
               h.performainvoiceno, h.numberofcontainer, h.cm_buyername, h.cm_countryofdestination,
               h.stuffing, h.cm_factoryname, h.cm_finalgrossweight,
               p.PortofLoading, p.PortofDischarge, p.FinalDestination,
               f.mf_firmname, f.mf_printingaddress, f.mf_impexpcode,
               @printmode AS printmode
        FROM tbl_containerdetailbycustominvoiceno c
        INNER JOIN numberofcontainerforcustominvoice h
            ON h.custominvoiceno = c.custominvoiceno AND h.loginfirmid = c.loginfirmid
        LEFT JOIN performa_invoice p ON p.InvoiceNo = h.performainvoiceno AND p.LoginFirmId = h.loginfirmid
        LEFT JOIN master_firm f ON f.firmid = c.loginfirmid
        WHERE c.loginfirmid = @loginfirmid AND c.custominvoiceno = @custominvoiceno
        ORDER BY c.containerid
    END
END
GO

-- Custom / commercial invoice and packing list print data of @custominvoiceno
-- (rpt_custominvoice*new3.rpt, rpt_commercialinvoice*new3.rpt; BALcustominvoice.getmainreport
-- sends no @mode). One row per packed goods line (one row with empty goods columns when nothing
-- is packed yet), carrying the invoice header, the proforma's buyer, ports and terms and the
-- firm's particulars.
CREATE PROCEDURE SPCI_report3
    @custominvoiceno                nvarchar(50) = NULL,
    @loginfirmid                    int = NULL
AS
BEGIN
    SET NOCOUNT ON

    SELECT h.custominvoiceno, h.custominvoicedate,
           CONVERT(varchar(10), h.custominvoicedate, 103) AS custominvoicedateinf,
           h.performainvoiceno, p.InvoiceDate AS performainvoicedate,
           CONVERT(varchar(10), p.InvoiceDate, 103) AS performainvoicedateinf,
           h.numberofcontainer, h.cm_buyername, p.BuyerAddress, p.Notify, p.BuyerOrderNo,
           p.BuyerOrderDate, p.OtherReferences, p.CountryofOrigin, p.PortofLoading,
           h.cm_countryofdestination, p.PortofDischarge, p.FinalDestination, p.PaymentTerms,
           p.DeliveryTerms, h.cm_buyerbankname, p.BuyerBankAddress, h.cm_exporterbankname,
           h.cm_exporterbankaddress, h.stuffing, h.cm_factoryname, h.govscheme, h.govschemedesc,
           h.grandtotalamount_inunit, h.grandtotal_of_custominvoice_inunit_inwords,
           h.exchangerate, h.totalamount_inrs, h.cm_finalgrossweight,
           i.customcontaineritemid, i.containerno, i.cm_itemname, i.cm_desc_of_goods,
           i.cm_marks_and_numbers, i.cm_no_and_kind_of_paking, i.cm_packingmaterial_name,
           i.cm_no_of_packingmaterial, i.cm_no_of_subpakingmaterial, i.cm_subpacking_materialname,
           i.cm_itemweight_per_packingmaterial, i.cm_total_item_weight,
           i.cm_item_measured_in_unitname, i.cm_total_material_weight, i.cm_item_rate_perunit,
           i.cm_item_rate_measuredin,
           CONVERT(decimal(18,2), i.cm_total_item_weight * i.cm_item_rate_perunit) AS cm_item_amount,
           f.mf_firmname, f.mf_printingaddress, f.mf_contactno1, f.mf_emailid, f.mf_impexpcode,
           f.mf_panno, f.mf_signpersonname, f.mf_designation
    FROM numberofcontainerforcustominvoice h
    LEFT JOIN tb_customcontaineritem_detail i
        ON i.custominvoiceno = h.custominvoiceno AND i.loginfirmid = h.loginfirmid
    LEFT JOIN performa_invoice p ON p.InvoiceNo = h.performainvoiceno AND p.LoginFirmId = h.loginfirmid
    LEFT JOIN master_firm f ON f.firmid = h.loginfirmid
    WHERE h.loginfirmid = @loginfirmid AND h.custominvoiceno = @custominvoiceno
    ORDER BY i.containerno, i.customcontaineritemid
END
GO

-- Payments received at the bank and their use against custom invoices (BALaccount: 22
-- parameters; rpt_fema also names @adjacentinvoicetype). Read modes return a data set.
CREATE PROCEDURE SPmanageaccount
    @loginfirmid                    int = NULL,
    @paymentreceiveid               int = NULL,
    @paymentdate                    datetime = NULL,
    @paymentagainstinvoicetype      nvarchar(50) = NULL,
    @againstinvoiceno               nvarchar(50) = NULL,
    @paymenttransferamount          decimal(18,2) = NULL,
    @paymentreceiptamount           decimal(18,2) = NULL,
    @paymentinunit                  nvarchar(10) = NULL,
    @exchangerate                   decimal(18,4) = NULL,
    @buyername                      nvarchar(200) = NULL,
    @bankreferenceno                nvarchar(100) = NULL,
    @exporterbankname               nvarchar(200) = NULL,
    @isthroughecgc                  bit = NULL,
    @paymentadjacentid              int = NULL,
    @custominvoiceno                nvarchar(50) = NULL,
    @performainvoiceno              nvarchar(50) = NULL,
    @adajacentamount                decimal(18,2) = NULL,
    @adjacentinunit                 nvarchar(10) = NULL,
    @mode                           nvarchar(100) = NULL,
    @paymentadjacentdate            datetime = NULL,
    @paymenttallymasterid           int = NULL,
    @diffexchangerate               decimal(18,4) = NULL,
    @adjacentinvoicetype            nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Payments received against invoice @againstinvoiceno (a proforma or a custom invoice).
    IF @mode = 'select_payment_received_detail_at_bank_by_againstinvoiceno'
    BEGIN
        SELECT paymentreceiveid, loginfirmid, paymentdate, paymentagainstinvoicetype,
               againstinvoiceno, paymenttransferamount, paymentreceiptamount, paymentinunit,
               exchangerate, diffexchangerate, buyername, bankreferenceno, exporterbankname,
               isthroughecgc, paymenttallymasterid
        FROM payment_receive
        WHERE loginfirmid = @loginfirmid AND againstinvoiceno = @againstinvoiceno
        ORDER BY paymentreceiveid
    END

    -- Payments received from buyer @buyername (advance payments grid of the custom invoice).
    IF @mode = 'select_payment_received_detail_at_bank_by_againstbuyername_pi_pending'
    BEGIN
        SELECT paymentreceiveid, loginfirmid, paymentdate, paymentagainstinvoicetype,
               againstinvoiceno, paymenttransferamount, paymentreceiptamount, paymentinunit,
               exchangerate, diffexchangerate, buyername, bankreferenceno, exporterbankname,
               isthroughecgc, paymenttallymasterid
        FROM payment_receive
        WHERE loginfirmid = @loginfirmid AND buyername = @buyername
        ORDER BY paymentdate, paymentreceiveid
    END

    -- One received payment.
    IF @mode = 'select_payment_received_detail_at_bank_by_paymentreceivid'
    BEGIN
        SELECT paymentreceiveid, loginfirmid, paymentdate, paymentagainstinvoicetype,
               againstinvoiceno, paymenttransferamount, paymentreceiptamount, paymentinunit,
               exchangerate, diffexchangerate, buyername, bankreferenceno, exporterbankname,
               isthroughecgc, paymenttallymasterid
        FROM payment_receive
        WHERE loginfirmid = @loginfirmid AND paymentreceiveid = @paymentreceiveid
    END

    -- T0: the uses of received payment @paymentreceiveid; T1: one row, what is left of it
    -- (remaining_to_adjacent = received amount - amounts used).
    IF @mode = 'select_payment_adjacent_against_custom_invoice'
    BEGIN
        SELECT paymentadjacentid, paymentreceiveid, custominvoiceno, performainvoiceno,
               adajacentamount, adjacentinunit, paymentadjacentdate, bankreferenceno, exchangerate
        FROM payment_adjacent
        WHERE loginfirmid = @loginfirmid AND paymentreceiveid = @paymentreceiveid
        ORDER BY paymentadjacentid

        SELECT ISNULL((SELECT SUM(r.paymentreceiptamount) FROM payment_receive r
                       WHERE r.loginfirmid = @loginfirmid AND r.paymentreceiveid = @paymentreceiveid), 0)
             - ISNULL((SELECT SUM(a.adajacentamount) FROM payment_adjacent a
                       WHERE a.loginfirmid = @loginfirmid AND a.paymentreceiveid = @paymentreceiveid), 0)
               AS remaining_to_adjacent
    END

    -- Uses @adajacentamount of received payment @paymentreceiveid (an advance against proforma
    -- @performainvoiceno) against custom invoice @custominvoiceno.
    IF @mode = 'insert_payment_adjacent_against_custom_invoice'
    BEGIN
        INSERT INTO payment_adjacent (paymentreceiveid, custominvoiceno, performainvoiceno,
            adajacentamount, adjacentinunit, paymentadjacentdate, bankreferenceno, exchangerate,
            diffexchangerate, adjacentinvoicetype, loginfirmid)
        VALUES (@paymentreceiveid, @custominvoiceno, @performainvoiceno, @adajacentamount,
            @adjacentinunit, @paymentadjacentdate, @bankreferenceno, @exchangerate,
            @diffexchangerate, @adjacentinvoicetype, @loginfirmid)
    END

    IF @mode = 'update_payment_adjacent_against_custom_invoice'
    BEGIN
        UPDATE payment_adjacent
        SET adajacentamount = @adajacentamount, paymentadjacentdate = @paymentadjacentdate,
            bankreferenceno = @bankreferenceno, exchangerate = @exchangerate
        WHERE loginfirmid = @loginfirmid AND paymentadjacentid = @paymentadjacentid
    END

    IF @mode = 'delete_payment_adjacent_against_custom_invoice'
    BEGIN
        DELETE FROM payment_adjacent
        WHERE loginfirmid = @loginfirmid AND paymentadjacentid = @paymentadjacentid
    END

    -- Payments used against custom invoice @custominvoiceno (bill of exchange screen grid).
    IF @mode = 'select_payment_adjacent_at_custominvoice_detail'
    BEGIN
        SELECT paymentadjacentid, paymentreceiveid, custominvoiceno, performainvoiceno,
               adajacentamount, adjacentinunit, paymentadjacentdate, bankreferenceno, exchangerate
        FROM payment_adjacent
        WHERE loginfirmid = @loginfirmid AND custominvoiceno = @custominvoiceno
        ORDER BY paymentadjacentid
    END

    -- The same uses with the received payment's unit and date (advance lines of the bill of
    -- exchange).
    IF @mode = 'select_payment_received_detail_at_bank_by_againstinvoiceno1'
    BEGIN
        SELECT a.paymentadjacentid, a.paymentreceiveid, r.paymentinunit, a.adajacentamount,
               r.paymentdate, a.bankreferenceno, a.exchangerate, a.diffexchangerate
        FROM payment_adjacent a
        INNER JOIN payment_receive r ON r.paymentreceiveid = a.paymentreceiveid
        WHERE a.loginfirmid = @loginfirmid AND a.custominvoiceno = @custominvoiceno
        ORDER BY a.paymentadjacentid
    END
END
GO


/* =============================================================================================
   Market yard and job work: tables purchase_receipt_onion, localsale_receipt_onion,
   localsale_voucher_onion, jobwork_card_manage, jobwork_item_issue, jobwork_item_received,
   jobwork_payment; procedures sppurchasedetail (BALPurchase, 54 parameters), splocalsaledetail
   (BALlocalsale, 53 parameters), splocalsaledetail_rep (BALlocalsale report call, 3 parameters)
   and spjobwork (BAL_jobwork, 42 parameters).
   Callers: Purchase_receipt_onion, localsale_receipt_onion, Jobwork_IssueCard (and
   Common.Generate_localsaleInvoiceNo). The receipt lists compute their amounts with the
   market-yard scalar functions of section 3 (master_duedays of the firm and item).
   ============================================================================================= */

-- Onion bought at the market yard: date (no time), item, supplier (alias name), bags, gross
-- weight in Kg, rate per '20 Kg', 'Kg' or 'Bag'. Counted by the demo limit.
CREATE TABLE purchase_receipt_onion (
    pr_id                           int IDENTITY(1,1) PRIMARY KEY,
    pr_date                         datetime NOT NULL,
    pr_itemname                     nvarchar(200) NOT NULL,
    pr_aliasname                    nvarchar(200) NOT NULL,
    pr_totalbag                     int NOT NULL,
    pr_quantity                     decimal(18,3) NOT NULL,
    pr_rate                         decimal(18,2) NOT NULL,
    pr_quantityunit_name            nvarchar(20) NULL,
    pr_rate_measuredin              nvarchar(10) NOT NULL,
    pr_date1                        nvarchar(30) NULL,
    pr_isstockaffected              bit NOT NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- Onion sold locally at the market yard (sr_* mirror the purchase receipt). Counted by the
-- demo limit.
CREATE TABLE localsale_receipt_onion (
    sr_id                           int IDENTITY(1,1) PRIMARY KEY,
    sr_date                         datetime NOT NULL,
    sr_itemname                     nvarchar(200) NOT NULL,
    sr_aliasname                    nvarchar(200) NOT NULL,
    sr_totalbag                     int NOT NULL,
    sr_quantity                     decimal(18,3) NOT NULL,
    sr_rate                         decimal(18,2) NOT NULL,
    sr_quantityunit_name            nvarchar(20) NULL,
    sr_rate_measuredin              nvarchar(10) NOT NULL,
    sr_date1                        nvarchar(30) NULL,
    sr_isstockaffected              bit NOT NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- Local sale vouchers (bills) of a firm and financial year; sv_billno is
-- <firm short name>/<type>/<fyear>/<number>, read by Common.Generate_localsaleInvoiceNo.
CREATE TABLE localsale_voucher_onion (
    sv_id                           int IDENTITY(1,1) PRIMARY KEY,
    sv_billno                       nvarchar(50) NOT NULL,
    sv_billname                     nvarchar(200) NULL,
    sv_date                         datetime NULL,
    sv_itemname                     nvarchar(200) NULL,
    sv_aliasname                    nvarchar(200) NULL,
    sv_totalbag                     int NULL,
    sv_quantity                     decimal(18,3) NULL,
    sv_rate                         decimal(18,2) NULL,
    sv_createdfromid                int NULL,
    sv_tallyvoucherid               int NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- Job-work cards issued to workers: book and card number (numbered per firm, 100 cards to a
-- book), worker, issue date, status 'open' or 'closed'. Counted by the demo limit; the card grid
-- shows select * of this table.
CREATE TABLE jobwork_card_manage (
    bookno                          int NOT NULL,
    cardno                          int NOT NULL,
    workername                      nvarchar(200) NOT NULL,
    cardissuedate                   datetime NULL,
    cardstatus                      nvarchar(10) NOT NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- Items issued on a card (one row per issue, recordno). "Total receive" records the item and
-- quantity given back (receiveditemname, receivedquantity); closing the record takes it off the
-- card's list (receivedclosed).
CREATE TABLE jobwork_item_issue (
    recordno                        int IDENTITY(1,1) PRIMARY KEY,
    bookno                          int NOT NULL,
    cardno                          int NOT NULL,
    workername                      nvarchar(200) NULL,
    itemname                        nvarchar(200) NOT NULL,
    quantity                        decimal(18,3) NOT NULL,
    unitname                        nvarchar(20) NULL,
    itemissuedate                   datetime NULL,
    isissued                        bit NOT NULL,
    isreceived                      bit NOT NULL,
    receiveditemname                nvarchar(200) NULL,
    receivedquantity                decimal(18,3) NOT NULL,
    itemreceiveddate                datetime NULL,
    receivedclosed                  bit NOT NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- Processed items received back against an issued record.
CREATE TABLE jobwork_item_received (
    itemreceivedid                  int IDENTITY(1,1) PRIMARY KEY,
    recordno                        int NOT NULL,
    bookno                          int NOT NULL,
    cardno                          int NOT NULL,
    workername                      nvarchar(200) NULL,
    itemname                        nvarchar(200) NOT NULL,
    quantity                        decimal(18,3) NOT NULL,
    unitname                        nvarchar(20) NULL,
    itemreceiveddate                datetime NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- Payments to a worker.
CREATE TABLE jobwork_payment (
    jobworkpaymentid                int IDENTITY(1,1) PRIMARY KEY,
    workername                      nvarchar(200) NOT NULL,
    paymentamount                   decimal(18,2) NOT NULL,
    paymentondate                   datetime NULL,
    userfirmid                      int NOT NULL,
    fyear                           nvarchar(10) NULL
)
GO

-- BALPurchase sends all 54 parameters for every mode (get -> GetTable, manage -> Update).
-- @userfirmid is the logged-in firm; the pv_* (voucher) and stock parameters have no mode that
-- uses them.
CREATE PROCEDURE sppurchasedetail
    @mode                           nvarchar(100) = NULL,
    @pr_id                          int = NULL,
    @pr_date                        datetime = NULL,
    @pr_itemname                    nvarchar(200) = NULL,
    @pr_aliasname                   nvarchar(200) = NULL,
    @pr_totalbag                    int = NULL,
    @pr_quantity                    decimal(18,3) = NULL,
    @pr_rate                        decimal(18,2) = NULL,
    @pr_quantityunit_name           nvarchar(20) = NULL,
    @pr_rate_measuredin             nvarchar(10) = NULL,
    @pr_date1                       nvarchar(30) = NULL,
    @pr_isstockaffected             bit = NULL,
    @pv_id                          int = NULL,
    @pv_date                        datetime = NULL,
    @pv_itemname                    nvarchar(200) = NULL,
    @pv_aliasname                   nvarchar(200) = NULL,
    @pv_totalbag                    int = NULL,
    @pv_quantity                    decimal(18,3) = NULL,
    @pv_rate                        decimal(18,2) = NULL,
    @pv_quantityunit_name           nvarchar(20) = NULL,
    @pv_rate_measuredin             nvarchar(10) = NULL,
    @pv_date1                       nvarchar(30) = NULL,
    @pv_isstockaffected             bit = NULL,
    @pv_marketfee                   decimal(18,2) = NULL,
    @pv_ispaidrate                  bit = NULL,
    @pv_paidrate                    decimal(18,2) = NULL,
    @pv_ispaidrate2                 bit = NULL,
    @pv_paidrate2                   decimal(18,2) = NULL,
    @pv_ispaidrate3                 bit = NULL,
    @pv_paidrate3                   decimal(18,2) = NULL,
    @pv_iscommission2               bit = NULL,
    @pv_commission2                 decimal(18,2) = NULL,
    @pv_iscommission3               bit = NULL,
    @pv_commission3                 decimal(18,2) = NULL,
    @pv_isamount                    bit = NULL,
    @pv_amount                      decimal(18,2) = NULL,
    @pv_isamount2                   bit = NULL,
    @pv_amount2                     decimal(18,2) = NULL,
    @pv_isamount3                   bit = NULL,
    @pv_amount3                     decimal(18,2) = NULL,
    @pv_istotalamount2              bit = NULL,
    @pv_totalamount2                decimal(18,2) = NULL,
    @pv_istotalamount3              bit = NULL,
    @pv_totalamount3                decimal(18,2) = NULL,
    @pv_billno                      nvarchar(50) = NULL,
    @pv_billname                    nvarchar(200) = NULL,
    @pv_createdfromid               int = NULL,
    @pv_by                          nvarchar(100) = NULL,
    @pv_ismarketfee                 bit = NULL,
    @fyear                          nvarchar(10) = NULL,
    @userfirmid                     int = NULL,
    @sv_itemname                    nvarchar(200) = NULL,
    @stv_affected_by                nvarchar(100) = NULL,
    @pv_tallyvoucherid              int = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Save: the receipt of the picked date (kept without its time).
    IF @mode = 'insert_purchase_receipt_onion'
    BEGIN
        INSERT INTO purchase_receipt_onion (pr_date, pr_itemname, pr_aliasname, pr_totalbag,
            pr_quantity, pr_rate, pr_quantityunit_name, pr_rate_measuredin, pr_date1,
            pr_isstockaffected, userfirmid, fyear)
        VALUES (CONVERT(datetime, CONVERT(varchar(10), @pr_date, 112)), @pr_itemname,
            @pr_aliasname, ISNULL(@pr_totalbag, 0), ISNULL(@pr_quantity, 0), ISNULL(@pr_rate, 0),
            @pr_quantityunit_name, @pr_rate_measuredin, @pr_date1,
            ISNULL(@pr_isstockaffected, 0), @userfirmid, @fyear)
    END

    -- Update of the receipt chosen with Edit.
    IF @mode = 'update_purchase_receipt_onion_byid'
    BEGIN
        UPDATE purchase_receipt_onion SET
            pr_date = CONVERT(datetime, CONVERT(varchar(10), @pr_date, 112)),
            pr_itemname = @pr_itemname,
            pr_aliasname = @pr_aliasname,
            pr_totalbag = ISNULL(@pr_totalbag, 0),
            pr_quantity = ISNULL(@pr_quantity, 0),
            pr_rate = ISNULL(@pr_rate, 0),
            pr_quantityunit_name = @pr_quantityunit_name,
            pr_rate_measuredin = @pr_rate_measuredin,
            pr_isstockaffected = ISNULL(@pr_isstockaffected, 0)
        WHERE pr_id = @pr_id
          AND userfirmid = @userfirmid
    END

    -- Called through GetTable; returns no rows.
    IF @mode = 'delete_purchase_receipt_onion_byid'
    BEGIN
        DELETE FROM purchase_receipt_onion
        WHERE pr_id = @pr_id
          AND userfirmid = @userfirmid
    END

    IF @mode = 'select_purchase_receipt_onion_byid'
    BEGIN
        SELECT pr_id, pr_date, pr_itemname, pr_aliasname, pr_totalbag, pr_quantity, pr_rate,
            pr_quantityunit_name, pr_rate_measuredin, pr_isstockaffected
        FROM purchase_receipt_onion
        WHERE pr_id = @pr_id
          AND userfirmid = @userfirmid
    END

    -- Suppliers already on receipts, starting with the typed text.
    IF @mode = 'select_distinct_aliasname_from_purchase_receipt'
    BEGIN
        SELECT DISTINCT pr_aliasname
        FROM purchase_receipt_onion
        WHERE userfirmid = @userfirmid
          AND (ISNULL(@pr_aliasname, '') = '' OR pr_aliasname LIKE @pr_aliasname + '%')
        ORDER BY pr_aliasname
    END

    -- The receipts of one day (@pr_date, or today) with the amounts the search of the form
    -- computes: net weight (gross less the item's deduction per bag, except for a rate per bag),
    -- amount at the rate, the rate and amount raised by the due-days 1 and 2 percentages, those
    -- commissions, the market fee and the totals.
    IF @mode = 'select_purchase_receipt_onion_by_anydate' OR @mode = 'select_purchase_receipt_onion_by_currentdate'
    BEGIN
        DECLARE @day datetime
        IF @mode = 'select_purchase_receipt_onion_by_currentdate'
            SET @day = CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 112))
        ELSE
            SET @day = CONVERT(datetime, CONVERT(varchar(10), @pr_date, 112))

        SELECT pr_id,
            pr_aliasname AS [Name of Party],
            pr_date AS [Date],
            pr_totalbag AS [Bags],
            pr_quantity AS [Gross Weight],
            CAST(netweight AS decimal(18,3)) AS [Net Weight],
            pr_rate AS [Rate],
            pr_rate_measuredin AS [Unit],
            CAST(pr_rate + pr_rate * duedays1 / 100 AS decimal(18,2)) AS [Paid Rate at Duedays1],
            CAST(pr_rate + pr_rate * duedays2 / 100 AS decimal(18,2)) AS [Paid Rate at Duedays2],
            CAST(amount AS decimal(18,2)) AS [Amount at Rate],
            CAST(amount + amount * duedays1 / 100 AS decimal(18,2)) AS [Amount at Duedays1],
            CAST(amount + amount * duedays2 / 100 AS decimal(18,2)) AS [Amount at Duedays2],
            CAST(amount * duedays1 / 100 AS decimal(18,2)) AS [Commission at Duedays1],
            CAST(amount * duedays2 / 100 AS decimal(18,2)) AS [Commission at Duedays2],
            CAST(amount * marketfee / 100 AS decimal(18,2)) AS [Market Fee],
            CAST(amount + amount * duedays1 / 100 + amount * marketfee / 100 AS decimal(18,2)) AS [Total Amount at Duedays1],
            CAST(amount + amount * duedays2 / 100 + amount * marketfee / 100 AS decimal(18,2)) AS [Total Amount at Duedays2],
            pr_itemname AS [Item Name]
        FROM (SELECT x.*,
                  CASE x.pr_rate_measuredin
                      WHEN '20 Kg' THEN x.netweight * x.pr_rate / 20
                      WHEN 'Kg' THEN x.netweight * x.pr_rate
                      WHEN 'Bag' THEN x.pr_totalbag * x.pr_rate
                      ELSE 0 END AS amount
              FROM (SELECT r.*,
                        CASE r.pr_rate_measuredin
                            WHEN 'Bag' THEN r.pr_quantity
                            ELSE r.pr_quantity - r.pr_totalbag * dbo.Get_deductionperbag(r.userfirmid, r.pr_itemname) END AS netweight,
                        dbo.Get_duedays1per(r.userfirmid, r.pr_itemname) AS duedays1,
                        dbo.Get_duedays2per(r.userfirmid, r.pr_itemname) AS duedays2,
                        dbo.get_marketfee(r.userfirmid, r.pr_itemname) AS marketfee
                    FROM purchase_receipt_onion r
                    WHERE r.userfirmid = @userfirmid
                      AND r.pr_date >= @day
                      AND r.pr_date < DATEADD(day, 1, @day)) x) receipts
        ORDER BY pr_id
    END
END
GO

-- BALlocalsale sends all 53 parameters for every mode (get -> GetTable, manage -> Update).
-- @userfirmid is the logged-in firm.
CREATE PROCEDURE splocalsaledetail
    @mode                           nvarchar(100) = NULL,
    @sr_id                          int = NULL,
    @sr_date                        datetime = NULL,
    @sr_itemname                    nvarchar(200) = NULL,
    @sr_aliasname                   nvarchar(200) = NULL,
    @sr_totalbag                    int = NULL,
    @sr_quantity                    decimal(18,3) = NULL,
    @sr_rate                        decimal(18,2) = NULL,
    @sr_quantityunit_name           nvarchar(20) = NULL,
    @sr_rate_measuredin             nvarchar(10) = NULL,
    @sr_date1                       nvarchar(30) = NULL,
    @sr_isstockaffected             bit = NULL,
    @sv_id                          int = NULL,
    @sv_date                        datetime = NULL,
    @sv_itemname                    nvarchar(200) = NULL,
    @sv_aliasname                   nvarchar(200) = NULL,
    @sv_totalbag                    int = NULL,
    @sv_quantity                    decimal(18,3) = NULL,
    @sv_rate                        decimal(18,2) = NULL,
    @sv_quantityunit_name           nvarchar(20) = NULL,
    @sv_rate_measuredin             nvarchar(10) = NULL,
    @sv_date1                       nvarchar(30) = NULL,
    @sv_isstockaffected             bit = NULL,
    @sv_marketfee                   decimal(18,2) = NULL,
    @sv_ispaidrate                  bit = NULL,
    @sv_paidrate                    decimal(18,2) = NULL,
    @sv_ispaidrate2                 bit = NULL,
    @sv_paidrate2                   decimal(18,2) = NULL,
    @sv_ispaidrate3                 bit = NULL,
    @sv_paidrate3                   decimal(18,2) = NULL,
    @sv_iscommission2               bit = NULL,
    @sv_commission2                 decimal(18,2) = NULL,
    @sv_iscommission3               bit = NULL,
    @sv_commission3                 decimal(18,2) = NULL,
    @sv_isamount                    bit = NULL,
    @sv_amount                      decimal(18,2) = NULL,
    @sv_isamount2                   bit = NULL,
    @sv_amount2                     decimal(18,2) = NULL,
    @sv_isamount3                   bit = NULL,
    @sv_amount3                     decimal(18,2) = NULL,
    @sv_istotalamount2              bit = NULL,
    @sv_totalamount2                decimal(18,2) = NULL,
    @sv_istotalamount3              bit = NULL,
    @sv_totalamount3                decimal(18,2) = NULL,
    @sv_billno                      nvarchar(50) = NULL,
    @sv_billname                    nvarchar(200) = NULL,
    @sv_createdfromid               int = NULL,
    @sv_by                          nvarchar(100) = NULL,
    @sv_ismarketfee                 bit = NULL,
    @fyear                          nvarchar(10) = NULL,
    @userfirmid                     int = NULL,
    @stv_itemname                   nvarchar(200) = NULL,
    @sv_tallyvoucherid              int = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Bill numbers of the firm's local sale vouchers of @fyear, oldest first (the caller
    -- continues from the last one).
    IF @mode = 'select_from_localsale_voucher_onion'
    BEGIN
        SELECT sv_id, sv_billno
        FROM localsale_voucher_onion
        WHERE userfirmid = @userfirmid
          AND fyear = @fyear
        ORDER BY sv_id
    END

    -- Save: the receipt of the picked date (kept without its time).
    IF @mode = 'insert_localsale_receipt_onion'
    BEGIN
        INSERT INTO localsale_receipt_onion (sr_date, sr_itemname, sr_aliasname, sr_totalbag,
            sr_quantity, sr_rate, sr_quantityunit_name, sr_rate_measuredin, sr_date1,
            sr_isstockaffected, userfirmid, fyear)
        VALUES (CONVERT(datetime, CONVERT(varchar(10), @sr_date, 112)), @sr_itemname,
            @sr_aliasname, ISNULL(@sr_totalbag, 0), ISNULL(@sr_quantity, 0), ISNULL(@sr_rate, 0),
            @sr_quantityunit_name, @sr_rate_measuredin, @sr_date1,
            ISNULL(@sr_isstockaffected, 0), @userfirmid, @fyear)
    END

    -- Update of the receipt chosen with Edit.
    IF @mode = 'update_localsale_receipt_onion_byid'
    BEGIN
        UPDATE localsale_receipt_onion SET
            sr_date = CONVERT(datetime, CONVERT(varchar(10), @sr_date, 112)),
            sr_itemname = @sr_itemname,
            sr_aliasname = @sr_aliasname,
            sr_totalbag = ISNULL(@sr_totalbag, 0),
            sr_quantity = ISNULL(@sr_quantity, 0),
            sr_rate = ISNULL(@sr_rate, 0),
            sr_quantityunit_name = @sr_quantityunit_name,
            sr_rate_measuredin = @sr_rate_measuredin,
            sr_isstockaffected = ISNULL(@sr_isstockaffected, 0),
            fyear = @fyear
        WHERE sr_id = @sr_id
          AND userfirmid = @userfirmid
    END

    -- Called through GetTable; returns no rows.
    IF @mode = 'delete_localsale_receipt_onion_byid'
    BEGIN
        DELETE FROM localsale_receipt_onion
        WHERE sr_id = @sr_id
          AND userfirmid = @userfirmid
    END

    IF @mode = 'select_localsale_receipt_onion_byid'
    BEGIN
        SELECT sr_id, sr_date, sr_itemname, sr_aliasname, sr_totalbag, sr_quantity, sr_rate,
            sr_quantityunit_name, sr_rate_measuredin, sr_isstockaffected
        FROM localsale_receipt_onion
        WHERE sr_id = @sr_id
          AND userfirmid = @userfirmid
    END

    -- Buyers already on receipts, starting with the typed text.
    IF @mode = 'select_distinct_aliasname_from_localsale_receipt'
    BEGIN
        SELECT DISTINCT sr_aliasname
        FROM localsale_receipt_onion
        WHERE userfirmid = @userfirmid
          AND (ISNULL(@sr_aliasname, '') = '' OR sr_aliasname LIKE @sr_aliasname + '%')
        ORDER BY sr_aliasname
    END

    -- The receipts of one day (@sr_date, or today) with the computed amounts, as for purchases.
    IF @mode = 'select_localsale_receipt_onion_by_anydate' OR @mode = 'select_localsale_receipt_onion_by_currentdate'
    BEGIN
        DECLARE @day datetime
        IF @mode = 'select_localsale_receipt_onion_by_currentdate'
            SET @day = CONVERT(datetime, CONVERT(varchar(10), GETDATE(), 112))
        ELSE
            SET @day = CONVERT(datetime, CONVERT(varchar(10), @sr_date, 112))

        SELECT sr_id,
            sr_aliasname AS [Name of Party],
            sr_date AS [Date],
            sr_totalbag AS [Bags],
            sr_quantity AS [Gross Weight],
            CAST(netweight AS decimal(18,3)) AS [Net Weight],
            sr_rate AS [Rate],
            sr_rate_measuredin AS [Unit],
            CAST(sr_rate + sr_rate * duedays1 / 100 AS decimal(18,2)) AS [Paid Rate at Duedays1],
            CAST(sr_rate + sr_rate * duedays2 / 100 AS decimal(18,2)) AS [Paid Rate at Duedays2],
            CAST(amount AS decimal(18,2)) AS [Amount at Rate],
            CAST(amount + amount * duedays1 / 100 AS decimal(18,2)) AS [Amount at Duedays1],
            CAST(amount + amount * duedays2 / 100 AS decimal(18,2)) AS [Amount at Duedays2],
            CAST(amount * duedays1 / 100 AS decimal(18,2)) AS [Commission at Duedays1],
            CAST(amount * duedays2 / 100 AS decimal(18,2)) AS [Commission at Duedays2],
            CAST(amount * marketfee / 100 AS decimal(18,2)) AS [Market Fee],
            CAST(amount + amount * duedays1 / 100 + amount * marketfee / 100 AS decimal(18,2)) AS [Total Amount at Duedays1],
            CAST(amount + amount * duedays2 / 100 + amount * marketfee / 100 AS decimal(18,2)) AS [Total Amount at Duedays2],
            sr_itemname AS [Item Name]
        FROM (SELECT x.*,
                  CASE x.sr_rate_measuredin
                      WHEN '20 Kg' THEN x.netweight * x.sr_rate / 20
                      WHEN 'Kg' THEN x.netweight * x.sr_rate
                      WHEN 'Bag' THEN x.sr_totalbag * x.sr_rate
                      ELSE 0 END AS amount
              FROM (SELECT r.*,
                        CASE r.sr_rate_measuredin
                            WHEN 'Bag' THEN r.sr_quantity
                            ELSE r.sr_quantity - r.sr_totalbag * dbo.Get_deductionperbag(r.userfirmid, r.sr_itemname) END AS netweight,
                        dbo.Get_duedays1per(r.userfirmid, r.sr_itemname) AS duedays1,
                        dbo.Get_duedays2per(r.userfirmid, r.sr_itemname) AS duedays2,
                        dbo.get_marketfee(r.userfirmid, r.sr_itemname) AS marketfee
                    FROM localsale_receipt_onion r
                    WHERE r.userfirmid = @userfirmid
                      AND r.sr_date >= @day
                      AND r.sr_date < DATEADD(day, 1, @day)) x) receipts
        ORDER BY sr_id
    END
END
GO

-- BALlocalsale.getlocalsaledetail_rep (GetDataSet): no caller passes a mode yet.
CREATE PROCEDURE splocalsaledetail_rep
    @mode                           nvarchar(100) = NULL,
    @userfirmid                     int = NULL,
    @sv_billno                      nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON
END
GO

-- BAL_jobwork sends all 42 parameters for every mode (select -> SelectByPara, manage ->
-- Update). @firmid is the logged-in firm. Parameters with no mode that uses them (worker
-- master, purchase and bank fields) are declared only.
CREATE PROCEDURE spjobwork
    @mode                           nvarchar(100) = NULL,
    @jobreceid                      int = NULL,
    @receivedquantity               decimal(18,3) = NULL,
    @receiveditemname               nvarchar(200) = NULL,
    @itemreceiveddate               datetime = NULL,
    @itemissuedate                  datetime = NULL,
    @unitname                       nvarchar(20) = NULL,
    @quantity                       decimal(18,3) = NULL,
    @itemname                       nvarchar(200) = NULL,
    @isreceived                     bit = NULL,
    @isissued                       bit = NULL,
    @recordno                       int = NULL,
    @cardissuedate                  datetime = NULL,
    @issuedby                       nvarchar(100) = NULL,
    @jobissueid                     int = NULL,
    @contactno                      nvarchar(50) = NULL,
    @workeraddress                  nvarchar(500) = NULL,
    @firmid                         int = NULL,
    @bookno                         int = NULL,
    @cardno                         int = NULL,
    @issuedate                      datetime = NULL,
    @srno                           int = NULL,
    @issuecardid                    int = NULL,
    @workerid                       int = NULL,
    @workername                     nvarchar(200) = NULL,
    @paymentdate                    datetime = NULL,
    @purchasetype                   nvarchar(50) = NULL,
    @purchasetype1                  nvarchar(50) = NULL,
    @adjustmentamt                  decimal(18,2) = NULL,
    @amt                            decimal(18,2) = NULL,
    @totalamt                       decimal(18,2) = NULL,
    @dueamt                         decimal(18,2) = NULL,
    @chequeno                       nvarchar(50) = NULL,
    @firmbankname                   nvarchar(200) = NULL,
    @firmbankid                     int = NULL,
    @firmaccountno                  nvarchar(50) = NULL,
    @remark                         nvarchar(500) = NULL,
    @fyear                          nvarchar(10) = NULL,
    @itemreceivedid                 int = NULL,
    @jobworkpaymentid               int = NULL,
    @paymentamount                  decimal(18,2) = NULL,
    @paymentondate                  datetime = NULL
AS
BEGIN
    SET NOCOUNT ON

    -- Workers who have had a card (suggestions for the worker boxes).
    IF @mode = 'select_all_worker'
    BEGIN
        SELECT DISTINCT workername
        FROM jobwork_card_manage
        WHERE userfirmid = @firmid
        ORDER BY workername
    END

    -- A new open card for @workername: the card after the firm's last one, 100 cards to a book.
    IF @mode = 'insert_jobwork_card_issue_detail'
    BEGIN
        DECLARE @lastbook int, @lastcard int
        SELECT @lastbook = MAX(bookno) FROM jobwork_card_manage WHERE userfirmid = @firmid
        SELECT @lastcard = MAX(cardno) FROM jobwork_card_manage WHERE userfirmid = @firmid AND bookno = @lastbook
        IF @lastbook IS NULL
        BEGIN
            SET @lastbook = 1
            SET @lastcard = 0
        END
        IF @lastcard >= 100
        BEGIN
            SET @lastbook = @lastbook + 1
            SET @lastcard = 0
        END
        INSERT INTO jobwork_card_manage (bookno, cardno, workername, cardissuedate, cardstatus, userfirmid, fyear)
        VALUES (@lastbook, @lastcard + 1, @workername, @cardissuedate, 'open', @firmid, @fyear)
    END

    -- Open cards (the card grid; the same columns as select * of the table).
    IF @mode = 'select_jobwork_issuecard_opened'
    BEGIN
        SELECT bookno, cardno, workername, cardissuedate, cardstatus, userfirmid, fyear
        FROM jobwork_card_manage
        WHERE userfirmid = @firmid
          AND cardstatus = 'open'
        ORDER BY bookno, cardno
    END

    -- Open cards of the workers whose name starts with the typed text.
    IF @mode = 'select_jobwork_issuecard_by_workername_opened'
    BEGIN
        SELECT bookno, cardno, workername, cardissuedate, cardstatus, userfirmid, fyear
        FROM jobwork_card_manage
        WHERE userfirmid = @firmid
          AND cardstatus = 'open'
          AND (ISNULL(@workername, '') = '' OR workername LIKE @workername + '%')
        ORDER BY bookno, cardno
    END

    IF @mode = 'select_jobwork_issuecard_detail_by_cardno_bookno'
    BEGIN
        SELECT bookno, cardno, workername, cardissuedate, cardstatus, userfirmid, fyear
        FROM jobwork_card_manage
        WHERE userfirmid = @firmid
          AND bookno = @bookno
          AND cardno = @cardno
    END

    -- The card goes with the items issued and received on it.
    IF @mode = 'delete_job_issue_card_by_bookno_cardno'
    BEGIN
        DELETE FROM jobwork_item_received
        WHERE userfirmid = @firmid AND bookno = @bookno AND cardno = @cardno
        DELETE FROM jobwork_item_issue
        WHERE userfirmid = @firmid AND bookno = @bookno AND cardno = @cardno
        DELETE FROM jobwork_card_manage
        WHERE userfirmid = @firmid AND bookno = @bookno AND cardno = @cardno
    END

    IF @mode = 'upadte_job_issue_card_to_close'
    BEGIN
        UPDATE jobwork_card_manage SET cardstatus = 'closed'
        WHERE userfirmid = @firmid AND bookno = @bookno AND cardno = @cardno
    END

    -- Always one row: the number of items issued on the card (more than 100 refuses an issue).
    IF @mode = 'check_if_exist_issued_by_cardno_bookno'
    BEGIN
        SELECT COUNT(recordno) AS issuedcount
        FROM jobwork_item_issue
        WHERE userfirmid = @firmid AND bookno = @bookno AND cardno = @cardno
    END

    IF @mode = 'insert_jobwork_item_issue_detail'
    BEGIN
        INSERT INTO jobwork_item_issue (bookno, cardno, workername, itemname, quantity, unitname,
            itemissuedate, isissued, isreceived, receiveditemname, receivedquantity,
            itemreceiveddate, receivedclosed, userfirmid, fyear)
        VALUES (@bookno, @cardno, @workername, @itemname, ISNULL(@quantity, 0), @unitname,
            @itemissuedate, ISNULL(@isissued, 1), ISNULL(@isreceived, 0), '', 0,
            NULL, 0, @firmid, @fyear)
    END

    -- Items issued on the card that are not closed yet (the issued-item grid).
    IF @mode = 'select_item_issued_not_received'
    BEGIN
        SELECT recordno, bookno, cardno, workername, itemname, quantity, unitname, itemissuedate,
            receivedquantity, isissued, isreceived, receiveditemname, itemreceiveddate,
            receivedclosed, userfirmid, fyear
        FROM jobwork_item_issue
        WHERE userfirmid = @firmid
          AND bookno = @bookno
          AND cardno = @cardno
          AND receivedclosed = 0
        ORDER BY recordno
    END

    IF @mode = 'select_issueditem_by_recordno'
    BEGIN
        SELECT recordno, bookno, cardno, workername, itemname, quantity, unitname, itemissuedate,
            receiveditemname, receivedquantity, itemreceiveddate, isreceived
        FROM jobwork_item_issue
        WHERE userfirmid = @firmid
          AND recordno = @recordno
    END

    -- The issued record and what was received against it go together.
    IF @mode = 'delete_job_issue_byrecordno'
    BEGIN
        DELETE FROM jobwork_item_received
        WHERE userfirmid = @firmid AND recordno = @recordno
        DELETE FROM jobwork_item_issue
        WHERE userfirmid = @firmid AND recordno = @recordno
    END

    IF @mode = 'update_to_close_job_issued_receipt'
    BEGIN
        UPDATE jobwork_item_issue SET receivedclosed = 1
        WHERE userfirmid = @firmid AND recordno = @recordno
    END

    -- Total receive: the item and whole quantity given back for the record.
    IF @mode = 'update_jobwork_item_to_receive_by_orderno'
    BEGIN
        UPDATE jobwork_item_issue SET
            receiveditemname = @receiveditemname,
            receivedquantity = ISNULL(@receivedquantity, 0),
            itemreceiveddate = @itemreceiveddate,
            isreceived = ISNULL(@isreceived, 1)
        WHERE userfirmid = @firmid AND recordno = @recordno
    END

    -- A processed item received against the record; card, worker and year are the record's.
    IF @mode = 'insert_job_received_by_recordno'
    BEGIN
        INSERT INTO jobwork_item_received (recordno, bookno, cardno, workername, itemname,
            quantity, unitname, itemreceiveddate, userfirmid, fyear)
        SELECT recordno, bookno, cardno, workername, @itemname, ISNULL(@quantity, 0), @unitname,
            @itemreceiveddate, userfirmid, fyear
        FROM jobwork_item_issue
        WHERE userfirmid = @firmid AND recordno = @recordno
    END

    -- Items received on the card (the received-item grid).
    IF @mode = 'select_item_received'
    BEGIN
        SELECT itemreceivedid, recordno, bookno, cardno, workername, itemname, quantity, unitname,
            itemreceiveddate, userfirmid, fyear
        FROM jobwork_item_received
        WHERE userfirmid = @firmid
          AND bookno = @bookno
          AND cardno = @cardno
        ORDER BY itemreceivedid
    END

    IF @mode = 'update_received_item_detail_by_itemreceivedid'
    BEGIN
        UPDATE jobwork_item_received SET
            itemname = @itemname,
            quantity = ISNULL(@quantity, 0),
            unitname = @unitname,
            itemreceiveddate = @itemreceiveddate
        WHERE userfirmid = @firmid AND itemreceivedid = @itemreceivedid
    END

    IF @mode = 'delete_received_item_detail_by_itemreceivedid'
    BEGIN
        DELETE FROM jobwork_item_received
        WHERE userfirmid = @firmid AND itemreceivedid = @itemreceivedid
    END

    -- Always one row: the worker's wages (quantity given back on every card times the issued
    -- item's job-work wage, master_item.itemjobworkmajuri) less the payments made to him.
    IF @mode = 'select_amount_to_pay_by_workername'
    BEGIN
        DECLARE @earned decimal(18,2), @paid decimal(18,2)
        SELECT @earned = SUM(i.receivedquantity * ISNULL(m.itemjobworkmajuri, 0))
        FROM jobwork_item_issue i
        LEFT JOIN master_item m ON m.itemname = i.itemname AND m.firmid = i.userfirmid
        WHERE i.userfirmid = @firmid
          AND i.workername = @workername
        SELECT @paid = SUM(paymentamount)
        FROM jobwork_payment
        WHERE userfirmid = @firmid
          AND workername = @workername
        SELECT CAST(ISNULL(@earned, 0) - ISNULL(@paid, 0) AS decimal(18,2)) AS amountopayworker
    END

    IF @mode = 'insert_jobwork_payment'
    BEGIN
        INSERT INTO jobwork_payment (workername, paymentamount, paymentondate, userfirmid, fyear)
        VALUES (@workername, ISNULL(@paymentamount, 0), @paymentondate, @firmid, @fyear)
    END

    -- The worker's payments (the payment grid, exported to Excel).
    IF @mode = 'select_jobwork_payment_all_by_worker'
    BEGIN
        SELECT jobworkpaymentid, workername, paymentamount, paymentondate, userfirmid
        FROM jobwork_payment
        WHERE userfirmid = @firmid
          AND workername = @workername
        ORDER BY paymentondate, jobworkpaymentid
    END

    IF @mode = 'update_jobwork_payment_by_jobworkpaymentid'
    BEGIN
        UPDATE jobwork_payment SET
            paymentamount = ISNULL(@paymentamount, 0),
            paymentondate = @paymentondate
        WHERE userfirmid = @firmid AND jobworkpaymentid = @jobworkpaymentid
    END

    IF @mode = 'delete_jobwork_payment_by_jobworkpaymentid'
    BEGIN
        DELETE FROM jobwork_payment
        WHERE userfirmid = @firmid AND jobworkpaymentid = @jobworkpaymentid
    END
END
GO


/* =============================================================================================
   17. database_utility: ExportPro.BAL_Utility.Backup_Database backs up the database @database
   to the file @fpath + @fname on the server's disk (the restore runs RESTORE DATABASE itself).
   ============================================================================================= */

CREATE PROCEDURE database_utility
    @mode                           nvarchar(50) = NULL,
    @fpath                          nvarchar(400) = NULL,
    @fname                          nvarchar(200) = NULL,
    @database                       nvarchar(128) = NULL
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @file nvarchar(600)
    SET @file = @fpath + @fname
    BACKUP DATABASE @database TO DISK = @file
END
GO
