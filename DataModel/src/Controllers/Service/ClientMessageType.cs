/*
 * Kinds of message sent to a client, stored in MessageToClient.MessageType; values run from 0 in
 * declaration order.
 */
namespace DataModel.Controllers.Service
{
    public enum ClientMessageType
    {
        TrayCloseDialog = 0,
        RebootAgentComputer = 1,
        DisplayActiveSubscriptionSpaceDialog = 2,
        /// <summary>
        /// TestTray1 to TestTray18 occupy 3 to 20, each value being its number plus 2.
        /// </summary>
        TestTray1 = 3,
        TestTray2 = 4,
        TestTray3 = 5,
        TestTray4 = 6,
        TestTray5 = 7,
        TestTray6 = 8,
        TestTray7 = 9,
        TestTray8 = 10,
        TestTray9 = 11,
        TestTray10 = 12,
        TestTray11 = 13,
        TestTray12 = 14,
        TestTray13 = 15,
        TestTray14 = 16,
        TestTray15 = 17,
        TestTray16 = 18,
        TestTray17 = 19,
        TestTray18 = 20
    }
}
