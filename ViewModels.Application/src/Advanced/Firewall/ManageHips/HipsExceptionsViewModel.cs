/*
 * Manages the programs excepted from HIPS as ProgramViewModel items built from
 * IHipsModel.Exceptions. A program is added through a file dialog. Both additions and deletions
 * write the whole list back to the model as new program entries. A ConfigurationChanged event from
 * the model rebuilds the list.
 */
using System.ComponentModel;
using System.Linq;
using Unity;
using Microsoft.Win32;
using Commanding;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.HipsConfig;
using ZENVIVIO.Common.Utilities.Cryptography;
using Zenvivio.ObjectModel.Events;

namespace ViewModels.Application.Advanced.Firewall.ManageHips
{
    public sealed class HipsExceptionsViewModel : BindingListViewModelBase<HipsExceptionsViewModel, ProgramViewModel>
    {
        private IHipsModel _hipsModel;

        public RelayCommand AddNewHIPSExceptionCommand { get; private set; }

        private HipsExceptionsViewModel()
        {
            AddNewHIPSExceptionCommand = new RelayCommand(o =>
                                                              {
                                                                  log.Debug("AddNewHIPSExceptionCommand");
                                                                  AddProgram();
                                                              });
        }

        [Dependency]
        public IHipsModel HipsModel
        {
            set
            {
                if (value != _hipsModel)
                {
                    _hipsModel = value;
                    _hipsModel.ConfigurationChanged += (s, e) => UpdateCollectionViewModels();
                }
            }
        }

        /// <summary>
        /// Shows a file dialog limited to executables. A picked file is added only if no existing
        /// exception has exactly the same ProgramName; the string comparison is case-sensitive, so
        /// a path differing only in letter case counts as new.
        /// </summary>
        private void AddProgram()
        {
            var dlg = new OpenFileDialog { DefaultExt = Properties.Resources.ExecutableFileExt, Filter = Properties.Resources.ExecutableFileExtFilter };
            if ( dlg.ShowDialog() == true )
            {
                if ( _hipsModel.Exceptions == null || !_hipsModel.Exceptions.Any( he => he.ProgramName == dlg.FileName ) )
                {
                    _items.Add( new ProgramViewModel( dlg.FileName ) );
                    
                    // RecordsListChanged reacts only to deletions, so an addition pushes the
                    // configuration here.
                    UpdateHIPSConfiguration();
                }
            }
        }

        protected override void RecordsListChanged(object sender, ListChangedEventArgs e)
        {
            if (ListChangedType.ItemDeleted == e.ListChangedType)
            {
                UpdateHIPSConfiguration();
            }
        }

        /// <summary>
        /// Replaces Exceptions with entries rebuilt from every listed program. Each entry holds the
        /// full path, the value MD5Helper.CalculateHashForFile returns for that path, authority
        /// level ExtremelyUntrusted and protection level 0. Existing entries are rebuilt on every
        /// call as well.
        /// </summary>
        private void UpdateHIPSConfiguration()
        {
            _hipsModel.Exceptions =
                _items.Select(
                    he =>
                    new HipsConfigProgramsProgram()
                    {
                        ProgramName = he.FullPath,
                        ProgramSignature = MD5Helper.CalculateHashForFile(he.FullPath),
                        AuthorityLevel = (uint)HipsEventEnum.ExtremelyUntrusted,
                        ProtectionLevel = 0
                    }).ToList();
        }

        /// <summary>
        /// Returns an empty list when the model or its Exceptions is null. The list allows edit,
        /// add and remove, and each entry keeps only the program path.
        /// </summary>
        protected override BindingList<ProgramViewModel> GetRecordsCollection()
        {
            log.Debug("HipsExceptionsViewModel.GetRecordsCollection called");
            var hipsExceptions = new SortableBindingList<ProgramViewModel>() { AllowEdit = true, AllowNew = true, AllowRemove = true };
            if (_hipsModel != null && _hipsModel.Exceptions != null)
            {
                foreach (HipsConfigProgramsProgram he in _hipsModel.Exceptions)
                {
                    hipsExceptions.Add(new ProgramViewModel(he.ProgramName));
                }
            }
            
            return hipsExceptions;
        }
    }
}
