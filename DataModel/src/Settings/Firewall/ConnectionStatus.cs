/*
 * Connection states numbered 1 to 10 from creation to disconnection; zero, the default, names no
 * state.
 */
namespace DataModel.Settings.Firewall
{
    // enum
    public enum ConnectionStatus
    {
        Created = 1,
        Sending = 2,
        Listening = 3,
        ConnectingOut = 4,
        ConnectedOut = 5,
        ConnectingIn = 6,
        ConnectedIn = 7,
        Disconnecting = 8,
        IsClosing = 9,
        Disconnected = 10,
    }
}
