/*
 * Converts a system event type (error, information or warning) into its localized label; anything
 * else, including null, is passed back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Data;
using DataModel.Controllers.Service;

namespace Views.Application.Advanced.Updates.UpdateHistory.Converters
{
	public sealed class EventTypeConverter : IValueConverter
	{
		[Obfuscation(Exclude = false)]
		static Dictionary<SystemEventType, string> map = new Dictionary<SystemEventType, string>
			{
				{ SystemEventType.Error, Properties.Resources.SystemEventTypeError },
				{ SystemEventType.Information, Properties.Resources.SystemEventTypeInformation },
				{ SystemEventType.Warning, Properties.Resources.SystemEventTypeWarning },
			};

		#region Implementation of IValueConverter

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The exact runtime-type check lets other objects through untouched, while an event
			// type with no table entry still throws at the lookup below.
			if (value != null && typeof(SystemEventType) == value.GetType())
			{
				return map[(SystemEventType)value];
			}
			return value;

		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
