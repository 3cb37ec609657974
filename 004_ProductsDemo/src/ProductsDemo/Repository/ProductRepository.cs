/*
 * Reads every row of the Products table through a SqlConnection built from the
 * ProductsDBConnectionString setting, returning one new Product per row in reader order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Products.Model;

namespace Products.Repository
{
    public class ProductRepository : IProductRepository
    {
        public IList<Product> GetProducts()
        {
            List<Product> products = new List<Product>();

            // The nested using blocks close the reader, command and connection even when reading
            // or parsing throws; the exception then reaches the presenter's catch.
            using (SqlConnection connection = new SqlConnection(ProductsDemo.Properties.Settings.Default.ProductsDBConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("SELECT Name, RRP, SellingPrice FROM Products", connection))
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Values are read as text and converted with Decimal.Parse, so RRP and
                            // SellingPrice must come back as decimal text valid in the current
                            // culture.
                            products.Add(new Product()
                            {
                                Name = reader["Name"].ToString(),
                                RRP = Decimal.Parse(reader["RRP"].ToString()),
                                SellingPrice = Decimal.Parse(reader["SellingPrice"].ToString())
                            });
                        }
                    }
                }
            }

            return products;
        }
    }
}
