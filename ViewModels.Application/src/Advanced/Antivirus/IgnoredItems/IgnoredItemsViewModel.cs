/*
 * Shows the scan configuration's user-approved known apps as an editable, sortable list of ignored
 * files, folders and patterns. GetRecordsCollection reads the model's KnownApps, keeps only
 * known-good entries from user sources, and turns each one into an item view model.
 * RecordsListChanged reacts to adds, valid edits and deletes by calling UpdateModel, which
 * rebuilds the full list from all items and passes it to UpdateKnownApps. The injected scan
 * control model is used in both directions, and its ConfigurationChanged event rebuilds the items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using Models.Interfaces.Controllers;

using ZENVIVIO.Consumer.Schemas.ScanConfig;

using ViewModels.Application.ScanControl;

namespace ViewModels.Application.Advanced.Antivirus.IgnoredItems
{
    // NOTE - Do not provide the Delete command on the ignored items view model, because we need to generate
    // the XML list (from the observable collection) for that command to run correctly! 

    public sealed class IgnoredItemsViewModel : BindingListViewModelBase<IgnoredItemsViewModel, IgnoredItemViewModel>
    {
        private IScanControlModel scanControlModel;

        private IgnoredItemsViewModel()
        {
        }

        [Unity.Dependency]
        public IScanControlModel ScanControlModel
        {
            set
            {
                if (value != scanControlModel)
                {
                    scanControlModel = value;

                    // Each newly assigned model gets a handler that rebuilds the item view models
                    // whenever its configuration changes, so outside changes show up in the list.
                    scanControlModel.ConfigurationChanged += delegate { UpdateCollectionViewModels(); };
                }
            }
        }

        ///<summary>Default sort for binding list.</summary>
        private System.ComponentModel.SortDescription? _defaultSort;

        protected sealed override System.ComponentModel.SortDescription? DefaultSort
        {
            get
            {
                // Built once on the first read and reused after that; the list opens sorted by
                // Name, A to Z.
                if (!_defaultSort.HasValue)
                    _defaultSort = new SortDescription("Name", ListSortDirection.Ascending);

                return _defaultSort;
            }
        }

        /// <summary>
        /// The first test lets through any non-Reset event whose old and new indexes are equal,
        /// plus every delete. A Reset, or an event whose indexes differ such as a move, never
        /// writes back to the model.
        /// </summary>
        protected sealed override void RecordsListChanged(object sender, ListChangedEventArgs e)
        {
            // If item has been added, edited or removed then update
            if ((e.ListChangedType != System.ComponentModel.ListChangedType.Reset && e.OldIndex == e.NewIndex) ||
                e.ListChangedType == System.ComponentModel.ListChangedType.ItemDeleted)
            {
                // If modified, check for no error first
                if(System.ComponentModel.ListChangedType.ItemChanged == e.ListChangedType)
                {
                    // An edited item is written back only when its Error is empty, so an invalid
                    // entry does not reach the model; the next valid change sends the whole list,
                    // including that item.
                    if (String.IsNullOrEmpty(_items[e.NewIndex].Error))
                        UpdateModel();
                }
                else
                {
                    UpdateModel();
                }
            }
        }

        private void UpdateModel()
        {
            // The model receives the complete list each time rather than a single change, so every
            // kept item is rebuilt here.
            List<ScanConfigKnownAppsKnownApp> knownApps = new List<ScanConfigKnownAppsKnownApp>();

            foreach (IgnoredItemViewModel ignoredItemViewModel in _items)
            {
                // Items with a blank or whitespace-only name are left out of the saved list.
                if (!String.IsNullOrWhiteSpace(ignoredItemViewModel.Name))
                {
                    ScanConfigKnownAppsKnownApp app = new ScanConfigKnownAppsKnownApp();
                    // Stored in the round-trip "o" format under the invariant culture, so the date
                    // reads back the same under any locale.
                    app.DateTimeAdded = ignoredItemViewModel.DateAdded.ToString("o", CultureInfo.InvariantCulture);

                    // Folders are saved with exactly one trailing backslash: a Folder named
                    // C:\Temp is stored as C:\Temp\, and C:\Temp\ is left as it is; files and
                    // patterns keep their names unchanged.
                    app.FilePath = ignoredItemViewModel.Name + ((ignoredItemViewModel.Type == DataModel.Settings.ScanControl.UserKnownEntity.Folder && !ignoredItemViewModel.Name.EndsWith("\\")) ? @"\" : String.Empty);
                    app.Source = (int)DataModel.Settings.ScanControl.KnownAppSource.UserManual;
                    app.KnownTypeEnum = (uint)DataModel.Settings.ScanControl.UserKnown.UserKnownGood;

                    // A name containing the two characters ?\ is saved as a pattern:
                    // FileNamePattern stays FileNamePattern, and every other type, folders
                    // included, becomes PathPattern.
                    if (ignoredItemViewModel.Name.Contains(@"?\"))
                    {
                        app.FilePathType = ignoredItemViewModel.Type == DataModel.Settings.ScanControl.UserKnownEntity.FileNamePattern ? (int)DataModel.Settings.ScanControl.UserKnownEntity.FileNamePattern : (int)DataModel.Settings.ScanControl.UserKnownEntity.PathPattern;
                    }
                    else
                    {
                        app.FilePathType = ((int) ignoredItemViewModel.Type);
                    }
                    knownApps.Add(app);
                }
            }

            scanControlModel.UpdateKnownApps(knownApps);
        }

        protected sealed override BindingList<IgnoredItemViewModel> GetRecordsCollection()
        {
            log.Debug("IgnoredItemsViewModel.GetRecordsCollection called");

            // The default binding list does not produce anything that can be sorted, so alwats use a sortable binding list
            SortableBindingList<IgnoredItemViewModel> records = new SortableBindingList<IgnoredItemViewModel>();

            // Fillup the collection when there are records to use
            if (scanControlModel != null)
                if (scanControlModel.KnownApps != null)
                {

                    // Only known-good entries whose source is User or UserManual are shown; other
                    // known apps in the model are not shown here.
                    var apps = from ka in scanControlModel.KnownApps
                               where (ka.KnownTypeEnum == ((uint)DataModel.Settings.ScanControl.UserKnown.UserKnownGood) && (ka.Source == (int)DataModel.Settings.ScanControl.KnownAppSource.User || ka.Source == (int)DataModel.Settings.ScanControl.KnownAppSource.UserManual))
                               select ka;

                    foreach (ScanConfigKnownAppsKnownApp record in apps)
                    {
                        int fileType = record.FilePathType;
                        // Undoes the folder save above: a PathPattern entry ending in a backslash
                        // is shown as a Folder, so a folder saved as PathPattern because its name
                        // held ?\ comes back as a Folder.
                        if (record.FilePath.EndsWith(@"\") && record.FilePathType == (int)DataModel.Settings.ScanControl.UserKnownEntity.PathPattern)
                        {
                            fileType = (int)DataModel.Settings.ScanControl.UserKnownEntity.Folder;
                        }

                        // Trailing backslashes are trimmed for display, so C:\Temp\ shows as
                        // C:\Temp and gets its backslash back on the next save if it is still a
                        // Folder.
                        records.Add(new IgnoredItemViewModel(record.Source, record.DateTimeAdded, record.FilePath.TrimEnd(new char[] { '\\' }), fileType));
                    }
                }

            // With no model or no known apps, the list comes back empty.
            return records;
        }
    }
}
