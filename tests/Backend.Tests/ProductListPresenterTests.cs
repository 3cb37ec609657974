using System;
using System.Collections.Generic;
using Products.Model;
using Products.Presentation;
using Products.Repository;
using Products.Service;
using Xunit;

namespace Backend.Tests
{
    [Collection("SQL Server stand-in")]
    public class ProductListPresenterTests
    {
        /// <summary>
        /// Stores whatever the presenter passes in; CustomerType calls a supplied delegate, so a
        /// test can make reading it throw.
        /// </summary>
        private class TestView : IProductListView
        {
            public Func<CustomerType> ReadCustomerType;
            public IList<ProductViewModel> Products;
            public string Error;

            public void Display(IList<ProductViewModel> Products) { this.Products = Products; }
            public CustomerType CustomerType { get { return ReadCustomerType(); } }
            public string ErrorMessage { set { Error = value; } }
        }

        private static TestView Display(Func<CustomerType> customerType)
        {
            TestView view = new TestView { ReadCustomerType = customerType };
            Products.Service.ProductService service = new Products.Service.ProductService(new Products.Model.ProductService(new ProductRepository()));
            new ProductListPresenter(view, service).Display();
            return view;
        }

        [Fact]
        public void TradeAndRetailCustomersSeeTheirPricesDiscountsAndSavings()
        {
            IList<ProductViewModel> trade = Display(() => CustomerType.Trade).Products;
            Assert.Equal("Drill", trade[0].Name);
            Assert.Equal(100m, trade[0].SellingPrice);
            Assert.Equal(120m, trade[0].RRP);
            // The expected currency text uses the same format, so the check holds in any culture;
            // savings are 1 − 100/120 ≈ 0.167, which "#%" shows as 17%.
            Assert.Equal(string.Format("{0:C}", 20m), trade[0].Discount);
            Assert.Equal("17%", trade[0].Savings);
            Assert.Equal("Saw", trade[2].Name);
            Assert.Equal("", trade[2].Discount);
            Assert.Equal("", trade[2].Savings);

            IList<ProductViewModel> retail = Display(() => CustomerType.Retail).Products;
            // Retail takes 5% off: 100 × 0.95 = 95, so the discount is 120 − 95 = 25 and savings 1
            // − 95/120 ≈ 21%.
            Assert.Equal(95m, retail[0].SellingPrice);
            Assert.Equal(120m, retail[0].RRP);
            Assert.Equal(string.Format("{0:C}", 25m), retail[0].Discount);
            Assert.Equal("21%", retail[0].Savings);
            // The trade price 35, with no discount, becomes 35 × 0.95 = 33.25 for retail, giving
            // 5% savings.
            Assert.Equal(33.25m, retail[2].SellingPrice);
            Assert.Equal("5%", retail[2].Savings);
        }

        [Fact]
        public void AFailingCustomerTypeShowsItsMessageAndNoList()
        {
            // int.Parse("x") throws a FormatException when the presenter reads the view's
            // CustomerType inside its try.
            TestView view = Display(() => (CustomerType)Enum.ToObject(typeof(CustomerType), int.Parse("x")));

            Assert.Null(view.Products);
            // The view's Display was never reached, so Products stays null, and the message is
            // expected to quote the bad input.
            Assert.Contains("'x'", view.Error);
        }
    }
}
