/*
 * Connects a view to the service layer: Display reads the view's customer type, gets priced
 * product view models and passes them to the view.
 */
using System;
using Products.Service;

namespace Products.Presentation
{
    public class ProductListPresenter
    {
        private IProductListView _productListView;
        private ProductService _productService;

        public ProductListPresenter(IProductListView productListView, ProductService productService)
        {
            _productListView = productListView;
            _productService = productService;
        }

        /// <summary>
        /// Show the products for the view's customer type, or the failure's message
        /// </summary>
        public void Display()
        {
            try
            {
                // The customer type is read inside the try, so an exception from its getter, the
                // repository or pricing sets ErrorMessage instead, and the view's Display is not
                // called.
                _productListView.Display(_productService.GetAllProductsFor(_productListView.CustomerType));
            }
            catch (Exception e)
            {
                _productListView.ErrorMessage = e.Message;
            }
        }
    }
}
