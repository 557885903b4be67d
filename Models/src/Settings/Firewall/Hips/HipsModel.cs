/*
 * Presents host intrusion prevention settings: an enabled flag, the code injection action and a
 * list of program exceptions. They are held in a configuration object and written back to the
 * injected IHips service as serialized XML. Injecting the event aggregator subscribes to the Hips
 * ConfigurationChangedEvent so the settings are reread. The first IHips injection reads them at
 * once, and each setter that changes a value saves straight away.
 */
namespace Models.Settings.Firewall.Hips;

using System.Collections.Generic;
using global::Interfaces.Firewall.Hips;
using Infrastructure;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.HipsConfig;
using Zenvivio.ObjectModel.Interop.NorveLin;

using HipsConfigurationChanged = Events.Firewall.Hips.ConfigurationChangedEvent;

public sealed class HipsModel : ConfigurableBaseModel<HipsModel, HipsConfig>, IHipsModel
{
	private IEventAggregator eventAggregator;
	private IHips _hips;

	private HipsModel ()
	{
	}
	
	public SBHIPS_ActionEnum Action
	{
		get
		{
			// The stored uint is cast back to the enum; with no configuration the action falls
			// back to SBHIPS_ActionAllow.
			return configuration != null ? (SBHIPS_ActionEnum)configuration.CodeInjectionAction : SBHIPS_ActionEnum.SBHIPS_ActionAllow;
		}
		
		set
		{
			// The enum goes through int to uint, both to compare with the unsigned field and to
			// store into it.
			if ((uint)(int)value == configuration.CodeInjectionAction)
				return;
			
			configuration.CodeInjectionAction = (uint)(int)value;
			
			this.SaveConfiguration ();
		}
	}
	
	[Dependency]
	public IEventAggregator EventAggregator
	{
		get
		{
			return this.eventAggregator;
		}
		
		set
		{
			if (value == this.eventAggregator)
				return;
			
			IEventAggregator previousEventAggregator = this.eventAggregator;
			
			this.eventAggregator = value;
			
			if (previousEventAggregator == null)
				this.eventAggregator.GetEvent<HipsConfigurationChanged>().Subscribe((object o) => this.ReadConfiguration ());
		}
	}
	
	public List<HipsConfigProgramsProgram> Exceptions
	{
		get
		{
			return configuration != null ? configuration.Programs.Program : null;
		}
		
		set
		{
			// The comparison is by reference, so putting back the same list instance after editing
			// it in place neither marks it dirty nor saves it.
			if (configuration == null || value == configuration.Programs.Program)
				return;
			
			configuration.Programs.Program = value;
			configuration.Programs.IsDirty = true;
			
			this.SaveConfiguration ();
		}
	}
	
	[Dependency]
	public IHips Hips
	{
		get
		{
			return this._hips;
		}
		
		set
		{
			if (value == this._hips)
				return;
			
			IHips previousHips = this._hips;
			
			this._hips = value;
			
			// Only the first non-null service triggers a read; later replacements keep the
			// configuration already loaded.
			if (previousHips == null)
				this.ReadConfiguration ();
		}
	}
	
	public bool IsEnabled
	{
		get
		{
			return configuration != null && configuration.Enabled;
		}
		
		set
		{
			if (configuration == null || value == configuration.Enabled)
				return;
			
			configuration.Enabled = value;
			
			this.SaveConfiguration ();
		}
	}
	
	public void ResetToDefaults (DataModel.Controllers.Firewall.DefaultState state, bool deleteUserDefinedRules)
	{
		// Only the service is reset; this method neither rereads nor changes the local
		// configuration.
		this._hips.ResetToDefaults (state, deleteUserDefinedRules);
	}
	
	protected sealed override string GetConfiguration ()
	{
		return this._hips != null ? this._hips.Configuration : null;
	}
	
	protected sealed override void SaveConfiguration ()
	{
		// DefaultConfig is cleared before the configuration is serialized and assigned through the
		// Hips property to the service.
		this.configuration.DefaultConfig = false;
		
		this.Hips.Configuration = XmlUtils.Serialize (this.configuration, true, true);
	}
}
