// Stand-in for the chat/price-subscription client (no chat server is rebuilt): records the messages it would send.
using System.Collections.Generic;
using System.Diagnostics;

namespace ExtraComponents.ExchangeData
{
    public class IMClientService
    {
        private readonly List<string> _sent = new List<string>();

        public IList<string> SentMessages
        {
            get { return _sent.AsReadOnly(); }
        }

        public void SendMessage(string message)
        {
            _sent.Add(message);
            Trace.WriteLine("IMClientService.SendMessage: " + message);
        }
    }
}
