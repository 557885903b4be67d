// Stand-in for the [ComImport] coclass SBWebFilterClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's web
// filter). It holds its status (starting from the Enabled flag of its configuration, ZENVIVIO.Consumer.Schemas' WebConfig) and raises
// the state, configuration and statistics callbacks as these change. It filters no traffic: statistics only
// start again from zero on a reset.
using System;
using System.Linq;
using ZENVIVIO.Consumer.Schemas.FWWebFilterStats;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBWebFilterClass : ISBWebFilter, SBWebFilter, _ISBWebFilterEvents_Event
    {
        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new WebConfig()));
        private SBWF_StatusEnum status;

        public SBWebFilterClass()
        {
            status = config.Read<WebConfig>().Enabled ? SBWF_StatusEnum.SBFW_StatusRunning : SBWF_StatusEnum.SBFW_StatusStopped;
        }

        public event _ISBWebFilterEvents_ConfigChangeCBEventHandler ConfigChangeCB;
        public event _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler WebFilterStateChangeCB;
        public event _ISBWebFilterEvents_WebFilterStatsCBEventHandler WebFilterStatsCB;
        public event _ISBWebFilterEvents_WebFilterPublishingCBEventHandler WebFilterPublishingCB;
        public event _ISBWebFilterEvents_WebFilterReportingCBEventHandler WebFilterReportingCB;

        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void GetWebFilterStatus(out SBWF_StatusEnum FWStatus) { sbyte r; GetWebFilterStatus_WithResult(out FWStatus, out r); }
        public virtual void EnableWebFilter() { sbyte r; EnableWebFilter_WithResult(out r); }
        public virtual void DisableWebFilter() { sbyte r; DisableWebFilter_WithResult(out r); }
        public virtual void WFResetToDefaults(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules) { sbyte r; WFResetToDefaults_WithResult(fwMode, DeleteUserDefinedRules, out r); }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result != 0)
                RaiseConfigChanged();
        }

        public virtual void GetWebFilterStatus_WithResult(out SBWF_StatusEnum FWStatus, out sbyte Result)
        {
            lock (gate)
                FWStatus = status;
            Result = 1;
        }

        public virtual void EnableWebFilter_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeStatus(SBWF_StatusEnum.SBFW_StatusRunning));
        }

        public virtual void DisableWebFilter_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeStatus(SBWF_StatusEnum.SBFW_StatusStopped));
        }

        /// <summary>Puts the default configuration back (keeping the user's exceptions unless asked) and starts the statistics again.</summary>
        public virtual void WFResetToDefaults_WithResult(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules, out sbyte Result)
        {
            var defaults = new WebConfig { Enabled = fwMode != SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Off };
            var current = DeleteUserDefinedRules != 0 ? null : ServiceData.Deserialize<WebConfig>(config.Get());
            if (current != null && current.BadUrlBlockingExceptions != null)
                defaults.BadUrlBlockingExceptions.BadUrlBlockingException.AddRange(current.BadUrlBlockingExceptions.BadUrlBlockingException.Where(e => e.UserException));
            config.Set(ServiceData.Serialize(defaults));
            RaiseConfigChanged();
            ChangeStatus(defaults.Enabled ? SBWF_StatusEnum.SBFW_StatusRunning : SBWF_StatusEnum.SBFW_StatusStopped);
            var stats = ServiceData.Serialize(new FWWebFilterStats { Hour = (uint)DateTime.Now.Hour });
            ServiceData.Raise(() =>
            {
                var handler = WebFilterStatsCB;
                if (handler != null)
                    handler(stats);
            });
            Result = 1;
        }

        private void RaiseConfigChanged()
        {
            ServiceData.Raise(() =>
            {
                var handler = ConfigChangeCB;
                if (handler != null)
                    handler();
            });
        }

        private bool ChangeStatus(SBWF_StatusEnum newStatus)
        {
            lock (gate)
            {
                if (status == newStatus)
                    return false;
                status = newStatus;
            }
            ServiceData.Raise(() =>
            {
                var handler = WebFilterStateChangeCB;
                if (handler != null)
                    handler(newStatus);
            });
            return true;
        }
    }
}
