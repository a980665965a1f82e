/*
 * Reads an SD50 Pro device's configuration into the view model and drives the wiring, I/O mode and
 * tile-highlight views. A read checks the device model, fetches one delimited string, splits it
 * into sections and passes each section to a Proc method. Each Proc method parses its fields, sets
 * the bound properties, copies them into the matching _dev fields and clears the SelChanged flags.
 * Colors cross the link as pairs of numbers, so two lookup methods translate between those pairs
 * and RGB values. The wiring window, I/O mode and tile methods share state through wiringDiagWin,
 * SingleOrMultiWire and the highlight array.
 */
using System.Windows;

using tns;
using System.ComponentModel;
using System.Linq;
using System;
using System.Threading;

namespace ProEditor.ViewModels
{
    public partial class SD50ProVM : DeviceVMBase
    {
		// Strings that constitute the updating of the device configuration
		#region Write Config String Building

		private string SetDisplayConfigString()
		{
			// Updates:
			// Display text color
			// Display brightness
			// Display scroll direction
			// Display scroll speed
			// Display scroll mode
			// Display orientation
			// Display justification
			// Display mirroring

			return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", DisplayTextColorOptions[DisplayTextColor], IntensityOptions[DisplayBrightness], DisplayScrollDirOptions[DisplayScrollDirection], SpeedOptions[DisplayScrollSpeed], DisplayScrollModeOptions[DisplayScrollMode], DisplayOrientationOptions[DisplayCharOrientation], DisplayJustificationOptions[DisplayJustification], DisableEnableOptions[DisplayMirrored]);
		}

		/// <summary>
		/// Builds four comma-separated fields from the raw sequence mode integers, with no lookup
		/// through an option array, in the order reset input, next-state input, first animation,
		/// last animation.
		/// </summary>
		private string SetSequenceModeCfgString()
		{
			// Updates:
			// Sequence mode reset state input
			// Sequence mode next state input
			// Sequence mode start animation
			// Sequence mode end animation
			return string.Format("{0},{1},{2},{3}", SequenceModeResetStateInput, SequenceModeNextStateInput, SequenceModeFirstAnim, SequenceModeLastAnim);
		}

		#endregion

		/// <summary>
		/// Produces the color table as a flat array of x, y pairs, one pair for each entry in
		/// _colorList, in list order.
		/// </summary>
		public ushort[] GetColorXYVals()
		{
			// Sized for 14 colors of two values each, which matches the 14 pairs that
			// ProcColorConfigData reads from the device.
			ushort[] ret = new ushort[28];

			int index = 0;
			foreach (ColorEntry colorEntry in _colorList)
			{
				System.Windows.Media.Color color = colorEntry.TheColor;
				int x, y;
				// A color that has no entry in GetXYFromRGB comes back as 0, 0.
				GetXYFromRGB(color.R, color.G, color.B, out x, out y);
				ret[index++] = (ushort)x;
				ret[index++] = (ushort)y;
			}
			return ret;
		}

		/// <summary>
		/// Refreshes the animation tabs from the loaded config file instead of from the device, and
		/// then applies the given wiring mode, which defaults to "Advanced".
		/// </summary>
		public void UpdateGUIFromConfigFile(string fileIoState = "Advanced")
		{
			// Update the items on each animation tab
			for (int animCount = configFile.SD50ProConfig.StateConfig.StateCol.Count, animIndex = 0; animIndex < animCount; animIndex++)
			{
				// The loop covers as many animations as the file's StateCol holds, not a fixed 16.
				StateJ anim = configFile.SD50ProConfig.StateConfig.StateCol[animIndex];
				// Audible and its Value are both optional in the file, so when either is missing
				// the audio type stays 0, the first audio option.
				byte audioType = 0;
				if (anim.Audible != null)
				{
					if (anim.Audible.Value != null)
					{
						audioType = anim.Audible.Value.Value;
					}
				}
				UpdateAnimControls(animIndex, anim.Animation.Value, anim.Color1.Value, anim.Color2.Value, anim.Color1Int.Value, anim.Color2Int.Value, anim.Speed.Value, anim.Pattern.Value, anim.DisplayText.Value, audioType);
			}

			// Raises change notifications before the wiring mode is set, so the tabs already show
			// the file's values when the mode change takes effect.
			NotifyConfigPropertiesChanged();
			SingleOrMultiWire = fileIoState;
		}

		/// <summary>
		/// Reads the whole configuration from the connected device and fills every section of the
		/// editor from it. Nothing is changed unless the device is confirmed to be the right model.
		/// </summary>
		private void ReadDeviceCMDImpl()
		{
			// The result has three states: true means the expected model, false means a different
			// model is connected, and null means no device was found.
			bool? isCorrectDev = CorrectDevice("");

			if (isCorrectDev == true)
			{
				// Clear checkbox lists
				bool[] allFalse = new bool[16];
				// Sixteen flags, one for each animation state, so every checkbox is cleared before
				// new data arrives.
				for (int count = 0; count < 16; count++)
				{
					allFalse[count] = false;
				}
				IsChecked = allFalse;
				ItemChecked = false;

				string cmdResult = string.Empty; // The string representing the result of the config read
				// An empty reply leaves all properties and the status text as they were.
				cmdResult = _connDevice.ReadConfiguration();

				// Sections are split by objSplStr. Section 0 is not used, and sections 1 to 8 hold
				// colors, mode, animations, level, PWM/PFM, timer, display and sequence mode, in
				// that order.
				if (cmdResult != string.Empty)
				{
					// Split the individual data into strings
					string[] splitArr1 = cmdResult.Split(new string[] { objSplStr }, StringSplitOptions.None);

					// Color config data
					string[] colorConfigData = splitArr1[1].Split(new string[] { "," }, StringSplitOptions.None);

					// Animation State config data
					curMode = byte.Parse(splitArr1[2]);

					// The animation section is split by itSplStr into nine fields per state, which
					// gives 144 fields for 16 states.
					string[] animConfigData = splitArr1[3].Split(new string[] { itSplStr }, StringSplitOptions.None);

					// Level config data
					string levelData = splitArr1[4];

					// PWM/PFM config data
					string pwmpfmData = splitArr1[5];

					// Timer config data
					string timerData = splitArr1[6];

					// Display config data
					string displayData = splitArr1[7];

					// Sequence mode config data
					string sequenceModeData = splitArr1[8];

					// Colors are rebuilt first, so that the animation color indexes set below
					// refer to the new color list.
					ProcColorConfigData(colorConfigData);

					for (int animIndex = 0; animIndex < 16; animIndex++)
					{
						// Each state takes nine fields starting at animIndex times 9. For example,
						// state 2 uses fields 18 to 26. The eighth field, the display text, is
						// passed as a string, and the other eight are parsed as bytes.
						UpdateAnimControls(animIndex, byte.Parse(animConfigData[animIndex * 9]), byte.Parse(animConfigData[animIndex * 9 + 1]), byte.Parse(animConfigData[animIndex * 9 + 2]), byte.Parse(animConfigData[animIndex * 9 + 3]), byte.Parse(animConfigData[animIndex * 9 + 4]), byte.Parse(animConfigData[animIndex * 9 + 5]), byte.Parse(animConfigData[animIndex * 9 + 6]), animConfigData[animIndex * 9 + 7], byte.Parse(animConfigData[animIndex * 9 + 8]));
					}

					// Notifications are raised only after all 16 states are filled, and only then
					// is the selection state recomputed.
					NotifyConfigPropertiesChanged();

					UpdateSelectedChanges();

					ProcPfmPwmConfigData(pwmpfmData);

					// The timer is parsed inside this call before the level data, because the
					// counter pulse values for the thresholds are derived from the new TimerValue.
					ProcTimerAndLevelConfigData(timerData, levelData);

					ProcDisplayConfigData(displayData);

					ProcSequenceModeConfigData(sequenceModeData);

					// Device has been read
					ReadWriteStatus = "Device Read Success";
				}
			}
			else
			{
				// Both failure cases set the same status text, and only the message box tells them
				// apart.
				ReadWriteStatus = "Device Read Failure";
				string errMsg;
				if (isCorrectDev == false)
				{
					errMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
				}
				else
				{
					errMsg = "Read failed: Device was not detected. Please check the wired connection.";
				}
				// Shows the error in a dialog.
				Xceed.Wpf.Toolkit.MessageBox.Show(errMsg);
			}
		}

		/// <summary>
		/// Stores one animation state's values. Indexes are turned into option strings through the
		/// lookup arrays, while the color indexes and the display text are stored unchanged. An
		/// index past the end of its option array throws.
		/// </summary>
		private void UpdateAnimControls(int index, byte animType, byte color1, byte color2, byte c1Intens, byte c2Intens, byte speed, byte pattern, string displayText, byte audioType = 0)
		{
			AnimTyps[index] = AnimationTypes[(int)animType];
			Colors1[index] = color1;
			Colors2[index] = color2;
			Brightnesses1[index] = IntensityOptions[(int)c1Intens];
			Brightnesses2[index] = IntensityOptions[(int)c2Intens];
			Speeds[index] = SpeedOptions[(int)speed];
			Patterns[index] = PatternOptions[(int)pattern];
			DisplayTexts[index] = displayText;
			AudioTypes[index] = AudioTypeOptions[(int)audioType];
		}

		/// <summary>
		/// Rebuilds both color lists from the 28 values the device sends. It reads 14 x, y pairs in
		/// order and also notes where pure red, green and blue sit.
		/// </summary>
		private void ProcColorConfigData(string[] colorConfigData)
		{
			// Both lists are cleared first, so a repeated read replaces the colors and does not
			// append to them.
			_colorList.Clear();
			_dispColorList.Clear();
			// Get colors from X, Y values from Device
			for (int convertIndex = 0; convertIndex < 28; convertIndex += 2)
			{
				byte R, G, B;
				string colorName;

				// Convert the x, y values into RGB values.
				GetRGBFromXY(colorConfigData[convertIndex], colorConfigData[convertIndex + 1],
					out R, out G, out B, out colorName);

				// Set indices for colors if needed to support legacy use of UI adjustment.
				if ((R == 255) && (G == 0x00) && (B == 0x00))
				{
					// The color slot is half the pair's start index. For example, a red pair
					// starting at index 4 sets redIndex to 2. If no pair is pure red, redIndex
					// keeps its earlier value.
					redIndex = convertIndex / 2;
				}
				else if ((R == 0x00) && (G == 255) && (B == 0x00))
				{
					greenIndex = convertIndex / 2;
				}
				else if ((R == 0x00) && (G == 0x00) && (B == 255))
				{
					blueIndex = convertIndex / 2;
				}

				// Every pair adds one entry, including pairs with no match, which appear as black
				// with an empty name.
				_colorList.Add(new ColorEntry(System.Windows.Media.Color.FromArgb(255, R, G, B), colorName));
			}
			// The display list holds only the first NUMCOLORS entries of the full list.
			for (int i = 0; i < NUMCOLORS; i++)
			{
				_dispColorList.Add(_colorList[i]);
			}
		}

		/// <summary>
		/// Turns a device x, y pair, compared as exact strings, into RGB and a color name. The
		/// branches are tested in order and the first match wins.
		/// </summary>
		private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
		{
			// Any pair that matches no branch leaves black and an empty name.
			r = g = b = 0x00;
			colorName = "";

			// Matching is an exact text comparison, so a value with padding or a leading zero will
			// not match.
			if ((xVal.Equals("7041")) && (yVal.Equals("2952")))
			{
				r = 255;
				g = 0x00;
				b = 0x00;
				colorName = "Red";
			}
			else if ((xVal.Equals("1993")) && (yVal.Equals("7225")))
			{
				r = 0x00;
				g = 255;
				b = 0x00;
				colorName = "Green";
			}
			else if ((xVal.Equals("1406")) && (yVal.Equals("543")))
			{
				r = 0x00;
				g = 0x00;
				b = 255;
				colorName = "Blue";
			}
			else if ((xVal.Equals("4766")) && (yVal.Equals("4927")))
			{
				r = 255;
				g = 255;
				b = 0x00;
				colorName = "Yellow";
			}
			else if ((xVal.Equals("3787")) && (yVal.Equals("1724")))
			{
				r = 255;
				g = 98;
				b = 191;
				colorName = "Magenta";
			}
			else if ((xVal.Equals("1700")) && (yVal.Equals("3403")))
			{
				r = 47;
				g = 255;
				b = 212;
				colorName = "Cyan";
			}
			else if ((xVal.Equals("3280")) && (yVal.Equals("3371")))
			{
				r = 255;
				g = 255;
				b = 255;
				colorName = "White";
			}
			else if ((xVal.Equals("6155")) && (yVal.Equals("3703")))
			{
				r = 255;
				g = 99;
				b = 0x00;
				colorName = "Orange";
			}
			else if ((xVal.Equals("5153")) && (yVal.Equals("2200")))
			{
				r = 255;
				g = 55;
				b = 107;
				colorName = "Rose";
			}
			else if ((xVal.Equals("3881")) && (yVal.Equals("5610")))
			{
				r = 158;
				g = 255;
				b = 0x00;
				colorName = "Lime Green";
			}
			else if ((xVal.Equals("6155")) && (yVal.Equals("3703")))
			{
				r = 255;
				g = 99;
				b = 0x00;
				colorName = "Orange";
			}
			else if ((xVal.Equals("1553")) && (yVal.Equals("2465")))
			{
				r = 3;
				g = 239;
				b = 255;
				colorName = "Sky Blue";
			}
			else if ((xVal.Equals("2165")) && (yVal.Equals("889")))
			{
				r = 122;
				g = 106;
				b = 255;
				colorName = "Violet";
			}
			else if ((xVal.Equals("1772")) && (yVal.Equals("5361")))
			{
				r = 0x00;
				g = 255;
				b = 75;
				colorName = "Spring Green";
			}
			else if ((xVal.Equals("2000")) && (yVal.Equals("2000")))
			{
				r = 55;
				g = 205;
				b = 255;
				colorName = "Turquoise";
			}
			else if ((xVal.Equals("5556")) && (yVal.Equals("4202")))
			{
				r = 255;
				g = 153;
				b = 3;
				colorName = "Amber";
			}
		}

		/// <summary>
		/// Does the reverse lookup from an RGB value to the device x, y pair, which GetColorXYVals
		/// uses. The RGB values must match exactly, and the branches are tested in order.
		/// </summary>
		private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
		{
			// An RGB value with no branch gives 0, 0.
			x = y = 0;

			if (r == 255 && g == 0x00 && b == 0x00)
			{
				x = 7041;
				y = 2952;
			}
			else if (r == 0x00 && g == 255 && b == 0x00)
			{
				x = 1993;
				y = 7225;
			}
			else if (r == 0x00 && g == 0x00 && b == 255)
			{
				x = 1406;
				y = 543;
			}
			else if (r == 255 && g == 255 && b == 0x00)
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
			else if (r == 158 && g == 255 && b == 0x00)
			{
				x = 3881;
				y = 5610;
			}
			else if (r == 255 && g == 99 && b == 0x00)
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
			else if (r == 0x00 && g == 255 && b == 75)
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
		/// Parses the comma-separated timer section and the itSplStr-separated level section. The
		/// timer comes first because the threshold pulse values are computed from TimerValue.
		/// </summary>
		private void ProcTimerAndLevelConfigData(string timerTmpStr, string levelTmpStr)
		{
			// Timer Data
			string[] tmpStrArr = timerTmpStr.Split(new string[] { "," }, StringSplitOptions.None);
			// Every timer field is stored in timerData in arrival order, and the named fields
			// below are then taken out by their Timer_Cfg and Cfg_Ix positions.
			for (int tmpCounter = 0; tmpCounter < tmpStrArr.Length; tmpCounter++)
			{
				timerData[tmpCounter] = int.Parse(tmpStrArr[tmpCounter]);
			}
			TimerValue = ushort.Parse(tmpStrArr[(int)Timer_Cfg.TIMERVAL]);
			_devTimerValue = TimerValue;
			// Slot 0 is overwritten with the parsed TimerValue after the raw copy.
			timerData[0] = TimerValue;
			TimerUnits = byte.Parse(tmpStrArr[(int)Timer_Cfg.TIMEUNITS]);
			_devTimerUnits = TimerUnits;
			CountDirection = byte.Parse(tmpStrArr[(int)Timer_Cfg.COUNTDIR]);
			_devCountDirection = CountDirection;
			// Reduced to a flag: any nonzero reset input gives 1. For example, "3" gives 1 and "0"
			// gives 0.
			ResetInputFunction = (byte)Convert.ToInt32(byte.Parse(tmpStrArr[(int)Timer_Cfg.RESETINPUT]) == 0 ? 0 : 1);
			_devResetInput = ResetInputFunction;
			clockInput = (byte)timerData[(int)Cfg_Ix.CLOCKINPUT];
			clockDecInput = (byte)timerData[(int)Cfg_Ix.CLOCKDECINPUT];
			// Control input is on when the clock decrement input is nonzero, which decides between
			// the two counter wiring diagrams.
			ControlInputFunction = (byte)Convert.ToInt32(clockDecInput == 0 ? 0 : 1);
			_devControlInput = ControlInputFunction;
			runPauseInput = (byte)timerData[(int)Cfg_Ix.RUNPAUSEINPUT];
			AutoRestart = (byte)Convert.ToInt32(byte.Parse(tmpStrArr[(int)Timer_Cfg.AUTORESTART]) == 0 ? 0 : 1);
			_devAutoRestart = AutoRestart;

			// After a read, nothing counts as changed by the user, so the timer controls are no
			// longer flagged.
			TimerValueSelChanged = false;
			TimerUnitsSelChanged = false;
			CountDirSelChanged = false;
			ControlInputSelChanged = false;
			ResetInputSelChanged = false;
			AutoRestartSelChanged = false;

			// Level animation base data
			tmpStrArr = levelTmpStr.Split(new string[] { itSplStr }, StringSplitOptions.None);

			// Builds the level base settings as fields ending in ";_,". Index fields become option
			// strings, the color fields and flags are copied as they are, and the tenth field is
			// always a literal 0.
			_levelBaseCfgString = string.Format("{0};_,{1};_,{2};_,{3};_,{4};_,{5};_,{6};_,{7};_,{8};_,0;_,{9};_,{10};_,", tmpStrArr[(int)Level_Cfg.BASEENABLE], tmpStrArr[(int)Level_Cfg.BASEDISPENABLE], AnimationTypes[int.Parse(tmpStrArr[(int)Level_Cfg.BAS_APATTERN])], PatternOptions[int.Parse(tmpStrArr[(int)Level_Cfg.BASE_ANPATTERN])], SpeedOptions[int.Parse(tmpStrArr[(int)Level_Cfg.BASE_SPEED])], tmpStrArr[(int)Level_Cfg.BASE_COLOR1], IntensityOptions[int.Parse(tmpStrArr[(int)Level_Cfg.BASE_INTEN1])], tmpStrArr[(int)Level_Cfg.BASE_COLOR2], IntensityOptions[int.Parse(tmpStrArr[(int)Level_Cfg.BASE_INTEN2])], AudioTypeOptions[int.Parse(tmpStrArr[(int)Level_Cfg.BASE_AUDIO])], tmpStrArr[(int)Level_Cfg.BASE_FLASH100]);

			// Level animation threshold data
			int tmpCtr = (int)Level_Cfg.THRES1ENABLE;
			// Values go into temporary arrays, and each whole array is assigned to its property
			// after the loop, so the properties receive new array instances.
			bool[] threshEnableTmp = new bool[4];
			int[] threshPercentTmp = new int[4];
			int[] threshTypeTmp = new int[4];
			int[] threshOverideTmp = new int[4];
			int[] threshDisplayOverideTmp = new int[4];
			string[] threshDisplayTextTmp = new string[4];
			int[] threshAnimIndexesTmp = new int[4];
			int[] threshPatternIdxsTmp = new int[4];
			int[] threshSpeedIdxsTmp = new int[4];
			int[] threshColorIdxs1Tmp = new int[4];
			int[] threshColorIntensities1Tmp = new int[4];
			int[] threshColorIdxs2Tmp = new int[4];
			int[] threshColorIntensities2Tmp = new int[4];
			int[] threshAudioTypeTmp = new int[4];
			bool[] threshIsOutputTmp = new bool[4];
			int[] counterPulseValuesTmp = new int[4];

			// There are four thresholds, each a block of 16 fields starting at THRES1ENABLE, and
			// Cfg_Ix gives the offset within a block.
			for (int threshIndex = 0; threshIndex < 4; threshIndex++)
			{
				// Most values are also copied into the _dev arrays, which hold what the device
				// reported.
				threshEnableTmp[threshIndex] = _devThreshEnable[threshIndex] = Convert.ToBoolean(int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.ENABLE]));
				threshPercentTmp[threshIndex] = _devThreshPercent[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.PERCENT]);
				// Turns the threshold percentage into a pulse count based on the timer value. For
				// example, 25 percent of 90 is 22.5, and Math.Round uses round-half-to-even, so
				// the result is 22.
				counterPulseValuesTmp[threshIndex] = (int)Math.Round((double)((double)threshPercentTmp[threshIndex] / 100) * TimerValue); // Update value in seconds to show on UI.
				threshTypeTmp[threshIndex] = _devThreshType[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.TYPE]);
				threshOverideTmp[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.OVERRIDE]);
				threshDisplayOverideTmp[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.DISPOVERRIDE]);
				threshDisplayTextTmp[threshIndex] = _devThreshDisplayString[threshIndex] = tmpStrArr[tmpCtr + (int)Cfg_Ix.ALTDISPTEXT];
				threshAnimIndexesTmp[threshIndex] = _devThreshAnimIndexes[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.ANIMIDX]);
				threshPatternIdxsTmp[threshIndex] = _devThreshPatternIdxs[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.PATTIDX]);
				threshSpeedIdxsTmp[threshIndex] = _devThreshSpeedIdxs[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.SPEEDIDX]);
				threshColorIdxs1Tmp[threshIndex] = _devThreshColorIdxs1[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.COLORIDX1]);
				threshColorIntensities1Tmp[threshIndex] = _devThreshColor1Intensities[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.COLOR1INTENS]);
				threshColorIdxs2Tmp[threshIndex] = _devThreshColorIdxs2[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.COLORIDX2]);
				threshColorIntensities2Tmp[threshIndex] = _devThreshColor2Intensities[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.COLOR2INTENS]);
				threshAudioTypeTmp[threshIndex] = _devThreshAudioTypeIdxs[threshIndex] = int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.AUDIOTYPE]);
				threshIsOutputTmp[threshIndex] = _devThreshIsOutput[threshIndex] = Convert.ToBoolean(int.Parse(tmpStrArr[tmpCtr + (int)Cfg_Ix.OUTPUTENABLE]));
				// Moves to the next threshold's block. After four blocks the counter is 64 past
				// THRES1ENABLE, where the general threshold fields begin.
				tmpCtr += 16;
			}

			ThreshEnable = threshEnableTmp;
			// Every SelChanged array is reset to four false values to match the values just
			// loaded.
			ThreshEnabledSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshPercent = threshPercentTmp;
			ThreshPercentSelChanged = Enumerable.Repeat(false, 4).ToArray();
			CounterPulseValues = counterPulseValuesTmp;
			ThreshType = threshTypeTmp;
			ThreshTypeSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshOverride = threshOverideTmp;
			ThreshDisplayOverride = threshDisplayOverideTmp;
			ThreshDisplayString = threshDisplayTextTmp;
			ThreshDisplayStringChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshAnimIndexes = threshAnimIndexesTmp;
			ThreshAnimIdxSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshPatternIdxs = threshPatternIdxsTmp;
			ThreshPatternSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshSpeedIdxs = threshSpeedIdxsTmp;
			ThreshSpeedSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshColorIdxs1 = threshColorIdxs1Tmp;
			ThreshColor1SelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshColor1Intensities = threshColorIntensities1Tmp;
			ThreshColor1IntSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshColorIdxs2 = threshColorIdxs2Tmp;
			ThreshColor2SelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshColor2Intensities = threshColorIntensities2Tmp;
			ThreshColor2IntSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshAudioTypeIdxs = threshAudioTypeTmp;
			ThreshAudioTypeSelChanged = Enumerable.Repeat(false, 4).ToArray();
			ThreshIsOutput = threshIsOutputTmp;
			ThreshIsOutputSelChanged = Enumerable.Repeat(false, 4).ToArray();
			// Refreshes the dependent output-enable states and tooltips only after all threshold
			// arrays are assigned.
			UpdateThreshIsOutputEnabledStates();
			GetThreshToolTips();

			// Generic Threshold Setting Data
			GenThreshFilterLevel = byte.Parse(tmpStrArr[tmpCtr]);
			_devGenThreshFilterLevel = GenThreshFilterLevel;
			tmpCtr++;
			// Twelve general threshold fields follow in a fixed order, and each one advances the
			// counter by one, so adding or removing a field shifts every field after it.
			GenThreshHystLevel = byte.Parse(tmpStrArr[tmpCtr]);
			_devGenThreshHystLevel = GenThreshHystLevel;
			tmpCtr++;
			GenThreshDataLabel = tmpStrArr[tmpCtr];
			_devGenThreshDataLabel = GenThreshDataLabel;
			tmpCtr++;
			GenThreshDisplayValue = Convert.ToBoolean(byte.Parse(tmpStrArr[tmpCtr]));
			_devGenThreshDisplayValue = GenThreshDisplayValue;
			tmpCtr++;
			GenThreshDisplayBarGraph = Convert.ToBoolean(byte.Parse(tmpStrArr[tmpCtr]));
			_devGenThreshDisplayBarGraph = GenThreshDisplayBarGraph;
			tmpCtr++;
			GenThreshOutputScaleValLow = int.Parse(tmpStrArr[tmpCtr]);
			_devGenThreshOutputScaleValLow = GenThreshOutputScaleValLow;
			tmpCtr++;
			GenThreshOutputScaleValHigh = int.Parse(tmpStrArr[tmpCtr]);
			_devGenThreshOutputScaleValHigh = GenThreshOutputScaleValHigh;
			tmpCtr++;
			GenThreshValueLabel = tmpStrArr[tmpCtr];
			_devGenThreshValueLabel = GenThreshValueLabel;
			tmpCtr++;
			GenThreshBarGraphOrientation = byte.Parse(tmpStrArr[tmpCtr]);
			_devGenThreshBarGraphOrientation = GenThreshBarGraphOrientation;
			tmpCtr++;
			GenThreshMinimalBarGraph = Convert.ToBoolean(byte.Parse(tmpStrArr[tmpCtr]));
			_devGenThreshMinimalBarGraph = GenThreshMinimalBarGraph;
			tmpCtr++;
			GenThreshDecimalPlaces = byte.Parse(tmpStrArr[tmpCtr]);
			_devGenThreshDecimalPlaces = GenThreshDecimalPlaces;
			tmpCtr++;
			GenThreshDisplayLevelAsTime = Convert.ToBoolean(byte.Parse(tmpStrArr[tmpCtr]));
			// This is the last field, and the counter is not advanced after it.
			_devGenThreshDisplayLevelAsTime = GenThreshDisplayLevelAsTime;
		}

		/// <summary>
		/// Parses the comma-separated PWM/PFM section into pwmPfmData and then into the bound
		/// properties, with scaling.
		/// </summary>
		private void ProcPfmPwmConfigData(string tmpStr)
		{
			// Process data
			string[] tmpStrArr = tmpStr.Split(new string[] { "," }, StringSplitOptions.None);
			pwmPfmData[(int)PwmPfmData.PWMPFMTYPE] = byte.Parse(tmpStrArr[(int)PwmPfmData.PWMPFMTYPE]);
			// Field 1 is copied raw and not mapped to any property here.
			pwmPfmData[1] = byte.Parse(tmpStrArr[1]);
			pwmPfmData[(int)PwmPfmData.PWMLOWVALUE] = ushort.Parse(tmpStrArr[(int)PwmPfmData.PWMLOWVALUE]);
			pwmPfmData[(int)PwmPfmData.PWMHIGHVALUE] = ushort.Parse(tmpStrArr[(int)PwmPfmData.PWMHIGHVALUE]);
			pwmPfmData[(int)PwmPfmData.PFMLOWVALUE] = uint.Parse(tmpStrArr[(int)PwmPfmData.PFMLOWVALUE]);
			pwmPfmData[(int)PwmPfmData.PFMHIGHVALUE] = uint.Parse(tmpStrArr[(int)PwmPfmData.PFMHIGHVALUE]);

			PwmPfmType = (byte)pwmPfmData[(int)PwmPfmData.PWMPFMTYPE];
			_devPwmPfmType = PwmPfmType;
			// PWM values are divided by 100 using integer division. For example, 2550 gives 25,
			// which drops the remainder.
			PwmLowValue = (int)pwmPfmData[(int)PwmPfmData.PWMLOWVALUE] / 100;
			_devPwmLowValue = PwmLowValue;
			PwmHighValue = (int)pwmPfmData[(int)PwmPfmData.PWMHIGHVALUE] / 100;
			_devPwmHighValue = PwmHighValue;
			// PFM values are divided by 10 using integer division. For example, 12345 gives 1234.
			PfmLowValue = (int)pwmPfmData[(int)PwmPfmData.PFMLOWVALUE] / 10;
			_devPfmLowValue = PfmLowValue;
			PfmHighValue = (int)pwmPfmData[(int)PwmPfmData.PFMHIGHVALUE] / 10;
			_devPfmHighValue = PfmHighValue;

			PwmPfmTypeSelChanged = false;
			PwmLowValueSelChanged = false;
			PwmHighValueSelChanged = false;
			PfmLowValueSelChanged = false;
			PfmHighValueSelChanged = false;

			// The pulse range field is read only for devices that support it. Otherwise the field
			// is ignored and the range properties keep their values.
			if (SupportsPulsePro)
			{
				pwmPfmData[(int)PwmPfmData.PULSERANGE] = byte.Parse(tmpStrArr[(int)PwmPfmData.PULSERANGE]);

				byte conversion = (byte)pwmPfmData[(int)PwmPfmData.PULSERANGE];
				// The range value is the position of the received number, as text, in
				// NumStatesOptions. A number that is not in the list gives -1.
				PwmPfmRangeValue = Array.IndexOf(NumStatesOptions, conversion.ToString());
				// If what was received was not a state that the UI is configured with, ignore it.
				if ((PwmPfmRangeValue < 0) || (PwmPfmRangeValue > 14))
				{
					// Positions outside 0 to 14, including -1, fall back to the Normal range.
					PwmPfmRangeValue = (int)PwmPfmRange.Normal;
				}
				UpdateRangeTextValues();

				// The device copy is saved after the fallback, so it holds the value the UI
				// actually shows.
				_devPwmPfmRangeValue = PwmPfmRangeValue;

				PwmPfmRangeValueSelChanged = false;
			}
		}

		/// <summary>
		/// Parses the comma-separated display section. It stores indexes into the display option
		/// arrays, and SetDisplayConfigString later turns these indexes back into option strings.
		/// </summary>
		private void ProcDisplayConfigData(string tmpStr)
		{
			// Process data
			string[] tmpStrArr = tmpStr.Split(new string[] { "," }, StringSplitOptions.None);
			DisplayTextColor = int.Parse(tmpStrArr[(int)DisplayCfgData.TEXTCOLOR]);
			DevDisplayTextColor = DisplayTextColor;
			DisplayBrightness = int.Parse(tmpStrArr[(int)DisplayCfgData.TEXTINTENS]);
			DevDisplayBrightness = DisplayBrightness;
			DisplayScrollDirection = int.Parse(tmpStrArr[(int)DisplayCfgData.SCROLLDIR]);
			DevDisplayScrollDirection = DisplayScrollDirection;
			DisplayScrollSpeed = int.Parse(tmpStrArr[(int)DisplayCfgData.SCROLLSPEED]);
			DevDisplayScrollSpeed = DisplayScrollSpeed;
			DisplayScrollMode = int.Parse(tmpStrArr[(int)DisplayCfgData.SCROLLMODE]);
			DevDisplayScrollMode = DisplayScrollMode;
			DisplayCharOrientation = int.Parse(tmpStrArr[(int)DisplayCfgData.CHAROR]);
			DevDisplayCharOrientation = DisplayCharOrientation;
			DisplayJustification = int.Parse(tmpStrArr[(int)DisplayCfgData.JUST]);
			DevDisplayJustification = DisplayJustification;
			DisplayMirrored = int.Parse(tmpStrArr[(int)DisplayCfgData.MIRROREDDISPLAY]);
			DevDisplayMirrored = DisplayMirrored;

			DisplayTextColorSelChanged = false;
			DisplayBrightnessSelChanged = false;
			DisplayScrollDirectionSelChanged = false;
			DisplayScrollSpeedSelChanged = false;
			DisplayScrollModeSelChanged = false;
			DisplayCharOrientationSelChanged = false;
			DisplayJustificationSelChanged = false;
			DisplayMirroredSelChanged = false;

			// Loaded display settings count as unchanged, so the advanced settings menu is no
			// longer highlighted.
			HighlightAdvancedSettingsMenu = false;
		}

		/// <summary>
		/// Parses the comma-separated sequence mode section, records the device copies, and then
		/// recomputes which animation states are visible.
		/// </summary>
		private void ProcSequenceModeConfigData(string tmpStr)
		{
			// Process data
			string[] tmpStrArr = tmpStr.Split(new string[] { "," }, StringSplitOptions.None);
			SequenceModeResetStateInput = int.Parse(tmpStrArr[(int)SequenceModeCfgData.RESETIPT]);
			_devSequenceModeResetStateInput = SequenceModeResetStateInput;
			SequenceModeNextStateInput = int.Parse(tmpStrArr[(int)SequenceModeCfgData.NEXTSTATEIPT]);
			_devSequenceModeNextStateInput = SequenceModeNextStateInput;
			SequenceModeFirstAnim = int.Parse(tmpStrArr[(int)SequenceModeCfgData.FIRSTANIMATION]);
			_devSequenceModeFirstAnim = SequenceModeFirstAnim;
			SequenceModeLastAnim = int.Parse(tmpStrArr[(int)SequenceModeCfgData.LASTANIMATION]);
			_devSequenceModeLastAnim = SequenceModeLastAnim;

			SequenceModeResetStateInputSelChanged = false;
			SequenceModeNextStateInputSelChanged = false;
			SequenceModeFirstAnimSelChanged = false;
			SequenceModeLastAnimSelChanged = false;

			// This must run after First and Last are set, because the visibility range comes from
			// them.
			UpdateSequenceModeVisibility();
		}

		/// <summary>
		/// Shows only the states from the first to the last sequence animation, inclusive.
		/// </summary>
		private void UpdateSequenceModeVisibility()
		{
			// Updates the visibility of the animation states based off the SequenceModeFirstAnim and SequenceModeLastAnim
			bool[] configAnimStateVis = Enumerable.Repeat(false, 16).ToArray();
			// For example, First 2 and Last 5 show states 2, 3, 4 and 5. If First is greater than
			// Last, no state is shown. Last must be below 16.
			for (int count = SequenceModeFirstAnim; count <= SequenceModeLastAnim; count++)
			{
				configAnimStateVis[count] = true;
			}
			SequenceModeStateVis = configAnimStateVis;
		}

		/// <summary>
		/// Applies the wiring mode in SingleOrMultiWire to the I/O labels, flags and help text. It
		/// matches by substring in the order "Basic", "Advanced", "Block".
		/// </summary>
		private void WireSelChangedCMDImpl()
		{
			// Update IO states and selection controls
			if (SingleOrMultiWire.Contains("Basic"))
			{
				// Update options
				if (IoStateOptions.Length == IOSTATESINIT.Length)
				{
					// The options are swapped from the initial set to the selected set only while
					// they still have the initial length, so this happens once, on the first valid
					// selection, and read/write is enabled at the same time.
					EnableReadWrite = true;
					IoStateOptions = IOSTATESSELECTED;
				}

				IoBlockText3 = "Black & Brown";
				IoBlockText6 = "Brown & White";
				IoBlockText7 = "Black & Brown & White";

				IsSingleWire = true;
				IsMultiWire = false;
				IsIoBlock = false;

				// The help text index follows the mode: 0 for Basic, 1 for Advanced and 2 for I/O
				// Block.
				IoStateHelpText = _ioStateHelpTextOptions[0];
			}
			else if (SingleOrMultiWire.Contains("Advanced"))
			{
				// Update options
				if (IoStateOptions.Length == IOSTATESINIT.Length)
				{
					EnableReadWrite = true;
					IoStateOptions = IOSTATESSELECTED;
				}

				IoBlockText3 = "Black & Brown";
				IoBlockText6 = "Brown & White";
				IoBlockText7 = "Black & Brown & White";

				IsSingleWire = true;
				IsMultiWire = true;
				IsIoBlock = true;

				IoStateHelpText = _ioStateHelpTextOptions[1];
			}
			else if (SingleOrMultiWire.Contains("Block"))
			{
				// Update options
				if (IoStateOptions.Length == IOSTATESINIT.Length)
				{
					EnableReadWrite = true;
					IoStateOptions = IOSTATESSELECTED;
				}
				IoBlockText3 = "Black (Pin 4)";
				IoBlockText6 = "White (Pin 2)";
				IoBlockText7 = "Black & White";

				IsSingleWire = false;
				IsMultiWire = false;
				IsIoBlock = true;

				IoStateHelpText = _ioStateHelpTextOptions[2];
			}
			else
			{
				// An unknown mode disables read/write and clears all three wiring flags, but it
				// leaves IoStateOptions and the help text as they are.
				EnableReadWrite = false;

				IoBlockText3 = "Black & Brown";
				IoBlockText6 = "Brown & White";
				IoBlockText7 = "Black & Brown & White";

				IsSingleWire = false;
				IsMultiWire = false;
				IsIoBlock = false;
			}
		}

		/// <summary>
		/// Accepts exactly three mode strings and applies them. The ID menu is hidden whether or
		/// not the string is accepted.
		/// </summary>
		private void SetProIDCMDImpl(object param)
		{
			string teststr = (string)param;
			// "I/O Block" reaches the "Block" branch of WireSelChangedCMDImpl because that branch
			// matches by substring.
			if (teststr == "Basic" || teststr == "Advanced" || teststr == "I/O Block")
			{
				SingleOrMultiWire = teststr;
				WireSelChangedCMDImpl();
			}
			else
			{
				ProIDMenuVis = false;
			}
			ProIDMenuVis = false;
		}

		private void IoStateHelpCMDImpl()
		{
			ShowIoStateHelp = true;
		}

		/// <summary>
		/// Places the wiring window 200 units right of and below the main window's top-left corner.
		/// </summary>
		public void WiringWindowLoadedImpl(object param)
		{
			(param as Window).Left = Application.Current.MainWindow.Left + 200;
			(param as Window).Top = Application.Current.MainWindow.Top + 200;
		}

		public void WiringWindowClosingImpl(object param)
		{
			// Clears the stored reference so the next request opens a new window instead of
			// closing this one.
			ResetWiringDiagramWindow();
		}

		/// <summary>
		/// Toggles the wiring diagram window. If one is open, it is closed. Otherwise a new window
		/// opens with the diagram chosen by the parameter.
		/// </summary>
		private void ShowWiringDGCmdImpl(object param)
		{
			string popupString = (string)param;
			// A second click while the window is open only closes it.
			if (wiringDiagWin != null)
			{
				CloseOpenWiringDiagramWindow();
				return;
			}

			// Close any other open wiring diagram window
			CloseOpenWiringDiagramWindow();

			switch (popupString)
			{
				case "Timer":
					{
						WiringDGSource = _timerDGSource;
						break;
					}
				case "Counter":
					{
						// The counter diagram depends on the control input: 0 gives the plain
						// counter wiring, and anything else gives the increment/decrement wiring.
						if (ControlInputFunction == 0)
						{
							WiringDGSource = _counterDGSource;
						}
						else
						{
							WiringDGSource = _counterIncDecDGSource;
						}
						break;
					}
				case "PwmPfm":
					{
						WiringDGSource = _pwmpfmDGSource;
						break;
					}
				case "Advanced":
					{
						WiringDGSource = _advancedDGSource;
						break;
					}

				case "Basic":
					{
						WiringDGSource = _basicDGSource;
						break;
					}
				case "I/O Block":
					{
						WiringDGSource = _ioBlockDGSource;
						break;
					}
				case "Sequence":
					{
						WiringDGSource = _sequenceModeDGSource;
						break;
					}
				default:
					{
						// After this message the window still opens, showing whatever diagram
						// source was set before.
						Xceed.Wpf.Toolkit.MessageBox.Show("Invalid wiring diagram window parameter");
						break;
					}
			}

			// The window binds to this view model, so it shows WiringDGSource as set above.
			wiringDiagWin = new WiringDGWindow();

			// Wire up the DataContext
			wiringDiagWin.DataContext = this;

			// Show the Window
			wiringDiagWin.Show();
		}

		private void ResetWiringDiagramWindow()
		{
			wiringDiagWin = null;
		}

		/// <summary>
		/// Closes the window, if there is one, and clears the reference so that wiringDiagWin is
		/// null whenever no window is open.
		/// </summary>
		private void CloseOpenWiringDiagramWindow()
		{
			if (wiringDiagWin != null)
			{
				wiringDiagWin.Close();
				wiringDiagWin = null;
			}
		}

		/// <summary>
		/// Restores the factory configuration only after the user answers Yes. Any other answer
		/// leaves the device unchanged.
		/// </summary>
		private void ApplyFactoryResetCmdImpl()
		{
			if (System.Windows.MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				RestoreDeviceFactoryConfig();
			}
		}

		/// <summary>
		/// Finishes a factory restore by reading the device again when asked. The wiring mode is
		/// then set to Advanced, and the given status text is shown.
		/// </summary>
		public override void DeviceFactoryConfigCleanup(bool performRead, string statusText)
		{
			if (performRead)
			{
				ReadDeviceCMDImpl();
				// Set after the read, so the mode is Advanced whatever the read left in place.
				SingleOrMultiWire = "Advanced";
			}
			// Overwrites any status the read set, including "Device Read Success".
			ReadWriteStatus = statusText;
		}

		/// <summary>
		/// Marks the tiles for a name. Mode names light the shared I/O config tile as well as their
		/// own tile, and an unknown name clears every tile.
		/// </summary>
		private void UpdateTileHighlighting(string tileName)
		{
			// A new all-false array is built on every call, so only the tiles for this name stay
			// lit.
			bool[] tilesToHighlight = Enumerable.Repeat(false, _numTilesToHighlight).ToArray();
			switch (tileName)
			{
				case "Timer":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.TIMER] = true;
					break;

				case "Counter":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.COUNTER] = true;
					break;

				case "PwmPfm":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.PFMPWM] = true;
					break;

				case "Sequence":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.SEQUENCE] = true;
					break;

				case "PulsePro":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.PULSERANGE] = true;
					break;

				case "Basic":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.IOCFG] = true;
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.BASIC] = true;
					break;

				case "Advanced":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.IOCFG] = true;
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.ADVANCED] = true;
					break;

				case "I/O Block":
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.IOCFG] = true;
					tilesToHighlight[(uint)TileHighlighting.HighlightIndexes.IOBLOCK] = true;
					break;

				default:
					break;
			}
			// The whole array is assigned at once, so the property receives a new instance.
			CfgTileHighlightArr = tilesToHighlight;
		}

	}
}
