/*
 * Declares the enums this view model uses for tiles, colors and feature settings, and moves the
 * device configuration between the view model and an XML file. LoadConfig parses a file into
 * configFile and accepts it only if three checks pass: the firmware ID matches _currentFirmwareID,
 * CompareChecksums passes, and the expected sections are present with 16 states, 16 colors and 4
 * thresholds. It then copies the values into properties and refreshes the UI. SaveConfig starts
 * from the template file, writes the properties into it and stamps identifying fields. It writes
 * the XML, then rewrites the file with a new declaration line and an appended checksum line. Both
 * methods clear SaveOrLoadSuccessful first and set it only at the end of a completed pass.
 */
using SharpRaven.Data;
using Microsoft.Win32;
using System;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Xml;
using System.Text;
using System.Timers;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO.Ports;
using System.Threading;

namespace ProEditor.ViewModels
{
    public partial class SD50ProVM : DeviceVMBase
    {
        /// <summary>
        /// Members number from 0 in declared order, so DiscCtrl is 0 and PulseCtrl is 8.
        /// </summary>
        private enum Tiles { DiscCtrl = 0, Basic, Advanced, IOBlock, Sequence, Timer, Counter, Measure, PulseCtrl }
        /// <summary>
        /// Fourteen colors with implicit values Green = 0 through White = 13; inserting a member
        /// shifts the value of every later one.
        /// </summary>
        public enum ColorIdxs
        {
            Green = 0,
            Red,
            Orange,
            Amber,
            Yellow,
            LimeGreen,
            SpringGreen,
            Cyan,
            SkyBlue,
            Blue,
            Violet,
            Magenta,
            Rose,
            White
        }

        #region feature enums

        /// <summary>
        /// TruthTable is 0 and Demo is 5; values follow declaration order.
        /// </summary>
        public enum OpMode { TruthTable = 0, Sequence, Timer, PwmPfm, PulsePro, Demo }
        public enum SD50ProOfflineDeviceType { NonAudible = 0, Audible }

        /// <summary>
        /// Each settings enum numbers its members from 0 in declared order, so TimerCfg.Autoreload
        /// and DisplayCfg.Mirrored are both 7 and SequenceModeCfg.LastAnim is 3; reordering members
        /// changes every later value.
        /// </summary>
        public enum TimerCfg { Value = 0, TimeUnits, CountingDir, ResetInput, ClockIncInput, ClockDecInput, RunPauseInput, Autoreload }
        public enum DisplayCfg { TextColor = 0, Brightness, ScrollDirection, ScrollSpeed, ScrollMode, CharOrientation, Justification, Mirrored }
        public enum SequenceModeCfg { ResetStateInput = 0, NextStateInput, FirstAnim, LastAnim }
        /// <summary>
        /// Twelve members, FilterLevel = 0 through DisplayLevelAsTime = 11, in the same order as
        /// the GenThresh properties that LoadConfig and SaveConfig copy.
        /// </summary>
        public enum LevelGeneralCfg
        {
            FilterLevel = 0,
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
        }
        /// <summary>
        /// Sixteen members numbered 0 to 15; Reserved (13) has no matching field in the threshold
        /// loops of LoadConfig and SaveConfig.
        /// </summary>
        public enum LevelThreshCfg
        {
            IsEnabled = 0,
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
            Audio,
            IsOutput
        }
        /// <summary>
        /// Matches the tail of LevelThreshCfg without its first four members, so each shared name
        /// is 4 lower here: DisplayOverride is 4 there and 0 here, IsOutput 15 there and 11 here.
        /// </summary>
        public enum LevelBaseCfg
        {
            DisplayOverride = 0,
            DisplayString,
            Anim,
            Pattern,
            Speed,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            Reserved,
            Audio,
            IsOutput
        }

        /// <summary>
        /// PFM is 0 and PWM is 1.
        /// </summary>
        public enum PwmPfmTypeEnum { PFM = 0, PWM }

        #endregion

        /// <summary>
        /// configFile is replaced before parsing, so after a failed load it holds the new, possibly
        /// partly filled object rather than the previous configuration.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            configFile = new tns.ProEditorConfig();
            SaveOrLoadSuccessful = false;

            try
            {
                // Any exception from parsing or from the copying below is caught at the end of
                // this method, so LoadConfig itself does not throw for a bad file.
                configFile.FromXmlFile(filename, myLibraryBContext);

                //check for matching firmware ID
                if ((Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value) == _currentFirmwareID))
                {
                    // We are checking for compatibility between different versions of the configuration tool and different devices
                    if (CompareChecksums(filename))
                    {
                        //if there is a problem in reading the file, or if any of the capacities is missing, or if the number of collection items is incorrect then we cancel the reading
                        if ((configFile.SD50ProConfig != null)
                            && (configFile.SD50ProConfig.StateConfig.StateCol.Count == 16)
                            && (configFile.ColorConfig != null)
                            && (configFile.ColorConfig.ColorCol.Count == 16)
                            && (configFile.SD50ProConfig.StateConfig != null)
                            && (configFile.SD50ProConfig.LevelThresh != null)
                            && (configFile.SD50ProConfig.LevelThresh.ThresholdCol.Count == 4)
                            && (configFile.SD50ProConfig.TimerConfig != null)
                            && (configFile.SD50ProConfig.PwmPfmConfig != null)
                            && (configFile.SD50ProConfig.DisplayConfig != null)
                            && (configFile.SD50ProConfig.SequenceModeConfig != null)
                            )
                        {
                            // TileInfo is optional in the file; when it is absent the tile
                            // highlighting is updated with an empty name.
                            var tile = configFile.TileInfo != null ? configFile.TileInfo.TileName : String.Empty;
                            UpdateTileHighlighting(tile);

                            // SaveConfig writes SingleOrMultiWire into this same IoState field,
                            // and the value is handed to UpdateGUIFromConfigFile below.
                            var ioState = configFile.IndicatorConfig.IoState.Value;
                            
                            // The offline color processing runs before UpdateGUIFromConfigFile, so
                            // the GUI refresh happens after any offline adjustment of the color
                            // configuration.
                            if (IsInOfflineMode)
                            {
                                ProcessColorConfigForOfflineMode();
                            }
                            UpdateGUIFromConfigFile(ioState);
                        
                            var numColors = configFile.ColorConfig.ColorCol.Count;
                            var colorModeDict = new Dictionary<int, int>();
                            for (int i = 0; i < numColors; ++i)
                            {
                                var colorElement = configFile.ColorConfig.ColorCol[i];
                                colorModeDict.Add(i, Convert.ToByte(colorElement.ColorMode.Value));
                            }

                            // General level settings are copied one to one, in the order that
                            // LevelGeneralCfg lists them.
                            GenThreshFilterLevel = configFile.SD50ProConfig.LevelGenConfig.FilterLevel;
                            GenThreshHystLevel = configFile.SD50ProConfig.LevelGenConfig.HystLevel;
                            GenThreshDataLabel = configFile.SD50ProConfig.LevelGenConfig.DataLabel;
                            GenThreshDisplayValue = configFile.SD50ProConfig.LevelGenConfig.DisplayValue;
                            GenThreshDisplayBarGraph = configFile.SD50ProConfig.LevelGenConfig.DisplayBarGraph;
                            GenThreshOutputScaleValLow = configFile.SD50ProConfig.LevelGenConfig.OutputScaleValueLow;
                            GenThreshOutputScaleValHigh = configFile.SD50ProConfig.LevelGenConfig.OutputScaleValueHigh;
                            GenThreshValueLabel = configFile.SD50ProConfig.LevelGenConfig.ValueLabel;
                            GenThreshBarGraphOrientation = configFile.SD50ProConfig.LevelGenConfig.BarGraphOrientation;
                            GenThreshMinimalBarGraph = configFile.SD50ProConfig.LevelGenConfig.MinimalBarGraph;
                            GenThreshDecimalPlaces = configFile.SD50ProConfig.LevelGenConfig.DecimalPlaces;
                            GenThreshDisplayLevelAsTime = configFile.SD50ProConfig.LevelGenConfig.DisplayLevelAsTime;
                            // The fixed count of 4 relies on the ThresholdCol.Count == 4 check
                            // above.
                            for (int i = 0; i < 4; ++i)
                            {
                                ThreshEnable[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].IsEnabled.Value;
                                ThreshPercent[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Percent.Value;
                                ThreshType[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Type.Value;
                                ThreshOverride[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].MainOverride.Value;
                                // The file stores a boolean, but the property holds 1 or 0;
                                // SaveConfig turns it back with Convert.ToBoolean, where any
                                // nonzero value becomes true.
                                ThreshDisplayOverride[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].DisplayOverride.Value ? 1 : 0;
                                ThreshDisplayString[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString.Value;
                                ThreshAnimIndexes[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Animation.Value;
                                ThreshPatternIdxs[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Pattern.Value;
                                ThreshSpeedIdxs[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Speed.Value;
                                ThreshColorIdxs1[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color1.Value;
                                ThreshColor1Intensities[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color1Int.Value;
                                ThreshColorIdxs2[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color2.Value;
                                ThreshColor2Intensities[i] = configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color2Int.Value;
                                // A threshold that lacks an IsOutput element or value loads as
                                // false.
                                ThreshIsOutput[i] = (configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].IsOutput == null || configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].IsOutput.Value == null) ?
                                    false : configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].IsOutput.Value.Value;

                                // A missing Audible value falls back to the position of "Off" in
                                // AudioTypeOptions; Array.IndexOf gives -1 if that string is not
                                // in the list.
                                ThreshAudioTypeIdxs[i] = (configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Audible == null ||
                                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Audible.Value == null) ?
                                    Array.IndexOf(AudioTypeOptions, "Off") :
                                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Audible.Value.Value;
                            }
                            // Called only after all four ThreshIsOutput values are set, so it sees
                            // the complete loaded set.
                            UpdateThreshIsOutputEnabledStates();

                            TimerValue = configFile.SD50ProConfig.TimerConfig.Value;
                            TimerUnits = configFile.SD50ProConfig.TimerConfig.TimeUnits;
                            CountDirection = configFile.SD50ProConfig.TimerConfig.CountingDir;
                            ResetInputFunction = configFile.SD50ProConfig.TimerConfig.ResetInput;
                            // Only ClockDecInput is read, and it is collapsed to 0 or 1: for
                            // example, a stored 0 gives 0 and a stored 5 gives 1.
                            ControlInputFunction = (byte)(configFile.SD50ProConfig.TimerConfig.ClockDecInput == 0 ? 0 : 1);
                            AutoRestart = configFile.SD50ProConfig.TimerConfig.AutoReload;

                            PwmPfmType = configFile.SD50ProConfig.PwmPfmConfig.Mode;
                            PwmLowValue = configFile.SD50ProConfig.PwmPfmConfig.PWMLowDuty;
                            PwmHighValue = configFile.SD50ProConfig.PwmPfmConfig.PWMHighDuty;
                            // The frequencies are stored as unsigned values in the file and cast
                            // to int for the properties.
                            PfmLowValue = (int)configFile.SD50ProConfig.PwmPfmConfig.PFMLowFreqdHz;
                            PfmHighValue = (int)configFile.SD50ProConfig.PwmPfmConfig.PFMHighFreqdHz;
                            // Ranges is optional; a file without it loads the range value 3.
                            PwmPfmRangeValue = configFile.SD50ProConfig.PwmPfmConfig.Ranges == null ? (byte)3 : configFile.SD50ProConfig.PwmPfmConfig.Ranges.Value;

                            DisplayTextColor = configFile.SD50ProConfig.DisplayConfig.TextColor;
                            DisplayBrightness = configFile.SD50ProConfig.DisplayConfig.Brightness;
                            DisplayScrollDirection = configFile.SD50ProConfig.DisplayConfig.ScrollDirection;
                            DisplayScrollSpeed = configFile.SD50ProConfig.DisplayConfig.ScrollSpeed;
                            DisplayScrollMode = configFile.SD50ProConfig.DisplayConfig.ScrollMode;
                            DisplayCharOrientation = configFile.SD50ProConfig.DisplayConfig.CharacterOrientation;
                            DisplayJustification = configFile.SD50ProConfig.DisplayConfig.Justification;
                            // Mirrored is optional; a file without it loads as 0.
                            DisplayMirrored = configFile.SD50ProConfig.DisplayConfig.Mirrored == null ? (byte)0 : configFile.SD50ProConfig.DisplayConfig.Mirrored.Value;

                            SequenceModeResetStateInput = configFile.SD50ProConfig.SequenceModeConfig.ResetStateInput;
                            SequenceModeNextStateInput = configFile.SD50ProConfig.SequenceModeConfig.NextStateInput;
                            SequenceModeFirstAnim = configFile.SD50ProConfig.SequenceModeConfig.FirstAnim;
                            SequenceModeLastAnim = configFile.SD50ProConfig.SequenceModeConfig.LastAnim;

                            //Update all the UI controls to the values previously read
                            NotifyAllPropertiesChanged();
                            // After NotifyAllPropertiesChanged has refreshed the bindings, the
                            // display settings are checked against the device only while a device
                            // is connected.
                            if (IsConnected)
                            {
                                CheckDisplayConfigChanges();
                            }

                            // This is the only place LoadConfig sets success; every other path
                            // leaves the flag false from the start of the method.
                            SaveOrLoadSuccessful = true;
                            ReadWriteStatus = "File Open Success";
                        }
                        else
                        {
                            // Reached when a required section is missing or a collection has the
                            // wrong size.
                            ReadWriteStatus = "File Open Failure";
                            MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }

                    }
                    else
                        ReadWriteStatus = "File Open Failure";
                }
                else
                {
                    // A firmware ID mismatch shows this message.
                    MessageBox.Show(string.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception e)
            {
                // Covers parse errors, conversion errors and failures while copying values,
                // showing the exception message together with the file name.
                MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));

                // Send exception to Sentry
                try
                {
                    // The surrounding try discards any failure of the error report, so a reporting
                    // problem cannot escape from the catch block.
                    ravenClient.Capture(new SentryEvent(e));
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Builds the output from the template file rather than from the last loaded configFile, so
        /// any field not written below keeps its template value.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;

            configFile = new tns.ProEditorConfig();
            // This parse is outside any try, so a template error propagates to the caller with
            // SaveOrLoadSuccessful still false.
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            //Check if Pro config is instantiated and confirm number of states
            if ((configFile.SD50ProConfig != null)
                && (configFile.SD50ProConfig.StateConfig.StateCol.Count == 16)
                && (configFile.ColorConfig != null)
                && (configFile.ColorConfig.ColorCol.Count == 16)
                && (configFile.SD50ProConfig.StateConfig != null)
                )
            {
                configFile.TileInfo.TileName = _tileIDForConfig;

                // Each of the 16 states stores its option strings as positions in the matching
                // option arrays; AnimTyps, Brightnesses, Speeds, Patterns and AudioTypes are
                // looked up by text.
                for (int i = 0; i < 16; i++)
                {
                    // Array.IndexOf returns -1 for a string that is not in the list, and the cast
                    // to byte stores that as 255.
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Animation.Value = (byte)Array.IndexOf(AnimationTypes, AnimTyps[i]);
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Color1.Value = (byte)Colors1[i];
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Color2.Value = (byte)Colors2[i];
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Color1Int.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Color2Int.Value = (byte)Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Speed.Value = (byte)Array.IndexOf(SpeedOptions, Speeds[i]);
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Pattern.Value = (byte)Array.IndexOf(PatternOptions, Patterns[i]);
                    configFile.SD50ProConfig.StateConfig.StateCol[i].DisplayText.Value = DisplayTexts[i];
                    configFile.SD50ProConfig.StateConfig.StateCol[i].Audible.Value = (byte)Array.IndexOf(AudioTypeOptions, AudioTypes[i]);
                }

                configFile.SD50ProConfig.LevelGenConfig.FilterLevel = GenThreshFilterLevel;
                configFile.SD50ProConfig.LevelGenConfig.HystLevel = GenThreshHystLevel;
                configFile.SD50ProConfig.LevelGenConfig.DataLabel = GenThreshDataLabel;
                configFile.SD50ProConfig.LevelGenConfig.DisplayValue = GenThreshDisplayValue;
                configFile.SD50ProConfig.LevelGenConfig.DisplayBarGraph = GenThreshDisplayBarGraph;
                // The scale values are narrowed to ushort, so any value outside the 0 to 65535
                // range wraps rather than failing.
                configFile.SD50ProConfig.LevelGenConfig.OutputScaleValueLow = (ushort)GenThreshOutputScaleValLow;
                configFile.SD50ProConfig.LevelGenConfig.OutputScaleValueHigh = (ushort)GenThreshOutputScaleValHigh;
                configFile.SD50ProConfig.LevelGenConfig.ValueLabel = GenThreshValueLabel;
                configFile.SD50ProConfig.LevelGenConfig.BarGraphOrientation = GenThreshBarGraphOrientation;
                configFile.SD50ProConfig.LevelGenConfig.MinimalBarGraph = GenThreshMinimalBarGraph;
                configFile.SD50ProConfig.LevelGenConfig.DecimalPlaces = GenThreshDecimalPlaces;
                configFile.SD50ProConfig.LevelGenConfig.DisplayLevelAsTime = GenThreshDisplayLevelAsTime;
                // Writes back the same four thresholds that LoadConfig reads, field for field.
                for (int i = 0; i < 4; ++i)
                {
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].IsEnabled.Value = ThreshEnable[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Percent.Value = (byte)ThreshPercent[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Type.Value = (byte)ThreshType[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].MainOverride.Value = (byte)ThreshOverride[i];
                    // Reverses the 1 or 0 mapping made on load; any nonzero value is written as
                    // true.
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].DisplayOverride.Value = Convert.ToBoolean((byte)ThreshDisplayOverride[i]);
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].DisplayOverrideString.Value = ThreshDisplayString[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Animation.Value = (byte)ThreshAnimIndexes[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Pattern.Value = (byte)ThreshPatternIdxs[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Speed.Value = (byte)ThreshSpeedIdxs[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color1.Value = (byte)ThreshColorIdxs1[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color1Int.Value = (byte)ThreshColor1Intensities[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color2.Value = (byte)ThreshColorIdxs2[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Color2Int.Value = (byte)ThreshColor2Intensities[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].IsOutput.Value = ThreshIsOutput[i];
                    configFile.SD50ProConfig.LevelThresh.ThresholdCol[i].Audible.Value = (byte)ThreshAudioTypeIdxs[i];
                }

                // The ushort cast wraps large values, for example 70000 is stored as 4464.
                configFile.SD50ProConfig.TimerConfig.Value = (ushort)TimerValue;
                configFile.SD50ProConfig.TimerConfig.TimeUnits = (byte)TimerUnits;
                configFile.SD50ProConfig.TimerConfig.CountingDir = CountDirection;
                configFile.SD50ProConfig.TimerConfig.ResetInput = ResetInputFunction;
                // The clock and run/pause inputs come from backing fields, while LoadConfig reads
                // back only ClockDecInput, as the 0 or 1 ControlInputFunction.
                configFile.SD50ProConfig.TimerConfig.ClockInput = clockInput;
                configFile.SD50ProConfig.TimerConfig.ClockDecInput = clockDecInput;
                configFile.SD50ProConfig.TimerConfig.RunPauseInput = runPauseInput;
                configFile.SD50ProConfig.TimerConfig.AutoReload = AutoRestart;

                configFile.SD50ProConfig.PwmPfmConfig.Mode = PwmPfmType;
                // Polarity has no property of its own here; it is taken from the second element of
                // pwmPfmData.
                configFile.SD50ProConfig.PwmPfmConfig.Polarity = (byte)pwmPfmData[1];
                configFile.SD50ProConfig.PwmPfmConfig.PWMLowDuty = (ushort)PwmLowValue;
                configFile.SD50ProConfig.PwmPfmConfig.PWMHighDuty = (ushort)PwmHighValue;
                configFile.SD50ProConfig.PwmPfmConfig.PFMLowFreqdHz = (uint)PfmLowValue;
                configFile.SD50ProConfig.PwmPfmConfig.PFMHighFreqdHz = (uint)PfmHighValue;
                configFile.SD50ProConfig.PwmPfmConfig.Ranges = (byte)PwmPfmRangeValue;

                configFile.SD50ProConfig.DisplayConfig.TextColor = (byte)DisplayTextColor;
                configFile.SD50ProConfig.DisplayConfig.Brightness = (byte)DisplayBrightness;
                configFile.SD50ProConfig.DisplayConfig.ScrollDirection = (byte)DisplayScrollDirection;
                configFile.SD50ProConfig.DisplayConfig.ScrollSpeed = (byte)DisplayScrollSpeed;
                configFile.SD50ProConfig.DisplayConfig.ScrollMode = (byte)DisplayScrollMode;
                configFile.SD50ProConfig.DisplayConfig.CharacterOrientation = (byte)DisplayCharOrientation;
                configFile.SD50ProConfig.DisplayConfig.Justification = (byte)DisplayJustification;
                configFile.SD50ProConfig.DisplayConfig.Mirrored = (byte)DisplayMirrored;

                configFile.SD50ProConfig.SequenceModeConfig.ResetStateInput = (byte)SequenceModeResetStateInput;
                configFile.SD50ProConfig.SequenceModeConfig.NextStateInput = (byte)SequenceModeNextStateInput;
                configFile.SD50ProConfig.SequenceModeConfig.FirstAnim = (byte)SequenceModeFirstAnim;
                configFile.SD50ProConfig.SequenceModeConfig.LastAnim = (byte)SequenceModeLastAnim;

                // Stored in the same IoState field that LoadConfig passes to
                // UpdateGUIFromConfigFile.
                configFile.IndicatorConfig.IoState.Value = SingleOrMultiWire;

                var colorLevelCount = configFile.ColorConfig.ColorCol.Count;
                // The XY values are interleaved, two per color entry: x at index 2i and y at 2i+1.
                var colorXYValues = GetColorXYVals();
                for (int i = 0; i < colorLevelCount; ++i)
                {
                    var colorSpec = configFile.ColorConfig.ColorCol[i];
                    // For example, entry 3 reads x from index 6 and y from index 7.
                    colorSpec.ColorX.Value = colorXYValues[2 * i];
                    colorSpec.ColorY.Value = colorXYValues[2 * i + 1];
                    // Every color entry is saved with color mode 0, whatever mode the loaded file
                    // had.
                    colorSpec.ColorMode.Value = (byte)0;
                }
            }

            // These stamps and the file write run even when the template check above fails.
            configFile.DeviceConfig.FirmwareID.Value = (uint)_currentFirmwareID;
            configFile.Timestamp.SetDateTime(DateTime.Now);
            configFile.Author = System.Environment.UserName;
            var versionStr = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = versionStr.Substring(0, versionStr.Length - 2);  // remove build id

            // Keeps the text after the last backslash: "C:\cfg\a.xml" gives "a.xml", and a name
            // with no backslash is kept whole.
            var split = filename.Split('\\');
            configFile.Filename = split[split.Length - 1];

            // Written as indented UTF-8 with LF line endings; the lines are then read back and
            // rewritten below.
            configFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, System.Text.Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, myLibraryBContext);

            // Add a checksum to the generated file
            var lines = System.IO.File.ReadLines(filename).ToList();
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>"; // Remove enc=utf-8 (Checksum does not calculate correctly if set to UTF-8)
                                    // Append checksum to file
            lines.Add(GetChecksumString(String.Join("\r\n", lines) + "\r\n"));
            // The checksum is computed over all lines, with the replaced declaration, joined by
            // CRLF plus a final CRLF, before the checksum line is added. WriteAllLines then
            // rewrites the file with that checksum as its last line.
            System.IO.File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            // Only reached when writing and rewriting the file did not throw.
            ReadWriteStatus = "File Save Success";
        }


    }
}
