/*
 * Contract the model's ProductService uses to load the products before applying customer pricing.
 */
using System.Collections.Generic;
using Products.Repository;

namespace Products.Model
{
    public interface IProductRepository
    {
        IList<Product> GetProducts();
    }
}
