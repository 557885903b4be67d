/*
 * Presents the web filter's enabled flag and its list of bad-URL blocking exceptions, backed by a
 * configuration object that is written back to the injected IWebFilter as serialized XML.
 * Injecting the event aggregator subscribes to the web filter ConfigurationChangedEvent so that
 * settings are reread. The first IWebFilter injection reads the configuration at once. Changes
 * save straight away, and toggling Enabled or calling SaveExceptions also calls
 * OnConfigurationChanged.
 */
namespace Models.Firewall.WebFilter;

using System.Collections.Generic;
using Infrastructure;
using global::Interfaces.Firewall.WebFilter;
using log4net;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.WebFilterConfig;

using WebFilterConfigurationChangedEvent = Events.Firewall.WebFilter.ConfigurationChangedEvent;

public sealed class WebFilterModel : ConfigurableBaseModel<WebFilterModel, WebConfig>, IWebFilterModel
{
	private IEventAggregator eventAggregator;
	private IWebFilter webFilter;
	
	private WebFilterModel ()
	{
	}
	
	public List<WebConfigBadUrlBlockingExceptionsBadUrlBlockingException> BadUrlBlockingExceptions
	{
		get
		{
			return configuration != null ? configuration.BadUrlBlockingExceptions.BadUrlBlockingException : null;
		}
		
		set
		{
			// The comparison is by reference: assigning the same list instance after editing it in
			// place does nothing, so in-place edits are saved through SaveExceptions instead.
			if (configuration == null || value == configuration.BadUrlBlockingExceptions.BadUrlBlockingException)
				return;
			
			configuration.BadUrlBlockingExceptions.BadUrlBlockingException = value;
			configuration.BadUrlBlockingExceptions.IsDirty = true;
			
			this.SaveConfiguration ();
		}
	}
	
	[Dependency]
	public IEventAggregator EventAggregator
	{
		set
		{
			if (value == this.eventAggregator)
				return;
			
			IEventAggregator previousEventAggregator = this.eventAggregator;
			
			this.eventAggregator = value;
			
			if (previousEventAggregator == null)
				this.eventAggregator.GetEvent<WebFilterConfigurationChangedEvent>().Subscribe ((object o) => this.ReadConfiguration ());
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
			
			// Unlike the exceptions setter, changing Enabled also calls OnConfigurationChanged
			// after saving.
			this.OnConfigurationChanged ();
		}
	}
	
	[Dependency]
	public IWebFilter WebFilter
	{
		set
		{
			if (value == this.webFilter)
				return;
			
			IWebFilter previousWebFilter = this.webFilter;
			
			this.webFilter = value;
			
			// Only the first non-null web filter triggers a read; later replacements do not
			// reread.
			if (previousWebFilter == null)
				this.ReadConfiguration ();
		}
	}
	
	/// <summary>
	/// Marks the exceptions section dirty and saves after in-place list edits; passing false saves
	/// without calling OnConfigurationChanged.
	/// </summary>
	public void SaveExceptions (bool fireConfigurationChangedEvent = true)
	{
		this.configuration.BadUrlBlockingExceptions.IsDirty = true;
		
		this.SaveConfiguration ();
			
		if (fireConfigurationChangedEvent)
			this.OnConfigurationChanged ();
	}
	
	public void ResetToDefaults (DataModel.Controllers.Firewall.DefaultState state, bool deleteUserDefinedRules)
	{
		// The local list is only cleared in memory, without SaveConfiguration, before the service
		// runs its own reset.
		this.BadUrlBlockingExceptions.Clear ();
		
		this.webFilter.ResetToDefaults (state, deleteUserDefinedRules);
	}
	
	protected sealed override string GetConfiguration ()
	{
		return this.webFilter != null ? this.webFilter.Configuration : null;
	}
	
	protected sealed override void SaveConfiguration ()
	{
		log.Debug ("Called WebFilterModel.SaveConfiguration");
		
		// DefaultConfig is cleared before the XML is pushed to the web filter service.
		this.configuration.DefaultConfig = false;
		
		this.webFilter.Configuration = XmlUtils.Serialize (this.configuration, true, true);
	}
}
