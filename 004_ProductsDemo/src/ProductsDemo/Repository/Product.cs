/*
 * One row of the Products table; the model's ProductService lowers SellingPrice for retail
 * customers.
 */
namespace Products.Repository
{
    public class Product
    {
        public string Name { get; set; }
        public decimal RRP { get; set; }
        public decimal SellingPrice { get; set; }
    }
}
