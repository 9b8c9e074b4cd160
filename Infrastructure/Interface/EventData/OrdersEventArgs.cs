/*
 * Event arguments that carry one Orders object, set by the constructor and read-only to outside
 * code.
 */
using ObdaRex.Infrastructure.Interface.BusinessEntities;

namespace ObdaRex.Infrastructure.Interface.EventData
{
    public class OrdersEventArgs : System.EventArgs
    {
        public OrdersEventArgs(Orders orders)
        {
            Orders = orders;
        }

        public Orders Orders { get; private set; }
    }
}
