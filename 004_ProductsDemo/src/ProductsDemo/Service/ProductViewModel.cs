namespace Products.Service
{
    public class ProductViewModel
    {
        public string Name { get; set; }
        public decimal SellingPrice { get; set; }
        public decimal RRP { get; set; }

        /// <summary>
        /// Discount amount as text, empty when there is none
        /// </summary>
        public string Discount
        {
            get
            {
                string theDiscount = "";
                // {0:C} uses the current culture's currency; e.g. RRP 120 and selling price 95
                // give 25.
                if (RRP > SellingPrice) theDiscount = string.Format("{0:C}", RRP - SellingPrice);
                return theDiscount;
            }
        }

        /// <summary>
        /// Saving as a percentage, empty when there is none
        /// </summary>
        public string Savings
        {
            get
            {
                string theSavings = "";
                // "#%" rounds to a whole percent; e.g. 1 - 100/120 = 0.1667 shows as 17%.
                if (RRP > SellingPrice) theSavings = (1 - SellingPrice / RRP).ToString("#%");
                return theSavings;
            }
        }
    }
}
