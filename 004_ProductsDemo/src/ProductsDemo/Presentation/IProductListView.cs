/*
 * Seam the presenter reads the customer type from and writes either the product list or an error
 * message to.
 */
using System.Collections.Generic;
using Products.Model;
using Products.Service;

namespace Products.Presentation
{
    public interface IProductListView
    {
        void Display(IList<ProductViewModel> Products);

        CustomerType CustomerType { get; }

        string ErrorMessage { set; }
    }
}
