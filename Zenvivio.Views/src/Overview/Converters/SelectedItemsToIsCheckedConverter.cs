using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Views.Application.Overview.Converters
{
    using Microsoft.WindowsAPICodePack.Shell;

    /// <summary>
    /// A converter for the Checked property of the CheckBox FuncButton. The purpose of this converter is to check the
    /// presence of a path in the collection of paths to determine the checked state of the check box. Although
    /// this converter does notGetPaths from other View Models, the CheckBox control does have a DataContext hierarchy
    /// from which expected values can be retrieved. See the FuncButton for more information.
    /// </summary>
    public sealed class SelectedItemsToIsCheckedConverter : System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// Converts the 2-values object[] into a single value.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Unchecked is the default, returned when either binding is unset, the item is not a
            // file system object or the path list is null.
            object isChecked = false;

            // Both bindings must have resolved; UnsetValue means the DataContext hierarchy has not
            // supplied the value yet.
            if (System.Windows.DependencyProperty.UnsetValue != values[0] && System.Windows.DependencyProperty.UnsetValue != values[1])
            {
                ShellObject shellObject = values[0] as ShellObject;
                // The as-cast above gives null for a non-ShellObject, which is left
                // unchecked.
                if (null != shellObject && shellObject.IsFileSystemObject)        // Selection of the onscreen object, such as Computer/My Computer is not allowed.
                {
                    string shellObjectPathName = shellObject.GetDisplayName(DisplayNameType.FileSystemPath);
                    // A selected parent folder also checks this item, but only one level up; a
                    // grandparent in the list is not matched here.
                    string parentShellObjectPathName = null == shellObject.Parent ? null : shellObject.Parent.IsFileSystemObject ? shellObject.Parent.GetDisplayName(DisplayNameType.FileSystemPath)
                                                                                                                                  : null;
                    
                    // A direct cast, so values[1] must be an IList<string> or null; any other type
                    // throws.
                    IList<string> paths = (IList<string>)values[1];
                    if (null != paths)
                    {
                        // Checked when the exact path or its parent's path is in the list, using
                        // case-sensitive ordinal string equality.
                        if (paths.Contains(shellObjectPathName) || (null != parentShellObjectPathName && paths.Contains(parentShellObjectPathName)))
                        {
                            // Partly checked (null) when some listed path contains this path as a
                            // substring, e.g. "C:\Data" with "C:\Data\Docs" listed; "C:\Data2"
                            // matches as well.
                            isChecked = true;
                        }
                        else if (paths.Where(s => s.Contains(shellObjectPathName)).Count() > 0)
                        {
                            // Only some of the contained items are selected.
                            isChecked = null;
                        }
                        else
                        {
                            isChecked = false;
                        }
                    }
                }
            }

            return isChecked;
        }

        /// <summary>
        /// Converts the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetTypes">The target types.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
