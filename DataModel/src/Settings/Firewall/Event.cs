/*
 * Firewall event kinds and outcomes; EventResult uses 1 and 2 for allow and block, as PromptAnswer
 * does.
 */
namespace DataModel.Settings.Firewall
{
    public enum EventType
    {
        Network = 0,
        Adapter = 1,
        Ids = 2,
        PacketToUnopenedPort = 3,
    }

    public enum EventResult
    {
        Error = 0,
        Allow = 1,
        Block = 2,
    }
}
