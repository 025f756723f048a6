/*
 * Prints a fixed list of prices, each beside itself times one plus the given rate, then a
 * separator and both totals, pulling prices from a feeder it creates itself until the feeder
 * returns -1.
 */
using System;

namespace DIP_Violation
{
    public class BussinesLogic {

        private CZKPriceFeeder feeder;
        private decimal dph;

        public BussinesLogic(decimal dph) {
            feeder = new CZKPriceFeeder();
            // Stores the multiplier rather than the rate, so 0.22 becomes 1.22 and 100 prints
            // beside 122.
            this.dph = 1M + dph;
        }

        public void PrintPrices() {
            decimal sum = 0;

            decimal price;
            while ((price = feeder.GetPrice()) != -1)
            {
                Console.WriteLine("{0}\t{1}", price, price*dph);
                sum += price;
            }

            Console.WriteLine("-----------------------------------------");
            // Totals the base prices: 261, printed beside 318.42.
            Console.WriteLine("{0}\t{1}", sum, sum*dph);
        }
    }

    public class CZKPriceFeeder
    {
        private decimal[] prices = { 3, 7, 23, 98, 100, 23, 1, 6 };
        private int counter = 0;

        public decimal GetPrice() {
            if (counter < prices.Length) {
                // Once past the end, every later call returns -1, so a second PrintPrices prints
                // only zero totals.
                return prices[counter++];
            }
            else
            {
                return -1;
            }
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            BussinesLogic logic = new BussinesLogic(0.22M);
            logic.PrintPrices();
        }
    }
}
