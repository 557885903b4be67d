// Stand-in for the [ComImport] coclass SBEmailAVClass of Zenvivio.ObjectModel.Interop.NorveLin (the service's
// e-mail protection). Its configuration is ZENVIVIO.Consumer.Schemas' EmailConfig: the state bits, texts, sizes and actions are read
// from it, and a change of the state it gives raises EmailAVStateChangeCB. Attachments and bodies are checked by
// the plain threat engine; links in a text are checked against the bad URL list (see BadUrlList) and the bad ones
// come back as ZENVIVIO.Consumer.Schemas' BadUrls XML. Every finding is told through EmailAVNotifyCB as ZENVIVIO.Consumer.Schemas' EmailAVEvent and kept in the
// e-mail history.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using ZENVIVIO.Consumer.Schemas.EmailAVConfig;
using ZENVIVIO.Consumer.Schemas.EmailAvEvent;

namespace Zenvivio.ObjectModel.Interop.NorveLin
{
    public class SBEmailAVClass : ISBEmailAV, SBEmailAV, _ISBEmailAVEvents_Event
    {
        private readonly ConfigXml config = new ConfigXml(ServiceData.Serialize(DefaultConfig()));

        /// <summary>The service watches its SMTP (protocol 0) and POP3 (protocol 1) ports from the start.</summary>
        private static EmailConfig DefaultConfig()
        {
            var emailConfig = new EmailConfig();
            emailConfig.Monitors.Add(new EmailConfigMonitor { ProtocolEnum = 0, Port = 25 });
            emailConfig.Monitors.Add(new EmailConfigMonitor { ProtocolEnum = 1, Port = 110 });
            return emailConfig;
        }

        public event _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler EmailAVStateChangeCB;
        public event _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler EmailAVConfigChangeCB;
        public event _ISBEmailAVEvents_EmailAVNotifyCBEventHandler EmailAVNotifyCB;

        public virtual void GetConfig(out string ConfigXml) { sbyte r; GetConfig_WithResult(out ConfigXml, out r); }
        public virtual void SetConfig(string ConfigXml) { sbyte r; SetConfig_WithResult(ConfigXml, out r); }
        public virtual void GetEmailAVState(out SBEmailAV_StateEnum EmailAVState) { sbyte r; GetEmailAVState_WithResult(out EmailAVState, out r); }
        public virtual void ScanAttachmentBuffer(ref byte MessageAttachment, uint OriginalBufferSize, string AttachmentName, string DateTime, string Subject, out uint pReplacementBufferSize, out SBEmailAV_ActionEnum pActionEnum, out string pNotificationText) { sbyte r; ScanAttachmentBuffer_WithResult(ref MessageAttachment, OriginalBufferSize, AttachmentName, DateTime, Subject, out pReplacementBufferSize, out pActionEnum, out pNotificationText, out r); }
        public virtual void GetAppendedInboundText(out sbyte IsAppendedTextEnabled, out string AppendedText) { sbyte r; GetAppendedInboundText_WithResult(out IsAppendedTextEnabled, out AppendedText, out r); }
        public virtual void GetAppendedOutboundText(out sbyte IsAppendedTextEnabled, out string AppendedText) { sbyte r; GetAppendedOutboundText_WithResult(out IsAppendedTextEnabled, out AppendedText, out r); }
        public virtual void GetUndeliveredSubjectPrefix(out string UndeliveredSubjectPrefix) { sbyte r; GetUndeliveredSubjectPrefix_WithResult(out UndeliveredSubjectPrefix, out r); }
        public virtual void GetUndeliveredBodyText(out string UndeliveredBodyText) { sbyte r; GetUndeliveredBodyText_WithResult(out UndeliveredBodyText, out r); }
        public virtual void GetCloseEmailWindowMsgText(out string CloseEmailWindowMsgText) { sbyte r; GetCloseEmailWindowMsgText_WithResult(out CloseEmailWindowMsgText, out r); }
        public virtual void ScanBodyBuffer(SBEmailAV_TextEnum BodyType, string OriginalBody, string DateTime, string Subject, out SBEmailAV_ActionEnum pActionEnum, out string ModifiedBody) { sbyte r; ScanBodyBuffer_WithResult(BodyType, OriginalBody, DateTime, Subject, out pActionEnum, out ModifiedBody, out r); }
        public virtual void IsBadUrlCheckingEnabled(out sbyte Enabled) { sbyte r; IsBadUrlCheckingEnabled_WithResult(out Enabled, out r); }
        public virtual void BadUrlAction(out SBEmailAV_BadUrlActionEnum Action) { sbyte r; BadUrlAction_WithResult(out Action, out r); }
        public virtual void QuarantineMessage(string Subject, string Extension, ref byte Buffer, uint BufferSize, out string quarantineId, out SBQuarantine_CleanerEnum CleanerResult) { sbyte r; QuarantineMessage_WithResult(Subject, Extension, ref Buffer, BufferSize, out quarantineId, out CleanerResult, out r); }
        public virtual void GetMaxAttachmentSizeMB(out uint nSize) { sbyte r; GetMaxAttachmentSizeMB_WithResult(out nSize, out r); }
        public virtual void ScanTextForBadUrls(SBEmailAV_TextEnum TextType, string Text, out string BadUrlsXml) { sbyte r; ScanTextForBadUrls_WithResult(TextType, Text, out BadUrlsXml, out r); }

        public virtual void GetConfig_WithResult(out string ConfigXml, out sbyte Result)
        {
            ConfigXml = config.Get();
            Result = 1;
        }

        public virtual void SetConfig_WithResult(string ConfigXml, out sbyte Result)
        {
            var before = State(config.Read<EmailConfig>());
            Result = ServiceData.Flag(config.Set(ConfigXml));
            if (Result == 0)
                return;
            ServiceData.Raise(() =>
            {
                var handler = EmailAVConfigChangeCB;
                if (handler != null)
                    handler();
            });
            var after = State(config.Read<EmailConfig>());
            if (after != before)
                ServiceData.Raise(() =>
                {
                    var handler = EmailAVStateChangeCB;
                    if (handler != null)
                        handler(after);
                });
        }

        public virtual void GetEmailAVState_WithResult(out SBEmailAV_StateEnum EmailAVState, out sbyte Result)
        {
            EmailAVState = State(config.Read<EmailConfig>());
            Result = 1;
        }

        /// <summary>
        /// Checks an attachment. An infected one is handled as the configuration's Action says (cleaned, quarantined
        /// or deleted; quarantined when it names none): the buffer then holds the cleaned content or the notice text,
        /// and the replacement size tells its length. A clean attachment is left as it is.
        /// </summary>
        public virtual void ScanAttachmentBuffer_WithResult(ref byte MessageAttachment, uint OriginalBufferSize, string AttachmentName, string DateTime, string Subject, out uint pReplacementBufferSize, out SBEmailAV_ActionEnum pActionEnum, out string pNotificationText, out sbyte Result)
        {
            var content = Copy(ref MessageAttachment, OriginalBufferSize);
            var found = ThreatEngine.Match(content, content.Length);
            pReplacementBufferSize = OriginalBufferSize;
            pActionEnum = SBEmailAV_ActionEnum.SBEmailAV_Action_None;
            pNotificationText = string.Empty;
            Result = 1;
            if (found == null)
                return;
            var emailConfig = config.Read<EmailConfig>();
            pActionEnum = (SBEmailAV_ActionEnum)emailConfig.Action;
            byte[] replacement;
            switch (pActionEnum)
            {
                case SBEmailAV_ActionEnum.SBEmailAV_Action_Cleaned:
                    replacement = ThreatEngine.Disinfect(content, found);
                    pNotificationText = emailConfig.AttachmentCleanedText;
                    break;
                case SBEmailAV_ActionEnum.SBEmailAV_Action_Deleted:
                    pNotificationText = emailConfig.AttachmentDeletedText;
                    replacement = Encoding.UTF8.GetBytes(pNotificationText ?? string.Empty);
                    break;
                default:
                    pActionEnum = SBEmailAV_ActionEnum.SBEmailAV_Action_Quarantined;
                    QuarantineStore.Add(SBQuarantine_SourceEnum.SBQuarantine_Source_EMAILAV, found.Id, AttachmentName, content, true);
                    pNotificationText = emailConfig.AttachmentQuarantinedText;
                    replacement = Encoding.UTF8.GetBytes(pNotificationText ?? string.Empty);
                    break;
            }
            pReplacementBufferSize = (uint)Math.Min(replacement.Length, content.Length);
            Write(ref MessageAttachment, replacement, pReplacementBufferSize);
            Notify(pActionEnum, found, AttachmentName, DateTime, Subject, null);
        }

        public virtual void GetAppendedInboundText_WithResult(out sbyte IsAppendedTextEnabled, out string AppendedText, out sbyte Result)
        {
            var emailConfig = config.Read<EmailConfig>();
            IsAppendedTextEnabled = ServiceData.Flag(emailConfig.AppendedTextInboundEnabled);
            AppendedText = emailConfig.AppendedTextInbound;
            Result = 1;
        }

        public virtual void GetAppendedOutboundText_WithResult(out sbyte IsAppendedTextEnabled, out string AppendedText, out sbyte Result)
        {
            var emailConfig = config.Read<EmailConfig>();
            IsAppendedTextEnabled = ServiceData.Flag(emailConfig.AppendedTextOutboundEnabled);
            AppendedText = emailConfig.AppendedTextOutbound;
            Result = 1;
        }

        public virtual void GetUndeliveredSubjectPrefix_WithResult(out string UndeliveredSubjectPrefix, out sbyte Result)
        {
            UndeliveredSubjectPrefix = config.Read<EmailConfig>().UndeliveredSubjectPrefix;
            Result = 1;
        }

        public virtual void GetUndeliveredBodyText_WithResult(out string UndeliveredBodyText, out sbyte Result)
        {
            UndeliveredBodyText = config.Read<EmailConfig>().UndeliveredBodyText;
            Result = 1;
        }

        public virtual void GetCloseEmailWindowMsgText_WithResult(out string CloseEmailWindowMsgText, out sbyte Result)
        {
            CloseEmailWindowMsgText = config.Read<EmailConfig>().CloseEmailWindowMsg;
            Result = 1;
        }

        /// <summary>
        /// Checks a message body: a threat's string is taken out (Cleaned); with bad URL checking on, each bad link
        /// is replaced by the configuration's BadUrlReplacementText (Bad_Url).
        /// </summary>
        public virtual void ScanBodyBuffer_WithResult(SBEmailAV_TextEnum BodyType, string OriginalBody, string DateTime, string Subject, out SBEmailAV_ActionEnum pActionEnum, out string ModifiedBody, out sbyte Result)
        {
            var emailConfig = config.Read<EmailConfig>();
            pActionEnum = SBEmailAV_ActionEnum.SBEmailAV_Action_None;
            ModifiedBody = OriginalBody ?? string.Empty;
            Result = 1;
            var found = ThreatEngine.Match(ModifiedBody);
            if (found != null)
            {
                ModifiedBody = Encoding.UTF8.GetString(ThreatEngine.Disinfect(Encoding.UTF8.GetBytes(ModifiedBody), found));
                pActionEnum = SBEmailAV_ActionEnum.SBEmailAV_Action_Cleaned;
                Notify(pActionEnum, found, null, DateTime, Subject, null);
            }
            if (!emailConfig.BadUrlCheckingEnabled)
                return;
            var bad = BadUrlList.Find(ModifiedBody);
            if (bad.Count == 0)
                return;
            foreach (var url in bad.OrderByDescending(u => u.Length))
                ModifiedBody = ModifiedBody.Replace(url, emailConfig.BadUrlReplacementText ?? string.Empty);
            pActionEnum = SBEmailAV_ActionEnum.SBEmailAV_Action_Bad_Url;
            Notify(pActionEnum, null, null, DateTime, Subject, bad);
        }

        public virtual void IsBadUrlCheckingEnabled_WithResult(out sbyte Enabled, out sbyte Result)
        {
            Enabled = ServiceData.Flag(config.Read<EmailConfig>().BadUrlCheckingEnabled);
            Result = 1;
        }

        public virtual void BadUrlAction_WithResult(out SBEmailAV_BadUrlActionEnum Action, out sbyte Result)
        {
            Action = (SBEmailAV_BadUrlActionEnum)config.Read<EmailConfig>().BadUrlActionEnum;
            Result = 1;
        }

        public virtual void QuarantineMessage_WithResult(string Subject, string Extension, ref byte Buffer, uint BufferSize, out string quarantineId, out SBQuarantine_CleanerEnum CleanerResult, out sbyte Result)
        {
            var content = Copy(ref Buffer, BufferSize);
            var found = ThreatEngine.Match(content, content.Length);
            quarantineId = QuarantineStore.Add(SBQuarantine_SourceEnum.SBQuarantine_Source_EMAILAV, found == null ? 0 : found.Id, (Subject ?? string.Empty) + (Extension ?? string.Empty), content, true);
            CleanerResult = SBQuarantine_CleanerEnum.SBQuarantine_CleanerCompleted;
            Result = 1;
        }

        public virtual void GetMaxAttachmentSizeMB_WithResult(out uint nSize, out sbyte Result)
        {
            nSize = config.Read<EmailConfig>().MaxAttachmentSizeMB;
            Result = 1;
        }

        /// <summary>The links of the text that the bad URL list names, as ZENVIVIO.Consumer.Schemas' BadUrls XML (empty when none).</summary>
        public virtual void ScanTextForBadUrls_WithResult(SBEmailAV_TextEnum TextType, string Text, out string BadUrlsXml, out sbyte Result)
        {
            var bad = BadUrlList.Find(Text);
            BadUrlsXml = BadUrlList.ToXml(bad);
            Result = 1;
            if (bad.Count != 0)
                Notify(SBEmailAV_ActionEnum.SBEmailAV_Action_Bad_Url, null, null, null, null, bad);
        }

        private static SBEmailAV_StateEnum State(EmailConfig emailConfig)
        {
            if (!emailConfig.Enabled)
                return SBEmailAV_StateEnum.SBEmailAV_StateDisabled;
            int bits = 0;
            if (emailConfig.OutlookClientEnabled)
                bits |= (int)SBEmailAV_StateEnum.SBEmailAV_StateOutlookEnabledBit;
            if (emailConfig.OutlookExpressClientEnabled)
                bits |= (int)SBEmailAV_StateEnum.SBEmailAV_StateOEEnabledBit;
            if (emailConfig.WindowsLiveMailClientEnabled)
                bits |= (int)SBEmailAV_StateEnum.SBEmailAV_StateWLMailEnabledBit;
            if (emailConfig.OtherClientEnabled)
                bits |= (int)SBEmailAV_StateEnum.SBEmailAV_StateTDIEnabledBit;
            return (SBEmailAV_StateEnum)bits;
        }

        private void Notify(SBEmailAV_ActionEnum action, Signature found, string attachment, string dateTime, string subject, System.Collections.Generic.IList<string> badUrls)
        {
            var emailEvent = new EmailAVEvent
            {
                EventDateTime = ServiceData.Timestamp(System.DateTime.UtcNow),
                ActionEnum = (uint)action,
                AttachmentName = attachment,
                DateTime = dateTime,
                Subject = subject,
            };
            if (found != null)
            {
                emailEvent.ThreatId = found.Id;
                emailEvent.ThreatName = found.Name;
                emailEvent.CategoryName = found.Category;
                emailEvent.ThreatLevel = 1;
            }
            if (badUrls != null)
                emailEvent.BadUrls.AddRange(badUrls);
            var xml = ServiceData.Serialize(emailEvent);
            History.Write(SBScanControl_HistoryTypeEnum.SBScanControl_HistoryTypeEmailHistory, xml);
            ServiceData.Raise(() =>
            {
                var handler = EmailAVNotifyCB;
                if (handler != null)
                    handler(xml);
            });
        }

        private static unsafe byte[] Copy(ref byte start, uint length)
        {
            var content = new byte[length];
            fixed (byte* p = &start)
                Marshal.Copy((IntPtr)p, content, 0, (int)length);
            return content;
        }

        private static unsafe void Write(ref byte start, byte[] content, uint length)
        {
            fixed (byte* p = &start)
                Marshal.Copy(content, 0, (IntPtr)p, (int)length);
        }
    }
}
