/*
 * Keeps one shared RelayCommand object per view action in static storage, so every part of the
 * program that reads, for example, ViewCommands.About works with the same object. Each private
 * static field creates its command in its own initializer. A get-only property hands that command
 * out, so callers can read these commands but not replace them. The one exception is
 * SecondLayerScanInProgressCommand at the end. It has a public setter and no initializer, so it
 * stays null until some caller assigns it.
 */
namespace Commands
{
	using Commanding;

	/// <summary>
	/// Being static, the class cannot be instantiated. Its static field initializers run once, in
	/// declaration order, before the class is first used, and each one builds a separate
	/// RelayCommand.
	/// </summary>
	public static class ViewCommands
	{
		/// <summary>
		/// Private, and assigned only by this initializer, so About returns the same instance for
		/// the life of the application domain. Anything one caller sets on that object is seen by
		/// every other caller.
		/// </summary>
		static RelayCommand aboutCommand = new RelayCommand();
		public static RelayCommand About
		{
			get
			{
				return aboutCommand;
			}
		}

		/// <summary>
		/// AddItemToScan and RemoveItemToScan are two unrelated instances, so anything set up on
		/// one has no effect on the other.
		/// </summary>
		static RelayCommand addItemToScanCommand = new RelayCommand();
		public static RelayCommand AddItemToScan
		{
			get
			{
				return addItemToScanCommand;
			}
		}

		static RelayCommand antivirusHistoryCommand = new RelayCommand();
		public static RelayCommand AntivirusHistory
		{
			get
			{
				return antivirusHistoryCommand;
			}
		}

		static RelayCommand blockedWebSiteHistoryCommand = new RelayCommand();
		public static RelayCommand BlockedWebSiteHistory
		{
			get
			{
				return blockedWebSiteHistoryCommand;
			}
		}

		static RelayCommand changeProductKeyCommand = new RelayCommand();
		public static RelayCommand ChangeProductKey
		{
			get
			{
				return changeProductKeyCommand;
			}
		}

		static RelayCommand emailConfigurationCommand = new RelayCommand();
		public static RelayCommand EmailConfiguration
		{
			get
			{
				return emailConfigurationCommand;
			}
		}

		static RelayCommand emailHistoryCommand = new RelayCommand();
		public static RelayCommand EmailHistory
		{
			get
			{
				return emailHistoryCommand;
			}
		}

		/// <summary>
		/// Unlike its neighbours, this field has a leading underscore and no Command suffix. It
		/// still follows the same pattern: one instance, exposed through EnableActiveProtection.
		/// </summary>
		static RelayCommand _enableActiveProtection = new RelayCommand();
		public static RelayCommand EnableActiveProtection
		{
			get
			{
				return _enableActiveProtection;
			}
		}

		static RelayCommand fileTypesToWatchCommand = new RelayCommand();
		public static RelayCommand FileTypesToWatch
		{
			get
			{
				return fileTypesToWatchCommand;
			}
		}

		static RelayCommand firewallHistoryCommand = new RelayCommand();
		public static RelayCommand FirewallHistory
		{
			get
			{
				return firewallHistoryCommand;
			}
		}

		static RelayCommand goToProductWebSiteCommand = new RelayCommand();
		public static RelayCommand GoToProductWebSite
		{
			get
			{
				return goToProductWebSiteCommand;
			}
		}

		/// <summary>
		/// The backing field for HelpUsImprove also lacks the Command suffix, so a search for that
		/// suffix will not find it.
		/// </summary>
		static RelayCommand helpUsImprove = new RelayCommand();
		public static RelayCommand HelpUsImprove
		{
			get
			{
				return helpUsImprove;
			}
		}

		static RelayCommand historyCleanerCommand = new RelayCommand();
		public static RelayCommand HistoryCleaner
		{
			get
			{
				return historyCleanerCommand;
			}
		}

		static RelayCommand learnAboutThreatNetCommand = new RelayCommand();
		public static RelayCommand LearnAboutThreatNet
		{
			get
			{
				return learnAboutThreatNetCommand;
			}
		}

		/// <summary>
		/// Manage and the many Manage... commands below it, such as ManageQuarantine and
		/// ManageFirewallExceptions, are all separate objects. Reading one never yields another.
		/// </summary>
		static RelayCommand manageCommand = new RelayCommand();
		public static RelayCommand Manage
		{
			get
			{
				return manageCommand;
			}
		}

		static RelayCommand manageAllowedItemsCommand = new RelayCommand();
		public static RelayCommand ManageAllowedItems
		{
			get
			{
				return manageAllowedItemsCommand;
			}
		}

		static RelayCommand manageEmailFiltersCommand = new RelayCommand();
		public static RelayCommand ManageEmailFilters
		{
			get
			{
				return manageEmailFiltersCommand;
			}
		}

		static RelayCommand manageFirewallExceptionsCommand = new RelayCommand();
		public static RelayCommand ManageFirewallExceptions
		{
			get
			{
				return manageFirewallExceptionsCommand;
			}
		}

		static RelayCommand manageHipsCommand = new RelayCommand();
		public static RelayCommand ManageHips
		{
			get
			{
				return manageHipsCommand;
			}
		}

		static RelayCommand manageIdsCommand = new RelayCommand();
		public static RelayCommand ManageIds
		{
			get
			{
				return manageIdsCommand;
			}
		}

		static RelayCommand manageIgnoredItemsCommand = new RelayCommand();
		public static RelayCommand ManageIgnoredItems
		{
			get
			{
				return manageIgnoredItemsCommand;
			}
		}

		static RelayCommand manageQuarantineCommand = new RelayCommand();
		public static RelayCommand ManageQuarantine
		{
			get
			{
				return manageQuarantineCommand;
			}
		}

		static RelayCommand manageNetworksCommand = new RelayCommand();
		public static RelayCommand ManageNetworks
		{
			get
			{
				return manageNetworksCommand;
			}
		}

		static RelayCommand manageWebsitesCommand = new RelayCommand();
		public static RelayCommand ManageWebsites
		{
			get
			{
				return manageWebsitesCommand;
			}
		}

		static RelayCommand removeItemToScanCommand = new RelayCommand();
		public static RelayCommand RemoveItemToScan
		{
			get
			{
				return removeItemToScanCommand;
			}
		}

		static RelayCommand renewSubscriptionCommand = new RelayCommand();
		public static RelayCommand RenewSubscription
		{
			get
			{
				return renewSubscriptionCommand;
			}
		}

		/// <summary>
		/// ResetFirewall and ResetToDefaults are distinct instances, even though both names
		/// describe a reset.
		/// </summary>
		static RelayCommand resetFirewallCommand = new RelayCommand();
		public static RelayCommand ResetFirewall
		{
			get
			{
				return resetFirewallCommand;
			}
		}

		static RelayCommand changeFirewallLearningModeCommand = new RelayCommand();
		public static RelayCommand ChangeFirewallLearningMode
		{
			get
			{
				return changeFirewallLearningModeCommand;
			}
		}
		/// <summary>
		/// Unlike most members, this one has no blank line before it. It is still an ordinary field
		/// initialized once and exposed read-only like the others.
		/// </summary>
		static RelayCommand runKnowledgeBaseQueryCommand = new RelayCommand();
		public static RelayCommand RunKnowledgeBaseQuery
		{
			get
			{
				return runKnowledgeBaseQueryCommand;
			}
		}
		static RelayCommand resetToDefaultsCommand = new RelayCommand();
		public static RelayCommand ResetToDefaults
		{
			get
			{
				return resetToDefaultsCommand;
			}
		}

		static RelayCommand secureFileEraserCommand = new RelayCommand();
		public static RelayCommand SecureFileEraser
		{
			get
			{
				return secureFileEraserCommand;
			}
		}
		

		static RelayCommand supportToolsCommand = new RelayCommand();
		public static RelayCommand SupportTools
		{
			get
			{
				return supportToolsCommand;
			}
		}

		/// <summary>
		/// SocialWatchScanResults and SocialWatchHistory each get their own command, just as the
		/// other history commands do.
		/// </summary>
		static RelayCommand socialWatchScanResultsCommand = new RelayCommand();
		public static RelayCommand SocialWatchScanResults
		{
			get
			{
				return socialWatchScanResultsCommand;
			}
		}

		static RelayCommand socialWatchHistoryCommand = new RelayCommand();
		public static RelayCommand SocialWatchHistory
		{
			get
			{
				return socialWatchHistoryCommand;
			}
		}

		static RelayCommand supportCenterCommand = new RelayCommand();
		public static RelayCommand SupportCenter
		{
			get
			{
				return supportCenterCommand;
			}
		}
		
		static RelayCommand toolsCommand = new RelayCommand();
		public static RelayCommand Tools
		{
			get
			{
				return toolsCommand;
			}
		}

		/// <summary>
		/// Each history command (antivirus, blocked web site, email, firewall, social watch,
		/// update) is its own object. Code that needs to handle all of them must reference each
		/// property.
		/// </summary>
		static RelayCommand updateHistoryCommand = new RelayCommand();
		public static RelayCommand UpdateHistory
		{
			get
			{
				return updateHistoryCommand;
			}
		}

		static RelayCommand upgradeCommand = new RelayCommand();
		public static RelayCommand Upgrade
		{
			get
			{
				return upgradeCommand;
			}
		}

		static RelayCommand userGuideCommand = new RelayCommand();
		public static RelayCommand UserGuide
		{
			get
			{
				return userGuideCommand;
			}
		}

		/// <summary>
		/// Each getter in this class returns its field directly, with no lazy creation or locking,
		/// because the field already holds its command by the time the class can be used.
		/// </summary>
		static RelayCommand windowsUpdateSettingsCommand = new RelayCommand();
		public static RelayCommand WindowsUpdateSettings
		{
			get
			{
				return windowsUpdateSettingsCommand;
			}
		}

		/// <summary>
		/// Unlike every other member, this auto-property has a public setter and no initializer, so
		/// it reads null until assigned. Any later assignment replaces the command for all readers,
		/// including code that already read the old one.
		/// </summary>
		public static RelayCommand SecondLayerScanInProgressCommand { get; set; }
		
	}
}
