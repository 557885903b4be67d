// Stand-in for the [ComImport] coclass SBHIPSClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's host
// intrusion prevention, a premium part). It holds its state (starting from the Enabled flag of its configuration,
// ZENVIVIO.Consumer.Schemas' HipsConfig) and raises the state, configuration, statistics and publishing callbacks as these change.
using ZENVIVIO.Consumer.Schemas.HipsConfig;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBHIPSClass : ISBHIPS, SBHIPS, _ISBHIPSEvents_Event
    {
        private readonly object gate = new object();
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(new HipsConfig()));
        private SBHIPS_StateEnum state;

        public SBHIPSClass()
        {
            state = config.Read<HipsConfig>().Enabled ? SBHIPS_StateEnum.SBHIPS_StateRunning : SBHIPS_StateEnum.SBHIPS_StateStopped;
        }

        public event _ISBHIPSEvents_HIPSConfigChangeCBEventHandler HIPSConfigChangeCB;
        public event _ISBHIPSEvents_HIPSStateChangeCBEventHandler HIPSStateChangeCB;
        public event _ISBHIPSEvents_HIPSPublishingCBEventHandler HIPSPublishingCB;
        public event _ISBHIPSEvents_HIPSReportingCBEventHandler HIPSReportingCB;
        public event _ISBHIPSEvents_HIPSStatsChangeCBEventHandler HIPSStatsChangeCB;

        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void HIPSResetToDefaults(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules) { sbyte r; HIPSResetToDefaults_WithResult(fwMode, DeleteUserDefinedRules, out r); }
        public virtual void GetHIPSState(out SBHIPS_StateEnum HIPSState) { sbyte r; GetHIPSState_WithResult(out HIPSState, out r); }
        public virtual void EnableHIPS() { sbyte r; EnableHIPS_WithResult(out r); }
        public virtual void DisableHIPS() { sbyte r; DisableHIPS_WithResult(out r); }
        public virtual void HIPSSimulatePublishingEvent(string HIPSEventXML) { sbyte r; HIPSSimulatePublishingEvent_WithResult(HIPSEventXML, out r); }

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

        /// <summary>Puts the default configuration back (keeping the user's programs unless asked) and starts the statistics again.</summary>
        public virtual void HIPSResetToDefaults_WithResult(SBFirewall_DefaultStateEnum fwMode, sbyte DeleteUserDefinedRules, out sbyte Result)
        {
            var defaults = new HipsConfig { Enabled = fwMode != SBFirewall_DefaultStateEnum.SBFirewall_DefaultState_Off };
            var current = DeleteUserDefinedRules != 0 ? null : ServiceData.Deserialize<HipsConfig>(config.Get());
            if (current != null)
                defaults.Programs = current.Programs;
            config.Set(ServiceData.Serialize(defaults));
            RaiseConfigChanged();
            ChangeState(defaults.Enabled ? SBHIPS_StateEnum.SBHIPS_StateRunning : SBHIPS_StateEnum.SBHIPS_StateStopped);
            ServiceData.Raise(() =>
            {
                var handler = HIPSStatsChangeCB;
                if (handler != null)
                    handler();
            });
            Result = 1;
        }

        public virtual void GetHIPSState_WithResult(out SBHIPS_StateEnum HIPSState, out sbyte Result)
        {
            lock (gate)
                HIPSState = state;
            Result = 1;
        }

        public virtual void EnableHIPS_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBHIPS_StateEnum.SBHIPS_StateRunning));
        }

        public virtual void DisableHIPS_WithResult(out sbyte Result)
        {
            Result = ServiceData.Flag(ChangeState(SBHIPS_StateEnum.SBHIPS_StateStopped));
        }

        public virtual void HIPSSimulatePublishingEvent_WithResult(string HIPSEventXML, out sbyte Result)
        {
            Result = ServiceData.Flag(ServiceData.IsWellFormed(HIPSEventXML));
            if (Result != 0)
                ServiceData.Raise(() =>
                {
                    var handler = HIPSPublishingCB;
                    if (handler != null)
                        handler(HIPSEventXML);
                });
        }

        private void RaiseConfigChanged()
        {
            ServiceData.Raise(() =>
            {
                var handler = HIPSConfigChangeCB;
                if (handler != null)
                    handler();
            });
        }

        private bool ChangeState(SBHIPS_StateEnum newState)
        {
            lock (gate)
            {
                if (state == newState)
                    return false;
                state = newState;
            }
            ServiceData.Raise(() =>
            {
                var handler = HIPSStateChangeCB;
                if (handler != null)
                    handler(newState);
            });
            return true;
        }
    }
}
