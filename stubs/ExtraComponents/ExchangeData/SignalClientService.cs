// Stand-in for the market data feed client (no market data server is rebuilt): serves the stocks the shell loads at start.
using System;
using System.Collections.Generic;

namespace ExtraComponents.ExchangeData
{
    public static class SignalClientService
    {
        private static Dictionary<string, StockInfor> _stocks = new Dictionary<string, StockInfor>(StringComparer.OrdinalIgnoreCase);

        public static void Load(IEnumerable<StockInfor> stocks)
        {
            var map = new Dictionary<string, StockInfor>(StringComparer.OrdinalIgnoreCase);
            foreach (StockInfor stock in stocks)
            {
                map[stock.Symbol] = stock;
            }
            _stocks = map;
        }

        public static StockInfor GetStockInfo(string symbol)
        {
            StockInfor stock;
            return symbol != null && _stocks.TryGetValue(symbol, out stock) ? stock : null;
        }
    }
}
