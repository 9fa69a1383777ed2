/*
 * Internal class with only an empty constructor and no other members.
 */
using System.Web;

namespace ExportERP.App_Code
{
    class CurrencyTranslater
    {
        public CurrencyTranslater() { }
    }
}
