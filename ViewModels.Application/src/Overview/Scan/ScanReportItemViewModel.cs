using System;
using System.Reflection;
using Controller = DataModel.Controllers;

namespace ViewModels.Application.Overview.Scan
{
	/// <summary>
	/// Result row for one scan: the state is fixed at construction, while the counts change as the
	/// scan reports progress.
	/// </summary>
	public sealed class ScanReportItemViewModel : ViewModelBase
	{
		#region Fields (3)

		[Obfuscation(Exclude = false)]
		private UInt64 itemsScanned;

		[Obfuscation(Exclude = false)]
		private UInt64 risksFound;

		[Obfuscation(Exclude = false)]
		private readonly Controller.ScanControl.State state;

		#endregion Fields

		#region Constructors (1)

		internal ScanReportItemViewModel(Controller.ScanControl.State state)
		{
			this.state = state;
		} // End of Constructor

		#endregion Constructors

		#region Properties (3)

		public UInt64 ItemsScanned
		{
			get
			{
				return this.itemsScanned;
			} // End of get
			set
			{
				if (value != this.itemsScanned)
				{
					this.itemsScanned = value;
					this.OnPropertyChanged("ItemsScanned");
				} // End of if
			} // End of set
		} // End of Property

		public UInt64 RisksFound
		{
			get
			{
				return this.risksFound;
			} // End of get
			set
			{
				if (value != this.risksFound)
				{
					this.risksFound = value;
					this.OnPropertyChanged("RisksFound");
				} // End of if
			} // End of set
		} // End of Property

		public Controller.ScanControl.State State
		{
			get
			{
				return this.state;
			} // End of get
		} // End of Property

		#endregion Properties
	}
}
