namespace ObdaRex.Infrastructure.Interface.BusinessEntities
{
    /// <summary>An order a view hands to the order entry, e.g. selling a holding picked in a grid.</summary>
    public class Orders
    {
        public string SubAccount { get; set; }
        public string Symbol { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
