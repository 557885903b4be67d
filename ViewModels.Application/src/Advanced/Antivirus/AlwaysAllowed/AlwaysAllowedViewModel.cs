#region Using Directives

using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Commanding;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.ScanConfig;
using DataModel.Controllers.ThreatDefinition;
using Unity;

#endregion Using Directives

namespace ViewModels.Application.Advanced.Antivirus.AlwaysAllowed
{
	/// <summary>
	/// ViewModel for ScanControlModel.IgnoredThreats
	/// </summary>
	public sealed class AlwaysAllowedViewModel : BindingListViewModelBase<AlwaysAllowedViewModel, AlwaysAllowRiskViewModel>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AlwaysAllowedViewModel"/> class.
		/// </summary>
		private AlwaysAllowedViewModel()
			: base()
		{
			// The command is enabled only while at least one row has been unticked, so there is
			// something to remove.
			PerformActions = new RelayCommand(param => ExecutePerformActionsCommand(param), param => CanExecutePerformActionsCommand(param));
		}

		#endregion Constructors

		#region Data Injection

		[Dependency]
		public IScanControlModel ScanControlModel
		{
			set
			{
				scanControlModel = value;
				// Each time the injected model's configuration changes, the rows are rebuilt, so
				// the KeepAllowed choices the user has not applied are dropped.
				scanControlModel.ConfigurationChanged += (s, e) =>
				{
					UpdateCollectionViewModels();
				};
			}
		}

		[Dependency]
		public IThreatDefinitionModel ThreatDefinitionModel
		{
			set
			{
				threatDefinitionModel = value;
			}
		}

		#endregion Data Injection

		#region Methods

		/// <summary>
		/// Determines whether the specified parameter is true.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns>If excecute command is enabled or not.</returns>
		private bool CanExecutePerformActionsCommand(object parameter)
		{
			bool canExecute = false;

			// With no items loaded yet, or an empty list, nothing can be removed and the command
			// stays disabled.
			if (_items != null
				&& 0 < _items.Count)
			{
				canExecute = _items.Any(r => r.KeepAllowed == false);
			}

			return canExecute;
		}

		/// <summary>
		/// Executes PerformActions command.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		private void ExecutePerformActionsCommand(object parameter)
		{
			// Writes back only the rows still marked KeepAllowed, which removes every unticked
			// threat from the ignored list. DateAdded goes back as culture-independent round-trip
			// text.
			scanControlModel.IgnoredThreats = _items.Where(r => r.KeepAllowed == true)
				.Select(s => new ScanConfigIgnoredThreatsIgnoredThreat
				{
					DateTimeAdded = s.DateAdded.ToString("o", CultureInfo.InvariantCulture),
					Id = s.Id,
					Source = s.Source,
					ThreatName = s.Name,
					CategoryName = s.RiskCategory,
				}).ToList();

			// Reloads from the model so the list shows what was actually stored.
			UpdateCollectionViewModels();
		}

		/// <summary>
		/// Gets a collection of items.
		/// </summary>
		/// <returns>A collection of items for an object.</returns>
		protected override BindingList<AlwaysAllowRiskViewModel> GetRecordsCollection()
		{
			SortableBindingList<AlwaysAllowRiskViewModel> items = new SortableBindingList<AlwaysAllowRiskViewModel>();
			
			// If the model is missing or has no ignored threats, an empty sortable list is
			// returned rather than null, because Items subscribes to the result.
			if (scanControlModel != null
				&& scanControlModel.IgnoredThreats != null)
			{
				items = new SortableBindingList<AlwaysAllowRiskViewModel>(scanControlModel.IgnoredThreats.Select(r => 
					new AlwaysAllowRiskViewModel(r, threatDefinitionModel)).ToList());
			}

			return items;
		}

		#endregion Methods

		#region Properties

		/// <summary>
		/// Set when ExecutePerformActionsCommand ExecuteHandler command is executed.
		/// </summary>
		public RelayCommand PerformActions { get; private set; }
		
		#endregion Properties
		#region Overrides

		/// <summary>
		/// Gets or sets the default sorting order to apply to the bound view model.
		/// </summary>
		/// <returns></returns>
		protected override SortDescription? DefaultSort
		{
			get
			{
				if (!_defaultSort.HasValue)
				{
					// Rows are shown by RiskLevel, lowest value first; the sort is created once
					// and then reused.
					_defaultSort = new SortDescription("RiskLevel", ListSortDirection.Ascending);
				}

				return _defaultSort;
			}
		}

		#endregion Overrides

		#region Members

		private SortDescription? _defaultSort;

		private IScanControlModel scanControlModel;
		private IThreatDefinitionModel threatDefinitionModel;

		#endregion Members
	}
}
