using System.Collections.Generic;
using Products.Repository;

namespace Products.Model
{
    public class ProductService
    {
        private IProductRepository _productRepository;

        public ProductService(IProductRepository productRepository)
        {
            _productRepository = productRepository;
        }

        /// <summary>
        /// Get the products with their selling price for the customer type
        /// </summary>
        public IList<Product> GetAllProductsFor(CustomerType customerType)
        {
            // The discount changes the repository's own objects; e.g. a selling price of 35.00
            // becomes 33.25. Trade prices pass through unchanged.
            IList<Product> products = _productRepository.GetProducts();

            // 5% discount for retail customers
            if (customerType == CustomerType.Retail)
                foreach (Product product in products)
                    product.SellingPrice *= 0.95m;

            return products;
        }
    }
}
