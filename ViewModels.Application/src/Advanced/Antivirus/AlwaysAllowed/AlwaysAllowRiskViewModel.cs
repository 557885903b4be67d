#region Using Directives

using System;
using DataModel.Controllers.ThreatDefinition;
using Models.Interfaces.Controllers;
using ZENVIVIO.Consumer.Schemas.ScanConfig;

#endregion Using Directives

namespace ViewModels.Application.Advanced.Antivirus.AlwaysAllowed
{
	/// <summary>
	/// ViewModel for an item in ScanControlModel.IgnoredThreats.
	/// </summary>
	public sealed class AlwaysAllowRiskViewModel : ViewModelBase
	{
		#region Constructors

		internal AlwaysAllowRiskViewModel(ScanConfigIgnoredThreatsIgnoredThreat threat, IThreatDefinitionModel model)
			: base()
		{
			// The threat definition supplies the advice, description and level that the stored
			// entry lacks. The cast requires the query to return a ThreatData.
			ThreatData data = (ThreatData)model.QueryThreatData(threat.Id, threat.CategoryName);

			Advice = data.AdviceDescription;
			// The stored text has to parse as a date in the current culture, or the constructor
			// throws and the whole list fails to load.
			DateAdded = DateTime.Parse(threat.DateTimeAdded);
			Description = data.ShortDescription;
			Id = threat.Id;
			Name = threat.ThreatName;
			RiskCategory = threat.CategoryName;
			RiskLevel = data.ThreatLevel;
			Source = threat.Source;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the advice.
		/// </summary>
		public string Advice { get; private set; }

		/// <summary>
		/// Gets or sets the date added.
		/// </summary>
		public DateTime DateAdded { get; private set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets the Id.
		/// </summary>
		public uint Id { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether keep allowed.
		/// </summary>
		public bool KeepAllowed
		{
			get
			{
				return keepAllowed;
			}
			set
			{
				if (value != keepAllowed)
				{
					keepAllowed = value;
					OnPropertyChanged("KeepAllowed");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the risk category.
		/// </summary>
		public string RiskCategory { get; set; }

		/// <summary>
		/// Gets or sets the risk level.
		/// </summary>
		public int RiskLevel { get; set; }

		/// <summary>
		/// Gets or sets the source.
		/// </summary>
		public uint Source { get; private set; }

		#endregion Properties

		#region Locals

		/// <summary>
		/// Every listed threat starts ticked as kept, so applying without changes keeps the list as
		/// it is.
		/// </summary>
		private bool keepAllowed = true;

		#endregion Locals
	}
}
