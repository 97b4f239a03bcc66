/*
 * Converts money amounts between the currencies of an SAP Business One company through the DI API
 * bridge object. The constructor reads the local and system currency once, and every conversion
 * looks up its rate through GetCurrencyRate. The posting-direction flag is read from the company
 * admin info on first use. It decides whether a rate multiplies or divides. ConvertCurrency goes
 * through the local currency in two steps on one date, and the overloads without a date use today.
 */
using BelvoTor;

namespace BxDALforSBODIAPI
{
    using System;
    using System.Globalization;

    using SAPbobsCOM;

    public class BxSBOCurrencyConverter
    {
        private Company myCompany;
        /// <summary>
        /// Created once in the constructor and reused for every rate lookup.
        /// </summary>
        private SBObob myCurrencyObject;
        private string myLocalCurrency;
        private string mySystemCurrency;

        /// <summary>
        /// Null means not loaded yet; the property getter fills it on first read, and the setter
        /// can override the company setting.
        /// </summary>
        public Nullable<bool> myExchangeRatePostingDirect;

        public BxSBOCurrencyConverter(Company company)
        {
            myCompany = company;
            myCurrencyObject = (SBObob)(myCompany.GetBusinessObject(BoObjectTypes.BoBridge));
            myLocalCurrency = myCurrencyObject.GetLocalCurrency().Fields.Item(0).Value as string;
            mySystemCurrency = myCurrencyObject.GetSystemCurrency().Fields.Item(0).Value as string;
        }

        public bool ExchangeRatePostingDirect
        {
            get
            {
                if (myExchangeRatePostingDirect == null)
                    myExchangeRatePostingDirect = myCompany.GetCompanyService().GetAdminInfo().DirectIndirectRate == BoYesNoEnum.tYES;

                return myExchangeRatePostingDirect.Value;
            }

            set
            {
                myExchangeRatePostingDirect = value;
            }
        }

        public string LocalCurrency
        {
            get
            {
                return myLocalCurrency;
            }
        }

        public string SystemCurrency
        {
            get
            {
                return mySystemCurrency;
            }
        }

        public bool GetCurrencyRate(string currency, out decimal rate)
        {
            return GetCurrencyRate(currency, DateTime.Today, out rate);
        }

        /// <summary>
        /// Determines the rate for a currency on a certain date.
        /// </summary>
        public bool GetCurrencyRate(string currency, DateTime date, out decimal rate)
        {
            try
            {
                Recordset recordSet = myCurrencyObject.GetCurrencyRate(currency, date);
                // An empty recordset, an unparsable value or any exception all end below with rate
                // 1 and false.
                if (recordSet.RecordCount > 0)
                {
                    object value = recordSet.Fields.Item(0).Value;
                    if (Decimal.TryParse(value.ToString(), out rate))
                        return true;
                }
            }
            catch (Exception exc)
            {
                BxCoreUtility.DebugWriteLine("GetCurrencyRate error " + currency + ", " + date + " " + exc.ToString());
            }
            rate = 1.0M;
            return false;
        }

        public bool ConvertToLocalCurrency(decimal value, string currency, out decimal convertedValue)
        {
            return ConvertToLocalCurrency(value, currency, DateTime.Today, out convertedValue);
        }

        public bool ConvertToLocalCurrency(decimal value, string currency, DateTime date, out decimal convertedValue)
        {
            // Der Wert ist schon in Lokaler Währung
            if (String.Compare(currency, LocalCurrency, true, CultureInfo.InvariantCulture) == 0)
            {
                // The comparison ignores case, so "eur" against a local "EUR" returns the amount
                // unchanged without a rate lookup.
                convertedValue = value;
                return true;
            }
            decimal rate;
            if (GetCurrencyRate(currency, date, out rate))
            {
                // With direct posting and a rate of 1.1, 100 foreign becomes 110 local; with
                // indirect posting it becomes 100 / 1.1 ≈ 90.91.
                convertedValue = ExchangeRatePostingDirect ? value * rate : value / rate;
                return true;
            }
            // When the lookup fails, the amount passes through unchanged and the caller must check
            // the false result.
            convertedValue = value;
            return false;
        }

        public bool ConvertFromLocalCurrency(decimal value, string currency, out decimal convertedValue)
        {
            return ConvertFromLocalCurrency(value, currency, DateTime.Today, out convertedValue);
        }

        public bool ConvertFromLocalCurrency(decimal value, string currency, DateTime date, out decimal convertedValue)
        {
            // Der Wert ist schon in Lokaler Währung
            if (String.Compare(currency, LocalCurrency, true, CultureInfo.InvariantCulture) == 0)
            {
                convertedValue = value;
                return true;
            }
            decimal rate;
            if (GetCurrencyRate(currency, date, out rate))
            {
                // This is the inverse of ConvertToLocalCurrency: with direct posting and a rate of
                // 1.1, 110 local becomes 100 foreign.
                convertedValue = ExchangeRatePostingDirect ? value / rate : value * rate;
                return true;
            }
            convertedValue = value;
            return false;
        }

        public bool ConvertCurrency(decimal value, string fromCurrency, string toCurrency, out decimal convertedValue)
        {
            return ConvertCurrency(value, fromCurrency, toCurrency, DateTime.Today, out convertedValue);
        }

        public bool ConvertCurrency(decimal value, string fromCurrency, string toCurrency, DateTime date, out decimal convertedValue)
        {
            // convertedValue is both the output and the input of the second step. If the first
            // step fails, it holds the original amount. If the second step fails, it holds the
            // local amount, and the method returns false in both cases.
            if (ConvertToLocalCurrency(value, fromCurrency, date, out convertedValue))
            {
                if (ConvertFromLocalCurrency(convertedValue, toCurrency, date, out convertedValue))
                    return true;
            }
            return false;
        }
    }
}
