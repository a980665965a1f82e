/*
 * Reads and writes the device's XML configuration file for this view model. LoadConfig reads a
 * file, accepts it only if its firmware ID matches one of two known IDs and CompareChecksums
 * passes, and checks that the expected sections and per-state counts are present. It then flattens
 * the per-state animation values and sense settings into one comma-separated string for
 * UpdateGUIFromConfigFile, copies the operation-mode and display settings into properties, and
 * adjusts the wire-mode settings. SaveConfig starts from the template file, fills it from the same
 * properties plus the string built by GatherAnimationData, writes the XML, then rewrites the first
 * line and appends a checksum line. Frequencies are divided by 1000 on load and multiplied by 1000
 * on save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogPwmPfmVM : DeviceVMBase
    {
        #region Declarations

        /// <summary>
        /// Explicit values 0 and 1 pin the two signal kinds to fixed numbers.
        /// </summary>
        private enum PwmPfmTypeEnum
        {
            PFM = 0,
            PWM = 1
        }

        /// <summary>
        /// Ordinals run from 0 in declaration order, so Frequency is 4; LoadConfig compares the
        /// loaded mode byte against that ordinal.
        /// </summary>
        private enum OpMode
        {
            Number,
            Voltage,
            Current,
            PWM,
            Frequency,
            VoltageIn,
            CurrentIn,
            VoltageTest,
            CurrentTest,
            PWMTest,
            TouchTest
        }

        /// <summary>
        /// FiveWire is 0 and EightWire is 1 by declaration order.
        /// </summary>
        public enum K50ProTouchDispAnalogOfflineDeviceType
        {
            FiveWire,
            EightWire
        }

        /// <summary>
        /// Names the fields of one per-state record by position, numbered from 0 in declaration
        /// order.
        /// </summary>
        enum StateCfg
        {
            Anim,
            Direction,
            Pattern,
            Speed,
            HapticFeedback,
            OffDelayType,
            Reserved1,
            OffDelay,
            Sequence,
            SequenceShift,
            Reserved2,
            Color1,
            Color1Int,
            Color2,
            Color2Int,
            VoltageMin,
            VoltageMax,
            CurrentMin,
            CurrentMax,
            PwmMin,
            PwmMax,
            FrequencyMin,
            FrequencyMax,
            StateString,
            Decimals
        }
        /// <summary>
        /// Names the operation-mode fields by position, numbered from 0 in declaration order.
        /// </summary>
        enum OpModeCfg
        {
            Mode,
            ModeSwitchAllowed,
            HoldForStepAllowed,
            TextFromAnim,
            StateFromTT,
            PWMSignalInverted,
            PctInstVal,
            Reserved,
            SaveChangedValue,
            HoldDelay,
            StepDelay,
            Number,
            Voltage,
            Current,
            PWM,
            Frequency,
            VoltageMin,
            VoltageMax,
            VoltageStep,
            CurrentMin,
            CurrentMax,
            CurrentStep,
            PWMMin,
            PWMMax,
            PWMStep,
            FrequencyMin,
            FrequencyMax,
            FrequencyStepLo,
            FrequencyStepHi,
            FrequencyThresh
        }
        /// <summary>
        /// Names the display-settings fields by position, numbered from 0 in declaration order.
        /// </summary>
        private enum DisplayCfg
        {
            Brightness,
            DevOrientation,
            ScrollSettings,
            StartupMsgType,
            CustomMsgDelay,
            EncodingType,
            FirstDecPt,
            SecondDecPt,
            ThirdDecPt,
            FourthDecPt,
            DisplayString
        }

        #endregion

        #region Public Functions
        /// <summary>
        /// Loads a configuration file into the view model's properties. Failures show a message box
        /// and set ReadWriteStatus instead of throwing; exceptions are caught below.
        /// </summary>
        override public void LoadConfig(string filename)
        {
            // LIQUID Initializations
            configFile = new tns.ProEditorConfig();

            // Cleared first, so a rejected file or a thrown exception leaves it false. It is set
            // true only at the end of the fully validated path.
            SaveOrLoadSuccessful = false;

            // Any exception from parsing, a missing element or a failed conversion below lands in
            // the catch block, and the partial load stops there.
            try
            {
                // Read qfg LIQUID XML file into local Class Structure
                configFile.FromXmlFile(filename, myLibraryBContext);

                // Check Firmware ID to verify correct XML File selected
                int firmID = Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value);

                // Two firmware IDs are accepted. Any other ID is rejected with a message before
                // the checksum or any contents are read.
                if (firmID == K50ProTouchDispAnalogFirmwareID || firmID == K50TouchFirmwareID1)
                {
                    //check Checksum to verify integrity of qfg input file
                    if (CompareChecksums(filename))
                    {
                        // Attempt to extract values from qfi before storing in appropriate GUI components...
                        StringBuilder receivedQfgCfg = new StringBuilder();

                        // Ensure element exist in qfg before copying to gui
                        if (configFile.AnimConfigMinMaxStrDec != null && configFile.AnimConfigMinMaxStrDec.StateCol.Count == NUMSTATES / 2 &&
                            configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES / 2 &&
                             configFile.SenseConfig != null &&
                            configFile.SenseConfig.TouchSensitivity != null && configFile.SenseConfig.LatchPersist != null &&
                            configFile.K50OperationModeConfig != null && configFile.K50DisplayConfig != null)
                        {
                            // The per-state loop count comes from AnimConfig.StateCol, while the
                            // values are read from AnimConfigMinMaxStrDec.StateCol.
                            int animationIndex = configFile.AnimConfig.StateCol.Count;
                            // Holds one haptic byte per state. It is passed to the GUI update
                            // separately and does not appear in the flat string.
                            byte[] hapticArray = new byte[animationIndex];
                            for (int i = 0; i < animationIndex; i++)
                            {
                                // Each state adds 19 comma-terminated values to the string, in the
                                // order below. With NUMSTATES / 2 states, the string holds 19 ×
                                // (NUMSTATES / 2) per-state values before the trailing section.
                                var n = configFile.AnimConfigMinMaxStrDec.StateCol[i];
                                receivedQfgCfg.AppendFormat("{0},", n.AnimType.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Color1.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Color2.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Intensity1.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Intensity2.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Speed.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Pattern.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Direction.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Audible.Value);
                                // Defaults to 0 so that a file whose state record has no Haptic
                                // element still loads.
                                hapticArray[i] = 0;
                                if (n.Haptic != null)
                                {
                                    hapticArray[i] = n.Haptic.Value;
                                }
                                receivedQfgCfg.AppendFormat("{0},", n.VoltageMin.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.VoltageMax.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.CurrentMin.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.CurrentMax.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.PWMMin.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.PWMMax.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.FrequencyMin.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.FrequencyMax.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.StateString.Value);
                                receivedQfgCfg.AppendFormat("{0},", n.Decimals.Value);
                            }
                            // After the per-state values come ten global values: two custom
                            // values, then eight sense settings. The last one has no trailing
                            // comma.
                            receivedQfgCfg.AppendFormat("{0},", configFile.CustomConfig.CustomIntensity.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.CustomConfig.CustomSpeed.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.IoWireMode.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.OutputClosed1.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.OutputClosed2.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.IsLatching.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.SenseOnDelay.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.SenseOffDelay.Value);
                            receivedQfgCfg.AppendFormat("{0},", configFile.SenseConfig.TouchSensitivity.Value);
                            receivedQfgCfg.AppendFormat("{0}", configFile.SenseConfig.LatchPersist.Value);

                            // The logic mode is kept out of the flat string and passed to the GUI
                            // update as its own argument.
                            var loadedLogicMode = configFile.SenseConfig.LogicMode.Value;

                            if (IsInOfflineMode)
                            {
                                // Offline colour processing runs before the GUI is refreshed from
                                // the file.
                                ProcessColorConfigForOfflineMode();
                            }

                            // The steps below read LogicMode, IoWireMode and the sense properties
                            // as they stand after this call, so their results depend on what this
                            // call set.
                            UpdateGUIFromConfigFile(receivedQfgCfg.ToString(), loadedLogicMode, hapticArray);

                            var oper = configFile.K50OperationModeConfig;

                            // A stored mode equal to OpMode.Frequency (ordinal 4) selects the
                            // "PFM" entry of PwmPfmTypes; every other mode selects "PWM".
                            if (oper.Mode.Value == (byte)OpMode.Frequency)
                                PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
                            else
                                PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PWM");
                            ModeSwitchAllowed = oper.ModeSwitchAllowed.Value;
                            HoldForStepAllowed = oper.HoldForStepAllowed.Value;
                            TextFromAnimation = oper.TextFromAnimation.Value;
                            StateFromTruthTable = oper.StateFromTruthTable.Value;
                            PWMSignalInverted = oper.PWMSignalInverted.Value;
                            PctInstVal = oper.PctInstVal.Value;
                            SaveChangedValue = oper.SaveChangedValue.Value;
                            HoldDelay = oper.HoldDelay.Value;
                            StepDelay = oper.StepDelay.Value;
                            Number = oper.Number.Value;
                            Voltage = oper.Voltage.Value;
                            Current = oper.Current.Value;
                            PWM = oper.PWM.Value;
                            Frequency = oper.Frequency.Value;
                            VoltageLowValue = oper.VoltageMin.Value;
                            VoltageHighValue = oper.VoltageMax.Value;
                            VoltageStepValue = oper.VoltageStep.Value;
                            CurrentLowValue = oper.CurrentMin.Value;
                            CurrentHighValue = oper.CurrentMax.Value;
                            CurrentStepValue = oper.CurrentStep.Value;
                            PwmLowValue = oper.PWMMin.Value;
                            PwmHighValue = oper.PWMMax.Value;
                            PwmStepValue = oper.PWMStep.Value;
                            // File frequencies are integers scaled by 1000. For example, a stored
                            // 1500 becomes 1.5 and a stored 1234 becomes 1.23, because
                            // ConvertFrequencyData rounds to two decimals.
                            PfmLowValue = ConvertFrequencyData(oper.FrequencyMin.Value.ToString());
                            PfmHighValue = ConvertFrequencyData(oper.FrequencyMax.Value.ToString());
                            PfmStepValueLow = ConvertFrequencyData(oper.FrequencyStepLow.Value.ToString());
                            PfmStepValueHigh = ConvertFrequencyData(oper.FrequencyStepHigh.Value.ToString());
                            FrequencyThreshold = oper.FrequencyThresh.Value;

                            var displ = configFile.K50DisplayConfig;
                            DisplayBrightness = displ.Brightness.Value;
                            DeviceOrientation = displ.DeviceOrientation.Value;
                            ScrollSettings = displ.ScrollSettings.Value;
                            StartupMsgType = displ.StartupMessageType.Value;
                            CustomMsgDelay = displ.CustomMessageDelay.Value;
                            EncodingTypeIdx = displ.EncodingType.Value;
                            FirstDecPt = displ.FirstDecimalPoint.Value;
                            SecondDecPt = displ.SecondDecimalPoint.Value;
                            ThirdDecPt = displ.ThirdDecimalPoint.Value;
                            FourthDecPt = displ.FourthDecimalPoint.Value;
                            DisplayString = displ.DisplayString.Value;

                            animationIndex = configFile.ColorConfig.ColorCol.Count;
                            // Maps each colour index to its ColorMode byte. Convert.ToByte throws
                            // if a stored mode does not fit in a byte, and that exception is
                            // handled by the catch block.
                            Dictionary<int, int> hexColorMode = new Dictionary<int, int>();
                            for (int i = 0; i < animationIndex; i++)
                            {
                                var n = configFile.ColorConfig.ColorCol[i];
                                hexColorMode.Add(i, Convert.ToByte(n.ColorMode.Value));
                            }

                            // Reset before the sense comparison below, which may set it again.
                            HighlightAdvancedSettingsMenu = false;

                            // Before finishing the load operation, check wires count and wire mode
                            if (NUMWIRES == 5)
                            {
                                // With five wires and "Four State Full Logic", any nonzero
                                // IoWireMode is forced back to 0.
                                if(LogicMode == "Four State Full Logic")
                                {
                                    if (IoWireMode > 0)
                                    {
                                        IoWireMode = 0;
                                    }
                                }
                            }

                            // OutputClosed2 is kept only when IoWireMode is 1; in every other wire
                            // mode it is cleared.
                            if (IoWireMode != 1 && OutputClosed2 == true)
                            {
                                OutputClosed2 = false;
                            }


                            // Compares the loaded advanced sense settings with the Dev* values. A
                            // difference highlights the advanced settings menu only when a device
                            // is connected; offline it stays unhighlighted.
                            if (SenseOnDelay != DevSenseOnDelay ||
                                SenseOffDelay != DevSenseOffDelay ||
                                TouchSensitivity != DevTouchSensitivity ||
                                LatchPersist != DevLatchPersist)
                            {
                                if (IsInOfflineMode)
                                {
                                    HighlightAdvancedSettingsMenu = false;
                                }
                                else
                                {
                                    HighlightAdvancedSettingsMenu = true;
                                }
                            }

                            // InputEnabled1 is true in every case except five wires without
                            // four-state logic and a nonzero IoWireMode.
                            if (NUMWIRES == 5)
                            {
                                if (LogicMode != "Four State Full Logic")
                                {
                                    // InputEnabled1 is computed from the loaded IoWireMode before
                                    // the next line overwrites it with DevIoWireMode. Reversing
                                    // these lines would base it on the device value instead.
                                    InputEnabled1 = IoWireMode == 0 ? true : false;
                                    IoWireMode = DevIoWireMode;
                                    OutputClosed2 = DevOutputClosed2;
                                }
                                else
                                {
                                    InputEnabled1 = true;
                                }
                            }
                            else
                            {
                                InputEnabled1 = true;
                            }

                            // Reached only when the firmware ID, checksum and structure checks
                            // have all passed and every assignment above succeeded.
                            SaveOrLoadSuccessful = true;
                            ReadWriteStatus = "File Open Success";
                        }
                        else
                        {
                            // Reached when a section is null or a per-state collection does not
                            // hold exactly NUMSTATES / 2 entries.
                            ReadWriteStatus = "File Open Failure";
                            MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        // checksum mismatch
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    // ReadWriteStatus is left unchanged on this path; only the message box reports
                    // the mismatch.
                    MessageBox.Show(string.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception ex)
            {
                // The message shows the exception text together with the file name.
                MessageBox.Show(string.Format("Failed to Load the config file ({0}): {1}", filename, ex.Message));
                // The report to Sentry is wrapped in its own try, so a failure while reporting
                // cannot escape LoadConfig.
                try { ViewModelBase.ravenClient.Capture(new SharpRaven.Data.SentryEvent(ex)); } catch (Exception) { };
            }
        } // end config file loading


        /// <summary>
        /// Function used to save a new K50ProTouchDispAnalog QFI file based on user inputs from configuration tab
        /// </summary>
        /// <param name="filename"></param> A string containing the name of the QFI file to be saved
        override public void SaveConfig(string filename)
        {
            // Cleared first so that an exception anywhere in the save leaves it false.
            SaveOrLoadSuccessful = false;

            // Initialize Liquid Element
            configFile = new tns.ProEditorConfig();

            // Read template qfg LIQUID XML file into local Class Structure
            configFile.FromXmlFile(ViewModelBase.TemplateConfigFileStr, myLibraryBContext);

            // Fill in remaining Non-GUI values to be consistent with original template qfi file

            // First, check if device is not connected, and load with K50ProTouchDispAnalog-Specific FirmwareID and Timestamp
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? K50ProTouchDispAnalogFirmwareID : Convert.ToUInt32(_mainDeviceConfig.FirmwareID);
            // Offline saves store firmware version 1.0. Online saves parse the connected device's
            // version string with invariant-culture number rules, so a '.' decimal separator is
            // expected whatever the user's locale.
            configFile.DeviceConfig.FirmwareVersion.Value = IsInOfflineMode ? Convert.ToDecimal("1.0", CultureInfo.InvariantCulture.NumberFormat) : Convert.ToDecimal(_mainDeviceConfig.FirmwareVersion, CultureInfo.InvariantCulture.NumberFormat);

            // When the template lacks these sections or has a different per-state count, the
            // animation and colour values are not written, but the sense, operation and display
            // settings below still are.
            if (configFile.AnimConfigMinMaxStrDec != null && configFile.AnimConfigMinMaxStrDec.StateCol.Count == NUMSTATES / 2 &&
                configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES / 2 &&
                configFile.K50OperationModeConfig != null && configFile.K50DisplayConfig != null)
            {
                // Save Animation Tab Settings
                string[] animSettings = GatherAnimationData().Split(',');
                for (int i = 0; i < NUMSTATES / 2; i++)
                {
                    var n = configFile.AnimConfigMinMaxStrDec.StateCol[i];
                    // Convert.ToByte throws on a negative value. This includes -1 from an
                    // Array.IndexOf or GetColorIndex that found no match, so an unmatched GUI
                    // value aborts the save with an exception.
                    n.AnimType.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 0]);
                    n.Color1.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 1]);
                    n.Color2.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 2]);
                    n.Intensity1.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 3]);
                    n.Intensity2.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 4]);
                    n.Speed.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 5]);
                    n.Pattern.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 6]);
                    n.Direction.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 7]);
                    // Offset 8 holds the Sequences value from GatherAnimationData, which is stored
                    // in the Audible element.
                    n.Audible.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 8]);
                    n.Haptic.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 9]);
                    n.VoltageMin.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 10]);
                    n.VoltageMax.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 11]);
                    n.CurrentMin.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 12]);
                    n.CurrentMax.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 13]);
                    n.PWMMin.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 14]);
                    n.PWMMax.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 15]);
                    n.FrequencyMin.Value = Convert.ToUInt16(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 16]);
                    n.FrequencyMax.Value = Convert.ToUInt16(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 17]);
                    // The state string is written as text, with no conversion.
                    n.StateString.Value = animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 18];
                    n.Decimals.Value = Convert.ToByte(animSettings[i * FILE_NUMFIELDS_TOTAL_HAPTIC + 19]);
                }

                // These two fixed values match the trailing ",100,10" that GatherAnimationData
                // appends; they do not come from the GUI.
                configFile.CustomConfig.CustomIntensity.Value = 100;
                configFile.CustomConfig.CustomSpeed.Value = 10;

                // Save Colors Tab Settings
                int animationIndex = configFile.ColorConfig.ColorCol.Count;
                // Holds x and y values in pairs, one pair per colour: entries 2i and 2i+1 belong
                // to colour i. For example, colour 3 reads entries 6 and 7.
                ushort[] xyDevVals = GetColorXYVals();
                for (int i = 0; i < animationIndex; i++)
                {
                    var n = configFile.ColorConfig.ColorCol[i];
                    n.ColorX.Value = xyDevVals[2 * i];
                    n.ColorY.Value = xyDevVals[2 * i + 1];
                    n.ColorMode.Value = 0; // Always in x,y mode as sent to device always
                }
            }

            // Save Misc Tab setting
            var misc = configFile.SenseConfig;
            misc.LogicMode.Value = LogicMode;
            misc.IoWireMode.Value = IoWireMode.ToString(); // All acceptable values currently 0 to 3
            misc.OutputClosed1.Value = Convert.ToByte(OutputClosed1 ? 1 : 0);
            misc.OutputClosed2.Value = Convert.ToByte(OutputClosed2 ? 1 : 0);
            misc.IsLatching.Value = Convert.ToByte(IsLatching ? 1 : 0);
            misc.SenseOnDelay.Value = Convert.ToUInt16(SenseOnDelay);
            misc.SenseOffDelay.Value = Convert.ToUInt16(SenseOffDelay);
            // New TouchSensitivity and LatchPersist elements are built and attached, so both exist
            // in the output whether or not the template had them. Convert.ToSByte throws if
            // TouchSensitivity is outside -128 to 127.
            tns.TouchSensitivity tsv = new tns.TouchSensitivity();
            tsv.Value = Convert.ToSByte(TouchSensitivity);
            misc.TouchSensitivity = tsv;
            tns.LatchPersist lpv = new tns.LatchPersist();
            lpv.Value = Convert.ToSByte(LatchPersist ? 1 : 0);
            misc.LatchPersist = lpv;

            // Save Operation Mode setting
            var oper = configFile.K50OperationModeConfig;
            // The mode is stored as the position of the selected PwmPfmTypes string within
            // AllModeTypes. LoadConfig reads it back by comparing it with OpMode.Frequency.
            oper.Mode.Value = (byte)Array.IndexOf(AllModeTypes, PwmPfmTypes[PwmPfmType]);
            oper.ModeSwitchAllowed.Value = ModeSwitchAllowed;
            oper.HoldForStepAllowed.Value = HoldForStepAllowed;
            oper.TextFromAnimation.Value = TextFromAnimation;
            oper.StateFromTruthTable.Value = StateFromTruthTable;
            oper.PWMSignalInverted.Value = PWMSignalInverted;
            oper.PctInstVal.Value = PctInstVal;
            oper.SaveChangedValue.Value = SaveChangedValue;
            oper.HoldDelay.Value = HoldDelay;
            oper.StepDelay.Value = StepDelay;
            oper.Number.Value = Number;
            oper.Voltage.Value = Voltage;
            oper.Current.Value = Current;
            oper.PWM.Value = PWM;
            oper.Frequency.Value = Frequency;
            oper.VoltageMin.Value = (ushort)VoltageLowValue;
            oper.VoltageMax.Value = (ushort)VoltageHighValue;
            oper.VoltageStep.Value = (ushort)VoltageStepValue;
            oper.CurrentMin.Value = (ushort)CurrentLowValue;
            oper.CurrentMax.Value = (ushort)CurrentHighValue;
            oper.CurrentStep.Value = (ushort)CurrentStepValue;
            oper.PWMMin.Value = (ushort)PwmLowValue;
            oper.PWMMax.Value = (ushort)PwmHighValue;
            oper.PWMStep.Value = (ushort)PwmStepValue;
            // Reverses the /1000 scaling applied on load. For example, 1.5 becomes "1500" and is
            // stored as 1500. ushort.Parse throws for results below 0 or above 65535.
            oper.FrequencyMin.Value = ushort.Parse(ConvertFrequencyDataBack(PfmLowValue));
            oper.FrequencyMax.Value = ushort.Parse(ConvertFrequencyDataBack(PfmHighValue));
            oper.FrequencyStepLow.Value = ushort.Parse(ConvertFrequencyDataBack(PfmStepValueLow));
            oper.FrequencyStepHigh.Value = ushort.Parse(ConvertFrequencyDataBack(PfmStepValueHigh));
            oper.FrequencyThresh.Value = FrequencyThreshold;

            // Save Display Settings Tab Setting
            var displ = configFile.K50DisplayConfig;
            displ.Brightness.Value = (byte)DisplayBrightness;
            displ.DeviceOrientation.Value = (byte)DeviceOrientation;
            displ.ScrollSettings.Value = (byte)ScrollSettings;
            displ.StartupMessageType.Value = (byte)StartupMsgType;
            displ.CustomMessageDelay.Value = CustomMsgDelay;
            displ.EncodingType.Value = (byte)EncodingTypeIdx;
            displ.FirstDecimalPoint.Value = (byte)FirstDecPt;
            displ.SecondDecimalPoint.Value = (byte)SecondDecPt;
            displ.ThirdDecimalPoint.Value = (byte)ThirdDecPt;
            displ.FourthDecimalPoint.Value = (byte)FourthDecPt;
            displ.DisplayString.Value = DisplayString;

            // Save remaining QFI file...
            configFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode ? K50ProTouchDispAnalogFirmwareID : uint.Parse(_mainDeviceConfig.FirmwareID);
            // The timestamp, author and revision are set on every save; none of them come from the
            // template.
            configFile.Timestamp.SetDateTime(DateTime.Now);
            configFile.Author = System.Environment.UserName;
            string revision = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Removes the last two characters of the assembly version string, which are the final
            // dot and a one-digit build number.
            configFile.Revision = revision.Substring(0, revision.Length - 2); // Truncate build versions
            // Only the text after the last backslash is stored as the file name. A path without
            // backslashes is stored whole.
            string[] filedir = filename.Split('\\');
            configFile.Filename = filedir[filedir.Length - 1];

            // Write LIQUID QFI data to qfg XML file
            configFile.ToXmlFile(filename, false, Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.WindowsLineBreaks, myLibraryBContext);

            // Add checksum to qfi file
            var text = File.ReadLines(filename).ToList();
            // The first line is replaced with a fixed ISO-8859-1 declaration before the checksum
            // is computed, so the checksum covers the final header line.
            text[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum is computed over the lines joined with CRLF plus a final CRLF, and the
            // result is appended as a new last line. LoadConfig verifies it through
            // CompareChecksums.
            text.Add(GetChecksumString(string.Join("\r\n", text) + "\r\n"));
            File.WriteAllLines(filename, text.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }


        #endregion


        #region Private Functions
        /// <summary>
        /// Flattens the GUI's per-state animation settings into one comma-separated string. Each
        /// state contributes 20 values, and ",100,10" is appended at the end. Most values are the
        /// positions of the displayed choices within their option arrays, so a choice that is not
        /// found becomes -1.
        /// </summary>
        private string GatherAnimationData()
        {
            StringBuilder sb = new StringBuilder();
            // Loops over NUMSTATES / 2 states, the same per-state count that LoadConfig and
            // SaveConfig require in the file.
            for (int i = 0; i < NUMSTATES/2; i++)
            {
                int animType = Array.IndexOf(AnimationTypes, AnimTyps[i]);
                int color1Index = GetColorIndex(Colors1[i]);
                int color2Index = GetColorIndex(Colors2[i]);
                int intensity1 = Array.IndexOf(IntensityOptions, Brightnesses1[i]);
                int intensity2 = Array.IndexOf(IntensityOptions, Brightnesses2[i]);
                int speed = Array.IndexOf(SpeedOptions, Speeds[i]);
                int pattern = Array.IndexOf(PatternOptions, Patterns[i]);
                int direction = Array.IndexOf(DirectionOptions, Directions[i]);
                // Convert.ToInt32 throws if a sequence entry is not a valid integer.
                int sequence = Convert.ToInt32(Sequences[i]);
                int hapticFeedback = Array.IndexOf(_hapticOptionsPattern, Haptics[i]);
                byte voltageMin = VoltageMins[i];
                byte voltageMax = VoltageMaxs[i];
                byte currentMin = CurrentMins[i];
                byte currentMax = CurrentMaxs[i];
                byte pwmMin = PWMMins[i];
                byte pwmMax = PWMMaxs[i];
                // GUI frequencies are scaled back to integers. For example, 2.25 becomes 2250.
                ushort frequencyMin = ushort.Parse(ConvertFrequencyDataBack(FrequencyMins[i]));
                ushort frequencyMax = ushort.Parse(ConvertFrequencyDataBack(FrequencyMaxs[i]));
                string stateString = StateStrings[i];
                byte decimals = Decimals[i];
                // A comma goes before every state except the first, so with two states the result
                // is "s0f0,…,s0f19,s1f0,…,s1f19,100,10".
                sb.AppendFormat((i > 0 ? "," : "") + "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19}",
                    animType, color1Index, color2Index, intensity1, intensity2, speed, pattern, direction, sequence, hapticFeedback,
                    voltageMin, voltageMax, currentMin, currentMax, pwmMin, pwmMax, frequencyMin, frequencyMax, stateString, decimals);
            }
            sb.AppendFormat(",{0},{1}", 100, 10);
            return sb.ToString();
        }

        /// <summary>
        /// Finds a colour by exact equality with the Color of each _colorList entry, scanning from
        /// the start. The first match wins when a colour appears more than once, and -1 is returned
        /// when there is no match.
        /// </summary>
        public int GetColorIndex(Color color)
        {
            int colorIdx = -1;

            for (int i = 0; i < _colorList.Count; i++)
            {
                if (_colorList[i].Color == color)
                {
                    colorIdx = i;
                    break;
                }
            }
            return colorIdx;
        }

        /// <summary>
        /// Parses an integer file value and divides it by 1000, rounding to two decimals. For
        /// example, "1234" becomes 1.23 and "1500" becomes 1.5. Double.Parse throws on text that is
        /// not a number.
        /// </summary>
        public float ConvertFrequencyData(string value)
        {
            return (float)Math.Round(Double.Parse(value) / 1000d, 2);
        }

        /// <summary>
        /// Multiplies by 1000 and rounds to the nearest whole number. For example, 1.23 becomes
        /// "1230", so a stored 1234 that was loaded and saved back ends up as 1230.
        /// </summary>
        public string ConvertFrequencyDataBack(float value)
        {
            var intVal = (int)Math.Round(value * 1000f, 0);
            return intVal.ToString();
        }

        
        #endregion
    }
}
