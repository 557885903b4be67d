/*
 * Client message: a ClientMessageType plus two uint parameters, all publicly settable.
 */
namespace DataModel.Controllers.Service
{
    public sealed class MessageToClient
    {
        public MessageToClient()
        {
        }

        public ClientMessageType MessageType { get; set; }

        public uint Param1 { get; set; }

        public uint Param2 { get; set; }
    }
}
