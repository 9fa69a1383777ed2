/*
 * Shared helper code for the application, built around session values held in static fields: user
 * name, user type, firm, financial year, login name and password, and a push flag. Userfirmid1
 * scopes the per-item market fee query and most invoice-number lookups, so it should be set after
 * login before those run; until then it is 0. The instance methods read one decimal setting each
 * through a DAL query. The static methods export a DataGridView to an Excel workbook and open
 * files. They also work out the next three-digit invoice serial from the last stored number, check
 * and build ddMMyyyy date text, label April-to-March financial years, round decimals, and convert
 * quantities to base units. Each invoice-number generator first calls CurrentFinancialYear on its
 * date and then asks a BAL class for the stored numbers.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Management;
using System.Data;


namespace ExportERP
{
    public class Common
    {
        /// <summary>
        /// Each Common instance creates its own DAL, and only the three instance methods below use
        /// it; the static helpers create their own DAL or BAL objects as needed.
        /// </summary>
        DAL odalcommon = new DAL();
        /// <summary>
        /// These static fields are public and also wrapped by the static properties below, so
        /// writing through either the field or its property changes the same stored value for the
        /// whole process.
        /// </summary>
        public static string username1, usertype1, userfirmname1;
        public static string fyear1;
        public static string _logged_in_username, _logged_in_userpassword;
        public static bool ispushtotally = false;
        /// <summary>
        /// Stays 0 until a caller sets Userfirmid1; a firm id of 0 then flows into
        /// marketfee_master_byitem and the invoice-number queries.
        /// </summary>
        private static int userfirmid1;
        public static String Userfirmname1
        {
            get { return userfirmname1; }
            set { userfirmname1 = value; }
        }
        public static String Usertype1
        {
            get { return usertype1; }
            set { usertype1 = value; }
        }
        public static String Username1
        {
            get { return username1; }
            set { username1 = value; }
        }
        public static Int32 Userfirmid1
        {
            get { return userfirmid1; }
            set { userfirmid1 = value; }
        }
        
         public static String FinancialYear1
        {
            get { return fyear1; }
            set { fyear1 = value; }
        }
         public static string logged_in_username
         {
             get { return _logged_in_username; }
             set { _logged_in_username = value; }
         }
         public static string logged_in_userpassword
         {
             get { return _logged_in_userpassword; }
             set { _logged_in_userpassword = value; }
         }
         public static bool Ispushtotally
         {
             get { return ispushtotally; }
             set { ispushtotally = value; }
         }
         /// <summary>
         /// Reads the first row that "top 1" returns, without a firm filter or an ordering, and
         /// returns 0 when the table has no rows. The value goes through ToString before
         /// Convert.ToDecimal, so a NULL column becomes empty text and throws, and this method does
         /// not catch that.
         /// </summary>
         public decimal marketfee_master() 
         {
             decimal d1 = new Decimal(0);
             DataTable dt = new DataTable();

             dt = odalcommon.selecttablebyquery("select top 1 Marketfee from master_duedays");
             if (dt.Rows.Count > 0)
             {
                 d1 = Convert.ToDecimal(dt.Rows[0][0].ToString());
             }
             return d1;
         }
         public decimal marketfee_master_byitem(string itemname)
         {
             decimal d1 = new Decimal(0);
             DataTable dt = new DataTable();

             // Apostrophes in the item name are doubled so the name stays one SQL string literal,
             // and a null name is searched as empty text. If master_item holds the name more than
             // once, the "=" subquery returns several rows and the database raises an error
             // instead of returning a fee.
             dt = odalcommon.selecttablebyquery("select top 1 Marketfee from master_duedays where firmid = "+Userfirmid1 + " and itemid = (select itemid from master_item where itemname = '"+(itemname ?? "").Replace("'", "''")+"')" );
             if(dt.Rows.Count > 0)
             {
                 d1 =  Convert.ToDecimal(dt.Rows[0][0].ToString());
             }
             return d1;
         }
         /// <summary>
         /// Uses the same pattern as marketfee_master: the first row's value, or 0 when no row
         /// exists, with no firm filter.
         /// </summary>
         public decimal deductionperbag_onion_master() 
         {
             decimal d1 = new Decimal(0);
             DataTable dt = new DataTable();

             dt = odalcommon.selecttablebyquery("select top 1 master_deductionperbag from master_duedays");
             if(dt.Rows.Count > 0)
             {
                 d1 =  Convert.ToDecimal(dt.Rows[0][0].ToString());
             }
             return d1;
         }
        /// <summary>
        /// Writes column headers into worksheet row 1 and grid row i into worksheet row i + 2,
        /// because worksheet cells count from 1. When the grid allows users to add rows, dg.Rows
        /// also holds the empty new-row entry, and that entry is exported as a blank line.
        /// </summary>
        public static string export_datagrid_at_location(DataGridView dg, string path)
        {
        
            Microsoft.Office.Interop.Excel.Application Excel = new Microsoft.Office.Interop.Excel.Application();

            Excel.Workbooks.Add(Type.Missing);
            // Sets every column of the active sheet to a width of 20 characters before any data is
            // written.
            Excel.Columns.ColumnWidth = 20;

            for (int i = 0; i < dg.Columns.Count; i++)
            {
                Excel.Cells[1, i + 1] = dg.Columns[i].HeaderText.ToString();
            }

            for (int i = 0; i < dg.Rows.Count; i++)
            {
                DataGridViewRow row = dg.Rows[i];

                for (int j = 0; j < row.Cells.Count; j++)
                {
                    // A cell with a null Value is written as empty text.
                    Excel.Cells[i + 2, j + 1] = Convert.ToString(row.Cells[j].Value);
                }
            }

            // The file is saved as <startup folder>/<path>/<dd-MM-yyyy>.xls, so two exports on the
            // same day use the same file name. Nothing here creates the folder, so it must already
            // exist.
            Excel.ActiveWorkbook.SaveCopyAs((Application.StartupPath.ToString() + "/" + path + "/" + DateTime.Now.ToString("dd-MM-yyyy") + ".xls"));
             // The workbook is marked as saved so that Quit closes Excel without asking to save
             // the unsaved original workbook.
             Excel.ActiveWorkbook.Saved = true;
             Excel.Quit();
             MessageBox.Show("Exported Successfully", "Message");
             // Returns the folder rather than the file, so a caller can pass it to Open_exported
             // to show the export location.
             return Application.StartupPath.ToString() + "/" + path + "/";

        }
        /// <summary>
        /// Opens an exported file or folder with the program the desktop has set for it; outside
        /// Windows (Mono) through xdg-open, since Mono hands no document to the desktop's opener.
        /// </summary>
        public static void Open_exported(string path)
        {
            // The path is wrapped in quotes so that xdg-open gets a path containing spaces as a
            // single argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Returns only the three-digit serial, not the full invoice number. It reads the last row
        /// of the stored sample invoice numbers for the date's financial year and the session firm,
        /// splits the number on '/', and adds one to the fourth part. For example, a last number of
        /// "A/B/2023-24/041" gives 42, which becomes "042". A serial of 999 gives "1000", because
        /// padding only applies to lengths 1 and 2.
        /// </summary>
        public static String Generate_SampleInvoiceNo(DateTime InvDate)
        {
            String inv = "001";
            BAL_Sample_Invoice objBAL = new BAL_Sample_Invoice();
            BO_Sample_Invoice objBO = new BO_Sample_Invoice();

            try
            {


                // A DateTime always formats to non-empty text, so this test passes for every date.
                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    DataTable dt = new DataTable();
                    objBO.Fyear = Common.CurrentFinancialYear(InvDate);
                    objBO.Loginfirmid = Common.Userfirmid1;
                    dt = objBAL.selectSampledetail("selectsampleinvoicenumbers", objBO);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The query's row order decides which number counts as the latest. If the
                        // number has fewer than four '/' parts or a non-numeric fourth part, the
                        // code throws, and the catch below shows the message and falls back to
                        // "001".
                        String lastInvoiceNo = dt.Rows[dt.Rows.Count - 1]["InvoiceNo"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }
        /// <summary>
        /// Uses the same serial scheme as Generate_SampleInvoiceNo, applied to local sale vouchers.
        /// The last row's sv_billno is taken for the date's financial year and the firm in
        /// Userfirmid1. It returns "001" when no voucher exists or when parsing fails.
        /// </summary>
        public static String Generate_localsaleInvoiceNo(DateTime InvDate)
        {
            String inv = "001";
            BALlocalsale objBAL = new BALlocalsale();
            BOlocalsale objBO = new BOlocalsale();
            try
            {
                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    DataTable dt = new DataTable();
                    objBO.Fyear = Common.CurrentFinancialYear(InvDate);
                    objBO.Userfirmid = Common.Userfirmid1;
                    dt = objBAL.getlocalsaledetail("select_from_localsale_voucher_onion", objBO);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        String lastInvoiceNo = dt.Rows[dt.Rows.Count - 1]["sv_billno"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }

        /// <summary>
        /// Checks date text in ddMMyyyy form. On failure it returns a short code: "DT" for length,
        /// "Y" for a year below 1900, "M" for a month outside 1 to 12, and "D" for a day outside 1
        /// to 31. On success it returns the date as short-date text. The checks run in that order,
        /// so "31132023" reports "M" before the day is examined. Text that is not numeric makes
        /// Convert.ToInt32 throw, and the catch shows the message and returns "".
        /// </summary>
        public static String Validate_Date1(String dt)
        {
            String status = "";
            try
            {
                String dtt = dt;
                // The text must be exactly 8 characters. For example, "1032024" (7 characters)
                // returns "DT" and is never parsed.
                if (dtt.Length > 8 || dtt.Length < 8)
                {
                    status = "DT";
                    return status;
                }
                // Substring(4) is the four-digit year, Substring(2, 2) is the month, and
                // Substring(0, 2) is the day.
                if (Convert.ToInt32(dtt.Substring(4)) < 1900)
                {
                    status = "Y";
                    return status;
                }
                if (Convert.ToInt32(dtt.Substring(2, 2)) > 12 || Convert.ToInt32(dtt.Substring(2, 2)) < 1)
                {
                    status = "M";
                    return status;
                }
                if (Convert.ToInt32(dtt.Substring(0, 2)) < 1 || Convert.ToInt32(dtt.Substring(0, 2)) > 31)
                {
                    status = "D";
                    return status;
                }


                String Month1, Day1, Year1, NullDate1;

                Int32 MonthN, DayN, YearN;
                DateTime CDate;
                Month1 = dtt.Substring(2, 2);
                Day1 = dtt.Substring(0, 2);
                Year1 = dtt.Substring(4);

                NullDate1 = dtt.Substring(2, 2) + "/" + dtt.Substring(0, 2) + "/" + dtt.Substring(4);

                DayN = Convert.ToInt32(Day1);
                MonthN = Convert.ToInt32(Month1);
                YearN = Convert.ToInt32(Year1);

                // The DateTime constructor checks the whole date itself. A combination such as
                // "31042023" passes the range checks above, but throws here, and that is reported
                // through the catch as a message box and an empty result. The time is set to noon,
                // and only the date part is returned.
                CDate = new DateTime(YearN, MonthN, DayN, 12, 0, 0);

                switch (MonthN)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        if (Convert.ToInt32(DayN) > 31)
                        {
                            status = "D31";
                            return status;
                        }
                        break;
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        if (Convert.ToInt32(DayN) > 30)
                        {
                            status = "D30";
                            return status;
                        }
                        break;
                    default:
                        break;
                }
                if (MonthN == 2 && ((YearN % 4) == 0))
                {
                    if (Convert.ToInt32(DayN) > 29)
                    {
                        status = "D29";
                        return status;
                    }
                }
                else
                {
                    if (MonthN == 2 && ((YearN % 4) != 0))
                    {
                        if (Convert.ToInt32(DayN) > 28)
                        {
                            status = "D28";
                            return status;
                        }
                    }
                }
                // ToShortDateString uses the current culture's pattern, so the returned text
                // depends on the machine's regional settings, not on the ddMMyyyy input order.
                status = CDate.ToShortDateString();
                return status;

            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message, "Message");
                status = "";
            }
            return status;
        }
        /// <summary>
        /// Turns each failure code from Validate_Date1 into a message box and an empty result. Any
        /// other value, including a successful date string, is returned unchanged. An exception
        /// inside Validate_Date1 already showed its own message and returns "", which matches no
        /// code here and passes straight through.
        /// </summary>
        public static String Validate_Date(String txt)
        {
            string Str;
            Str = Validate_Date1(txt);
            if (Str == "DT")
            {
                MessageBox.Show("Enter proper date!", "Message");
                Str = "";
            }
            else if (Str == "Y")
            {
                MessageBox.Show("Enter proper year!", "Message");
                Str = "";
            }
            else if (Str == "M")
            {
                MessageBox.Show("Enter proper month!", "Message");
                Str = "";
            }
            else if (Str == "D")
            {
                MessageBox.Show("Enter proper day!", "Message");
                Str = "";
            }
            else if (Str == "D31")
            {
                MessageBox.Show("Max. days for the month is 31!", "Message");
                Str = "";
            }
            else if (Str == "D30")
            {
                MessageBox.Show("Max. days for the month is 30!", "Message");
                Str = "";
            }
            else if (Str == "D29")
            {
                MessageBox.Show("Max. days for the month is 29!", "Message");
                Str = "";
            }
            else if (Str == "D28")
            {
                MessageBox.Show("Max. days for the month is 28!", "Message");
                Str = "";
            }
            
            return Str;
        }
        /// <summary>
        /// Builds ddMMyyyy text, the form that Validate_Date1 expects, by padding day and month to
        /// two digits. For example, 5 March 2024 gives "05032024".
        /// </summary>
        public static string Get_Date(DateTime dt)
        {
            string D, M, Y;
            String date;
            if (dt.ToString() == "")
            {
                dt = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
            }
            D = dt.Day.ToString();
            M = dt.Month.ToString();
            Y = dt.Year.ToString();
            if (M.Length < 2)
            {
                M = "0" + M;
            }
            if (D.Length < 2)
            {
                D = "0" + D;
            }
            date = D + M + Y;
            return date;
        }
        /// <summary>
        /// Steps back one calendar day by hand. When the day is above 1 it just decrements. On day
        /// 1 it moves to the last day of the previous month. From 1 January it moves to 31 December
        /// of the previous year.
        /// </summary>
        public static DateTime Get_Date_DayBefore(DateTime dt)
        {
            int d, m, y;
            if (dt.ToString() == "")
            {
                dt = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
            }
            d = dt.Day;
            m = dt.Month;
            y = dt.Year;

            if (d > 1)
            {
                --d;
            }
            else if (d <= 1)
            {
                if (m > 1)
                {
                    m--;
                    switch (m)
                    {
                        case 1:
                        case 3:
                        case 5:
                        case 7:
                        case 8:
                        case 10:
                        case 12:

                            d = 31;
                            break;

                        case 4:
                        case 6:
                        case 9:
                        case 11:

                            d = 30;
                            break;

                        default:
                            // February is the only month that reaches the default branch, and its
                            // length comes from divisibility by 4. For example, 1 March 2024 gives
                            // 29 February 2024, and 1 March 2023 gives 28 February 2023.
                            if (m == 2 && (y % 4) == 0)
                            {

                                d = 29;
                            }
                            else if (m == 2 && (y % 4) != 0)
                            {

                                d = 28;
                            }

                            break;

                    }
                }
                else if (m <= 1)
                {
                    m = 12;
                    d = 31;
                    y--;
                }

            }
            DateTime d1 = new DateTime(y, m, d);
            return d1;
        }
        /// <summary>
        /// Returns the time from dat to DateTime.Now as "years,months,days" text. Each of the three
        /// branches compares the current month with dat's month and borrows a month or a year when
        /// the current day or month is smaller.
        /// </summary>
        public static string CalculateAge(DateTime dat)
        {
            int years = 0;
            int months = 0;
            int days = 0;
            years = DateTime.Now.Year - dat.Year;
            if (DateTime.Now.Month > dat.Month)
            {
                // For example, with today 10 June 2024 and dat 20 March 2000: years is 24, and
                // because 10 < 20, months is 6 - 3 - 1 = 2. March has 31 days, so days is 31 - 20
                // + 10 = 21, giving "24,2,21".
                if (DateTime.Now.Day >= dat.Day)
                {
                    months = DateTime.Now.Month - dat.Month;
                    days = DateTime.Now.Day - dat.Day;
                }
                else if (DateTime.Now.Day < dat.Day)
                {
                    months = (DateTime.Now.Month - dat.Month) - 1;
                    if (dat.Month == 1 || dat.Month == 3 || dat.Month == 5 || dat.Month == 7 || dat.Month == 8 || dat.Month == 10 || dat.Month == 12)
                    {
                        days = (31 - dat.Day) + DateTime.Now.Day;

                    }
                    else if (dat.Month == 4 || dat.Month == 6 || dat.Month == 9 || dat.Month == 11)
                    {
                        days = (30 - dat.Day) + DateTime.Now.Day;

                    }
                    else if (dat.Month == 2 && (DateTime.Now.Year % 4) == 0)
                    {
                        days = (29 - dat.Day) + DateTime.Now.Day;
                    }
                    else if (dat.Month == 2 && (DateTime.Now.Year % 4) != 0)
                    {
                        days = (28 - dat.Day) + DateTime.Now.Day;
                    }

                }

            }
            else if (DateTime.Now.Month == dat.Month)
            {
                // In the same month with an earlier current day, a whole year is borrowed. For
                // example, with today 10 June 2024 and dat 20 June 2000, the result is 23 years
                // and 11 months. Days is May's 31 - 20 + 10 = 21, giving "23,11,21".
                if (DateTime.Now.Day < dat.Day)
                {
                    years--;
                    months = 11;
                    days = (DateTime.DaysInMonth(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month) - dat.Day) + DateTime.Now.Day;
                }
                else if (DateTime.Now.Day >= dat.Day)
                {
                    months = DateTime.Now.Month - dat.Month;
                    days = DateTime.Now.Day - dat.Day;
                }
            }
            else if (DateTime.Now.Month < dat.Month)
            {

                // A later birth month means the current year is not complete. For example, with
                // today 10 June 2024 and dat 20 September 2000: years is 23 and months is 12 - 9 +
                // 6 = 9. Because 10 < 20, days uses May's 31 days to get 21, and months drops to
                // 8, giving "23,8,21".
                years--;
                months = (12 - dat.Month) + DateTime.Now.Month;
                if (DateTime.Now.Day >= dat.Day)
                {
                    days = DateTime.Now.Day - dat.Day;
                }
                else if (DateTime.Now.Day < dat.Day)
                {
                    if ((DateTime.Now.Month - 1 == 1 || DateTime.Now.Month - 1 == 3 || DateTime.Now.Month - 1 == 5 || DateTime.Now.Month - 1 == 7 || DateTime.Now.Month - 1 == 8 || DateTime.Now.Month - 1 == 10 || DateTime.Now.Month - 1 == 12))
                    {
                        days = (31 - dat.Day) + DateTime.Now.Day;

                        months--;
                    }
                    else if ((DateTime.Now.Month - 1 == 4 || DateTime.Now.Month - 1 == 6 || DateTime.Now.Month - 1 == 9 || DateTime.Now.Month - 1 == 11))
                    {
                        days = (30 - dat.Day) + DateTime.Now.Day;
                        months--;
                    }
                    else if (DateTime.Now.Month - 1 == 2 && (DateTime.Now.Year % 4) == 0)
                    {
                        days = (29 - dat.Day) + DateTime.Now.Day;
                        months--;
                    }
                    else if (DateTime.Now.Month - 1 == 2 && (DateTime.Now.Year % 4) != 0)
                    {
                        days = (28 - dat.Day) + DateTime.Now.Day;
                        months--;
                    }

                }
            }
            string date = years.ToString() + "," + months.ToString() + "," + days.ToString();
            return date;
        }
        /// <summary>
        /// Labels the April-to-March financial year that contains the date; January to March belong
        /// to the year that began the previous April. For example, 15 February 2024 gives "2023-24"
        /// and 15 April 2024 gives "2024-25". The invoice-number generators pass this label as the
        /// year filter.
        /// </summary>
        public static string CurrentFinancialYear(DateTime dat)
        {
            string Date = "";

            if (dat.ToString() == "")
            {
                dat = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
            }
            int YY = dat.Year;
            int MM = dat.Month;
            if (MM <= 3)
            {
                Date = (YY - 1) + "-" + YY.ToString().Substring(2);

            }
            else if (MM > 3)
            {
                Date = YY + "-" + (YY + 1).ToString().Substring(2);

            }
            return Date;
        }
        /// <summary>
        /// Returns two strings. Element 0 is a year label, and element 1 is the short-date text of
        /// the day before the same date one year later, found by adding 364 or 365 days.
        /// </summary>
        public static string[] CurrentFinancialYear1(DateTime dat)
        {
            string[] datearay = new string[2];
            if (dat.ToString() == "")
            {
                dat = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
            }
            DateTime startdate = new DateTime(dat.Year, dat.Month, dat.Day, 12, 0, 0);
            DateTime enddate = new DateTime();
            if ((dat.Year % 4) == 0)
            {
                // In a year divisible by 4, a date in January or February must cross 29 February,
                // so 365 days are added. For example, 10 February 2024 gives 9 February 2025,
                // while 10 March 2024 gets 364 days and gives 9 March 2025.
                if (dat.Month <= 2)
                {
                    enddate = dat.AddDays(365);

                }
                else
                {
                    enddate = dat.AddDays(364);

                }


            }
            else if ((dat.Year % 4) != 0)
            {
                enddate = dat.AddDays(364);
                // In other years, 364 days are added first, and one more day when the end falls
                // after February of a year divisible by 4. For example, 1 January 2023 gives 31
                // December 2023, and 1 June 2023 gives 31 May 2024.
                if (enddate.Month > 2 && (enddate.Year % 4) == 0)
                {
                    enddate = enddate.AddDays(1);
                }

            }
            // The end falls in the same year only when dat is 1 January. For example, 1 January
            // 2023 labels as "2023-23", while any later date gets the following year's last two
            // digits, such as "2023-24".
            if (dat.Year == enddate.Year)
            {
                datearay[0] = dat.Year + "-" + dat.Year.ToString().Substring(2);
            }
            else
            {
                datearay[0] = dat.Year + "-" + enddate.Year.ToString().Substring(2);
            }
            datearay[1] = enddate.ToShortDateString();
            return datearay;


        }
        /// <summary>
        /// Rounds by formatting to two decimal places and parsing the text back. Decimal formatting
        /// rounds midpoints away from zero, so 2.345 becomes 2.35 and -2.345 becomes -2.35. Both
        /// formatting and parsing use the current culture, so the decimal separator matches.
        /// </summary>
        public static decimal gettwodecimal(decimal digit)
        {
            decimal n1 = Convert.ToDecimal(String.Format("{0:f2}", digit));
            
            return n1;
        }
        /// <summary>
        /// Works the same way with three places: 1.2345 becomes 1.235.
        /// </summary>
        public static decimal getthreedecimal(decimal digit)
        {
            decimal n1 = Convert.ToDecimal(String.Format("{0:f3}", digit));

            return n1;
        }
        /// <summary>
        /// Parses the text with the current culture first. Null text becomes 0, while empty or
        /// non-numeric text makes Convert.ToDecimal throw, and that exception is not caught here.
        /// </summary>
        public static decimal gettwodecimal(string digit)
        {
            decimal x = Convert.ToDecimal(digit);
            decimal n1 = Convert.ToDecimal(String.Format("{0:f2}", x));

            return n1;
        }
        public static decimal getthreedecimal(string digit)
        {
            decimal x = Convert.ToDecimal(digit);
            decimal n1 = Convert.ToDecimal(String.Format("{0:f3}", x));

            return n1;
        }

        public static bool isDecimal(string Str)
        {
            // The pattern is anchored, so the whole text must be an optional sign and a number
            // with an optional point. For example, "abc12" returns false.
            Regex r = new Regex(@"^[-+]?((\b[0-9]+)?\.)?[0-9]+\b$");
            // For example, "-3.25" and ".5" return true, while "1." returns false, because at
            // least one digit must follow the point.
            return r.IsMatch(Str);
        }
        /// <summary>
        /// Accepts decimal numbers as well as whole numbers. For example, "12.5" and "+7" return
        /// true, while "", "1." and "1,000" return false.
        /// </summary>
        public static bool isDigit(string Str)
        {
            Regex r = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
            return r.IsMatch(Str);
        }
        /// <summary>
        /// Loads firm details through the select_masterfirm_detailby_firmid query and returns
        /// mf_firmshortname from the first row. It returns "" when no row comes back or when the
        /// call throws, after showing the exception message.
        /// </summary>
        public static string Get_FirmShortNameById(Int32 firmid)
        {
            String firmShortName = "";
            try
            {
                BAL_master_firm objfirmBAL = new BAL_master_firm();
                BO_master_firm objfirmBO = new BO_master_firm();
                BAL_Performa_Invoice objBAL = new BAL_Performa_Invoice();
                System.Data.DataTable allfirm = new DataTable();
                allfirm = objfirmBAL.select_masterfirmdetail("select_masterfirm_detailby_firmid", objfirmBO);
                if (allfirm != null && allfirm.Rows.Count > 0)
                {
                    firmShortName = allfirm.Rows[0]["mf_firmshortname"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                firmShortName = "";
            }
            return firmShortName;
        }
        /// <summary>
        /// Uses the same serial scheme as Generate_SampleInvoiceNo for quotations. The last row's
        /// InvoiceNo is taken for the date's financial year and the session firm. It returns "001"
        /// when there are no rows or when a number cannot be parsed.
        /// </summary>
        public static String Generate_quotationInvoiceNo(DateTime InvDate)
        {
            String inv = "001";
            BAL_Quotation objBAL = new BAL_Quotation();
            BO_Quotation objBO = new BO_Quotation();
            try
            {


                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    DataTable dt = new DataTable();
                    objBO.Fyear = Common.CurrentFinancialYear(InvDate);
                    objBO.Loginfirmid = Common.Userfirmid1;
                    dt = objBAL.selectquotationdetail("selectquotationinvoicenumbers", objBO);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        String lastInvoiceNo = dt.Rows[dt.Rows.Count - 1]["InvoiceNo"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }
        
        
        /// <summary>
        /// Uses the same serial scheme, with the invoice type added to the filter, so each type
        /// keeps its own sequence within a financial year and firm. For example, two types with
        /// last serials 004 and 010 get "005" and "011".
        /// </summary>
        public static String Generate_generalsaleInvoiceNo(DateTime InvDate,String type)
        {
            String inv = "001";
            BAL_generalsale objBAL = new BAL_generalsale();
            BO_generalsale objBO = new BO_generalsale();
            try
            {


                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    DataTable dt = new DataTable();
                    objBO.Fyear = Common.CurrentFinancialYear(InvDate);
                    objBO.Loginfirmid = Common.Userfirmid1;
                    objBO.Invoicetype = type;
                    dt = objBAL.selectgeneralsaledetail("selectgeneralsaleinvoicenumbers", objBO);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        String lastInvoiceNo = dt.Rows[dt.Rows.Count - 1]["InvoiceNo"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }
        /// <summary>
        /// Uses the same serial scheme for proforma invoices: the last row's InvoiceNo for the
        /// date's financial year and the session firm. It returns "001" when there are no rows or
        /// on error.
        /// </summary>
        public static String Generate_PerformaInvoiceNo(DateTime InvDate)
        {
            String inv = "001";
            BAL_Performa_Invoice objBAL = new BAL_Performa_Invoice();
            BO_Performa_Invoice objBO = new BO_Performa_Invoice();
            try
            {


                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    DataTable dt = new DataTable();
                    objBO.Fyear = Common.CurrentFinancialYear(InvDate);
                    objBO.Loginfirmid = Common.Userfirmid1;
                    dt = objBAL.selectperformadetail("selectperformainvoicenumbers", objBO);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        String lastInvoiceNo = dt.Rows[dt.Rows.Count - 1]["InvoiceNo"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }
        /// <summary>
        /// Unlike the other generators, this one reads the first row of custominvoiceno, not the
        /// last, through BALcustominvoice. The query's order therefore has to put the latest number
        /// first, or the next serial repeats an older one.
        /// </summary>
        public static String Generate_CustomInvoiceNo(DateTime InvDate)
        {
            String inv = "001";
            BAL_Performa_Invoice objBAL = new BAL_Performa_Invoice();
            BALcustominvoice objBALID = new BALcustominvoice();

            BO_Performa_Invoice objBO = new BO_Performa_Invoice();
            BOcustominvoice objBOID = new BOcustominvoice();
            try
            {


                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    String Fyear;

                    Fyear = Common.CurrentFinancialYear(InvDate);
                    DataTable dt = new DataTable();

                    dt = objBALID.getcontainernumberbycustominvoice("select_allcustominvoicenoandid", objBOID);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        String lastInvoiceNo = dt.Rows[0]["custominvoiceno"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }
        
        
        /// <summary>
        /// Reads the first row's ei_exciseintimationno from the select_top_exciseintimationno query
        /// and adds one to its fourth '/' part. For example, "a/b/c/099" gives "100".
        /// </summary>
        public static String Generate_ExciseIntimationNo(DateTime InvDate)
        {
            String inv = "001";
            BAL_Performa_Invoice objBAL = new BAL_Performa_Invoice();
            BO_Performa_Invoice objBO = new BO_Performa_Invoice();
            try
            {


                if (InvDate.ToString() != "" && InvDate.ToString() != null)
                {
                    string Fyear;
                 
                    Fyear=Common.CurrentFinancialYear(InvDate);
                    DataTable dt = new DataTable();
                   
                    dt = objBAL.selectperformadetail("select_top_exciseintimationno", objBO);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        String lastInvoiceNo = dt.Rows[0]["ei_exciseintimationno"].ToString();
                        String[] splittedInvoiceDetail = lastInvoiceNo.Split('/');
                        int lastinvNo = Convert.ToInt32(splittedInvoiceDetail[3].ToString());
                        String NextInvNo = (lastinvNo + 1).ToString();
                        if (NextInvNo.ToString().Length == 1)
                        {
                            NextInvNo = "00" + NextInvNo.ToString();
                        }
                        else if (NextInvNo.ToString().Length == 2)
                        {
                            NextInvNo = "0" + NextInvNo.ToString();
                        }
                        inv = NextInvNo.ToString();

                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message");
                inv = "001";
            }
            return inv;
        }
        
        /// <summary>
        /// Queries WMI for Win32_Processor and returns the ProcessorId of the last processor
        /// listed; it returns "" when none is listed. WMI is a Windows service, so this does not
        /// work outside Windows.
        /// </summary>
        public static  string Get_MACId()
        {

            ManagementObjectCollection mbsList = null;

            ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * From Win32_processor");

            mbsList = mbs.Get();

            string id = "";

            foreach (ManagementObject mo in mbsList)
            {
                id = mo["ProcessorID"].ToString();
            }
            return id;
        }
        
        
        /// <summary>
        /// Returns a two-element list: a unit name followed by a decimal quantity. For a basic
        /// unit, it returns convertedunitname with the quantity unchanged. Otherwise it returns
        /// baseunitname with the quantity multiplied by convertedunitvalue. For example, 2 of a
        /// unit whose convertedunitvalue is 50 gives the base unit and 100.
        /// </summary>
        public static System.Collections.ArrayList getbaseunit_name_value_pair(string sendunitname, decimal sendvalue)
        {
            DAL odalcommon1 = new DAL();
            System.Collections.ArrayList namevaluepair = new System.Collections.ArrayList();

            System.Data.DataTable dtitemnature = new System.Data.DataTable();
            string selitemnature = "select * from master_unit where unitname = '" + (sendunitname ?? "").Replace("'", "''") + "'";
            dtitemnature = odalcommon1.selecttablebyquery(selitemnature);
            // The unit must exist: with no matching row, Rows[0] throws. bool.Parse accepts only
            // "True" or "False" text, in any case, so any other text in isbasic also throws, and
            // this method does not catch either error.
            if (bool.Parse(dtitemnature.Rows[0]["isbasic"].ToString()))
            {
                namevaluepair.Add(dtitemnature.Rows[0]["convertedunitname"].ToString());
                namevaluepair.Add(sendvalue);
            }
            else
            {
                namevaluepair.Add(dtitemnature.Rows[0]["baseunitname"].ToString());
                namevaluepair.Add((sendvalue * decimal.Parse(dtitemnature.Rows[0]["convertedunitvalue"].ToString())));
            }
            return namevaluepair;
        }
        /// <summary>
        /// Loads every row of the named table and returns true once the count reaches 10, so a
        /// table with exactly 10 rows returns true. The table name is placed into the query text
        /// without quoting, so it must be a plain table name.
        /// </summary>
        public static bool chekifmorethantencommon(string tablename)
        {
            DAL odal2 = new DAL();
            DataTable dtitemmastertotalrecords = odal2.selecttablebyquery("select * from "+tablename+"");
            if (dtitemmastertotalrecords.Rows.Count >= 10)
            {
                return true;
            }
            return false;
        }
    }
}
