/*
 * Lets the user choose files and sends them one at a time through the service model on a
 * long-running background task, reporting the percentage as it goes. Submit opens a multi-select
 * file dialog, sets busy, creates a new cancellation source and starts the task; Cancel signals
 * that source and resets the state. Each command's availability follows isBusy, so only one of the
 * two is enabled at a time.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Commanding;
using Microsoft.Win32;
using Models.Interfaces.Controllers;

namespace ViewModels.Application.Advanced.Updates
{
	public sealed class ThreatNetSendSampleViewModel : ObservableViewModel<ThreatNetSendSampleViewModel>
	{
		private ThreatNetSendSampleViewModel()
		{
			InitializeCommandHandlers();
		}

		public ICommand CancelSubmitSample
		{
			get { return cancelSubmitSampleCommand; }
		}

		public bool IsBusy
		{
			get { return isBusy; }
			private set
			{
				if (value != isBusy)
				{
					isBusy = value;
					OnPropertyChanged("IsBusy");
				}
			}
		}

		public float Progress
		{
			get { return progress; }
			set
			{
				if (value != progress)
				{
					progress = value;
					OnPropertyChanged("Progress");
				}
			}
		}

		/// <summary>
		/// Only stored; SendSamples uses it for every transfer.
		/// </summary>
		[Unity.Dependency]
		public IServiceModel ServiceModel
		{
			set
			{
				if (value != serviceModel)
				{
					serviceModel = value;
					
				}
			}
		}

		/// <summary>
		/// Holds the whole-number percentage text while sending, and is empty otherwise.
		/// </summary>
		public string Status
		{
			get { return status; }
			set
			{
				if (value != status)
				{
					status = value;
					OnPropertyChanged("Status");
				}
			}
		}

		public ICommand SubmitSample
		{
			get { return submitSampleCommand; }
		}

		[Obfuscation(Exclude = false)]
		private void InitializeCommandHandlers()
		{
			cancelSubmitSampleCommand.CanExecuteHandler += CanExecuteCancelSubmitSampleCommand;
			cancelSubmitSampleCommand.ExecuteHandler += CancelSubmitSampleCommandExecuted;
			submitSampleCommand.CanExecuteHandler += CanExecuteSubmitSampleCommand;
			submitSampleCommand.ExecuteHandler += SubmitSampleCommandExecuted;
		}

		[Obfuscation(Exclude = false)]
		private bool CanExecuteCancelSubmitSampleCommand(object parameter)
		{
			// Cancel is available only while a batch is running, and Submit only when none is (see
			// below).
			return isBusy;
		}

		[Obfuscation(Exclude = false)]
		private bool CanExecuteSubmitSampleCommand(object parameter)
		{
			return !isBusy;
		}

		[Obfuscation(Exclude = false)]
		private void CancelSubmitSampleCommandExecuted(object parameter)
		{
			// Cancel stops the batch before its next file and resets the displayed progress and status.
			cancellation.Cancel();
			Reset();
		}

		[Obfuscation(Exclude = false)]
		private void SubmitSampleCommandExecuted(object parameter)
		{
			SubmitSamples();
		}

		[Obfuscation(Exclude = false)]
		private void Reset()
		{
			IsBusy = false;
			Progress = 0;
			Status = string.Empty;
		}

		[Obfuscation(Exclude = false)]
		private void SendSamples(string[] filesToSend, CancellationToken token)
		{
			// Progress is set before each file is sent. With 4 files it reads 0, 25, 50 and 75,
			// then Reset returns it to 0. A failed file is logged and the loop goes on to the next
			// one. A cancelled batch stops before its next file and leaves the state to Cancel.
			for (int i = 0; i <= filesToSend.Length - 1; i++)
			{
				if (token.IsCancellationRequested)
					return;
				Progress = ((float) i/(float) filesToSend.Length)*100;
				// The cast truncates: 1 of 3 files gives 33.33, shown as "33".
				Status = ((int) Progress).ToString();
				try
				{
					serviceModel.FileTransfer(filesToSend[i]);
				}
				catch(Exception ioe)
				{
					log.Warn(ioe);
				}
			}

			if (!token.IsCancellationRequested)
				Reset();
		}

		[Obfuscation(Exclude = false)]
		private void SubmitSamples()
		{
			// Opens at the desktop, accepts several files, and resolves shortcuts to their
			// targets.
			var dlg = new OpenFileDialog
			          {
				          DereferenceLinks = true,
				          InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
				          Multiselect = true
			          };

			var result = dlg.ShowDialog();

			// ShowDialog returns a nullable bool; only an explicit true starts a batch.
			if (result != null && true == result)
			{
				IsBusy = true;
				// Each batch gets a new source, so an earlier cancel cannot stop the new one.
				cancellation = new CancellationTokenSource();
				var token = cancellation.Token;

				// Passing the token to StartNew keeps the task from starting at all if
				// cancellation comes first.
				Task.Factory.StartNew(() => { SendSamples(dlg.FileNames, token); },
				                                          token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
			}
		}

		[Obfuscation(Exclude = false)]
		private readonly RelayCommand cancelSubmitSampleCommand = new RelayCommand();
		[Obfuscation(Exclude = false)]
		private CancellationTokenSource cancellation;
		[Obfuscation(Exclude = false)]
		private bool isBusy;
		[Obfuscation(Exclude = false)]
		private float progress;
		[Obfuscation(Exclude = false)]
		private readonly RelayCommand submitSampleCommand = new RelayCommand();
		[Obfuscation(Exclude = false)]
		private IServiceModel serviceModel;
		[Obfuscation(Exclude = false)]
		private string status;
	}
}
