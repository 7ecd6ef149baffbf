/*
 * Loads the tax settings through DBGetSetSettingsTaxation into static properties when an instance
 * is constructed. It then computes one or two tax amounts from a price, each rounded to two
 * decimals. Because the properties are static, every instance and every other reader shares the
 * values loaded most recently, and each new TaxMethods reloads them from storage. WriteData saves
 * new settings but does not refresh the static copies. GetTaxInfo must run, directly or through a
 * new instance, before GetTax1 and GetTax2 use them.
 */
using System;

namespace jalrano
{
    class TaxMethods
    {
        //PROPERTIES
        public static string Tax1Name { get; set; }
        public static string Tax2Name { get; set; }
        public static decimal Tax1Rate { get; set; }
        public static decimal Tax2Rate { get; set; }
        public static bool PartsTaxed { get; set; }
        public static bool ServicesTaxed { get; set; }
        public static int TaxationType { get; set; }
        public static bool SecondTaxApplyOnFirstTax { get; set; }
        public static bool TwoLevelsTaxation { get; set; }

        /// <summary>
        /// The field initializer runs before the constructor body, so GetTaxInfo can already use
        /// this object.
        /// </summary>
        DBGetSetSettingsTaxation DBGetSetSettingsTaxation = new DBGetSetSettingsTaxation();

        //CONSTRUCTOR
        public TaxMethods()
        {
            GetTaxInfo();
        }        
        //METHODS
        public decimal GetTax1(decimal price)
        {
            decimal decTax = 0;

            // The rate is a fraction, not a percent. A price of 19.99 at 0.07 gives 1.3993, which
            // rounds to 1.40.
            decTax = price * Tax1Rate;
            // Math.Round on a decimal rounds halves to even, so 0.125 becomes 0.12 and 0.135
            // becomes 0.14.
            decTax = Math.Round(decTax, 2);

            return decTax;
        }

        public decimal GetTax2(decimal price)
        {
            decimal decTax = 0;

            if (SecondTaxApplyOnFirstTax)
            {
                decimal decPriceAndTax1 = 0;

                // Compound case: price 100 with Tax1Rate 0.05 gives 105.00, then 105.00 × Tax2Rate
                // 0.08 gives 8.40. The else branch would give 8.00.
                decPriceAndTax1 = price + (price * Tax1Rate);
                decPriceAndTax1 = Math.Round(decPriceAndTax1, 2);

                decTax = decPriceAndTax1 * Tax2Rate;
            }
            else
            {
                decTax = price * Tax2Rate;
            }

            // Both branches round the second tax to two places before returning it.
            decTax = Math.Round(decTax, 2);

            return decTax;
        }

        public void GetTaxInfo()
        {
            SettingsTaxation settingsTaxation = DBGetSetSettingsTaxation.GetInfo();
            Tax1Name = settingsTaxation.Tax1Name;
            Tax2Name = settingsTaxation.Tax2Name;
            // Each .Value throws InvalidOperationException if that stored setting is null, and the
            // constructor does not catch it.
            Tax1Rate = settingsTaxation.Tax1Rate.Value;
            Tax2Rate = settingsTaxation.Tax2Rate.Value;
            TaxationType = settingsTaxation.TaxationType.Value;
            SecondTaxApplyOnFirstTax = settingsTaxation.SecondTaxApplyOnFirstTax.Value;
            TwoLevelsTaxation = settingsTaxation.TwoLevelsTaxation.Value;

            // PartsTaxed follows Tax1Rate alone, and ServicesTaxed follows Tax2Rate alone. A zero
            // or negative rate turns the flag off.
            if (Tax1Rate > 0)
            {
                PartsTaxed = true;
            }
            else
            {
                PartsTaxed = false;
            }

            if (Tax2Rate > 0)
            {
                ServicesTaxed = true;
            }
            else
            {
              
                ServicesTaxed = false;
            }
        }
        
        public void ShowWhichTaxBox()
        {
            Tax1Name  = Tax1Name;
            Tax2Name = Tax2Name;
        }

        public bool GetTwoLevelsTaxation()
        {
            if (TwoLevelsTaxation)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The parameters are taken in one order and passed to the database layer in another, so
        /// callers must use this signature's order.
        /// </summary>
        public void WriteData(int taxationType, bool twoLevelsTaxation, bool secondTaxApplyOnFirstTax, string tax1Name, string tax2Name, decimal tax1Rate, decimal tax2Rate)
        {
            DBGetSetSettingsTaxation dbGetSetSettingsTaxation = new DBGetSetSettingsTaxation();
            dbGetSetSettingsTaxation.WriteData(taxationType, tax1Rate, tax2Rate, tax1Name, tax2Name, secondTaxApplyOnFirstTax, twoLevelsTaxation);
        }
    }
}
