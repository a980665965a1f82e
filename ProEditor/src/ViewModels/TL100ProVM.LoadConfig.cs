/*
 * Loads a saved configuration file for this device into the view model's editable state. The file
 * is parsed into a fresh ProEditorConfig and must pass three gates in order: the firmware ID
 * check, the checksum check and the structure check. Only then is each settings group copied into
 * backing arrays and properties: inputs, general segment data, audio, the seven run states, the
 * four segments, the level thresholds, the timer and PWM/PFM. Every outcome writes ReadWriteStatus
 * and calls genTimer.Change(1800, -1), and change notifications for the array-backed properties
 * are raised in one batch at the end.
 */
using System;
using System.Windows;
using tns;

namespace ProEditor.ViewModels
{
    public partial class TL100ProVM : DeviceVMBase
    {
        /// <summary>
        /// The result is reported through state, not a return value: SaveOrLoadSuccessful,
        /// ReadWriteStatus and, on most failures, a MessageBox. Callers should read
        /// SaveOrLoadSuccessful after the call.
        /// </summary>
        public override void LoadConfig(String filename)
        {
            // The field is replaced before parsing, so after a failed load newConfigFile holds the
            // new, possibly partly filled object rather than the previous one. The flag is cleared
            // first so that every exit other than the full success path leaves it false.
            this.newConfigFile = new ProEditorConfig();
            this.SaveOrLoadSuccessful = false;
            try
            {
                // Parsing uses the shared static myLibraryBContext. Any parse error throws and is
                // handled by the catch block at the end of the method.
                this.newConfigFile.FromXmlFile(filename, DeviceVMBase.myLibraryBContext);
                // The firmware ID is converted with Convert.ToInt32. A value that cannot be
                // converted throws and also ends up in the catch block instead of the mismatch
                // branch.
                if (Convert.ToInt32(this.newConfigFile.DeviceConfig.FirmwareID.Value) == TL100ProFirmwareID)
                {
                    // When the checksums do not match, this method only sets the failure status
                    // and shows no message of its own.
                    if (this.CompareChecksums(filename))
                    {
                        // The expected counts, 7 run states and 4 thresholds, are the bounds of
                        // the run-state and threshold loops below, so those indexes stay in range.
                        if (this.newConfigFile.TL100ProConfig != null && this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol.Count == 7 &&
                            this.newConfigFile.TL100ProConfig.SegmentConfig != null && this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol.Count == 4 &&
                            this.newConfigFile.TL100ProConfig.TimerConfig != null)
                        {
                            // Assigns the backing field directly rather than a property.
                            this.curMode = this.newConfigFile.TL100ProConfig.Mode.Value;

                            this.analogSel = this.newConfigFile.TL100ProConfig.DiscInputConfig.AnalogSelection;
                            this.styleInput = this.newConfigFile.TL100ProConfig.DiscInputConfig.StyleInput;
                            // SegInputIndexes stores the bit position of each input value rather
                            // than the value itself. For example, a value of 8 gives log(8)/log(2)
                            // = 3, so index 3.
                            byte[] tempWireIndexes = new byte[4];
                            for (int i = 0; i < 4; i++)
                            {
                                SegInputB curSegInput = this.newConfigFile.TL100ProConfig.DiscSegInputConfig.SegInputCol[i];
                                // Each raw value is kept twice, in discSegData and in WireIndexes,
                                // while the converted index goes to the temporary array.
                                this.discSegData[i] = curSegInput.Value;
                                this.WireIndexes[i] = this.discSegData[i];
                                // The byte cast truncates, so a value that is not a power of two
                                // lands on the lower bit. For example, 6 gives about 2.58, which
                                // becomes 2.
                                tempWireIndexes[i] = (byte)(Math.Log(this.discSegData[i]) / Math.Log(2));
                            }
                            // The indexes are built in a temporary array and copied in one step,
                            // so the notification is raised only once all four entries are
                            // present.
                            Array.Copy(tempWireIndexes, this.SegInputIndexes, 4); NotifyPropertyChanged("SegInputIndexes");

                            // genSegData is filled in slot order 0 to 3, and slot 0 (SegMode) also
                            // becomes SegCount.
                            this.genSegData[0x00] = this.newConfigFile.TL100ProConfig.GenSegConfig.SegMode;
                            this.genSegData[0x01] = this.newConfigFile.TL100ProConfig.GenSegConfig.ManualBGColor;
                            this.genSegData[0x02] = this.newConfigFile.TL100ProConfig.GenSegConfig.ManualBGColorInt;
                            this.genSegData[0x03] = this.newConfigFile.TL100ProConfig.GenSegConfig.AnimSync;
                            this.SegCount = this.genSegData[0x00];
                            NotifyPropertyChanged("SegCount");

                            this.AudibleInput = this.newConfigFile.TL100ProConfig.AudioSelectConfig.InputWire;
                            this.AudibleType = this.newConfigFile.TL100ProConfig.AudioSelectConfig.AudioType;
                            this.AudibleVolume = this.newConfigFile.TL100ProConfig.AudioSelectConfig.AudioVolume;

                            // Each pass fills every field of one run state before
                            // AnimationChangedCMDImpl is called for it with the tag "RunInd," plus
                            // the state index, for example "RunInd,3".
                            for (int i = 0; i < 7; i++)
                            {
                                this.RunAnimIndexes[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Animation.Value;
                                // The two flash flags are derived from the animation index, not
                                // read from the file. Animation 0x02 sets RunFlashEnabled and 0x06
                                // sets RunEndsFlashEnabled, so at most one of them is true for a
                                // state.
                                this.RunFlashEnabled[i] = this.RunAnimIndexes[i] == 0x02 ? true : false;
                                this.RunEndsFlashEnabled[i] = this.RunAnimIndexes[i] == 0x06 ? true : false;
                                this.RunColorIdxs1[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color1.Value;
                                this.RunModeColor1Intensities[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color1Int.Value;
                                this.RunModeSpeedIdxs[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Speed.Value;
                                this.RunModePatternIdxs[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Pattern.Value;
                                this.RunColorIdxs2[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color2.Value;
                                this.RunModeColor2Intensities[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color2Int.Value;
                                this.RunModeEndPercent[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Color1Percent.Value;
                                // For run states, any nonzero direction byte maps to true.
                                this.RunModeDirection[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].Direction.Value != 0x00;
                                this.RunAudibleType[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].AudioType.Value;
                                this.RunAudibleVolume[i] = this.newConfigFile.TL100ProConfig.DiscRunModeConfig.StateCol[i].AudioVolume.Value;
                                AnimationChangedCMDImpl("RunInd," + i.ToString());
                            }

                            for (int i = 0; i < 4; i++)
                            {
                                this.SegAnimIndexes[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Animation.Value;
                                this.SegColorIdxs1[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color1.Value;
                                this.SegModeColor1Intensities[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color1Int.Value;
                                this.SegColorIdxs2[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color2.Value;
                                this.SegModeColor2Intensities[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color2Int.Value;
                                this.SegModeSpeedIdxs[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Speed.Value;
                                this.SegModePatternIdxs[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Pattern.Value;
                                this.SegModeEndPercent[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Color1Percent.Value;
                                // For segments, the mapping is the reverse of the run-state one: a
                                // direction byte of 0 maps to true.
                                this.SegModeDirection[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].Direction.Value.Equals((byte)0);
                                this.SegBackground = this.newConfigFile.TL100ProConfig.GenSegConfig.ManualBGColor;
                                this.SegBackgroundIntensity = this.newConfigFile.TL100ProConfig.GenSegConfig.ManualBGColorInt;
                                this.SegAudibleType[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].AudioType.Value;
                                this.SegAudibleVolume[i] = this.newConfigFile.TL100ProConfig.SegmentConfig.SegmentCol[i].AudioVolume.Value;
                                // This is called with the tag "SegInd," plus the segment index,
                                // after that segment's fields are set.
                                AnimationChangedCMDImpl("SegInd," + i.ToString());
                            }

                            this.ThreshBackgroundColor = this.newConfigFile.TL100ProConfig.LevelGenConfig.MainBGColor;
                            this.ThreshBackgroundIntensity = this.newConfigFile.TL100ProConfig.LevelGenConfig.MainBGInt;
                            this.LevelDominance = this.newConfigFile.TL100ProConfig.LevelGenConfig.MainDom;
                            // The marker type is narrowed to byte to match MarkerDominance.
                            this.MarkerDominance = (byte)this.newConfigFile.TL100ProConfig.LevelGenConfig.MainTickMarksType;
                            this.LevelTypeStyle = this.newConfigFile.TL100ProConfig.LevelGenConfig.MainSubSegStyle;

                            for (int i = 0; i < 4; i++)
                            {
                                // A threshold counts as enabled only when the stored value is
                                // exactly 1; any other value disables it.
                                this.ThreshEnable[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainIsEnabled.Value == 1 ? true : false;
                                this.ThreshPercent[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainPercent.Value;
                                // ThreshType is a single value rewritten on each pass, so after
                                // the loop it holds the MainType of ThresholdCol[3].
                                this.ThreshType = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainType.Value;
                                this.ThreshAnimIndexes[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainAnimation.Value;
                                this.ThreshColorIdxs1[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor1.Value;
                                this.ThreshColor1Intensities[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainColor1Int.Value;
                                this.ThreshSpeedIdxs[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainSpeed.Value;
                                this.ThreshPatternIdxs[i] = this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainPattern.Value;
                                // Threshold audio types are translated through the
                                // AUDIO_TYPE_TO_GUI lookup, whereas run-state and segment audio
                                // types are stored as read. A stored value outside the lookup's
                                // range throws into the catch block.
                                this.ThreshAudTypes[i] = (int)AUDIO_TYPE_TO_GUI[this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainAudioType.Value];
                                this.ThreshAudVols[i] = (int)this.newConfigFile.TL100ProConfig.LevelThresh.ThresholdCol[i].MainAudioVolume.Value;
                            }

                            this.TimerSecondValue = this.newConfigFile.TL100ProConfig.TimerConfig.Value;
                            this.CountDirection = this.newConfigFile.TL100ProConfig.TimerConfig.CountingDir;
                            // Any nonzero ClockDecInput collapses to 0x01, and only 0 maps to
                            // 0x00.
                            this.ControlInputFunction = (byte)((this.newConfigFile.TL100ProConfig.TimerConfig.ClockDecInput == 0) ? 0x00 : 0x01);
                            this.AutoReset = this.newConfigFile.TL100ProConfig.TimerConfig.AutoReload;

                            // The status and success flag are set here, before the PWM/PFM values
                            // are read.
                            this.ReadWriteStatus = "File Open Success";
                            this.genTimer.Change(1800, -1);
                            this.SaveOrLoadSuccessful = true;

                            // The PWM duty values and PFM frequency values are widened to int for
                            // the bound properties.
                            this.PwmPfmType = this.newConfigFile.TL100ProConfig.PwmPfmConfig.Mode;
                            this.PwmLowValue = (int)this.newConfigFile.TL100ProConfig.PwmPfmConfig.PWMLowDuty;
                            this.PwmHighValue = (int)this.newConfigFile.TL100ProConfig.PwmPfmConfig.PWMHighDuty;
                            this.PfmLowValue = (int)this.newConfigFile.TL100ProConfig.PwmPfmConfig.PFMLowFreqdHz;
                            this.PfmHighValue = (int)this.newConfigFile.TL100ProConfig.PwmPfmConfig.PFMHighFreqdHz;

                            // The array-backed properties are announced by name only after all
                            // their elements are written, so bound views refresh once with
                            // complete data. SegCount is raised again here, after its earlier
                            // notification.
                            NotifyPropertyChanged("RunAnimIndexes"); NotifyPropertyChanged("RunFlashEnabled"); NotifyPropertyChanged("RunEndsFlashEnabled"); NotifyPropertyChanged("RunColorIdxs1"); NotifyPropertyChanged("RunColorIdxs2");
                            NotifyPropertyChanged("RunModeColor1Intensities"); NotifyPropertyChanged("RunModeColor2Intensities"); NotifyPropertyChanged("RunModeEndPercent"); NotifyPropertyChanged("RunModePatternIdxs"); NotifyPropertyChanged("RunModeSpeedIdxs");
                            NotifyPropertyChanged("RunModeDirection"); NotifyPropertyChanged("RunAudibleType"); NotifyPropertyChanged("RunAudibleVolume");

                            NotifyPropertyChanged("SegAnimIndexes"); NotifyPropertyChanged("SegColorIdxs1"); NotifyPropertyChanged("SegModeColor1Intensities"); NotifyPropertyChanged("SegColorIdxs2");
                            NotifyPropertyChanged("SegModeColor2Intensities"); NotifyPropertyChanged("SegCount"); NotifyPropertyChanged("SegModeSpeedIdxs"); NotifyPropertyChanged("SegModeEndPercent");
                            NotifyPropertyChanged("SegModePatternIdxs"); NotifyPropertyChanged("SegModeDirection"); NotifyPropertyChanged("SegAudibleType"); NotifyPropertyChanged("SegAudibleVolume");

                            NotifyPropertyChanged("ThreshEnable"); NotifyPropertyChanged("ThreshPercent"); NotifyPropertyChanged("ThreshAnimIndexes"); NotifyPropertyChanged("ThreshColorIdxs1");
                            NotifyPropertyChanged("ThreshColor1Intensities"); NotifyPropertyChanged("ThreshSpeedIdxs"); NotifyPropertyChanged("ThreshPatternIdxs"); NotifyPropertyChanged("ThreshAudTypes"); NotifyPropertyChanged("ThreshAudVols");

                            NotifyPropertyChanged("PwmPfmType"); NotifyPropertyChanged("PwmLowValue"); NotifyPropertyChanged("PwmHighValue"); NotifyPropertyChanged("PfmLowValue"); NotifyPropertyChanged("PfmHighValue");
                        }
                        else
                        {
                            // The structure check failed: a section is missing or a collection
                            // count is not the expected 7 or 4.
                            this.ReadWriteStatus = "File Open Failure";
                            this.genTimer.Change(1800, -1);
                            MessageBox.Show("Error: File contains unexpected number of parameters.");
                        }
                    }
                    else
                    {
                        this.ReadWriteStatus = "File Open Failure";
                        this.genTimer.Change(1800, -1);
                    }
                }
                else
                {
                    // The firmware ID did not match TL100ProFirmwareID, so the file is rejected
                    // before the checksum is checked.
                    this.ReadWriteStatus = "File Open Failure";
                    this.genTimer.Change(1800, -1);
                    MessageBox.Show(String.Format("Incompatible configuration file: Input file ({0}) is not formatted for the current device.", filename));
                }
            }
            catch (Exception e)
            {
                // Catches parse errors as well as any exception raised while copying values above.
                // Fields already assigned before the exception keep their new values.
                this.ReadWriteStatus = "File Open Failure";
                this.genTimer.Change(1800, -1);
                MessageBox.Show(String.Format("Failed to Load the config file ({0}): {1}", filename, e.Message));
                // Reports the exception through the SharpRaven client. The inner try keeps a
                // failure in that reporting step from escaping the handler.
                try { ravenClient.Capture(new SharpRaven.Data.SentryEvent(e)); } catch (Exception) { /*Do nothing*/ }
            }
        }
    }
}
