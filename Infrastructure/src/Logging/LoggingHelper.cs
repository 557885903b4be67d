namespace Infrastructure.Logging
{
    /// <summary>
    /// Home of the Infrastructure.Logging namespace that the controllers import.
    /// </summary>
    public static class LoggingHelper
    {
    }
}
