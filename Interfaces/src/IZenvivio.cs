namespace Interfaces
{
    /// <summary>
    /// Version strings of the suite and of its Beetle engine.
    /// </summary>
    public interface IZenvivio
    {
        string Version { get; }

        string BeetleVersion { get; }
    }
}
