using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
/// <summary>
/// Public overloads all route to one of two private changeToWords methods; only the overload taking
/// a currencytype names USD, EURO or RS in the words.
/// </summary>
public class RS_N2W1 {
    public RS_N2W1()
	{
	}
    /// <summary>
    /// Only a '.' in the ToString() text is read as the fraction separator.
    /// </summary>
    public string changeNumericToWords(double numb)
// this function will convert a double type number to Words
    {
        string num = numb.ToString();
        return changeToWords(num, false);
    }
    public string changeCurrencyToWords(string numb)
//this function will convert a string type currency amount to Words
    {
        return changeToWords(numb, true);
    }
    public string changeCurrencyToWords(string numb,string currencytype)
    {
        return changeToWords(numb, true,currencytype);
    }

    public string changeNumericToWords(string numb)
// this function will convert a string type number to Words
    {
        return changeToWords(numb, false);
    }

    public string changeCurrencyToWords(double numb)
//this function will convert a double type currancy amount to Words
    {
        return changeToWords(numb.ToString(), true);
    }
    /// <summary>
    /// Any exception, such as one from non-numeric text, is swallowed, and the result is then "".
    /// </summary>
    private string changeToWords(string numb, bool isCurrency,string currencytype)
//this is private function which will be called from other public overloaded functions
    {
        string val = "", wholeNo = numb, points = "", andStr = "", pointStr = "";
        string endStr = (isCurrency) ? ("only") : "";
        try
        {
            int decimalPlace = numb.IndexOf(".");
            // A '.' at index 0, as in ".5", is not split. Without any '.', endStr stays "only" and
            // no currency name is added.
            if (decimalPlace > 0)
            {
                wholeNo = numb.Substring(0, decimalPlace);
                points = numb.Substring(decimalPlace + 1);
                if (isCurrency && points.Length == 1)
                    points += "0";
                if (points.Length > 0 && points != "00")
                {
                    if (currencytype == "USD")
                    {
                        andStr = (isCurrency) ? ("USD and ") : "point";// just to separate whole numbers from points/cents 
                        endStr = (isCurrency) ? ("CENT " + endStr) : "";

                    }
                    else if (currencytype == "EURO" && points != "00")
                    {
                        andStr = (isCurrency) ? ("EURO and ") : "point";// just to separate whole numbers from points/cents 
                        endStr = (isCurrency) ? ("CENT " + endStr) : "";

                    }
                    else if (currencytype == "RS")
                    {
                        andStr = (isCurrency) ? ("Ruppes and ") : "point";// just to separate whole numbers from points/cents 
                        endStr = (isCurrency) ? ("Paisa " + endStr) : "";

                    }
                    // The fraction digits are worded as one whole number, a single digit taken as
                    // tens, so "12.5" and "12.50" both word 50. If currencytype matches none of the
                    // three, andStr stays empty and whole and fraction words run together.
                    pointStr = translateWholeNumber(points);
                    //points -> to Words
                }
                else
                {

                    // Reached only when points is "" or "00", so the currency name ends the
                    // phrase; this is set even when isCurrency is false.
                    if ((points == "00") || (points == ""))
                    {
                        if (currencytype == "USD")
                        {
                            endStr = "USD only";

                        }
                        else if (currencytype == "EURO")
                        {
                            endStr = "EURO only";

                        }
                        else if (currencytype == "RS")
                        {
                            endStr = "Rupees only";

                        }



                    }
                    
                    

                }
            }

            // andStr carries its own trailing space, so it joins pointStr directly; when both are
            // empty, two spaces come before endStr.
            val = String.Format("{0} {1}{2} {3}", translateWholeNumber(wholeNo).Trim(), andStr, pointStr, endStr);//"{0} {1} {2} {3}" will return FORMATTED OUTPUT               
        }
       
        catch
        { ;}
        return val;
    }
    private string changeToWords(string numb, bool isCurrency)
//this is private function which will be called from other public overloaded functions
    {
        string val = "", wholeNo = numb, points = "", andStr = "", pointStr = "";
        string endStr = (isCurrency) ? ("only") : "";
        try
        {
            int decimalPlace = numb.IndexOf(".");
            if (decimalPlace > 0)
            {
                wholeNo = numb.Substring(0, decimalPlace);
                points = numb.Substring(decimalPlace + 1);
                if (isCurrency && points.Length == 1)
                    points += "0";
                // Convert.ToInt32 throws on a fraction beyond Int32.MaxValue, and the catch then
                // returns ""; an all-zero fraction adds no cent words.
                if (Convert.ToInt32(points) > 0)
                {
                    andStr = (isCurrency) ? ("Dollors and ") : "point";// just to separate whole numbers from points/cents 
                    endStr = (isCurrency) ? ("CENT " + endStr) : "";
                    pointStr = translateWholeNumber(points);
                    //points -> to Words
                }
            }
            else
            {

                endStr = (isCurrency) ? ("rupees only") : "";

            }


            val = String.Format("{0} {1}{2} {3}", translateWholeNumber(wholeNo).Trim(), andStr, pointStr, endStr);//"{0} {1} {2} {3}" will return FORMATTED OUTPUT
        }
        catch
        { ;}
        return val;
    }

    /// <summary>
    /// Convert.ToDecimal throws on empty or non-numeric text, which the callers' catch blocks turn
    /// into "".
    /// </summary>
    private string translateWholeNumber(string number)
    {
        ExportERP.App_Code.numberictowords ntow = new ExportERP.App_Code.numberictowords();
        return ntow.GetNumberAsWords(Convert.ToDecimal(number));
    }


    /// <summary>
    /// Expects two digits: "63" is not in the table, so it becomes tens("60") + " " + ones("3") =
    /// "sixty three". Zero gives null, and an unlisted single digit throws because Substring(1) is
    /// empty.
    /// </summary>
    private string tens(string digit)
    {

        int digt = Convert.ToInt32(digit);
        string name = null;
        switch (digt)
        {
            case 10:
                name = "ten";
                break;
            case 11:
                name = "eleven";
                break;
            case 12:
                name = "twelve";
                break;
            case 13:
                name = "thirteen";
                break;
            case 14:
                name = "fourteen";
                break;
            case 15:
                name = "fifteen";
                break;
            case 16:
                name = "sixteen";
                break;
            case 17:
                name = "seventeen";
                break;
            case 18:
                name = "eighteen";
                break;
            case 19:
                name = "nineteen";
                break;
            case 20:
                name = "twenty";
                break;
            case 30:
                name = "thirty";
                break;
            case 40:
                name = "fourty";
                break;
            case 50:
                name = "fifty";
                break;
            case 60:
                name = "sixty";
                break;
            case 70:
                name = "seventy";
                break;
            case 80:
                name = "eighty";
                break;
            case 90:
                name = "ninety";
                break;
            default:
                if (digt > 0)
                {
                    name = tens(digit.Substring(0, 1) + "0") + " " + ones(digit.Substring(1));
                }
                break;
        }
        return name;
    }
    private string ones(string digit)
//now this function converts a digit like "1" means a one TO Words as "one" //this private function is used by the private function tens(string digit)
    {
        // Zero and values outside 1 to 9 return "", and non-numeric text throws.
        int digt = Convert.ToInt32(digit);
        string name = "";
        switch (digt)
        {
            case 1:
                name = "one";
                break;
            case 2:
                name = "two";
                break;
            case 3:
                name = "three";
                break;
            case 4:
                name = "four";
                break;
            case 5:
                name = "five";
                break;
            case 6:
                name = "six";
                break;
            case 7:
                name = "seven";
                break;
            case 8:
                name = "eight";
                break;
            case 9:
                name = "nine";
                break;
        }
        return name;
    }
    private string translateCents(string cents)
//suppose we are taken input as 450.75 (450 dollors n 75 cents)
//cent amount 75 cannot converted by using translatewholenumber() function as it will give 
//output as SEVENTY FIVE, but we need SEVEN FIVE (individual digit) translation
    {
        // Each digit gets a leading space, so "05" becomes " Zero five"; an empty string returns
        // "".
        string cts = "", digit = "", engOne = "";
        for (int i = 0; i < cents.Length; i++)
        {
            digit = cents[i].ToString();
            if (digit.Equals("0"))
            {
                engOne = "Zero";
            }
            else
            {
                engOne = ones(digit);
            }
            cts += " " + engOne;
        }
        return cts;
    }
}
