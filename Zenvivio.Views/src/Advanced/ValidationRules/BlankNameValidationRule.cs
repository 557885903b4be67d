namespace Views.Application.Advanced.ValidationRules
{
	using System.Globalization;
	using System.Windows.Controls;
	using System.Windows.Data;

	using Views.Properties;

	/// <summary>
	/// Validates that the binding is non-null and is not an empty string.
	/// </summary>
	public sealed class BlankNameValidationRule: ValidationRule
	{
		#region ValidationRule Implementation
		/// <summary>
		/// Performs validation checks on a value.
		/// </summary>
		/// <param name="value">The value from the binding target to check.</param>
		/// <returns>
		/// A <see cref="T:System.Windows.Controls.ValidationResult"/> object.
		/// </returns>
		public override sealed ValidationResult Validate(object value, CultureInfo cultureInfo)
		{
			var boundValue = (value as BindingExpression);
			// A BindingExpression is judged only by its own HasError; any other non-null value is
			// cast to string, so a non-string value throws InvalidCastException. Whitespace-only
			// text passes, since only null and "" fail.
			bool isValid = ((boundValue != null) ? (!boundValue.HasError) : ((value != null) && !string.IsNullOrEmpty((string)value)));
			// A valid result carries a null message; only a failure gets the localized empty-value
			// text.
			object message = ((isValid == true) ? (null) : (Resources.ValidationErrorEmptyValue));

			return new ValidationResult(isValid, message);
		} // Validate(object, CultureInfo) (ValidationRule Implementation)
		#endregion ValidationRule Implementation
	} // class BlankNameValidationRule
} // Views.Application.Advanced.ValidationRules
