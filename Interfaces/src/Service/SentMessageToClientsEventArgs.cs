using System;
using DataModel.Controllers.Service;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Interfaces.Service
{
    /// <summary>
    /// A message the service sent to its clients, read into the data-model MessageToClient.
    /// </summary>
    public sealed class SentMessageToClientsEventArgs : EventArgs
    {
        public SentMessageToClientsEventArgs(SBService_ClientMsgTypesEnum messageType, uint param1, uint param2)
        {
            Message = new MessageToClient
            {
                MessageType = (ClientMessageType)messageType,
                Param1 = param1,
                Param2 = param2
            };
        }

        public MessageToClient Message { get; private set; }
    }
}
