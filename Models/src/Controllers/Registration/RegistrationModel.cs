/*
 * Exposes registration details (days left, expiry and last contact dates, name, registration code
 * and status) from a configuration object, and writes edits back to the injected IRegistration
 * service as serialized XML. Unity injects the event aggregator and the service. The first
 * injection of each attaches handlers that call ReadConfiguration, and the first service injection
 * also reads the configuration at once. Setters that change a value update the configuration and
 * then call SaveConfiguration. Status changes reported by the service recompute the cached
 * CanPerformActions flag before RegistrationStatusChanged is raised.
 */
namespace Models.Controllers.Registration;

using System;
using Infrastructure;
using global::Interfaces.Registration;
using Microsoft.Practices.Prism.Events;
using Unity;
using Models.Interfaces;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.RegistrationConfig;
using System.Reflection;

using RegistrationConfigurationChanged = Events.Registration.ConfigurationChangedEvent;

public sealed class RegistrationModel : ConfigurableBaseModel<RegistrationModel, RegistrationConfig>, IRegistrationModel
{
	/// <summary>
	/// Stays null until CanPerformActions is first read; after that it is recomputed only in
	/// OnRegistrationStatusChanged.
	/// </summary>
	private bool? _canPerformActions = null;
	
	[Obfuscation(Exclude=false)]
	private IEventAggregator eventAggregator;
	
	[Obfuscation(Exclude=false)]
	private IRegistration registration;
	
	private RegistrationModel ()
	{
	}
	
	public uint DaysUntilExpiration
	{
		get
		{
			return configuration != null ? configuration.DaysRemaining : 0;
		}
	}
	
	public DateTime LastSKMSContactDate
	{
		get
		{
			// With no configuration or an empty string the result is DateTime.MinValue; otherwise
			// DateTime.Parse uses the current culture and throws FormatException on text it cannot
			// parse.
			return configuration != null && !string.IsNullOrEmpty(configuration.LastSKMSContactDate) ? DateTime.Parse(configuration.LastSKMSContactDate) : DateTime.MinValue;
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
			
			// The subscription is made only when the first non-null aggregator arrives; a later
			// replacement gets no subscription of its own.
			if (previousEventAggregator == null)
				this.eventAggregator.GetEvent<RegistrationConfigurationChanged>().Subscribe((object o) => this.ReadConfiguration());
		}
	}
	
	public DateTime ExpirationDate
	{
		get
		{
			return configuration != null && !string.IsNullOrEmpty(configuration.ExpireDate) ? DateTime.Parse(configuration.ExpireDate) : DateTime.MinValue;	
		}
	}
	
	public string FirstName
	{
		get
		{
			return configuration != null ? configuration.FirstName : string.Empty;
		}
		
		set
		{
			// Setting an unchanged name, or setting it before any configuration exists, neither
			// changes nor saves anything.
			if (configuration == null || value == configuration.FirstName)
				return;
			
			configuration.FirstName = value;
			
			this.SaveConfiguration ();
		}
	}
	
	public string LastName
	{
		get
		{
			return configuration != null ? configuration.LastName : string.Empty;
		}
		
		set
		{
			if (configuration == null || value == configuration.LastName)
				return;
			
			configuration.LastName = value;
			
			this.SaveConfiguration ();
		}
	}
	
	[Dependency]
	public IRegistration Registration
	{
		get
		{
			return this.registration;
		}
		
		set
		{
			if (value == this.registration)
				return;
			
			IRegistration previousRegistration = this.registration;
			
			this.registration = value;
			
			// Handlers and the initial read happen only when going from no service to a service,
			// so a repeated injection does not attach duplicate handlers.
			if (previousRegistration != null)
				return;
			
			this.registration.RegistrationCodeStatusChanged += (object o, RegistrationCodeStatusEventArgs e) => this.OnRegistrationStatusChanged();
			
			this.registration.ConfigurationChanged += (object o, EventArgs e) => this.ReadConfiguration();
			
			// Reads straight away so the properties have data without waiting for a
			// ConfigurationChanged event.
			this.ReadConfiguration();
		}
	}
	
	public string RegistrationCode
	{
		get
		{
			return configuration != null ? configuration.RegistrationCode : string.Empty;
		}
		
		set
		{	
			if (configuration == null || value == configuration.RegistrationCode)
				return;
			
			// The code goes to the service before the configuration is changed and saved, so if
			// RegisterProduct throws, neither of the later steps runs.
			registration.RegisterProduct(value);
			
			configuration.RegistrationCode = value;
		
			this.SaveConfiguration ();
		}
	}
	
	public DataModel.Controllers.Registration.Status RegistrationStatus
	{
		get
		{
			// Uses the property, so a missing service reports Uninitialized instead of throwing.
			return this.Registration != null ? this.Registration.RegistrationStatus : DataModel.Controllers.Registration.Status.Uninitialized;
		}
	}
	
	public bool CanPerformActions
	{
		get
		{
			if(_canPerformActions == null)
				SetCanPerformActions();
			
			return _canPerformActions.Value;
		}
	}	
	
	private void SetCanPerformActions()
	{
		// True only when a service exists and its status is none of the six blocking values; for
		// example Expired or Unreserved gives false, and any other status gives true.
		_canPerformActions = this.registration != null 
			&& DataModel.Controllers.Registration.Status.EvaluationExpired != this.registration.RegistrationStatus 
			&& DataModel.Controllers.Registration.Status.Expired != this.registration.RegistrationStatus 
			&& DataModel.Controllers.Registration.Status.Disabled != this.registration.RegistrationStatus 
			&& DataModel.Controllers.Registration.Status.Invalid != this.registration.RegistrationStatus 
			&& DataModel.Controllers.Registration.Status.Uninitialized != this.registration.RegistrationStatus 
			&& DataModel.Controllers.Registration.Status.Unreserved != this.registration.RegistrationStatus;
	}
	
	public void CheckRegistrationCodeStatus ()
	{
		if(this.registration != null){
			this.registration.CheckRegistrationCodeStatus();
		}
	}

	public event EventHandler RegistrationStatusChanged;

	[Obfuscation(Exclude=false)]
	protected sealed override string GetConfiguration ()
	{
		return this.registration != null ? this.registration.Configuration : null;
	}
	
	[Obfuscation(Exclude=false)]
	private void OnRegistrationStatusChanged ()
	{
		// The flag is refreshed before listeners are notified, so handlers that read
		// CanPerformActions see the new status.
		SetCanPerformActions();
		if (this.RegistrationStatusChanged != null)
			this.RegistrationStatusChanged (this, EventArgs.Empty);
	}

	[Obfuscation(Exclude=false)]
	protected sealed override void SaveConfiguration ()
	{
		// Cleared before serializing, so the stored XML no longer marks itself as the default
		// configuration.
		this.configuration.DefaultConfig = false;
		
		this.Registration.Configuration = XmlUtils.Serialize (this.configuration, true, true);
	}
}
