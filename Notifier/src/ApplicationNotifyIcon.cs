using System.Drawing;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Notifier
{
	/// <summary>
	/// Class that provides a NotifyIcon in the notification area.
	/// </summary>
	public static class ApplicationNotifyIcon
	{
		#region Static Fields

		/// <summary>
		/// Backing value for the NotifyIcon property.
		/// </summary>
		[Obfuscation(Exclude = false)]
		private static NotifyIcon notifyIcon;

		#endregion

		#region Static Properties

		/// <summary>
		/// ContextMenu used by the NotifyIcon property.
		/// </summary>
		public static ContextMenu ContextMenu
		{
			// Reading or setting the menu goes through NotificationIcon, so it creates the icon if
			// it does not exist yet.
			get { return NotificationIcon.ContextMenu; }
			set { NotificationIcon.ContextMenu = value; }
		}

		/// <summary>
		/// NotifyIcon used by this application.
		/// </summary>
		public static NotifyIcon NotificationIcon
		{
			get
			{
				// The icon is created on first access and reused after that. It starts collapsed,
				// so nothing appears in the notification area until a caller sets its Visibility.
				if (notifyIcon == null)
				{
					// Create the NotifyIcon if necessary
					notifyIcon = new NotifyIcon
					{
						Icon = GetIcon(),
						Visibility = System.Windows.Visibility.Collapsed
					};
				}

				return notifyIcon;
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Gets the custom NotifyIcon for the application.
		/// </summary>
		/// <returns>Returns an ImageSource containing the custom application NotifyIcon.</returns>
		[Obfuscation(Exclude = false)]
		private static ImageSource GetIcon()
		{
			Icon ico = null;

			ico = Properties.Resources.DefaultIcon;

			// Converts the GDI icon handle into a WPF ImageSource covering the whole icon. For
			// example, a 32x32 resource gives the rect (0, 0, 32, 32).
			return Imaging.CreateBitmapSourceFromHIcon(
				ico.Handle,
				new System.Windows.Int32Rect(0, 0, ico.Width, ico.Height),
				BitmapSizeOptions.FromEmptyOptions());
		}

		#endregion
	}
}
