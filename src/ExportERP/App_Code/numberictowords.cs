/*
 * Spells a decimal amount in English words using the Indian grouping of crores, lakhs, thousands
 * and hundreds. GetNumberAsWords peels off whole crores by recursion, then pads the remainder to
 * seven digits split into lakh, thousand and hundreds groups. Each non-zero group goes to
 * groupInWords, and the pieces are joined with group names, a plural s and an optional and.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using System.Globalization;

/// <summary>
/// Converts a numeric value to words that can be used in Chraracter Formating (UK Plural Format Only)
/// </summary>
/// 
/// 

namespace ExportERP.App_Code
{
    public class numberictowords
    {

        private static string[] TensWord = { "", "", "Twenty", "Thirty", "Forty", "Fifty",
                                           "Sixty", "Seventy", "Eighty", "Ninety" };

        private static string[] OnesWord = {"Zero", "One", "Two", "Three", "Four", "Five",
                                            "Six", "Seven", "Eight", "Nine", "Ten",
                                            "Eleven", "Twelve", "Thirteen", "Fourteen",
                                            "Fifteen", "Sixteen", "Seventeen", "Eighteen",
                                            "Nineteen" };

        /// <summary>
        /// Indexed by group position after the split; the last group has no name.
        /// </summary>
        private static string[] GroupNames = { "lakh", "thousand", "" };


        public string GetNumberAsWords(decimal number)
        {
            StringBuilder gross = new StringBuilder();
            if (number > 9999999)
            {
                // The cast to long makes this integer division: 25,000,000 gives 2, spelled Two
                // crores, and the remainder of 5,000,000 goes on below.
                decimal croreAmount = (long)number / 10000000;
                gross.Append(GetNumberAsWords(croreAmount) + (croreAmount == 1 ? " crore " : " crores "));
                number = number % 10000000;
            }

            // With hi-IN grouping and seven zero placeholders, any remainder under one crore
            // becomes exactly three groups. For example, 1234567 gives 12,34,567, which ends as
            // Twelve lakhs Thirty Four thousands Five hundred and Sixty Seven.
            string numberAsStringInIndianFormat = number.ToString("00,00,000",
                System.Globalization.CultureInfo.GetCultureInfo("hi-IN"));

            string[] splitGroup = numberAsStringInIndianFormat.Split(',');

            // loop through each section, left to right.
            for (int group = 0; group < splitGroup.Length; group++)
            {
                // ignore this section entirely if all digits are 0
                if (int.Parse(splitGroup[group]) == 0)
                    continue;

                string sectionInWords = groupInWords(splitGroup[group]);

                // An and goes before a three-digit group only when earlier words exist and the
                // group did not produce its own and.
                if (gross.Length != 0 && splitGroup[group].Length == 3 
                    && !sectionInWords.Contains(" and "))
                    gross.Append(" and ");

                gross.Append(sectionInWords + " " + GroupNames[group]);

                // Two-digit groups take a plural s unless they are exactly 01. An input of 0 skips
                // every group and yields an empty string.
                if (splitGroup[group].Length == 2 && splitGroup[group] != "01")
                    gross.Append("s ");
                else
                    gross.Append(" ");
            }

            return gross.ToString().Trim();
        }

        private static string groupInWords(string numGroup)
        {

            string words = "";
            int i;

            if (numGroup.Length == 3)
            {
                if (numGroup[0] != '0')
                {
                    i = int.Parse(numGroup.Substring(0, 1));
                    words = OnesWord[i] + " hundred ";
                    if (int.Parse(numGroup.Substring(1)) != 0) words += "and ";
                }
                numGroup = numGroup.Substring(1);
            }

            // Tens digits of 2 to 9 use TensWord; values from 10 to 19 stay whole and are looked
            // up in OnesWord.
            i = int.Parse(numGroup.Substring(0, 1));
            if (i > 1)
            {
                words = words + TensWord[i] + " ";
                numGroup = numGroup.Substring(1);
            }

            i = int.Parse(numGroup);
            if (i > 0) words = words + OnesWord[i];
            return words;
        }

    }
}
