/*
 * Holds the values for one record as a mutable object: three groups of fields marked by the pr_,
 * sv_ and pv_ prefixes, plus Fyear, Userfirmid and Pv_tallyvoucherid. Each field is exposed
 * through a get/set property that reads or writes it directly. Nothing is computed, validated or
 * persisted here, so callers can fill the properties and read them back in any order. Defaults
 * come only from the field initializers: numbers start at zero, strings empty, Boolean flags true,
 * and dates at the moment the object is constructed. One field, sv_affected_by, is shared by two
 * properties.
 */
using System;


    public class BOPurchase
    {
        #region Datalayer
        /// <summary>
        /// Numeric fields start at zero and string fields at string.Empty, so an unset property
        /// returns 0 or an empty string rather than null; null comes back only if a caller assigns
        /// it.
        /// </summary>
        int pr_id = 0;
        /// <summary>
        /// DateTime.Now is evaluated once, when the instance is constructed, so an unset Pr_date
        /// holds the creation time rather than the time it is read; two objects built a second
        /// apart get defaults a second apart.
        /// </summary>
        DateTime pr_date = DateTime.Now;
        /// <summary>
        /// Pr_date1 is a separate string, independent of Pr_date, so setting one never updates the
        /// other; it starts empty, unlike pv_date1 below.
        /// </summary>
        string pr_date1 = string.Empty; string pr_itemname = string.Empty;
        string pr_aliasname = string.Empty;
        int pr_totalbag = 0;
        decimal pr_quantity = 0;
        decimal pr_rate = 0;
        string pr_quantityunit_name = string.Empty;
        string pr_rate_measuredin = string.Empty;
        /// <summary>
        /// Stored as given with no parsing or checking; the property simply hands back whatever
        /// string was assigned.
        /// </summary>
        string pr_whereconditions = string.Empty;
        /// <summary>
        /// Defaults to true, so a new instance reports Pr_isstockaffected as true until a caller
        /// sets it false; the same true default applies to every pv_ Boolean flag below.
        /// </summary>
        Boolean _pr_isstockaffected = true;
        int sv_id = 0;
        int sv_affected_id = 0;
        /// <summary>
        /// Backing field for both Sv_affected_by and Sv_affected_by1, so the two properties always
        /// read and write the same value.
        /// </summary>
        string sv_affected_by = string.Empty;
        string sv_itemname = string.Empty;
        /// <summary>
        /// Like pr_date, this defaults to the construction time of the instance.
        /// </summary>
        DateTime sv_date = DateTime.Now;
        decimal sv_quntity = 0;
        /// <summary>
        /// Free-form string; the setter accepts any text, so any restriction to particular values
        /// must come from callers.
        /// </summary>
        string creditordebit = string.Empty;
        int pv_id = 0;
        DateTime pv_date = DateTime.Now;
        string pv_itemname = string.Empty;
        string pv_aliasname = string.Empty;
        int pv_totalbag = 0;
        decimal pv_quantity = 0;
        decimal pv_rate = 0;
        string pv_quantityunit_name = string.Empty;
        string pv_rate_measuredin = string.Empty;
        Boolean pv_isstockaffected = true;
        /// <summary>
        /// Each pv_is flag sits beside a decimal of matching name, but the class never links them:
        /// setting a flag false leaves the decimal untouched, and the decimal is returned
        /// regardless of the flag. With defaults, Pv_ismarketfee is true while Pv_marketfee is 0.
        /// </summary>
        Boolean pv_ismarketfee = true;
        decimal pv_marketfee = 0;
        Boolean pv_ispaidrate = true;
        decimal pv_paidrate = 0;
        Boolean pv_ispaidrate2 = true;
        decimal pv_paidrate2 = 0;
        Boolean pv_ispaidrate3 = true;
        decimal pv_paidrate3 = 0;
        Boolean pv_iscommission2 = true;
        decimal pv_commission2 = 0;
        Boolean pv_iscommission3 = true;
        decimal pv_commission3 = 0;
        Boolean pv_isamount = true;
        decimal pv_amount = 0;
        Boolean pv_isamount2 = true;
        decimal pv_amount2 = 0;
        Boolean pv_isamount3 = true;
        decimal pv_amount3 = 0;
        Boolean pv_istotalamount2 = true;
        decimal pv_totalamount2 = 0;
        Boolean pv_istotalamount3 = true;
        decimal pv_totalamount3 = 0;
        string pv_billno = string.Empty;
        string pv_billname = string.Empty;
        /// <summary>
        /// Zero until assigned; the class does not look up or check the id.
        /// </summary>
        int pv_createdfromid = 0;
        string pv_by = string.Empty;
        /// <summary>
        /// Unlike Pr_date1, this string starts as DateTime.Now.ToString(), formatted with the
        /// current culture at construction. Its text therefore depends on the culture and time when
        /// the object is created, and it does not follow later changes to Pv_date.
        /// </summary>
        string pv_date1 = DateTime.Now.ToString();
        /// <summary>
        /// Fyear starts empty and Userfirmid at zero; neither is set from anything else in the
        /// class.
        /// </summary>
        string fyear = string.Empty;
        int userfirmid = 0;
        /// <summary>
        /// Every property from here on is a pass-through: the getter returns its field and the
        /// setter stores value with no conversion or side effect.
        /// </summary>
        public int Pr_id
        {
            get { return pr_id; }
            set { pr_id = value; }
        }
        public DateTime Pr_date
        {
            get { return pr_date; }
            set { pr_date = value; }
        }
        public string Pr_date1
        {
            get { return pr_date1; }
            set { pr_date1 = value; }
        }
        public string Pr_itemname
        {
            get { return pr_itemname; }
            set { pr_itemname = value; }
        }
        public string Pr_aliasname
        {
            get { return pr_aliasname; }
            set { pr_aliasname = value; }
        }
        public int Pr_totalbag
        {
            get { return pr_totalbag; }
            set { pr_totalbag = value; }
        }
        public decimal Pr_quantity
        {
            get { return pr_quantity; }
            set { pr_quantity = value; }
        }
        public decimal Pr_rate
        {
            get { return pr_rate; }
            set { pr_rate = value; }
        }
        public string Pr_quantityunit_name
        {
            get { return pr_quantityunit_name; }
            set { pr_quantityunit_name = value; }
        }
        public string Pr_rate_measuredin
        {
            get { return pr_rate_measuredin; }
            set { pr_rate_measuredin = value; }
        }
        public string Pr_whereconditions
        {
            get { return pr_whereconditions; }
            set { pr_whereconditions = value; }
        }
        public Boolean Pr_isstockaffected
        {
            get { return _pr_isstockaffected; }
            set { _pr_isstockaffected = value; }
        }
        public int Sv_id
        {
            get { return sv_id; }
            set { sv_id = value; }
        }
        public int Sv_affected_id
        {
            get { return sv_affected_id; }
            set { sv_affected_id = value; }
        }

        /// <summary>
        /// Reads and writes sv_affected_by, exactly like Sv_affected_by below: after
        /// Sv_affected_by1 = "x", Sv_affected_by also returns "x".
        /// </summary>
        public String Sv_affected_by1
        {
            get { return sv_affected_by; }
            set { sv_affected_by = value; }
        }
        public string Sv_affected_by
        {
            get { return sv_affected_by; }
            set { sv_affected_by = value; }
        }
        public string Sv_itemname
        {
            get { return sv_itemname; }
            set { sv_itemname = value; }
        }
        public decimal Sv_quntity
        {
            get { return sv_quntity; }
            set { sv_quntity = value; }
        }
        public String Creditordebit
        {
            get { return creditordebit; }
            set { creditordebit = value; }
        }
        public int Pv_id
        {
            get { return pv_id; }
            set { pv_id = value; }
        }
        /// <summary>
        /// Pv_date and Pv_date1 are stored separately, so assigning a new Pv_date leaves Pv_date1
        /// with its old text.
        /// </summary>
        public DateTime Pv_date
        {
            get { return pv_date; }
            set { pv_date = value; }
        }
        public string Pv_itemname
        {
            get { return pv_itemname; }
            set { pv_itemname = value; }
        }
        public string Pv_aliasname
        {
            get { return pv_aliasname; }
            set { pv_aliasname = value; }
        }
        public int Pv_totalbag
        {
            get { return pv_totalbag; }
            set { pv_totalbag = value; }
        }
        public decimal Pv_quantity
        {
            get { return pv_quantity; }
            set { pv_quantity = value; }
        }
        public decimal Pv_rate
        {
            get { return pv_rate; }
            set { pv_rate = value; }
        }
        public string Pv_quantityunit_name
        {
            get { return pv_quantityunit_name; }
            set { pv_quantityunit_name = value; }
        }
        public string Pv_rate_measuredin
        {
            get { return pv_rate_measuredin; }
            set { pv_rate_measuredin = value; }
        }
        public Boolean Pv_isstockaffected
        {
            get { return pv_isstockaffected; }
            set { pv_isstockaffected = value; }
        }
        public Boolean Pv_ismarketfee
        {
            get { return pv_ismarketfee; }
            set { pv_ismarketfee = value; }
        }
        public decimal Pv_marketfee
        {
            get { return pv_marketfee; }
            set { pv_marketfee = value; }
        }
        public Boolean Pv_ispaidrate
        {
            get { return pv_ispaidrate; }
            set { pv_ispaidrate = value; }
        }
        public decimal Pv_paidrate
        {
            get { return pv_paidrate; }
            set { pv_paidrate = value; }
        }
        public Boolean Pv_ispaidrate2
        {
            get { return pv_ispaidrate2; }
            set { pv_ispaidrate2 = value; }
        }
        public decimal Pv_paidrate2
        {
            get { return pv_paidrate2; }
            set { pv_paidrate2 = value; }
        }
        public Boolean Pv_ispaidrate3
        {
            get { return pv_ispaidrate3; }
            set { pv_ispaidrate3 = value; }
        }
        public decimal Pv_paidrate3
        {
            get { return pv_paidrate3; }
            set { pv_paidrate3 = value; }
        }
        public Boolean Pv_iscommission2
        {
            get { return pv_iscommission2; }
            set { pv_iscommission2 = value; }
        }
        public decimal Pv_commission2
        {
            get { return pv_commission2; }
            set { pv_commission2 = value; }
        }
        public Boolean Pv_iscommission3
        {
            get { return pv_iscommission3; }
            set { pv_iscommission3 = value; }
        }
        public decimal Pv_commission3
        {
            get { return pv_commission3; }
            set { pv_commission3 = value; }
        }
        public Boolean Pv_isamount
        {
            get { return pv_isamount; }
            set { pv_isamount = value; }
        }
        public decimal Pv_amount
        {
            get { return pv_amount; }
            set { pv_amount = value; }
        }
        public Boolean Pv_isamount2
        {
            get { return pv_isamount2; }
            set { pv_isamount2 = value; }
        }
        public decimal Pv_amount2
        {
            get { return pv_amount2; }
            set { pv_amount2 = value; }
        }
        public Boolean Pv_isamount3
        {
            get { return pv_isamount3; }
            set { pv_isamount3 = value; }
        }
        public decimal Pv_amount3
        {
            get { return pv_amount3; }
            set { pv_amount3 = value; }
        }
        public Boolean Pv_istotalamount2
        {
            get { return pv_istotalamount2; }
            set { pv_istotalamount2 = value; }
        }
        public decimal Pv_totalamount2
        {
            get { return pv_totalamount2; }
            set { pv_totalamount2 = value; }
        }
        public Boolean Pv_istotalamount3
        {
            get { return pv_istotalamount3; }
            set { pv_istotalamount3 = value; }
        }
        public decimal Pv_totalamount3
        {
            get { return pv_totalamount3; }
            set { pv_totalamount3 = value; }
        }
        public string Pv_billno
        {
            get { return pv_billno; }
            set { pv_billno = value; }
        }
        public string Pv_billname
        {
            get { return pv_billname; }
            set { pv_billname = value; }
        }
        public int Pv_createdfromid
        {
            get { return pv_createdfromid; }
            set { pv_createdfromid = value; }
        }
        public string Pv_by
        {
            get { return pv_by; }
            set { pv_by = value; }
        }
        public string Pv_date1
        {
            get { return pv_date1; }
            set { pv_date1 = value; }
        }
        public string Fyear
        {
            get { return fyear; }
            set { fyear = value; }
        }
        public int Userfirmid
        {
            get { return userfirmid; }
            set { userfirmid = value; }
        }
        /// <summary>
        /// Declared apart from the other pv_ fields but handled the same way: it starts at zero and
        /// has a plain get/set.
        /// </summary>
        int _pv_tallyvoucherid = 0;
        public int Pv_tallyvoucherid
        {
            get { return _pv_tallyvoucherid; }
            set { _pv_tallyvoucherid = value; }
        }
        #endregion

    }
