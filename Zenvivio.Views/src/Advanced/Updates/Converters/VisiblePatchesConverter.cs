/*
 * Filters a bound list of update items down to those whose action is not Hide and returns them as
 * a new list; a null or empty list comes back as the same object.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using ViewModels.Application.Advanced.Updates.AutoPatch;

namespace Views.Application.Advanced.Updates.Converters
{
	public sealed class VisiblePatchesConverter : IValueConverter
	{
		#region Implementation of IValueConverter

		/// <inheritdoc/>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var items = (BindingList<UpdateItem>)value;

			if (items == null || items.Count == 0)
			{
				return value;
			}
			// Example: three items with one marked Hide give a new two-item list. Edits to that
			// list do not reach the source list.
			return new BindingList<UpdateItem>(items.Where(i => i.Action != (int)DataModel.Settings.PatchManagement.Action.Hide).ToList());
		}

		/// <inheritdoc/>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
