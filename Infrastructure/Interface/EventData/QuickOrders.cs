namespace ObdaRex.Infrastructure.Interface.EventData
{
    /// <summary>A buy or sell order a screen asks the order entry to open, prefilled.</summary>
    public class QuickOrders
    {
        public string SubAccount { get; set; }
        public string Symbol { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
