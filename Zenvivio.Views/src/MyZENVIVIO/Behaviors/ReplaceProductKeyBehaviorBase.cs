/*
 * Shared base for text box behaviors. It checks a text against the product key format and writes
 * the text's hyphen-separated blocks into the items bound to Items, one block per item.
 */
namespace Views.Application.MyZENVIVIO.Behaviors
{
    #region Directives

    using System.Collections.Generic;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interactivity;

    #endregion

    /// <summary>
    ///     Contains common behavior for replacing a <see cref="PasteBehavior" /> and all
    ///     <see cref="KeyBehaviorBase" /> pasting activities.
    /// </summary>
    public class ReplaceProductKeyBehaviorBase
        : Behavior
        <TextBox>
    {
        /// <summary>
        ///     Identifies the Items dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items",
                typeof(object),
                typeof(ReplaceProductKeyBehaviorBase),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Matches exactly five blocks of five ASCII letters or digits joined by four hyphens, 29
        /// characters in all. The pattern is anchored at both ends, so any surrounding text fails.
        /// </summary>
        [Obfuscation(Exclude = false)]
        private const string productKeyPattern = "^([A-Za-z0-9]{5}-){4}[A-Za-z0-9]{5}$";

        [Obfuscation(Exclude = false)]
        private const string productKeyItemSeparator = "-";

        /// <summary>
        ///     Items related to the MyZENVIVIO product key.
        ///     Contains a sequence of IKeyItem objects.
        /// </summary>
        public object Items
        {
            get
            {
                return GetValue(ItemsProperty);
            }

            set
            {
                SetValue(ItemsProperty,
                         value);
            }
        }

        [Obfuscation(Exclude = false)]
        protected static bool IsValidProductKeyFormat(string text)
        {
            var regex = new Regex(productKeyPattern,
                                                     RegexOptions.IgnoreCase |
                                                     RegexOptions.Singleline);

            return regex.IsMatch(text);
        }

        [Obfuscation(Exclude = false)]
        protected void UpdateItems(string text)
        {
            // Items must hold an IList of IKeyItem. A different type throws on this cast, and a
            // null value throws at items.Count.
            var items = (IList<ViewModels.Interfaces.Application.MyZENVIVIO.AccountInfo.IKeyItem>)Items;

            var regex =
                new Regex(productKeyItemSeparator,
                                        RegexOptions.IgnoreCase |
                                        RegexOptions.Singleline);

            // A valid key splits into five blocks. The loop fills items by index, so the text
            // needs at least as many blocks as there are items; extra blocks are ignored.
            string[] parts = regex.Split(text);

            // ReSharper disable once ForCanBeConvertedToForeach
            for (int i = 0; i < items.Count; i++)
            {
                items[i].KeyPart = parts[i];
            }
        }
    }
}
