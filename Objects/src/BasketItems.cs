namespace Zalrivex.Skyline.Objects
{
    /// <summary>One line of a user's basket as listed to the user.</summary>
    public class BasketItems
    {
        public string DocumentName { get; set; }
        public string ProductName { get; set; }
        public decimal Price { get; set; }
        public int Pages { get; set; }
        public int Quantity { get; set; }
    }
}
