// Stand-in for DevExpress.Data enums (unbound column types, summary kinds) and DevExpress.Data.Filtering.CriteriaOperator.
namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public enum SummaryItemType { Sum, Count, Min, Max, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    // Only reached from XPO code that never runs; the criteria text is kept, not parsed.
    public class CriteriaOperator
    {
        public string Text { get; private set; }

        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return new CriteriaOperator { Text = criteria };
        }
    }
}
