namespace Interfaces
{
    /// <summary>
    /// Windows Security Center settings of the service.
    /// </summary>
    public interface IWsc : IConfigurable<string>
    {
    }
}
