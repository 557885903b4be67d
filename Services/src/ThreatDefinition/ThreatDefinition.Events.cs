namespace Services.Controllers.ThreatDefinition
{
    /// <summary>
    /// Joins the service's threat definition callbacks to this controller.
    /// </summary>
    public sealed partial class ThreatDefinition
    {
        void SubscribeToEvents()
        {
            ControllerInstance.ThreatDefinitionsConfigChangeCB += OnConfigurationChanged;
            ControllerInstance.ThreatDefMergeCB += OnMerge;
            ControllerInstance.ThreatDefinitionsPreUpdateCB += OnPreUpdate;
        }
    }
}
