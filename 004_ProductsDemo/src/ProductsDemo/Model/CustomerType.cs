/*
 * Customer kinds; the model's ProductService takes 5% off selling prices for Retail only.
 */
namespace Products.Model
{
    public enum CustomerType
    {
        Trade = 0,
        Retail = 1
    }
}
