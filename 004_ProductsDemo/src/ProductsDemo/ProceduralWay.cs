using System;
using System.Collections.Generic;
using Products.Repository;

namespace ProductsDemo
{
    /// <summary>
    /// Demonstrate the top-down way of building a program
    /// </summary>
    class ProcedureWay
    {
        /// <summary>
        /// Demonstrate the use of procedures and functions
        /// </summary>
        static void TheCode()
        {
            // DSL to get product data
            IList<Product> products = GetProducts();

            Console.Write("Enter Customer Type: ");
            
            // Enum value 0 = trade, enum value 1 = retail
            int customerType = int.Parse(Console.ReadLine());

            // Just look out for some side effects..
            decimal discountAmount;
            string discount, saving;

            // Iterate through Product collection and display results
            foreach (var prod in products)
            {
                // Business logic
                discountAmount = ApplyDiscount(prod.SellingPrice, customerType);
                // Business logic
                discount = DisplayDiscount(prod.RRP, discountAmount);
                // Business logic
                saving = DisplaySavings(prod.RRP, discountAmount);

                // Show me the money!
                Console.WriteLine("Name: {0} " +
                                "\nPrice: {1:C} " +
                                "\nRRP: {2:C} " +
                                "\nDiscount: {3} " +
                                "\nSaving: {4}\n",
                                prod.Name, discountAmount, prod.RRP, discount, saving);
            }
            Console.ReadKey(); 
        }

        /// <summary>
        /// Apply discount to inputted price depending on customer type
        /// </summary>
        /// <param name="originalPrice">Inputting price of the product</param>
        /// <param name="customerType">Trade = 0; Retail = 1</param>
        /// <returns>Price of item after discount (retail) applied</returns>
        static decimal ApplyDiscount(decimal originalPrice, int customerType)
        {
            decimal outputPrice = originalPrice;

            // 5% discount for retail customers
            if (customerType == 1) outputPrice *= 0.95m;

            return outputPrice;
        }

        /// <summary>
        /// Get products data from products data service (DSL)
        /// </summary>
        /// <returns>IList Product</returns>
        static IList<Product> GetProducts()
        {
            ProductRepository myRepo = new ProductRepository();
            return myRepo.GetProducts();
        }

        /// <summary>
        /// Display text and calculated saving onto console
        /// </summary>
        /// <param name="RRP">Retail Recommended Price</param>
        /// <param name="SalePrice">Actual sale price</param>
        /// <returns>Text and discount amount</returns>
        static string DisplayDiscount(decimal RRP, decimal SalePrice)
        {
            string theDiscount = "";
            // Empty when the sale price equals or exceeds RRP; otherwise the difference in the
            // current culture's currency, e.g. RRP 10.00 and sale price 9.50 give 0.50.
            if(RRP > SalePrice) theDiscount = string.Format("{0:C}", RRP - SalePrice);
            return theDiscount;
        }

        /// <summary>
        /// Display saving as a percentage
        /// </summary>
        static string DisplaySavings(decimal RRP, decimal SalePrice)
        {
            string theSavings = "";
            // The "#%" format multiplies by 100 and rounds to a whole percent, e.g. RRP 20.00 and
            // sale price 19.00 give 1 - 0.95 = 0.05, shown as "5%".
            if (RRP > SalePrice) theSavings = (1 - SalePrice / RRP).ToString("#%"); 
            return theSavings;
        }
    }
    
}
