/*
 * Two WPF behaviors show a lazily loaded folder tree built from the shell's Computer folder and
 * keep a bound list of desktop-relative paths in step with it. The tree behavior fills the
 * TreeView with one item per file-system child of Computer, and gives each container a ":::"
 * placeholder that is replaced by real children on first expansion. The checkbox behavior adds a
 * row's path to SelectedItems when its box is checked and removes it when unchecked. When
 * SelectedItems is replaced, the tree behavior expands items whose path is listed or is contained
 * in a listed path. It records exact matches in searchItems, so that setting SelectedItem can
 * later find, select and focus them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Infrastructure.UserInterface.Utils;

using Microsoft.WindowsAPICodePack.Shell;

using Utils = Infrastructure.UserInterface.Utils.Utils;
using System.Reflection;

namespace Views.Application.Overview.Behaviors
{
    using System.Windows.Interactivity;

    /// <summary>
    /// OnAttached subscribes to the CheckBox events without a check, so the CheckBox property must
    /// already be set when the behavior attaches.
    /// </summary>
    public sealed class FileSystemTreeItemCheckedBehavior : Behavior<Grid>
    {
	public static readonly DependencyProperty CheckBoxProperty = DependencyProperty.Register(
	    "CheckBox",
	    typeof(object),
	    typeof(FileSystemTreeItemCheckedBehavior),
	    new UIPropertyMetadata(null));

	public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
	    "SelectedItems",
	    typeof(object),
	    typeof(FileSystemTreeItemCheckedBehavior),
	    new UIPropertyMetadata(null));

	public CheckBox CheckBox
	{
	    get
	    {
		return (CheckBox) GetValue(CheckBoxProperty);
	    }

	    set
	    {
		SetValue(CheckBoxProperty, value);
	    }
	}

	public IList SelectedItems
	{
	    get
	    {
		return (IList) GetValue(SelectedItemsProperty);
	    }

	    set
	    {
		SetValue(SelectedItemsProperty, value);
	    }
	}

        [Obfuscation(Exclude = false)]
	void CheckBoxChecked(object sender, RoutedEventArgs e)
	{
	    TreeViewItem tvi = Infrastructure.UserInterface.Utils.Utils.FindAncestor<TreeViewItem>(sender as CheckBox);
	    // Selecting the enclosing tree item before adding the path makes it the TreeView's
	    // selected item, which FileSystemTreeBehavior.SelectedItemsChanged records when the list
	    // reports the addition.
	    tvi.IsSelected = true;

	    if (SelectedItems != null)
	    {
		string path = GetPath();
		// The Contains check keeps each path at most once in the list when Checked fires for a
		// path already present.
		if (!SelectedItems.Contains(path))
		{
		    SelectedItems.Add(path);
		}
	    }
	}
	
        [Obfuscation(Exclude = false)]
	void CheckBoxClicked(object sender, RoutedEventArgs e)
	{
	    var checkBox = e.Source as CheckBox;
	    // A click that moves a three-state box to indeterminate is turned into unchecked, which
	    // raises Unchecked and removes the path.
	    if (checkBox.IsChecked == null)
	    {
		checkBox.IsChecked = false;
	    }
	}

        [Obfuscation(Exclude = false)]
	void CheckBoxUnchecked(object sender, RoutedEventArgs e)
	{
	    if (SelectedItems != null)
	    {
		string path = GetPath();
		if (SelectedItems.Contains(path))
		{
		    SelectedItems.Remove(path);
		}
	    }
	}

        [Obfuscation(Exclude = false)]
	string GetPath()
	{
	    // The grid's DataContext is expected to be the row's ShellObject; its desktop-relative
	    // display name is the key stored in SelectedItems.
	    var source = AssociatedObject.DataContext as ShellObject;
	    return source.GetDisplayName(DisplayNameType.RelativeToDesktop);
	}

        [Obfuscation(Exclude = false)]
	protected override sealed void OnAttached()
	{
	    base.OnAttached();

	    CheckBox.Checked += CheckBoxChecked;
	    CheckBox.Click += CheckBoxClicked;
	    CheckBox.Unchecked += CheckBoxUnchecked;
	}

        [Obfuscation(Exclude = false)]
	protected override sealed void OnDetaching()
	{
	    base.OnDetaching();

	    CheckBox.Checked -= CheckBoxChecked;
	    CheckBox.Click -= CheckBoxClicked;
	    CheckBox.Unchecked -= CheckBoxUnchecked;
	}
    }

    public sealed class FileSystemTreeBehavior : Behavior<TreeView>
    {
	const int FirstItemIndex = 0;
	/// <summary>
	/// Text placeholder child given to every container that has not loaded its children yet;
	/// ItemExpanded detects it by value equality.
	/// </summary>
	const string EllipsesString = ":::";

        [Obfuscation(Exclude = false)]
	DataTemplate headerTemplate;
        /// <summary>
        /// Set while SelectedItem is written from the tree's own selection, so
        /// SelectedItemPropertyChanged does not search for and refocus the item just selected.
        /// </summary>
        [Obfuscation(Exclude = false)]
	bool ignoreSelectedItemChangedEvent;
        /// <summary>
        /// Tree items whose path exactly matched SelectedItems, kept so a path can be mapped back
        /// to its item; SetIsExpanded adds at most one per path, ignoring case.
        /// </summary>
        [Obfuscation(Exclude = false)]
	readonly ObservableCollection<object> searchItems = new ObservableCollection<object>();

	///<summary>
	/// Header Template
	///</summary>
	public object HeaderTemplate
	{
	    get
	    {
		return GetValue(HeaderTemplateProperty);
	    }

	    set
	    {
		SetValue(HeaderTemplateProperty, value);
	    }
	}

	///<summary>
	/// Selected Item
	///</summary>
	public object SelectedItem
	{
	    get
	    {
		return GetValue(SelectedItemProperty);
	    }

	    set
	    {
		SetValue(SelectedItemProperty, value);
	    }
	}


	public IList SelectedItems
	{
	    get
	    {
		return (IList) GetValue(SelectedItemsProperty);
	    }

	    set
	    {
		SetValue(SelectedItemsProperty, value);
	    }
	}

        [Obfuscation(Exclude = false)]
	void AssociatedObjectSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
	{
	    var tvi = e.NewValue as TreeViewItem;
	    var source = tvi.Header as ShellObject;
	    string path = source.GetDisplayName(DisplayNameType.RelativeToDesktop);

	    // Only a newly selected item whose path is already listed is pushed to SelectedItem.
	    if (SelectedItems.Contains(path))
	    {
		ignoreSelectedItemChangedEvent = true;
		SelectedItem = path;
		ignoreSelectedItemChangedEvent = false;
	    }
	}

        [Obfuscation(Exclude = false)]
	void ItemExpanded(object sender, RoutedEventArgs e)
	{
	    var item = sender as TreeViewItem;
	    var shellContainer = item.Header as ShellContainer;

	    // Only the first expansion loads children: a placeholder in the first slot marks an
	    // unloaded folder, and once replaced later expansions skip this block.
	    if (item.Items.Count > FirstItemIndex && item.Items[FirstItemIndex].Equals(EllipsesString))
	    {
		item.Items.Clear();
		try
		{
		    // Enumerating the container reads the folder through the shell; entries that are not
		    // file-system objects are skipped.
		    foreach (ShellObject shellObject in shellContainer)
		    {
			if (shellObject.IsFileSystemObject)
			{
			    var newItem = new TreeViewItem();
			    newItem.Header = shellObject;
			    newItem.HeaderTemplate = headerTemplate;

			    if (shellObject is ShellContainer)
			    {
				newItem.Items.Add(EllipsesString);
				newItem.Expanded += ItemExpanded;
				// New containers are expanded at once when their path matches SelectedItems, so
				// the tree opens toward selected paths as each folder loads.
				SetIsExpanded(newItem, shellObject.GetDisplayName(DisplayNameType.RelativeToDesktop), SelectedItems, searchItems);
			    }

			    item.Items.Add(newItem);
			}
		    }
		}
		catch (FileNotFoundException)
		{
		    // On each of these read failures the message is shown and the placeholder is restored,
		    // so the folder can be retried.
		    MessageBox.Show("The device or directory is not ready.");
		    RestorePlaceholder(item);
		}
		catch (ArgumentException)
		{
		    MessageBox.Show("The directory is currently not accessible.");
		    RestorePlaceholder(item);
		}
		catch (UnauthorizedAccessException)
		{
		    MessageBox.Show("You don't currently have permission to access this folder.");
		    RestorePlaceholder(item);
		}
	    }
	}

	// Puts the placeholder back so a later expansion lists the folder again.
	void RestorePlaceholder(TreeViewItem item)
	{
	    item.Items.Clear();
	    item.Items.Add(EllipsesString);
	    // Collapsing hides the placeholder text and lets the next expansion raise Expanded again.
	    item.IsExpanded = false;
	}

        [Obfuscation(Exclude = false)]
	static void SelectedItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
	    var tvb = (FileSystemTreeBehavior) d;
	    if (!tvb.ignoreSelectedItemChangedEvent)
	    {
		// The new path is compared with each recorded item's path ignoring case; a path never
		// recorded by SetIsExpanded selects nothing.
		var searched = tvb.searchItems.Cast<TreeViewItem>().FirstOrDefault(i =>
                    {
                        var source = i.Header as ShellObject;
			return 0 == string.Compare((string) e.NewValue, source.GetDisplayName(DisplayNameType.RelativeToDesktop), true);
                    });
		if (searched != null)
		{
		    searched.IsSelected = true;
		    searched.Focus();
		    searched.BringIntoView();
		}
	    }
	}

        [Obfuscation(Exclude = false)]
	static void SelectedItemsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
	    var fstb = (FileSystemTreeBehavior) d;

	    // Only top-level items are revisited, each queued at Background priority; deeper levels
	    // are reached as expanded items load their children through ItemExpanded.
	    foreach (TreeViewItem tvi in fstb.items)
	    {
		var dispatcher = tvi.Dispatcher;
		dispatcher.BeginInvoke(
		    DispatcherPriority.Background,
		    new Action(() =>
		    {
		        var source = tvi.Header as ShellObject;
			SetIsExpanded(
			    tvi,
			    source.GetDisplayName(DisplayNameType.RelativeToDesktop),
			    fstb.SelectedItems,
			    fstb.searchItems);
		    }));
	    }
	}

        [Obfuscation(Exclude = false)]
	void SelectedItemsChanged(object sender, ListChangedEventArgs e)
	{
	    // An added path records the tree's currently selected item, which CheckBoxChecked selects
	    // before adding the path.
	    if (ListChangedType.ItemAdded == e.ListChangedType && AssociatedObject.SelectedItem != null)
	    {
		searchItems.Add(AssociatedObject.SelectedItem);
	    }
	    if (ListChangedType.ItemDeleted == e.ListChangedType)
	    {
		// The stale items are copied with ToList first, because removing from searchItems while
		// enumerating it would throw.
		foreach (var stale in searchItems.Cast<TreeViewItem>().Where(i => !SelectedItems.Contains(((ShellObject) i.Header).GetDisplayName(DisplayNameType.RelativeToDesktop))).ToList())
		{
		    searchItems.Remove(stale);
		}
	    }
	}

        [Obfuscation(Exclude = false)]
	static bool IsMatch(TreeViewItem item, string path, IList items)
	{
	    bool result = false;
	    if (items != null)
	    {
		// A match is either the exact path or any listed string containing it, so the path "Data"
		// matches both "Data" and a listed "Data\Logs"; the cast requires the list to hold
		// strings.
		if (items.Contains(path) || ((IList<string>) items).Where(s => s.Contains(path)).Count() != 0)
		{
		    result = true;
		}
	    }

	    return result;
	}

        [Obfuscation(Exclude = false)]
	protected override sealed void OnAttached()
	{
	    base.OnAttached();

	    // HeaderTemplate holds a resource key looked up from the TreeView's resources; it must be
	    // resolved before Populate, because each item copies headerTemplate when it is created.
	    headerTemplate = AssociatedObject.FindResource(HeaderTemplate) as DataTemplate;
	    Populate();
	    // The items are TreeViewItems themselves, so the TreeView uses them as their own
	    // containers.
	    AssociatedObject.ItemsSource = items;

	    AssociatedObject.SelectedItemChanged += AssociatedObjectSelectedItemChanged;
	}

        [Obfuscation(Exclude = false)]
	protected override sealed void OnDetaching()
	{
	    base.OnDetaching();
	    AssociatedObject.SelectedItemChanged -= AssociatedObjectSelectedItemChanged;
	}

        [Obfuscation(Exclude = false)]
	void Populate()
	{
	    foreach (ShellObject shellObject in KnownFolders.Computer)
	    {
		if (shellObject.IsFileSystemObject)
		{
		    var item = new TreeViewItem();
		    item.Header = shellObject;
		    item.HeaderTemplate = headerTemplate;

		    if (shellObject is ShellContainer)
		    {
			item.Items.Add(EllipsesString);
			item.Expanded += ItemExpanded;
		    }

		    items.Add(item);
		}
	    }
	}


        [Obfuscation(Exclude = false)]
	readonly ObservableCollection<object> items = new ObservableCollection<object>();

	public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register(
	    "HeaderTemplate",
	    typeof(object),
	    typeof(FileSystemTreeBehavior),
	    new UIPropertyMetadata(null));

	public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
	    "SelectedItem",
	    typeof(object),
	    typeof(FileSystemTreeBehavior),
	    new UIPropertyMetadata(null, SelectedItemPropertyChanged));

	public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
	    "SelectedItems",
	    typeof(object),
	    typeof(FileSystemTreeBehavior),
	    new UIPropertyMetadata(null, SelectedItemsPropertyChanged));

        [Obfuscation(Exclude = false)]
	protected override sealed void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
	{
	    base.OnPropertyChanged(e);

	    // Only a BindingList<string> raises ListChanged, so other IList values still drive
	    // expansion through SelectedItemsPropertyChanged but do not update searchItems.
	    if (SelectedItemsProperty == e.Property)
	    {
		var oldBindableList = e.OldValue as BindingList<string>;
		if (oldBindableList != null)
		{
		    oldBindableList.ListChanged -= SelectedItemsChanged;
		}

		var newBindableList = e.NewValue as BindingList<string>;
		if (newBindableList != null)
		{
		    newBindableList.ListChanged += SelectedItemsChanged;
		}
	    }
	}

        [Obfuscation(Exclude = false)]
	static void SetIsExpanded(TreeViewItem item, string path, IList items, IList expandedItems)
	{
	    // A partial match only expands the item, which opens folders that hold a selected path.
	    if (items != null && IsMatch(item, path, items))
	    {
		item.IsExpanded = true;

		// An exact match is recorded once, then scrolled into view, selected and focused; a path
		// already in expandedItems, compared ignoring case, is left alone.
		if (items.Contains(path))
		{
		    var searched = expandedItems.Cast<TreeViewItem>().FirstOrDefault(e =>
                        {
                            var source = e.Header as ShellObject;
                            return 0 == string.Compare(path, source.GetDisplayName(DisplayNameType.RelativeToDesktop), true);
                        });
		    if (searched == null)
		    {
			expandedItems.Add(item);
			item.BringIntoView();
			item.IsSelected = true;
			item.Focus();
		    }

		}
	    }
	}
    }
}
