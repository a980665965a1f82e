/*
 * Saves the TL100 Pro editor state to a configuration file and provides lookup helpers for color
 * pairs, animation numbers and direction visibility. SaveConfig loads a template configuration and
 * checks that it has the sections it needs. It copies the view model's properties and raw device
 * data arrays into that template, stamps identity and time fields, and writes the XML. It then
 * rewrites the file's first line and appends a checksum line. GetRGBFromXY and GetXYFromRGB
 * translate between x/y pairs and RGB bytes through fixed tables. DeviceFactoryConfigCleanup
 * finishes a factory reset, and SetRunDirectionVisibility uses the ANIMATION numbering to decide
 * whether a run state shows its direction control.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;

namespace ProEditor.ViewModels
{
    public partial class TL100ProVM : DeviceVMBase
    {
        /// <summary>
        /// Writes the current configuration to filename in three stages: fill a template object
        /// from view-model state, add metadata, then write the XML and post-process the text lines.
        /// SaveOrLoadSuccessful becomes true only after the final write. Any exception along the
        /// way, such as a bad template, an unparsable firmware ID or a file error, therefore leaves
        /// it false. The status text and timer are also updated only on success.
        /// </summary>
        public override void SaveConfig(string filename)
        {
            // The flag is cleared first so a failure anywhere below cannot leave a stale success
            // from an earlier save or load.
            SaveOrLoadSuccessful = false;
            // A new object is built on each save so no values from a previous save carry over. The
            // template supplies the element structure and collection sizes that the indexed writes
            // below depend on.
            newConfigFile = new tns.ProEditorConfig();
            newConfigFile.FromXmlFile(TemplateConfigFileStr, myLibraryBContext);

            // The loops below index exactly 7 run states and 4 thresholds, so the counts are
            // checked before any element is touched. If the template fails this check, the whole
            // device section keeps its template values, but the metadata is still set and the file
            // is still written.
            if ((newConfigFile.TL100ProConfig != null) &&
                (newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol.Count == 7) &&
                (newConfigFile.TL100ProConfig.SegmentConfig != null) &&
                (newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol.Count == 4) &&
                (newConfigFile.TL100ProConfig.TimerConfig != null))
            {
                // Single values are copied straight from view-model fields, with no conversion.
                newConfigFile.TL100ProConfig.Mode.Value = curMode;
                newConfigFile.TL100ProConfig.DiscInputConfig.AnalogSelection = analogSel;
                newConfigFile.TL100ProConfig.DiscInputConfig.StyleInput = styleInput;

                // In offline mode there is no device data, and while connected the selected indexes
                // may differ from the last read, so each segment input is rebuilt from its selected
                // index as a one-bit mask. For example, index 2 gives 4.
                if (IsInOfflineMode == true || IsConnected)
                {
                    // A mask is built from the selected index, so each index must be 0 to 7 for
                    // the value to fit in one byte.
                    for (int i = 0; i < 4; i++)
                       discSegData[i] = (byte) Math.Pow(2, SegInputIndexes[i]);
                }

                // The masks copied here are either the ones just rebuilt or, in neither mode, the
                // raw values kept from the last device read.
                for (int i = 0; i < 4; i++)
                    newConfigFile.TL100ProConfig.DiscSegInputConfig.SegInputCol[i].Value = discSegData[i];

                // The four general segment settings sit at fixed positions 0 to 3 of genSegData,
                // in the order of the fields assigned.
                newConfigFile.TL100ProConfig.GenSegConfig.SegMode = genSegData[0];
                newConfigFile.TL100ProConfig.GenSegConfig.ManualBGColor = genSegData[1];
                newConfigFile.TL100ProConfig.GenSegConfig.ManualBGColorInt = genSegData[2];
                newConfigFile.TL100ProConfig.GenSegConfig.AnimSync = genSegData[3];

                // The audible input, type and volume come from the bound properties, so they
                // reflect the current UI selection.
                newConfigFile.TL100ProConfig.AudioSelectConfig.InputWire = AudibleInput;
                newConfigFile.TL100ProConfig.AudioSelectConfig.AudioType = AudibleType;
                newConfigFile.TL100ProConfig.AudioSelectConfig.AudioVolume = AudibleVolume;

                // For each of the seven run states, most fields come from per-state UI arrays
                // indexed by i. Scroll/bounce and direction are read from the raw discRunModeData
                // buffer, where each state owns a block of NUM_STATES_DATA bytes.
                for (int i = 0; i < 7; i++)
                {
                    // The animation and color selections are stored as int indexes and narrowed to
                    // bytes for the file.
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Animation.Value = (byte) RunAnimIndexes[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color1.Value = (byte) RunColorIdxs1[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color1Int.Value = RunModeColor1Intensities[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Speed.Value = RunModeSpeedIdxs[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Pattern.Value = RunModePatternIdxs[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color2.Value = (byte) RunColorIdxs2[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color2Int.Value = RunModeColor2Intensities[i];
                    // The state's block starts at i * NUM_STATES_DATA. For state 2, this reads
                    // offset 7 of the third block, and direction below reads offset 9 of the same
                    // block.
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].ScrollBounce.Value = discRunModeData[7 + (i * NUM_STATES_DATA)];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color1Percent.Value = RunModeEndPercent[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Direction.Value = discRunModeData[9 + (i * NUM_STATES_DATA)];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].AudioType.Value = RunAudibleType[i];
                    newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].AudioVolume.Value = RunAudibleVolume[i];
                }

                // Each of the four segments is filled from per-segment UI arrays only; no raw
                // buffer is used here.
                for (int i = 0; i < 4; i++)
                {
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].AudioType.Value = SegAudibleType[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].AudioVolume.Value = SegAudibleVolume[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Animation.Value = SegAnimIndexes[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color1.Value = SegColorIdxs1[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color1Int.Value = SegModeColor1Intensities[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Speed.Value = SegModeSpeedIdxs[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Pattern.Value = SegModePatternIdxs[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color2.Value = SegColorIdxs2[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color2Int.Value = SegModeColor2Intensities[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].ScrollBounce.Value = SegScrollStyle[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color1Percent.Value = SegModeEndPercent[i];
                    // The UI's true direction is stored as 0 and false as 1, so the file value is
                    // the inverse of the checkbox sense.
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Direction.Value = (byte) (SegModeDirection[i] == true ? 0 : 1);
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Offset.Value = SegOffset[i];
                    newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Width.Value = SegWidth[i];
                }

                // The main level settings take background color, intensity and dominance from
                // properties, and the remaining main fields from levelGeneralData positions 3 to
                // 7.
                newConfigFile.TL100ProConfig.LevelGenConfig.MainBGColor = (byte) ThreshBackgroundColor;
                newConfigFile.TL100ProConfig.LevelGenConfig.MainBGInt = ThreshBackgroundIntensity;
                newConfigFile.TL100ProConfig.LevelGenConfig.MainDom = LevelDominance;
                newConfigFile.TL100ProConfig.LevelGenConfig.MainSubSegStyle = (byte) levelGeneralData[3];
                newConfigFile.TL100ProConfig.LevelGenConfig.MainFilterLevel = (byte) levelGeneralData[4];
                newConfigFile.TL100ProConfig.LevelGenConfig.MainHystLevel = (byte) levelGeneralData[5];
                // The main full-scale level is assigned without a byte cast, so its whole value
                // reaches the file.
                newConfigFile.TL100ProConfig.LevelGenConfig.MainFullScaleLevel = levelGeneralData[6];
                newConfigFile.TL100ProConfig.LevelGenConfig.MainTickMarksType = (byte) levelGeneralData[7];

                // The auxiliary level settings come only from the raw levelGeneralData buffer, in
                // the positions following the main settings.
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxBGColor = (byte) levelGeneralData[8];
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxBGInt = (byte) levelGeneralData[9];
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxDom = (byte) levelGeneralData[10];
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxSubSegStyle = (byte) levelGeneralData[11];
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxFilterLevel = (byte) levelGeneralData[NUM_STATES_DATA];
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxHystLevel = (byte) levelGeneralData[CUSTOM_COLOR];
                // The full-scale value is kept whole, as for the main level.
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxFullScaleLevel = (ushort) levelGeneralData[14];
                newConfigFile.TL100ProConfig.LevelGenConfig.AuxTickMarkType = (byte) levelGeneralData[15];

                // levelBaseData is copied position by position. The first ten entries feed the
                // main level base fields and the following ones feed the auxiliary fields, in the
                // same field order.
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainAnim = levelBaseData[0];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainColor1 = levelBaseData[1];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainColor1Int = levelBaseData[2];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainSpeed = levelBaseData[3];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainPattern = levelBaseData[4];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainColor2 = levelBaseData[5];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainColor2Int = levelBaseData[6];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainScrollBounce = levelBaseData[7];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainColor1Pct = levelBaseData[8];
                newConfigFile.TL100ProConfig.LevelBaseConfig.MainDir = levelBaseData[9];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxAnim = levelBaseData[10];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxColor1 = levelBaseData[11];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxColor1Int = levelBaseData[NUM_STATES_DATA];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxSpeed = levelBaseData[CUSTOM_COLOR];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxPattern = levelBaseData[14];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxColor2 = levelBaseData[15];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxColor2Int = levelBaseData[numLevelGeneralEntries];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxScrollBounce = levelBaseData[17];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxColor1Pct = levelBaseData[18];
                newConfigFile.TL100ProConfig.LevelBaseConfig.AuxDir = levelBaseData[19];

                // Each of the four thresholds fills its main fields mostly from UI arrays and its
                // aux fields entirely from levelThreshData. In that buffer, threshold i owns a
                // block of NUM_THRESH_DATA_ELEMENTS entries.
                for (int i = 0; i < 4; i++)
                {
                    // The enable checkbox is stored as 0x01 for true and 0x00 for false.
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainIsEnabled.Value = (ThreshEnable[i] == true) ? (byte) 0x01 : (byte) 0x00;
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainPercent.Value = (byte) ThreshPercent[i];
                    // One ThreshType value is written to all four thresholds, so they cannot
                    // differ in the saved file.
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainType.Value = ThreshType;
                    // The override is taken from offset 3 of threshold i's block. For threshold 1,
                    // that is index 3 + NUM_THRESH_DATA_ELEMENTS.
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainOverride.Value = levelThreshData[3 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainAnimation.Value = (byte) ThreshAnimIndexes[i];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor1.Value = (byte) ThreshColorIdxs1[i];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor1Int.Value = ThreshColor1Intensities[i];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainSpeed.Value = ThreshSpeedIdxs[i];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainPattern.Value = ThreshPatternIdxs[i];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor2.Value = levelThreshData[9 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor2Int.Value = levelThreshData[10 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainScrollBounce.Value = levelThreshData[11 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor1Percent.Value = levelThreshData[NUM_STATES_DATA + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainDirection.Value = levelThreshData[CUSTOM_COLOR + (i * NUM_THRESH_DATA_ELEMENTS)];
                    // The UI audio type index is translated through AUDIO_TYPE_TO_DEVICE before
                    // saving, so an index outside that table throws.
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainAudioType.Value = AUDIO_TYPE_TO_DEVICE[ThreshAudTypes[i]];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainAudioVolume.Value = (byte) ThreshAudVols[i];
                    // From here on, every aux field is read from the threshold's raw block at
                    // increasing offsets, without passing through UI properties.
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxIsEnabled.Value = levelThreshData[numLevelGeneralEntries + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxPercent.Value = levelThreshData[17 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxType.Value = levelThreshData[18 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxOverride.Value = levelThreshData[19 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxAnimation.Value = levelThreshData[20 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxColor1.Value = levelThreshData[21 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxColor1Int.Value = levelThreshData[22 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxSpeed.Value = levelThreshData[23 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxPattern.Value = levelThreshData[24 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxColor2.Value = levelThreshData[25 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxColor2Int.Value = levelThreshData[26 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxScrollBounce.Value = levelThreshData[27 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxColor1Percent.Value = levelThreshData[28 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxDirection.Value = levelThreshData[29 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxAudioType.Value = levelThreshData[30 + (i * NUM_THRESH_DATA_ELEMENTS)];
                    newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].AuxAudioVolume.Value = levelThreshData[31 + (i * NUM_THRESH_DATA_ELEMENTS)];
                }

                // The timer mixes bound properties (value, counting direction, clock-dec input,
                // auto reload) with raw timerData positions for the remaining fields, and narrows
                // each to the file's width.
                newConfigFile.TL100ProConfig.TimerConfig.Value = (ushort) TimerSecondValue;
                newConfigFile.TL100ProConfig.TimerConfig.TimeUnits = (byte) timerData[2];
                newConfigFile.TL100ProConfig.TimerConfig.CountingDir = CountDirection;
                newConfigFile.TL100ProConfig.TimerConfig.ResetInput = (byte) timerData[4];
                newConfigFile.TL100ProConfig.TimerConfig.ClockInput = (byte) timerData[5];
                newConfigFile.TL100ProConfig.TimerConfig.ClockDecInput = ControlInputFunction;
                newConfigFile.TL100ProConfig.TimerConfig.RunPauseInput = (byte) timerData[7];
                newConfigFile.TL100ProConfig.TimerConfig.AutoReload = AutoReset;
                newConfigFile.TL100ProConfig.TimerConfig.NonVolOption = (byte) timerData[9];

                // The PWM/PFM mode comes from a property and polarity from pwmPfmData[1]. The low
                // and high limits are narrowed to ushort for duty and uint for frequency.
                newConfigFile.TL100ProConfig.PwmPfmConfig.Mode = PwmPfmType;
                newConfigFile.TL100ProConfig.PwmPfmConfig.Polarity = (byte) pwmPfmData[1];
                newConfigFile.TL100ProConfig.PwmPfmConfig.PWMLowDuty = (ushort) PwmLowValue;
                newConfigFile.TL100ProConfig.PwmPfmConfig.PWMHighDuty = (ushort) PwmHighValue;
                newConfigFile.TL100ProConfig.PwmPfmConfig.PFMLowFreqdHz = (uint) PfmLowValue;
                newConfigFile.TL100ProConfig.PwmPfmConfig.PFMHighFreqdHz = (uint) PfmHighValue;
            }

            // Offline saves use a fixed firmware ID. Connected saves parse the device's reported
            // ID, and uint.Parse throws if that text is empty or not a plain unsigned number.
            newConfigFile.DeviceConfig.FirmwareID.Value = IsInOfflineMode == true ? (uint) 221736 : (uint) uint.Parse(_mainDeviceConfig.FirmwareID);
            // The local time and the Windows user name are recorded when the file is written.
            newConfigFile.Timestamp.SetDateTime(DateTime.Now);
            newConfigFile.Author = Environment.UserName;

            string revision = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            newConfigFile.Revision = revision.Substring(0, revision.Length - 2);

            string[] splitText = filename.Split('\\');
            newConfigFile.Filename = splitText[splitText.Length - 1];

            // The XML is written first with LF line ends and UTF-8 encoding. It is then reopened
            // as lines so the declaration can be replaced and the checksum appended.
            newConfigFile.ToXmlFile(filename, false, System.Xml.Formatting.Indented, System.Text.Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.LF, myLibraryBContext);
            var txt = File.ReadLines(filename).ToList();
            // The first line is assumed to be the XML declaration written above, and it is
            // replaced wholesale with an ISO-8859-1 declaration.
            txt[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum is computed over all current lines joined with CRLF plus a trailing
            // CRLF, before its own line is added. A reader must rebuild that exact text, without
            // the last line, to verify it.
            txt.Add(GetChecksumString(String.Join("\r\n", txt) + "\r\n"));
            File.WriteAllLines(filename, txt.ToArray());
            SaveOrLoadSuccessful = true;
            ReadWriteStatus = "File Save Success";
            // The timer fires once after 1800 ms; Timeout.Infinite as the period stops it from
            // repeating.
            genTimer.Change(1800, Timeout.Infinite);
        }

        /// <summary>
        /// The members number from 0 in order, so TwoColorShift is 4 and CenterScroll is 8. These
        /// numbers are compared with the stored animation indexes, so inserting or reordering
        /// members would change what those indexes mean.
        /// </summary>
        private enum ANIMATION : int
        {
            Off = 0,
            Steady,
            Flash,
            TwoColorFlash,
            TwoColorShift,
            EndsSteady,
            EndsFlash,
            Scroll,
            CenterScroll,
            Bounce,
            CenterBounce,
            IntensitySweep,
            TwoColorSweep,
            Spectrum,
            LevelSteady,
            LevelFlash
        }

        /// <summary>
        /// Maps an x/y text pair to RGB bytes and a display name by exact string comparison against
        /// a fixed table. The first matching pair wins. An unmatched pair, including one that
        /// differs only in formatting such as a leading zero, leaves black and an empty name. A
        /// null xVal throws on the first Equals call.
        /// </summary>
        private void GetRGBFromXY(string xVal, string yVal, out byte r, out byte g, out byte b, out string colorName)
        {
            // Out parameters must be assigned on every path, so the defaults cover the no-match
            // case.
            r = g = b = 0;
            colorName = "";

            if (xVal.Equals("7041") && yVal.Equals("2952"))
            {
                r = 0xFF;
                g = 0x00;
                b = 0x00;
                colorName = "Red";
            }
            else if (xVal.Equals("1993") && yVal.Equals("7225"))
            {
                r = 0x00;
                g = 0xFF;
                b = 0x00;
                colorName = "Green";
            }
            else if (xVal.Equals("1406") && yVal.Equals("543"))
            {
                r = 0x00;
                g = 0x00;
                b = 0xFF;
                colorName = "Blue";
            }
            else if (xVal.Equals("4766") && yVal.Equals("4927"))
            {
                r = 0xFF;
                g = 0xFF;
                b = 0x00;
                colorName = "Yellow";
            }
            else if (xVal.Equals("3787") && yVal.Equals("1724"))
            {
                r = 0xFF;
                g = 0x62;
                b = 0xBF;
                colorName = "Magenta";
            }
            else if (xVal.Equals("500") && yVal.Equals("3426"))
            {
                r = 0x0A;
                g = 0xFF;
                b = 0xD6;
                colorName = "Cyan";
            }
            else if (xVal.Equals("3280") && yVal.Equals("3371"))
            {
                r = 0xFF;
                g = 0xFF;
                b = 0xFF;
                colorName = "Neutral White";
            }
            else if (xVal.Equals("5556") && yVal.Equals("4202"))
            {
                r = 0xFF;
                g = 0x99;
                b = 0x03;
                colorName = "Amber";
            }
            else if (xVal.Equals("5153") && yVal.Equals("2200"))
            {
                r = 0xFF;
                g = 0x37;
                b = 0x6B;
                colorName = "Rose";
            }
            else if (xVal.Equals("3881") && yVal.Equals("5610"))
            {
                r = 0x9E;
                g = 0xFF;
                b = 0x00;
                colorName = "Lime Green";
            }
            else if (xVal.Equals("6155") && yVal.Equals("3703"))
            {
                r = 0xFF;
                g = 0x63;
                b = 0x00;
                colorName = "Orange";
            }
            else if (xVal.Equals("500") && yVal.Equals("1927"))
            {
                r = 0x07;
                g = 0xE9;
                b = 0xFF;
                colorName = "Sky Blue";
            }
            else if (xVal.Equals("2165") && yVal.Equals("889"))
            {
                r = 0x7A;
                g = 0x6A;
                b = 0xFF;
                colorName = "Violet";
            }
            else if (xVal.Equals("500") && yVal.Equals("6987"))
            {
                r = 0x03;
                g = 0xFF;
                b = 0x36;
                colorName = "Spring Green";
            }
            else if (xVal.Equals("3451") && yVal.Equals("3516"))
            {
                r = 0xFF;
                g = 0xFF;
                b = 0xFB;
                colorName = "Daylight White";
            }
            else if (xVal.Equals("4599") && yVal.Equals("4106"))
            {
                r = 0xFF;
                g = 0xF1;
                b = 0xE0;
                colorName = "Incandescent White";
            }
            else if (xVal.Equals("4396") && yVal.Equals("4041"))
            {
                r = 0xFF;
                g = 0xFA;
                b = 0xF4;
                colorName = "Warm White";
            }
            else if (xVal.Equals("3761") && yVal.Equals("3740"))
            {
                r = 0xF4;
                g = 0xFF;
                b = 0xFA;
                colorName = "Fluorescent White";
            }
            else if (xVal.Equals("3135") && yVal.Equals("3236"))
            {
                r = 0xD4;
                g = 0xEB;
                b = 0xFF;
                colorName = "Cool White";
            }
            else if (xVal.Equals("2000") && yVal.Equals("2000"))
            {
                r = 0x37;
                g = 0xCD;
                b = 0xFF;
                colorName = "Turquoise";
            }
            else if (xVal.Equals("5000") && yVal.Equals("4000"))
            {
                r = 0xFF;
                g = 0xB4;
                b = 0x16;
                colorName = "Peach";
            }
        }

        /// <summary>
        /// Maps RGB bytes back to an integer x/y pair by exact comparison of all three bytes
        /// against a fixed table. Any triple that matches no entry returns 0, 0.
        /// </summary>
        private void GetXYFromRGB(byte r, byte g, byte b, out int x, out int y)
        {
            // Out parameters need a value on every path, so 0, 0 is the result when no entry
            // matches.
            x = y = 0;

            if ((r == 0xFF) && (g == 0x00) && (b == 0x00))
            {
                x = 7000;
                y = 2986;
            }
            else if ((r == 0x00) && (g == 0xFF) && (b == 0x00))
            {
                x = 2140;
                y = 7090;
            }
            else if ((r == 0x00) && (g == 0x00) && (b == 0xFF))
            {
                x = 1390;
                // C# has no octal literals, so 0810 is the decimal value 810.
                y = 0810;
            }
            else if ((r == 0xFF) && (g == 0xFF) && (b == 0x00))
            {
                x = 4766;
                y = 4927;
            }
            else
            if ((r == 0xFF) && (g == 0x62) && (b == 0xBF))
            {
                x = 3787;
                y = 1724;
            }
            else
            if ((r == 0x0A) && (g == 0xFF) && (b == 0xD6))
            {
                x = 500;
                y = 3426;
            }
            else
            if ((r == 0xFF) && (g == 0xFF) && (b == 0xFF))
            {
                x = 3280;
                y = 3371;
            }
            else
            if ((r == 0xFF) && (g == 0x99) && (b == 0x03))
            {
                x = 5556;
                y = 4202;
            }
            else
            if ((r == 0xFF) && (g == 0x37) && (b == 0x6B))
            {
                x = 5153;
                y = 2200;
            }
            else
            if ((r == 0x9E) && (g == 0xFF) && (b == 0x00))
            {
                x = 3881;
                y = 5610;
            }
            else
            if ((r == 0xFF) && (g == 0x63) && (b == 0x00))
            {
                x = 6155;
                y = 3703;
            }
            else
            if ((r == 0x07) && (g == 0xE9) && (b == 0xFF))
            {
                x = 500;
                y = 1927;
            }
            else
            if ((r == 0x7A) && (g == 0x6A) && (b == 0xFF))
            {
                x = 2165;
                y = 889;
            }
            else
            if ((r == 0x03) && (g == 0xFF) && (b == 0x36))
            {
                x = 500;
                y = 6987;
            }
            else
            if ((r == 0x37) && (g == 0xCD) && (b == 0xFF))
            {
                x = 2000;
                y = 2000;
            }
            else
            if ((r == 0xFF) && (g == 0xB4) && (b == 0x16))
            {
                x = 5000;
                y = 4000;
            }
        }

        /// <summary>
        /// Finishes a factory reset. It optionally re-reads the device, then updates the status,
        /// starts the one-shot timer and shows a modal message. Because it is async void, the
        /// caller regains control at the first await and cannot await completion or catch
        /// exceptions from the read.
        /// </summary>
        public override async void DeviceFactoryConfigCleanup(bool performRead, string statusText)
        {
            if (performRead == true)
            {
                // The read finishes before the wire mode is set, so the "Advanced" value is
                // applied after whatever the read loads.
                await ReadDeviceAsync();
                SingleOrMultiWire = "Advanced";
            }

            // The status text is set on both paths, so it shows even when no read was done.
            ReadWriteStatus = statusText;
            genTimer.Change(1800, Timeout.Infinite);

            // The message box is owned by the main window so it stays on top of it, and the method
            // blocks here until the user closes it.
            MessageBox.Show(System.Windows.Application.Current.MainWindow, "Factory Reset Completed");
        }

        /// <summary>
        /// Shows the run-state direction control only for the two animations that use a direction.
        /// For example, an index of 4 (TwoColorShift) or 8 (CenterScroll) sets the flag true, and
        /// any other index sets it false.
        /// </summary>
        private void SetRunDirectionVisibility(int index)
        {
            DirectionRunVis[index] = (RunAnimIndexes[index] == (int) TL100ProVM.ANIMATION.TwoColorShift) || (RunAnimIndexes[index] == (int) TL100ProVM.ANIMATION.CenterScroll);
            // Setting an element inside DirectionRunVis does not raise a change for the property
            // itself, so the change is raised by name to make bindings re-read the collection.
            NotifyPropertyChanged("DirectionRunVis");
        }
    }
}
