// Stand-in for the market data server's stock records (no market data server is rebuilt); filled from the back office's stock table.
namespace ExtraComponents.ExchangeData
{
    public class StockInfor
    {
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Exchange { get; set; }
        public decimal ReferencePrice { get; set; }
        public decimal CeilingPrice { get; set; }
        public decimal FloorPrice { get; set; }
        public decimal MatchPrice { get; set; }
    }

    public class StockList
    {
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Exchange { get; set; }
    }
}
