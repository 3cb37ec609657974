/*
 * Maps the model's priced products to ProductViewModel objects for the view, one per product and
 * in the same order.
 */
using System.Collections.Generic;
using Products.Model;
using Products.Repository;

namespace Products.Service
{
    public class ProductService
    {
        /// <summary>
        /// Both layers have a class named ProductService, so the model one is fully qualified here.
        /// </summary>
        private Products.Model.ProductService _productService;

        public ProductService(Products.Model.ProductService productService)
        {
            _productService = productService;
        }

        /// <summary>
        /// Get the view models of the products for the customer type
        /// </summary>
        public IList<ProductViewModel> GetAllProductsFor(CustomerType customerType)
        {
            List<ProductViewModel> products = new List<ProductViewModel>();
            // Only Name, SellingPrice and RRP are copied; the view model derives Discount and
            // Savings from the last two.
            foreach (Product product in _productService.GetAllProductsFor(customerType))
                products.Add(new ProductViewModel
                {
                    Name = product.Name,
                    SellingPrice = product.SellingPrice,
                    RRP = product.RRP
                });
            return products;
        }
    }
}
