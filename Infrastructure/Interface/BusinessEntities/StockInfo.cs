namespace ObdaRex.Infrastructure.Interface.BusinessEntities.LogicBusiness
{
    /// <summary>A stock's closing price as the price store keeps it.</summary>
    public class StockInfo
    {
        public string Symbol { get; set; }
        public string ClosePrice { get; set; }
    }
}
