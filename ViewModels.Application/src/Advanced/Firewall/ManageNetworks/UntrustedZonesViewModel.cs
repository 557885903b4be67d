/*
 * Lists the firewall's untrusted zones, with commands to delete a zone or move it to the trusted
 * side. GetRecordsCollection keeps only the model zones whose Trusted flag is false. A
 * ConfigurationChanged event from the injected model calls the base class's
 * UpdateCollectionViewModels. Delete and move both update the model before removing the zone from
 * this list, and neither is available for a null selection or the default zone.
 */
using Commanding;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ZENVIVIO.Consumer.Schemas.FirewallConfig;

namespace ViewModels.Application.Advanced.Firewall.ManageNetworks
{
    /// <summary>
    /// View model for untrusted network zones.
    /// </summary>
    public sealed class UntrustedZonesViewModel : BindingListViewModelBase< UntrustedZonesViewModel, ZoneViewModel >
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        private UntrustedZonesViewModel()
        {
            // The command checks run before the actions are offered. They report false for a null
            // parameter or the default zone.
            DeleteZoneCommand = new RelayCommand( DeleteZone, CanZoneBeRemoved );
            MoveZoneCommand = new RelayCommand( MoveZone, CanZoneBeMoved );
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Command to remove the selected zone.
        /// </summary>
        public RelayCommand DeleteZoneCommand { get; private set; }

        /// <summary>
        /// 'firewallModel' property
        /// </summary>
        [Dependency]
        public IFirewallModel FirewallModel
        {
            set
            {
                if( value != firewallModel )
                {
                    firewallModel = value;
                    // Each distinct model assigned here adds its own handler. Every other member
                    // reads firewallModel, so it must be set before a command runs or the list is
                    // built.
                    firewallModel.ConfigurationChanged += (o, e) => { UpdateCollectionViewModels(); };
                }
            }
        }

        /// <summary>
        /// Creates a new, blank untrusted zone.
        /// </summary>
        public ZoneViewModel NewZone
        {
            get
            {
                // Each read creates a separate, unsaved zone with Trusted set to false. It uses
                // the first adapter's id, and First throws InvalidOperationException when the
                // model has no adapters.
                return new ZoneViewModel( firewallModel, new FirewallConfigZonesZone()
                {
                    Trusted = false,
                    AdapterId = firewallModel.Adapters.First().AdapterId,
                    DefaultZone = false,
                    Address = new Address()
                    {
                        AddressEnabled = true,
                        AddressName = string.Empty,
                        IPStart = string.Empty,
                        IPEnd = string.Empty,
                        SubnetMask = string.Empty
                    }
                } );
            }
        }

        /// <summary>
        /// Command to move the selected zone from this collection to the other.
        /// </summary>
        public RelayCommand MoveZoneCommand { get; private set; }

        #endregion

        #region Private Methods

        private void MoveZone( object itemVM )
        {
            if( itemVM != null )
            {
                ZoneViewModel zone = itemVM as ZoneViewModel;

                // The model call comes first, so a failure there leaves the zone in this list.
                firewallModel.MoveZone( zone.Zone );
                 
                Items.Remove( zone );
            }
        }

        private bool CanZoneBeMoved( object itemVM )
        {
            if( itemVM != null )
            {
                ZoneViewModel zone = itemVM as ZoneViewModel;
                // A default zone returns false here, so its move command stays disabled.
                return !zone.IsDefaultZone;
            }
            return false;
        }

        private void DeleteZone( object itemVM )
        {
            ZoneViewModel zone = itemVM as ZoneViewModel;

            // The zone leaves the model before it leaves Items, in the same order as MoveZone.
            firewallModel.RemoveZone( zone.Zone );
           
            Items.Remove( zone );
        }

        private bool CanZoneBeRemoved( object itemVM )
        {
            if( itemVM != null )
            {
                ZoneViewModel zone = itemVM as ZoneViewModel;
                return !zone.IsDefaultZone;
            }
            return false;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates the collection of view models based on the firewall configuration.
        /// </summary>
        protected override System.ComponentModel.BindingList<ZoneViewModel> GetRecordsCollection()
        {
            SortableBindingList< ZoneViewModel > viewModels = new SortableBindingList< ZoneViewModel >();

            // The filter here is Trusted false, so together the two zone view models cover every
            // zone in the model exactly once.
            foreach( var zone in firewallModel.Zones.Where( z => z.Trusted == false ) )
            {
                viewModels.Add( new ZoneViewModel( firewallModel, zone ) );
            }

            return viewModels;
        }

        #endregion Protected Methods

        #region Private Fields

        IFirewallModel firewallModel;

        #endregion Private Fields
    }
}
