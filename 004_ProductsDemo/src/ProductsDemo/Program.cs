/*
 * Builds a console view, a repository and a product service wrapped around a model-layer service,
 * then hands the view and service to a presenter and asks it to display. The view reads the
 * customer type from console input, prints the product view models it receives one by one, and
 * prints any error message set on it.
 */
using System;
using System.Collections.Generic;
using Products;
using Products.Model;
using Products.Repository;
using Products.Service;
using Products.Presentation;

namespace ProductsDemo
{
    /// <summary>
    /// MVP design pattern
    /// </summary>
    class Program
    {
        private static ProductListPresenter _presenter;

        /// <summary>
        /// This is the UI layer
        /// </summary>
        private class ConsoleUI : IProductListView
        {
            public void Display(IList<ProductViewModel> Products)
            {
                foreach(ProductViewModel product in Products)
                    Console.WriteLine("Name: {0} " +
                        "\nPrice: {1:C} " +
                        "\nRRP: {2:C} " +
                        "\nDiscount: {3} " +
                        "\nSaving: {4}\n",
                        product.Name, product.SellingPrice, product.RRP, product.Discount, product.Savings);
            }

            public Products.Model.CustomerType CustomerType
            {
                get
                {
                    // Each read of this property waits for a new console line; non-numeric input
                    // makes int.Parse throw, and Enum.ToObject accepts any integer, so 7 yields an
                    // undefined CustomerType value.
                    return (Products.Model.CustomerType)Enum.ToObject(typeof(Products.Model.CustomerType), int.Parse(Console.ReadLine()));
                }
            }

            public string ErrorMessage
            {
                set
                {
                    Console.WriteLine(string.Format("Error: {0}\n",value));
                }
            }
        }

        /// <summary>
        /// Instantiate MVP software pattern
        /// </summary>
        static void Main(string[] args)
        {
            ConsoleUI view = new ConsoleUI();
            Products.Model.IProductRepository repository = new ProductRepository();
            Products.Service.ProductService service = new Products.Service.ProductService(new Products.Model.ProductService(repository));

            _presenter = new ProductListPresenter(view, service);
            _presenter.Display();

            // Holds the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
