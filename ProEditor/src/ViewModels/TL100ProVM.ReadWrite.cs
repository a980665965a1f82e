/*
 * Connects the TL100Pro view model to the device. Connection and offline events set its state and
 * either read the device or load a bundled configuration. Edit commands update visibility flags
 * and recompute per-field change flags. Write commands pack the edited values into a
 * colon-separated list of "Name;values" sections and send it through _connDevice.Configure. Every
 * write is followed by ReadDeviceAsync, whose section parsers fill both the edited fields and
 * their _dev copies, so CheckForChanges, and through it UnwrittenChanges, compares against what
 * the device last reported. Buffers such as discRunModeData, levelGeneralData, levelThreshData,
 * timerData and pwmPfmData are shared by the read parsers and the write builders, so values the
 * editor does not expose go back as they were read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

namespace ProEditor.ViewModels
{
    public partial class TL100ProVM : DeviceVMBase
    {
        #region Connection Events
        /// <summary>
        /// Acts only when the main device is this model. Read/write is disabled here and stays off
        /// until ReadDeviceAsync turns it back on at its end. The read then fills the edited values
        /// and their device copies together, so the change flags start out false.
        /// </summary>
        public async void OnConnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100ProDeviceName))
            {
                IsConnected = true;
                EnableReadWrite = false;
                _connDevice = ViewModelBase._mainDevice.TheDevice;
                await ReadDeviceAsync();
            }
        }

        /// <summary>
        /// Only IsConnected is cleared. With it false, CheckForChanges stops recomputing the flags
        /// and PreviewCMDImpl returns at once, while the values last read stay in place.
        /// </summary>
        public void OnDisconnected(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100ProDeviceName))
            {
                IsConnected = false;
            }
        }

        /// <summary>
        /// Offline mode has no device to read, so the editor is filled from a bundled configuration
        /// file under offlineConfigsInstallPath instead.
        /// </summary>
        public void OnOfflineStarted(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100ProDeviceName))
            {
                IsInOfflineMode = true;
                // The offline type chooses the bundled config before that config is loaded.
                SetTL100ProDeviceType(MainViewModel.OfflineDeviceTypeIndex);
                LoadConfig(offlineConfigsInstallPath + TL100ProOfflineConfig);
            }
        }

        public void OnOfflineEnded(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice.DevName.Equals(TL100ProDeviceName))
            {
                IsInOfflineMode = false;
            }
        }

        /// <summary>
        /// Sets TL100ProOfflineConfig from the resources; OnOfflineStarted appends that value to
        /// offlineConfigsInstallPath to form the file it loads.
        /// </summary>
        private void SetTL100ProDeviceType(int type)
        {
            // Eight-pin, and any unknown type, fall back to the eight-pin config.
            switch (type)
            {
                case (int)TL100ProOfflineDeviceType.FivePin:
                    TL100ProOfflineConfig = ProEditor.Properties.Resources.Offline_TL100Pro_5Pin_Config;
                    break;
                case (int)TL100ProOfflineDeviceType.EightPin:
                default:
                    TL100ProOfflineConfig = ProEditor.Properties.Resources.Offline_TL100Pro_8Pin_Config;
                    break;
            }
        }

        /// <summary>
        /// This is the only handler that checks _mainDevice for null, so it can run when no device
        /// was ever chosen. Closing also closes any wiring diagram window this view model opened.
        /// </summary>
        public void OnMainClosing(object sender, EventArgs e)
        {
            if (ViewModelBase._mainDevice != null && ViewModelBase._mainDevice.DevName.Equals(TL100ProDeviceName))
            {
                IsConnected = false;
                IsInOfflineMode = false;
                CloseOpenWiringDiagramWindows();
            }
        }
        #endregion

        #region Change Commands
        /// <summary>
        /// Called from the UI when an animation choice changes, and by ProcRunConfigData and
        /// ProcSegConfigData for each level or segment they read, so the visibility flags follow
        /// the values just read.
        /// </summary>
        void AnimationChangedCMDImpl(object param)
        {
            // The parameter is "Kind,index", where Kind is SegInd or RunInd. int.Parse throws if
            // the index part is missing or not numeric.
            string[] parameters = ((string)param).Split(',');
            int selected = int.Parse(parameters[1]);

            // A kind other than SegInd or RunInd notifies nothing but still reaches
            // CheckForChanges.
            switch (parameters[0])
            {
                case "SegInd":
                    SetSegVisibility(selected);
                    NotifyPropertyChanged("Color1SegVis");
                    NotifyPropertyChanged("Color2SegVis");
                    NotifyPropertyChanged("SpeedSegVis");
                    NotifyPropertyChanged("PatternSegVis");
                    NotifyPropertyChanged("EndPercentSegVis");
                    NotifyPropertyChanged("DirectionSegVis");
                    break;
                case "RunInd":
                    SetRunVisibility(selected);
                    SetRunDirectionVisibility(selected);
                    NotifyPropertyChanged("Color1RunVis");
                    NotifyPropertyChanged("Color2RunVis");
                    NotifyPropertyChanged("SpeedRunVis");
                    NotifyPropertyChanged("PatternRunVis");
                    NotifyPropertyChanged("EndPercentRunVis");
                    break;
            }
            CheckForChanges();
        }

        /// <summary>
        /// Which settings an animation uses: every animation but Off has colour 1, and Spectrum
        /// runs through the colours itself; colour 2 is for animations above Flash except
        /// IntensitySweep and Spectrum; speed for every animation that moves or flashes; pattern
        /// for the flashing ones; end percent for the ends and single-end ones.
        /// </summary>
        bool ShowsColor1(int anim) { return anim != (int)ANIMATION.Off && anim != (int)ANIMATION.Spectrum; }
        bool ShowsColor2(int anim) { return anim > (int)ANIMATION.Flash && anim != (int)ANIMATION.IntensitySweep && anim != (int)ANIMATION.Spectrum; }
        bool ShowsSpeed(int anim) { return anim != (int)ANIMATION.Off && anim != (int)ANIMATION.Steady && anim != (int)ANIMATION.EndsSteady && anim != (int)ANIMATION.LevelSteady; }
        bool ShowsPattern(int anim) { return anim == (int)ANIMATION.Flash || anim == (int)ANIMATION.TwoColorFlash || anim == (int)ANIMATION.EndsFlash || anim == (int)ANIMATION.LevelFlash; }
        bool ShowsEndPercent(int anim) { return anim == (int)ANIMATION.EndsSteady || anim == (int)ANIMATION.EndsFlash || anim == (int)ANIMATION.LevelSteady || anim == (int)ANIMATION.LevelFlash; }

        /// <summary>
        /// Writes the flag arrays in place for one segment from its current animation. The caller
        /// raises the notifications, as AnimationChangedCMDImpl does. The index must be within the
        /// segment arrays.
        /// </summary>
        void SetSegVisibility(int index)
        {
            int anim = SegAnimIndexes[index];
            Color1SegVis[index] = ShowsColor1(anim);
            Color2SegVis[index] = ShowsColor2(anim);
            SpeedSegVis[index] = ShowsSpeed(anim);
            PatternSegVis[index] = ShowsPattern(anim);
            EndPercentSegVis[index] = ShowsEndPercent(anim);
            // Segments offer a direction for the same animations as the run levels.
            DirectionSegVis[index] = (anim == (int)ANIMATION.TwoColorShift) || (anim == (int)ANIMATION.CenterScroll);
        }

        /// <summary>
        /// Same as SetSegVisibility for a run level, but without the direction flag;
        /// AnimationChangedCMDImpl sets that separately through SetRunDirectionVisibility.
        /// </summary>
        void SetRunVisibility(int index)
        {
            int anim = RunAnimIndexes[index];
            Color1RunVis[index] = ShowsColor1(anim);
            Color2RunVis[index] = ShowsColor2(anim);
            SpeedRunVis[index] = ShowsSpeed(anim);
            PatternRunVis[index] = ShowsPattern(anim);
            EndPercentRunVis[index] = ShowsEndPercent(anim);
        }

        /// <summary>
        /// The ordering is forced before the pulse value is computed, so CalcPercentVal sees the
        /// corrected percentage. ThreshPercent is notified only when ForceOrderForPercents moved a
        /// value.
        /// </summary>
        void PercentChangedCMDImpl(object param)
        {
            bool wasChanged = ForceOrderForPercents();
            int index = int.Parse((string)param);
            CounterPulseValues[index] = CalcPercentVal(index);
            NotifyPropertyChanged("CounterPulseValues");
            CheckForChanges();
            if (wasChanged)
            {
                NotifyPropertyChanged("ThreshPercent");
            }
        }

        /// <summary>
        /// Rounds half up by adding 0.5 before truncating. With ThreshPercent 25 and
        /// TimerSecondValue 10 this gives 2.5 + 0.5 = 3. With 33 and 10 it gives 3.3 + 0.5 = 3.8,
        /// which truncates to 3.
        /// </summary>
        int CalcPercentVal(int idx)
        {
            return (int)((double)ThreshPercent[idx] * TimerSecondValue / (double)100f + 0.5);
        }

        /// <summary>
        /// Makes the threshold percentages strictly increasing, and starting lastVal at 0 makes the
        /// first one at least 1. For [0, 50, 50, 40]: the first becomes 1, 50 stays, the third
        /// becomes 51 and the fourth 52. The result is true if any entry was raised.
        /// </summary>
        bool ForceOrderForPercents()
        {
            bool wasChanged = false;
            int lastVal = 0;
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                if (lastVal >= ThreshPercent[i])
                {
                    ThreshPercent[i] = lastVal + 1;
                    wasChanged = true;
                }
                lastVal = ThreshPercent[i];
            }
            return wasChanged;
        }

        /// <summary>
        /// Recomputes every threshold's pulse value when the timer or pulse total changes. It
        /// assigns a new array rather than editing CounterPulseValues in place.
        /// </summary>
        void PulseOrSecondValChangedCMDImpl()
        {
            int[] vals = new int[NUM_THRESHOLDS];
            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                vals[i] = CalcPercentVal(i);
            }
            CounterPulseValues = vals;
            CheckForChanges();
        }

        /// <summary>
        /// A single-segment run level has only a flash checkbox, so the box picks between Flash and
        /// Steady for that level's animation. The parameter must be a numeric index string.
        /// </summary>
        void SingleSegCheckForFlashChangesCMDImpl(object param)
        {
            int index = int.Parse((string)param);

            if (RunFlashEnabled[index])
            {
                RunAnimIndexes[index] = (int)ANIMATION.Flash;
            }
            else
            {
                RunAnimIndexes[index] = (int)ANIMATION.Steady;
            }

            CheckForChanges();
        }

        /// <summary>
        /// Builds a new seven-entry label array from the direction of run level 1. When that
        /// direction is true the first label is top and the other six are con; otherwise the first
        /// is con and the other six are top.
        /// </summary>
        private void UpdateDiscLevelConnectorLabel()
        {
            string[] tmp;
            if (RunModeDirection[1])
            {
                tmp = new string[7] { top, con, con, con, con, con, con };
            }
            else
            {
                tmp = new string[7] { con, top, top, top, top, top, top };
            }
            DiscLevelLabels = tmp;
            NotifyPropertyChanged("DiscLevelLabels");
        }

        /// <summary>
        /// Nothing is compared while disconnected, so offline the flags keep whatever the last
        /// comparison set.
        /// </summary>
        private void CheckForChanges()
        {
            if (IsConnected)
            {
                CheckRunChanges();
                CheckSegmentChanges();
                CheckLevelThreshChanges();
                CheckPwmPfmChanges();
            }
        }

        /// <summary>
        /// Only a parameter whose first comma part is "NumSeg3" has an effect: it caps SegCount at
        /// 3, so 5 becomes 3 and 2 stays 2. Any other parameter, or null, just reruns the run
        /// comparison.
        /// </summary>
        void ChangeSegmentSize(object param)
        {
            if (param != null)
            {
                string[] splitpara = ((string)param).Split(',');
                if (splitpara[0] == "NumSeg3")
                {
                    if (SegCount > 3)
                    {
                        SegCount = 3;
                    }
                }
            }

            CheckRunChanges();
        }

        /// <summary>
        /// Each flag array holds, per entry, whether the edited value differs from the one last
        /// read from the device.
        /// </summary>
        static bool[] Differs<T>(T[] values, T[] devValues)
        {
            // The result is sized from values; devValues must be at least as long, or indexing it
            // throws.
            bool[] changed = new bool[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                changed[i] = !values[i].Equals(devValues[i]);
            }
            return changed;
        }

        /// <summary>
        /// Compares the scalar PWM/PFM values with the copies ProcPfmPwmConfigData took. Both sides
        /// are in editor units, after the read divided the raw values by 100 or 10.
        /// </summary>
        void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = PwmPfmType != _devPwmPfmType;
            PwmLowValueSelChanged = PwmLowValue != _devPwmLowValue;
            PwmHighValueSelChanged = PwmHighValue != _devPwmHighValue;
            PfmLowValueSelChanged = PfmLowValue != _devPfmLowValue;
            PfmHighValueSelChanged = PfmHighValue != _devPfmHighValue;
        }

        void CheckLevelThreshChanges()
        {
            // Each Differs call returns a new array, so every array flag is replaced, not edited,
            // on every check.
            ThreshEnabledSelChanged = Differs(ThreshEnable, _devThreshEnable);
            ThreshTypeSelChanged = ThreshType != _devThreshType;
            TimerSecondValueSelChanged = TimerSecondValue != _devTimerSecondValue;
            CountDirSelChanged = CountDirection != _devCountDirection;
            ThreshBackgroundClrSelChanged = ThreshBackgroundColor != _devThreshBackgroundColor;
            NotifyPropertyChanged("ThreshBackgroundColor");
            ThreshBackgroundIntSelChanged = ThreshBackgroundIntensity != _devThreshBackgroundIntensity;
            LevelDomSelChanged = LevelDominance != _devLevelDominance;
            ControlInputSelChanged = ControlInputFunction != _devControlInput;
            AutoResetSelChanged = AutoReset != _devAutoReset;
            MarkerDomSelChanged = MarkerDominance != _devMarkerDominance;

            ThreshPercentSelChanged = Differs(ThreshPercent, _devThreshPercent);
            ThreshAnimIdxSelChanged = Differs(ThreshAnimIndexes, _devThreshAnimIndexes);
            ThreshColor1SelChanged = Differs(ThreshColorIdxs1, _devThreshColorIdxs1);
            NotifyPropertyChanged("ThreshColorIdxs1");
            ThreshColor1IntSelChanged = Differs(ThreshColor1Intensities, _devThreshColor1Intensities);
            ThreshSpeedSelChanged = Differs(ThreshSpeedIdxs, _devThreshSpeedIdxs);
            ThreshPatternSelChanged = Differs(ThreshPatternIdxs, _devThreshPatternIdxs);
            ThreshAudTypeSelChanged = Differs(ThreshAudTypes, _devThreshAudTypes);
            ThreshAudVolSelChanged = Differs(ThreshAudVols, _devThreshAudVols);
        }

        /// <summary>
        /// SegScrollStyle, SegOffset and SegWidth have no device copies here and are not compared,
        /// although the segment write sends them.
        /// </summary>
        void CheckSegmentChanges()
        {
            SegColor1SelChanged = Differs(SegColorIdxs1, _devSegColorIdxs1);
            NotifyPropertyChanged("SegColorIdxs1");
            SegBackgroundSelChanged = SegBackground != _devSegBackground;
            SegBackgroundIntensitySelChanged = SegBackgroundIntensity != _devSegBackgroundIntensity;
            AudibleTypeSelChanged = AudibleType != _devAudibleType;
            AudibleVolumeSelChanged = AudibleVolume != _devAudibleVolume;
            AudibleInputSelChanged = AudibleInput != _devAudibleInput;
            SegColor2SelChanged = Differs(SegColorIdxs2, _devSegColorIdxs2);
            NotifyPropertyChanged("SegColorIdxs2");
            SegAnimIdxSelChanged = Differs(SegAnimIndexes, _devSegAnimIndexes);
            SegModeColor1IntSelChanged = Differs(SegModeColor1Intensities, _devSegModeColor1Intensities);
            SegModeInputSelChanged = Differs(SegInputIndexes, _devSegInputIndexes);
            SegModeColor2IntSelChanged = Differs(SegModeColor2Intensities, _devSegModeColor2Intensities);
            SegModeSpeedSelChanged = Differs(SegModeSpeedIdxs, _devSegModeSpeedIdxs);
            SegModePatternSelChanged = Differs(SegModePatternIdxs, _devSegModePatternIdxs);
            SegModeEndPercentSelChanged = Differs(SegModeEndPercent, _devSegModeEndPercent);
            SegModeDirectionSelChanged = Differs(SegModeDirection, _devSegModeDirection);
            SegAudibleTypeSelChanged = Differs(SegAudibleType, _devSegAudibleType);
            SegAudibleVolumeSelChanged = Differs(SegAudibleVolume, _devSegAudibleVolume);
        }

        /// <summary>
        /// Each run flag array is set and then its value array is notified.
        /// </summary>
        void CheckRunChanges()
        {
            RunColor1SelChanged = Differs(RunColorIdxs1, _devRunColorIdxs1);
            NotifyPropertyChanged("RunColorIdxs1");
            RunColor2SelChanged = Differs(RunColorIdxs2, _devRunColorIdxs2);
            NotifyPropertyChanged("RunColorIdxs2");
            RunAnimIdxSelChanged = Differs(RunAnimIndexes, _devRunAnimIndexes);
            NotifyPropertyChanged("RunAnimIndexes");
            // The audible arrays are bytes here and ints in the device copy, so they are compared
            // as ints.
            RunAudibleTypeSelChanged = Differs(RunAudibleType.Select(x => (int)x).ToArray(), _devRunAudibleType);
            NotifyPropertyChanged("RunAudibleType");
            RunAudibleVolumeSelChanged = Differs(RunAudibleVolume.Select(x => (int)x).ToArray(), _devRunAudibleVolume);
            NotifyPropertyChanged("RunAudibleVolume");
            // The flash flags are compared with the device copies that ProcRunConfigData derived
            // from the animation read.
            RunFlashEnabledSelChanged = Differs(RunFlashEnabled, _devRunFlashEnabled);
            NotifyPropertyChanged("RunFlashEnabled");
            RunEndsFlashEnabledSelChanged = Differs(RunEndsFlashEnabled, _devRunEndsFlashEnabled);
            NotifyPropertyChanged("RunEndsFlashEnabled");
            RunModeColor1IntSelChanged = Differs(RunModeColor1Intensities, _devRunModeColor1Intensities);
            NotifyPropertyChanged("RunModeColor1Intensities");
            RunModeColor2IntSelChanged = Differs(RunModeColor2Intensities, _devRunModeColor2Intensities);
            NotifyPropertyChanged("RunModeColor2Intensities");
            RunModeSpeedSelChanged = Differs(RunModeSpeedIdxs, _devRunModeSpeedIdxs);
            NotifyPropertyChanged("RunModeSpeedIdxs");
            RunModePatternSelChanged = Differs(RunModePatternIdxs, _devRunModePatternIdxs);
            NotifyPropertyChanged("RunModePatternIdxs");
            RunModeEndPercentSelChanged = Differs(RunModeEndPercent, _devRunModeEndPercent);
            NotifyPropertyChanged("RunModeEndPercent");
            RunModeDirectionSelChanged = Differs(RunModeDirection, _devRunModeDirection);
            NotifyPropertyChanged("RunModeDirection");
        }

        /// <summary>
        /// Toggles one run level's direction and swaps its arrow, down for true and up for false.
        /// The direction change flag is not updated here; the next CheckForChanges sets it.
        /// </summary>
        void DirChangeCMDImpl(object param)
        {
            int index = Convert.ToInt32(param);
            RunModeDirection[index] = !RunModeDirection[index];
            RunModeDirectionImages[index] = RunModeDirection[index] ? DownArrowImg : UpArrowImg;
            NotifyPropertyChanged("RunModeDirectionImages");
        }

        /// <summary>
        /// Unlike the run toggle, this sets the segment's change flag at once, by comparing with
        /// the direction last read for that segment.
        /// </summary>
        void SegDirChangeCMDImpl(object param)
        {
            int index = Convert.ToInt32(param);
            SegModeDirection[index] = !SegModeDirection[index];
            SegModeDirectionSelChanged[index] = !(SegModeDirection[index] == _devSegModeDirection[index]);

            NotifyPropertyChanged("SegModeDirectionSelChanged");
            NotifyPropertyChanged("DirectionImages");
        }
        #endregion

        #region Standard Settings
        /// <summary>
        /// Nothing is restored unless the user answers Yes.
        /// </summary>
        void ApplyFactoryResetCmdImpl()
        {
            if (MessageBoxResult.Yes == MessageBox.Show("Restoring the device's factory configuration will overwrite the device's current configuration and the configuration shown in Pro Editor. Would you like to proceed?", "", MessageBoxButton.YesNo))
            {
                RestoreDeviceFactoryConfig();
            }
        }

        /// <summary>
        /// Copies Source1 element by element, so the target array object stays the one the bindings
        /// hold, then raises the named notification. TargetArray must be at least as long as
        /// Source1.
        /// </summary>
        void updateArray<T>(T[] TargetArray, T[] Source1, String name)
        {
            for (int i = 0; i < Source1.Length; i++)
            {
                TargetArray[i] = Source1[i];
            }

            NotifyPropertyChanged(name);
        }

        /// <summary>
        /// The standard values map to these lists: animation Steady (1), speed 0 = "Standard",
        /// pattern 0 = "Normal", intensity 0 = "High", audible type 6 = "Continuous1" and volume 0
        /// = "Off".
        /// </summary>
        void ApplyStdSettingsProcVisCmdImpl()
        {
            // Only the run-level arrays listed here are reset. Colours, colour 2 intensities, end
            // percent and direction keep their values, and the change flags are left for the next
            // CheckForChanges.
            updateArray(RunAnimIndexes, Enumerable.Repeat((int)ANIMATION.Steady, NUM_RUN_STATES).ToArray(), "RunAnimIndexes");
            updateArray(RunModeSpeedIdxs, new byte[NUM_RUN_STATES], "RunModeSpeedIdxs");
            updateArray(RunModePatternIdxs, new byte[NUM_RUN_STATES], "RunModePatternIdxs");
            updateArray(RunModeColor1Intensities, new byte[NUM_RUN_STATES], "RunModeColor1Intensities");
            updateArray(RunAudibleType, Enumerable.Repeat((byte)6, NUM_RUN_STATES).ToArray(), "RunAudibleType");
            updateArray(RunAudibleVolume, new byte[NUM_RUN_STATES], "RunAudibleVolume");
            updateArray(RunFlashEnabled, new bool[NUM_RUN_STATES], "RunFlashEnabled");
            updateArray(RunEndsFlashEnabled, new bool[NUM_RUN_STATES], "RunEndsFlashEnabled");
        }

        void ApplyStdSettingsSegTLCmdImpl()
        {
            // updateArray copies exactly Source1.Length entries, so these four-entry literals
            // reset four segments whatever the target length.
            byte[] tmpBlArr = { (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady, (byte)ANIMATION.Steady };
            updateArray(SegAnimIndexes, tmpBlArr, "SegAnimIndexes");
            updateArray(SegModeSpeedIdxs, new byte[NUM_SEGMENTS], "SegModeSpeedIdxs");
            updateArray(SegModePatternIdxs, new byte[NUM_SEGMENTS], "SegModePatternIdxs");
            updateArray(SegAudibleType, new byte[] { 6, 6, 6, 6 }, "SegAudibleType");
            updateArray(SegAudibleVolume, new byte[NUM_SEGMENTS], "SegAudibleVolume");
            updateArray(SegModeColor1Intensities, new byte[NUM_SEGMENTS], "SegModeColor1Intensities");
            // Segments take inputs 0-3 in order, and the audible follows input 3.
            updateArray(SegInputIndexes, new byte[] { 0, 1, 2, 3 }, "SegInputIndexes");

            AudibleType = 6;
            AudibleVolume = 0;
            AudibleInput = 3;
        }

        /// <summary>
        /// The timer, counter and level lights show their thresholds, so their standard settings
        /// are those of the four thresholds.
        /// </summary>
        void ApplyStdThreshSettings()
        {
            // Resets only the per-threshold animation, speed, pattern, intensity and audible
            // values. Enable flags, percentages, colours and the threshold type keep theirs.
            updateArray(ThreshAnimIndexes, Enumerable.Repeat((int)ANIMATION.Steady, NUM_THRESHOLDS).ToArray(), "ThreshAnimIndexes");
            updateArray(ThreshSpeedIdxs, new byte[NUM_THRESHOLDS], "ThreshSpeedIdxs");
            updateArray(ThreshPatternIdxs, new byte[NUM_THRESHOLDS], "ThreshPatternIdxs");
            updateArray(ThreshColor1Intensities, new byte[NUM_THRESHOLDS], "ThreshColor1Intensities");
            updateArray(ThreshAudTypes, new int[] { 6, 6, 6, 6 }, "ThreshAudTypes");
            updateArray(ThreshAudVols, new int[NUM_THRESHOLDS], "ThreshAudVols");

            // The shared audible type and volume are reset too, so the timer and level standard
            // settings also change what the audio section writes.
            AudibleType = 6;
            AudibleVolume = 0;
        }

        /// <summary>
        /// The threshold defaults go in first, then the timer fields: 10 for the time value, count
        /// direction 1, control input 0 and auto reset 1. Counter pulse values are not recomputed
        /// here.
        /// </summary>
        void ApplyStdSettingsTimerLightCmdImpl()
        {
            ApplyStdThreshSettings();

            TimerSecondValue = 10;
            CountDirection = 1;
            ControlInputFunction = 0;
            AutoReset = 1;
        }

        /// <summary>
        /// PFM limits 100 and 600 go out as 1000 and 6000 once WriteLevelLightCMDImpl scales them
        /// by 10. The PWM values are left as they are.
        /// </summary>
        void ApplyStdSettingsLevelLightCmdImpl()
        {
            ApplyStdThreshSettings();

            PwmPfmType = 0;
            PfmLowValue = 100;
            PfmHighValue = 600;
        }
        #endregion

        #region Preview
        /// <summary>
        /// The parameter is the index of the preview button. Only one preview runs at a time, so
        /// starting one turns every other button back to "Start". The segment buttons are the
        /// ones with a preview the driver sends (TestSeg1Config to TestSeg4Config).
        /// </summary>
        async void PreviewCMDImpl(object param)
        {
            // int.Parse throws on a non-numeric parameter. An index past the segments, or no
            // connection, ends the command before any button text changes.
            int index = int.Parse((string)param);
            if (index >= NUM_SEGMENTS || !IsConnected)
            {
                return;
            }

            // Whether this is a start or a stop is read from the button's text before all texts
            // are reset, so pressing a running preview stops it.
            bool start = PreviewButtonTexts[index] == previewStartString;
            // All buttons are reset, including any beyond the segment count, so at most one shows
            // the stop text afterwards.
            for (int i = 0; i < PreviewButtonTexts.Count; i++)
            {
                PreviewButtonTexts[i] = previewStartString;
            }
            if (start)
            {
                PreviewButtonTexts[index] = previewStopString;
                _previewIndex = index;
            }
            else
            {
                _previewIndex = -1;
            }

            // A stop sends a fixed test command instead of a segment's settings.
            string previewStr = GatherPreviewConfigData(index, start);
            // Configure runs on a pool thread, and its result is not reported here, unlike in
            // WriteDeviceCMDImpl.
            await Task.Run(() =>
            {
                if (CorrectDevice("") == true)
                {
                    _connDevice.Configure(previewStr);
                }
            });
        }

        /// <summary>
        /// For index 0 with Enable true the text begins "TestSeg1Config;" followed by the 14 values
        /// from SegCfgValues. Enable false ignores the index.
        /// </summary>
        string GatherPreviewConfigData(int i, bool Enable)
        {
            StringBuilder sb = new StringBuilder();
            if (Enable)
            {
                // Preview sends one segment's settings in the layout of its write.
                sb.AppendFormat("TestSeg{0}Config;{1}", i + 1, SegCfgValues(i));
            }
            else
            {
                sb.AppendFormat("TestCommand;124,0,0,0,0,0");
            }

            return sb.ToString();
        }
        #endregion

        #region Write
        /// <summary>
        /// One segment's 14 values, in the order TL100ProDev reads them back (see the SEG_* index
        /// lists): animation, colour 1, intensity 1, speed, pattern, colour 2, intensity 2, scroll
        /// style, colour percent, direction, offset, width, audible type and volume. Direction true
        /// goes out as 0, as in the configuration file.
        /// </summary>
        string SegCfgValues(int i)
        {
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13}",
                SegAnimIndexes[i],
                SegColorIdxs1[i],
                SegModeColor1Intensities[i],
                SegModeSpeedIdxs[i],
                SegModePatternIdxs[i],
                SegColorIdxs2[i],
                SegModeColor2Intensities[i],
                SegScrollStyle[i],
                SegModeEndPercent[i],
                SegModeDirection[i] ? 0 : 1,
                SegOffset[i],
                SegWidth[i],
                SegAudibleType[i],
                SegAudibleVolume[i]);
        }

        /// <summary>
        /// Sections are separated by ':' with none after the last. For NumSeg 2 the text is
        /// "Seg1Config;...:Seg2Config;...". WriteXSegTLCmdImpl therefore starts its next section
        /// with ':'.
        /// </summary>
        void SetSegCfgString(int NumSeg, StringBuilder sb)
        {
            for (int i = 0; i < NumSeg; i++)
            {
                sb.AppendFormat("Seg{0}Config;{1}", i + 1, SegCfgValues(i));

                if (i != NumSeg - 1)
                {
                    sb.Append(":");
                }
            }
        }

        /// <summary>
        /// Puts the edited level values into the level buffers, which SaveConfig also stores, and
        /// appends LevelGenConfig (16 entries, the full-scale levels 6 and 14 as two bytes, low
        /// byte first) and LevelThresh1Config to LevelThresh4Config (32 bytes each) with ':' after
        /// each. One threshold type goes to all four thresholds. Without a background the
        /// background intensity goes out as 3, "Off" in the intensities.
        /// </summary>
        void SetLevelCfgString(StringBuilder sb, bool backgrndOn = true)
        {
            // Entry 0 holds the background colour. The other general entries, apart from 1 and 2,
            // keep the values last read.
            levelGeneralData[0] = (ushort)ThreshBackgroundColor;
            levelGeneralData[1] = backgrndOn ? ThreshBackgroundIntensity : (byte)3;
            levelGeneralData[2] = LevelDominance;

            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                // Thresholds are written into levelThreshData in place through the index lists.
                // Bytes that no list covers keep what ProcLevelConfigData read.
                levelThreshData[THRESHENABLEDINDEXLIST[i]] = (byte)(ThreshEnable[i] ? 1 : 0);
                levelThreshData[THRESHPERCENTINDEXLIST[i]] = (byte)ThreshPercent[i];
                levelThreshData[THRESHTYPEINDEXLIST[i]] = ThreshType;
                levelThreshData[THRESHANIMATIONINDEXLIST[i]] = (byte)ThreshAnimIndexes[i];
                levelThreshData[THRESHCOLOR1INDEXLIST[i]] = (byte)ThreshColorIdxs1[i];
                levelThreshData[THRESHINTENSITY1INDEXLIST[i]] = ThreshColor1Intensities[i];
                levelThreshData[THRESHSPEEDINDEXLIST[i]] = ThreshSpeedIdxs[i];
                levelThreshData[THRESHPATTERNINDEXLIST[i]] = ThreshPatternIdxs[i];
                // The editor audio type is mapped through AUDIO_TYPE_TO_DEVICE, where the read
                // uses AUDIO_TYPE_TO_GUI.
                levelThreshData[THRESH_AUD_TYPE_INDEXLIST[i]] = AUDIO_TYPE_TO_DEVICE[ThreshAudTypes[i]];
                levelThreshData[THRESH_AUD_VOL_INDEXLIST[i]] = (byte)ThreshAudVols[i];
            }

            sb.Append("LevelGenConfig;");
            for (int i = 0; i < numLevelGeneralEntries; i++)
            {
                if (i == 6 || i == 14)
                {
                    // Entries 6 and 14 go out as two values, low byte first. A value of 1000
                    // (0x3E8) is sent as 232, 3.
                    sb.AppendFormat("{0},{1}", levelGeneralData[i] & 0xFF, levelGeneralData[i] >> 8);
                }
                else
                {
                    sb.Append(levelGeneralData[i]);
                }
                // Commas go between entries and a ':' after the last, so the threshold sections
                // can follow directly.
                sb.Append(i != numLevelGeneralEntries - 1 ? "," : ":");
            }

            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                // Threshold i takes the slice that starts at i * NUM_THRESH_DATA_ELEMENTS. With 32
                // bytes per threshold the second one covers bytes 32 to 63. Each section ends with
                // ':' for the audio section that follows.
                sb.AppendFormat("LevelThresh{0}Config;{1}:", i + 1, string.Join(",", levelThreshData.Skip(i * NUM_THRESH_DATA_ELEMENTS).Take(NUM_THRESH_DATA_ELEMENTS)));
            }
        }

        /// <summary>
        /// curMode is set to the mode this write selects, before the read-back replaces it with the
        /// device's value.
        /// </summary>
        async void WriteProcessVisCmdImpl()
        {
            curMode = 1;
            // The edited levels go into discRunModeData, which SaveConfig also stores. Offset 7 of
            // each level (scroll/bounce) keeps the value read from the device.
            for (int i = 0; i < NUM_RUN_STATES; i++)
            {
                discRunModeData[RUNANIMATIONINDEXLIST[i]] = (byte)RunAnimIndexes[i];
                discRunModeData[RUNCOLOR1INDEXLIST[i]] = (byte)RunColorIdxs1[i];
                discRunModeData[RUNMODEINTENSITY1INDEXLIST[i]] = RunModeColor1Intensities[i];
                discRunModeData[RUNMODESPEEDINDEXLIST[i]] = RunModeSpeedIdxs[i];
                discRunModeData[RUNMODEPATTERNINDEXLIST[i]] = RunModePatternIdxs[i];
                discRunModeData[RUNCOLOR2INDEXLIST[i]] = (byte)RunColorIdxs2[i];
                discRunModeData[RUNMODEINTENSITY2INDEXLIST[i]] = RunModeColor2Intensities[i];
                discRunModeData[RUNMODEENDPERCENTINDEXLIST[i]] = RunModeEndPercent[i];
                discRunModeData[RUNMODEDIRECTIONINDEXLIST[i]] = (byte)(RunModeDirection[i] ? 1 : 0);
                discRunModeData[RUNMODEAUDIBLETYPEINDEXLIST[i]] = RunAudibleType[i];
                discRunModeData[RUNMODEAUDIBLEVOLINDEXLIST[i]] = RunAudibleVolume[i];
            }

            // "Mode;1" comes first in the same string as the run data. The read-back refreshes
            // every device copy, so after a successful write the change flags clear, and
            // SetWriteMessage then reports the result that WriteDeviceCMDImpl recorded.
            await WriteDeviceCMDImpl("Mode;1:DisRunModeConfig;" + string.Join(",", discRunModeData));
            await ReadDeviceAsync();
            SetWriteMessage();
        }

        async void WriteXSegTLCmdImpl(object param)
        {
            StringBuilder sb = new StringBuilder();
            curMode = 0;

            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                // Each input index becomes a one-hot mask: input 2 gives 4 and input 0 gives 1.
                // ProcSegConfigData turns it back into the index with a base-2 logarithm.
                discSegData[i] = (byte)Math.Pow(2, SegInputIndexes[i]);
            }
            // Only the count, background colour and background intensity are overwritten; any
            // other general segment values go back as read.
            genSegData[(int)GenSegCfgIndex.NUMSEGMENT] = SegCount;
            genSegData[(int)GenSegCfgIndex.BKGCOLOR] = SegBackground;
            genSegData[(int)GenSegCfgIndex.BKGINTENSITY] = SegBackgroundIntensity;

            // The text ends with ':' so the per-segment sections follow. All segments are sent
            // whatever SegCount is.
            sb.AppendFormat("Mode;0:DisSegModeConfig;{0}:GenSegConfig;{1}:", string.Join(",", discSegData), string.Join(",", genSegData));

            SetSegCfgString(NUM_SEGMENTS, sb);

            sb.AppendFormat(":DisInputConfig;0,0");
            // The second value packs the volume above bit 4 and the type below it: volume 2 with
            // type 6 gives (2 << 4) | 6 = 38. The first value is the one-hot mask of the audible
            // input.
            sb.AppendFormat(":AudioSelectConfig;{0},{1}", (byte)Math.Pow(2, AudibleInput), (AudibleVolume << 4) | AudibleType);
            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();
            SetWriteMessage();
        }

        /// <summary>
        /// Timer light with its background shown.
        /// </summary>
        void WriteTimerLightCmdImpl()
        {
            WriteTimerLight(false, true);
        }

        /// <summary>
        /// Basic counter light: the background is off, so its intensity goes out as 3.
        /// </summary>
        void WriteBasicCounterLightCmdImpl()
        {
            WriteTimerLight(true, false);
        }

        /// <summary>
        /// Counter light with its background shown.
        /// </summary>
        void WriteCounterLightWBGCmdImpl()
        {
            WriteTimerLight(true, true);
        }

        async void WriteTimerLight(bool CounterLight, bool backgrndOn)
        {
            StringBuilder sb = new StringBuilder();
            curMode = 1;
            // This discrete input value is 1, where the level light sends 0,0.
            sb.AppendFormat("Mode;1:DisInputConfig;1,0:");

            SetLevelCfgString(sb, backgrndOn);

            sb.AppendFormat("AudioSelectConfig;{0},{1}:", (byte)Math.Pow(2, AudibleInput), (AudibleVolume << 4) | AudibleType);

            // The time is split low byte first: 300 (0x12C) gives 44 and 1. ProcLevelConfigData
            // rebuilds it as (1 << 8) | 44 = 300.
            byte Second1 = (byte)(TimerSecondValue & 0xFF);
            byte Second2 = (byte)((TimerSecondValue >> 8) & 0xFF);

            // The order is time low byte, time high byte, units, direction. The six fields that
            // follow (reset, clock, clock decrement and run/pause inputs, auto reload, non-volatile
            // option) depend on timer or counter and on the control input.
            sb.AppendFormat("TimerConfig;{0},{1},{2},{3},", Second1, Second2, timerData[2], CountDirection);
            if (!CounterLight)
            {
                sb.AppendFormat("{0},{1},{2},{3},{4},{5}", 1, 0, 0, 3, AutoReset, 0);
            }
            else
            {
                // The two counter branches differ in field 6, which ProcLevelConfigData turns back
                // into ControlInputFunction as 0 when it is zero and 1 otherwise. Field 8 carries
                // AutoReset and is read back into it.
                if (ControlInputFunction == 0)
                {
                    sb.AppendFormat("{0},{1},{2},{3},{4},{5}", 1, 3, 0, 0, AutoReset, 0);
                }
                else
                {
                    sb.AppendFormat("{0},{1},{2},{3},{4},{5}", 0, 3, 1, 0, AutoReset, 0);
                }
            }

            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();

            SetWriteMessage();
        }

        async void WriteLevelLightCMDImpl()
        {
            StringBuilder sb = new StringBuilder();
            curMode = 1;
            // The level light sends discrete input 0,0, the timer/counter light 1,0.
            sb.AppendFormat("Mode;1:DisInputConfig;0,0:");

            SetLevelCfgString(sb);

            sb.AppendFormat("AudioSelectConfig;{0},{1}:", (byte)Math.Pow(2, AudibleInput), (AudibleVolume << 4) | AudibleType);

            // The polarity read from the device goes back unchanged.
            sb.AppendFormat("PwmPfmConfig;{0},{1}", PwmPfmType, (byte)pwmPfmData[1]);

            // PWM duty is scaled by 100 and only the low two bytes are sent, low byte first. A
            // value of 20 becomes 2000, sent as 208, 7. ProcPfmPwmConfigData divides by 100 again
            // on read.
            byte[] values = BitConverter.GetBytes(PwmLowValue * 100);
            sb.AppendFormat(",{0},{1}", values[0], values[1]);
            values = BitConverter.GetBytes(PwmHighValue * 100);
            sb.AppendFormat(",{0},{1}", values[0], values[1]);
            // PFM values are scaled by 10 and sent as four bytes. A value of 100 becomes 1000,
            // sent as 232, 3, 0, 0. The read side divides by 10.
            values = BitConverter.GetBytes(PfmLowValue * 10);
            sb.AppendFormat(",{0},{1},{2},{3}", values[0], values[1], values[2], values[3]);
            values = BitConverter.GetBytes(PfmHighValue * 10);
            sb.AppendFormat(",{0},{1},{2},{3}", values[0], values[1], values[2], values[3]);

            await WriteDeviceCMDImpl(sb.ToString());
            await ReadDeviceAsync();

            SetWriteMessage();
        }

        /// <summary>
        /// Shows the result of the last write, then starts genTimer as a one-shot 1800 ms timer
        /// with no period. _writeSuccessful is reset so the next write must set it again.
        /// </summary>
        void SetWriteMessage()
        {
            if (_writeSuccessful)
            {
                ReadWriteStatus = "Device Write Success";
            }
            else
            {
                ReadWriteStatus = "Device Write Failure";
            }
            genTimer.Change(1800, Timeout.Infinite);
            _writeSuccessful = false;
        }

        /// <summary>
        /// Sends an empty configuration string through the same checks and spinner handling as the
        /// other writes.
        /// </summary>
        private async void WriteDeviceGenImpl()
        {
            await WriteDeviceCMDImpl("");
        }

        /// <summary>
        /// Disables read/write and shows the spinner before going to a pool thread. CorrectDevice's
        /// three results pick the path: true sends, false means a different model is attached, and
        /// null means no device was found.
        /// </summary>
        async Task WriteDeviceCMDImpl(string configStr)
        {
            EnableReadWrite = false;
            ShowSpinner = true;
            await Task.Run(() =>
            {
                bool? deviceOnline = CorrectDevice("");

                if (deviceOnline == true)
                {
                    // Success is recorded only when Configure returns true. A false return sets
                    // _writeSuccessful to false and shows no message.
                    if (_connDevice.Configure(configStr))
                    {
                        string eventname = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        Dictionary<string, string> myDict = new Dictionary<string, string>();
                        // The tags are set on the shared ravenClient before the info event is
                        // sent, with an empty extra-data dictionary.
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        SentrySendMessage(eventname, myDict, SharpRaven.Data.ErrorLevel.Info);

                        _writeSuccessful = true;
                    }
                    else
                    {
                        _writeSuccessful = false;
                    }
                }
                else
                {
                    _writeSuccessful = false;
                    string exceptionMsg;
                    if (deviceOnline == false)
                    {
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    }
                    else
                    {
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";
                    }

                    // Runs on the UI thread through the dispatcher because this code is on a pool
                    // thread, and the message box blocks the task until it is dismissed.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        EnableReadWrite = true;
                        MessageBox.Show(exceptionMsg);
                    });
                }
                // Reached on every path, so read/write comes back on and the spinner goes off even
                // after a failed send.
                EnableReadWrite = true;
                ShowSpinner = false;
            });
        }
        #endregion

        #region Read
        /// <summary>
        /// Reports the read result in ReadWriteStatus, then starts genTimer as a one-shot 1800 ms
        /// timer on either outcome.
        /// </summary>
        private async void ReadDeviceCMDImpl()
        {
            if (await ReadDeviceAsync())
            {
                ReadWriteStatus = "Read Device Success";
                genTimer.Change(1800, Timeout.Infinite);
            }
            else
            {
                ReadWriteStatus = "Read Device Failed";
                genTimer.Change(1800, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Returns true only when the device is the right model and returned a non-empty
        /// configuration that parsed. A parse exception inside the task comes out through the
        /// await.
        /// </summary>
        private async Task<bool> ReadDeviceAsync()
        {
            ShowSpinner = true;
            EnableReadWrite = false;
            bool result = false;

            await Task.Run(() =>
            {
                bool? deviceOnline = CorrectDevice("");

                if (deviceOnline == true)
                {
                    string devConfig = _connDevice.ReadConfiguration();
                    // An empty configuration leaves result false and shows no message.
                    if (devConfig != string.Empty)
                    {
                        // The configuration text is a list of sections separated by ':'. Each
                        // section is "Name;values", with the values comma-separated. Sections
                        // this view model does not show (HwCfg) fall through the switch.
                        string[] configStrSplit = devConfig.Split(new char[] { ':' });
                        foreach (var item in configStrSplit)
                        {
                            // Only the handled section names index configMode[1], so a section
                            // without ';' throws only if its name is one of them.
                            string[] configMode = item.Split(new char[] { ';' });
                            switch (configMode[0])
                            {
                                case "ModeConfig":
                                    {
                                        // curMode takes the mode the device reports, the same
                                        // value the writes set with "Mode;0" or "Mode;1".
                                        curMode = byte.Parse(configMode[1]);
                                        break;
                                    }
                                case "DiscInputConfig":
                                    {
                                        string[] tmpStrArr = configMode[1].Split(new char[] { ',' });
                                        // The first two values of this section are kept in
                                        // analogSel and styleInput.
                                        analogSel = byte.Parse(tmpStrArr[0]);
                                        styleInput = byte.Parse(tmpStrArr[1]);
                                        break;
                                    }
                                case "ColorConfig":
                                    {
                                        ProcColorConfigData(configMode[1]);
                                        break;
                                    }
                                case "DisRunModeConfig":
                                    {
                                        ProcRunConfigData(configMode[1]);
                                        break;
                                    }
                                case "SegModeConfig":
                                    {
                                        ProcSegConfigData(configMode[1]);
                                        break;
                                    }
                                case "LevelModeConfig":
                                    {
                                        // A malformed field throws out of this task and through
                                        // the await.
                                        ProcLevelConfigData(configMode[1]);
                                        break;
                                    }
                                case "PfmPwmConfig":
                                    {
                                        ProcPfmPwmConfigData(configMode[1]);
                                        break;
                                    }
                                case "AudioSelectConfig":
                                    {
                                        ProcAudioConfigData(configMode[1]);
                                        break;
                                    }
                            }
                        }
                        // The sections are compared only once all of them are read.
                        CheckForChanges();
                        result = true;
                        // This return ends only the lambda; the spinner and button state are still
                        // reset after the await.
                        return;
                    }
                }
                else if (deviceOnline == false)
                {
                    string exceptionMsg = string.Format("Read failed: Device has been swapped for a different model. Connect a device of type {0} to read its configuration.", Name);
                    MessageBox.Show(exceptionMsg);
                }
                else
                {
                    string exceptionMsg = "Read failed: Device was not detected. Please check the wired connection.";
                    MessageBox.Show(exceptionMsg);
                }
            });
            // These run after the await, for success and failure alike.
            ShowSpinner = false;
            EnableReadWrite = true;
            return result;
        }

        /// <summary>
        /// The colour section holds 21 x,y pairs, one per colour slot of the device, then the 21
        /// colour modes. The list is built anew off the UI thread and assigned on it, before the
        /// sections that hold the chosen colours are read: a colour choice bound to the list loses
        /// its selection when the list is replaced, and those sections then choose again.
        /// </summary>
        void ProcColorConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });
            ObservableCollection<ColorEntry> colors = new ObservableCollection<ColorEntry>();
            byte r, g, b;
            string colorName;

            // The section holds two x,y values and one mode per colour, so its length divided by
            // three is the colour count. With 63 values, pairs sit at 0 to 41 and modes at 42 to
            // 62.
            int numColors = configValStrSplit.Length / 3;
            for (int i = 0; i < numColors * 2; i += 2)
            {
                GetRGBFromXY(configValStrSplit[i], configValStrSplit[i + 1], out r, out g, out b, out colorName);
                colors.Add(new ColorEntry(Color.FromRgb(r, g, b), colorName));
            }

            // _colorModes is emptied and refilled in place rather than replaced.
            _colorModes.Clear();
            for (int i = numColors * 2; i < numColors * 3; i++)
            {
                _colorModes.Add(byte.Parse(configValStrSplit[i]));
            }
            // Dispatcher.Invoke waits until the list is assigned, so the sections parsed after
            // this one see the new list.
            Application.Current.Dispatcher.Invoke(() => ColorList = colors);
        }

        /// <summary>
        /// The run section is discRunModeData as the device holds it, 12 bytes per level (see the
        /// RUN* index lists). A non-zero direction byte reads as true, as in LoadConfig.
        /// </summary>
        void ProcRunConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });
            // One value per byte of discRunModeData, in order; a shorter section throws on
            // parsing. Bytes outside the index lists are kept for the next run write.
            for (int i = 0; i < discRunModeData.Length; i++)
            {
                discRunModeData[i] = byte.Parse(configValStrSplit[i]);
            }

            for (int i = 0; i < NUM_RUN_STATES; i++)
            {
                // Each chained assignment fills the edited value and its device copy from the same
                // byte, so the two agree right after a read.
                RunAnimIndexes[i] = _devRunAnimIndexes[i] = discRunModeData[RUNANIMATIONINDEXLIST[i]];
                RunColorIdxs1[i] = _devRunColorIdxs1[i] = discRunModeData[RUNCOLOR1INDEXLIST[i]];
                RunModeColor1Intensities[i] = _devRunModeColor1Intensities[i] = discRunModeData[RUNMODEINTENSITY1INDEXLIST[i]];
                RunModeSpeedIdxs[i] = _devRunModeSpeedIdxs[i] = discRunModeData[RUNMODESPEEDINDEXLIST[i]];
                RunModePatternIdxs[i] = _devRunModePatternIdxs[i] = discRunModeData[RUNMODEPATTERNINDEXLIST[i]];
                RunColorIdxs2[i] = _devRunColorIdxs2[i] = discRunModeData[RUNCOLOR2INDEXLIST[i]];
                RunModeColor2Intensities[i] = _devRunModeColor2Intensities[i] = discRunModeData[RUNMODEINTENSITY2INDEXLIST[i]];
                RunModeEndPercent[i] = _devRunModeEndPercent[i] = discRunModeData[RUNMODEENDPERCENTINDEXLIST[i]];
                RunModeDirection[i] = _devRunModeDirection[i] = discRunModeData[RUNMODEDIRECTIONINDEXLIST[i]] != 0x00;
                _devRunAudibleType[i] = RunAudibleType[i] = discRunModeData[RUNMODEAUDIBLETYPEINDEXLIST[i]];
                _devRunAudibleVolume[i] = RunAudibleVolume[i] = discRunModeData[RUNMODEAUDIBLEVOLINDEXLIST[i]];
                // The flags are derived from the animation, as in LoadConfig.
                RunFlashEnabled[i] = _devRunFlashEnabled[i] = RunAnimIndexes[i] == (int)ANIMATION.Flash;
                RunEndsFlashEnabled[i] = _devRunEndsFlashEnabled[i] = RunAnimIndexes[i] == (int)ANIMATION.EndsFlash;
                RunModeDirectionImages[i] = RunModeDirection[i] ? DownArrowImg : UpArrowImg;
                // Refreshes that level's visibility flags from the animation just set.
                AnimationChangedCMDImpl("RunInd," + i.ToString());
            }

            NotifyPropertyChanged("RunModeDirectionImages");
            NotifyPropertyChanged("RunAnimIndexes"); NotifyPropertyChanged("RunFlashEnabled"); NotifyPropertyChanged("RunEndsFlashEnabled"); NotifyPropertyChanged("RunColorIdxs1"); NotifyPropertyChanged("RunColorIdxs2");
            NotifyPropertyChanged("RunModeColor1Intensities"); NotifyPropertyChanged("RunModeColor2Intensities"); NotifyPropertyChanged("RunModeEndPercent"); NotifyPropertyChanged("RunModePatternIdxs"); NotifyPropertyChanged("RunModeSpeedIdxs");
            NotifyPropertyChanged("RunModeDirection"); NotifyPropertyChanged("RunAudibleType"); NotifyPropertyChanged("RunAudibleVolume");
        }

        /// <summary>
        /// The segment section is the four one-hot input masks, the four general segment values
        /// (GenSegCfgIndex) and 14 values per segment at the SEG_* index lists. A direction byte of
        /// 0 reads as true, as in LoadConfig.
        /// </summary>
        void ProcSegConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });

            byte[] tmpSegInput = new byte[NUM_SEGMENTS];
            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                // The first NUM_SEGMENTS values are the one-hot input masks, one per segment.
                discSegData[i] = byte.Parse(configValStrSplit[i]);
                // WireIndexes keeps the raw one-hot mask, SegInputIndexes the bit index (4 gives
                // 2). A mask that is not a power of two is truncated, so 6 gives 2.
                WireIndexes[i] = discSegData[i];
                tmpSegInput[i] = (byte)(Math.Log(discSegData[i]) / Math.Log(2));
            }
            // A new array is assigned and then copied into the device copy, so the two do not
            // share storage and later edits leave the device copy unchanged.
            SegInputIndexes = tmpSegInput;
            Array.Copy(SegInputIndexes, _devSegInputIndexes, NUM_SEGMENTS);

            for (int i = 0; i < genSegData.Length; i++)
            {
                // The general values follow the input masks, starting at offset NUM_SEGMENTS.
                genSegData[i] = byte.Parse(configValStrSplit[NUM_SEGMENTS + i]);
            }
            // SegCount has no device copy and so is not part of the change flags.
            SegCount = genSegData[(int)GenSegCfgIndex.NUMSEGMENT];
            SegBackground = _devSegBackground = genSegData[(int)GenSegCfgIndex.BKGCOLOR];
            SegBackgroundIntensity = _devSegBackgroundIntensity = genSegData[(int)GenSegCfgIndex.BKGINTENSITY];

            for (int i = 0; i < NUM_SEGMENTS; i++)
            {
                SegAnimIndexes[i] = _devSegAnimIndexes[i] = byte.Parse(configValStrSplit[SEG_ANIM_INDEX_LIST[i]]);
                SegColorIdxs1[i] = _devSegColorIdxs1[i] = byte.Parse(configValStrSplit[SEG_COLOR1_INDEX_LIST[i]]);
                SegModeColor1Intensities[i] = _devSegModeColor1Intensities[i] = byte.Parse(configValStrSplit[SEG_INTENSITY1_INDEX_LIST[i]]);
                SegModeSpeedIdxs[i] = _devSegModeSpeedIdxs[i] = byte.Parse(configValStrSplit[SEG_SPEED_INDEX_LIST[i]]);
                SegModePatternIdxs[i] = _devSegModePatternIdxs[i] = byte.Parse(configValStrSplit[SEG_PATTERN_INDEX_LIST[i]]);
                SegColorIdxs2[i] = _devSegColorIdxs2[i] = byte.Parse(configValStrSplit[SEG_COLOR2_INDEX_LIST[i]]);
                SegModeColor2Intensities[i] = _devSegModeColor2Intensities[i] = byte.Parse(configValStrSplit[SEG_INTENSITY2_INDEX_LIST[i]]);
                SegScrollStyle[i] = byte.Parse(configValStrSplit[SEG_SCROLL_STYLE_INDEX_LIST[i]]);
                SegModeEndPercent[i] = _devSegModeEndPercent[i] = byte.Parse(configValStrSplit[SEG_COLOR_PERCENT_INDEX_LIST[i]]);
                // A direction byte of 0 reads as true, matching SegCfgValues, which writes true as
                // 0.
                SegModeDirection[i] = _devSegModeDirection[i] = byte.Parse(configValStrSplit[SEG_DIRECTION_INDEX_LIST[i]]) == 0;
                SegOffset[i] = byte.Parse(configValStrSplit[SEG_OFFSET_INDEX_LIST[i]]);
                SegWidth[i] = byte.Parse(configValStrSplit[SEG_WIDTH_INDEX_LIST[i]]);
                SegAudibleType[i] = _devSegAudibleType[i] = byte.Parse(configValStrSplit[SEG_AUDIBLE_TYPE_LIST[i]]);
                SegAudibleVolume[i] = _devSegAudibleVolume[i] = byte.Parse(configValStrSplit[SEG_AUDIBLE_VOL_LIST[i]]);
                AnimationChangedCMDImpl("SegInd," + i.ToString());
            }

            NotifyPropertyChanged("SegInputIndexes"); NotifyPropertyChanged("SegCount");
            NotifyPropertyChanged("SegAnimIndexes"); NotifyPropertyChanged("SegColorIdxs1"); NotifyPropertyChanged("SegModeColor1Intensities"); NotifyPropertyChanged("SegColorIdxs2");
            NotifyPropertyChanged("SegModeColor2Intensities"); NotifyPropertyChanged("SegModeSpeedIdxs"); NotifyPropertyChanged("SegModeEndPercent"); NotifyPropertyChanged("SegScrollStyle");
            NotifyPropertyChanged("SegModePatternIdxs"); NotifyPropertyChanged("SegModeDirection"); NotifyPropertyChanged("SegOffset"); NotifyPropertyChanged("SegWidth");
            NotifyPropertyChanged("SegAudibleType"); NotifyPropertyChanged("SegAudibleVolume");
        }

        /// <summary>
        /// The level section is the 16 level general entries, the 24 level base bytes, the four
        /// 32-byte thresholds (see the THRESH* index lists) and the 9 timer bytes.
        /// </summary>
        void ProcLevelConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });

            // pos walks the whole section in order. With 16 general entries, 24 base bytes, 128
            // threshold bytes and 9 timer bytes, 177 values are needed, and a shorter section
            // throws.
            int pos = 0;
            for (int i = 0; i < numLevelGeneralEntries; i++)
            {
                levelGeneralData[i] = ushort.Parse(configValStrSplit[pos++]);
            }
            for (int i = 0; i < levelBaseData.Length; i++)
            {
                levelBaseData[i] = byte.Parse(configValStrSplit[pos++]);
            }
            for (int i = 0; i < levelThreshData.Length; i++)
            {
                levelThreshData[i] = byte.Parse(configValStrSplit[pos++]);
            }
            for (int i = 0; i < 9; i++)
            {
                timerData[i] = byte.Parse(configValStrSplit[pos++]);
            }

            ThreshBackgroundColor = _devThreshBackgroundColor = levelGeneralData[0];
            // The general entries are parsed as ushort; intensity and dominance are narrowed to
            // byte here.
            ThreshBackgroundIntensity = _devThreshBackgroundIntensity = (byte)levelGeneralData[1];
            LevelDominance = _devLevelDominance = (byte)levelGeneralData[2];
            // MarkerDominance's device copy comes from its current value, not from a field parsed
            // here.
            _devMarkerDominance = MarkerDominance;
            NotifyPropertyChanged("LevelTypeStyle");
            NotifyPropertyChanged("MarkerDominance");

            for (int i = 0; i < NUM_THRESHOLDS; i++)
            {
                ThreshEnable[i] = _devThreshEnable[i] = levelThreshData[THRESHENABLEDINDEXLIST[i]] == 1;
                ThreshPercent[i] = _devThreshPercent[i] = levelThreshData[THRESHPERCENTINDEXLIST[i]];
                ThreshAnimIndexes[i] = _devThreshAnimIndexes[i] = levelThreshData[THRESHANIMATIONINDEXLIST[i]];
                ThreshColorIdxs1[i] = _devThreshColorIdxs1[i] = levelThreshData[THRESHCOLOR1INDEXLIST[i]];
                ThreshColor1Intensities[i] = _devThreshColor1Intensities[i] = levelThreshData[THRESHINTENSITY1INDEXLIST[i]];
                ThreshSpeedIdxs[i] = _devThreshSpeedIdxs[i] = levelThreshData[THRESHSPEEDINDEXLIST[i]];
                ThreshPatternIdxs[i] = _devThreshPatternIdxs[i] = levelThreshData[THRESHPATTERNINDEXLIST[i]];
                // The device audio type is mapped through AUDIO_TYPE_TO_GUI, as in LoadConfig.
                ThreshAudTypes[i] = _devThreshAudTypes[i] = AUDIO_TYPE_TO_GUI[levelThreshData[THRESH_AUD_TYPE_INDEXLIST[i]]];
                ThreshAudVols[i] = _devThreshAudVols[i] = levelThreshData[THRESH_AUD_VOL_INDEXLIST[i]];
            }
            // One type is shown for all four thresholds; as in LoadConfig, the last one's is kept.
            ThreshType = _devThreshType = levelThreshData[THRESHTYPEINDEXLIST[NUM_THRESHOLDS - 1]];

            // The time comes from the first two timer bytes, high byte second: bytes 44 and 1 give
            // 300.
            TimerSecondValue = (timerData[1] << 8) | (timerData[0]);
            _devTimerSecondValue = TimerSecondValue;

            CountDirection = (byte)timerData[3];
            _devCountDirection = CountDirection;
            // Any non-zero value in timer byte 6 reads as control input 1. This is the field the
            // counter write sets to 0 or 1.
            ControlInputFunction = (byte)(timerData[6] == 0 ? 0 : 1);
            AutoReset = (byte)timerData[8];
            _devControlInput = ControlInputFunction;
            _devAutoReset = AutoReset;

            NotifyPropertyChanged("ThreshEnable"); NotifyPropertyChanged("ThreshPercent"); NotifyPropertyChanged("ThreshAnimIndexes"); NotifyPropertyChanged("ThreshColorIdxs1");
            NotifyPropertyChanged("ThreshColor1Intensities"); NotifyPropertyChanged("ThreshSpeedIdxs"); NotifyPropertyChanged("ThreshPatternIdxs"); NotifyPropertyChanged("ThreshAudTypes"); NotifyPropertyChanged("ThreshAudVols");
        }

        void ProcPfmPwmConfigData(string tmpStr)
        {
            // Parsing fails on fewer than six fields or on values too large for their type.
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });
            // The field order is type, polarity, PWM low, PWM high, PFM low, PFM high. Polarity is
            // kept only in pwmPfmData[1], which the level write sends back and SaveConfig stores.
            pwmPfmData[0] = byte.Parse(configValStrSplit[0]);
            pwmPfmData[1] = byte.Parse(configValStrSplit[1]);
            pwmPfmData[2] = ushort.Parse(configValStrSplit[2]);
            pwmPfmData[3] = ushort.Parse(configValStrSplit[3]);
            pwmPfmData[4] = uint.Parse(configValStrSplit[4]);
            pwmPfmData[5] = uint.Parse(configValStrSplit[5]);

            PwmPfmType = (byte)pwmPfmData[0];
            _devPwmPfmType = PwmPfmType;

            // The raw PWM values are divided by 100 with integer division, so 2000 reads as 20 and
            // 2050 also reads as 20.
            PwmLowValue = (int)pwmPfmData[2] / 100;
            _devPwmLowValue = PwmLowValue;

            PwmHighValue = (int)pwmPfmData[3] / 100;
            _devPwmHighValue = PwmHighValue;

            // The raw PFM values are divided by 10 the same way, so 1000 reads as 100.
            PfmLowValue = (int)pwmPfmData[4] / 10;
            _devPfmLowValue = PfmLowValue;

            PfmHighValue = (int)pwmPfmData[5] / 10;
            _devPfmHighValue = PfmHighValue;
        }

        void ProcAudioConfigData(string tmpStr)
        {
            string[] configValStrSplit = tmpStr.Split(new char[] { ',' });

            // The first field is a one-hot mask turned back into an input index with a base-2
            // logarithm: 8 gives 3. The type and volume arrive here as two separate fields, while
            // the writes pack them into one value.
            AudibleInput = (byte)(Math.Log(byte.Parse(configValStrSplit[0])) / Math.Log(2));
            AudibleType = byte.Parse(configValStrSplit[1]);
            AudibleVolume = byte.Parse(configValStrSplit[2]);

            _devAudibleInput = AudibleInput;
            _devAudibleType = AudibleType;
            _devAudibleVolume = AudibleVolume;
        }
        #endregion

        #region Wiring Diagrams
        /// <summary>
        /// A light of more than four segments takes the 8-pin cable, whose wires are those of
        /// _wires5SegOrMore; up to four segments use the 5-pin one.
        /// </summary>
        void ShowWiringDiagram(ref Window diagWin, ImageSource fivePin, ImageSource eightPin)
        {
            // When this command's window is already open, the command acts as a toggle: it closes
            // every diagram and opens nothing.
            if (diagWin != null)
            {
                CloseOpenWiringDiagramWindows();
                return;
            }
            // Any other open diagram is closed first, so at most one diagram window shown by these
            // commands is open.
            CloseOpenWiringDiagramWindows();

            // One diagram source is shared by all windows. For example, SegCount 5 picks the
            // eight-pin image and SegCount 4 the five-pin one.
            WiringDGSource = SegCount > 4 ? eightPin : fivePin;

            diagWin = new WiringDGWindow();
            // The window binds to this view model, which is how it shows WiringDGSource.
            diagWin.DataContext = this;
            diagWin.Show();
        }

        void ShowTimingWiringDGCmdImpl()
        {
            ShowWiringDiagram(ref timerDiagWin, _timingDGSource, _timingDGSource_8pin);
        }

        void ShowCounterWiringDGCmdImpl()
        {
            // A control input of 0 shows the counter diagram; any other value shows the
            // increment/decrement one.
            if (ControlInputFunction == 0)
            {
                ShowWiringDiagram(ref counterDiagWin, _counterDGSource, _counterDGSource_8pin);
            }
            else
            {
                ShowWiringDiagram(ref counterDiagWin, _counterIncDecDGSource, _counterIncDecDGSource_8pin);
            }
        }

        void ShowPWMPFMWiringDGCmdImpl()
        {
            ShowWiringDiagram(ref gaugeDiagWin, _pwmpfmDGSource, _pwmpfmDGSource_8pin);
        }

        void ShowProcessVisWiringTableCmdImpl()
        {
            ShowWiringDiagram(ref processVisDiagWin, _processVis5PinWD, _processVis8PinWD);
        }

        void ResetWiringDiagramWindows()
        {
            timerDiagWin = null;
            counterDiagWin = null;
            gaugeDiagWin = null;
            processVisDiagWin = null;
        }

        /// <summary>
        /// The four references are gathered into a new array before any window closes, so the loop
        /// is unaffected if a close resets the fields. They are cleared afterwards in any case.
        /// </summary>
        void CloseOpenWiringDiagramWindows()
        {
            foreach (Window diagWin in new Window[] { timerDiagWin, counterDiagWin, gaugeDiagWin, processVisDiagWin })
            {
                if (diagWin != null)
                {
                    diagWin.Close();
                }
            }
            ResetWiringDiagramWindows();
        }

        /// <summary>
        /// Places the diagram 200 units right of and below the main window's top-left corner.
        /// </summary>
        public void WiringWindowLoadedImpl(object param)
        {
            (param as Window).Left = Application.Current.MainWindow.Left + 200;
            (param as Window).Top = Application.Current.MainWindow.Top + 200;
        }

        /// <summary>
        /// Any diagram window closing clears all the references, so the next show command opens a
        /// new window rather than closing one.
        /// </summary>
        public void WiringWindowClosingImpl(object param)
        {
            ResetWiringDiagramWindows();
        }
        #endregion

        /// <summary>
        /// Uses the flag fields as the last CheckForChanges left them, not a fresh comparison.
        /// allChanges is cleared and refilled on each call.
        /// </summary>
        public override bool UnwrittenChanges()
        {
            allChanges.Clear();

            //Run
            allChanges.Add(_runAnimIdxSelChanged);
            allChanges.Add(_runColor1SelChanged);
            allChanges.Add(_runColor2SelChanged);
            allChanges.Add(_runModeColor1IntSelChanged);
            allChanges.Add(_runModeColor2IntSelChanged);
            allChanges.Add(_runModeSpeedSelChanged);
            allChanges.Add(_runModePatternSelChanged);
            allChanges.Add(_runModeEndPercentSelChanged);
            allChanges.Add(_runModeDirectionSelChanged);

            //Seg
            allChanges.Add(_segAnimIdxSelChanged);
            allChanges.Add(_segColor1SelChanged);
            allChanges.Add(_segColor2SelChanged);
            allChanges.Add(_segModeColor1IntSelChanged);
            allChanges.Add(_segModeColor2IntSelChanged);

            //Level
            allChanges.Add(_threshEnabledSelChanged);
            allChanges.Add(_threshPercentSelChanged);
            allChanges.Add(_threshAnimIdxSelChanged);
            allChanges.Add(_threshColor1SelChanged);
            allChanges.Add(_threshColor1IntSelChanged);
            allChanges.Add(_threshSpeedSelChanged);
            allChanges.Add(_threshPatternSelChanged);
            allChanges.Add(_threshAudTypeSelChanged);
            allChanges.Add(_threshAudVolSelChanged);

            // Scalar flags count as well as any array flag.
            return allChanges.Any(flags => flags.Contains(true)) ||
                _threshTypeSelChanged ||
                _timerSecondValueSelChanged ||
                _countDirSelChanged ||
                _threshBackgroundClrSelChanged ||
                _threshBackgroundIntSelChanged ||
                _pwmPfmTypeSelChanged ||
                _pwmLowValueSelChanged ||
                _pwmHighValueSelChanged ||
                _pfmLowValueSelChanged ||
                _pfmHighValueSelChanged ||
                _levelDomSelChanged ||
                _markerDomSelChanged ||
                _controlInputSelChanged;
        }
    }
}
