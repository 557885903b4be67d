/*
 * Connects four view commands (history cleaner, secure file eraser, social watch history and
 * social watch scan results) to the dialogs they open. The subscriptions are made in the private
 * constructor of this singleton, so none of these handlers runs until an instance exists. Every
 * can-execute check returns true, so these handlers never disable a command. The history cleaner
 * is the only command with an extra gate: while the threat definition version is zero, it shows a
 * message instead of its view.
 */
using Commanding;
using Infrastructure;
using Infrastructure.UserInterface.Utils;
using System.Reflection;
using ViewModels.Application.Advanced.Updates;
using Views.Application;
using Views.Application.Advanced.Privacy.HistoryCleaner;
using Views.Application.Advanced.Privacy.SecureFileEraser;
using Views.Application.Advanced.Privacy.SocialWatch;

namespace Views.CommandHandlers
{
	public sealed class PrivacyCommandHandlers : Singleton<PrivacyCommandHandlers>
	{
		#region Singleton

		private PrivacyCommandHandlers()
		{
			InitializeCommandHandlers();
		}

		public static PrivacyCommandHandlers GetInstance()
		{
			return Instance;
		}

		#endregion Singleton

		/// <summary>
		/// Ignores the parameter and always allows execution. The three checks below behave the
		/// same way.
		/// </summary>
		[Obfuscation(Exclude = false)]
		static bool CanExecuteHistoryCleanerCommand(object parameter)
		{
			return true;
		}

		[Obfuscation(Exclude = false)]
		static bool CanExecuteSecureFileEraserCommand(object parameter)
		{
			return true;
		}

		[Obfuscation(Exclude = false)]
		static bool CanExecuteSocialWatchHistoryCommand(object parameter)
		{
			return true;
		}

		[Obfuscation(Exclude = false)]
		static bool CanExecuteSocialWatchScanResultsCommand(object parameter)
		{
			return true;
		}

		[Obfuscation(Exclude = false)]
		static void ExecuteHistoryCleanerCommand(object parameter)
		{
			// A version of 0 shows the missing-definitions message and returns early. The cleaner
			// view opens only when the version is nonzero.
			if (0 == ViewModels.Application.Advanced.Updates.ThreatDefinitionUpdateViewModel.Instance.Version)
			{
				Utils.ShowDialog<MissingThreatDefinitionsMessageBox>();
				return;
			}
			Utils.ShowDialog<HistoryCleanerView>();
		}

		[Obfuscation(Exclude = false)]
		static void ExecuteSecureFileEraserCommand(object parameter)
		{
			Utils.ShowDialog<SecureFileEraserView>();
		}

		[Obfuscation(Exclude = false)]
		static void ExecuteSocialWatchHistoryCommand(object parameter)
		{
			Utils.ShowDialog<SocialWatchHistoryView>();
		}

		[Obfuscation(Exclude = false)]
		static void ExecuteSocialWatchScanResultsCommand(object parameter)
		{
			Utils.ShowDialog<SocialWatchResultsView>();
		}

		[Obfuscation(Exclude = false)]
		void InitializeCommandHandlers()
		{
			// Each command gets a can-execute and execute pair. Running this method a second time
			// would attach every handler twice.
			Commands.ViewCommands.HistoryCleaner.CanExecuteHandler += CanExecuteHistoryCleanerCommand;
			Commands.ViewCommands.HistoryCleaner.ExecuteHandler += ExecuteHistoryCleanerCommand;
			Commands.ViewCommands.SecureFileEraser.CanExecuteHandler += CanExecuteSecureFileEraserCommand;
			Commands.ViewCommands.SecureFileEraser.ExecuteHandler += ExecuteSecureFileEraserCommand;
			Commands.ViewCommands.SocialWatchHistory.CanExecuteHandler += CanExecuteSocialWatchHistoryCommand;
			Commands.ViewCommands.SocialWatchHistory.ExecuteHandler += ExecuteSocialWatchHistoryCommand;
			Commands.ViewCommands.SocialWatchScanResults.CanExecuteHandler += CanExecuteSocialWatchScanResultsCommand;
			Commands.ViewCommands.SocialWatchScanResults.ExecuteHandler += ExecuteSocialWatchScanResultsCommand;
		}
	}
}
