/*
 * Generic event arguments that carry a single value, fixed when constructed.
 */
namespace ObdaRex.Infrastructure.Interface
{
    public class EventArgs<TData> : System.EventArgs
    {
        public EventArgs(TData data)
        {
            Data = data;
        }

        public TData Data { get; private set; }
    }
}
