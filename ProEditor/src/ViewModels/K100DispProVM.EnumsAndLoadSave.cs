/*
 * Defines enumerations that index this device's configuration fields, and handles the
 * factory-reset prompt, configuration tile highlighting, and loading and saving configuration XML
 * files. LoadConfig parses a file into the shared configFile field, checks the firmware ID, the
 * checksum and the expected structure, copies every section into view-model properties, then
 * raises change notifications. SaveConfig starts from a template file, overwrites it with the
 * current property values, stamps file metadata, writes the XML, and then rewrites the file with a
 * replaced declaration line and an appended checksum line. Both methods report their outcome
 * through SaveOrLoadSuccessful and ReadWriteStatus.
 */
using LiquidTechnologies.Runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Xml;
using tns;

namespace ProEditor.ViewModels
{
    public partial class K100DispProVM : DeviceVMBase
    {
        /// <summary>
        /// Enumeration for Op Mode
        /// </summary>
        public enum OpMode
        {
            /// <summary>
            ///i.e. TruthTable
            /// </summary>
            TruthTable,
            Sequence,
            Timer,
            PwmPfm,
            PulsePro,
            Demo
        };

        /// <summary>
        /// Enumeration for state config fields
        /// </summary>
        public enum StateCfg
        {
            /// <summary>
            /// Members follow the same order as the per-state fields SaveConfig writes, from
            /// animation through display text.
            /// </summary>
            Anim,
            Color1,
            Color2,
            Color1Int,
            Color2Int,
            Speed,
            Pattern,
            Volume,
            AudioType,
            DisplayText
        };

        /// <summary>
        /// Enumeration for Color index
        /// </summary>
        public enum ColorIdxs
        {
            /// <summary>
            /// Explicit values pin each color to a fixed index, so reordering these members would
            /// not renumber them.
            /// </summary>
            Green = 0,
            Red = 1,
            Orange = 2,
            Amber = 3,
            Yellow = 4,
            LimeGreen = 5,
            SpringGreen = 6,
            Cyan = 7,
            SkyBlue = 8,
            Blue = 9,
            Violet = 10,
            Magenta = 11,
            Rose = 12,
            White = 13
        };

        /// <summary>
        /// Enumeration for SequenceMode config fields
        /// </summary>
        public enum SequenceModeCfg
        {
            /// <summary>
            /// Order matches the sequence-mode fields that LoadConfig reads and SaveConfig writes.
            /// </summary>
            ResetStateInput,
            NextStateInput,
            FirstAnim,
            LastAnim
        }

        /// <summary>
        /// Enumeration for SequenceMode inputs, numbered as the entries of SequenceModeInputOptions
        /// </summary>
        public enum SequenceModeInputTypes
        {
            None,
            StateInput1
        }

        /// <summary>
        /// Enumeration for Timer config fields
        /// </summary>
        public enum TimerCfg
        {
            /// <summary>
            /// Order matches the timer fields SaveConfig writes, where ClockIncInput lines up with
            /// the file's ClockInput field.
            /// </summary>
            Value,
            TimeUnits,
            CountingDir,
            ResetInput,
            ClockIncInput,
            ClockDecInput,
            RunPauseInput,
            Autoreload
        };

        /// <summary>
        /// Enumeration for Pwm/Pfm.
        /// </summary>
        public enum PwmPfmTypeEnum
        {
            /// <summary>
            /// By declaration order, PFM is 0 and PWM is 1.
            /// </summary>
            PFM,
            PWM
        };

        /// <summary>
        /// Enumeration for Display config fields
        /// </summary>
        public enum DisplayCfg
        {
            /// <summary>
            /// Order matches the display fields that LoadConfig reads and SaveConfig writes.
            /// </summary>
            TextColor,
            Brightness,
            ScrollDirection,
            ScrollSpeed,
            Mirrored,
            ScrollMode,
            CharOrientation,
            Justification,
            DeadspaceEnabled,
            DisplayFillWithValue,
            Deadspace
        };

        /// <summary>
        /// Enumeration for Level general config fields
        /// </summary>
        public enum LevelGeneralCfg
        {
            /// <summary>
            /// Order matches the LevelGenConfig fields copied in LoadConfig and SaveConfig.
            /// </summary>
            FilterLevel,
            HystLevel,
            DataLabel,
            DisplayValue,
            DisplayBarGraph,
            OutputScaleValLow,
            OutputScaleValHigh,
            ValueLabel,
            BarGraphOrientation,
            MinimalBarGraph,
            DecimalPlaces,
            DisplayLevelAsTime
        };

        /// <summary>
        /// Enumeration for LevelThreshold config list
        /// </summary>
        public enum LevelThreshCfg
        {
            /// <summary>
            /// Order matches the per-threshold fields SaveConfig writes, except Reserved, which has
            /// no field read from or written to the file.
            /// </summary>
            IsEnabled,
            Percent,
            Type,
            Override,
            DisplayOverride,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Volume,
            AudioType
        };

        /// <summary>
        /// Enumeration for Level base config fields
        /// </summary>
        public enum LevelBaseCfg
        {
            /// <summary>
            /// These are the LevelThreshCfg members without its first four (IsEnabled, Percent,
            /// Type, Override), in the same order, so Anim is 2 here but 6 in LevelThreshCfg.
            /// </summary>
            DisplayOverride,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1, 
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Volume,
            AudioType
        };

        /// <summary>
        /// Each member's numeric value is used as an index into the tile highlight array built in
        /// UpdateTileHighlighting, so that array must have at least 9 entries (PulseCtrl is 8), and
        /// reordering members moves which tile lights up.
        /// </summary>
        private enum Tiles
        {
            DiscCtrl,
            Basic,
            Advanced,
            IOBlock,
            Sequence,
            Timer,
            Counter,
            Measure,
            PulseCtrl
        };

        /// <summary>
        /// Asks for a Yes/No confirmation and calls RestoreDeviceFactoryConfig only on Yes, so
        /// closing or answering No leaves both the device and the editor unchanged.
        /// </summary>
        private void ApplyFactoryResetCmdImpl()
        {
            var result = System.Windows.MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", System.Windows.MessageBoxButton.YesNo);

            if (result == MessageBoxResult.Yes)
            {
                RestoreDeviceFactoryConfig();
            }
        }

        /// <summary>
        /// When performRead is true, reads the device configuration back and then sets the wire
        /// mode to "Advanced". The status text is set in every case, including when no read is
        /// done.
        /// </summary>
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText) // After factory config has been applied
        {
            if (performRead)
            {
                ReadDeviceCMDImpl();
                SingleOrMultiWire = "Advanced";
            }

            ReadWriteStatus = statusText;
        }

        private void UpdateTileHighlighting(string tileName)
        {
            // Starts from a fresh all-false array on every call, so any tile lit by an earlier
            // call is cleared.
            bool[] arr = Enumerable.Repeat(false, _numTilesToHighlight).ToArray();

            switch (tileName)
            {
                case "Timer":
                    arr[(int)Tiles.Timer] = true;
                    break;
                case "Counter":
                    arr[(int)Tiles.Counter] = true;
                    break;
                // The "PwmPfm" name lights the Measure tile rather than a tile of the same name.
                case "PwmPfm":
                    arr[(int)Tiles.Measure] = true;
                    break;
                case "Sequence":
                    arr[(int)Tiles.Sequence] = true;
                    break;
                case "PulsePro":
                    arr[(int)Tiles.PulseCtrl] = true;
                    break;
                // The three discrete-control variants each light the shared DiscCtrl tile as well
                // as their own tile, so two entries become true.
                case "Basic":
                    arr[(int)Tiles.DiscCtrl] = true;
                    arr[(int)Tiles.Basic] = true;
                    break;
                case "Advanced":
                    arr[(int)Tiles.DiscCtrl] = true;
                    arr[(int)Tiles.Advanced] = true;
                    break;
                case "I/O Block":
                    arr[(int)Tiles.DiscCtrl] = true;
                    arr[(int)Tiles.IOBlock] = true;
                    break;
            }

            // The whole array is replaced. A name that matches no case, including an empty string,
            // leaves every tile unlit.
            CfgTileHighlightArr = arr;
        }

        /// <summary>
        /// Loads a configuration file into the view model. It succeeds only if the firmware ID
        /// matches this device, the checksum check passes, and the expected sections and counts are
        /// present. Any exception is reported to the user and leaves SaveOrLoadSuccessful false.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            // The flag is cleared first, so every early return or exception path leaves it false.
            configFile = new ProEditorConfig();
            SaveOrLoadSuccessful = false;

            try
            {
                configFile.FromXmlFile(filename, myLibraryBContext);

                // The file's FirmwareID is parsed as an integer and must equal this device's ID.
                // On a mismatch, only a message box is shown, and ReadWriteStatus is left as it
                // was.
                if (Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) == K100DispProFirmwareID)
                {
                    if (CompareChecksums(filename))
                    {
                        // Requires 16 states, 16 colors and exactly 4 thresholds, because the
                        // threshold loop below indexes 0 to 3 without further checks.
                        if (configFile.K100ProDispConfig == null ||
                            configFile.K100ProDispConfig.StateConfig.StateCol.Count != 16 ||
                            configFile.ColorConfig == null ||
                            configFile.ColorConfig.ColorCol.Count != 16 ||
                            configFile.K100ProDispConfig.StateConfig == null ||
                            configFile.K100ProDispConfig.LevelThresh == null ||
                            configFile.K100ProDispConfig.LevelThresh.ThresholdCol.Count != 4 ||
                            configFile.K100ProDispConfig.TimerConfig == null ||
                            configFile.K100ProDispConfig.PwmPfmConfig == null ||
                            configFile.K100ProDispConfig.DisplayConfig == null ||
                            configFile.K100ProDispConfig.SequenceModeConfig == null)
                        {
                            ReadWriteStatus = "File Open Failure";
                            System.Windows.MessageBox.Show("Error: File contains unexpected number of parameters.");
                            return;
                        }

                        // A file without TileInfo highlights no tile, since the empty name matches
                        // no case.
                        string newTileString = configFile.TileInfo == null ? string.Empty : configFile.TileInfo.TileName;
                        UpdateTileHighlighting(newTileString);

                        int numStates = configFile.K100ProDispConfig.StateConfig.StateCol.Count;
                        string singleMultiString = configFile.IndicatorConfig.IoState.Value;

                        // In offline mode, the color configuration is processed before the GUI is
                        // updated from the file.
                        if (IsInOfflineMode) { ProcessColorConfigForOfflineMode(); }

                        // The IoState string read from the file is passed to
                        // UpdateGUIFromConfigFile. SaveConfig stores SingleOrMultiWire in the same
                        // field.
                        UpdateGUIFromConfigFile(singleMultiString);

                        int colorCount = configFile.ColorConfig.ColorCol.Count;
                        Dictionary<int, int> configData = new Dictionary<int, int>();

                        Color colorFile;
                        for (int i = 0; i < colorCount; i++)
                        {
                            colorFile = configFile.ColorConfig.ColorCol[i];
                            configData.Add(i, Convert.ToByte(colorFile.ColorMode.Value));
                        }

                        GenThreshFilterLevel = configFile.K100ProDispConfig.LevelGenConfig.FilterLevel;
                        GenThreshHystLevel = configFile.K100ProDispConfig.LevelGenConfig.HystLevel;
                        GenThreshDataLabel = configFile.K100ProDispConfig.LevelGenConfig.DataLabel;
                        GenThreshDisplayValue = configFile.K100ProDispConfig.LevelGenConfig.DisplayValue;
                        GenThreshDisplayBarGraph = configFile.K100ProDispConfig.LevelGenConfig.DisplayBarGraph;
                        GenThreshOutputScaleValLow = configFile.K100ProDispConfig.LevelGenConfig.OutputScaleValueLow;
                        GenThreshOutputScaleValHigh = configFile.K100ProDispConfig.LevelGenConfig.OutputScaleValueHigh;
                        GenThreshValueLabel = configFile.K100ProDispConfig.LevelGenConfig.ValueLabel;
                        GenThreshBarGraphOrientation = configFile.K100ProDispConfig.LevelGenConfig.BarGraphOrientation;
                        GenThreshMinimalBarGraph = configFile.K100ProDispConfig.LevelGenConfig.MinimalBarGraph;
                        GenThreshDecimalPlaces = configFile.K100ProDispConfig.LevelGenConfig.DecimalPlaces;
                        GenThreshDisplayLevelAsTime = configFile.K100ProDispConfig.LevelGenConfig.DisplayLevelAsTime;

                        // The structure check above guarantees exactly four thresholds, so fixed
                        // indexes 0 to 3 are valid.
                        for (int i = 0; i < 4; i++)
                        {
                            ThreshEnable[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].IsEnabled.Value;
                            ThreshPercent[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Percent.Value;
                            ThreshType[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Type.Value;
                            ThreshOverride[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].MainOverride.Value;
                            // The file's boolean becomes 1 or 0 here. SaveConfig reverses this
                            // with Convert.ToBoolean, which turns any nonzero value into true.
                            ThreshDisplayOverride[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].DisplayOverride.Value ? 1 : 0;
                            ThreshDisplayString[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString.Value;
                            ThreshAnimIndexes[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Animation.Value;
                            ThreshPatternIdxs[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Pattern.Value;
                            ThreshSpeedIdxs[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Speed.Value;
                            ThreshColorIdxs1[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color1.Value;
                            ThreshColor1Intensities[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color1Int.Value;
                            ThreshColorIdxs2[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color2.Value;
                            ThreshColor2Intensities[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color2Int.Value;
                            ThreshVolumeIdxs[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Volume.Value;
                            ThreshAudioTypeIdxs[i] = configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].AudioType.Value;
                        }


                        TimerValue = configFile.K100ProDispConfig.TimerConfig.Value;
                        TimerUnits = configFile.K100ProDispConfig.TimerConfig.TimeUnits;
                        CountDirection = configFile.K100ProDispConfig.TimerConfig.CountingDir;
                        ResetInputFunction = configFile.K100ProDispConfig.TimerConfig.ResetInput;
                        // Only ClockDecInput decides the control input function: a stored
                        // ClockDecInput of 0 gives 0, and any other value, such as 3, gives 1.
                        ControlInputFunction = configFile.K100ProDispConfig.TimerConfig.ClockDecInput == 0 ? (byte)0 : (byte)1;
                        AutoRestart = configFile.K100ProDispConfig.TimerConfig.AutoReload;

                        PwmPfmType = configFile.K100ProDispConfig.PwmPfmConfig.Mode;
                        PwmLowValue = configFile.K100ProDispConfig.PwmPfmConfig.PWMLowDuty;
                        PwmHighValue = configFile.K100ProDispConfig.PwmPfmConfig.PWMHighDuty;
                        // The file's unsigned frequencies are narrowed to int here. SaveConfig
                        // casts them back to uint.
                        PfmLowValue = (int)configFile.K100ProDispConfig.PwmPfmConfig.PFMLowFreqdHz;
                        PfmHighValue = (int)configFile.K100ProDispConfig.PwmPfmConfig.PFMHighFreqdHz;
                        PwmPfmRangeValue = configFile.K100ProDispConfig.PwmPfmConfig.Ranges;

                        DisplayTextColor = configFile.K100ProDispConfig.DisplayConfig.TextColor;
                        DisplayBrightness = configFile.K100ProDispConfig.DisplayConfig.Brightness;
                        DisplayScrollDirection = configFile.K100ProDispConfig.DisplayConfig.ScrollDirection;
                        DisplayScrollSpeed = configFile.K100ProDispConfig.DisplayConfig.ScrollSpeed;
                        DisplayMirrored = configFile.K100ProDispConfig.DisplayConfig.Mirrored;
                        DisplayScrollMode = configFile.K100ProDispConfig.DisplayConfig.ScrollMode;
                        DisplayCharOrientation = configFile.K100ProDispConfig.DisplayConfig.CharacterOrientation;
                        DisplayJustification = configFile.K100ProDispConfig.DisplayConfig.Justification;
                        DisplayDeadspaceEnabled = configFile.K100ProDispConfig.DisplayConfig.DeadspaceEnabled;
                        DisplayFillWithValue = configFile.K100ProDispConfig.DisplayConfig.DisplayFillWithValue;
                        DisplayDeadspace = configFile.K100ProDispConfig.DisplayConfig.Deadspace;

                        SequenceModeResetStateInput = configFile.K100ProDispConfig.SequenceModeConfig.ResetStateInput;
                        SequenceModeNextStateInput = configFile.K100ProDispConfig.SequenceModeConfig.NextStateInput;
                        SequenceModeFirstAnim = configFile.K100ProDispConfig.SequenceModeConfig.FirstAnim;
                        SequenceModeLastAnim = configFile.K100ProDispConfig.SequenceModeConfig.LastAnim;

                        // Notifications are raised once, after every property has been assigned,
                        // so bindings see the complete loaded configuration.
                        NotifyAllPropertiesChanged();

                        // Only when a device is connected are the loaded display settings checked
                        // against it.
                        if (IsConnected) { CheckDisplayConfigChanges(); }

                        // Success is recorded only after every section has been copied.
                        SaveOrLoadSuccessful = true;
                        ReadWriteStatus = "File Open Success";
                    }
                    else
                    {
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show(
                        $"Incompatible configuration file: Input file ({filename}) " +
                        $"is not formatted for the current device.");
                }
            }
            catch (Exception e)
            {
                // Any exception raised while parsing, converting or assigning properties lands
                // here. Properties assigned before the failure keep their new values, and
                // SaveOrLoadSuccessful stays false.
                System.Windows.MessageBox.Show($"Failed to Load the config file ({filename}): {e.Message}");
                try
                {
                    // Error reporting is wrapped in its own try, and its failures are swallowed,
                    // so reporting can never throw out of LoadConfig.
                    ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                }
                catch (Exception) { } // do nothing
            }
        }

        /// <summary>
        /// Builds a configuration file from the template and the current view-model values, then
        /// writes it with an appended checksum line. It reports success whenever no exception is
        /// thrown, even when the template fails the structure check and only the metadata is filled
        /// in.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;
            configFile = new ProEditorConfig();
            // Starting from the template supplies every element that this method does not set
            // itself.
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // If the template lacks the expected sections or counts, no device values are copied.
            // The file is still written with the template's values and the metadata below.
            if (configFile.K100ProDispConfig != null &&
                configFile.K100ProDispConfig.StateConfig.StateCol.Count == 16 &&
                configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == 16 &&
                configFile.K100ProDispConfig.StateConfig != null)
            {
                // The tile name stored here is what LoadConfig later passes to
                // UpdateTileHighlighting.
                configFile.TileInfo.TileName = _tileIDForConfig;

                for (int i = 0; i < 16; i++)
                {
                    // Most state fields are stored as the position of the displayed string in its
                    // options array. For example, an entry equal to AnimationTypes[2] stores 2. A
                    // string that is not in the array gives -1, which the byte cast turns into 255
                    // in the default unchecked context.
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Animation.Value = (byte)Array.IndexOf(AnimationTypes, AnimTyps[i]);
                    // Colors are cast directly to byte instead of being looked up in an options
                    // array.
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Color1.Value = (byte)Colors1[i];
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Color2.Value = (byte)Colors2[i];
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Color1Int.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Color2Int.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Speed.Value = (byte)Array.IndexOf(SpeedOptions, Speeds[i]);
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Pattern.Value = (byte)Array.IndexOf(PatternOptions, Patterns[i]);
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].Volume.Value = (byte)Array.IndexOf(VolumeOptions, Volumes[i]);
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].AudioType.Value = (byte)Array.IndexOf(AudioTypeOptions, AudioTypes[i]);
                    configFile.K100ProDispConfig.StateConfig.StateCol[i].DisplayText.Value = DisplayTexts[i];
                }

                configFile.K100ProDispConfig.LevelGenConfig.FilterLevel = GenThreshFilterLevel;
                configFile.K100ProDispConfig.LevelGenConfig.HystLevel = GenThreshHystLevel;
                configFile.K100ProDispConfig.LevelGenConfig.DataLabel = GenThreshDataLabel;
                configFile.K100ProDispConfig.LevelGenConfig.DisplayValue = GenThreshDisplayValue;
                configFile.K100ProDispConfig.LevelGenConfig.DisplayBarGraph = GenThreshDisplayBarGraph;
                // The scale values are narrowed to ushort, so values outside 0 to 65535 wrap in
                // the default unchecked context.
                configFile.K100ProDispConfig.LevelGenConfig.OutputScaleValueLow = (ushort)GenThreshOutputScaleValLow;
                configFile.K100ProDispConfig.LevelGenConfig.OutputScaleValueHigh = (ushort)GenThreshOutputScaleValHigh;
                configFile.K100ProDispConfig.LevelGenConfig.ValueLabel = GenThreshValueLabel;                
                configFile.K100ProDispConfig.LevelGenConfig.BarGraphOrientation = GenThreshBarGraphOrientation;
                configFile.K100ProDispConfig.LevelGenConfig.MinimalBarGraph = GenThreshMinimalBarGraph;
                configFile.K100ProDispConfig.LevelGenConfig.DecimalPlaces = GenThreshDecimalPlaces;
                configFile.K100ProDispConfig.LevelGenConfig.DisplayLevelAsTime = GenThreshDisplayLevelAsTime;

                for (int i = 0; i < 4; i++)
                {
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].IsEnabled.Value = ThreshEnable[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Percent.Value = (byte)ThreshPercent[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Type.Value = (byte)ThreshType[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].MainOverride.Value = (byte)ThreshOverride[i];
                    // Any nonzero override value is stored as true. LoadConfig maps it back to 1.
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].DisplayOverride.Value = Convert.ToBoolean((byte)ThreshDisplayOverride[i]);
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString.Value = ThreshDisplayString[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Animation.Value = (byte)ThreshAnimIndexes[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Pattern.Value = (byte)ThreshPatternIdxs[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Speed.Value = (byte)ThreshSpeedIdxs[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color1.Value = (byte)ThreshColorIdxs1[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color1Int.Value = (byte)ThreshColor1Intensities[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color2.Value = (byte)ThreshColorIdxs2[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Color2Int.Value = (byte)ThreshColor2Intensities[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].Volume.Value = (byte)ThreshVolumeIdxs[i];
                    configFile.K100ProDispConfig.LevelThresh.ThresholdCol[i].AudioType.Value = (byte)ThreshAudioTypeIdxs[i];
                }

                configFile.K100ProDispConfig.TimerConfig.Value = (ushort)TimerValue;
                configFile.K100ProDispConfig.TimerConfig.TimeUnits = (byte)TimerUnits;
                configFile.K100ProDispConfig.TimerConfig.CountingDir = CountDirection;
                configFile.K100ProDispConfig.TimerConfig.ResetInput = ResetInputFunction;
                // The three clock and run/pause input fields are written from their backing
                // values, while LoadConfig derives only ControlInputFunction, and only from
                // ClockDecInput.
                configFile.K100ProDispConfig.TimerConfig.ClockInput = clockInput;
                configFile.K100ProDispConfig.TimerConfig.ClockDecInput = clockDecInput;
                configFile.K100ProDispConfig.TimerConfig.RunPauseInput = runPauseInput;
                configFile.K100ProDispConfig.TimerConfig.AutoReload = AutoRestart;

                configFile.K100ProDispConfig.PwmPfmConfig.Mode = PwmPfmType;
                // Polarity comes from the second entry of pwmPfmData rather than from a bound
                // property.
                configFile.K100ProDispConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[1];
                configFile.K100ProDispConfig.PwmPfmConfig.PWMLowDuty = (ushort)PwmLowValue;
                configFile.K100ProDispConfig.PwmPfmConfig.PWMHighDuty = (ushort)PwmHighValue;
                configFile.K100ProDispConfig.PwmPfmConfig.PFMLowFreqdHz = (uint)PfmLowValue;
                configFile.K100ProDispConfig.PwmPfmConfig.PFMHighFreqdHz = (uint)PfmHighValue;
                configFile.K100ProDispConfig.PwmPfmConfig.Ranges = PwmPfmRangeValue;

                configFile.K100ProDispConfig.DisplayConfig.TextColor = (byte)DisplayTextColor;
                configFile.K100ProDispConfig.DisplayConfig.Brightness = (byte)DisplayBrightness;
                configFile.K100ProDispConfig.DisplayConfig.ScrollDirection = (byte)DisplayScrollDirection;
                configFile.K100ProDispConfig.DisplayConfig.ScrollSpeed = (byte)DisplayScrollSpeed;
                configFile.K100ProDispConfig.DisplayConfig.Mirrored = (byte)DisplayMirrored;
                configFile.K100ProDispConfig.DisplayConfig.ScrollMode = (byte)DisplayScrollMode;
                configFile.K100ProDispConfig.DisplayConfig.CharacterOrientation = (byte)DisplayCharOrientation;
                configFile.K100ProDispConfig.DisplayConfig.Justification = (byte)DisplayJustification;
                configFile.K100ProDispConfig.DisplayConfig.DeadspaceEnabled = (byte)DisplayDeadspaceEnabled;
                configFile.K100ProDispConfig.DisplayConfig.DisplayFillWithValue = (byte)DisplayFillWithValue;
                configFile.K100ProDispConfig.DisplayConfig.Deadspace = (byte)DisplayDeadspace;

                configFile.K100ProDispConfig.SequenceModeConfig.ResetStateInput = (byte)SequenceModeResetStateInput;
                configFile.K100ProDispConfig.SequenceModeConfig.NextStateInput = (byte)SequenceModeNextStateInput;
                configFile.K100ProDispConfig.SequenceModeConfig.FirstAnim = (byte)SequenceModeFirstAnim;
                configFile.K100ProDispConfig.SequenceModeConfig.LastAnim = (byte)SequenceModeLastAnim;

                // The wire mode string is stored in IoState, which LoadConfig passes to
                // UpdateGUIFromConfigFile.
                configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                int numColors = configFile.ColorConfig.ColorCol.Count;
                // The XY values are interleaved, with two entries per color. For example, color 3
                // takes X from index 6 and Y from index 7, so the array needs at least twice as
                // many entries as the template has colors.
                ushort[] xyVals = GetColorXYVals();
                for (int i = 0; i < numColors; i++)
                {
                    var color = configFile.ColorConfig.ColorCol[i];
                    color.ColorX.Value = xyVals[2 * i];
                    color.ColorY.Value = xyVals[2 * i + 1];
                    // Every color is saved with ColorMode 0, whatever mode it was loaded with.
                    color.ColorMode.Value = 0;
                }
            }

            // In offline mode, a fixed firmware ID is written. Otherwise the connected device's ID
            // string is parsed with uint.Parse, which throws on text that is not a number.
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? 243178u : uint.Parse(_mainDeviceConfig.FirmwareID);
            // The timestamp and author are taken at save time from the system clock and the
            // logged-in user name.
            configFile.Timestamp.SetDateTime(System.DateTime.Now);
            configFile.Author = Environment.UserName;
            var rev = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = rev.Substring(0, rev.Length - 2);
            // Only the text after the last backslash is stored. For example, "dir\sub\a.xml"
            // stores "a.xml", and a path without backslashes is stored whole.
            var filenameArr = filename.Split('\\');
            configFile.Filename = filenameArr[filenameArr.Length - 1];
            configFile.ToXmlFile(filename, false, Formatting.Indented, Encoding.UTF8, EOLType.Windows, myLibraryBContext);

            // The written file is read back as lines so that the declaration can be replaced and
            // the checksum can be computed over the final text.
            var configFileLines = File.ReadLines(filename).ToList();
            // The declaration line written by the serializer is replaced with one naming
            // ISO-8859-1.
            configFileLines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum covers every line so far, each ending in CRLF, including the replaced
            // declaration. It is then added as the file's last line.
            configFileLines.Add(GetChecksumString(string.Join("\r\n", configFileLines) + "\r\n"));
            // The file is rewritten with the checksum line. On Windows, WriteAllLines ends each
            // line with CRLF, matching the text the checksum was computed over.
            File.WriteAllLines(filename, configFileLines.ToArray());
            
            // Success is reported once the file has been rewritten. Any exception before this
            // point propagates to the caller with the flag still false.
            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }
    }
}
