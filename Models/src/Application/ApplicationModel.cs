/*
 * Keeps the beta-update settings in a name/value store that is read once from the service's
 * private configuration file and then cached. UpdateBetaInformation writes both settings into that
 * store, saves the whole store back through the service, and passes the chosen vendor to the
 * software update and threat definition models. The injected service must be assigned before any
 * property that reads the store is used. Product is taken from the first service that is injected.
 */
using System;
using System.Linq;
using DataModel.Application;
using Infrastructure;
using Interfaces.Service;
using log4net;
using Unity;
using Models.Controllers.SoftwareUpdate;
using Models.Controllers.ThreatDefinition;
using Models.Interfaces.Application;
using ZENVIVIO.Consumer.Schemas.NVPairs;
using Models.Properties;

namespace Models.Application
{
	public sealed class ApplicationModel : Singleton<ApplicationModel>, IApplicationModel
	{
		#region constructor

		private ApplicationModel()
		{ }

		#endregion

		#region properties

		/// <summary>
		/// Cached store; stays null until PropertyStore is first read, and is never reloaded
		/// afterwards.
		/// </summary>
		NVPairs _propertyStore;

		NVPairs PropertyStore
		{
			get
			{
				// Loaded only once, so later outside changes to the private configuration file are
				// not seen. A null or empty file gives an empty store, so both getters fall back
				// to their defaults.
				if (_propertyStore == null)
				{
					var storeXml = service.GetPrivateConfig(Resources.PrivateConfigurationFileName);

					if(!string.IsNullOrEmpty(storeXml))
						_propertyStore = XmlUtils.Deserialize<NVPairs>(storeXml);
					else
                        _propertyStore = new NVPairs();
				}

				return _propertyStore;
			}

		}


		#endregion

		#region model control

		[Dependency]
		public IServiceController Service
		{
			set
			{
				if (value != service)
				{
					var oldValue = service;

					service = value;

					// Product is captured only when the first service replaces a null one;
					// swapping in another service later keeps the original Product.
					if (oldValue == null)
						Product = service.CompanyProduct.Product;
				}
			}
		}

		#endregion

		#region methods

		public void UpdateBetaInformation(bool useBeta, string vendorName)
		{
			InstallBetaUpdates = useBeta;

			// Vendor choice: useBeta false gives SPURSVendor whatever vendorName is; useBeta true
			// with "" or null gives SPURSBetaVendor; useBeta true with "X" gives "X".
			var vendorNameNew = Resources.SPURSVendor;

			if (useBeta)
				vendorNameNew = string.IsNullOrEmpty(vendorName) ? Resources.SPURSBetaVendor : vendorName;

			BetaVendor = vendorNameNew;

			// Saved after both setters have run, so the persisted XML holds the flag and vendor
			// entries together.
			service.SetPrivateConfig(Resources.PrivateConfigurationFileName, XmlUtils.Serialize(PropertyStore, true, false));

			SoftwareUpdateModel.Instance.UpdateVendor = vendorNameNew;

			ThreatDefinitionModel.Instance.UpdateVendor = vendorNameNew;
		}

		public string BetaVendor
		{
			get
			{
				// Only the first entry with this name is used; if there is none, the default beta
				// vendor is reported even when beta is off.
				var betaEntry = PropertyStore.NVPair.Where(prop => prop.Name == Resources.BetaVendorParamName).FirstOrDefault();
				if (betaEntry == null)
				{
					return Resources.SPURSBetaVendor;
				}

				return betaEntry.Value;
			}
			private set
			{
				NVPairsNVPair beta = PropertyStore.NVPair.Where(prop => prop.Name == Resources.BetaVendorParamName).FirstOrDefault();

				if (beta != null)
				{
					beta.Value = value;
					return;
				}

				// No beta setting yet.  add it.
				PropertyStore.NVPair.Add(new NVPairsNVPair()
				                         {
				                         	Name = Resources.BetaVendorParamName,
											Value = value
				                         }
										);
			}
		}

		public bool InstallBetaUpdates
		{
			get
			{
				var betaEntry = PropertyStore.NVPair.Where(prop => prop.Name == Resources.InBetaParamName).FirstOrDefault();
				if (betaEntry == null)
				{
					return false;	// default;
				}

				// The value is stored as lowercase "true" or "false". bool.Parse accepts either
				// case but throws FormatException on any other text.
				return bool.Parse(betaEntry.Value);
			}
			private set
			{
				NVPairsNVPair beta = PropertyStore.NVPair.Where(prop => prop.Name == Resources.InBetaParamName).FirstOrDefault();

				if (beta != null)
				{
					// Written lowercase so the stored text matches what the add branch below
					// writes.
					beta.Value = value.ToString().ToLower();
					return;
				}

				// No beta setting yet.  add it.
				PropertyStore.NVPair.Add(new NVPairsNVPair()
				{
					Name = Resources.InBetaParamName,
					Value = value.ToString().ToLower()
				}
										);
			}
		}

		#endregion

		#region data

		public string Product
		{ get; private set; }


		IServiceController service;

		#endregion
	}
}
