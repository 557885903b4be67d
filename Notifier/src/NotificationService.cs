using log4net;
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Xaml;

namespace Notifier
{
	/// <summary>
	/// Class that provides tasks to a NotifyIcon in the notification area.
	/// </summary>
	public static class NotificationService
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		#region Static Fields

		/// <summary>
		/// A value to use as the default title for <see cref="ShowMessage(String, ICommand)"/> and
		/// <see cref="ShowWarning(String, ICommand)"/>.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static string defaultTitle;

		/// <summary>
		/// The view to use for popups.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static PopupView popupView;

		#endregion

		#region Initialization

		/// <summary>
		/// Runs before any member is used, so defaultTitle and popupView are always set before a
		/// Show or Close call. The hosting assembly must carry an AssemblyProductAttribute.
		/// Otherwise indexing [0] throws, and every later use of this type fails to initialize.
		/// </summary>
		static NotificationService()
		{
			// Initialize the default title to the hosting assembly's product attribute
			defaultTitle = (Assembly.GetExecutingAssembly()
				.GetCustomAttributes(typeof(AssemblyProductAttribute), true)[0] as AssemblyProductAttribute).Product;

			// Initialize the popupView field
			CreatePopupView();
		}

		#endregion

		#region Methods - Public api

		/// <summary>
		/// Shows a ballon with an icon indicating an error.
		/// </summary>
		/// <param name="message">The text in the body of the message.</param>
		/// <param name="balloonClickCommand">The under-balloon command to fire if the user clicks on the balloon.</param>
		public static void ShowError(string message, ICommand balloonClickCommand = null)
		{
			ShowError(defaultTitle, message, balloonClickCommand);
		}

		/// <summary>
		/// Shows a ballon with an icon indicating an error.
		/// </summary>
		/// <param name="title">The title for the message.</param>
		/// <param name="message">The text in the body of the message.</param>
		/// <param name="balloonClickCommand">The under-balloon command to fire if the user clicks on the balloon.</param>
		public static void ShowError(string title, string message, ICommand balloonClickCommand = null)
		{
			// All balloon kinds pass the same 10000 ms timeout.
			ApplicationNotifyIcon.NotificationIcon.ShowBalloonTip(10000, title, message,
				BalloonTipIcon.Error, balloonClickCommand);
		}

		/// <summary>
		/// Uses the assembly product name as the title, like the other single-message overloads.
		/// </summary>
		public static void ShowMessage(string message, ICommand balloonClickCommand = null)
		{
			ShowMessage(defaultTitle, message, balloonClickCommand);
		}

		/// <summary>
		/// Shows a ballon.
		/// </summary>
		/// <param name="title">The title for the message.</param>
		/// <param name="message">The text in the body of the message.</param>
		/// <param name="balloonClickCommand">The under-balloon command to fire if the user clicks on the balloon.</param>
		public static void ShowMessage(string title, string message, ICommand balloonClickCommand = null)
		{
			ApplicationNotifyIcon.NotificationIcon.ShowBalloonTip(10000, title, message,
				BalloonTipIcon.Info, balloonClickCommand);
		}

		/// <summary>
		/// Display an object in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="content">The content to display in the popup window.</param>
		public static void ShowPopup(object content)
		{
			// Every Show call closes the current view and builds a new one. Only one popup exists
			// at a time, and a new popup replaces any popup that is still open.
			CreatePopupView();
			popupView.Notify(content);
		}

		/// <summary>
		/// Display content in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="source">The hosted URI to be loaded and displayed by the PopupView.</param>
		public static void ShowPopup(Uri source)
		{
			CreatePopupView();
			popupView.Notify(source);
		}

		/// <summary>
		/// Display an object in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="content">The content to display in the popup window.</param>
		/// <param name="extraData">Extra data to pass to the popup window.</param>
		public static void ShowPopup(object content, object extraData)
		{
			CreatePopupView();
			popupView.Notify(content, extraData);
		}

		/// <summary>
		/// Display an object in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="source">The hosted URI to be loaded and displayed by the PopupView.</param>
		/// <param name="extraData">Extra data to pass to the popup window.</param>
		public static void ShowPopup(Uri source, object extraData)
		{
			CreatePopupView();
			popupView.Notify(source, extraData);
		}

		/// <summary>
		/// Show an object in a an opaque modal or non-modal window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="content">The content to display in the dialog window.</param>
		/// <param name="dismiss">Whether to dismiss the dialog when the user clicks into another window.</param>
		/// <returns>
		/// <c>true</c> if the ok button is pressed.
		/// <c>false</c> if the cancel button is pressed.
		/// <c>null</c> if the dialog is dismissed (lose focus).</returns>
		public static bool? ShowPopupDialog(object content, bool dismiss = false, bool isModal = false)
		{
			// IsModal is only applied when the view is constructed, which is why the view is
			// recreated with the requested mode.
			CreatePopupView(isModal);
			return popupView.NotifyDialog(content, dismiss);
		}

		/// <summary>
		/// Closes the PopupView window.
		/// </summary>
		public static void Close()
		{
			// The view is not recreated here. The next Show call creates a fresh one.
			popupView.Close();
		}

		public static bool? ShowWebContentPopupDialog(string url, bool dismiss = false, bool isModal = false)
		{
			// Starts as false, so a failed download, parse or dialog returns false, not null. To
			// the caller this looks the same as pressing cancel.
			var result = false as bool?;
			try
			{
				// The view is recreated before the download. An existing popup is therefore closed
				// even if loading then fails.
				CreatePopupView(isModal);

				using (var client = new WebClient())
				{
					// Downloads synchronously, so the calling thread waits until the response
					// arrives or an error is thrown.
					string dashboardContent = client.DownloadString(url);

					using (TextReader tr = new StringReader(dashboardContent))
					using (var xamlReader = new XamlXmlReader(tr))
					{
						// If the root of the loaded XAML is not a DependencyObject, the cast
						// yields null, and null is passed to the dialog as content.
						var obj = System.Windows.Markup.XamlReader.Load(xamlReader) as DependencyObject;
						result = popupView.NotifyDialog(obj, dismiss);
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and not rethrown. The caller only sees the false result.
				log.Error("ShowWebContentPopupDialog failed.", ex);
			}

			return result;
		}

		/// <summary>
		/// Display an object in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="source">The URI to be displayed by the dialog window.</param>
		/// <returns>
		/// <c>true</c> if the ok button is pressed.
		/// <c>false</c> if the cancel button is pressed.
		/// <c>null</c> if the dialog is dismissed (lose focus).</returns>
		public static bool? ShowPopupDialog(Uri source)
		{
			// These overloads always create a non-modal view.
			CreatePopupView();
			return popupView.NotifyDialog(source);
		}

		/// <summary>
		/// Display an object in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="content">The content to display in the dialog window.</param>
		/// <param name="extraData">Extra data to pass to the dialog window.</param>
		/// <returns>
		/// <c>true</c> if the ok button is pressed.
		/// <c>false</c> if the cancel button is pressed.
		/// <c>null</c> if the dialog is dismissed (lose focus).</returns>
		public static bool? ShowPopupDialog(object content, object extraData)
		{
			CreatePopupView();
			return popupView.NotifyDialog(content, extraData);
		}

		/// <summary>
		/// Display an object in a an opaque window on the taskbar that floats on top of all other windows.
		/// </summary>
		/// <param name="source">The popup URI to be displayed by the dialog window.</param>
		/// <param name="extraData">Extra data to pass to the dialog window.</param>
		/// <returns>
		/// <c>true</c> if the ok button is pressed.
		/// <c>false</c> if the cancel button is pressed.
		/// <c>null</c> if the dialog is dismissed (lose focus).</returns>
		public static bool? ShowPopupDialog(Uri source, object extraData)
		{
			CreatePopupView();
			return popupView.NotifyDialog(source, extraData);
		}

		/// <summary>
		/// Shows a ballon with an icon indicating a warning.
		/// </summary>
		/// <param name="message">The text in the body of the message.</param>
		/// <param name="balloonClickCommand">The under-balloon command to fire if the user clicks on the balloon.</param>
		public static void ShowWarning(string message, ICommand balloonClickCommand = null)
		{
			ShowWarning(defaultTitle, message, balloonClickCommand);
		}

		/// <summary>
		/// Shows a ballon with an icon indicating a warning.
		/// </summary>
		/// <param name="title">The title for the message.</param>
		/// <param name="message">The text in the body of the message.</param>
		/// <param name="balloonClickCommand">The under-balloon command to fire if the user clicks on the balloon.</param>
		public static void ShowWarning(string title, string message, ICommand balloonClickCommand = null)
		{
			ApplicationNotifyIcon.NotificationIcon.ShowBalloonTip(10000, title, message,
				BalloonTipIcon.Warning, balloonClickCommand);
		}

		#endregion

		#region Methods - private

		[Obfuscation(Exclude = false)]
		private static void CreatePopupView(bool isModal = false)
		{
			// Closes the previous window first, so replacing the field does not leave it open on
			// screen.
			if (popupView != null)
			{
				popupView.Close();
			}

			// Create a new PopupView
			popupView = new PopupView
			{
				Visibility = Visibility.Collapsed,
				IsModal = isModal
			};
		}

		#endregion
	}
}
