/*
 * Supports the S100Pro view model in three jobs: showing a wiring diagram window, confirming and
 * finishing a factory reset, and loading a saved XML configuration. The wiring command toggles one
 * window held in wiringDiagWin. If that window is open, the command closes it. Otherwise it picks
 * a diagram source by type name and shows a new window bound to this view model. LoadConfig parses
 * the file into configFile and rejects it on a firmware ID, checksum or structure mismatch. It
 * then copies each section into bound properties, refreshes the dependent visibility helpers and
 * raises change notifications once. SaveOrLoadSuccessful is set true only when all of that
 * completes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using tns;

namespace ProEditor.ViewModels
{
   public partial class S100ProVM : DeviceVMBase
   {
        ///////////////////////////////////////////////////////////////////////////
        //
        //             Wiring Diagram Support
        //
        ///////////////////////////////////////////////////////////////////////////

        // Show Wiring Diagram Commmand Impl
        private void ShowWiringDGCmdImpl(System.Object param)
        {
            // cast to string
            string wiringType = (string)param;
  
            // The command acts as a toggle: calling it while a window exists closes that window
            // and returns without opening another one.
            if (wiringDiagWin != null)
            {  // close wiring diagram window is one open
                CloseOpenWiringDiagramWindow();
                    return;
            }

            CloseOpenWiringDiagramWindow();

            // The param string picks the diagram source. "Advanced" and "FourStateLogic" share one
            // diagram, and most of these names also appear in UpdateTileHighlighting.
            switch (wiringType)
            {
                case "Timer":
                    WiringDGSource = _timerDGSource;
                    break;
                case "Counter":
                    // ControlInputFunction comes from the loaded ClockDecInput (0 stays 0, any
                    // other value becomes 1). So ClockDecInput 0 shows the plain counter diagram,
                    // and ClockDecInput 2 shows the increment/decrement diagram.
                    WiringDGSource = (ControlInputFunction == 0 ? _counterDGSource : _counterIncDecDGSource);
                    break;
                case "PwmPfm":
                    WiringDGSource = _pwmpfmDGSource;
                    break;
                case "Advanced":
                case "FourStateLogic":
                    WiringDGSource = _advancedDGSource;
                    break;
                  case "Basic":
                        WiringDGSource = _basicDGSource;
                        break;
                  case "I/O Block":
                         WiringDGSource = _ioBlockDGSource;
                        break;
                  case "Sequence":
                         WiringDGSource = _sequenceModeDGSource;
                         break;
                  // An unrecognized name only shows a message here, and WiringDGSource keeps
                  // whatever value it had before.
                  default:
                    Xceed.Wpf.Toolkit.MessageBox.Show("Invalid wiring diagram window parameter");
                    break;
            }

            // WiringDGSource is assigned before the window is built. With DataContext set to this
            // view model, the window's bindings read the source chosen above.
            wiringDiagWin = new WiringDGWindow();
            wiringDiagWin.DataContext = this;
            wiringDiagWin.Show();
        }

        /// <summary>
        /// Drops the reference without calling Close. The next show command then opens a fresh
        /// window instead of treating one as still open.
        /// </summary>
        private void ResetWiringDiagramWindow()
        {
            wiringDiagWin = null;
        }


        /// <summary>
        /// Closes the tracked window, if any, and clears the reference so the toggle check in
        /// ShowWiringDGCmdImpl sees no open window.
        /// </summary>
        private void CloseOpenWiringDiagramWindow()
        {
            if (wiringDiagWin != null)
            {
                wiringDiagWin.Close();
                // Clearing after Close matters: a closed window left in the field would make the
                // next show command try to close it again instead of opening a new one.
                wiringDiagWin = null;
            }
        }

        ///////////////////////////////////////////////////////////////////////////
        //
        //             Factory Config Settings
        //
        ///////////////////////////////////////////////////////////////////////////

        void ApplyFactoryResetCmdImpl()
        {
            // Only an explicit Yes goes on to the restore; No or dismissing the dialog leaves both
            // the device and the editor unchanged.
            var result = MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", MessageBoxButton.YesNo);

            if (MessageBoxResult.Yes == result)
            {
                RestoreDeviceFactoryConfig();
            }
        }

        /// <summary>
        /// Finishes a factory restore. When performRead is true, it re-reads the device so the
        /// editor matches the restored configuration, then selects the "Advanced" wiring option.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }

            // The status text is applied whether or not a read was performed.
            ReadWriteStatus = statusText;
        }


        /////////////////////////////////////////////////////////////////////////////////
        //
        //   Config File Handling
        //
        /////////////////////////////////////////////////////////////////////////////////
        private byte GetChevronBits(int idxVal, string[] options)
        {
            // Turns the selected option index into one flag bit: "Button 2" gives 1, "Button 3" 2,
            // "Button 4" 4 and "Button 5" 8, and any other index gives 0. For options {"None",
            // "Button 2", "Button 3"}, idxVal 2 matches "Button 3" and returns 2.
            byte bits = 0;
            // Array.IndexOf returns the first position of the label, or -1 when the label is
            // absent from options.
            int indexOfButton2 = Array.IndexOf(options, "Button 2");
            int indexOfButton3 = Array.IndexOf(options, "Button 3");
            int indexOfButton4 = Array.IndexOf(options, "Button 4");
            int indexOfButton5 = Array.IndexOf(options, "Button 5");

            // The checks run in order and stop at the first match, so at most one bit is ever set.
            if ( idxVal == indexOfButton2 )
            {
                bits = 1;
            }
            else if ( idxVal == indexOfButton3 )
            {
                bits = 2;
            }
            else if ( idxVal == indexOfButton4 )
            {
                bits = 4;
            }
            else if ( idxVal == indexOfButton5 )
            {
                bits = 8;
            }

            return bits;
        }
  
        /// <summary>
        /// Builds a new flag array marking which configuration tiles to highlight for the loaded
        /// tile name and assigns it to CfgTileHighlightArr. An empty or unlisted name, such as
        /// "Basic", leaves every tile unhighlighted.
        /// </summary>
        private void UpdateTileHighlighting(string tileName)
        {
            // The array is sized by _numTilesToHighlight, and "PulsePro" writes index 7, so that
            // count must be at least 8 or this throws IndexOutOfRangeException.
            bool[] tileHighlightArr = Enumerable.Repeat(false, _numTilesToHighlight).ToArray();
            switch (tileName)
            {
                case "Timer":
                    tileHighlightArr[4] = true;
                    break;
                case "Counter":
                    tileHighlightArr[5] = true;
                    break;
                case "PwmPfm":
                    tileHighlightArr[6] = true;
                    break;
                case "Sequence":
                    tileHighlightArr[3] = true;
                    break;
                case "PulsePro":
                    tileHighlightArr[7] = true;
                    break;
                case "FourStateLogic":
                    // "FourStateLogic" and "Advanced" both light tile 0 and differ only in their
                    // second tile (1 versus 2).
                    tileHighlightArr[0] = true;
                    tileHighlightArr[1] = true;
                    break;
                case "Advanced":
                    tileHighlightArr[0] = true;
                    tileHighlightArr[2] = true;
                    break;
            }
            // A fresh array is assigned on each call instead of mutating the old one, so the
            // property setter sees a new reference.
            CfgTileHighlightArr = tileHighlightArr;
        }
        
        /// <summary>
        /// Replaces the current configuration with the one in filename and pushes every section
        /// into the view-model properties. Each failure path returns or falls into the catch with
        /// SaveOrLoadSuccessful still false.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            // A new ProEditorConfig is created before parsing, so a failed load leaves configFile
            // holding the partially read or empty object, not the previous configuration.
            configFile = new ProEditorConfig();   // create new config file
            // Cleared first so every early return and exception path reports an unsuccessful load.
            SaveOrLoadSuccessful = false;

            try
            {
                // Load the config file
                configFile.FromXmlFile(filename, myLibraryBContext);

                // Do a very basic check to see if the config file is formatted for a S100Pro (no config signature or version number)
                if (System.Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) != S100ProFirmwareID)
                {
                    // Reached when FirmwareID parses to a number other than S100ProFirmwareID. A
                    // non-numeric ID instead throws from Convert.ToInt32 and is reported by the
                    // catch below. ReadWriteStatus is not changed on this path.
                    MessageBox.Show($"Incompatible configuration file: Input file ({filename}) is not formatted for the current device.");
                    return;
                }

                // A checksum mismatch stops the load with a failure status before any property is
                // touched.
                if (!CompareChecksums(filename))
                {
                    ReadWriteStatus = "File Open Failure";
                    return;
                }

                // These checks fix the counts that later code relies on: NUMSTATES states, 16
                // colors and 4 thresholds. The threshold loop indexes 0 through 3 directly. Any
                // mismatch skips straight to the failure branch.
                if ((configFile.S100ProConfig != null) &&
                    (configFile.S100ProConfig.StateConfig.StateCol.Count == NUMSTATES) &&
                    (configFile.ColorConfig != null) &&
                    (configFile.ColorConfig.ColorCol.Count == 16) &&
                    (configFile.S100ProConfig.StateConfig != null) &&
                    (configFile.S100ProConfig.LevelThresh != null) &&
                    (configFile.S100ProConfig.LevelThresh.ThresholdCol.Count == 4) &&
                    (configFile.S100ProConfig.TimerConfig != null) &&
                    (configFile.S100ProConfig.PwmPfmConfig != null) &&
                    (configFile.S100ProConfig.DisplayConfig != null) &&
                    (configFile.S100ProConfig.SequenceModeConfig != null))
                {
                    // A missing TileInfo yields an empty name, which matches no case in
                    // UpdateTileHighlighting and clears all highlights.
                    string tileName = (configFile.TileInfo != null) ? configFile.TileInfo.TileName : String.Empty;
                    UpdateTileHighlighting(tileName);

                    int numElements = configFile.S100ProConfig.StateConfig.StateCol.Count;    
                    // The I/O state string is handed to UpdateGUIFromConfigFile below.
                    string ioStateVal = configFile.IndicatorConfig.IoState.Value; // I/O State 

                    // Runs before UpdateGUIFromConfigFile and the color-mode loop, so both work
                    // from whatever it changes in configFile.
                    if (IsInOfflineMode)
                    {
                        // intercept the colors in the color config file if we are in offline mode since we do not
                        // have legacy mode anymore
                        ProcessColorConfigForOfflineMode();
                    }

                    UpdateGUIFromConfigFile(ioStateVal);
                    numElements = configFile.ColorConfig.ColorCol.Count;

                    // Keys are the color positions 0 to 15, so Add never meets a duplicate key.
                    Dictionary<int, int>  colorModeDict = new Dictionary<int, int>();

                    for (int i = 0; i < numElements; i++)
                    {
                        // A ColorMode value that cannot convert to a byte makes Convert.ToByte
                        // throw, and the outer catch reports it.
                        tns.Color color = configFile.ColorConfig.ColorCol[i];

                        // Save the color modes for later
                        colorModeDict.Add(i, Convert.ToByte(color.ColorMode.Value));
                    }

                    // App General tab variables
                    GenThreshFilterLevel = configFile.S100ProConfig.LevelGenConfig.FilterLevel;
                    // The LevelGenConfig values are copied straight across without conversion.
                    GenThreshHystLevel   = configFile.S100ProConfig.LevelGenConfig.HystLevel;

                    GenThreshDataLabel = configFile.S100ProConfig.LevelGenConfig.DataLabel;
                    GenThreshDisplayValue = configFile.S100ProConfig.LevelGenConfig.DisplayValue;
                    GenThreshDisplayDataLabel = configFile.S100ProConfig.LevelGenConfig.DisplayDataLabel;
                    GenThreshDisplayBarGraph = configFile.S100ProConfig.LevelGenConfig.DisplayBarGraph;
                    GenThreshGaugeMode = configFile.S100ProConfig.LevelGenConfig.GaugeMode;
                    GenThreshGaugeModeDirection = configFile.S100ProConfig.LevelGenConfig.GaugeModeDirection;
                    GenThreshGaugeModeShift = configFile.S100ProConfig.LevelGenConfig.GaugeModeShift;
                    GenThreshGaugeModeBGDColor = configFile.S100ProConfig.LevelGenConfig.GaugeModeBGDColor;
                    GenThreshOutputScaleValLow = configFile.S100ProConfig.LevelGenConfig.OutputScaleValueLow;
                    GenThreshOutputScaleValHigh = configFile.S100ProConfig.LevelGenConfig.OutputScaleValueHigh;

                    GenThreshValueLabel = configFile.S100ProConfig.LevelGenConfig.ValueLabel;
                    GenThreshSwapDataValueLabel = configFile.S100ProConfig.LevelGenConfig.SwapDataValueLabel;

                    GenThreshBarGraphOrientation = configFile.S100ProConfig.LevelGenConfig.BarGraphOrientation;
                    GenThreshBarGraphPackages = configFile.S100ProConfig.LevelGenConfig.BarGraphPackages;
                    GenThreshDecimalPlaces = configFile.S100ProConfig.LevelGenConfig.DecimalPlaces;
                    GenThreshDisplayLevelAsTime = configFile.S100ProConfig.LevelGenConfig.DisplayLevelAsTime;

                    // App Thresh tab variables
                    for (int i = 0; i < 4; i++)
                    {
                        // Indexes 0 to 3 are safe because ThresholdCol.Count was checked to be 4.
                        // Each Thresh* array must also hold at least 4 entries.
                        ThreshEnable[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].IsEnabled.Value;
                        ThreshPercent[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Percent.Value;
                        ThreshType[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Type.Value;
                        ThreshOverride[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].MainOverride.Value;
                        // The stored boolean becomes 1 or 0 for the index-style property.
                        ThreshDisplayOverride[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].DisplayOverride.Value ? 1 : 0;
                        ThreshIsOutput[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].IsOutput.Value;
                        ThreshDisplayStringLine1[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString1.Value;
                        ThreshDisplayStringLine2[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString2.Value;
                        ThreshAnimIndexes[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Animation.Value;
                        ThreshSpeedIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Speed.Value;
                        ThreshPatternIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Pattern.Value;
                        ThreshSequenceIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Sequence.Value;
                        ThreshSequenceShiftIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].SequenceShift.Value;
                        ThreshChevronControlIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].ChevronControl.Value;
                        ThreshColorIdxs1[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color1.Value;
                        ThreshColorIdxs2[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color2.Value;
                        ThreshColorIdxs3[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color3.Value;
                        ThreshColorIdxs4[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Color4.Value;
                        ThreshDirectionIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Direction.Value;
                        // Only a stored 1 enables haptics; 0 or any other value gives false.
                        ThreshHapticIdxs[i] = (configFile.S100ProConfig.LevelThresh.ThresholdCol[i].Haptic.Value == 1) ? true : false;
                        ThreshAudioTypeIdxs[i] = configFile.S100ProConfig.LevelThresh.ThresholdCol[i].AudioType.Value;
                    }
                    
                    // Timer / Counter / Sequence Mode tab variables
                    TimerValue = configFile.S100ProConfig.TimerConfig.Value;
                    TimerUnits = configFile.S100ProConfig.TimerConfig.TimeUnits;
                    CountDirection = configFile.S100ProConfig.TimerConfig.CountingDir;

                    // Any nonzero input code collapses to 1; for example, ResetInput 3 gives
                    // ResetInputFunction 1. The raw codes still go to
                    // DetermineTimerCounterInputValue below.
                    ResetInputFunction = (configFile.S100ProConfig.TimerConfig.ResetInput == 0 ? (byte)0 : (byte)1);
                    // This value also selects between the two counter wiring diagrams in
                    // ShowWiringDGCmdImpl.
                    ControlInputFunction = (configFile.S100ProConfig.TimerConfig.ClockDecInput == 0 ? (byte)0 : (byte)1);

                    AutoRestart = configFile.S100ProConfig.TimerConfig.AutoReload;

                    // Receives the raw input codes instead of the collapsed flags above.
                    DetermineTimerCounterInputValue(configFile.S100ProConfig.TimerConfig.RunPauseInput,
                                                    configFile.S100ProConfig.TimerConfig.ResetInput,
                                                    configFile.S100ProConfig.TimerConfig.ClockInput,
                                                    configFile.S100ProConfig.TimerConfig.ClockDecInput);

                    // Called after the timer and counter values and inputs are set, so the level
                    // controls are refreshed from the loaded values.
                    UpdateLevelControlsBindingsAndVis();

                    // pwm/pfm tab variables
                    PwmPfmType = configFile.S100ProConfig.PwmPfmConfig.Mode;
                    PwmLowValue = configFile.S100ProConfig.PwmPfmConfig.PWMLowDuty;
                    PwmHighValue = configFile.S100ProConfig.PwmPfmConfig.PWMHighDuty;
                    PfmLowValue = (int)configFile.S100ProConfig.PwmPfmConfig.PFMLowFreqdHz;
                    PfmHighValue = (int)configFile.S100ProConfig.PwmPfmConfig.PFMHighFreqdHz;
                    PwmPfmRangeValue = configFile.S100ProConfig.PwmPfmConfig.Ranges;

                    // Display tab variables
                    DisplayTextColor = configFile.S100ProConfig.DisplayConfig.TextColor;
                    DisplayBrightness = configFile.S100ProConfig.DisplayConfig.Brightness;
                    DisplayScrollDirection = configFile.S100ProConfig.DisplayConfig.ScrollDirection;
                    DisplayScrollSpeed = configFile.S100ProConfig.DisplayConfig.ScrollSpeed;
                    DisplayFontSize = configFile.S100ProConfig.DisplayConfig.DisplayFontSize;
                    DisplayScrollModeLine1 = configFile.S100ProConfig.DisplayConfig.ScrollModeLine1;
                    DisplayScrollModeLine2 = configFile.S100ProConfig.DisplayConfig.ScrollModeLine2;
                    DisplaySyncScroll = configFile.S100ProConfig.DisplayConfig.SynchronousScroll;

                    DisplayCharOrientation = configFile.S100ProConfig.DisplayConfig.CharacterOrientation;
                    DisplayDeadspaceEnabled = configFile.S100ProConfig.DisplayConfig.DeadspaceEnabled;
                    DisplayDeadspace = configFile.S100ProConfig.DisplayConfig.Deadspace;
                    DisplayJustificationHori = configFile.S100ProConfig.DisplayConfig.HorizontalJustification;
                    DisplayJustificationVert = configFile.S100ProConfig.DisplayConfig.VerticalJustification;

                    // Sequence Mode tab variables
                    SequenceModeResetStateInput = configFile.S100ProConfig.SequenceModeConfig.ResetStateInput;
                    SequenceModeNextStateInput = configFile.S100ProConfig.SequenceModeConfig.NextStateInput;
                    SequenceModeFirstAnim = configFile.S100ProConfig.SequenceModeConfig.FirstAnim;
                    SequenceModeLastAnim = configFile.S100ProConfig.SequenceModeConfig.LastAnim;
                    // A missing TouchOutput counts as false; otherwise only the value 1 gives
                    // true.
                    SequenceModeTouchOutput = configFile.S100ProConfig.SequenceModeConfig.TouchOutput == null? false : configFile.S100ProConfig.SequenceModeConfig.TouchOutput == 1; 

                    // Uses the two sequence inputs just assigned, so it has to follow them.
                    UpdateSequenceInputControls(SequenceModeResetStateInput, SequenceModeNextStateInput);

                    // Find the index of the saved Logic mode
                    LogicMode = Array.IndexOf(LogicModeOptions, configFile.SenseConfig.LogicMode.Value);

                    // Sense mode not found in our list of Logic options
                    if (LogicMode < 0)
                    {
                        // IndexOf returns -1 when the saved logic-mode string is not in
                        // LogicModeOptions, and option index 1 is then used as the fallback.
                        LogicMode = 1;
                    }

                    // Runs after LogicMode holds its final value, including the fallback.
                    UpdateLogicModeDiagramsAndVis();

                    // Stored integers map to booleans as 1 to true and anything else to false.
                    IsLatching = (configFile.SenseConfig.IsLatching.Value == 1) ? true : false;
                    OutputClosed1 = (configFile.SenseConfig.OutputClosed1.Value == 1) ? true : false;
                    OutputOnDelay = configFile.SenseConfig.SenseOnDelay.Value;
                    OutputOffDelay = configFile.SenseConfig.SenseOffDelay.Value;

                    TouchSensitivity = configFile.SenseConfig.TouchSensitivity.Value;
                    ThreeStateHapticChecked = configFile.S100ProConfig.Misc.ThreeStateHapticChecked;
                    FifteenAdvStatesChecked = configFile.S100ProConfig.Misc.FifteenAdvStatesChecked;
                    SevenStateHapticChecked = configFile.S100ProConfig.Misc.SevenStateHapticChecked;
                    GlobalColorIntensity = configFile.S100ProConfig.Misc.IndicatorBrightness;
                    AnyTouchHaptic = configFile.S100ProConfig.Misc.AnyTouchHaptic;
                    AnyTouchAudible = configFile.S100ProConfig.Misc.AnyTouchAudible;

                    // Raised once after every property is assigned, so bound views refresh with
                    // the complete loaded set.
                    NotifyAllPropertiesChanged();

                    // Display changes are compared only while a device is connected. Offline, the
                    // load ends without that step.
                    if (IsConnected)
                    {
                        CheckDisplayConfigChanges();
                    }

                    // Only this path marks the load successful.
                    SaveOrLoadSuccessful = true;
                    ReadWriteStatus = "File Open Success";
                }
                else
                {
                    // Error: unexpected number of parameters.
                    ReadWriteStatus = "File Open Failure";
                    // A structural mismatch sets the failure status and also tells the user,
                    // unlike the firmware check, which only shows a message.
                    MessageBox.Show("Error: File contains unexpected number of parameters.");
                }
            }
            catch (Exception excep)
            {
                // Catches parse, conversion and setter exceptions alike. SaveOrLoadSuccessful
                // stays false, and ReadWriteStatus keeps its earlier value.
                MessageBox.Show($"Failed to Load the config file ({filename}): {excep.Message}");

                try
                {
                    // Sends the exception to Sentry through SharpRaven. A failure while reporting
                    // is swallowed so it cannot escape the load after the user has already seen
                    // the error.
                    ravenClient.Capture(new SharpRaven.Data.SentryEvent(excep));
                }
                catch (Exception) { }
            }
        }
   }
}
