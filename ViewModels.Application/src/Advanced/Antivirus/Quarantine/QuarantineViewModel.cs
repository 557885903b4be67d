/*
 * Keeps a bindable, sortable list of quarantined items in step with the quarantine model, and
 * sends the user's chosen actions for those items back to it. GetRecordsCollection builds the full
 * list from the model. After that, the CollectionChanged handler applies the model's single-record
 * adds, removes and resets on the UI thread. PerformActions is enabled once any row's action is
 * changed away from Quarantine. It may first ask the user for one folder, then passes each changed
 * row's id, action and target folder to the model in one call.
 */
namespace ViewModels.Application.Advanced.Antivirus.Quarantine
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using DataModel.Controllers.Quarantine;
    using Action = System.Action;
    using Infrastructure;
    using log4net;
    using Microsoft.WindowsAPICodePack.Dialogs;
    using Models.Application.Advanced.Antivirus.Quarantine;
    using ViewModels;
    using ZENVIVIO.Common;
    using ZENVIVIO.Consumer.Schemas.QuarantineFile;
    using System.Collections.Specialized;
    using System.Linq.Expressions;
    using Commanding;

    /// <summary>
    /// View model for the quarantine file listing.
    /// </summary>
    public sealed class QuarantineViewModel
        : BindingListViewModelBase<QuarantineViewModel, RiskViewModel>
    {
        /// <summary>
        /// Gets the Perform Quarantine Actions Command.
        /// </summary>
        public RelayCommand PerformActions { get; private set; }

        /// <summary>
        /// Cache for DefaultSort; null until the property is first read.
        /// </summary>
        private SortDescription? _defaultSort;

        protected override SortDescription? DefaultSort
        {
            get
            {
                // The sort is built once, on first read, so later reads return the same value:
                // ascending by each row's RiskLevel.
                if (!_defaultSort.HasValue)
                    _defaultSort = new SortDescription("RiskLevel", ListSortDirection.Ascending);
                return _defaultSort;
            }
        }

        /// <summary>
        /// The handler stays attached to the shared model for as long as the model holds it. The
        /// command's can-execute check reads Items, so Items must exist before the command is
        /// queried.
        /// </summary>
        private QuarantineViewModel()
        {
            Singleton<QuarantineModel>.Instance.CollectionChanged += CollectionChanged;
            PerformActions = new RelayCommand(PerformActionCommandExecuted, CanExecutePerformActionsCommand);
        }

        /// <summary>
        /// Only Reset, Remove and Add are handled, and any other action is ignored. Remove and Add
        /// read only the first element of OldItems or NewItems, so an event that carries several
        /// records updates a single row.
        /// </summary>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Items is bound to the view, so it is changed on the UI thread; Dispatcher.Invoke
                // blocks the caller until that work has run.
                System.Windows.Application.Current.Dispatcher.Invoke((Action)(() => this.Items.Clear()));
                return;
            }

            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Rows are matched to the removed record by QuarantineId. Only the first matching
                // row is removed, and nothing changes if no row matches.
                var qr = e.OldItems[0] as GARDAZOQuarantineRecordXML;
                System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                {
                    for (var i = 0; i < Items.Count; i++)
                    {
                        var itemVM = (Items[i] as RiskViewModel);
                        if (itemVM.QuarantineId == qr.quarantineId)
                        {
                            Items.RemoveAt(i);
                            break;
                        }
                    }
                }));
            }

            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                var qr = e.NewItems[0] as GARDAZOQuarantineRecordXML;
                RiskViewModel itemVM = null;

                // An added record whose QuarantineId is already shown is treated as a failed
                // restore. The existing row keeps its place, takes the record's name and is
                // flagged FailedToRestore.
                for (var i = 0; i < Items.Count; i++)
                {
                    var existingVM = (Items[i] as RiskViewModel);
                    if (existingVM.QuarantineId == qr.quarantineId)
                    {
                        existingVM.Name = qr.name;

                        existingVM.FailedToRestore = true;
                        itemVM = existingVM;

                        break;
                    }
                }

                // A matched row has just had FailedToRestore set to true, so a new row is built
                // only when nothing matched. This mapping mirrors the one in GetRecordsCollection,
                // and the two must change together.
                if (null == itemVM || !itemVM.FailedToRestore)
                {
                    itemVM = new RiskViewModel(qr.dateTimeStampUTC)
                             {
                                 Advice = qr.threatAdviceDetails,
                                 AdviseType = RecommendedAction.Quarantine,
                                 Description = qr.desc,
                                 Id = qr.threatId,
                                 Name = qr.name,
                                 QuarantinedBy = qr.Source,
                                 QuarantineId = qr.quarantineId,
                                 RiskCategory = qr.category,
                                 RiskLevel = qr.level,
                                 Traces = qr.fixes,
                                 TraceCount = (null == qr.fixes ? 0 : qr.fixes.Count)
                             };
                }

                System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                {
                    // A new row is added only if its FailedToRestore is false, so a matched row is
                    // never added twice.
                    if (!itemVM.FailedToRestore)
                    {
                        log.Debug("Added record to QuarantineModelViewModel CollectionChanged");
                        Items.Add(itemVM);
                    }
                    // The view is refreshed after both a new row and an updated one, so the new
                    // name, the new flag and the sort order all show. The refresh is skipped while
                    // _collectionView is null.
                    if (null != _collectionView)
                    {
				        _collectionView.View.Refresh();
                    }
                }));
            }
        }

        /// <summary>
        /// Called when the Refresh Command is executed.
        /// </summary>
        protected sealed override BindingList<RiskViewModel> GetRecordsCollection()
        {
            var GARDAZOQuarantineRecordXMLList = new SortableBindingList<RiskViewModel>();

            // Init is called with forceInit set before Fillup reads the model's records into the
            // new list.
            Singleton<QuarantineModel>.Instance.Init(forceInit:true);
            // Fillup receives the target list and a converter that turns each record into a
            // RiskViewModel; its last argument is passed as null.
            Singleton<QuarantineModel>.Instance.Fillup(
                                            GARDAZOQuarantineRecordXMLList, 
                                            qr => new RiskViewModel(qr.dateTimeStampUTC)
                                                  {
                                                      Advice = qr.threatAdviceDetails,
                                                      AdviseType = RecommendedAction.Quarantine,
                                                      Description = qr.desc,
                                                      Id = qr.threatId,
                                                      Name = qr.name,
                                                      QuarantinedBy = qr.Source,
                                                      QuarantineId = qr.quarantineId,
                                                      RiskCategory = qr.category,
                                                      RiskLevel = qr.level,
                                                      Traces = qr.fixes,
                                                      TraceCount = (null == qr.fixes ? 0 : qr.fixes.Count)
                                                  },
                                            null);
            return GARDAZOQuarantineRecordXMLList;
        }

        /// <summary>
        /// Determines if actions may be performed on threats
        /// that are in quarantine. Should only be allowed if 
        /// there is a threat with a recommended action.
        /// </summary>
        /// <param name="parameter">The optional command argument.</param>
        /// <returns>True if any context menu buttons are active</returns>
        private bool CanExecutePerformActionsCommand(object parameter)
        {
            // Returns true once at least one row's action differs from Quarantine. On an empty
            // list Any returns false, so the command is disabled.
            return this.Items.Cast<RiskViewModel>().Any(ri =>
                ri.AdviseType !=
                RecommendedAction.Quarantine);
        }

        /// <summary>
        /// Determines whether the folder of the path an item is restored to exists.
        /// </summary>
        /// <param name="filePath">Path of the file being restored from.</param>
        /// <returns></returns>
        private bool FolderToUnquarantineExists(String filePath)
        {
            // A null path gives false. Otherwise the folder that holds the file is checked, for
            // example C:\Mail for C:\Mail\a.eml.
            bool folderExist = false;

            if (null != filePath)
            {
                var fi = new FileInfo(filePath);
                folderExist = fi.Directory.Exists;
            }

            return folderExist;
        }
                                              
        /// <summary>
        /// Called when the Perform Action Command is executed.
        /// </summary>
        /// <param name="parameter">The optional command argument.</param>
        private void PerformActionCommandExecuted(object parameter)
        {
            // The Items can't be empty since the action menu will not be available.
            bool unquarantineItemIsEmail = Items.Cast<RiskViewModel>()
                                                .Any(qi => (qi.AdviseType != RecommendedAction.Quarantine
                                                        && qi.AdviseType != RecommendedAction.Quarantine)
                                                        && null != qi.Traces
                                                        && qi.Traces.Any(t => t.isTransient || 
                                                                            (!FolderToUnquarantineExists(t.dispValue))));

            // Stays empty unless a folder is chosen below. Rows that need no new folder are sent
            // with this empty string.
            string unquarantineFolder = string.Empty;
            // The user is asked only once, even when several rows need a folder, and every such
            // row gets the same folder. Cancelling returns before anything is sent to the model.
            if (unquarantineItemIsEmail)
            {
                // One of items to be unquarantined was email so open file dialoug for user
                unquarantineFolder = GetUnquarantineFolderForEmailItems();

                if (string.IsNullOrEmpty(unquarantineFolder))
                    return;
            }

            // One tuple per row: QuarantineId, the chosen action, and the target folder or an
            // empty string.
            var qualifiedItems = new List<Tuple<string, RecommendedAction, string>>();
            foreach (var item in Items)
            {
                var qi = item as RiskViewModel;
                if (null != qi)
                {
                    if (qi.AdviseType != RecommendedAction.Quarantine)
                    {
                        // This is the same per-row test used above: a row gets the chosen folder
                        // if any of its traces is transient or points into a folder that no longer
                        // exists.
                        var path = null != qi.Traces && qi.Traces.Any(t => t.isTransient ||
                                                    !FolderToUnquarantineExists(t.dispValue))
                                                    ? unquarantineFolder
                                                    : string.Empty;

                        var tuple = Tuple.Create<string,RecommendedAction,string>(qi.QuarantineId, qi.AdviseType, path);
                        qualifiedItems.Add(tuple);
                    }
                }
            }

            // Rows left at Quarantine were skipped above, so only the changed rows are passed in
            // this single call.
            Singleton<QuarantineModel>.Instance.PerformActions(qualifiedItems);
        }

        private string GetUnquarantineFolderForEmailItems()
        {
            // An empty string is returned when the user cancels either dialog.
            var unquarantineFolder = string.Empty;
            try
            {
                var dialog = new CommonOpenFileDialog
                {
                    Title = ViewModels.Properties.Resources.BrowseToUnquarantineDialogTitle,
                    IsFolderPicker = true,
                    AddToMostRecentlyUsedList = true,
                    AllowNonFileSystemItems = false,
                    EnsureFileExists = true,
                    EnsurePathExists = true,
                    EnsureReadOnly = false,
                    EnsureValidNames = true,
                    Multiselect = false,
                    ShowPlacesList = true
                };

                // With IsFolderPicker set, FileName holds the chosen folder path.
                if (CommonFileDialogResult.Ok == dialog.ShowDialog())
                    unquarantineFolder = dialog.FileName;
            }
            catch (PlatformNotSupportedException)
            {
                // Used when the folder picker throws PlatformNotSupportedException. It opens on
                // the desktop, hides the new-folder button and is disposed by the using block.
                using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    dialog.RootFolder = Environment.SpecialFolder.DesktopDirectory;
                    dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    dialog.ShowNewFolderButton = false;

                    if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                        unquarantineFolder = dialog.SelectedPath;
                }
            }
            return unquarantineFolder;
        }
    }
}
