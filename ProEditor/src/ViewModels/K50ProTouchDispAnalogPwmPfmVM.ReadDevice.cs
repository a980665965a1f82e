using System;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using Xceed.Wpf.Toolkit;
using System.Windows.Media;
using System.Media;
using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

namespace ProEditor.ViewModels
{
	public partial class K50ProTouchDispAnalogPwmPfmVM : DeviceVMBase
	{
		#region Public Function Members

		// Perform a configuration read from the device
		private void ReadDeviceCMDImpl()
		{
			// Locks the controls for the whole read. The lock is only released at the end, so an
			// exception thrown by a parse below leaves the controls locked.
			ControlsLockedForIO = true;

			// Check that we read/write from the correct device
			var onCorrectDevice = CorrectDevice("read");
			// The nullable result has three outcomes. True means the right model answered, false
			// means a different model is attached, and null means nothing was detected; each gets
			// its own failure message below.
			if (onCorrectDevice == true)
			{
				string configData = string.Empty;

				// Read the configuration from the device
				configData = _connDevice.ReadConfiguration();

				// An empty reply is treated as a failed read. Any non-empty reply must hold at
				// least ten colon-separated sections, or the indexing below throws.
				if (configData != string.Empty)
				{
					// Gets the sections from the configuration
					string[] factoryDataSplit = configData.Split(':');

					// Store device configuration data
					devConfigurationData = factoryDataSplit[0].Split(',');

					// Store device animation data
					string[] animConfigData = factoryDataSplit[1].Split(',');

					// Store device advanced settings data
					string[] advSettingsData = factoryDataSplit[2].Split(',');

					// Store device input configuration data
					devInputConfigData = factoryDataSplit[4].Split(',');

					// Store device output configuration data
					devOutputConfigData = factoryDataSplit[5].Split(',');

					// Store device truth table configuration data
					devTruthTableConfigData = factoryDataSplit[6].Split(',');

					// Store device touch profile configuration data
					tProfileData = factoryDataSplit[7].Split(',');

					// Store device operation mode configuration data
					operationModeData = factoryDataSplit[8].Split(',');

					// Store device display configuration data
					displayConfigData = factoryDataSplit[9].Split(',');

					// Clear color list
					_colorList.Clear();
					// Both lists are rebuilt on every read. Without clearing them, a second read
					// would append sixteen more entries and shift nothing, leaving stale colors in
					// front.
					_dispColorList.Clear();

					// Populate color list with color items from LED colors palette configuration data
					for (int i = 0; i < 32; i += 2)
					{
						// The palette section holds sixteen x/y pairs, so pair i/2 becomes palette
						// entry i/2. For example, fields 6 and 7 become color 3. A pair not in the
						// known table comes back as black with an empty name.
						GetRGBFromXY(advSettingsData[i], advSettingsData[i + 1],  out byte red, out byte green, out byte blue, out string colorName);

						// store the indexes of red, green and blue
						if (red == 255 && green == 0 && blue == 0)
						{
							// Records which palette slot holds pure red. If no pair matches, the
							// index keeps its previous value. If several pairs match, the last one
							// wins.
							redIndex = i/2;
						}
						else if (red == 0 && green == 255 && blue == 0)
						{
							greenIndex = i/2;
						}
						else if (red == 0 && green == 0 && blue == 255)
						{
							blueIndex = i/2;
						}


						// The palette index here must match the color byte stored in each
						// animation state, because UpdateAnimDevArrays looks up _colorList by that
						// byte.
						_colorList.Add(new ColorItem(Color.FromRgb(red, green, blue), colorName));
					}
					#region Disp color list

					// Only one type of display devcie, use the original palette order
					for (int i = 0; i < 14; i++)
					{
						// The display palette is the first fourteen entries of the LED palette, in
						// the same order, so it must be filled after _colorList.
						_dispColorList.Add(_colorList[i]);
					}

					#endregion Disp color list

					// Process animation data
					ProcessAnimationData(animConfigData);

					// Process Input Configuration data
					DevLatchPersist = devInputConfigData[3] == "1";
					// Field positions within the input section are fixed by the device format, and
					// Convert throws if a field is not a number in ushort range.
					DevSenseOnDelay = Convert.ToUInt16(devInputConfigData[7]);
					DevSenseOffDelay = Convert.ToUInt16(devInputConfigData[8]);
					DevIsLatching = devInputConfigData[12] == "1";

					// Process output configuration
					DevOutputClosed1 = devOutputConfigData[26] == "1";
					DevOutputClosed2 = devOutputConfigData[30] == "1";
					// A raw wire value of 3 maps to UI option 1. Every other raw value, including
					// unexpected ones, maps to option 0.
					DevIoWireMode = Convert.ToInt32(devOutputConfigData[1]) == 3 ? 1 : 0;

					// Process touch profile data
					DevTouchSensitivity = byte.Parse(tProfileData[0]) + 1;

					// Clamp to default if expected values are not found
					if (DevTouchSensitivity < 1 || DevTouchSensitivity > 3)
					{
						// The sensitivity field is stored zero-based and shown one-based. For
						// example, a raw 0 becomes 1. Raw values outside 0 to 2 fall back to 2. A
						// raw 255 overflows the byte-plus-one only as an int, giving 256, so it is
						// clamped too.
						DevTouchSensitivity = 2;
					}

					// Copies device values to the editable fields before logic-mode handling.
					// LogicModeChangedImpl then compares the editable fields against the Dev
					// fields to decide on highlighting.
					CopyDevToInterface();
					NotifyConfigPropertiesChanged();

					// Set initial device selected logic mode
					DevLogicMode = "Four State Full Logic";
					// After every read the UI starts in Four State Full Logic, whatever the device
					// held, so the two are equal and LogicModeChanged starts out false.
					LogicMode = DevLogicMode;

					// Reset visual attributes
					LogicModeChanged = false;
					HighlightAdvancedSettingsMenu = false;

					// Configure visual attributes, 
					LogicModeChangedImpl();

					// Read the device modified field
					deviceModifiedByProEditor = devConfigurationData[2] == "1";

					// The device's own modified flag decides the comparison baseline. If it is
					// set, the baseline is the animation data just read from the device. Otherwise
					// the baseline is the factory arrays.
					if (deviceModifiedByProEditor == true)
					{
						// Show and compare against device information, device must be in 
						// same logic mode as its factory settings to work properly
						compareDevAnimTyps = DevAnimTyps;
						// These assignments share array references, not copies. Later edits to the
						// Dev arrays are therefore seen through the compare fields.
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
						// Set default animations into device animations since not set by PE
						Array.Copy(DevAnimTyps, factoryDevAnimTyps, NUMSTATES);
						// Array.Copy copies from the first array into the second, so each Dev
						// array's first NUMSTATES entries are written into the matching factory
						// array.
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

						// Setup variables for use in comparison
						compareDevAnimTyps = factoryDevAnimTyps;
						// The compare fields point at the factory arrays themselves. Any later
						// PerformFactoryMappings call, which rewrites those arrays, also changes
						// what is compared against.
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

					// Process operation mode data
					ProcessOperationModeData(operationModeData);

					// Process display config data
					ProcessDisplayConfigData(displayConfigData);

					// Update visibilities
					UpdateVisibilities();

					// Operation mode and display data are processed after the logic-mode setup.
					// ProcessOperationModeData refreshes range limits that depend on the PWM/PFM
					// type it sets.
					ReadWriteStatus = "Device Read Success";
				}
				else
				{
					string messageText = string.Format("Read failed: Unable to retrieve device configuration. Please check the wired connection.");
					ReadWriteStatus = "Device Read Failure";
					MessageBox.Show(messageText);
				}
			} 
			else if(onCorrectDevice == false)
			{
				// Name is inserted as the expected model in the message.
				string messageText = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
				ReadWriteStatus = "Device Read Failure";
				MessageBox.Show(messageText);
			}
			else
			{
				string messageText = "Read failed: Device was not detected. Please check the wired connection.";
				ReadWriteStatus = "Device Read Failure";
				MessageBox.Show(messageText);
			}

			// Runs on all three outcome paths, but is skipped if an exception is thrown above.
			ControlsLockedForIO = false;
		}

		#endregion Public Function Members

		#region Private Function Members

		// Populate a list of animation parameters for the UI with passed in values
		private void UpdateAnimControls
		(
			int index, 
			byte animType, 
			byte color1, 
			byte color2,
			byte c1Intens,
			byte c2Intens,
			byte speed,
			byte pattern,
			byte direction,
			byte sequence,
			byte haptic,
			byte voltageMin,
			byte voltageMax,
			byte currentMin,
			byte currentMax,
			byte pwmMin,
			byte pwmMax,
			ushort freqMin,
			ushort freqMax,
			string stateString,
			byte decimals)
		{
			// Every byte is used as an index into its option list. A value past the list's end
			// throws, so device data must stay within each list's range.
			AnimTyps[index] = AnimationTypes[animType];
			Colors1[index] = _colorList[color1].Color.Value;
			Colors2[index] = _colorList[color2].Color.Value;
			Brightnesses1[index] = IntensityOptions[c1Intens];
			Brightnesses2[index] = IntensityOptions[c2Intens];
			Speeds[index] = SpeedOptions[speed];
			Patterns[index] = PatternOptions[pattern];
			Directions[index] = DirectionOptions[direction];
			Haptics[index] = _hapticOptionsPattern[haptic];
			// Unlike the Dev version, the sequence is stored without ScaleDown.
			Sequences[index] = sequence.ToString(); // Store string value in array, combo box will use it
			// Must follow the Haptics assignment, because the haptic options for this state are
			// rebuilt from it.
			UpdateHapticOptions(index);

			VoltageMins[index] = voltageMin;
			VoltageMaxs[index] = voltageMax;
			CurrentMins[index] = currentMin;
			CurrentMaxs[index] = currentMax;
			PWMMins[index] = pwmMin;
			PWMMaxs[index] = pwmMax;
			FrequencyMins[index] = ConvertFrequencyData(freqMin.ToString());
			FrequencyMaxs[index] = ConvertFrequencyData(freqMax.ToString());
			StateStrings[index] = stateString;
			Decimals[index] = decimals;
		}

		// Populate device animation parameter lists with passed values
		private void UpdateAnimDevArrays
		(
			int index,
			byte animType,
			byte color1,
			byte color2,
			byte c1Intens,
			byte c2Intens,
			byte speed,
			byte pattern,
			byte direction,
			byte sequence,
			byte haptic,
			byte voltageMin,
			byte voltageMax,
			byte currentMin,
			byte currentMax,
			byte pwmMin,
			byte pwmMax,
			ushort freqMin,
			ushort freqMax,
			string stateString,
			byte decimals)
		{
			DevAnimTyps[index] = AnimationTypes[animType];
			DevColors1[index] = _colorList[color1].Color.Value;
			DevColors2[index] = _colorList[color2].Color.Value;
			DevBrightnesses1[index] = IntensityOptions[c1Intens];
			DevBrightnesses2[index] = IntensityOptions[c2Intens];
			DevSpeeds[index] = SpeedOptions[speed];
			DevPatterns[index] = PatternOptions[pattern];
			DevDirections[index] = DirectionOptions[direction];
			DevHaptics[index] = _hapticOptionsPattern[haptic];
			// The sequence passes through ScaleDown before it is stored, so Dev and UI sequence
			// values for the same raw byte can differ.
			DevSequences[index] = ScaleDown(sequence.ToString()); // Store string value in array, combo box will use it
			DevVoltageMins[index] = voltageMin;
			DevVoltageMaxs[index] = voltageMax;
			DevCurrentMins[index] = currentMin;
			DevCurrentMaxs[index] = currentMax;
			DevPWMMins[index] = pwmMin;
			DevPWMMaxs[index] = pwmMax;
			DevFrequencyMins[index] = ConvertFrequencyData(freqMin.ToString());
			DevFrequencyMaxs[index] = ConvertFrequencyData(freqMax.ToString());
			DevStateStrings[index] = stateString;
			DevDecimals[index] = decimals;
		}

		// Populate device and UI level animation configuration parameter lists
		private void ProcessAnimationData(string[] animConfigData)
		{
			// Only the Dev arrays are filled here. The UI arrays are filled later from them by
			// logic-mode mapping.
			for (int i = 0; i < NUMSTATES; i++)
			{
				// State configurations are repeated on itnerval of NUM_STATE_FIELDS
				int interval = NUM_STATE_FIELDS * i;

				// Field offsets are not in parameter order. For example, color 1 is at offset 11
				// and its intensity at 12, while direction is at offset 1.
				byte animType = byte.Parse(animConfigData[interval]);			// store animation type
				byte color1 = byte.Parse(animConfigData[11 + interval]);		// store color 1
				byte color2 = byte.Parse(animConfigData[13 + interval]);		// store color 2
				byte c1intensity = byte.Parse(animConfigData[12 + interval]);	// store c1 intensity
				byte c2intensity = byte.Parse(animConfigData[14 + interval]);	// store c2 intensity
				byte speed = byte.Parse(animConfigData[3 + interval]);			// store speed
				byte pattern = byte.Parse(animConfigData[2 + interval]);		// store pattern
				byte direction = byte.Parse(animConfigData[1 + interval]);		// store direction
				byte sequence = byte.Parse(animConfigData[8 + interval]);		// store sequence
				byte haptic = byte.Parse(animConfigData[4 + interval]);			// store haptic

				byte voltageMin = byte.Parse(animConfigData[15 + interval]);	// store voltage min
				byte voltageMax = byte.Parse(animConfigData[16 + interval]);	// store voltage max
				byte currentMin = byte.Parse(animConfigData[17 + interval]);	// store current min
				byte currentMax = byte.Parse(animConfigData[18 + interval]);	// store current max
				byte pwmMin = byte.Parse(animConfigData[19 + interval]);        // store pwm min
				byte pwmMax = byte.Parse(animConfigData[20 + interval]);        // store pwm max
				ushort freqMin = ushort.Parse(animConfigData[21 + interval]);   // store freq min
				ushort freqMax = ushort.Parse(animConfigData[22 + interval]);	// store freq max
				// The state string is kept raw and not parsed, so it must not contain a comma or
				// colon, which would shift every later field.
				string stateString = animConfigData[23 + interval];      		// store state string 
				byte decimals = byte.Parse(animConfigData[24 + interval]);		// store decimals

				// Update the dev animtion lists for configuration saving
				UpdateAnimDevArrays(i, animType, color1, color2, c1intensity, c2intensity,
					speed, pattern, direction, sequence, haptic,
					voltageMin, voltageMax, currentMin, currentMax,
					pwmMin, pwmMax, freqMin, freqMax,
					stateString, decimals);
			}
		}

		// Perform factory animation mappings to correct the state
		// to animation mapping for the currently selected logic mode
		private void PerformFactoryMappings()
		{
			// Get the factory mapping data
			var tempMapping = UnmodifiedAnimMaps[LogicMode];

			// Set new factory mapping data
			for (int i = 0; i < NUMSTATES; i++)
			{
				// Factory mapping cannot be larger than the number of state animations set by PE
				int index = tempMapping[i] & Convert.ToByte(devInputConfigData[0]);

				// Set the UI level animation configs
				AnimTyps[i] = DevAnimTyps[index];
				// The UI arrays receive the same object references as the Dev arrays at the mapped
				// index, not copies.
				Colors1[i] = DevColors1[index];
				Colors2[i] = DevColors2[index];
				Brightnesses1[i] = DevBrightnesses1[index];
				Brightnesses2[i] = DevBrightnesses2[index];
				Speeds[i] = DevSpeeds[index];
				Patterns[i] = DevPatterns[index];
				Directions[i] = DevDirections[index];
				Haptics[i] = DevHaptics[index];
				VoltageMins[i] = DevVoltageMins[index];
				VoltageMaxs[i] = DevVoltageMaxs[index];
				CurrentMins[i] = DevCurrentMins[index];
				CurrentMaxs[i] = DevCurrentMaxs[index];
				PWMMins[i] = DevPWMMins[index];
				PWMMaxs[i] = DevPWMMaxs[index];
				FrequencyMins[i] = DevFrequencyMins[index];
				FrequencyMaxs[i] = DevFrequencyMaxs[index];
				StateStrings[i] = DevStateStrings[index];
				Decimals[i] = DevDecimals[index];

				// Set the device level animation configs
				factoryDevAnimTyps[i] = DevAnimTyps[index];
				factoryDevColors1[i] = DevColors1[index];
				factoryDevColors2[i] = DevColors2[index];
				factoryDevBrightnesses1[i] = DevBrightnesses1[index];
				factoryDevBrightnesses2[i] = DevBrightnesses2[index];
				factoryDevSpeeds[i] = DevSpeeds[index];
				factoryDevPatterns[i] = DevPatterns[index];
				factoryDevDirections[i] = DevDirections[index];
				factoryDevHaptics[i] = DevHaptics[index];
				factoryDevVoltageMins[i] = DevVoltageMins[index];
				factoryDevVoltageMaxs[i] = DevVoltageMaxs[index];
				factoryDevCurrentMins[i] = DevCurrentMins[index];
				factoryDevCurrentMaxs[i] = DevCurrentMaxs[index];
				factoryDevPWMMins[i] = DevPWMMins[index];
				factoryDevPWMMaxs[i] = DevPWMMaxs[index];
				factoryDevFrequencyMins[i] = DevFrequencyMins[index];
				factoryDevFrequencyMaxs[i] = DevFrequencyMaxs[index];
				factoryDevStateStrings[i] = DevStateStrings[index];
				factoryDevDecimals[i] = DevDecimals[index];
			}

			// One notification is raised after all states are updated, rather than one per
			// element.
			NotifyConfigPropertiesChanged();
		}

		// Process supported operation mode configuration
		private void ProcessOperationModeData(string[] opModeData)
		{
			// Store the device's PWM/PFM type
			if (int.Parse(opModeData[0]) == 4)
			{
				// Raw mode 4 selects PFM. Every other value selects PWM. If the type name is
				// missing from PwmPfmTypes, IndexOf gives -1, which casts to 255.
				PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
			}
			else
			{
				PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PWM");
			}

			// Read from the device
			_devPwmPfmType = PwmPfmType;
			// Each setting is written to both the editable property and its _dev copy, so the two
			// start out equal and no change highlight is shown after a read.
			ModeSwitchAllowed = _devModeSwitchAllowed = byte.Parse(opModeData[1]);
			HoldForStepAllowed = _devHoldForStepAllowed = byte.Parse(opModeData[2]);
			TextFromAnimation = _devTextFromAnimation = byte.Parse(opModeData[3]);
			StateFromTruthTable = _devStateFromTruthTable = byte.Parse(opModeData[4]);
			PWMSignalInverted = _devPWMSignalInverted = byte.Parse(opModeData[5]);
			PctInstVal = _devPctInstVal = byte.Parse(opModeData[6]);
			// Field 7 of this section is not read. Field 8 follows field 6 directly.
			SaveChangedValue = _devSaveChangedValue = byte.Parse(opModeData[8]);
			HoldDelay = _devHoldDelay = ushort.Parse(opModeData[9]);
			StepDelay = _devStepDelay = ushort.Parse(opModeData[10]);
			Number = _devNumber = ushort.Parse(opModeData[11]);
			Voltage = _devVoltage = ushort.Parse(opModeData[12]);
			Current = _devCurrent = ushort.Parse(opModeData[13]);
			PWM = _devPWM = ushort.Parse(opModeData[14]);
			Frequency = _devFrequency = ushort.Parse(opModeData[15]);
			VoltageLowValue = _devVoltageLowValue = int.Parse(opModeData[16]);
			VoltageHighValue = _devVoltageHighValue = int.Parse(opModeData[17]);
			VoltageStepValue = _devVoltageStepValue = int.Parse(opModeData[18]);
			CurrentLowValue = _devCurrentLowValue = int.Parse(opModeData[19]);
			CurrentHighValue = _devCurrentHighValue = int.Parse(opModeData[20]);
			CurrentStepValue = _devCurrentStepValue = int.Parse(opModeData[21]);
			PwmLowValue = _devPwmLowValue = int.Parse(opModeData[22]);
			PwmHighValue = _devPwmHighValue = int.Parse(opModeData[23]);
			PwmStepValue = _devPwmStepValue = int.Parse(opModeData[24]);
			// The frequency fields go through ConvertFrequencyData rather than a plain parse,
			// unlike the other range fields.
			PfmLowValue = _devPfmLowValue = ConvertFrequencyData(opModeData[25]);
			PfmHighValue = _devPfmHighValue = ConvertFrequencyData(opModeData[26]);
			PfmStepValueLow = _devPfmStepValueLow = ConvertFrequencyData(opModeData[27]);
			PfmStepValueHigh = _devPfmStepValueHigh = ConvertFrequencyData(opModeData[28]);
			FrequencyThreshold = _devFrequencyThreshold = ushort.Parse(opModeData[29]);

			// Highlights are reset after the editable and device values have been made equal.
			ResetOperationModeConfigHighliting();

			// Calls off to refresh the ranges, inverted stuff 
			UpdateRangeTextAndLimitValues();
		}

		// Process the supported display configuration data
		private void ProcessDisplayConfigData(string[] displayData)
		{
			// Highlights are reset before the fields are set, whereas operation mode resets them
			// after.
			ResetDisplayConfighHighlighting();

			// Store reads into device fields and initialize UI fields
			DisplayBrightness = _devDisplayBrightness = int.Parse(displayData[0]);
			DeviceOrientation = _devDeviceOrientation = int.Parse(displayData[1]);
			ScrollSettings = _devScrollSettings = int.Parse(displayData[2]);
			StartupMsgType = _devStartupMsgType = int.Parse(displayData[3]);
			CustomMsgDelay = _devCustomMsgDelay = ushort.Parse(displayData[4]);
			EncodingTypeIdx = _devEncodingTypeIdx = int.Parse(displayData[5]);
			FirstDecPt = _devFirstDecPt = int.Parse(displayData[6]);
			SecondDecPt = _devSecondDecPt = int.Parse(displayData[7]);
			ThirdDecPt = _devThirdDecPt = int.Parse(displayData[8]);
			FourthDecPt = _devFourthDecPt = int.Parse(displayData[9]);
			// The display string is taken as-is from the eleventh field.
			DisplayString = _devDisplayString = displayData[10];
		}

		// Gets corresponding RGB value for the provided x y chromaticity values
		private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
		{
			// Unmatched pairs leave black and an empty name. Matching is by exact string, so a
			// value such as "0543" does not match "543".
			r = g = b = 0;
			colorName = "";

			// Red
			if (xVal.Equals("7041") && yVal.Equals("2952"))
			{
				r = 255;
				g = 0;
				b = 0;
				colorName = "Red";
			}
			// Green
			else if (xVal.Equals("1993") && yVal.Equals("7225"))
			{
				r = 0;
				g = 255;
				b = 0;
				colorName = "Green";
			}
			// Blue
			else if (xVal.Equals("1406") && yVal.Equals("543"))
			{
				r = 0;
				g = 0;
				b = 255;
				colorName = "Blue";
			}
			// Yellow
			else if (xVal.Equals("4766") && yVal.Equals("4927"))
			{
				r = 255;
				g = 255;
				b = 0;
				colorName = "Yellow";
			}
			// Magenta
			else if (xVal.Equals("3787") && yVal.Equals("1724"))
			{
				r = 255;
				g = 98;
				b = 191;
				colorName = "Magenta";
			}
			// Cyan
			else if (xVal.Equals("1700") && yVal.Equals("3403"))
			{
				r = 47;
				g = 255;
				b = 212;
				colorName = "Cyan";
			}
			// White
			else if (xVal.Equals("3280") && yVal.Equals("3371"))
			{
				r = 255;
				g = 255;
				b = 255;
				colorName = "White";
			}
			// Amber
			else if (xVal.Equals("5556") && yVal.Equals("4202"))
			{
				r = 255;
				g = 153;
				b = 3;
				colorName = "Amber";
			}
			// Rose
			else if (xVal.Equals("5153") && yVal.Equals("2200"))
			{
				r = 255;
				g = 55;
				b = 107;
				colorName = "Rose";
			}
			// LimeGreen
			else if (xVal.Equals("3881") && yVal.Equals("5610"))
			{
				r = 158;
				g = 255;
				b = 0;
				colorName = "Lime Green";
			}
			// Orange
			else if (xVal.Equals("6155") && yVal.Equals("3703"))
			{
				r = 255;
				g = 99;
				b = 0;
				colorName = "Orange";
			}
			// Sky Blue
			else if (xVal.Equals("1553") && yVal.Equals("2465"))
			{
				r = 3;
				g = 239;
				b = 255;
				colorName = "Sky Blue";
			}
			// Violet
			else if (xVal.Equals("2165") && yVal.Equals("889"))
			{
				r = 122;
				g = 106;
				b = 255;
				colorName = "Violet";
			}
			// Spring Green
			else if (xVal.Equals("1772") && yVal.Equals("5361"))
			{
				r = 0;
				g = 255;
				b = 75;
				colorName = "Spring Green";
			}
			// Turquoise
			else if (xVal.Equals("2000") && yVal.Equals("2000"))
			{
				r = 55;
				g = 205;
				b = 255;
				colorName = "Turquoise";
			}
			// Peach
			else if (xVal.Equals("5000") && yVal.Equals("4000"))
			{
				r = 255;
				g = 180;
				b = 22;
				colorName = "Peach";
			}
		}

		// Gets corresponding x y chromaticity values for the provided color
		private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
		{
			// Colors outside the sixteen known RGB triples return 0,0. Each triple here must match
			// the one returned by GetRGBFromXY, so that a color survives a round trip.
			x = y = 0;

			// Red
			if (r == 255 && g == 0 && b == 0)
			{
				x = 7041;
				y = 2952;
			}
			// Green
			else if (r == 0 && g == 255 && b == 0)
			{
				x = 1993;
				y = 7225;
			}
			// Blue
			else if (r == 0 && g == 0 && b == 255)
			{
				x = 1406;
				y = 543;
			}
			// Yellow
			else if (r == 255 && g == 255 && b == 0)
			{
				x = 4766;
				y = 4927;
			}
			// Magenta
			else if (r == 255 && g == 98 && b == 191)
			{
				x = 3787;
				y = 1724;
			}
			// Cyan
			else if (r == 47 && g == 255 && b == 212)
			{
				x = 1700;
				y = 3403;
			}
			// White
			else if (r == 255 && g == 255 && b == 255)
			{
				x = 3280;
				y = 3371;
			}
			// Amber
			else if (r == 255 && g == 153 && b == 3)
			{
				x = 5556;
				y = 4202;
			}
			// Rose
			else if (r == 255 && g == 55 && b == 107)
			{
				x = 5153;
				y = 2200;
			}
			// LimeGreen
			else if (r == 158 && g == 255 && b == 0)
			{
				x = 3881;
				y = 5610;
			}
			// Orange
			else if (r == 255 && g == 99 && b == 0)
			{
				x = 6155;
				y = 3703;
			}
			// Sky Blue
			else if (r == 3 && g == 239 && b == 255)
			{
				x = 1553;
				y = 2465;
			}
			// Violet
			else if (r == 122 && g == 106 && b == 255)
			{
				x = 2165;
				y = 889;
			}
			// Spring Green
			else if (r == 0 && g == 255 && b == 75)
			{
				x = 1772;
				y = 5361;
			}
			// Turquoise
			else if (r == 55 && g == 205 && b == 255)
			{
				x = 2000;
				y = 2000;
			}
			// Peach
			else if (r == 255 && g == 180 && b == 22)
			{
				x = 5000;
				y = 4000;
			}
		}

		// Perform UI setup related to changing the inital
		// selected logic mode
		private void LogicModeChangedImpl()
		{
			if (LogicMode != null)
			{
				// Allow the config save menu item if the logic set is something
				AllowConfigFileSave = true;
				// Both flags are set before the switch, and the placeholder case clears them
				// again.
				InitLogicModeSelected = true;

				// Set VisBasic and VisAdvanced
				switch (LogicMode)
				{
					// No configuration selected
					case "--Please Select--":
						VisPowerOnly = false;
						VisJob = false;
						VisMispick = false;
						VisSense = false;
						VisBasic = false;
						VisAdvanced = false;
						// With no mode chosen, only reading is allowed, and only while connected.
						EnableRead = IsConnected;
						EnableWrite = false;
						AllowConfigFileSave = false;
						InitLogicModeSelected = false;
						break;
					// Three state advanced control mode
					case "Three State Advanced Control (F2 Mode)":
						VisPowerOnly = false;
						VisJob = false;
						VisMispick = false;
						VisSense = false;
						VisBasic = true;
						VisAdvanced = false;
						break;
					// Seven state advanced control mode
					case "Seven State Advanced Control (F2 Mode)":
						VisPowerOnly = false;
						VisJob = false;
						VisMispick = false;
						VisSense = false;
						VisBasic = false;
						VisAdvanced = true;
						break;
					// Four state full logic mode
					case "Four State Full Logic":
						VisPowerOnly = true;
						VisJob = true;
						VisMispick = true;
						VisSense = true;
						VisBasic = false;
						VisAdvanced = false;
						break;
				}

				// A logic mode has been selected at this point
				if (InitLogicModeSelected)
				{
					LogicModeOptions = LOGICMODESSELECTED;

					// If we are in offline mode, we cannot allow execution of read write
					// Otherwise, check if the logic is changed to bring attention to the read/write buttons
					if (IsInOfflineMode == true)
					{
						LogicModeChanged = false;
					}
					else
					{
						// In offline mode no change highlight is shown because no device mode is
						// present to compare against.
						LogicModeChanged = (LogicMode != DevLogicMode);
					}

					// Change the IoWireMode combo box here
					int prevVal = IoWireMode;

					// Choose the appropriate IoWireModeOptions structure, update labels
					if (NUMWIRES == 5)
					{
						IoWireModeLabel = "White Wire Functionality:";
						IoWireModeTextOptions = IoWireModeOptionsFiveWire;
						// Swapping the option list can reset the bound selection, so the previous
						// value is restored afterwards.
						IoWireMode = prevVal;
						IoWireModeEnabled = false; // Do not allow editing
					}
					else
					{
						IoWireModeLabel = "Gray Wire Functionality:";
						IoWireModeTextOptions = IoWireModeOptionsEightWire;
						IoWireMode = prevVal;
						IoWireModeEnabled = false; // Do not allow editing
					}

					// Reset wire functionality for four state logic mode
					if (NUMWIRES == 5 && LogicMode == "Four State Full Logic")
					{
						// For five-wire devices in four-state logic, only wire option 0 is used.
						// Any other selection is forced to 0 and flagged.
						if (IoWireMode > 0)
						{
							IoWireMode = 0;
							HighlightAdvancedSettingsMenu = true;
						}
					}

					// Wire complement selected must be inverted, uncheck checkbox
					if (IoWireMode != 1)
					{
						// The second output's closed setting is kept only when the wire option is
						// 1. Otherwise it is cleared and flagged.
						if(OutputClosed2 == true)
						{
							OutputClosed2 = false;
							HighlightAdvancedSettingsMenu = true;
						}
					}

					// Allow input polarity to be modified depending on the wire functionality
					if (NUMWIRES == 5 && LogicMode != "Four State Full Logic")
					{
						InputEnabled1 = IoWireMode == 0;
					}
					else
					{
						InputEnabled1 = true;
					}

					// This resets any highlight set by the two wire corrections just above, so
					// only the checks that follow decide it.
					HighlightAdvancedSettingsMenu = false;

					// Check whether any of these are changed
					if (
						SenseOnDelay != DevSenseOnDelay
						|| SenseOffDelay != DevSenseOffDelay
						|| TouchSensitivity != DevTouchSensitivity
						|| LatchPersist != DevLatchPersist
						)
					{
						HighlightAdvancedSettingsMenu = true;
					}

					// Update label information according to selected logic mode
					PowerOnlyText = PowerOnlyTextOptions[LogicMode];
					JobText = JobTextOptions[LogicMode];
					MispickText = MispickTextOptions[LogicMode];
					SenseText = SenseTextOptions[LogicMode];

					// Get the image paths
					LogicTablePath = BasePath + LogicTablePathList[LogicMode][IoWireMode];
					WiringDiagramPath = BasePath + WiringDiagramPathList[LogicMode][IoWireMode];


					if (IsInOfflineMode == true)
					{
						EnableRead = false;
						EnableWrite = false;
						// Offline mode clears the highlight again, even if a setting differs.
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

		#region Factory Reset

		public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
		{
			if (performRead)
			{
				// Sends read command to the device, sets necessary flags
				// and calls necessary functions to repopulate the UI
				ReadDeviceCMDImpl();
			}

			ReadWriteStatus = statusText;
		}
		#endregion Factory Reset

		#region Wiring Diagram Functions

		public void WiringWindowLoadedImpl(Object param)
		{
			Window window = param as Window;
			// The new window is placed 200 units right of and below the main window. param must be
			// a Window, or the cast gives null and this line throws.
			window.Left = Application.Current.MainWindow.Left + 200;
			window.Top = Application.Current.MainWindow.Top + 200;
		}

		public void WiringWindowClosingImpl(object param)
		{
			// Clears the stored reference when the window closes itself, so the next show command
			// opens a new window instead of closing a dead one.
			ResetWiringDiagramWindow();
		}

		// Open dialog box window containing wiring diagram if none exists
		private void ShowWiringDGCmdImpl(object param)
		{
			string diagType = (string)param;

			// The command acts as a toggle: with a window open it only closes it, and with none
			// open it opens one.
			if (wiringDiagWin != null)
			{
				CloseOpenWiringDiagramWindow();
			}
			else
			{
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
						MessageBox.Show("Invalid wiring diagram window parameter");
						break;
				}

				// An unknown diagram type still opens a window, after the message, showing
				// whichever source was last set.
				wiringDiagWin = new WiringDGWindow();
				wiringDiagWin.DataContext = this;
				wiringDiagWin.Show();
			}
		}

		// Reset the wiring diagram window to null
		private void ResetWiringDiagramWindow()
		{
			wiringDiagWin = null;
		}

		// Call close on the open wiring diagram window if one exists
		private void CloseOpenWiringDiagramWindow()
		{
			if (wiringDiagWin != null)
			{
				// Close raises the closing handler, which also clears the reference. The field is
				// cleared here as well.
				wiringDiagWin.Close();
				wiringDiagWin = null;
			}
		}
		#endregion Wiring Diagram Functions
		#endregion Private Function Members
	}
}
