/*
 * Loads and saves the analog-output device's configuration as an XML file, moving values between
 * the generated config object and this view model's properties. LoadConfig parses a file and
 * accepts it only for two firmware IDs and a passing checksum. It then checks that the required
 * sections exist with the expected state counts, builds a comma-joined string of per-state and
 * sense values for UpdateGUIFromConfigFile, and copies operation-mode and display settings
 * directly. SaveConfig starts from a template, fills it from the view model via
 * GatherAnimationData and GetColorXYVals, writes the XML, then rewrites it with a fixed
 * declaration and an appended checksum line. ConvertVoltageData and ConvertVoltageDataBack scale
 * voltages by ten in opposite directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Media;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogOutputVM : DeviceVMBase
    {
        /// <summary>
        /// Member names are turned into strings with ToString and looked up in AnalogTypes, so each
        /// name must match an entry there exactly; Voltage is 0 and Current is 1.
        /// </summary>
        private enum AnalogTypeEnum
        {
            Voltage,
            Current
        }

        /// <summary>
        /// Members count up from 0, so Voltage is 1. LoadConfig compares the stored Mode byte
        /// against that value, and any other byte loads as Current.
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
        /// Members take implicit values 0 through 24 in declaration order, so inserting or
        /// reordering a member renumbers every member after it.
        /// </summary>
        private enum StateCfg
        {
            Anim           ,
            Direction      ,
            Pattern        ,
            Speed          ,
            HapticFeedback ,
            OffDelayType   ,
            Reserved1      ,
            OffDelay       ,
            Sequence       ,
            SequenceShift  ,
            Reserved2      ,
            Color1         ,
            Color1Int      ,
            Color2         ,
            Color2Int      ,
            VoltageMin     ,
            VoltageMax     ,
            CurrentMin     ,
            CurrentMax     ,
            PwmMin         ,
            PwmMax         ,
            FrequencyMin   ,
            FrequencyMax   ,
            StateString    ,
            Decimals       ,
        }

        /// <summary>
        /// Values are implicit and follow declaration order, from Mode at 0 to FrequencyThresh at
        /// 29, so moving a member shifts every later one.
        /// </summary>
        private enum OpModeCfg
        {
            Mode           ,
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
        /// Brightness is 0 and DisplayString is 10, numbered implicitly in declaration order.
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

        /// <summary>
        /// Public, unlike the other enums here, so code outside the class can name it; FiveWire is
        /// 0 and EightWire is 1.
        /// </summary>
        public enum K50ProTouchDispAnalogOfflineDeviceType
        {
            FiveWire,
            EightWire
        }

        #region Methods

        /// <summary>
        /// Parses the file into a new configFile and clears SaveOrLoadSuccessful first. The flag
        /// ends true only when every check below passes and all values have been copied into the
        /// view model; every failure path leaves it false.
        /// </summary>
        public override void LoadConfig(string filename)
        {
            configFile = new tns.ProEditorConfig();
            SaveOrLoadSuccessful = false;
            try
            {
                // A parse error here, and any exception later in the method, is handled by the
                // catch block at the end.
                configFile.FromXmlFile(filename, myLibraryBContext);

                // Only two firmware IDs are accepted. A file from any other firmware shows an
                // incompatibility message and leaves ReadWriteStatus unchanged.
                int fileFirmwareID = Convert.ToInt32(configFile.DeviceConfig.FirmwareID.Value);
                if (fileFirmwareID == K50ProTouchDispAnalogFirmwareID || fileFirmwareID == K50TouchFirmwareID1)
                {
                    // check if the checksum matches
                    if (CompareChecksums(filename))
                    {
                        var sb = new StringBuilder();
                        // Each nested check guards a section read below. The per-state and colour
                        // collections must each hold exactly NUMSTATES / 2 entries. A failure at
                        // any level gives the same status text and the same parameter-count
                        // message.
                        if (configFile.AnimConfigMinMaxStrDec != null &&
                            configFile.AnimConfigMinMaxStrDec.StateCol.Count == NUMSTATES / 2)
                        {
                            if (configFile.ColorConfig != null &&
                                configFile.ColorConfig.ColorCol.Count == NUMSTATES / 2)
                            {
                                if (configFile.SenseConfig != null &&
                                    configFile.SenseConfig.TouchSensitivity != null &&
                                    configFile.SenseConfig.LatchPersist != null)
                                {
                                    if (configFile.K50OperationModeConfig != null &&
                                        configFile.K50DisplayConfig != null)
                                    {
                                        // The string built in this loop holds nineteen
                                        // comma-terminated values per state, in the order
                                        // UpdateGUIFromConfigFile receives them. Haptic values are
                                        // not part of the string and travel separately in
                                        // HapticRead.
                                        var numStates = configFile.AnimConfig.StateCol.Count;
                                        byte[] HapticRead = new byte[numStates];
                                        for (int x = 0; x < numStates; x++)
                                        {
                                            var state = configFile.AnimConfigMinMaxStrDec.StateCol[x];

                                            sb.AppendFormat("{0},", state.AnimType.Value);
                                            sb.AppendFormat("{0},", state.Color1.Value);
                                            sb.AppendFormat("{0},", state.Color2.Value);
                                            sb.AppendFormat("{0},", state.Intensity1.Value);
                                            sb.AppendFormat("{0},", state.Intensity2.Value);
                                            sb.AppendFormat("{0},", state.Speed.Value);
                                            sb.AppendFormat("{0},", state.Pattern.Value);
                                            sb.AppendFormat("{0},", state.Direction.Value);
                                            sb.AppendFormat("{0},", state.Audible.Value);

                                            // A state without a Haptic element defaults to 0
                                            // rather than failing the load.
                                            HapticRead[x] = 0;

                                            if (state.Haptic != null)
                                            {
                                                HapticRead[x] = state.Haptic.Value;
                                            }

                                            sb.AppendFormat("{0},", state.VoltageMin.Value);
                                            sb.AppendFormat("{0},", state.VoltageMax.Value);
                                            sb.AppendFormat("{0},", state.CurrentMin.Value);
                                            sb.AppendFormat("{0},", state.CurrentMax.Value);
                                            sb.AppendFormat("{0},", state.PWMMin.Value);
                                            sb.AppendFormat("{0},", state.PWMMax.Value);
                                            sb.AppendFormat("{0},", state.FrequencyMin.Value);
                                            sb.AppendFormat("{0},", state.FrequencyMax.Value);
                                            sb.AppendFormat("{0},", state.StateString.Value);
                                            sb.AppendFormat("{0},", state.Decimals.Value);

                                        }

                                        // After the states come ten shared values: custom
                                        // intensity and speed, then eight sense settings, with no
                                        // comma after the last. For example, two states give 2 ×
                                        // 19 + 10 = 48 values.
                                        sb.AppendFormat("{0},", configFile.CustomConfig.CustomIntensity.Value);
                                        sb.AppendFormat("{0},", configFile.CustomConfig.CustomSpeed.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.IoWireMode.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.OutputClosed1.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.OutputClosed2.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.IsLatching.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.SenseOnDelay.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.SenseOffDelay.Value);
                                        sb.AppendFormat("{0},", configFile.SenseConfig.TouchSensitivity.Value);
                                        sb.AppendFormat("{0}", configFile.SenseConfig.LatchPersist.Value);
                                        // LogicMode is handed to UpdateGUIFromConfigFile as its
                                        // own argument rather than inside the string.
                                        var logicMode = configFile.SenseConfig.LogicMode.Value;
                                        // Offline colour processing is called before
                                        // UpdateGUIFromConfigFile, so it has finished before the
                                        // GUI values are set.
                                        if (IsInOfflineMode)
                                        {
                                            ProcessColorConfigForOfflineMode();
                                        }
                                        UpdateGUIFromConfigFile(sb.ToString(), logicMode, HapticRead);

                                        var opModeCfg = configFile.K50OperationModeConfig;
                                        // Only a stored Mode equal to OpMode.Voltage (1) selects
                                        // Voltage; every other value, including Number's 0 or
                                        // PWM's 3, selects Current. If the name is absent from
                                        // AnalogTypes, IndexOf's -1 becomes 255 through the byte
                                        // cast.
                                        if (opModeCfg.Mode.Value == (byte)OpMode.Voltage)
                                        {
                                            AnalogType = (byte) Array.IndexOf(AnalogTypes, AnalogTypeEnum.Voltage.ToString());
                                        }
                                        else
                                        {
                                            AnalogType = (byte) Array.IndexOf(AnalogTypes, AnalogTypeEnum.Current.ToString());
                                        }
                                        ModeSwitchAllowed = opModeCfg.ModeSwitchAllowed.Value;
                                        HoldForStepAllowed = opModeCfg.HoldForStepAllowed.Value;
                                        TextFromAnimation = opModeCfg.TextFromAnimation.Value;
                                        StateFromTruthTable = opModeCfg.StateFromTruthTable.Value;
                                        PWMSignalInverted = opModeCfg.PWMSignalInverted.Value;
                                        PctInstVal = opModeCfg.PctInstVal.Value;
                                        SaveChangedValue = opModeCfg.SaveChangedValue.Value;
                                        HoldDelay = opModeCfg.HoldDelay.Value;
                                        StepDelay = opModeCfg.StepDelay.Value;
                                        Number = opModeCfg.Number.Value;
                                        Voltage = opModeCfg.Voltage.Value;
                                        Current = opModeCfg.Current.Value;
                                        PWM = opModeCfg.PWM.Value;
                                        Frequency = opModeCfg.Frequency.Value;
                                        // Voltage limits go through ConvertVoltageData, so a
                                        // stored 50 shows as 5.0. Current, PWM and frequency
                                        // limits are copied without scaling.
                                        VoltageLowValue = ConvertVoltageData(opModeCfg.VoltageMin.Value.ToString());
                                        VoltageHighValue = ConvertVoltageData(opModeCfg.VoltageMax.Value.ToString());
                                        VoltageStepValue = ConvertVoltageData(opModeCfg.VoltageStep.Value.ToString());
                                        CurrentLowValue = opModeCfg.CurrentMin.Value;
                                        CurrentHighValue = opModeCfg.CurrentMax.Value;
                                        CurrentStepValue = opModeCfg.CurrentStep.Value;
                                        PwmLowValue = opModeCfg.PWMMin.Value;
                                        PwmHighValue = opModeCfg.PWMMax.Value;
                                        PwmStepValue = opModeCfg.PWMStep.Value;
                                        PfmLowValue = opModeCfg.FrequencyMin.Value;
                                        PfmHighValue = opModeCfg.FrequencyMax.Value;
                                        PfmStepValueLow = opModeCfg.FrequencyStepLow.Value;
                                        PfmStepValueHigh = opModeCfg.FrequencyStepHigh.Value;
                                        FrequencyThreshold = opModeCfg.FrequencyThresh.Value;

                                        var displayCfg = configFile.K50DisplayConfig;
                                        DisplayBrightness = displayCfg.Brightness.Value;
                                        DeviceOrientation = displayCfg.DeviceOrientation.Value;
                                        ScrollSettings = displayCfg.ScrollSettings.Value;
                                        StartupMsgType = displayCfg.StartupMessageType.Value;
                                        CustomMsgDelay = displayCfg.CustomMessageDelay.Value;
                                        EncodingTypeIdx = displayCfg.EncodingType.Value;
                                        FirstDecPt = displayCfg.FirstDecimalPoint.Value;
                                        SecondDecPt = displayCfg.SecondDecimalPoint.Value;
                                        ThirdDecPt = displayCfg.ThirdDecimalPoint.Value;
                                        FourthDecPt = displayCfg.FourthDecimalPoint.Value;
                                        DisplayString = displayCfg.DisplayString.Value;

                                        int jhh = configFile.ColorConfig.ColorCol.Count;
                                        var coloDictionary = new Dictionary<int, int>();
                                        for (int x = 0; x < jhh; x++)
                                        {
                                            var colorID = configFile.ColorConfig.ColorCol[x];
                                            coloDictionary.Add(x, Convert.ToByte(colorID.ColorMode.Value));
                                        }
                                        // Cleared here so a highlight left over from an earlier
                                        // load does not persist; it is set again below only when
                                        // sense settings differ from the device's.
                                        HighlightAdvancedSettingsMenu = false;


                                        // The checks below read view-model properties rather than
                                        // configFile, so they see whatever UpdateGUIFromConfigFile
                                        // assigned. With five wires and Four State Full Logic, any
                                        // nonzero IoWireMode is forced to 0.
                                        if (NUMWIRES == 5 && LogicMode == "Four State Full Logic" &&
                                            IoWireMode > 0)
                                        {
                                            IoWireMode = 0;
                                        }
                                        // OutputClosed2 may stay set only when IoWireMode is 1;
                                        // for example, a file with IoWireMode 2 and OutputClosed2
                                        // set loads with it cleared.
                                        if (IoWireMode != 1 && OutputClosed2)
                                        {
                                            OutputClosed2 = false;
                                        }

                                        // Any difference between the loaded sense settings and the
                                        // Dev values flags the advanced settings menu, but only
                                        // when online; offline the flag stays false.
                                        if (SenseOnDelay != DevSenseOnDelay || SenseOffDelay != DevSenseOffDelay ||
                                            TouchSensitivity != DevTouchSensitivity || LatchPersist != DevLatchPersist)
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

                                        // With five wires and any other logic mode, the loaded
                                        // IoWireMode only decides InputEnabled1, which is true
                                        // when the mode is 0. The wire mode and second output then
                                        // revert to the Dev values. InputEnabled1 must be computed
                                        // before IoWireMode is overwritten.
                                        if (NUMWIRES == 5 && LogicMode != "Four State Full Logic")
                                        {
                                            InputEnabled1 = IoWireMode == 0;
                                            IoWireMode = DevIoWireMode;
                                            OutputClosed2 = DevOutputClosed2;
                                        }
                                        else
                                        {
                                            InputEnabled1 = true;
                                        }

                                        SaveOrLoadSuccessful = true;
                                        ReadWriteStatus = "File Open Success";
                                    }
                                    else
                                    {
                                        ReadWriteStatus = "File Open Failure";
                                        MessageBox.Show(
                                            "Error: File contains unexpected number of parameters.");
                                    }
                                }
                                else
                                {
                                    ReadWriteStatus = "File Open Failure";
                                    MessageBox.Show("Error: File contains unexpected number of parameters.");
                                }
                            }
                            else
                            {
                                ReadWriteStatus = "File Open Failure";
                                MessageBox.Show("Error: File contains unexpected number of parameters.");
                            }
                        }
                        else
                        {
                            ReadWriteStatus = "File Open Failure";
                            MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        ReadWriteStatus = "File Open Failure";
                    }
                }
                else
                {
                    MessageBox.Show(String.Format(
                        "Incompatible configuration file: Input file ({0}) is not formatted for the current device.",
                        filename));
                }
            }
            catch (Exception e)
            {
                // The error is shown first and then reported through ravenClient. The inner empty
                // catch keeps a failure while reporting from escaping LoadConfig.
                MessageBox.Show(String.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));
                try
                {
                    ravenClient.Capture(new SharpRaven.Data.SentryEvent(e));
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Loads TemplateConfigFileStr as the starting document, then overwrites its values from
        /// the view model. There is no exception handling here, so a failure in any step leaves
        /// SaveOrLoadSuccessful false and propagates to the caller.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            SaveOrLoadSuccessful = false;
            configFile = new tns.ProEditorConfig();
            configFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // Offline, the ID comes from the K50ProTouchDispAnalogFirmwareID constant and the
            // version is fixed at 1.0; online, both come from _mainDeviceConfig. Invariant culture
            // makes the version parse with a dot as decimal separator whatever the machine's
            // locale.
            configFile.DeviceConfig.FirmwareID.Value = (uint)((IsInOfflineMode) ? K50ProTouchDispAnalogFirmwareID : Convert.ToUInt32(_mainDeviceConfig.FirmwareID));
            configFile.DeviceConfig.FirmwareVersion.Value = ((IsInOfflineMode) ? Convert.ToDecimal("1.0", System.Globalization.CultureInfo.InvariantCulture.NumberFormat) : Convert.ToDecimal(_mainDeviceConfig.FirmwareVersion,
                System.Globalization.CultureInfo.InvariantCulture.NumberFormat));

            // The state and colour blocks are filled only when the template passes the same null
            // and count checks LoadConfig uses. The sense, operation-mode and display blocks after
            // them run regardless.
            if (configFile.AnimConfigMinMaxStrDec != null &&
                configFile.AnimConfigMinMaxStrDec.StateCol.Count == NUMSTATES / 2)
            {
                if (configFile.ColorConfig != null && configFile.ColorConfig.ColorCol.Count == NUMSTATES / 2)
                {
                    if (configFile.K50OperationModeConfig != null && configFile.K50DisplayConfig != null)
                    {
                        // get values from UI
                        string[] animData = GatherAnimationData().Split(',');

                        //AnimationData&ColorData

                        for (int x = 0; x < NUMSTATES / 2; x++)
                        {
                            // Each state occupies FILE_NUMFIELDS_TOTAL_HAPTIC consecutive fields,
                            // and that stride must equal the 20 fields per state that
                            // GatherAnimationData writes. With a stride of 20, state 1 starts at
                            // index 20 and its Decimals is index 39. Offset 8 holds
                            // GatherAnimationData's sequence value and is stored in Audible.
                            var state = configFile.AnimConfigMinMaxStrDec.StateCol[x];
                            state.AnimType.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x]);
                            state.Color1.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 1]);
                            state.Color2.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 2]);
                            state.Intensity1.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 3]);
                            state.Intensity2.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 4]);
                            state.Speed.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 5]);
                            state.Pattern.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 6]);
                            state.Direction.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 7]);
                            state.Audible.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 8]);
                            // Haptic is written unconditionally here, unlike the null-tolerant
                            // read in LoadConfig, so the template's states must carry a Haptic
                            // element.
                            state.Haptic.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 9]);
                            state.VoltageMin.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 10]);
                            state.VoltageMax.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 11]);
                            state.CurrentMin.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 12]);
                            state.CurrentMax.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 13]);
                            state.PWMMin.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 14]);
                            state.PWMMax.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 15]);
                            // Frequency limits use ToUInt16 and accept up to 65535. The other
                            // numeric fields use ToByte, which throws OverflowException below 0 or
                            // above 255, for example on a -1 from a failed IndexOf.
                            state.FrequencyMin.Value = Convert.ToUInt16(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 16]);
                            state.FrequencyMax.Value = Convert.ToUInt16(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 17]);
                            // State strings are stored as text unchanged. They must not contain
                            // commas, because Split(',') would then shift every later field.
                            state.StateString.Value = animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 18];
                            state.Decimals.Value = Convert.ToByte(animData[FILE_NUMFIELDS_TOTAL_HAPTIC * x + 19]);
                        }

                        // The last two fields are the custom values GatherAnimationData appends,
                        // 100 and 10.
                        configFile.CustomConfig.CustomIntensity.Value = Convert.ToByte(animData[animData.Length - 2]);
                        configFile.CustomConfig.CustomSpeed.Value = Convert.ToByte(animData[animData.Length - 1]);

                        //ColorXY
                        var numStates = configFile.ColorConfig.ColorCol.Count;
                        // colorsXYs is read as X,Y pairs, two entries per colour, so colour 2
                        // takes entries 4 and 5. ColorMode is written as 0 for every colour.
                        var colorsXYs = GetColorXYVals();
                        for (int x = 0; x < numStates; x++)
                        {
                            var color = configFile.ColorConfig.ColorCol[x];
                            color.ColorX.Value = colorsXYs[2 * x];
                            color.ColorY.Value = colorsXYs[2 * x + 1];
                            color.ColorMode.Value = (byte) 0;
                        }
                    }
                }
            }
            
            // Booleans are stored as bytes 1 or 0. Convert.ToUInt16 on the delays throws if they
            // fall outside 0 to 65535.
            var senseCfg = configFile.SenseConfig;
            senseCfg.LogicMode.Value = LogicMode;
            senseCfg.IoWireMode.Value = IoWireMode.ToString();
            senseCfg.OutputClosed1.Value = Convert.ToByte(OutputClosed1 ? 1 : 0);
            senseCfg.OutputClosed2.Value = Convert.ToByte(OutputClosed2 ? 1 : 0);
            senseCfg.IsLatching.Value = Convert.ToByte(IsLatching ? 1 : 0);
            senseCfg.SenseOnDelay.Value = Convert.ToUInt16(SenseOnDelay);
            senseCfg.SenseOffDelay.Value = Convert.ToUInt16(SenseOffDelay);
            // TouchSensitivity and LatchPersist are replaced with new objects instead of being set
            // through existing ones, so both are written even if the template lacks them.
            // TouchSensitivity must fit a signed byte, -128 to 127, or ToSByte throws.
            var touchSensitivity = new tns.TouchSensitivity();
            touchSensitivity.Value = Convert.ToSByte(TouchSensitivity);
            senseCfg.TouchSensitivity = touchSensitivity;
            var latchPersist = new tns.LatchPersist();
            latchPersist.Value = Convert.ToSByte(LatchPersist ? 1 : 0);
            senseCfg.LatchPersist = latchPersist;

            var opModeCfg = configFile.K50OperationModeConfig;
            // Mode is stored as the position of the selected analog type's name in AllModeTypes.
            // LoadConfig reads back Voltage only when that position is 1, matching OpMode.Voltage,
            // so the two orders must agree for a round trip.
            opModeCfg.Mode.Value = (byte) Array.IndexOf(AllModeTypes, AnalogTypes[AnalogType]);
            opModeCfg.ModeSwitchAllowed.Value = ModeSwitchAllowed;
            opModeCfg.HoldForStepAllowed.Value = HoldForStepAllowed;
            opModeCfg.TextFromAnimation.Value = TextFromAnimation;
            opModeCfg.StateFromTruthTable.Value = StateFromTruthTable;
            opModeCfg.PWMSignalInverted.Value = PWMSignalInverted;
            opModeCfg.PctInstVal.Value = PctInstVal;
            opModeCfg.SaveChangedValue.Value = SaveChangedValue;
            opModeCfg.HoldDelay.Value = HoldDelay;
            opModeCfg.StepDelay.Value = StepDelay;
            opModeCfg.Number.Value = Number;
            opModeCfg.Voltage.Value = Voltage;
            opModeCfg.Current.Value = Current;
            opModeCfg.PWM.Value = PWM;
            opModeCfg.Frequency.Value = Frequency;
            // Voltages are scaled back by ten before the ToUInt16 conversion, so 5.0 becomes 50.
            opModeCfg.VoltageMin.Value = Convert.ToUInt16(ConvertVoltageDataBack(VoltageLowValue));
            opModeCfg.VoltageMax.Value = Convert.ToUInt16(ConvertVoltageDataBack(VoltageHighValue));
            opModeCfg.VoltageStep.Value = Convert.ToUInt16(ConvertVoltageDataBack(VoltageStepValue));
            opModeCfg.CurrentMin.Value = (ushort)CurrentLowValue;
            opModeCfg.CurrentMax.Value = (ushort)CurrentHighValue;
            opModeCfg.CurrentStep.Value = (ushort)CurrentStepValue;
            opModeCfg.PWMMin.Value = (ushort)PwmLowValue;
            opModeCfg.PWMMax.Value = (ushort)PwmHighValue;
            opModeCfg.PWMStep.Value = (ushort)PwmStepValue;
            opModeCfg.FrequencyMin.Value = (ushort)PfmLowValue;
            opModeCfg.FrequencyMax.Value = (ushort)PfmHighValue;
            opModeCfg.FrequencyStepLow.Value = (ushort)PfmStepValueLow;
            opModeCfg.FrequencyStepHigh.Value = (ushort)PfmStepValueHigh;
            opModeCfg.FrequencyThresh.Value = FrequencyThreshold;

            var displayCfg = configFile.K50DisplayConfig;
            displayCfg.Brightness.Value = (byte)DisplayBrightness;
            displayCfg.DeviceOrientation.Value = (byte)DeviceOrientation;
            displayCfg.ScrollSettings.Value = (byte)ScrollSettings;
            displayCfg.StartupMessageType.Value = (byte)StartupMsgType;
            displayCfg.CustomMessageDelay.Value = Convert.ToUInt16(CustomMsgDelay);
            displayCfg.EncodingType.Value = (byte)EncodingTypeIdx;
            displayCfg.FirstDecimalPoint.Value = (byte)FirstDecPt;
            displayCfg.SecondDecimalPoint.Value = (byte)SecondDecPt;
            displayCfg.ThirdDecimalPoint.Value = (byte)ThirdDecPt;
            displayCfg.FourthDecimalPoint.Value = (byte)FourthDecPt;
            displayCfg.DisplayString.Value = DisplayString;

            // The firmware ID is assigned again with the same offline/online choice, this time
            // parsing the online ID from its string form.
            configFile.DeviceConfig.FirmwareID.Value = (uint)((IsInOfflineMode) ? K50ProTouchDispAnalogFirmwareID : uint.Parse(_mainDeviceConfig.FirmwareID.ToString()));
            configFile.Timestamp.SetDateTime(DateTime.Now);
            configFile.Author = Environment.UserName;
            var revision = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            configFile.Revision = revision.Substring(0, revision.Length - 2);
            var splitarray = filename.Split('\\');
            configFile.Filename = splitarray[splitarray.Length - 1];
            // The XML is written with LF line ends and then read back below so the checksum line
            // can be added.
            configFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, Encoding.UTF8, EOLType.LF, myLibraryBContext);

            // add a checksum and write to the file
            var lines = File.ReadLines(filename).ToList();
            // The first line is replaced with a fixed declaration before the checksum is taken, so
            // the checksum covers the declaration the file finally carries.
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum input is all lines joined with CRLF plus a trailing CRLF, regardless of
            // the LF endings ToXmlFile wrote. The result is appended as a new last line.
            lines.Add(GetChecksumString(string.Join("\r\n", lines) + "\r\n"));
            // WriteAllLines ends each line with Environment.NewLine, which is CRLF on Windows, the
            // same form the checksum was computed over.
            System.IO.File.WriteAllLines(filename, lines.ToArray());

            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
        }

        /// <summary>
        /// Serializes the view model's per-state settings into one comma-joined string that
        /// SaveConfig splits by position. Each state contributes 20 values, most of them the index
        /// of the displayed option within its options array. The string ends with custom intensity
        /// and speed, so two states give 42 values.
        /// </summary>
        private string GatherAnimationData()
        {
            var animData = new StringBuilder();
            for (int x = 0; x < NUMSTATES / 2; x++)
            {
                // Array.IndexOf returns -1 when a displayed option is not in its list;
                // SaveConfig's ToByte then throws on that field.
                var animType = Array.IndexOf(AnimationTypes, AnimTyps[x]);
                var color1 = GetColorIndex(Colors1[x]);
                var color2 = GetColorIndex(Colors2[x]);
                var brightness1 = Array.IndexOf(IntensityOptions, Brightnesses1[x]);
                var brightness2 = Array.IndexOf(IntensityOptions, Brightnesses2[x]);
                var spd = Array.IndexOf(SpeedOptions, Speeds[x]);
                var patt = Array.IndexOf(PatternOptions, Patterns[x]);
                var dir = Array.IndexOf(DirectionOptions, Directions[x]);
                // The sequence value is parsed as an integer and lands at offset 8, which
                // SaveConfig writes to Audible.
                var sequence = Convert.ToInt32(Sequences[x]);
                var haptic = Array.IndexOf(_hapticOptionsPattern, Haptics[x]);


                // Voltage limits are scaled to integers and must fit a byte. For example, 12.5
                // gives 125, while 25.6 gives 256 and makes Byte.Parse throw OverflowException.
                var voltMin = Byte.Parse(ConvertVoltageDataBack(VoltageMins[x]));
                var voltMax = Byte.Parse(ConvertVoltageDataBack(VoltageMaxs[x]));
                var currMin = CurrentMins[x];
                var currMax = CurrentMaxs[x];
                var pwmMin = PWMMins[x];
                var pwmMax = PWMMaxs[x];
                var freqMin = FrequencyMins[x];
                var freqMax = FrequencyMaxs[x];
                var str = StateStrings[x];
                var dec = Decimals[x];
                // Prefixing a comma only for states after the first keeps the string free of a
                // leading separator, so index 0 is the first state's animation type.
                animData.AppendFormat((x > 0 ? "," : "") +
                                      "{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19}",
                                      animType, color1, color2, brightness1, brightness2,
                                      spd, patt, dir, sequence, haptic, voltMin, voltMax, currMin, currMax, pwmMin,
                                      pwmMax, freqMin, freqMax, str, dec);
            }

            // Add on custom state values.
            animData.AppendFormat(",{0},{1}", 100, 10);

            return animData.ToString();
        }

        /// <summary>
        /// Searches _colorList linearly for the first entry whose Color equals the argument under
        /// Color's equality operator. It returns -1 when none matches, which SaveConfig cannot
        /// convert to a byte.
        /// </summary>
        public int GetColorIndex(System.Windows.Media.Color color)
        {
            int rval = -1;

            for (int x = 0; x < _colorList.Count; x++)
            {
                if (_colorList[x].Color == color)
                {
                    rval = x;
                    break;
                }
            }

            return rval;
        }

        /// <summary>
        /// Example: "125" parses to 125 and divided by ten gives 12.5; rounding to one decimal also
        /// trims values such as 12.54 to 12.5. Double.Parse uses the current culture and throws on
        /// non-numeric text.
        /// </summary>
        public float ConvertVoltageData(string value)
        {
            //Convert to 1 decimal point by converting the data from whole millivolts to tenths of volts
            return (float) Math.Round(Double.Parse(value) / 10, 1);
        }

        /// <summary>
        /// Example: 12.5 times ten rounds to 125 and returns "125", while 12.34 becomes 123.4 and
        /// rounds to 123. Math.Round sends midpoints to even, so 12.25 gives 122, and only one
        /// decimal survives a round trip.
        /// </summary>
        public string ConvertVoltageDataBack(float value)
        {
            //Convert back to an integer by converting the data from tenths of volts to whole millivolts
            return ((UInt16) Math.Round(value * 10, 0)).ToString();
        }

        #endregion
    }
}
