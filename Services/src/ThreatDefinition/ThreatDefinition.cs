/*
 * Wraps the threat definition controller. It covers configuration text, the installed definition
 * and Beetle definition versions, a freshness check, update actions, file-path and threat-id
 * lookups, and client status reporting. The update actions are check, force full update, apply
 * from a path with or without blocking, and cancel. ConfigurationChanged, Merge and PreUpdate are
 * raised by the On* methods. Configuration is cached after the first read and refreshed by
 * OnConfigurationChanged. The setter clears canRaiseConfigurationChangedEvent so that the
 * following change callback only re-arms it. OnPreUpdate is the one path where subscribers pass a
 * value back to the controller.
 */
using System;
using System.Linq;
using Interfaces;
using Interfaces.ThreatDefinition;
using DataModel.Controllers.ThreatDefinition;

namespace Services.Controllers.ThreatDefinition
{
    public sealed partial class ThreatDefinition : ControllerWrapper<ThreatDefinition, global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitionsClass, global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitions>, IThreatDefinition, IConfigurable<string> 
    {
        string configuration;
        EventHandler configurationChanged;
        EventHandler<MergeEventArgs> merge;
        EventHandler<PreUpdateEventArgs> preUpdate;

        bool canRaiseConfigurationChangedEvent = true;

        private ThreatDefinition()
        {
            log.Info("Threat Definition Controller");
            SubscribeToEvents();
        }
        #region IConfigurable<string> Members
        public string Configuration
        {
            get
            {
                // Fetched from the controller only while the cache is null.
                if (configuration == null)
                {
                    GetConfiguration();
                }
                return configuration;
            }
            set
            {
                // Equal text is ignored. New text is cached before the controller call, and the
                // flag is cleared so the matching change callback does not raise the event.
                if (value != configuration)
                {
                    configuration = value;
                    canRaiseConfigurationChangedEvent = false;
                    sbyte errCode;
                    ControllerInstance.SetConfig_WithResult(configuration, out errCode);
                }
            }
        }
        #endregion
        #region IThreatDefinition Members
        public DefinitionVersion DefinitionVersion
        {
            get
            {
                uint version_;
                string buildDate;
                sbyte errCode;
                // The version arrives as a uint and the build date as a string, so the numeric
                // DefinitionVersion constructor is used.
                ControllerInstance.GetLocalDefVersion_WithResult(out version_, out buildDate, out errCode);
                return new DefinitionVersion(version_, buildDate);
            }
        }
        public DefinitionVersion BeetleDefinitionVersion
        {
            get 
            {
                string defvers, builddate;
                sbyte swErrCode;
                // Both parts come back as strings here, so the string overload of
                // DefinitionVersion is used instead of the numeric one above.
                ControllerInstance.GetLocalBeetleDefVersion_WithResult(out defvers, out builddate, out swErrCode); 
                return new DefinitionVersion(defvers, builddate); 
            }
        }
        public bool IsUpToDate
        {
            get
            {
                sbyte nVersion, nSeconds;
                ControllerInstance.GetDefFreshness_WithResult(out nVersion, out nSeconds);
                // Returns true for any nonzero nVersion, negative values included, and false only
                // when it is 0.
                return !(nVersion == 0);  
            }
        }

        public event EventHandler ConfigurationChanged
        {
            add
            {
                if (configurationChanged == null || !configurationChanged.GetInvocationList().Contains(value))
                {
                    configurationChanged += value;
                }
            }
            remove
            {
                configurationChanged -= value;
            }
        }

        public event EventHandler<MergeEventArgs> Merge
        {
            add
            {
                if (merge == null || !merge.GetInvocationList().Contains(value))
                {
                    merge += value;
                }
            }
            remove
            {
                merge -= value;
            }
        }

        public event EventHandler<PreUpdateEventArgs> PreUpdate
        {
            add
            {
                if (preUpdate == null || !preUpdate.GetInvocationList().Contains(value))
                {
                    preUpdate += value;
                }
            }
            remove
            {
                preUpdate -= value;
            }
        }
        public void ApplyThreatUpdate(string pathToThreatUpdate)
        {
            sbyte swErrCode;
            ControllerInstance.ApplyThreatUpdate_WithResult(pathToThreatUpdate, out swErrCode);
        }
        public void ApplyThreatUpdateBlocking(string pathToThreatUpdate)
        {
            sbyte swErrCode;
            ControllerInstance.ApplyThreatUpdateBlocking_WithResult(pathToThreatUpdate, out swErrCode);
        }
        public void CancelUpdate()
        {
            sbyte swErrCode;
            ControllerInstance.CancelUpdate_WithResult(out swErrCode);
        }
        public void CheckForUpdate()
        {
            sbyte swErrCode;
            ControllerInstance.SPURSCheckForUpdate_WithResult(out swErrCode);
        }
        public void ForceFullUpdate()
        {
            sbyte swErrCode;
            ControllerInstance.SPURSForceFullUpdate_WithResult(out swErrCode);
        }
        public KnownType QueryFilePath(string filePath)
        {
            global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitions_KnownTypeEnum knownType;
            sbyte swErrCode;
            ControllerInstance.QueryFilePath_WithResult(filePath, out knownType, out swErrCode);
            // The native known-type enum is cast by number to KnownType.
            return (KnownType)knownType;
        }
        /// <summary>
        /// Every out local is initialised to its default before the call.
        /// </summary>
        public ThreatData QueryThreatData(uint threatId, string categoryName)
        {
            sbyte swErrCode = default(sbyte);
            string threatName = default(string);
            string threatFamily = default(string);
            string category = default(string);
            string threatHandle = default(string);
            string severity = default(string);
            string targetSystem = default(string);
            string description = default(string);
            sbyte variant = default(sbyte);
            sbyte suspected = default(sbyte);
            byte variantIndex = default(byte);
            byte subIndex = default(byte);
            uint reserved = default(uint);
            sbyte detectOnly = default(sbyte);
            // swErrCode is the second argument here, not the last. categoryName goes by ref, so
            // the value passed to ThreatData is whatever the controller left in it, alongside the
            // separate category output.
            ControllerInstance.QueryThreatData_WithResult(threatId, out swErrCode, out threatName, out threatFamily, ref categoryName, out category, out threatHandle, out severity, out targetSystem, out description, out variant, out suspected, out variantIndex, out subIndex, out reserved, out detectOnly);
            return new ThreatData(threatName, threatFamily, categoryName, category, threatHandle, severity, targetSystem, description, variant, suspected, variantIndex, subIndex, reserved);
        }

        public void ReportClientUpdateStatus(Status status)
        {
            sbyte swErrCode;
            // status is cast by number to the native status enum.
            ControllerInstance.ReportClientUpdateStatus_WithResult((global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitions_StatusEnum)status, out swErrCode);
        }
        #endregion

        /// <summary>
        /// A local set swallows exactly one callback. Every other callback re-fetches the
        /// configuration before ConfigurationChanged is raised.
        /// </summary>
        void OnConfigurationChanged()
        {
            //Only raise the configuration changed event is it hasn't already been raised by this process
            if (canRaiseConfigurationChangedEvent)
            {
                //This is called first to update the configuration property itself.
                GetConfiguration();
                if (configurationChanged != null)
                {
                    configurationChanged(this, EventArgs.Empty);
                }

            }
            else
            {
                canRaiseConfigurationChangedEvent = true;
            }
        }
        /// <summary>
        /// Forwards the status, cast by number to Status, and both byte counts to Merge
        /// subscribers.
        /// </summary>
        void OnMerge(uint threatDefVersion, global::Zenvivio.ObjectModel.Interop.NorveLin.SBThreatDefinitions_StatusEnum status, uint fileSizeBytes, uint downloadedBytes)
        {
            if (merge != null)
            {
                merge(this, new MergeEventArgs((Status)status, fileSizeBytes, downloadedBytes));
            }
        }
        /// <summary>
        /// cancelUpdate must be assigned before it can be read, hence the 0. All handlers share one
        /// args object, so any of them can set CancelUpdate and a later one can overwrite it. The
        /// result is sent back as 1 when CancelUpdate is true and 0 otherwise. With no subscribers,
        /// it reflects whatever PreUpdateEventArgs made of the initial 0.
        /// </summary>
        void OnPreUpdate(out sbyte cancelUpdate)
        {
            cancelUpdate = 0;
            PreUpdateEventArgs args = new PreUpdateEventArgs(cancelUpdate);
            if (preUpdate != null)
            {
                preUpdate(this, args);
            }
            cancelUpdate = (sbyte)(args.CancelUpdate ? 1 : 0);
        }

        /// <summary>
        /// Fills the cached configuration field through the out argument.
        /// </summary>
        void GetConfiguration()
        {
            sbyte swErrCode;
            ControllerInstance.GetConfig_WithResult(out configuration, out swErrCode);
        }
    }
}
