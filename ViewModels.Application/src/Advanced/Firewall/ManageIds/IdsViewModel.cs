/*
 * Presents the firewall's intrusion-detection settings: the on/off switch, port-scan logging, one
 * action per priority level, and the rules split into high, medium and low lists.
 * ReadConfiguration builds the lists lazily, on the first read of any list property. It runs under
 * a lock shared with UpdateCollectionsViewModels, which rebuilds everything each time the injected
 * firewall model reports a configuration change. Each setter writes its value to the model, but
 * loading fills the backing fields directly, so nothing is written back while loading. A change to
 * a rule's IsEnabled reaches the model through the ListChanged handler attached to each list.
 */
using ZENVIVIO.Consumer.Resources;
using DataModel.Controllers.Firewall;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;
using ZENVIVIO.Consumer.Schemas.FWIDSRules;

namespace ViewModels.Application.Advanced.Firewall.ManageIds
{
    /// <summary>
    /// Only a private constructor is declared, so code outside this class cannot create instances
    /// with new.
    /// </summary>
    public sealed class IdsViewModel : ObservableViewModel< IdsViewModel >
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        IdsViewModel()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 'firewallModel' property
        /// </summary>
        [Dependency]
        public IFirewallModel FirewallModel
        {
            // Unity injects the model through this setter-only property. Each distinct model
            // assigned here gets a handler that rebuilds the lists on ConfigurationChanged. Every
            // other member reads firewallModel, so it must be assigned before any of them is used.
            set
            {
                if( value != firewallModel )
                {
                    firewallModel = value;
                    firewallModel.ConfigurationChanged += (o, e) => { UpdateCollectionsViewModels(); };
                }
            }
        }

        /// <summary>
        /// <see cref="HighPriorityIntrusionAction"/> property definition.
        /// </summary>
        public FirewallAction HighPriorityIntrusionAction
        {
            get { return highPriorityIntrusionAction; }
            set
            {
                if( value != highPriorityIntrusionAction )
                {
                    highPriorityIntrusionAction = value;
                    OnPropertyChanged( "HighPriorityIntrusionAction" );
                    // The model stores the action as a uint, so the enum is cast to its underlying
                    // number.
                    firewallModel.HighPriorityIntrusionAction = (uint)value;
                }
            }
        }

        /// <summary>
        /// <see cref="HighPriorityIntrusionRules"/> property definition.
        /// </summary>
        public IBindingList HighPriorityIntrusionRules
        {
            get
            {
                // The lock stops a list read from running at the same time as a rebuild triggered
                // by ConfigurationChanged. The first read of any of the three list properties
                // builds all three, so the other getters find their lists already filled.
                lock( _syncRoot )
                {
                    if( highPriorityIntrusionRules == null )
                        ReadConfiguration();

                    return highPriorityIntrusionRules;
                }
            }
            set
            {
                if( value != highPriorityIntrusionRules )
                {
                    // The cast accepts only a BindingList of IdsRuleViewModel; any other
                    // IBindingList throws InvalidCastException. A list set here is not subscribed
                    // to IntrusionRules_ListChanged; only the lists that ReadConfiguration builds
                    // are.
                    highPriorityIntrusionRules = ( BindingList< IdsRuleViewModel > )value;
                    OnPropertyChanged( "HighPriorityIntrusionRules" );
                }
            }
        }

        /// <summary>
        /// <see cref="HighPriorityViewSource"/> property definition.
        /// </summary>
        public CollectionViewSource HighPriorityViewSource
        {
            get
            {
                // The view source is built on its first read, with the ascending Id sort added
                // before Source is set. Reading HighPriorityIntrusionRules here may run
                // ReadConfiguration. After each rebuild, UpdateCollectionsViewModels points Source
                // at the new list.
                if( _highPriorityCollectionView == null )
                {
                    _highPriorityCollectionView = new CollectionViewSource();
                    _highPriorityCollectionView.SortDescriptions.Add( new SortDescription( "Id", ListSortDirection.Ascending ) );
                    _highPriorityCollectionView.Source = HighPriorityIntrusionRules;
                }
                return _highPriorityCollectionView;
            }
        }

        /// <summary>
        /// <see cref="IsEnabled"/> property definition.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if( value != isEnabled )
                {
                    isEnabled = value;
                    OnPropertyChanged( "IsEnabled" );
                    // The value is sent to the model's IsIdsEnabled only when it actually changes,
                    // so setting the same value again sends nothing.
                    firewallModel.IsIdsEnabled = value;
                }
            }
        }

        /// <summary>
        /// <see cref="LowPriorityIntrusionAction"/> property definition.
        /// </summary>
        public FirewallAction LowPriorityIntrusionAction
        {
            get { return lowPriorityIntrusionAction; }
            set
            {
                if( value != lowPriorityIntrusionAction )
                {
                    lowPriorityIntrusionAction = value;
                    OnPropertyChanged( "LowPriorityIntrusionAction" );
                    firewallModel.LowPriorityIntrusionAction = (uint)value;
                }
            }
        }

        /// <summary>
        /// <see cref="LowPriorityIntrusionRules"/> property definition.
        /// </summary>
        public IBindingList LowPriorityIntrusionRules
        {
            get
            {
                lock( _syncRoot )
                {
                    if( lowPriorityIntrusionRules == null )
                        ReadConfiguration();

                    return lowPriorityIntrusionRules;
                }
            }
            set
            {
                if( value != lowPriorityIntrusionRules )
                {
                    lowPriorityIntrusionRules = ( BindingList< IdsRuleViewModel > )value;
                    OnPropertyChanged( "LowPriorityIntrusionRules" );
                }
            }
        }

        /// <summary>
        /// <see cref="LowPriorityViewSource"/> property definition.
        /// </summary>
        public CollectionViewSource LowPriorityViewSource
        {
            get
            {
                if( _lowPriorityCollectionView == null )
                {
                    _lowPriorityCollectionView = new CollectionViewSource();
                    _lowPriorityCollectionView.SortDescriptions.Add( new SortDescription( "Id", ListSortDirection.Ascending ) );
                    _lowPriorityCollectionView.Source = LowPriorityIntrusionRules;
                }
                return _lowPriorityCollectionView;
            }
        }

        /// <summary>
        /// <see cref="MediumPriorityIntrusionAction"/> property definition.
        /// </summary>
        public FirewallAction MediumPriorityIntrusionAction
        {
            get { return mediumPriorityIntrusionAction; }
            set
            {
                if( value != mediumPriorityIntrusionAction )
                {
                    mediumPriorityIntrusionAction = value;
                    OnPropertyChanged( "MediumPriorityIntrusionAction" );
                    firewallModel.MediumPriorityIntrusionAction = (uint)value;
                }
            }
        }

        /// <summary>
        /// <see cref="MediumPriorityIntrusionRules"/> property definition.
        /// </summary>
        public IBindingList MediumPriorityIntrusionRules
        {
            get
            {
                lock( _syncRoot )
                {
                    if( mediumPriorityIntrusionRules == null )
                        ReadConfiguration();

                    return mediumPriorityIntrusionRules;
                }
            }
            set
            {
                if( value != mediumPriorityIntrusionRules )
                {
                    mediumPriorityIntrusionRules = ( BindingList< IdsRuleViewModel > )value;
                    OnPropertyChanged( "MediumPriorityIntrusionRules" );
                }
            }
        }

        /// <summary>
        /// <see cref="MediumPriorityViewSource"/> property definition.
        /// </summary>
        public CollectionViewSource MediumPriorityViewSource
        {
            get
            {
                if( _mediumPriorityCollectionView == null )
                {
                    _mediumPriorityCollectionView = new CollectionViewSource();
                    _mediumPriorityCollectionView.SortDescriptions.Add( new SortDescription( "Id", ListSortDirection.Ascending ) );
                    _mediumPriorityCollectionView.Source = MediumPriorityIntrusionRules;
                }
                return _mediumPriorityCollectionView;
            }
        }

        /// <summary>
        /// <see cref="ShouldLogPortScans"/> property definition.
        /// </summary>
        public bool ShouldLogPortScans
        {
            get { return shouldLogPortScans; }
            set
            {
                if( value != shouldLogPortScans )
                {
                    shouldLogPortScans = value;
                    OnPropertyChanged( "ShouldLogPortScans" );
                    firewallModel.ShouldLogPortScans = value;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Determines whether the rule is not in the list of disabled rules.
        /// </summary>
        /// <param name="ruleId"></param>
        private bool IsRuleEnabled( ulong ruleId )
        {
            // A rule counts as enabled unless its id appears in the model's disabled list, and a
            // null list means every rule is enabled. For example, if ids 5 and 9 are disabled,
            // rule 9 gives false and rule 7 gives true.
            return ( firewallModel.DisabledIdsRules == null || 
                       firewallModel.DisabledIdsRules.Any( r => r.Id == ruleId ) == false );
        }

        /// <summary>
        /// Reads the firewall configuration and populates this view model.
        /// </summary>
        private void ReadConfiguration()
        {
            // The three lists are created together below, so a non-null high list is taken to mean
            // that all three exist. Removing a handler that was never attached does nothing.
            if( highPriorityIntrusionRules != null )
            {
                // Need to unsubscribe from list changed events as this method could be called more than once.
                highPriorityIntrusionRules.ListChanged -= IntrusionRules_ListChanged;
                mediumPriorityIntrusionRules.ListChanged -= IntrusionRules_ListChanged;
                lowPriorityIntrusionRules.ListChanged -= IntrusionRules_ListChanged;
            }

            // New lists are created on every call, so any code still holding the old lists keeps
            // seeing them. That is why the view sources are pointed at the new lists after a
            // rebuild.
            highPriorityIntrusionRules = new SortableBindingList< IdsRuleViewModel >();
            lowPriorityIntrusionRules  = new SortableBindingList< IdsRuleViewModel >();
            mediumPriorityIntrusionRules = new SortableBindingList< IdsRuleViewModel >();

            // When the model has no rules, all three lists stay empty and no ListChanged handlers
            // are attached.
            if( firewallModel.IdsRules != null )
            {
                foreach( FWIDSRule rule in firewallModel.IdsRules )
                {
                    // The rule's Msg becomes the displayed Rule text. Its enabled state comes from
                    // the disabled-rules list, not from the rule itself.
                    var vm = new IdsRuleViewModel( rule.Category, rule.RuleID, IsRuleEnabled( rule.RuleID ), rule.Msg );

                    // A RuleLevelEnum of 2 goes to the high list and 1 goes to medium. Every other
                    // value, including 0, goes to low.
                    if( 2 == rule.RuleLevelEnum )
                        highPriorityIntrusionRules.Add( vm );
                    else if( 1 == rule.RuleLevelEnum )
                        mediumPriorityIntrusionRules.Add( vm );
                    else
                        lowPriorityIntrusionRules.Add( vm );
                }

                // The handlers are attached only after the lists are filled, so the Add calls
                // above never reach IntrusionRules_ListChanged.
                highPriorityIntrusionRules.ListChanged += IntrusionRules_ListChanged;
                mediumPriorityIntrusionRules.ListChanged += IntrusionRules_ListChanged;
                lowPriorityIntrusionRules.ListChanged += IntrusionRules_ListChanged;
            }

            // The backing fields are set directly instead of through the setters, because the
            // setters would write the same values straight back to the model.
            highPriorityIntrusionAction = (FirewallAction)firewallModel.HighPriorityIntrusionAction;
            isEnabled = firewallModel.IsIdsEnabled;
            lowPriorityIntrusionAction = (FirewallAction)firewallModel.LowPriorityIntrusionAction;
            mediumPriorityIntrusionAction = (FirewallAction)firewallModel.MediumPriorityIntrusionAction;
            shouldLogPortScans = firewallModel.ShouldLogPortScans;

            // An empty property name tells bindings that every property may have changed, so they
            // all read their values again, including the rule lists.
            OnPropertyChanged( "" );
        }

        /// <summary>
        /// Updates the collection view models when the firewall configuration changes.
        /// </summary>
        private void UpdateCollectionsViewModels()
        {
            // The rebuild runs on whichever thread raised ConfigurationChanged, under the same
            // lock that the list getters use.
            lock( _syncRoot )
                ReadConfiguration();
            // CollectionViewSource belongs to the UI thread, so the Source changes are sent there
            // with a blocking Invoke. A view source that has not been created yet is skipped,
            // because its first read picks up the new list.
            System.Windows.Application.Current.Dispatcher.Invoke( new Action( () =>
            {
                if( _highPriorityCollectionView != null )
                    _highPriorityCollectionView.Source = highPriorityIntrusionRules;

                if( _mediumPriorityCollectionView != null )
                    _mediumPriorityCollectionView.Source = mediumPriorityIntrusionRules;

                if( _lowPriorityCollectionView != null )
                    _lowPriorityCollectionView.Source = lowPriorityIntrusionRules;
            } ) );
        }

        /// <summary>
        /// Event handler that processes the list changed event and saves changes to intrusion rules as they happen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IntrusionRules_ListChanged( object sender, ListChangedEventArgs e )
        {
            // Ignore all list changed events that are not showing a potentially modified item.
            if( ListChangedType.ItemChanged == e.ListChangedType && e.NewIndex == e.OldIndex )
            {
                // The sender is the list whose item changed. The item at NewIndex is read from it,
                // and its id and current enabled flag are sent to the model, so each toggle is
                // saved as soon as it happens.
                BindingList<IdsRuleViewModel> theList = sender as BindingList< IdsRuleViewModel >;
                IdsRuleViewModel theRule = theList[ e.NewIndex ];

                firewallModel.EnableIdsRule( theRule.Id, theRule.IsEnabled );
            }
        }

        #endregion

        #region Private Fields

        IFirewallModel firewallModel;

        FirewallAction highPriorityIntrusionAction;
        BindingList< IdsRuleViewModel > highPriorityIntrusionRules;
        CollectionViewSource _highPriorityCollectionView;

        bool isEnabled;

        FirewallAction lowPriorityIntrusionAction;
        BindingList< IdsRuleViewModel > lowPriorityIntrusionRules;
        CollectionViewSource _lowPriorityCollectionView;

        FirewallAction mediumPriorityIntrusionAction;
        BindingList< IdsRuleViewModel > mediumPriorityIntrusionRules;
        CollectionViewSource _mediumPriorityCollectionView;

        bool shouldLogPortScans;

        /// <summary>
        /// This is the lock object that keeps the lazy building of the lists and the rebuild on
        /// configuration change from overlapping.
        /// </summary>
        object _syncRoot = new object();

        #endregion Private Fields
    }
}
