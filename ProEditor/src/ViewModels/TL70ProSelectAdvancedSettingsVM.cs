/*
 * Edits a local copy of five audio settings (input, type, volume and two frequencies) taken from a
 * TL70ProSelectVM, and exposes option lists for binding. A flag array marks which edited values
 * differ from the connected device's values. The constructor copies the values and computes the
 * flags, and the check command recomputes them after edits. Confirming writes all five values
 * back, sets the menu highlight from the flags, sends a Sentry info event and closes the window.
 */
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows;
using SharpRaven.Data;

namespace ProEditor.ViewModels
{
	public class TL70ProSelectAdvancedSettingsVM : ViewModelBase
	{
		private TL70ProSelectVM mainWindow;
		private string _btnText;
		private byte _audioInput;
		private byte _audioType;
		private byte _audioVolume;
		private byte _audioFreq1;
		private byte _audioFreq2;
		/// <summary>
		/// One flag per setting, indexed by the AdvancedCfg ordinal. A flag is true where the
		/// edited value differs from the device's value.
		/// </summary>
		private bool[] _advancedSelectionsChanged;
		private string[] _typeOptions = new string[] { "Tone", "Sync", "Off"};
		private string[] _volumeOptions = new string[] { "High", "Medium", "Low", "Off" };
		private string[] _freqOptions = new string[] { "Freq 3", "Freq 2", "Freq 1", "Off" };
		/// <summary>
		/// Sizes the flag array, so it must equal the number of AdvancedCfg members, or the indexed
		/// writes below go out of range.
		/// </summary>
		private int _numAdvSettings = 5;

		/// <summary>
		/// Ordinals 0 to 4 serve as indices into AdvancedSelectionsChanged and must follow this
		/// order.
		/// </summary>
		private enum AdvancedCfg
		{
			AudioInput,
			AudioType,
			AudioVolume,
			AudioFreq1,
			AudioFreq2
		}

		public TL70ProSelectAdvancedSettingsVM(TL70ProSelectVM _mainWindow)
		{
			mainWindow = _mainWindow;
			// Values are copied in, so edits stay here until confirm writes them back.
			AudioInput = mainWindow.AudioInput;
			AudioType = mainWindow.AudioType;
			AudioVolume = mainWindow.AudioVolume;
			AudioFreq1 = mainWindow.AudioFreq1;
			AudioFreq2 = mainWindow.AudioFreq2;
			AdvancedSelectionsChanged = new bool[_numAdvSettings];

			if (mainWindow.IsConnected)
			{
				BtnText = "Write";
			}
			else
			{
				BtnText = "Confirm";
			}

			// A new bool array starts all false, so when disconnected every flag stays false.
			CheckForAdvancedChangesImpl();

			LoadedAdvWindowCmd = new ActionCommand(LoadedAdvWindowCmdImpl);
			ConfirmAdvSettingsCmd = new ActionCommand(ConfirmAdvSettingsImpl);
			CheckForAdvancedChangesCmd = new ActionCommand(CheckForAdvancedChangesImpl);
		}

		public ICommand LoadedAdvWindowCmd { get; private set; }
		public ICommand ConfirmAdvSettingsCmd { get; private set; }
		public ICommand CheckForAdvancedChangesCmd { get; private set; }

		public string BtnText
		{
			get
			{
				return _btnText;
			}
			set
			{
				_btnText = value;
				NotifyPropertyChanged("BtnText");
			}
		}

		public byte AudioInput
		{
			get
			{
				return _audioInput;
			}
			set
			{
				_audioInput = value;
				NotifyPropertyChanged("AudioInput");
			}
		}

		public byte AudioType
		{
			get
			{
				return _audioType;
			}
			set
			{
				_audioType = value;
				NotifyPropertyChanged("AudioType");
			}
		}

		public byte AudioVolume
		{
			get
			{
				return _audioVolume;
			}
			set
			{
				_audioVolume = value;
				NotifyPropertyChanged("AudioVolume");
			}
		}

		public byte AudioFreq1
		{
			get
			{
				return _audioFreq1;
			}
			set
			{
				_audioFreq1 = value;
				NotifyPropertyChanged("AudioFreq1");
			}
		}

		public byte AudioFreq2
		{
			get
			{
				return _audioFreq2;
			}
			set
			{
				_audioFreq2 = value;
				NotifyPropertyChanged("AudioFreq2");
			}
		}

		public bool[] AdvancedSelectionsChanged
		{
			get
			{
				return _advancedSelectionsChanged;
			}
			set
			{
				_advancedSelectionsChanged = value;
				NotifyPropertyChanged("AdvancedSelectionsChanged");
			}
		}

		public string[] InputOptions
		{
			get
			{
				// Input choices come from the main view model's WireArray, not from a list owned
				// here.
				return mainWindow.WireArray;
			}
		}

		public string[] TypeOptions
		{
			get
			{
				return _typeOptions;
			}
		}

		public string[] VolumeOptions
		{
			get
			{
				return _volumeOptions;
			}
		}

		public string[] FreqOptions
		{
			get
			{
				return _freqOptions;
			}
		}

		/// <summary>
		/// The parameter must be a Window, or the cast throws. It is placed 50 units right of and
		/// below the main window, so a main window at (100, 200) puts this one at (150, 250).
		/// </summary>
		private void LoadedAdvWindowCmdImpl(object window)
		{
			Window w = (Window)window;
			
			w.Left = Application.Current.MainWindow.Left + 50;
			w.Top = Application.Current.MainWindow.Top + 50;
		}

		private void ConfirmAdvSettingsImpl(object window)
		{
			// Write Advanced Settings back to main window
			mainWindow.AudioInput = AudioInput;
			// All five values are written back whether or not they changed.
			mainWindow.AudioType = AudioType;
			mainWindow.AudioVolume = AudioVolume;
			mainWindow.AudioFreq1 = AudioFreq1;
			mainWindow.AudioFreq2 = AudioFreq2;

			// Check if any Advanced setting changed
			bool selectionChanged = false;
			// Any single true flag is enough to highlight the menu. While disconnected, the flags
			// stay false, so confirming clears the highlight.
			for (int i = 0; i < AdvancedSelectionsChanged.Length; i++)
			{
				if (AdvancedSelectionsChanged[i] == true)
				{
					selectionChanged = true;
					break;
				}
			}

			// Highlight "Advanced Settings" in Menu
			mainWindow.HighlightAdvancedSettingsMenu = selectionChanged;
			
			// Sentry Support - Event Captures
			string msg = string.Format("Confirm Advanced Settings for {0}", _mainDevice.DevName);
			// Values and change flags are sent as strings, with the flags appearing as "True" or
			// "False".
			var extra = new Dictionary<string, string>
			{
				{ "Event", "ConfirmAdvancedSettings"},
				{ "DeviceType", _mainDevice.DevName},
				{ "ModelName", _mainDeviceConfig.ModelName},

				{ "AudioInput", AudioInput.ToString()},
				{ "AudioType", AudioType.ToString()},
				{ "AudioVolume", AudioVolume.ToString()},
				{ "AudioFreq1", AudioFreq1.ToString()},
				{ "AudioFreq2", AudioFreq2.ToString()},

				{ "Change_AudioInput", AdvancedSelectionsChanged[(int)AdvancedCfg.AudioInput].ToString()},
				{ "Change_AudioType", AdvancedSelectionsChanged[(int)AdvancedCfg.AudioType].ToString()},
				{ "Change_AudioVolume", AdvancedSelectionsChanged[(int)AdvancedCfg.AudioVolume].ToString()},
				{ "Change_AudioFreq1", AdvancedSelectionsChanged[(int)AdvancedCfg.AudioFreq1].ToString()},
				{ "Change_AudioFreq2", AdvancedSelectionsChanged[(int)AdvancedCfg.AudioFreq2].ToString()}
			};
			// Sent at Info level because this event records a user action.
			SentrySendMessage(msg, extra, ErrorLevel.Info);

			// Close Advanced Window
			Window w = (Window)window;
			// Closing comes last, after the write-back and the event have run.
			w.Close();
		}

		private void CheckForAdvancedChangesImpl()
		{
			// When disconnected there is no device to compare against, so the existing flags are
			// left as they are.
			if (mainWindow.IsConnected)
			{
				// Advanced settings diff against the connected device
				AdvancedSelectionsChanged[(int)AdvancedCfg.AudioInput] = AudioInput != mainWindow.DevAudioInput;
				// For example, an AudioType of 1 against a DevAudioType of 0 sets index 1 to true.
				AdvancedSelectionsChanged[(int)AdvancedCfg.AudioType] = AudioType != mainWindow.DevAudioType;
				AdvancedSelectionsChanged[(int)AdvancedCfg.AudioVolume] = AudioVolume != mainWindow.DevAudioVolume;
				AdvancedSelectionsChanged[(int)AdvancedCfg.AudioFreq1] = AudioFreq1 != mainWindow.DevAudioFreq1;
				AdvancedSelectionsChanged[(int)AdvancedCfg.AudioFreq2] = AudioFreq2 != mainWindow.DevAudioFreq2;

				// The elements are changed in place and the property setter never runs, so this
				// explicit notification is what refreshes the bindings.
				NotifyPropertyChanged("AdvancedSelectionsChanged");
			}
		}
	}
}
