/*
 * Maps a nullable boolean patch status to text: true gives the up-to-date text, false the
 * out-of-date text, and null the not-available text.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Views.Application.Advanced.Updates.Converters
{
	public sealed class SoftwarePatchesStatusConverter : IValueConverter
	{
		#region IValueConverter implementation

		/// <inheritdoc/>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			object result = Binding.DoNothing;
			// A null value unboxes to a null bool?, which the else branch handles; a value that is
			// not a boolean throws here.
			var nullableBoolean = (bool?)value;
			if (nullableBoolean.HasValue)
			{
				result = nullableBoolean.Value ? Properties.Resources.SoftwarePatchesUpDate : Properties.Resources.SoftwarePatchesOutOfDate;
			}
			else
			{
				result = Properties.Resources.SoftwarePatchesStatusNotAvailable;
			}
			return result;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
