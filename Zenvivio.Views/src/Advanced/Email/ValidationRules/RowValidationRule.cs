/*
 * Checks a whole row through its binding group: the row is valid only when the group's first item
 * is an address view model with a non-empty address, otherwise the result carries the localized
 * empty-value message.
 */
using System.Globalization;
using System.Windows.Controls;
using ViewModels.Application.Advanced.Email.EmailFilters;
using Views.Properties;

namespace Views.Application.Advanced.Email.ValidationRules
{
    public sealed class RowValidationRule : ValidationRule
    {
        public sealed override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            var bindingGroup = value as System.Windows.Data.BindingGroup;
            var rowViewModel = bindingGroup.Items[0] as AddressViewModel;
            bool rowIsValid = rowViewModel != null && !string.IsNullOrEmpty(rowViewModel.Address);
            var errorContent = rowIsValid ? null : Resources.ValidationErrorEmptyValue;
            return new ValidationResult(rowIsValid, errorContent);
        }
    }
}
