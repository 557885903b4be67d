/*
 * Holds the display state of one firewall network event for a tray notification. The constructor
 * turns the direction, trust and allow flags into a localized title, a result string and one true
 * direction/trust flag, and copies the event details into read-only properties. Only Title and
 * CreateRule raise PropertyChanged when set, so changes to the other properties do not reach bound
 * views.
 */
namespace TrayNotifications.ViewModels
{
	using System.ComponentModel;
	using Zenvivio.ObjectModel.Interop.NorveLin;

	public class FWNetworkEventViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(string propertyName)
		{
			// Skips raising the event when no handler is attached.
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private string title;
		public string Title
		{
			get { return this.title; }
			set
			{
				this.title = value;
				this.OnPropertyChanged("Title");
			}
		}

		private bool createRule;
		public bool CreateRule
		{
			get { return this.createRule; }
			set
			{
				this.createRule = value;
				this.OnPropertyChanged("CreateRule");
			}
		}

		/// <summary>
		/// After construction exactly one of these four is true. For example, isOutbound=true and
		/// isTrusted=false sets only IsOutboundToUntrusted, and both inbound flags keep their
		/// default false.
		/// </summary>
		public bool IsInboundFromTrusted { get; set; }
		public bool IsOutboundToTrusted { get; set; }
		public bool IsInboundFromUntrusted { get; set; }
		public bool IsOutboundToUntrusted { get; set; }
		public string NotificationResult { get; set; }
		public string Application { get; private set; }
		public string LocalAddress { get; private set; }
		public string RemoteAddress { get; private set; }
		public string Protocol { get; private set; }
		public string RuleName { get; private set; }
		public string ServiceDescription { get; private set; }
		public SBFirewall_NetworkEventRuleTypeEnum RuleType { get; private set; }

		public FWNetworkEventViewModel(
			bool isOutbound,
			bool isTrusted,
			bool isAllowed,
			string application,
			string localAddress,
			string remoteAddress,
			string protocol,
			string ruleName,
			int ruleType,
			string serviceDescription)
		{
			this.Application = application;
			this.LocalAddress = localAddress;
			this.RemoteAddress = remoteAddress;
			this.Protocol = protocol;
			this.RuleName = ruleName;
			// The cast does no range check, so an integer with no defined enum member is stored
			// unchanged.
			this.RuleType = (SBFirewall_NetworkEventRuleTypeEnum)ruleType;
			this.ServiceDescription = serviceDescription;
			this.NotificationResult = isAllowed ? Properties.Resources.Allowed : Properties.Resources.Blocked;

			if (isOutbound)
			{
				// Setting Title raises PropertyChanged here, before any handler can be attached.
				this.Title = isTrusted ? Properties.Resources.OutboundToTrustedTitle : Properties.Resources.OutboundToUntrustedTitle;
				this.IsOutboundToTrusted = isTrusted;
				this.IsOutboundToUntrusted = !isTrusted;
			}
			else
			{
				this.Title = isTrusted ? Properties.Resources.InboundFromTrustedTitle : Properties.Resources.InboundFromUntrustedTitle;
				this.IsInboundFromTrusted = isTrusted;
				this.IsInboundFromUntrusted = !isTrusted;
			}
		}
	}
}
