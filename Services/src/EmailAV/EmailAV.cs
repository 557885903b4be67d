/*
 * Wraps the e-mail scanning controller object as a singleton, passing scan, quarantine and
 * settings queries to the interop object and converting its enums to data-model enums by numeric
 * value. Apart from Configuration, every property asks the controller afresh on each read and
 * caches nothing. Configuration is cached, and a flag lets a local write through its setter
 * suppress the next OnConfigurationChanged refetch and event. Notify and StateChanged pass their
 * payloads straight through to handlers.
 */
using Interop = Zenvivio.ObjectModel.Interop.NorveLin;

namespace Services.Controllers.EmailAV
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;

    using DataModel.Controllers.EmailAV;
    using Interfaces.EmailAV;


    /// <summary>
    /// Exposes the Email controller.
    /// </summary>
    public sealed partial class EmailAV : ControllerWrapper<EmailAV, Interop.SBEmailAVClass, Interop.SBEmailAV>, IEmailAV
    {
        /// <summary>
        /// Cached configuration. Null means the next Configuration read fetches it from the
        /// controller.
        /// </summary>
        private string configuration;
        /// <summary>
        /// Cleared by the Configuration setter, so the following OnConfigurationChanged call only
        /// resets it instead of refetching and raising the event.
        /// </summary>
        private bool canRaiseConfigurationChangedEvent = true;

        #region Construction

        /// <summary>
        /// Creates a new instance of the <see cref="EmailAV"/> class.
        /// </summary>
        private EmailAV()
            : base()
        {
            EmailAV.log.Info("E-Mail AV Controller.");
            this.SubscribeToEvents();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IEmailAV.AppendedInboundText" />
        /// </summary>
        public string AppendedInboundText
        {
            get
            {
                sbyte bEnabled;
                string text;
                sbyte action;
                // IsAppendedInboundTextEnabled uses the same controller call. Here the enabled
                // flag is discarded, and the text is returned whether or not appending is on.
                this.ControllerInstance.GetAppendedInboundText_WithResult(out bEnabled, out text, out action);
                return text;
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.AppendedOutboundText" />
        /// </summary>
        public string AppendedOutboundText
        {
            get
            {
                sbyte bEnabled;
                string text;
                sbyte action;
                // Returns the text even when appending is off; IsAppendedOutboundTextEnabled reads
                // the flag from this same call.
                this.ControllerInstance.GetAppendedOutboundText_WithResult(out bEnabled, out text, out action);
                return text;
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.BadUrlAction" />
        /// </summary>
        public BadUrlAction BadUrlAction
        {
            get
            {
                Interop.SBEmailAV_BadUrlActionEnum iAction;
                sbyte action;
                this.ControllerInstance.BadUrlAction_WithResult(out iAction, out action);
                // Cast by numeric value, so BadUrlAction must keep the same numbers as the interop
                // enum.
                return (BadUrlAction)iAction;
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.CloseWindowMessage" />
        /// </summary>
        public string CloseWindowMessage
        {
            get
            {
                string pCloseMsgText;
                sbyte action;
                this.ControllerInstance.GetCloseEmailWindowMsgText_WithResult(out pCloseMsgText, out action);
                return pCloseMsgText;
            }
        }

        /// <summary>
        /// <see cref="IConfigurable&lt;string&gt;.Configuration"/>
        /// </summary>
        public string Configuration
        {
            get
            {
                if (this.configuration == null)
                {
                    this.GetConfiguration();
                }

                return this.configuration;
            }

            set
            {
                // Uses string value equality, so writing the current text again sends nothing to
                // the controller and leaves the flag set.
                if (value != this.configuration)
                {
                    this.configuration = value;
                    // Set before the push so that the next OnConfigurationChanged call re-arms the
                    // flag instead of reloading and notifying.
                    this.canRaiseConfigurationChangedEvent = false;
                    sbyte action;
                    this.ControllerInstance.SetConfig_WithResult(this.configuration, out action);
                }
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.IsAppendedInboundTextEnabled" />
        /// </summary>
        public bool IsAppendedInboundTextEnabled
        {
            get
            {
                sbyte bEnabled;
                string text;
                sbyte action;
                this.ControllerInstance.GetAppendedInboundText_WithResult(out bEnabled, out text, out action);
                // Any nonzero value counts as enabled; for example, 1 and -1 both give true.
                return (0 != bEnabled);
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.IsAppendedOutboundTextEnabled" />
        /// </summary>
        public bool IsAppendedOutboundTextEnabled
        {
            get
            {
                sbyte bEnabled;
                string text;
                sbyte action;
                this.ControllerInstance.GetAppendedOutboundText_WithResult(out bEnabled, out text, out action);
                return (0 != bEnabled);
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.IsBadUrlCheckEnabled" />
        /// </summary>
        public bool IsBadUrlCheckEnabled
        {
            get
            {
                sbyte bEnabled, bLogScan;
                // The scan-logging flag from the same call is discarded.
                this.ControllerInstance.IsBadUrlCheckingEnabled_WithResult(out bEnabled, out bLogScan);
                return (0 != bEnabled);
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.MaxAttachmentSize" />
        /// </summary>
        public uint MaxAttachmentSize
        {
            get
            {
                uint size;
                sbyte action;
                // The controller call is named for megabytes, and the number is returned without
                // conversion.
                this.ControllerInstance.GetMaxAttachmentSizeMB_WithResult(out size, out action);
                return size;
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.State" />
        /// </summary>
        public State State
        {
            get
            {
                Interop.SBEmailAV_StateEnum iState;
                sbyte action;
                this.ControllerInstance.GetEmailAVState_WithResult(out iState, out action);
                // Read live on every access; nothing is cached.
                return (State)iState;
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.UndeliveredBodyText" />
        /// </summary>
        public string UndeliveredBodyText
        {
            get
            {
                string text;
                sbyte action;
                this.ControllerInstance.GetUndeliveredBodyText_WithResult(out text, out action);
                return text;
            }
        }

        /// <summary>
        /// <see cref="IEmailAV.UndeliveredSubjectPrefix" />
        /// </summary>
        public string UndeliveredSubjectPrefix
        {
            get
            {
                string prefix;
                sbyte action;
                this.ControllerInstance.GetUndeliveredSubjectPrefix_WithResult(out prefix, out action);
                return prefix;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// <see cref="IConfigurable&lt;string&gt;.ConfigurationChanged" />
        /// </summary>
        public event EventHandler ConfigurationChanged
        {
            add
            {
                // A handler already in the invocation list is skipped, so each distinct delegate
                // is registered once. Notify and StateChanged follow the same rule.
                if (this.configurationChanged == null || !this.configurationChanged.GetInvocationList().Contains(value))
                {
                    this.configurationChanged += value;
                }
            }

            remove
            {
                this.configurationChanged -= value;
            }
        }
        private EventHandler configurationChanged;

        /// <summary>
        /// <see cref="IEmailAV.Notify" />
        /// </summary>
        public event EventHandler<NotifyEventArgs> Notify
        {
            add
            {
                if (this.notify == null || !this.notify.GetInvocationList().Contains(value))
                {
                    this.notify += value;
                }
            }

            remove
            {
                this.notify -= value;
            }
        }
        private EventHandler<NotifyEventArgs> notify;

        /// <summary>
        /// <see cref="IEmailAV.StateChanged" />
        /// </summary>
        public event EventHandler<StateChangedEventArgs> StateChanged
        {
            add
            {
                if (this.stateChanged == null || !this.stateChanged.GetInvocationList().Contains(value))
                {
                    this.stateChanged += value;
                }
            }

            remove
            {
                this.stateChanged -= value;
            }
        }
        private EventHandler<StateChangedEventArgs> stateChanged;

        /// <summary>
        /// Raises the <see cref="ConfigurationChanged"/> event.
        /// </summary>
        private void OnConfigurationChanged()
        {
            // After a Configuration write, this branch is skipped once and the flag is restored.
            if (this.canRaiseConfigurationChangedEvent)
            {
                // Refreshes the cache so that handlers reading Configuration get the controller's
                // current text.
                this.GetConfiguration();

                if (this.configurationChanged != null)
                {
                    this.configurationChanged(this, EventArgs.Empty);
                }
            }
            else
            {
                this.canRaiseConfigurationChangedEvent = true;
            }
        }

        private void OnNotify(string eventXml)
        {
            if (this.notify != null)
            {
                this.notify(this, new NotifyEventArgs(eventXml));
            }
        }

        private void OnStateChanged(Interop.SBEmailAV_StateEnum state)
        {
            // Forwards the interop state unchanged. State itself is queried live, so no cache
            // needs refreshing first.
            if (this.stateChanged != null)
            {
                this.stateChanged(this, new StateChangedEventArgs(state));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// <see cref="IEmailAV.QuarantineMessage" />
        /// </summary>
        public QuarantineMessageResult QuarantineMessage(string subject, string extension, ref byte buffer, uint bufferSize)
        {
            string localFilename;
            Interop.SBQuarantine_CleanerEnum cleaner;
            sbyte action;

            // The buffer is passed by reference to its first byte, with bufferSize giving its
            // length. The controller returns the local file name and a cleaner code, and the
            // action code is discarded.
            this.ControllerInstance.QuarantineMessage_WithResult(subject, extension, ref buffer, bufferSize, out localFilename, out cleaner, out action);
            // The cleaner code is cast by numeric value into the quarantine data-model enum.
            return new QuarantineMessageResult(localFilename, (DataModel.Controllers.Quarantine.CleanerResult)cleaner);
        }

        /// <summary>
        /// <see cref="IEmailAV.ScanAttachmentBuffer" />
        /// </summary>
        public ScanAttachmentResult ScanAttachmentBuffer(ref byte messageAttachment, uint originalBufferSize, string attachmentName, string dateTime, string subject)
        {
            uint bufferSize = 0;
            Interop.SBEmailAV_ActionEnum action;
            string logDesc;
            sbyte bPresentProxy;

            // bufferSize starts at 0 and receives the size the controller reports after scanning,
            // which can differ from originalBufferSize. The proxy flag is discarded.
            this.ControllerInstance.ScanAttachmentBuffer_WithResult(ref messageAttachment, originalBufferSize, attachmentName, dateTime, subject, out bufferSize, out action, out logDesc, out bPresentProxy);
            return new ScanAttachmentResult(bufferSize, (DataModel.Controllers.EmailAV.Action)action, logDesc);
        }

        /// <summary>
        /// <see cref="IEmailAV.ScanBodyBuffer" />
        /// </summary>
        public ScanBodyResult ScanBodyBuffer(TextType bodyType, string originalBody, string dateTime, string subject)
        {
            Interop.SBEmailAV_ActionEnum action;
            string logDesc;
            sbyte bPresentProxy;

            // The body type is cast to the interop text enum by numeric value. The proxy flag is
            // discarded, and only the action and log text are returned.
            this.ControllerInstance.ScanBodyBuffer_WithResult((Interop.SBEmailAV_TextEnum)bodyType, originalBody, dateTime, subject, out action, out logDesc, out bPresentProxy);
            return new ScanBodyResult((DataModel.Controllers.EmailAV.Action)action, logDesc);
        }

        /// <summary>
        /// <see cref="IEmailAV.ScanForBadUrls" />
        /// </summary>
        public string ScanForBadUrls(TextType type, string content)
        {
            string logDesc;
            sbyte bPresentProxy;
            this.ControllerInstance.ScanTextForBadUrls_WithResult((Interop.SBEmailAV_TextEnum)type, content, out logDesc, out bPresentProxy);
            // Only the log description is returned; the proxy flag is discarded.
            return logDesc;
        }

        #endregion

        private void GetConfiguration()
        {
            sbyte action;
            // Writes straight into the cache field through the out parameter; the action code is
            // ignored.
            this.ControllerInstance.GetConfig_WithResult(out this.configuration, out action);
        }
    }
}
