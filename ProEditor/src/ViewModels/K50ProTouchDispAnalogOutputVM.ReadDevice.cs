/*
 * Reads a touch display analog output device's stored configuration into this view model and maps
 * it onto the editor's controls. ReadDeviceCMDImpl checks which device is connected and splits its
 * colon-separated reply into comma-separated sections. It builds the color palette and fills the
 * Dev* arrays through ProcessAnimationData and UpdateAnimDevArrays, then sets the compare
 * baselines and hands the operation-mode and display sections to their own parsers. GetRGBFromXY
 * and GetXYFromRGB convert between device color pairs and palette RGB values using the same fixed
 * table. LogicModeChangedImpl derives visibility, wire-mode and enable flags from LogicMode, and
 * the wiring-diagram methods open and close a single window tracked in wiringDiagWin.
 */
using ProEditor.ViewModels;
using System;
using System.Windows;
using System.Windows.Media;

namespace ProEditor.ViewModels
{
    public partial class K50ProTouchDispAnalogOutputVM : DeviceVMBase
    {
        /// <summary>
        /// Locks the controls, confirms the connected model, then reads and parses the whole
        /// configuration. Each of the three outcomes of CorrectDevice (true, false, null) ends by
        /// setting ReadWriteStatus, and the two failure outcomes also show a message box. The
        /// unlock at the end runs after whichever branch was taken. The parse steps depend on each
        /// other: the palette must exist before the animation data is decoded, and the Dev* arrays
        /// must be filled before the compare and factory baselines are taken from them.
        /// </summary>
        private void ReadDeviceCMDImpl()
        {
            // Starts empty, so an empty reply from ReadConfiguration takes the same failure path
            // as a failed read.
            string readData = string.Empty;
            ControlsLockedForIO = true;
            // A nullable result: true means the expected model answered, false means a different
            // model answered, and null means no device was detected, as the three branches below
            // show.
            bool? correctDevice = CorrectDevice("read");
            if (correctDevice == true)
            {
                readData = _connDevice.ReadConfiguration();
                if (readData != string.Empty)
                {
                    // Sections are picked out by position. The reply needs at least ten
                    // ':'-separated sections (indexes 0 to 9), or the indexing below throws.
                    string[] fullConfigData = readData.Split(':');
                    // Kept in a field, because field 2 of this section is tested further down to
                    // decide how the compare baselines are built.
                    devConfigurationData = fullConfigData[0].Split(',');
                    string[] animConfigData = fullConfigData[1].Split(',');
                    string[] colorData = fullConfigData[2].Split(',');
                    //  index 3 unused
                    devInputConfigData = fullConfigData[4].Split(',');
                    devOutputConfigData = fullConfigData[5].Split(',');
                    devTruthTableConfigData = fullConfigData[6].Split(',');
                    tProfileData = fullConfigData[7].Split(',');
                    operationModeData = fullConfigData[8].Split(',');
                    displayConfigData = fullConfigData[9].Split(',');

                    // Both lists are cleared so that a repeated read replaces the palette instead
                    // of appending to it.
                    _colorList.Clear();
                    _dispColorList.Clear();
                    byte color1FromDev;
                    byte color2FromDev;
                    byte color3FromDev;
                    string colorName;
                    // The color section holds 16 x/y pairs, 32 values in all. The loop steps by 2,
                    // and i / 2 is the palette slot. Example: i = 6 reads colorData[6] and
                    // colorData[7] into slot 3.
                    for (int i = 0; i < 32; i += 2)
                    {
                        GetRGBFromXY(colorData[i], colorData[i + 1], out color1FromDev, out color2FromDev, out color3FromDev, out colorName);
                        // Records the palette slots that hold pure red, green and blue. If no pair
                        // decodes to one of these, the matching index field keeps whatever value
                        // it already had.
                        if ((color1FromDev == 255) && (color2FromDev == 0) && (color3FromDev == 0))
                        {
                            redIndex = i / 2;
                        }
                        else if ((color1FromDev == 0) && (color2FromDev == 255) && (color3FromDev == 0))
                        {
                            greenIndex = i / 2;
                        }
                        else if ((color1FromDev == 0) && (color2FromDev == 0) && (color3FromDev == 255))
                        {
                            blueIndex = i / 2;
                        }
                        // The palette keeps the device's slot order, so the color bytes in the
                        // animation section index straight into _colorList. A pair missing from
                        // the table is added as black with an empty name.
                        _colorList.Add(new Xceed.Wpf.Toolkit.ColorItem(Color.FromRgb(color1FromDev, color2FromDev, color3FromDev), colorName));
                    }
                    // The display palette is the first 14 of the 16 slots, so _colorList must
                    // already hold at least 14 entries.
                    for (int i = 0; i < 14; i++)
                    {
                        _dispColorList.Add(_colorList[i]);
                    }

                    // Must come after the palette is built, because UpdateAnimDevArrays looks up
                    // _colorList by the color bytes.
                    ProcessAnimationData(animConfigData);

                    // Flags are "1" for on and anything else for off. Numeric fields go through
                    // Convert, so a non-numeric value throws.
                    DevLatchPersist = (devInputConfigData[3] == "1");
                    DevSenseOnDelay = Convert.ToUInt16(devInputConfigData[7]);
                    DevSenseOffDelay = Convert.ToUInt16(devInputConfigData[8]);
                    DevIsLatching = (devInputConfigData[12] == "1");
                    DevOutputClosed1 = (devOutputConfigData[26] == "1");
                    DevOutputClosed2 = (devOutputConfigData[30] == "1");
                    // An output-section field 1 value of 3 maps to wire mode 1, and every other
                    // value maps to 0.
                    DevIoWireMode = Convert.ToInt32(devOutputConfigData[1]) == 3 ? 1 : 0;

                    // The device stores sensitivity zero-based, and the editor uses 1 to 3.
                    // Example: "1" becomes 2. "5" becomes 6, which is out of range, so it is reset
                    // to 2 below.
                    DevTouchSensitivity = Byte.Parse(tProfileData[0]) + 1;
                    if ((DevTouchSensitivity < 1) || (DevTouchSensitivity > 3))
                    {
                        DevTouchSensitivity = 2;  //Default to medium
                    }

                    // Runs once every device-side value has been parsed, and before the change
                    // notification and the logic mode refresh.
                    CopyDevToInterface();
                    NotifyConfigPropertiesChanged();
                    // The logic mode is always set to this value, whatever the device sent.
                    // LogicModeChanged is cleared so the editor and device start out in agreement.
                    DevLogicMode = "Four State Full Logic";
                    LogicMode = DevLogicMode;
                    LogicModeChanged = false;
                    HighlightAdvancedSettingsMenu = false;

                    // Recomputes visibility, wire mode, text and diagram paths for the mode just
                    // set. It reads the Dev* sense and touch values set above when it computes
                    // HighlightAdvancedSettingsMenu.
                    LogicModeChangedImpl();
                    // Configuration field 2 equal to "1" marks a device that has already been
                    // modified. In that case the compare fields point at the same Dev* arrays, so
                    // later writes to those arrays are also seen through them.
                    deviceModifiedByProEditor = devConfigurationData[2] == "1";
                    if (deviceModifiedByProEditor)
                    {
                        compareDevAnimTyps = DevAnimTyps;
                        compareDevColors1 = DevColors1;
                        compareDevColors2 = DevColors2;
                        compareDevBrightnesses1 = DevBrightnesses1;
                        compareDevBrightnesses2 = DevBrightnesses2;
                        compareDevSpeeds = DevSpeeds;
                        compareDevPatterns = DevPatterns;
                        compareDevDirections = DevDirections;
                        compareDevHaptics = DevHaptics;
                        compareDevSequences = DevSequences;
                        compareDevVoltageMins = DevVoltageMins;
                        compareDevVoltageMaxs = DevVoltageMaxs;
                        compareDevCurrentMins = DevCurrentMins;
                        compareDevCurrentMaxs = DevCurrentMaxs;
                        compareDevPWMMins = DevPWMMins;
                        compareDevPWMMaxs = DevPWMMaxs;
                        compareDevFrequencyMins = DevFrequencyMins;
                        compareDevFrequencyMaxs = DevFrequencyMaxs;
                        compareDevStateStrings = DevStateStrings;
                        compareDevDecimals = DevDecimals;
                    }
                    else
                    {
                        // Array.Copy writes NUMSTATES elements into the existing factory arrays,
                        // so each factory array must already be at least NUMSTATES long. The
                        // compare fields then point at these factory arrays.
                        Array.Copy(DevAnimTyps, factoryDevAnimTyps, NUMSTATES);
                        Array.Copy(DevColors1, factoryDevColors1, NUMSTATES);
                        Array.Copy(DevColors2, factoryDevColors2, NUMSTATES);
                        Array.Copy(DevBrightnesses1, factoryDevBrightnesses1, NUMSTATES);
                        Array.Copy(DevBrightnesses2, factoryDevBrightnesses2, NUMSTATES);
                        Array.Copy(DevSpeeds, factoryDevSpeeds, NUMSTATES);
                        Array.Copy(DevPatterns, factoryDevPatterns, NUMSTATES);
                        Array.Copy(DevDirections, factoryDevDirections, NUMSTATES);
                        Array.Copy(DevHaptics, factoryDevHaptics, NUMSTATES);
                        Array.Copy(DevSequences, factorySequences, NUMSTATES);
                        Array.Copy(DevVoltageMins, factoryDevVoltageMins, NUMSTATES);
                        Array.Copy(DevVoltageMaxs, factoryDevVoltageMaxs, NUMSTATES);
                        Array.Copy(DevCurrentMins, factoryDevCurrentMins, NUMSTATES);
                        Array.Copy(DevCurrentMaxs, factoryDevCurrentMaxs, NUMSTATES);
                        Array.Copy(DevPWMMins, factoryDevPWMMins, NUMSTATES);
                        Array.Copy(DevPWMMaxs, factoryDevPWMMaxs, NUMSTATES);
                        Array.Copy(DevFrequencyMins, factoryDevFrequencyMins, NUMSTATES);
                        Array.Copy(DevFrequencyMaxs, factoryDevFrequencyMaxs, NUMSTATES);
                        Array.Copy(DevStateStrings, factoryDevStateStrings, NUMSTATES);
                        Array.Copy(DevDecimals, factoryDevDecimals, NUMSTATES);

                        compareDevAnimTyps = factoryDevAnimTyps;
                        compareDevColors1 = factoryDevColors1;
                        compareDevColors2 = factoryDevColors2;
                        compareDevBrightnesses1 = factoryDevBrightnesses1;
                        compareDevBrightnesses2 = factoryDevBrightnesses2;
                        compareDevSpeeds = factoryDevSpeeds;
                        compareDevPatterns = factoryDevPatterns;
                        compareDevDirections = factoryDevDirections;
                        compareDevHaptics = factoryDevHaptics;
                        compareDevSequences = factorySequences;
                        compareDevVoltageMins = factoryDevVoltageMins;
                        compareDevVoltageMaxs = factoryDevVoltageMaxs;
                        compareDevCurrentMins = factoryDevCurrentMins;
                        compareDevCurrentMaxs = factoryDevCurrentMaxs;
                        compareDevPWMMins = factoryDevPWMMins;
                        compareDevPWMMaxs = factoryDevPWMMaxs;
                        compareDevFrequencyMins = factoryDevFrequencyMins;
                        compareDevFrequencyMaxs = factoryDevFrequencyMaxs;
                        compareDevStateStrings = factoryDevStateStrings;
                        compareDevDecimals = factoryDevDecimals;
                    }
                    // Operation mode and display settings are parsed after the logic mode refresh,
                    // and UpdateVisibilities runs last, once every value is in place.
                    ProcessOperationModeData(operationModeData);
                    ProcessDisplayConfigData(displayConfigData);
                    UpdateVisibilities();
                    ReadWriteStatus = "Device Read Success";
                }
                else
                {
                    string message = string.Format("Read failed: Unable to retrieve device configuration. Please check the wired connection.", Name);
                    ReadWriteStatus = "Device Read Failure";
                    Xceed.Wpf.Toolkit.MessageBox.Show(message);
                }
            }
            else if (correctDevice == false)
            {
                // Name fills the {0} placeholder, so the message names the model this view model
                // expects.
                string message = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(message);
            }
            else
            {
                string message = "Read failed: Device was not detected. Please check the wired connection.";
                ReadWriteStatus = "Device Read Failure";
                Xceed.Wpf.Toolkit.MessageBox.Show(message);
            }
            // Reached after all three branches. An exception thrown during parsing leaves this
            // line unreached.
            ControlsLockedForIO = false;
        }

        /// <summary>
        /// Fills the editor-side arrays for one state from raw device codes. Each code is used as a
        /// list index, so a code past the end of its options list or the palette throws. Unlike
        /// UpdateAnimDevArrays, it stores the sequence as plain decimal text and refreshes the
        /// haptic options for the state.
        /// </summary>
        private void UpdateAnimControls(int index,
                                        byte animType,
                                        byte color1, byte color2,
                                        byte c1Intens, byte c2Intens,
                                        byte speed, byte pattern, byte direction, byte sequence, byte haptic,
                                        byte voltageMin, byte voltageMax,
                                        byte currentMin, byte currentMax,
                                        byte pwmMin, byte pwmMax,
                                        ushort freqMin, ushort freqMax,
                                        string stateString, byte decimals)
        {
            // Codes index their lists directly. Example: animType 2 selects AnimationTypes[2], and
            // color1 5 selects palette slot 5.
            AnimTyps[index] = AnimationTypes[(int)animType];
            Colors1[index] = _colorList[(int)color1].Color.Value;
            Colors2[index] = _colorList[(int)color2].Color.Value;
            Brightnesses1[index] = IntensityOptions[(int)c1Intens];
            Brightnesses2[index] = IntensityOptions[(int)c2Intens];
            Speeds[index] = SpeedOptions[(int)speed];
            Patterns[index] = PatternOptions[(int)pattern];
            Directions[index] = DirectionOptions[(int)direction];
            Haptics[index] = _hapticOptionsPattern[haptic];
            Sequences[index] = sequence.ToString();
            // Runs after this state's Haptics entry is set, so the refresh sees the new value.
            UpdateHapticOptions(index);
            // Voltage bytes go to ConvertVoltageData as decimal strings, the same form that
            // ProcessOperationModeData passes for its voltage fields.
            VoltageMins[index] = ConvertVoltageData(voltageMin.ToString());
            VoltageMaxs[index] = ConvertVoltageData(voltageMax.ToString());
            CurrentMins[index] = currentMin;
            CurrentMaxs[index] = currentMax;
            PWMMins[index] = pwmMin;
            PWMMaxs[index] = pwmMax;
            FrequencyMins[index] = freqMin;
            FrequencyMaxs[index] = freqMax;
            StateStrings[index] = stateString;
            Decimals[index] = decimals;
        }

        /// <summary>
        /// Device-side twin of UpdateAnimControls. It writes into the Dev* arrays, which later
        /// serve as the source for the compare and factory baselines and for
        /// PerformFactoryMappings.
        /// </summary>
        private void UpdateAnimDevArrays(int index,
                                        byte animType,
                                        byte color1, byte color2,
                                        byte c1Intens, byte c2Intens,
                                        byte speed, byte pattern, byte direction, byte sequence, byte haptic,
                                        byte voltageMin, byte voltageMax,
                                        byte currentMin, byte currentMax,
                                        byte pwmMin, byte pwmMax,
                                        ushort freqMin, ushort freqMax,
                                        string stateString, byte decimals)
        {
            DevAnimTyps[index] = AnimationTypes[(int)animType];
            DevColors1[index] = _colorList[(int)color1].Color.Value;
            DevColors2[index] = _colorList[(int)color2].Color.Value;
            DevBrightnesses1[index] = IntensityOptions[(int)c1Intens];
            DevBrightnesses2[index] = IntensityOptions[(int)c2Intens];
            DevSpeeds[index] = SpeedOptions[(int)speed];
            DevPatterns[index] = PatternOptions[(int)pattern];
            DevDirections[index] = DirectionOptions[(int)direction];
            DevHaptics[index] = _hapticOptionsPattern[haptic];
            // Unlike the editor-side copy, the sequence is passed through ScaleDown before it is
            // stored.
            DevSequences[index] = ScaleDown(sequence.ToString());
            DevVoltageMins[index] = ConvertVoltageData(voltageMin.ToString());
            DevVoltageMaxs[index] = ConvertVoltageData(voltageMax.ToString());
            DevCurrentMins[index] = currentMin;
            DevCurrentMaxs[index] = currentMax;
            DevPWMMins[index] = pwmMin;
            DevPWMMaxs[index] = pwmMax;
            DevFrequencyMins[index] = freqMin;
            DevFrequencyMaxs[index] = freqMax;
            DevStateStrings[index] = stateString;
            DevDecimals[index] = decimals;
        }

        /// <summary>
        /// The animation section is a flat list with NUM_STATE_FIELDS values per state. State i
        /// starts at NUM_STATE_FIELDS * i, and each field is read at a fixed offset from that
        /// start. Offsets 5, 6, 7, 9 and 10 are not read here.
        /// </summary>
        private void ProcessAnimationData(string[] animConfigData)
        {
            for (int i = 0; i < NUMSTATES; i++)
            {
                int baseIndex = NUM_STATE_FIELDS * i;
                // Byte.Parse throws on non-numeric text or on values above 255. UInt16.Parse below
                // throws on values above 65535.
                byte animationType = Byte.Parse(animConfigData[baseIndex + 0]);
                byte color1 = Byte.Parse(animConfigData[baseIndex + 11]);
                byte color1Intensity = Byte.Parse(animConfigData[baseIndex + 12]);
                byte color2 = Byte.Parse(animConfigData[baseIndex + 13]);
                byte color2intensity = Byte.Parse(animConfigData[baseIndex + 14]);
                byte speed = Byte.Parse(animConfigData[baseIndex + 3]);
                byte pattern = Byte.Parse(animConfigData[baseIndex + 2]);
                byte direction = Byte.Parse(animConfigData[baseIndex + 1]);
                byte sequence = Byte.Parse(animConfigData[baseIndex + 8]);
                byte haptic = Byte.Parse(animConfigData[baseIndex + 4]);
                byte voltageMin = Byte.Parse(animConfigData[baseIndex + 15]);
                byte voltageMax = Byte.Parse(animConfigData[baseIndex + 16]);
                byte currentMin = Byte.Parse(animConfigData[baseIndex + 17]);
                byte currentMax = Byte.Parse(animConfigData[baseIndex + 18]);
                byte pwmMin = Byte.Parse(animConfigData[baseIndex + 19]);
                byte pwmMax = Byte.Parse(animConfigData[baseIndex + 20]);
                UInt16 freqMin = UInt16.Parse(animConfigData[baseIndex + 21]);
                UInt16 freqMax = UInt16.Parse(animConfigData[baseIndex + 22]);
                // Taken as-is. Because the reply is split on ':' and ',', a state string can
                // contain neither character.
                string stateString = animConfigData[baseIndex + 23];
                byte decimals = Byte.Parse(animConfigData[baseIndex + 24]);

                UpdateAnimDevArrays(i, animationType, color1, color2, color1Intensity, color2intensity,
                                         speed, pattern, direction, sequence, haptic,
                                         voltageMin, voltageMax, currentMin, currentMax,
                                         pwmMin, pwmMax, freqMin, freqMax, stateString, decimals);
            }
        }

        /// <summary>
        /// Rebuilds the editor arrays and the factory arrays for each state from the Dev* arrays,
        /// using the map for the current LogicMode. The source index is logicMap[i] AND the input
        /// mask, so the mask can fold several states onto one device slot. Example: logicMap[i] = 5
        /// with mask 3 gives slot 1. Sequences is not copied here.
        /// </summary>
        private void PerformFactoryMappings()
        {
            // Looked up by the current LogicMode string, so LogicMode must be a key of
            // UnmodifiedAnimMaps.
            int[] logicMap = UnmodifiedAnimMaps[LogicMode];
            int mapIndex;
            // Convert.ToByte parses input-section field 0 and throws if the text is not a number
            // from 0 to 255.
            int inputIndex = Convert.ToByte(devInputConfigData[0]);
            for (int i = 0; i < NUMSTATES; i++)
            {
                // The result is never larger than either operand, so it stays a valid index as
                // long as the map values are valid indexes.
                mapIndex = logicMap[i] & inputIndex;
                AnimTyps[i] = DevAnimTyps[mapIndex];
                Colors1[i] = DevColors1[mapIndex];
                Colors2[i] = DevColors2[mapIndex];
                Brightnesses1[i] = DevBrightnesses1[mapIndex];
                Brightnesses2[i] = DevBrightnesses2[mapIndex];
                Speeds[i] = DevSpeeds[mapIndex];
                Patterns[i] = DevPatterns[mapIndex];
                Directions[i] = DevDirections[mapIndex];
                Haptics[i] = DevHaptics[mapIndex];

                VoltageMins[i] = DevVoltageMins[mapIndex];
                VoltageMaxs[i] = DevVoltageMaxs[mapIndex];
                CurrentMins[i] = DevCurrentMins[mapIndex];
                CurrentMaxs[i] = DevCurrentMaxs[mapIndex];
                PWMMins[i] = DevPWMMins[mapIndex];
                PWMMaxs[i] = DevPWMMaxs[mapIndex];
                FrequencyMins[i] = DevFrequencyMins[mapIndex];
                FrequencyMaxs[i] = DevFrequencyMaxs[mapIndex];
                StateStrings[i] = DevStateStrings[mapIndex];
                Decimals[i] = DevDecimals[mapIndex];


                // The factory arrays get the same mapped values as the editor arrays.
                factoryDevAnimTyps[i] = DevAnimTyps[mapIndex];
                factoryDevColors1[i] = DevColors1[mapIndex];
                factoryDevColors2[i] = DevColors2[mapIndex];
                factoryDevBrightnesses1[i] = DevBrightnesses1[mapIndex];
                factoryDevBrightnesses2[i] = DevBrightnesses2[mapIndex];
                factoryDevSpeeds[i] = DevSpeeds[mapIndex];
                factoryDevPatterns[i] = DevPatterns[mapIndex];
                factoryDevDirections[i] = DevDirections[mapIndex];
                factoryDevHaptics[i] = DevHaptics[mapIndex];

                factoryDevVoltageMins[i] = DevVoltageMins[mapIndex];
                factoryDevVoltageMaxs[i] = DevVoltageMaxs[mapIndex];
                factoryDevCurrentMins[i] = DevCurrentMins[mapIndex];
                factoryDevCurrentMaxs[i] = DevCurrentMaxs[mapIndex];
                factoryDevPWMMins[i] = DevPWMMins[mapIndex];
                factoryDevPWMMaxs[i] = DevPWMMaxs[mapIndex];
                factoryDevFrequencyMins[i] = DevFrequencyMins[mapIndex];
                factoryDevFrequencyMaxs[i] = DevFrequencyMaxs[mapIndex];
                factoryDevStateStrings[i] = DevStateStrings[mapIndex];
                factoryDevDecimals[i] = DevDecimals[mapIndex];
            }
            // A single notification after the loop, rather than one per state.
            NotifyConfigPropertiesChanged();
        }

        /// <summary>
        /// Copies the operation-mode section into each editor property and its _dev* baseline in
        /// one chained assignment, so the two start out equal. Field 0 equal to 1 selects Voltage,
        /// and any other number selects Current. Field 7 is not read. Highlighting is reset and
        /// range limits are recomputed only after every value has been assigned.
        /// </summary>
        private void ProcessOperationModeData(string[] opModeData)
        {
            if (int.Parse(opModeData[0]) == 1)
            {
                // The analog type is stored as a position in AnalogTypes, found by name.
                AnalogType = (byte)Array.IndexOf(AnalogTypes, "Voltage");
            }
            else
            {
                AnalogType = (byte)Array.IndexOf(AnalogTypes, "Current");
            }
            _devAnalogType = AnalogType;
            // In a chained assignment the parsed value is stored in _devModeSwitchAllowed first,
            // and the same value is then assigned to ModeSwitchAllowed.
            ModeSwitchAllowed = _devModeSwitchAllowed = byte.Parse(opModeData[1]);
            HoldForStepAllowed = _devHoldForStepAllowed = byte.Parse(opModeData[2]);
            TextFromAnimation = _devTextFromAnimation = byte.Parse(opModeData[3]);
            StateFromTruthTable = _devStateFromTruthTable = byte.Parse(opModeData[4]);
            PWMSignalInverted = _devPWMSignalInverted = byte.Parse(opModeData[5]);
            PctInstVal = _devPctInstVal = byte.Parse(opModeData[6]);
            SaveChangedValue = _devSaveChangedValue = byte.Parse(opModeData[8]);
            HoldDelay = _devHoldDelay = ushort.Parse(opModeData[9]);
            StepDelay = _devStepDelay = ushort.Parse(opModeData[10]);
            Number = _devNumber = ushort.Parse(opModeData[11]);
            Voltage = _devVoltage = ushort.Parse(opModeData[12]);
            Current = _devCurrent = ushort.Parse(opModeData[13]);
            PWM = _devPWM = ushort.Parse(opModeData[14]);
            Frequency = _devFrequency = ushort.Parse(opModeData[15]);

            // The voltage fields go through ConvertVoltageData, while the current, PWM and PFM
            // fields below are parsed directly as Int32.
            VoltageLowValue = _devVoltageLowValue = ConvertVoltageData(opModeData[16]);
            VoltageHighValue = _devVoltageHighValue = ConvertVoltageData(opModeData[17]);
            VoltageStepValue = _devVoltageStepValue = ConvertVoltageData(opModeData[18]);

            CurrentLowValue = _devCurrentLowValue = Int32.Parse(opModeData[19]);
            CurrentHighValue = _devCurrentHighValue = Int32.Parse(opModeData[20]);
            CurrentStepValue = _devCurrentStepValue = Int32.Parse(opModeData[21]);

            PwmLowValue = _devPwmLowValue = Int32.Parse(opModeData[22]);
            PwmHighValue = _devPwmHighValue = Int32.Parse(opModeData[23]);
            PwmStepValue = _devPwmStepValue = Int32.Parse(opModeData[24]);

            PfmLowValue = _devPfmLowValue = Int32.Parse(opModeData[25]);
            PfmHighValue = _devPfmHighValue = Int32.Parse(opModeData[26]);
            PfmStepValueLow = _devPfmStepValueLow = Int32.Parse(opModeData[27]);
            PfmStepValueHigh = _devPfmStepValueHigh = Int32.Parse(opModeData[28]);
            FrequencyThreshold = _devFrequencyThreshold = ushort.Parse(opModeData[29]);
            // Range text and limits are recalculated from the low, high and step values just
            // loaded, so this call must stay after them.
            ResetOperationModeConfigHighliting();
            UpdateRangeTextAndLimitValues();
        }

        /// <summary>
        /// Parses the 11-field display section into editor properties and their _dev* baselines.
        /// Highlighting is cleared before the values are assigned.
        /// </summary>
        private void ProcessDisplayConfigData(string[] displayData)
        {
            ResetDisplayConfighHighlighting();
            DisplayBrightness = _devDisplayBrightness = Int32.Parse(displayData[0]);
            DeviceOrientation = _devDeviceOrientation = Int32.Parse(displayData[1]);
            ScrollSettings = _devScrollSettings = Int32.Parse(displayData[2]);
            StartupMsgType = _devStartupMsgType = Int32.Parse(displayData[3]);
            CustomMsgDelay = _devCustomMsgDelay = ushort.Parse(displayData[4]);
            EncodingTypeIdx = _devEncodingTypeIdx = Int32.Parse(displayData[5]);
            FirstDecPt = _devFirstDecPt = Int32.Parse(displayData[6]);
            SecondDecPt = _devSecondDecPt = Int32.Parse(displayData[7]);
            ThirdDecPt = _devThirdDecPt = Int32.Parse(displayData[8]);
            FourthDecPt = _devFourthDecPt = Int32.Parse(displayData[9]);
            // Field 10 is kept as raw text, with the same ',' and ':' limits as the animation
            // state strings.
            DisplayString = _devDisplayString = displayData[10];
        }

        /// <summary>
        /// Finds the palette RGB value and name for a device x/y pair by exact string comparison
        /// against a fixed table of 16 pairs. Any other pair, including one with different
        /// formatting such as a leading zero, leaves black (0,0,0) and an empty name. The table
        /// must stay in step with GetXYFromRGB.
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Defaults returned when no table entry matches.
            r = g = b = 0;
            colorName = "";

            if (xVal.Equals("7041") && yVal.Equals("2952"))
            {
                r = 255;
                g = 0;
                b = 0;
                colorName = "Red";
            }
            else if (xVal.Equals("1993") && yVal.Equals("7225"))
            {
                r = 0;
                g = 255;
                b = 0;
                colorName = "Green";
            }
            else if (xVal.Equals("1406") && yVal.Equals("543"))
            {
                r = 0;
                g = 0;
                b = 255;
                colorName = "Blue";
            }
            else if (xVal.Equals("4766") && yVal.Equals("4927"))
            {
                r = 255;
                g = 255;
                b = 0;
                colorName = "Yellow";
            }
            else if (xVal.Equals("3787") && yVal.Equals("1724"))
            {
                r = 255;
                g = 98;
                b = 191;
                colorName = "Magenta";
            }
            else if (xVal.Equals("1700") && yVal.Equals("3403"))
            {
                r = 47;
                g = 255;
                b = 212;
                colorName = "Cyan";
            }
            else if (xVal.Equals("3280") && yVal.Equals("3371"))
            {
                r = 255;
                g = 255;
                b = 255;
                colorName = "White";
            }
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 255;
                g = 153;
                b = 3;
                colorName = "Amber";
            }
            else if (xVal.Equals("5153") && yVal.Equals("2200"))
            {
                r = 255;
                g = 55;
                b = 107;
                colorName = "Rose";
            }
            else if (xVal.Equals("3881") && yVal.Equals("5610"))
            {
                r = 158;
                g = 255;
                b = 0;
                colorName = "Lime Green";
            }
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 255;
                g = 99;
                b = 0;
                colorName = "Orange";
            }
            else if (xVal.Equals("1553") && yVal.Equals("2465"))
            {
                r = 3;
                g = 239;
                b = 255;
                colorName = "Sky Blue";
            }
            else if (xVal.Equals("2165") && yVal.Equals("889"))
            {
                r = 122;
                g = 106;
                b = 255;
                colorName = "Violet";
            }
            else if (xVal.Equals("1772") && yVal.Equals("5361"))
            {
                r = 0;
                g = 255;
                b = 75;
                colorName = "Spring Green";
            }
            else if (xVal.Equals("2000") && yVal.Equals("2000"))
            {
                r = 55;
                g = 205;
                b = 255;
                colorName = "Turquoise";
            }
            else if (xVal.Equals("5000") && yVal.Equals("4000"))
            {
                r = 255;
                g = 180;
                b = 22;
                colorName = "Peach";
            }
        }

        /// <summary>
        /// Reverse lookup of the same table, turning a palette RGB value back into the device's x/y
        /// pair. Example: Amber (255,153,3) gives 5556 and 4202, which GetRGBFromXY turns back into
        /// Amber. Any RGB value not in the table gives 0 and 0.
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            x = y = 0;

            if (r == 255 && g == 0 && b == 0)
            {
                x = 7041;
                y = 2952;
            }
            else if (r == 0 && g == 255 && b == 0)
            {
                x = 1993;
                y = 7225;
            }
            else if (r == 0 && g == 0 && b == 255)
            {
                x = 1406;
                y = 543;
            }
            else if (r == 255 && g == 255 && b == 0)
            {
                x = 4766;
                y = 4927;
            }
            else if (r == 255 && g == 98 && b == 191)
            {
                x = 3787;
                y = 1724;
            }
            else if (r == 47 && g == 255 && b == 212)
            {
                x = 1700;
                y = 3403;
            }
            else if (r == 255 && g == 255 && b == 255)
            {
                x = 3280;
                y = 3371;
            }
            else if (r == 255 && g == 153 && b == 3)
            {
                x = 5556;
                y = 4202;
            }
            else if (r == 255 && g == 55 && b == 107)
            {
                x = 5153;
                y = 2200;
            }
            else if (r == 158 && g == 255 && b == 0)
            {
                x = 3881;
                y = 5610;
            }
            else if (r == 255 && g == 99 && b == 0)
            {
                x = 6155;
                y = 3703;
            }
            else if (r == 3 && g == 239 && b == 255)
            {
                x = 1553;
                y = 2465;
            }
            else if (r == 122 && g == 106 && b == 255)
            {
                x = 2165;
                y = 889;
            }
            else if (r == 0 && g == 255 && b == 75)
            {
                x = 1772;
                y = 5361;
            }
            else if (r == 55 && g == 205 && b == 255)
            {
                x = 2000;
                y = 2000;
            }
            else if (r == 255 && g == 180 && b == 22)
            {
                x = 5000;
                y = 4000;
            }
        }

        /// <summary>
        /// Updates the UI for the current LogicMode. A null mode changes nothing. The placeholder
        /// entry hides every section, disables writing and saving, and skips the rest. Any other
        /// mode sets InitLogicModeSelected and runs the wire-mode, input, highlight, text and path
        /// updates. A mode string not listed in the switch leaves the section flags unchanged but
        /// still runs those updates.
        /// </summary>
        private void LogicModeChangedImpl()
        {
            if (LogicMode != null)
            {
                // Set to true up front, so only the placeholder case turns saving and the later
                // steps back off.
                AllowConfigFileSave = true;
                InitLogicModeSelected = true;
                switch (LogicMode)
                {
                    case "--Please Select--":
                        VisPowerOnly = false;
                        VisJob = false;
                        VisMispick = false;
                        VisSense = false;
                        VisBasic = false;
                        VisAdvanced = false;
                        // Reading follows the connection state, so a connected device can be read
                        // before any mode is chosen.
                        EnableRead = IsConnected;
                        EnableWrite = false;
                        AllowConfigFileSave = false;
                        InitLogicModeSelected = false;
                        break;

                    case "Three State Advanced Control (F2 Mode)":
                        VisPowerOnly = false;
                        VisJob = false;
                        VisMispick = false;
                        VisSense = false;
                        VisBasic = true;
                        VisAdvanced = false;
                        break;

                    case "Seven State Advanced Control (F2 Mode)":
                        VisPowerOnly = false;
                        VisJob = false;
                        VisMispick = false;
                        VisSense = false;
                        VisBasic = false;
                        VisAdvanced = true;
                        break;

                    case "Four State Full Logic":
                        VisPowerOnly = true;
                        VisJob = true;
                        VisMispick = true;
                        VisSense = true;
                        VisBasic = false;
                        VisAdvanced = false;
                        break;
                }
                if (InitLogicModeSelected)
                {
                    LogicModeOptions = LOGICMODESSELECTED;
                    if (IsInOfflineMode)
                    {
                        LogicModeChanged = false;
                    }
                    else
                    {
                        // Offline there is no device to compare with, so the flag is cleared
                        // above. Online it compares the chosen mode with DevLogicMode.
                        LogicModeChanged = LogicMode != DevLogicMode ? true : false;
                    }
                    // The current wire mode is captured before the option list is replaced, and
                    // written back afterwards.
                    var previousWireMode = IoWireMode;
                    if (NUMWIRES == 5)
                    {
                        IoWireModeLabel = "White Wire Functionality:";
                        IoWireModeTextOptions = IoWireModeOptionsFiveWire;
                        IoWireMode = previousWireMode;
                        IoWireModeEnabled = false;  //Grayed out always
                    }
                    else
                    {
                        IoWireModeLabel = "Gray Wire Functionality:";
                        IoWireModeTextOptions = IoWireModeOptionsEightWire;
                        IoWireMode = previousWireMode;
                        IoWireModeEnabled = false;  //Grayed out always
                    }
                    //force 5 wire CFM back to PNP 
                    if ((NUMWIRES == 5) && (LogicMode == "Four State Full Logic") && (IoWireMode > 0))
                    {
                        IoWireMode = 0; // Reset back to PNP
                        HighlightAdvancedSettingsMenu = true;
                    }
                    //force bi-directional IO back to Off if 5IO only
                    if ((IoWireMode != 1) && (OutputClosed2 == true))
                    {
                        OutputClosed2 = false;
                        HighlightAdvancedSettingsMenu = true;
                    }

                    //disable input 1 if 5 wire has CFM selected
                    if ((NUMWIRES == 5) && (LogicMode != "Four State Full Logic"))
                    {
                        // In five-wire builds outside Four State Full Logic, input 1 is enabled
                        // only for wire mode 0.
                        InputEnabled1 = (IoWireMode == 0);
                    }
                    else
                    {
                        InputEnabled1 = true;
                    }

                    // The final flag comes from these four comparisons of editor values against
                    // the values read from the device.
                    HighlightAdvancedSettingsMenu = (SenseOnDelay != DevSenseOnDelay)
                       || (SenseOffDelay != DevSenseOffDelay)
                       || (TouchSensitivity != DevTouchSensitivity) || (LatchPersist != DevLatchPersist);

                    // Each text table and path table is looked up by the LogicMode string, so
                    // every selectable mode needs an entry in all of them.
                    PowerOnlyText = PowerOnlyTextOptions[LogicMode];
                    JobText = JobTextOptions[LogicMode];
                    MispickText = MispickTextOptions[LogicMode];
                    SenseText = SenseTextOptions[LogicMode];
                    // The path list for a mode is indexed by IoWireMode, so it needs an entry for
                    // every wire mode the mode allows.
                    LogicTablePath = BasePath + LogicTablePathList[LogicMode][IoWireMode];
                    WiringDiagramPath = BasePath + WiringDiagramPathList[LogicMode][IoWireMode];

                    // Offline mode disables both device actions and clears the highlight. Online
                    // mode enables both.
                    if (IsInOfflineMode)
                    {
                        EnableRead = false;
                        EnableWrite = false;
                        HighlightAdvancedSettingsMenu = false;
                    }
                    else
                    {
                        EnableRead = true;
                        EnableWrite = true;
                    }
                }
            }
        }

        //Cleanup after a factory config has been loaded or after a times out attempting to load.
        public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            // The status is set after the optional read, so statusText replaces the status the
            // read left.
            if (performRead)
            {
                ReadDeviceCMDImpl();
            }
            ReadWriteStatus = statusText;
        }

        /// <summary>
        /// Places the wiring window 200 units right of and below the main window's top-left corner.
        /// param is expected to be a Window.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        public void WiringWindowClosingImpl(object param)
        {
            // Clears the stored reference when the user closes the window, so the next show
            // command opens a new one.
            ResetWiringDiagramWindow();
        }

        /// <summary>
        /// Works as a toggle. If a wiring window is open, it is closed and nothing else happens.
        /// Otherwise the diagram source is chosen from the name in param and a new window is
        /// opened. An unrecognized name shows a message and leaves WiringDGSource unchanged before
        /// the window opens.
        /// </summary>
        private void ShowWiringDGCmdImpl(object param)
        {
            string diagType = (string)param;
            if (wiringDiagWin != null)
            {
                CloseOpenWiringDiagramWindow();
                return;
            }
            CloseOpenWiringDiagramWindow();
            switch (diagType)
            {
                case "PwmPfm":
                    WiringDGSource = _pwmpfmDGSource;
                    break;

                case "Analog":
                    WiringDGSource = _analogDGSource;
                    break;

                case "Pick":
                    WiringDGSource = _pickDGSource;
                    break;

                default:
                    Xceed.Wpf.Toolkit.MessageBox.Show("Invalid wiring diagram window parameter");
                    break;
            }
            wiringDiagWin = new WiringDGWindow();
            // The window's data context is this view model, so it shows whichever source was just
            // put in WiringDGSource.
            wiringDiagWin.DataContext = this;
            wiringDiagWin.Show();
        }

        /// <summary>
        /// Drops the reference without closing anything. It is used once the window is already
        /// closing.
        /// </summary>
        private void ResetWiringDiagramWindow()
        {
            wiringDiagWin = null;
        }

        /// <summary>
        /// Closes the tracked window if there is one and clears the reference, so the next show
        /// command starts from a closed state.
        /// </summary>
        private void CloseOpenWiringDiagramWindow()
        {
            if (wiringDiagWin != null)
            {
                wiringDiagWin.Close();
                wiringDiagWin = null;
            }
        }
    }
}
