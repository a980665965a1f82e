/*
 * Holds the S100Pro page's state and how it reacts to the main window's connection events.
 * MainViewModel creates one S100ProVM and subscribes its OnConnected, OnDisconnected,
 * OnOfflineStarted and OnOfflineEnded, found by name, to its events of the same names. It raises
 * those events for whatever device is chosen, so each handler first checks that the main device is
 * the S100Pro. Connecting parses the firmware version to decide which features are offered, then
 * reads the device's configuration. Going offline loads a bundled configuration instead and then
 * recomputes the range texts, counter pulse values, sequence visibility and tool tips from it.
 * Disconnecting and ending offline mode both return the wiring options to their initial list.
 */
using ProEditor.S100ProViews;
using SensonixIFCs;
using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Security.RightsManagement;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using tns;

namespace ProEditor.ViewModels
{
	public partial class S100ProVM : DeviceVMBase
	{
		#region Private Constants

		private const int			MIN_NUM_STATES = 1;
		private const int			NUMSTATES = 32;
		private const int			NUM_CONFIG_PER_STATE = 15;
		/// <summary>
		/// ProcessColorConfigForOfflineMode reads 14 X/Y pairs from configFile, one per colour, so
		/// _colorList ends with 15 entries once the leading Off entry is counted.
		/// </summary>
		private const int			NUMCOLORS = 14;
		private const int			DEVICE_NUMFIELDS = 15;
		private const int			S100ProFirmwareID = 253789;
		/// <summary>
		/// Every handler below compares _mainDevice.DevName with this text, so when another device
		/// is connected or chosen offline, this page's state is left untouched.
		/// </summary>
		private const string		S100ProDeviceName = "S100Pro";
		private const int			NUM_PFM_DATA = 7;

		#endregion Private Constants

		#region Private Members

		/// <summary>
		/// Set from _mainDevice.TheDevice in OnConnected before the first read; OnDisconnected does
		/// not clear it.
		/// </summary>
		private IDevice		_connDevice;
		private string		_readWriteStatus;
		private bool		_showSpinner;		
		private string[]	_previewButtonTexts;
		private bool[]		_previewEnabled;
		UInt32[]			pwmPfmData;
		private int			previewIndex;
		/// <summary>
		/// OnDisconnected checks this flag, and only while it is set does it call PreviewCMDImpl.
		/// </summary>
		private bool		inPreview;

		/// <summary>
		/// Static, so every S100ProVM shares this reference; MainViewModel creates a single
		/// S100ProVM, for the page at index 38.
		/// </summary>
		private static S100ProAdvancedSettings advancedSettingsWindow;
		/// <summary>
		/// ProcessColorConfigForOfflineMode dereferences ColorConfig.ColorCol on this without a
		/// null check, so a configuration must already be loaded here before it runs.
		/// </summary>
		private ProEditorConfig		configFile;

		// Used to highlight the appropriate config tiles in wiring diagrams
		private bool[] _cfgTileHighlightArr = new bool[]
		{ false, false, false, false, false, false, false, false };
		private Window		wiringDiagWin;

		// Animation Options
		private int				redIndex;
		/// <summary>
		/// redIndex, greenIndex and blueIndex are set by ProcessColorConfigForOfflineMode to the
		/// _colorList positions of pure red, pure green and pure blue, counting Off as position 0.
		/// </summary>
		private int				greenIndex;
		private int				blueIndex;
		private int[]			_colors2;
		private int[]			_colors3;
		private int[]			_colors4;
		private string[]		_speeds;
		private string[]		_patterns;
		private int[]			_sequences;
		private string[]		_directions;
		private int[]			_sequenceShifts;
		private int[]			_chevronControls;
		private bool[]			_haptics;
		private bool			_threeStateHapticChecked;
		/// <summary>
		/// The three-state haptic, fifteen-state and seven-state choices are single values for the
		/// whole page, so each has one SelChanged bool beside it rather than a per-state flag
		/// array.
		/// </summary>
		private bool			_threeStateHapticCheckedSelChanged;
		private string[]		_audioTypes;
		private string[]		_displayTextsLine1;
		private string[]		_displayTextsLine2;
		private bool			_fifteenAdvStatesChecked;
		private bool			_fifteenAdvStatesCheckedSelChanged;
		private bool			_sevenStateHapticChecked;
		private bool			_sevenStateHapticCheckedSelChanged;

		// Device animation configuration
		private string[]		_devAnimTyps;
		/// <summary>
		/// The _dev fields mirror the animation fields above name for name, so an animation setting
		/// added to one group needs a matching field in the other and a flag among the Changed
		/// arrays below.
		/// </summary>
		private int[]			_devColors1;
		private int[]			_devColors2;
		private int[]			_devColors3;
		private int[]			_devColors4;
		private string[]		_devSpeeds;
		private string[]		_devPatterns;
		private int[]			_devSequences;
		private string[]		_devDirections;
		private int[]			_devSequenceShifts;
		private int[]			_devChevronControls;
		private bool[]			_devHaptics;
		private bool			_devThreeStateHapticChecked;
		private string[]		_devAudioTypes;
		private string[]		_devDisplayTextsLine1;
		private string[]		_devDisplayTextsLine2;
		private bool			_devFifteenAdvStatesChecked;
		private bool			_devSevenStateHapticChecked;

		// Images
		private ImageSource		_pwmpfmDGSource;
		private ImageSource		_timerDGSource;
		private ImageSource		_counterDGSource;
		private ImageSource		_counterIncDecDGSource;
		private ImageSource		_advancedDGSource;
		private ImageSource		_basicDGSource;
		private ImageSource		_ioBlockDGSource;
		private ImageSource		_sequenceModeDGSource;

		// Changed Flags - Animation Options
		private bool[]		_AnimTypsChanged;
		/// <summary>
		/// One array of change flags per animation option, parallel to the value arrays above.
		/// </summary>
		private bool[]		_Colors1Changed;
		private bool[]		_Colors2Changed;
		private bool[]		_Colors3Changed;
		private bool[]		_Colors4Changed;
		private bool[]		_SpeedsChanged;
		private bool[]		_PatternsChanged;
		private bool[]		_DirectionsChanged;
		private bool[]		_SequencesChanged;
		private bool[]		_SequenceShiftsChanged;
		private bool[]		_ChevronControlsChanged;
		private bool[]		_HapticsChanged;
		private bool[]		_AudioTypesChanged;
		private bool[]		_DisplayTextsLine1Changed;
		private bool[]		_DisplayTextsLine2Changed;

		// Preview Animation - Backup
		private string PreviewAnimTyp;
		private int PreviewColor1;
		private int PreviewColor2;
		private int PreviewColor3;
		private int PreviewColor4;
		private string PreviewSpeed;
		private string PreviewPattern;
		private string PreviewDirection;
		private string PreviewSequence;
		private int PreviewSequenceShift;
		private int PreviewChevronControl;
		private string PreviewHaptic;
		private string PreviewAudioType;
		private string PreviewDisplayTextLine1;
		private string PreviewDisplayTextLine2;

		private const int MAX_ANIM_DISPLAY_STRING_CHARS = 13;

		private const string	objSplStr = "|-:";
		private const string	itSplStr = ";_,";


		private const string	WRITE_ONLY_DISPLAY_SETTINGS_STRING	= "###WRITE_DISPLAY_SETTINGS_ONLY###";

		private bool		[] _selectionsChanged;

		private bool					_hasAudible;
		/// <summary>
		/// _showIoStateHelp and _ioStateHelpText are static and shared by every instance, while the
		/// option list _ioStateHelpTextOptions belongs to each instance.
		/// </summary>
		private static bool				_showIoStateHelp;
		private string[]				_ioStateHelpTextOptions;
		private static string			_ioStateHelpText;
		private string					_animConfigDisplayTextTip;

		// Measure / timer / counter settings
		private byte			curMode;
		/// <summary>
		/// OnOfflineStarted's loop over CounterPulseValues uses the same count of four as a
		/// literal.
		/// </summary>
		private const int		NUM_THRESHOLDS = 4;
		private const int		NUM_LEVEL_BASE_ITEMS = 17;
		private const int		NUM_LEVEL_THRESH_ITEMS = 21;
		private const int		NUM_TIMER_ITEMS = 8;
		private const int		MAX_THRESH_DISPLAY_STRING_CHARS = 13;
		private const int		MAX_THRESH_DATA_LABEL_CHARS = 15;
		private const int		MAX_THRESH_VALUE_LABEL_CHARS = 3;
		private byte			_genThreshFilterLevel;
		private byte			_genThreshHystLevel;
		private string			_genThreshDataLabel;
		private bool			_genThreshDisplayValue;
		private bool			_genThreshDisplayDataLabel;
		private bool			_genThreshDisplayBarGraph;
		private bool			_genThreshGaugeMode;
		private int				_genThreshGaugeModeDirection;
		private int				_genThreshGaugeModeShift;
		private int				_genThreshGaugeModeBGDColor;
		private int				_genThreshOutputScaleValLow;
		private int				_genThreshOutputScaleValHigh;
		private string			_genThreshValueLabel;
		private bool			_genThreshSwapDataValueLabel;
		private byte			_genThreshBarGraphOrientation;
		private int				_genThreshBarGraphPackages;
		private byte			_genThreshDecimalPlaces;
		private bool			_genThreshDisplayLevelAsTime;
		private bool[]			_threshEnable;
		private int[]			_threshType;
		private int[]			_threshOverride;
		private int[]			_threshDisplayOverride;
		private bool[]			_threshIsOutput;
		private int[]			_threshPercent;
		private string[]		_threshDisplayStringLine1;
		private string[]		_threshDisplayStringLine2;
		private int[]			_threshAnimIndexes;
		private int[]			_threshColorIdxs1;
		private int[]			_threshColorIdxs2;
		private int[]			_threshColorIdxs3;
		private int[]			_threshColorIdxs4;
		private int[]			_threshSpeedIdxs;
		private int[]			_threshPatternIdxs;
		private int[]			_threshDirectionIdxs;
		private int[]			_threshSequenceIdxs;
		private int[]			_threshSequenceShiftIdxs;
		private int[]			_threshChevronControlIdxs;
		private bool[]			_threshHapticIdxs;
		private int[]			_threshAudioTypeIdxs;
		private int				_timerValue;
		private int				_timerUnits;
		private byte			_countDirection;
		private int[]			_counterPulseValues;
		private byte			_controlInputFunction;
		private byte			_resetInputFunction;
		private byte			_autoRestart;
		private string			_timerThresh1SecondsValueTip;
		private string			_timerThresh2SecondsValueTip;
		private string			_timerThresh3SecondsValueTip;
		private string			_timerThresh4SecondsValueTip;
		private string			_counterThresh1PulsesValueTip;
		private string			_counterThresh2PulsesValueTip;
		private string			_counterThresh3PulsesValueTip;
		private string			_counterThresh4PulsesValueTip;
		private string[]		_measureThreshToolTips;
		private string			_levelBaseCfgString;
		private int[]			timerData;
		private string			_threshDisplayTextTip;
		private int				_timerCounterInputIdx;
		private bool			_gaugeModeCtrlsVis;
		private bool			_gaugeModeAnimCtrlsVis;

		// Device measure / timer / counter configuration
		private byte			_devGenThreshFilterLevel;
		/// <summary>
		/// The _dev measure, timer and counter fields mirror the page fields above. _devThreshShift
		/// has no page field of the same name.
		/// </summary>
		private byte			_devGenThreshHystLevel;
		private string			_devGenThreshDataLabel;
		private bool			_devGenThreshDisplayValue;
		private bool			_devGenThreshDisplayDataLabel;
		private bool			_devGenThreshDisplayBarGraph;
		private bool			_devGenThreshGaugeMode;
		private int				_devGenThreshGaugeModeDirection;
		private int				_devGenThreshGaugeModeShift;
		private int				_devGenThreshGaugeModeBGDColor;
		private int				_devGenThreshOutputScaleValLow;
		private int				_devGenThreshOutputScaleValHigh;
		private string			_devGenThreshValueLabel;
		private bool			_devGenThreshSwapDataValueLabel;
		private byte			_devGenThreshBarGraphOrientation;
		private int				_devGenThreshBarGraphPackages;
		private byte			_devGenThreshDecimalPlaces;
		private bool			_devGenThreshDisplayLevelAsTime;
		private bool[]			_devThreshEnable;
		private bool[]			_devThreshIsOutput;
		private int[]			_devThreshType;
		private int[]			_devThreshPercent;
		private string[]		_devThreshDisplayStringLine1;
		private string[]		_devThreshDisplayStringLine2;
		private int[]			_devThreshAnimIndexes;
		private int[]			_devThreshColorIdxs1;
		private int[]			_devThreshColorIdxs2;
		private int[]			_devThreshColorIdxs3;
		private int[]			_devThreshColorIdxs4;
		private int[]			_devThreshSpeedIdxs;
		private int[]			_devThreshPatternIdxs;
		private int[]			_devThreshDirectionIdxs;
		private int[]			_devThreshSequenceIdxs;
		private int[]			_devThreshSequenceShiftIdxs;
		private int[]			_devThreshChevronControlIdxs;
		private bool[]			_devThreshHapticIdxs;
		private int[]			_devThreshAudioTypeIdxs;
		private bool[]			_devThreshShift;
		private int				_devTimerValue;
		private int				_devTimerUnits;
		private byte			_devCountDirection;
		private byte			_devResetInput;
		private byte			_devControlInput;
		private byte			_devAutoRestart;
		private int				_devTimerCounterInputIdx;

		// Changed Flags - Measure / timer / counter
		private bool			_genThreshFilterLevelSelChanged;
		/// <summary>
		/// One flag per measure, timer or counter setting, and one flag array per per-threshold
		/// setting, named after the field it tracks.
		/// </summary>
		private bool			_genThreshHystLevelSelChanged;
		private bool			_genThreshDataLabelSelChanged;
		private bool			_genThreshDisplayValueSelChanged;
		private bool			_genThreshDisplayDataLabelSelChanged;
		private bool			_genThreshDisplayBarGraphSelChanged;
		private bool			_genThreshGaugeModeSelChanged;
		private bool			_genThreshGaugeModeDirectionSelChanged;
		private bool			_genThreshGaugeModeShiftSelChanged;
		private bool			_genThreshGaugeModeBGDColorSelChanged;
		private bool			_genThreshOutputScaleValLowSelChanged;
		private bool			_genThreshOutputScaleValHighSelChanged;
		private bool			_genThreshValueLabelSelChanged;
		private bool			_genThreshSwapDataValueLabelSelChanged;
		private bool			_genThreshBarGraphOrientationSelChanged;
		private bool			_genThreshBarGraphPackagesSelChanged;
		private bool			_genThreshDecimalPlacesSelChanged;
		private bool			_genThreshDisplayLevelAsTimeSelChanged;
		private bool[]			_threshEnabledSelChanged;
		private bool[]			_threshIsOutputSelChanged;
		private bool[]			_threshTypeSelChanged;
		private bool[]			_threshDisplayStringLine1Changed;
		private bool[]			_threshDisplayStringLine2Changed;
		private bool[]			_threshPercentSelChanged;
		private bool[]			_threshAnimIdxSelChanged;
		private bool[]			_threshColor1SelChanged;
		private bool[]			_threshColor2SelChanged;
		private bool[]			_threshColor3SelChanged;
		private bool[]			_threshColor4SelChanged;
		private bool[]			_threshSpeedSelChanged;
		private bool[]			_threshPatternSelChanged;
		private bool[]			_threshDirectionSelChanged;
		private bool[]			_threshSequenceSelChanged;
		private bool[]			_threshSequenceShiftSelChanged;
		private bool[]			_threshChevronControlSelChanged;
		private bool[]			_threshHapticSelChanged;
		private bool[]			_threshAudioTypeSelChanged;
		private bool			_timerValueSelChanged;
		private bool			_timerUnitsSelChanged;
		private bool			_countDirSelChanged;
		private bool			_controlInputSelChanged;
		private bool			_resetInputSelChanged;
		private bool			_autoRestartSelChanged;
		private bool			_timerCounterInputIdxSelChanged;
		private byte			resetInput;
		private byte			clockInput;
		private byte			clockDecInput;
		private byte			runPauseInput;
		private int				_timerChannelToLatch;

		// PWM / PFM settings
		private byte			_pwmPfmType;
		private int				_pwmLowValue;
		private int				_pwmHighValue;
		private int				_pfmLowValue;
		private int				_pfmHighValue;
		private byte			_pwmPfmRangeValue;
		private byte			_devPwmPfmType;
		private int				_devPwmLowValue;
		private int				_devPwmHighValue;
		private int				_devPfmLowValue;
		private int				_devPfmHighValue;
		private byte			_devPwmPfmRangeValue;
		private bool			_pwmPfmTypeSelChanged;
		private bool			_pwmLowValueSelChanged;
		private bool			_pwmHighValueSelChanged;
		private bool			_pfmLowValueSelChanged;
		private bool			_pfmHighValueSelChanged;
		private bool			_pwmPfmRangeValueSelChanged;

		// Display settings
		private int				_displayTextColor;
		private int				_displayBrightness;
		private int				_displayScrollDirection;
		private int				_displayScrollSpeed;
		private int				_displayFontSize;
		private int				_displayScrollModeLine1;
		private int				_displayScrollModeLine2;
		private int				_displaySyncScroll;
		private int				_displayCharOrientation;
		private int				_displayDeadspaceEnabled;
		private int				_displayDeadspace;
		private int				_displayJustificationHori;
		private int				_displayJustificationVert;
		private int				_devDisplayTextColor;
		private int				_devDisplayBrightness;
		private int				_devDisplayScrollDirection;
		private int				_devDisplayScrollSpeed;
		private int				_devDisplayFontSize;
		private int				_devDisplayScrollModeLine1;
		private int				_devDisplayScrollModeLine2;
		private int				_devDisplaySyncScroll;
		private int				_devDisplayCharOrientation;
		private int				_devDisplayDeadspaceEnabled;
		private int				_devDisplayDeadspace;
		private int				_devDisplayJustificationHori;
		private int				_devDisplayJustificationVert;
		private bool			_displayTextColorSelChanged;
		private bool			_displayBrightnessSelChanged;
		private bool			_displayScrollDirectionSelChanged;
		private bool			_displayScrollSpeedSelChanged;
		private bool			_displayFontSizeSelChanged;
		private bool			_displayScrollModeLine1SelChanged;
		private bool			_displayScrollModeLine2SelChanged;
		private bool			_displaySyncScrollSelChanged;
		private bool			_displayCharOrientationSelChanged;
		private bool			_displayDeadspaceEnabledSelChanged;
		private bool			_displayDeadspaceSelChanged;
		private bool			_displayJustificationHoriSelChanged;
		private bool			_displayJustificationVertSelChanged;

		// Touch / global settings
		private int				_touchSensitivity;
		private int				_devTouchSensitivity;
		private bool			_touchSensitivitySelChanged;
		private int				_anyTouchHaptic;
		private int				_devAnyTouchHaptic;
		private bool			_anyTouchHapticSelChanged;
		private int				_anyTouchAudible;
		private int				_devAnyTouchAudible;
		private bool			_anyTouchAudibleSelChanged;
		private int				_globalColorIntensity;
		private int				_devGlobalColorIntensity;
		private bool			_globalColorIntensitySelChanged;

		// Sequence mode settings
		private bool			_sequenceInputWiresChecked;
		private bool			_sequenceWireControlsVis;
		private bool			_sequenceBtnControlsVis;
		private bool			_sequenceResetStateCBIsEnabled;
		private int				_sequenceModeResetStateInput;
		private int				_sequenceModeNextStateInput;
		private int				_sequenceModeResetStateInputWire;
		private int				_sequenceModeNextStateInputWire;
		private int				_sequenceModeResetStateInputBtn;
		private int				_sequenceModeNextStateInputBtn;
		private int				_sequenceModeFirstAnim;
		private int				_sequenceModeLastAnim;
		private bool			_sequenceModeTouchOutput;
		private bool			_devSequenceInputWiresChecked;
		private int				_devSequenceModeResetStateInput;
		private int				_devSequenceModeNextStateInput;
		private int				_devSequenceModeResetStateInputWire;
		private int				_devSequenceModeNextStateInputWire;
		private int				_devSequenceModeResetStateInputBtn;
		private int				_devSequenceModeNextStateInputBtn;
		private int				_devSequenceModeFirstAnim;
		private int				_devSequenceModeLastAnim;
		private bool			_devSequenceModeTouchOutput;
		private bool			_sequenceInputWiresCheckedSelChanged;
		private bool			_sequenceModeResetStateInputSelChanged;
		private bool			_sequenceModeNextStateInputSelChanged;
		private bool			_sequenceModeResetStateInputWireSelChanged;
		private bool			_sequenceModeNextStateInputWireSelChanged;
		private bool			_sequenceModeResetStateInputBtnSelChanged;
		private bool			_sequenceModeNextStateInputBtnSelChanged;
		private bool			_sequenceModeFirstAnimSelChanged;
		private bool			_sequenceModeLastAnimSelChanged;
		private bool			_sequenceModeTouchOutputSelChanged;
		private bool			_supportsSequenceModeTouchOutput;
		private bool[]			_sequenceModeStateVis;

		// Tool tips
		private string			_resetStateInputTip;
		private string			_nextStateInputTip;
		private string			_resetStateTouchTip;
		private string			_nextStateTouchTip;
		private string			_firstAnimTip;
		private string			_lastAnimTip;
		private string			_timerDirTip;
		private string			_counterDirTip;
		private string			_barGraphOrientTip;
		private string			_dataLabelTip;
		private string			_valueLabelTip;
		private string			_dispLevelAsTimeTip;
		private string			_numStatesAdvTip;
		private string			_seqInputTypeTip;
		private string			_controlInputTip;
		private string			_timerInputTip;
		private string			_controlInputFunctionTip;
		private string			_gaugeModeTip;
		private string			_pfmLowTip;
		private string			_pfmHighTip;

		// Logic settings
		private string[]		devInputConfigData;
		private string[]		devOutputConfigData;
		private string[]		devTruthtableConfigData;
		private string[]		inputConfigData;
		private string[]		outputConfigData;
		private string[]		truthtableConfigData;
		private int				_logicMode;
		private bool			_isLatching;
		private bool			_outputClosed1;
		private int				_outputOnDelay;
		private int				_outputOffDelay;
		private int				_devLogicMode;
		private bool			_devIsLatching;
		private bool			_devOutputClosed1;
		private int				_devOutputOnDelay;
		private int				_devOutputOffDelay;
		private ushort			inputMask;
		private bool			_logicModeSelChanged;
		private bool			_isLatchingSelChanged;
		private bool			_outputClosed1SelChanged;
		private bool			_outputOnDelaySelChanged;
		private bool			_outputOffDelaySelChanged;
		private bool			_fourStateVis;
		#endregion Private Members

		#region OnConnected

		/// <summary>
		/// Called when the device connects.  The config info
		///  is read from the device and displayed to the controls.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnConnected(object sender, EventArgs e)
		{
			// Connected is raised before MainViewModel builds and shows this page, so everything
			// the page binds to is filled here first.
			if (_mainDevice.DevName.Equals(S100ProDeviceName))
			{
				IsConnected = true;
				EnableReadWrite = false;
				_connDevice = _mainDevice.TheDevice;
                
				// Parsing with en-US culture makes '.' the decimal separator whatever the
				// machine's locale is, so a version of 1.2 becomes the double 1.2.
				CultureInfo culture = new CultureInfo("en-US");
				double fwVersion = double.Parse(_mainDeviceConfig.FirmwareVersion.ToString(), culture);
				// Features are settled before the read, so the read already sees
				// SupportsSequenceModeTouchOutput set.
				CheckAvailableFeatures(fwVersion, culture);
                
				ReadDeviceCMDImpl();
                // The wiring choice is forced to Advanced and then applied through
                // WireSelChangedCMDImpl, the same two steps OnOfflineStarted takes.
                SingleOrMultiWire = "Advanced";
				WireSelChangedCMDImpl();
				// Audible support follows the model name: any model name containing a capital 'A'
				// gives true, and one without it gives false, because the char comparison is
				// case-sensitive.
				HasAudible = _mainDeviceConfig.ModelName.Contains('A');
			}
		}

        #endregion

        #region OnDisconnected

        /// <summary>
        /// Callback for DeviceDisconnected.
        /// Called when the device is disconnected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnDisconnected(object sender, EventArgs e)
		{
			if (_mainDevice.DevName.Equals(S100ProDeviceName))
			{
				// OnDisconnected and OnOfflineEnded both restore IOSTATESINIT and select its first
				// entry, which undoes the Advanced wiring choice made when the device was started.
				IsConnected	= false;
				IoStateOptions = IOSTATESINIT;
				SingleOrMultiWire = IoStateOptions[0];
				ItemChecked = false;

				if (inPreview)
				{
					PreviewCMDImpl(null);
				}
			}
		}

		public void CheckAvailableFeatures(double fwVersion, CultureInfo culture)
		{
			// Sequence-mode touch output is offered from firmware 1.2 on: 1.2 or 1.3 give true,
			// and 1.1 gives false. The threshold is parsed with the same culture as fwVersion, so
			// both use the same decimal separator.
			SupportsSequenceModeTouchOutput = fwVersion >= double.Parse("1.2", culture);
		}

		#endregion

		#region OnOfflineStarted

		public void OnOfflineStarted(object sender, EventArgs e)
		{
			if (_mainDevice.DevName.Equals(S100ProDeviceName))
			{
				// Offline mode is set before the load, so the load and the steps after it see the
				// page as offline.
				IsInOfflineMode = true;
				// Offline there is no firmware version to test, so sequence-mode touch output is
				// offered unconditionally on this path.
				SupportsSequenceModeTouchOutput = true;
				// The bundled configuration's path is the install path and S100Pro_Config joined
				// by plain string concatenation.
				LoadConfig(offlineConfigsInstallPath + S100Pro_Config);
                
				SingleOrMultiWire = "Advanced";
				WireSelChangedCMDImpl();

				// With no device read, the range texts, counter pulse values, sequence visibility
				// and threshold tool tips are recomputed here from the values just loaded.
				UpdateRangeTextValues();
				EnableReadWrite		= false;
				// Each of the four counter pulse values, at indexes 0 to 3, is replaced by
				// CalcPercentVal for that index.
				for (int i = 0; i < 4; i++)
				{
					CounterPulseValues[i] = CalcPercentVal(i);
				}
				
				UpdateSequenceModeVisibility();
				GetThreshToolTips();

				// Offline there is no model name to test for 'A', so the audible options are
				// always shown on this path.
				HasAudible          = true;
			}
        }

        #endregion OnOfflineStarted

		#region OnOfflineEnded

		public void OnOfflineEnded(object sender, EventArgs e)
		{
			if (_mainDevice.DevName.Equals(S100ProDeviceName))
			{
				IsInOfflineMode		= false;
				IoStateOptions		= IOSTATESINIT;
				SingleOrMultiWire	= IoStateOptions[0];
				ItemChecked			= false;
			}
		}

#endregion OnOfflineEnded


#region Helper Functions

		#region ProcessColorConfigForOfflineMode

		/// <summary>
		/// Rebuilds _colorList and _dispColorList from configFile's colour table and records where
		/// pure red, green and blue fall in the list.
		/// </summary>
		public void ProcessColorConfigForOfflineMode()
		{
			int numCols = configFile.ColorConfig.ColorCol.Count;
			string colXYString = "";
			string colModeString = "";

			// Process color config
			for (int i = 1; i <= NUMCOLORS; i++)
			{
				// Entries 1 to NUMCOLORS of ColorCol are read. Each appends its X and Y to
				// colXYString and its mode to colModeString, and every value is followed by a
				// comma.
				colXYString = colXYString + configFile.ColorConfig.ColorCol[i].ColorX.Value + ",";
				colXYString = colXYString + configFile.ColorConfig.ColorCol[i].ColorY.Value + ",";
				colModeString = colModeString + configFile.ColorConfig.ColorCol[i].ColorMode.Value + ",";
			}

			// Joining the strings puts all 28 X/Y values first and the 14 modes after them. The
			// trailing comma makes Split return an empty last element, so there are 43 elements in
			// all.
			colXYString = colXYString + colModeString;

			string[] colors = colXYString.Split(new[] { ',' });
			byte r, g, b;
			string text;
			// Both lists are cleared first, so a repeated call replaces the colours rather than
			// adding a second set.
			_colorList.Clear();
			_dispColorList.Clear();

			// Off first
			_colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(128, 128, 128), "Off"));

			// Two strings (X/Y)
			for (int i = 0; i < (NUMCOLORS * 2); i += 2)
			{
				// i steps through 0, 2, … 26, so colour n (counting from 1) takes its X from
				// colors[2n-2] and its Y from colors[2n-1].
				GetRGBFromXY(colors[i], colors[i + 1], out r, out g, out b, out text);

				if (r == 255 && g == 0 && b == 0)
				{
					// Position (i / 2) + 1 skips the Off entry at position 0: the pair at i = 4 is
					// the third colour and lands at index 3. If several colours convert to pure
					// red, the last one wins. If none does, redIndex keeps its earlier value.
					redIndex = (i / 2) + 1;
				}
				else if (r == 0 && g == 255 && b == 0)
				{
					greenIndex = (i / 2) + 1;
				}
				else if (r == 0 && g == 0 && b == 255)
				{
					blueIndex = (i / 2) + 1;
				}

				// Every colour is added whether or not it matched red, green or blue, so each
				// _colorList index stays equal to its colour number.
				_colorList.Add(new ColorEntry(System.Windows.Media.Color.FromRgb(r, g, b), text));
			}

			// Fill the color lists for each selection
			for (int i = 0; i < 15; i++)
			{
				// Indexes 0 to 14 of _colorList, Off plus the 14 colours, go to _dispColorList;
				// the loop count of 15 equals NUMCOLORS + 1.
				_dispColorList.Add(_colorList[i]);
			}
		}

		#endregion ProcessColorConfigForOfflineMode
	}

	#endregion Helper Functions
}
