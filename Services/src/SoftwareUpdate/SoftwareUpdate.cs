/*
 * Wraps the software update controller. It reads and writes a configuration string, reports the
 * local version and the update file path, starts or cancels a download, and raises
 * ConfigurationChanged, PreUpdate and Update from its On* methods. The configuration, updateStatus
 * and softwareUpdatePath fields are filled lazily on first read. OnConfigurationChanged refreshes
 * the configuration, and OnSoftwareUpdate refreshes the status and, once a file is complete, the
 * path. The setter clears canRaiseConfigurationChangedEvent so that the next change callback only
 * re-arms it.
 */
using System;
using System.Linq;
using System.Reflection;
using Interfaces;
using Interfaces.SoftwareUpdate;
using DataModel.Controllers.SoftwareUpdate;
using Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.SoftwareUpdate
{
    public sealed partial class SoftwareUpdate : ControllerWrapper<SoftwareUpdate, SBSoftwareUpdatesClass, SBSoftwareUpdates>, ISoftwareUpdate, IConfigurable<string> 
    {
        [Obfuscation(Exclude = false)]
        string configuration;
        [Obfuscation(Exclude = false)]
        EventHandler configurationChanged;
        [Obfuscation(Exclude = false)]
        EventHandler preUpdate;
        [Obfuscation(Exclude = false)]
        string softwareUpdatePath;
        [Obfuscation(Exclude = false)]
        EventHandler<UpdateEventArgs> update;
        [Obfuscation(Exclude = false)]
        UpdateStatus updateStatus;

        [Obfuscation(Exclude = false)]
        bool canRaiseConfigurationChangedEvent = true;

        private SoftwareUpdate()
        {
            log.Info("Software Update Controller.");

            SubscribeToEvents();
        }
        #region IConfigurable<string> Members
        public string Configuration
        {
            get
            {
                // Fetched only while the field is null. Later reads return the cached text until
                // OnConfigurationChanged or the setter replaces it.
                if (configuration == null)
                {
                    GetConfiguration();
                }
                return configuration;
            }
            set
            {
                // Assigning the same text does nothing. Otherwise the cache is written first and
                // the flag cleared, so reads return the new text without asking the controller.
                if (value != configuration)
                {
                    configuration = value;
                    canRaiseConfigurationChangedEvent = false;
                    sbyte swErrCode;
                    ControllerInstance.SetConfig_WithResult(configuration, out swErrCode);
                }
            }
        }
        #endregion
        #region ISoftwareUpdate Members
        public string LocalVersionNumber
        {
            get
            {
                string version;
                sbyte swErrCode;
                // Queried on every read and never cached, unlike the configuration and the path.
                ControllerInstance.GetLocalVersionNumber_WithResult(out version, out swErrCode);
                return version;
            }
        }
        public string SoftwareUpdatePath
        {
            get
            {
                // Null and empty both count as missing, so an empty path from the controller is
                // requested again on every read until a non-empty one arrives.
                if (String.IsNullOrEmpty(softwareUpdatePath))
                {
                    sbyte swErrCode;
                    ControllerInstance.GetSoftwareUpdatePath_WithResult(out softwareUpdatePath, out swErrCode);
                }
                return softwareUpdatePath;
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

        public UpdateStatus Status
        {
            get
            {
                // Built once from IsUpdateDownloaded and then reused. OnSoftwareUpdate changes
                // IsDownloaded and Version on this same object rather than replacing it.
                if (updateStatus == null)
                {
                    sbyte isDownloaded;
                    string version;
                    sbyte swErrCode;
                    ControllerInstance.IsUpdateDownloaded_WithResult(out isDownloaded, out version, out swErrCode);
                    updateStatus = new UpdateStatus(isDownloaded, version);
                }
                return updateStatus;
            }
            private set
            {
                if(value != updateStatus)
                {
                    updateStatus = value;
                }
            }
        }
        public event EventHandler PreUpdate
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

        public event EventHandler<UpdateEventArgs> Update
        {
            add
            {
                if (update == null || !update.GetInvocationList().Contains(value))
                {
                    update += value;
                }
            }
            remove
            {
                update -= value;
            }
        }
        public void CancelDownload()
        {
            sbyte swErrCode;
            ControllerInstance.CancelDownload_WithResult(out swErrCode);
        }
        public void Download()
        {
            sbyte swErrCode;
            ControllerInstance.SPURSDownloadNow_WithResult(out swErrCode);
        }
        #endregion

        /// <summary>
        /// Swallows exactly one callback after a local set and re-arms the flag. Otherwise it
        /// refreshes the cache before raising, so handlers reading Configuration get the
        /// controller's current text.
        /// </summary>
        [Obfuscation(Exclude = false)]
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
        [Obfuscation(Exclude = false)]
        void OnPreUpdate()
        {
            if (preUpdate != null)
            {
                preUpdate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does nothing unless Update has subscribers, so without them the cached status and path
        /// stay as they were. Reading the Status property first fills updateStatus if needed, which
        /// is why the field can be read directly afterwards. Downloaded means equal byte counts:
        /// 1000 of 1000 gives true, 500 of 1000 gives false, and 0 of 0 also gives true. When
        /// complete, the path is re-fetched before handlers run.
        /// </summary>
        [Obfuscation(Exclude = false)]
        void OnSoftwareUpdate(string softwareVersion, SBSoftwareUpdates_StatusEnum status, uint fileSizeBytes, uint downloadedBytes)
        {
            if (update != null)
            {
                // Here Status names the status enum type, while on the next two lines it names the
                // UpdateStatus property. The native status is cast to the enum by number.
                Status status_ = (Status)status;
                Status.IsDownloaded = fileSizeBytes == downloadedBytes;
                Status.Version = softwareVersion;
                if(updateStatus.IsDownloaded)
                {
                    sbyte swErrCode;
                    ControllerInstance.GetSoftwareUpdatePath_WithResult(out softwareUpdatePath, out swErrCode);
                }
                update(this, new UpdateEventArgs(softwareVersion, status_, fileSizeBytes, downloadedBytes));
            }
        }

        /// <summary>
        /// Overwrites the cached configuration through the out argument. It is called by the getter
        /// while the cache is null and on every change callback that is not suppressed.
        /// </summary>
        [Obfuscation(Exclude = false)]
        void GetConfiguration()
        {
            sbyte swErrCode;
            ControllerInstance.GetConfig_WithResult(out configuration, out swErrCode);
        }
    }
}
