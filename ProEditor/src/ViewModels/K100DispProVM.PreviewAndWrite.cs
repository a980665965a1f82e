/*
 * Builds device configuration strings from the editor's state and sends them to the connected
 * device, either to preview one state or to write the whole configuration. Preset routines fill
 * the threshold arrays and the per-state animation arrays (AnimTyps, Colors1 and the rest), which
 * the preview and write paths read later. Writing runs SetOperationMode first because the curMode
 * it sets decides which state records GatherAnimSettings emits. GatherConfigData then joins every
 * section into one delimited string. Because many steps change array elements in place, which
 * raises no change event by itself, the methods finish with explicit property-change
 * notifications.
 */
namespace ProEditor.ViewModels
{
    using SensonixIFCs;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows;
    using MessageBox = Xceed.Wpf.Toolkit.MessageBox;

    public partial class K100DispProVM : DeviceVMBase
    {
        #region Misc Functions
        /// <summary>
        /// Resets the four threshold levels to a fixed standard profile. Option values are looked
        /// up by their display text, so reordering an option list does not change the result. If a
        /// text is missing from its list, Array.IndexOf returns -1, and the byte casts turn that
        /// into 255.
        /// </summary>
        private void ApplyStdThreshSettings()
        {
            // Each UpdateArray call copies into the existing array, so bindings keep the same
            // array instance, and raises one notification under the given name.
            UpdateArray(ThreshEnable, Enumerable.Repeat(true, 4).ToArray(), "ThreshEnable");

            // These raw numbers are stored as they are, with no lookup through an option list.
            UpdateArray(ThreshPercent, new int[] { 25, 50, 75, 100 }, "ThreshPercent");
            UpdateArray(ThreshAnimIndexes, Enumerable.Repeat(Array.IndexOf(AnimationTypes, "Steady"), 4).ToArray(), "ThreshAnimIndexes");
            // The four colour slots each get a different index; the second colour is set to 1 for
            // every level.
            UpdateArray(ThreshColorIdxs1, new int[] { 0, 1, 4, 9 }, "ThreshColorIdxs1");
            UpdateArray(ThreshColorIdxs2, new int[] { 1, 1, 1, 1 }, "ThreshColorIdxs2");

            UpdateArray(ThreshColor1Intensities, Enumerable.Repeat(Array.IndexOf(IntensityOptions, "High"), 4).ToArray(), "ThreshColor1Intensities");
            UpdateArray(ThreshColor2Intensities, Enumerable.Repeat(Array.IndexOf(IntensityOptions, "High"), 4).ToArray(), "ThreshColor2Intensities");
            UpdateArray(ThreshSpeedIdxs, Enumerable.Repeat(Array.IndexOf(SpeedOptions, "Standard"), 4).ToArray(), "ThreshSpeedIdxs");
            UpdateArray(ThreshPatternIdxs, Enumerable.Repeat(Array.IndexOf(PatternOptions, "Normal"), 4).ToArray(), "ThreshPatternIdxs");

            UpdateArray(ThreshVolumeIdxs, Enumerable.Repeat(Array.IndexOf(VolumeOptions, "Off"), 4).ToArray(), "ThreshVolumeIdxs");
            UpdateArray(ThreshAudioTypeIdxs, Enumerable.Repeat(Array.IndexOf(AudioTypeOptions, "Pulse"), 4).ToArray(), "ThreshAudioTypeIdxs");
            UpdateArray(ThreshVolumeIdxs, Enumerable.Repeat(Array.IndexOf(VolumeOptions, "Off"), 4).ToArray(), "ThreshVolumeIdxs");
            UpdateArray(ThreshAudioTypeIdxs, Enumerable.Repeat(Array.IndexOf(AudioTypeOptions, "Pulse"), 4).ToArray(), "ThreshAudioTypeIdxs");
            // Writing array elements raises no change event; the
            // NotifyLevelThreshPropertiesChanged call at the end refreshes these labels.
            ThreshDisplayString[0] = "Thresh 1";
            ThreshDisplayString[1] = "Thresh 2";
            ThreshDisplayString[2] = "Thresh 3";
            ThreshDisplayString[3] = "Thresh 4";

            GenThreshFilterLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "None");
            GenThreshHystLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "Medium");

            GenThreshDisplayValue = false;
            GenThreshDisplayBarGraph = true;
            GenThreshOutputScaleValLow = 0;
            // The upper output-scale bound is taken from the NUM_CONFIG_PER_STATE constant.
            GenThreshOutputScaleValHigh = NUM_CONFIG_PER_STATE;

            GenThreshBarGraphOrientation = (byte)Array.IndexOf(BarGraphOrientationOptions, "1");
            GenThreshMinimalBarGraph = true;
            GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "1");
            GenThreshDisplayLevelAsTime = false; 
            // A single notification covers all the threshold properties changed above, including
            // the element writes that did not announce themselves.
            NotifyLevelThreshPropertiesChanged();
        }

        /// <summary>
        /// Loads a demo preset chosen by the string parameter. A common part is applied first:
        /// auto-restart off, bar graph on with no numeric value, all four thresholds enabled at
        /// High intensity, and every sound muted. The switch then fills the mode-specific fields.
        /// An unmatched or null parameter applies only the common part. Any field a case does not
        /// touch keeps its current value, so a preset layers over the existing settings instead of
        /// clearing them.
        /// </summary>
        private void ApplyDemoSettingsCmdImpl(object param)
        {
            string str = (string)param;
            AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Disabled");
            GenThreshBarGraphOrientation = (byte)Array.IndexOf(BarGraphOrientationOptions, "3");
            GenThreshDecimalPlaces = (byte)Array.IndexOf(DecimalPlacesOptions, "0");
            GenThreshDisplayBarGraph = true;
            GenThreshDisplayValue = false;
            ThreshEnable[0] = true;
            ThreshEnable[1] = true;
            ThreshEnable[2] = true;
            ThreshEnable[3] = true;
            // Direct element assignments like these raise no notification until
            // NotifyAllPropertiesChanged runs at the end.
            ThreshColor1Intensities[0] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor1Intensities[1] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor1Intensities[2] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor1Intensities[3] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor2Intensities[0] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor2Intensities[1] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor2Intensities[2] = Array.IndexOf(IntensityOptions, "High");
            ThreshColor2Intensities[3] = Array.IndexOf(IntensityOptions, "High");

            UpdateArray(ThreshVolumeIdxs, Enumerable.Repeat(Array.IndexOf(VolumeOptions, "Off"), 4).ToArray(), "ThreshVolumeIdxs");
            UpdateArray(ThreshAudioTypeIdxs, Enumerable.Repeat(Array.IndexOf(AudioTypeOptions, "Pulse"), 4).ToArray(), "ThreshAudioTypeIdxs");

            // Volumes is the per-state volume array, separate from the threshold volumes, and
            // every entry is set to "Off" whatever its length.
            for(int i = 0; i < Volumes.Length; i++)
            {
                Volumes[i] = "Off";
            }

            switch (str)
            {
                case "Timer":
                    TimerValue = 30;
                    CountDirection = (byte)Array.IndexOf(CountDirTypes, "Down");
                    GenThreshMinimalBarGraph = true;
                    GenThreshDisplayLevelAsTime = true;
                    GenThreshDataLabel = "Remaining=";
                    GenThreshValueLabel = "s";
                    // The percent fields store positions in the Percents option list, not raw
                    // percentages; for example, the value stored for 17 is wherever 17 sits in
                    // Percents.
                    ThreshPercent[0] = Array.IndexOf(Percents, 3);
                    ThreshPercent[1] = Array.IndexOf(Percents, 17);
                    ThreshPercent[2] = Array.IndexOf(Percents, 90);
                    ThreshPercent[3] = Array.IndexOf(Percents, 100);
                    ThreshAnimIndexes[0] = Array.IndexOf(AnimationTypes, "Steady");
                    ThreshAnimIndexes[1] = Array.IndexOf(AnimationTypes, "Intensity Sweep");
                    ThreshAnimIndexes[2] = Array.IndexOf(AnimationTypes, "Steady");
                    ThreshAnimIndexes[3] = Array.IndexOf(AnimationTypes, "Steady");
                    ThreshColorIdxs1[0] = 1;
                    ThreshColorIdxs1[1] = 1;
                    ThreshColorIdxs1[2] = 4;
                    ThreshColorIdxs1[3] = 0;
                    // Only threshold 2, the Intensity Sweep level, gets a speed here; the other
                    // speeds keep their prior values.
                    ThreshSpeedIdxs[1] = Array.IndexOf(SpeedOptions, "Standard");
                    ThreshDisplayString[0] = "Complete";
                    ThreshDisplayString[1] = "";
                    ThreshDisplayString[2] = "";
                    ThreshDisplayString[3] = "Start";
                    break;
                case "Counter":
                    // The counter's target reuses the same constant that ApplyStdThreshSettings
                    // uses for its output-scale maximum.
                    TimerValue = NUM_CONFIG_PER_STATE;
                    CountDirection = (byte)Array.IndexOf(CountDirTypes, "Up");
                    // ControlInputFunction is checked again in SetOperationMode, where "Reset"
                    // decides which input numbers are assigned during a write.
                    ControlInputFunction = (byte)Array.IndexOf(ControlInputList, "Reset");
                    GenThreshMinimalBarGraph = true;
                    GenThreshDisplayLevelAsTime = false;
                    GenThreshDataLabel = "Pieces=";
                    GenThreshValueLabel = "pcs";
                    ThreshPercent[0] = Array.IndexOf(Percents, 1);
                    ThreshPercent[1] = Array.IndexOf(Percents, 80);
                    ThreshPercent[2] = Array.IndexOf(Percents, 95);
                    ThreshPercent[3] = Array.IndexOf(Percents, 100);
                    ThreshAnimIndexes[0] = Array.IndexOf(AnimationTypes, "Steady");
                    ThreshAnimIndexes[1] = Array.IndexOf(AnimationTypes, "Steady");
                    ThreshAnimIndexes[2] = Array.IndexOf(AnimationTypes, "Intensity Sweep");
                    ThreshAnimIndexes[3] = Array.IndexOf(AnimationTypes, "Steady");
                    ThreshColorIdxs1[0] = 0;
                    ThreshColorIdxs1[1] = 4;
                    ThreshColorIdxs1[2] = 1;
                    ThreshColorIdxs1[3] = 1;
                    ThreshSpeedIdxs[2] = Array.IndexOf(SpeedOptions, "Standard");
                    ThreshDisplayString[0] = "Start";
                    ThreshDisplayString[1] = "";
                    ThreshDisplayString[2] = "";
                    ThreshDisplayString[3] = "Complete";
                    break;
                case "PwmPfm":
                    PwmPfmType = (byte)Array.IndexOf(PwmPfmTypes, "PFM");
                    PfmLowValue = 100;
                    PfmHighValue = 600;
                    GenThreshFilterLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "None");
                    GenThreshHystLevel = (byte)Array.IndexOf(FiltHystLevelOptions, "Medium");
                    GenThreshOutputScaleValLow = 50;
                    GenThreshOutputScaleValHigh = 1000;
                    GenThreshMinimalBarGraph = false;
                    GenThreshDataLabel = "Distance=";
                    GenThreshValueLabel = "mm";
                    ThreshPercent[0] = Array.IndexOf(Percents, 25);
                    ThreshPercent[1] = Array.IndexOf(Percents, 50);
                    ThreshPercent[2] = Array.IndexOf(Percents, 75);
                    ThreshPercent[3] = Array.IndexOf(Percents, 100);
                    ThreshAnimIndexes[0] = Array.IndexOf(AnimationTypes, "Flash");
                    ThreshAnimIndexes[1] = Array.IndexOf(AnimationTypes, "50/50 Flash");
                    ThreshAnimIndexes[2] = Array.IndexOf(AnimationTypes, "50/50 Flash");
                    ThreshAnimIndexes[3] = Array.IndexOf(AnimationTypes, "Flash");
                    ThreshColorIdxs1[0] = 1;
                    ThreshColorIdxs1[1] = 0;
                    ThreshColorIdxs1[2] = 0;
                    ThreshColorIdxs1[3] = 1;
                    // Only levels 2 and 3 get a second colour, matching the two "50/50 Flash"
                    // animations; levels 1 and 4 keep their existing second colour.
                    ThreshColorIdxs2[1] = 4;
                    ThreshColorIdxs2[2] = 4;
                    ThreshSpeedIdxs[0] = Array.IndexOf(SpeedOptions, "Standard");
                    ThreshSpeedIdxs[1] = Array.IndexOf(SpeedOptions, "Slow");
                    ThreshSpeedIdxs[2] = Array.IndexOf(SpeedOptions, "Slow");
                    ThreshSpeedIdxs[3] = Array.IndexOf(SpeedOptions, "Standard");
                    ThreshPatternIdxs[0] = Array.IndexOf(PatternOptions, "3-Pulse");
                    ThreshPatternIdxs[1] = Array.IndexOf(PatternOptions, "Normal");
                    ThreshPatternIdxs[2] = Array.IndexOf(PatternOptions, "Normal");
                    ThreshPatternIdxs[3] = Array.IndexOf(PatternOptions, "3-Pulse");
                    ThreshDisplayString[0] = "Too Close!";
                    ThreshDisplayString[1] = "";
                    ThreshDisplayString[2] = "";
                    ThreshDisplayString[3] = "Too Far!";
                    break;
                case "Sequence":
                    // Sequence mode is driven by the two selected inputs; the first and last
                    // animation fields store list positions of "1" and "5", and states 0 to 4
                    // below form the five steps.
                    SequenceModeResetStateInput = Array.IndexOf(SequenceModeInputOptions, "Gray");
                    SequenceModeNextStateInput = Array.IndexOf(SequenceModeInputOptions, "Black");
                    SequenceModeFirstAnim = Array.IndexOf(NumFirstStatesOptions, "1");
                    SequenceModeLastAnim = Array.IndexOf(NumStatesOptions, "5");
                    // All five sequence steps have their animation off, so only the display text
                    // changes from step to step.
                    AnimTyps[0] = "Off";
                    AnimTyps[1] = "Off";
                    AnimTyps[2] = "Off";
                    AnimTyps[3] = "Off";
                    AnimTyps[4] = "Off";
                    DisplayTexts[0] = "Place Fixture";
                    DisplayTexts[1] = "Align Pieces";
                    DisplayTexts[2] = "Apply Glue";
                    DisplayTexts[3] = "Join Pieces";
                    DisplayTexts[4] = "Apply Label";
                    break;
                case "Basic":
                    // Only states 1, 2, 4 and 8 are filled. When GatherAnimSettings writes in
                    // Basic wiring, every other state 1 to 15 is copied from one of these four
                    // slots.
                    AnimTyps[1] = "Steady";
                    AnimTyps[2] = "Steady";
                    AnimTyps[4] = "Steady";
                    AnimTyps[8] = "Flash";
                    Colors1[1] = 0;
                    Colors1[2] = 1;
                    Colors1[4] = 9;
                    Colors1[8] = 1;
                    Brightnesses1[1] = "High";
                    Brightnesses1[2] = "High";
                    Brightnesses1[4] = "High";
                    Brightnesses1[8] = "High";
                    Speeds[8] = "Standard";
                    Patterns[8] = "Normal";
                    Volumes[1] = "Off";
                    Volumes[2] = "Off";
                    Volumes[4] = "Off";
                    Volumes[8] = "Off";
                    DisplayTexts[1] = "In Process";
                    DisplayTexts[2] = "Stop";
                    DisplayTexts[4] = "Stop";
                    DisplayTexts[8] = "Danger!";
                    break;
            }
            // Refreshes every binding, covering the many element writes above that raised no
            // events.
            NotifyAllPropertiesChanged();
        }

        /// <summary>
        /// Copies Source1 into TargetArray element by element, keeping the target's array instance.
        /// TargetArray must be at least as long as Source1, or an IndexOutOfRangeException is
        /// thrown. Elements beyond Source1's length are left as they are. One notification is
        /// raised under name after the copy.
        /// </summary>
        private void UpdateArray<T>(T[] TargetArray, T[] Source1, string name)
        {
            for (int i = 0; i < Source1.Length;i++)
            {
                TargetArray[i] = Source1[i];
            }

            NotifyPropertyChanged(name);
        }

        /// <summary>
        /// Resends the state at the current previewIndex to the device without changing the preview
        /// buttons or inPreview. The send runs on a thread-pool task, so the UI does not wait for
        /// the device. On a device check that is not true, only a message box is shown.
        /// </summary>
        private void PreviewLiveUpdate()
        {
            if (CorrectDevice("") == true)
            {
                // GatherAnimSettings with an index builds that single state's record and also
                // updates the Preview* properties.
                string configStr = GatherAnimSettings(previewIndex);
                Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
            }
            else 
            {
                string exceptionMsg;
                // The device check is called again here to choose between the wrong-model text,
                // used when it returns false, and the not-detected text, used for any other
                // non-true result.
                if (CorrectDevice("") == false)
                    exceptionMsg = string.Format("Preview update failed: Device has been swapped for a different model. Connect a device of type {0} to continue previewing.", Name);
                else
                    exceptionMsg = "Preview update failed: Device was not detected. Please check the wired connection.";
                MessageBox.Show(exceptionMsg);
                return;
            }
        }

        /// <summary>
        /// Toggles preview mode for one state. An optional parameter first replaces previewIndex,
        /// so a stop call without a parameter stops the state last previewed. While in preview,
        /// every other state's preview button and read/write are disabled. Stopping reverses this.
        /// Starting requires the device check to pass; otherwise a message is shown and inPreview
        /// stays as it was.
        /// </summary>
        private void PreviewCMDImpl(object indexIn = null)
        {
            if (indexIn != null)
            {
                previewIndex = Convert.ToInt32(indexIn);
            }

            if (inPreview)
            {
                ((IRGBLightDevice)_connDevice).PreviewNewState(string.Empty, false);

                // Read/write is re-enabled only while a device is connected; otherwise it stays
                // disabled after the preview ends.
                if (IsConnected)
                {
                    EnableReadWrite = true;
                }
                
                // The loop bound of 16 assumes PreviewEnabled and PreviewButtonTexts hold one
                // entry per state, 0 to 15.
                for (int i = 0; i < 16; i++)
                {
                    PreviewEnabled[i] = true;
                }
                PreviewButtonTexts[previewIndex] = STARTPREVIEWSTR;
                // The flag flips only after the stop steps are done; on the start path it flips
                // only after the send has been queued.
                inPreview = !inPreview;

                NotifyPropertyChanged("PreviewEnabled");
                NotifyPropertyChanged("PreviewButtonTexts");
            }
            else
            {
                if (CorrectDevice("") == true)
                {
                    // Only the previewed state's button stays enabled, so the user can stop it;
                    // the others are locked until preview ends.
                    for (int i = 0; i < 16; i++)
                    {
                        if (i != previewIndex)
                        {
                            PreviewEnabled[i] = false;
                        }
                    }
                    PreviewButtonTexts[previewIndex] = STOPPREVIEWSTR;
                    NotifyPropertyChanged("PreviewEnabled");
                    NotifyPropertyChanged("PreviewButtonTexts");
                    // Writing to the device is blocked for as long as the preview is running.
                    EnableReadWrite = false;
                    string configStr = GatherAnimSettings(previewIndex);
                    Task.Run(() => ((IRGBLightDevice)_connDevice).PreviewNewState(configStr, true));
                    inPreview = !inPreview;
                }
                else
                {
                    string exceptionMsg;
                    if (CorrectDevice("") == false)
                        exceptionMsg = string.Format("Preview failed: Device has been swapped for a different model. Connect a device of type {0} to preview this configuration.", Name);
                    else
                        exceptionMsg = "Preview failed: Device was not detected. Please check the wired connection.";
                    MessageBox.Show(exceptionMsg);
                    return;
                }
            }
        }

        /// <summary>
        /// Builds a preview string covering all 16 states, or returns empty when none of the
        /// selected state's nine change flags is set. SelectionsChanged holds nine flags per state,
        /// so index 2 checks flags 18 to 26. Each record starts with a comma and carries eight
        /// fields, without volume or audio type. The selected state's record comes from the editor
        /// arrays, and the other states come from the Dev* arrays.
        /// </summary>
        private string GatherAnimPreviewSettings(int index)
        {
            bool somethingChanged = false;

            for (int i = 0; i < 9; i++)
            {
                if (SelectionsChanged[(index * 9) + i])
                {
                    somethingChanged = true;
                    break;
                }
            }

            if (!somethingChanged)
            {
                return string.Empty;
            }

            StringBuilder configStr = new StringBuilder();

            for (int i = 0; i < 16; i++)
            {
                if (i == index)
                {
                    string tmpStr = string.Format(",{0},{1},{2},{3},{4},{5},{6},{7}",
                    AnimTyps[i],
                    Colors1[i],
                    Colors2[i],
                    Brightnesses1[i],
                    Brightnesses2[i],
                    Speeds[i],
                    Patterns[i],
                    DisplayTexts[i]);

                    configStr.Append(tmpStr);

                    // The previewed values are copied into the Dev* arrays, so later preview
                    // strings and CheckForChanges treat this state as matching the device.
                    DevAnimTyps[i] = AnimTyps[i];
                    DevColors1[i] = Colors1[i];
                    DevColors2[i] = Colors2[i];
                    DevBrightnesses1[i] = Brightnesses1[i];
                    DevBrightnesses2[i] = Brightnesses2[i];
                    DevSpeeds[i] = Speeds[i];
                    DevPatterns[i] = Patterns[i];
                    DevDisplayTexts[i] = DisplayTexts[i];

                    // This runs once, inside the loop, for the selected index only, after its Dev*
                    // copy has been made.
                    CheckForChanges();
                }
                else
                {
                    string tmpStr = string.Format(",{0},{1},{2},{3},{4},{5},{6},{7}",
                    DevAnimTyps[i],
                    DevColors1[i],
                    DevColors2[i],
                    DevBrightnesses1[i],
                    DevBrightnesses2[i],
                    DevSpeeds[i],
                    DevPatterns[i],
                    DevDisplayTexts[i]);

                    configStr.Append(tmpStr);
                }
            }

            return configStr.ToString();
        }

        /// <summary>
        /// Sets ItemChecked to true if any of the 16 _isChecked flags is set. It never sets
        /// ItemChecked to false, so when nothing is checked the earlier value stays.
        /// </summary>
        private void UpdateCheckedCMDImpl()
        {
            for (int i = 0; i < 16; i++)
            {
                if (_isChecked[i])
                {
                    ItemChecked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the full configuration on a thread-pool task. SetOperationMode runs first on the
        /// calling thread so curMode and the input numbers are in place before the string is built.
        /// The UI is disabled and the spinner shown before the task starts. The finally block
        /// restores both on every path, including an exception, which is caught and reported only
        /// through ReadWriteStatus.
        /// </summary>
        private void WriteDeviceCMDImpl(object param)
        {
            string operationMode = (string)param;

            SetOperationMode(operationMode);

            EnableReadWrite = false;

            ShowSpinner = true;

            Task.Run(() =>
            {
                try
                {
                if (CorrectDevice("") == true)
                {
                    // A new all-false array is assigned to IsChecked instead of clearing the
                    // existing one, so bindings see a new instance.
                    bool[] _isCheckedTmp = new bool[16];
                    for (int i = 0; i < 16; i++)
                    {
                        _isCheckedTmp[i] = false;
                    }
                    // The editor arrays are read, rewritten and announced on the UI thread.
                    string configStr = Application.Current.Dispatcher.Invoke(() =>
                    {
                        IsChecked = _isCheckedTmp;
                        ItemChecked = false;
                        return GatherConfigData(false, 0);
                    });
                    // Configure's boolean result alone decides success; the change-tracking
                    // updates below run only when it returns true.
                    if (_connDevice.Configure(configStr))
                    {
                        // need to update the local data we have to match what was sent!
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            // Each Update*Changes call runs before CheckForChanges so that the
                            // final comparison sees the values that were just sent.
                            UpdateSelectedChanges();
                            UpdateLevelThreshConfigChanges();
                            UpdateTimerConfigChanges();
                            UpdatePwmPfmConfigChanges();
                            UpdateDisplayConfigChanges();
                            UpdateSequenceModeConfigChanges();
                            CheckForChanges();
                        });

                        // now send a message to the dev team to verify it worked 
                        string logMsg = string.Format("Write to {0}", ViewModelBase._mainDevice.DevName);
                        Dictionary<string, string> extraPayload = new Dictionary<string, string>();
                        // The tags are set on the shared ravenClient before the message is sent,
                        // so they stay on the client for any later events too.
                        ViewModelBase.ravenClient.Tags["Event"] = "Write";
                        ViewModelBase.ravenClient.Tags["DeviceType"] = ViewModelBase._mainDevice.DevName;
                        ViewModelBase.ravenClient.Tags["ModelName"] = ViewModelBase._mainDeviceConfig.ModelName;
                        // The info-level event carries an empty payload; the device details go
                        // only in the tags and the message text.
                        SentrySendMessage(logMsg, extraPayload, SharpRaven.Data.ErrorLevel.Info);

                        ReadWriteStatus = "Device Write Success";
                    }
                    else
                    {
                        ReadWriteStatus = "Device Write Failure";
                    }
                }
                else
                {
                    string exceptionMsg;
                    if (CorrectDevice("") == false)
                        exceptionMsg = string.Format("Write failed: Device has been swapped for a different model. Connect a device of type {0} to write this configuration.", Name);
                    else
                        exceptionMsg = "Write failed: Device was not detected. Please check the wired connection.";

                    // On this path the dispatcher block below resets the spinner and shows the
                    // message, and the finally block then sets the same two fields again.
                    ReadWriteStatus = "Device Write Failure";

                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        ShowSpinner = false;
                        EnableReadWrite = true;
                        MessageBox.Show(exceptionMsg);
                    });
                }
                }
                catch (Exception)
                {
                    ReadWriteStatus = "Device Write Failure";
                }
                finally
                {
                    // These resets run on the background task thread, after either the success
                    // path or the failure path.
                    ShowSpinner = false;
                    EnableReadWrite = true;
                }
            });
        }

        /// <summary>
        /// Maps an operation-mode name to curMode: Sequence is 1, Timer and Counter are 2, PwmPfm
        /// is 3, PulsePro is 4, Demo is 5, and everything else is 0. Timer and Counter also set the
        /// input numbers. Counter additionally forces AutoRestart on and level-as-time off,
        /// overriding the user's choices before the write. The raw mode text is stored in
        /// _tileIDForConfig whatever branch ran.
        /// </summary>
        private void SetOperationMode(string mode)
        {
            switch (mode)
            {
                case "Timer":
                    curMode = 2;
                    // Timer gets fixed inputs: reset 1, clock and decrement clock 0, run/pause 3.
                    resetInput = 1;
                    clockInput = 0;
                    clockDecInput = 0;
                    runPauseInput = 3;
                    break;
                case "Counter":
                    curMode = 2;
                    runPauseInput = 0;
                    AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Enabled");
                    GenThreshDisplayLevelAsTime = false;
                    // For example, Counter with "Reset" selected counting Up gives resetInput 1,
                    // clockInput 3 and clockDecInput 0. Without Reset counting Down it gives
                    // resetInput 0, clockInput 1 and clockDecInput 3.
                    if (ControlInputFunction == (byte)Array.IndexOf(ControlInputList, "Reset"))
                    {
                        resetInput = 1;
                        if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                        {
                            clockInput = 0;
                            clockDecInput = 3;
                        }
                        else
                        {
                            clockInput = 3;
                            clockDecInput = 0;
                        }
                    }
                    else
                    {
                        resetInput = 0;
                        if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                        {
                            clockInput = 1;
                            clockDecInput = 3;
                        }
                        else
                        {
                            clockInput = 3;
                            clockDecInput = 1;
                        }
                    }
                    break;
                case "PwmPfm":
                    curMode = 3;
                    break;
                case "Sequence":
                    curMode = 1;
                    break;
                case "PulsePro":
                    curMode = 4;
                    break;
                case "Demo":
                    curMode = 5;
                    break;
                case "Basic":
                case "Advanced":
                case "I/O Block":
                // Basic, Advanced, I/O Block and any unknown name all end up in mode 0, and
                // GatherAnimSettings then uses SingleOrMultiWire to choose the layout.
                default:
                    curMode = 0;
                    break;
            }

            _tileIDForConfig = mode;
        }

        /// <summary>
        /// For a write, doingPreview is false, and the result is seven sections joined by "|-:" in
        /// a fixed order: mode number, display, level threshold, timer, PWM/PFM, sequence mode,
        /// then the animation records. For a preview, only GatherAnimPreviewSettings' text is used,
        /// and index is ignored when writing. The section order is positional, so reordering it
        /// changes what each field means in the string.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder configStr = new StringBuilder();

            if (!doingPreview)
            {
                // Every section builder runs on each write, whatever the mode; only the mode
                // number at the front differs.
                string baseStr = $"{curMode}|-:{SetDisplayConfigString()}|-:{SetLevelThreshCfgString()}" +
                                 $"|-:{SetTimerCfgString()}|-:{SetPwmPfmDataCfgString()}|-:{SetSequenceModeCfgString()}" +
                                 $"|-:{GatherAnimSettings()}";

                configStr.Append(baseStr);
            }
            else
            {
                string animStr = GatherAnimPreviewSettings(index);
                configStr.Append(animStr);

                // An empty preview string, meaning no flags changed for that state, is returned as
                // empty.
                if (configStr.Length == 0)
                {
                    return string.Empty;
                }
            }

            return configStr.ToString();
        }

        /// <summary>
        /// With the default index of -1, builds the animation records for a write according to
        /// curMode. With a state index, returns only that state's ten-field record and copies its
        /// values into the Preview* properties. Fields inside a record and records from one another
        /// are both separated by ";_,". For modes 2 and 5, the write branch appends nothing and
        /// returns an empty string.
        /// </summary>
        private string GatherAnimSettings(int index = -1)
        {
            StringBuilder configStr = new StringBuilder();

            if (index == -1)
            {
                if (curMode == 0)
                {
                    // State 0's display text is cleared in the editor array itself, not only in
                    // the string, so the cleared value stays after the write.
                    DisplayTexts[0] = string.Empty;
                    string tmpStr = $"{AnimTyps[0]};_,{Colors1[0]};_,{Colors2[0]};_,{Brightnesses1[0]};_,{Brightnesses2[0]};_,{Speeds[0]};_,{Patterns[0]};_,{Volumes[0]};_,{AudioTypes[0]};_,{DisplayTexts[0]}";
                    configStr.Append(tmpStr);

                    // SingleOrMultiWire is matched by substring, in the order Advanced, Block,
                    // Basic; a value containing more than one of these takes the first match.
                    if(SingleOrMultiWire.Contains("Advanced"))
                    {
                        // Advanced wiring sends each of the 16 states with its own settings.
                        for (int i = 1; i < 16; i++)
                        {
                            string tmpStr2 = $";_,{AnimTyps[i]};_,{Colors1[i]};_,{Colors2[i]};_,{Brightnesses1[i]};_,{Brightnesses2[i]};_,{Speeds[i]};_,{Patterns[i]};_,{Volumes[i]};_,{AudioTypes[i]};_,{DisplayTexts[i]}";
                            configStr.Append(tmpStr2);
                        }
                    }
                    else if(SingleOrMultiWire.Contains("Block"))
                    {
                        // blockInts[i - 1] names the source state for state i. The only sources
                        // are 0, 3, 6 and 7, and states 3, 6 and 7 map to themselves, so copying
                        // in order never reads a slot that was already rewritten from elsewhere.
                        // For example, state 5 takes state 7's settings and state 12 takes state
                        // 6's.
                        int[] blockInts = new int[] { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };

                        for (int i = 1; i < 16; i++)
                        {
                            int index2 = (i < 16) ? blockInts[i - 1] : i;

                            string tmpStr2 = $";_,{AnimTyps[index2]};_,{Colors1[index2]};_,{Colors2[index2]};_,{Brightnesses1[index2]};_,{Brightnesses2[index2]};_,{Speeds[index2]};_,{Patterns[index2]};_,{Volumes[index2]};_,{AudioTypes[index2]};_,{DisplayTexts[index2]}";
                            configStr.Append(tmpStr2);
                            // The copied values are also written back into the editor arrays, so
                            // the view shows the duplicated settings the device will receive.
                            AnimTyps[i] = AnimTyps[index2];
                            Colors1[i] = Colors1[index2];
                            Colors2[i] = Colors2[index2];
                            Brightnesses1[i] = Brightnesses1[index2];
                            Brightnesses2[i] = Brightnesses2[index2];
                            Speeds[i] = Speeds[index2];
                            Patterns[i] = Patterns[index2];
                            Volumes[i] = Volumes[index2];
                            AudioTypes[i] = AudioTypes[index2];
                            DisplayTexts[i] = DisplayTexts[index2];
                        }

                        NotifyConfigPropertiesChanged();
                    }
                    else if(SingleOrMultiWire.Contains("Basic"))
                    {
                        // Each state i takes the settings of the largest power of two no greater
                        // than i: state 3 copies 2, states 5 to 7 copy 4, and states 9 to 15 copy
                        // 8. Since 1, 2, 4 and 8 map to themselves, the copy order causes no
                        // overlap.
                        int[] basicInts = new int[] { 1, 2, 2, 4, 4, 4, 4, 8, 8, 8, 8, 8, 8, 8, 8 };

                        for (int i = 1; i < 16; i++)
                        {
                            int index2 = (i < 16) ? basicInts[i - 1] : i;

                            string tmpStr2 = $";_,{AnimTyps[index2]};_,{Colors1[index2]};_,{Colors2[index2]};_,{Brightnesses1[index2]};_,{Brightnesses2[index2]};_,{Speeds[index2]};_,{Patterns[index2]};_,{Volumes[index2]};_,{AudioTypes[index2]};_,{DisplayTexts[index2]}";
                            configStr.Append(tmpStr2);
                            AnimTyps[i] = AnimTyps[index2];
                            Colors1[i] = Colors1[index2];
                            Colors2[i] = Colors2[index2];
                            Brightnesses1[i] = Brightnesses1[index2];
                            Brightnesses2[i] = Brightnesses2[index2];
                            Speeds[i] = Speeds[index2];
                            Patterns[i] = Patterns[index2];
                            Volumes[i] = Volumes[index2];
                            AudioTypes[i] = AudioTypes[index2];
                            DisplayTexts[i] = DisplayTexts[index2];
                        }
                        
                        NotifyConfigPropertiesChanged();
                    }
                    else
                    {
                        // When no wiring layout matches, only state 0's record has been appended,
                        // and that is what is returned for the write.
                        MessageBox.Show(string.Format("Please select a valid I/O state to write the device's config."));
                    }
                }
                else if (curMode == 3)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        string tmpStr = $"{AnimTyps[i]};_,{Colors1[i]};_,{Colors2[i]};_,{Brightnesses1[i]};_,{Brightnesses2[i]};_,{Speeds[i]};_,{Patterns[i]};_,{Volumes[i]};_,{AudioTypes[i]};_,{DisplayTexts[i]};_,";
                        configStr.Append(tmpStr);
                    }
                    // Each of the 16 records here ends with ";_,", and the builder is then
                    // shortened by itSplStr's length.
                    configStr.Length -= itSplStr.Length;
                }
                else if (curMode == 4)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        string tmpStr = $"{AnimTyps[i]};_,{Colors1[i]};_,{Colors2[i]};_,{Brightnesses1[i]};_,{Brightnesses2[i]};_,{Speeds[i]};_,{Patterns[i]};_,{Volumes[i]};_,{AudioTypes[i]};_,{DisplayTexts[i]};_,";
                        configStr.Append(tmpStr);
                    }
                    configStr.Length -= itSplStr.Length;
                }
                else if (curMode == 1)
                {
                    for (int i = 0; i < 16; i++)
                    {
                        string tmpStr = $"{AnimTyps[i]};_,{Colors1[i]};_,{Colors2[i]};_,{Brightnesses1[i]};_,{Brightnesses2[i]};_,{Speeds[i]};_,{Patterns[i]};_,{Volumes[i]};_,{AudioTypes[i]};_,{DisplayTexts[i]};_,";
                        configStr.Append(tmpStr);
                    }
                    configStr.Length -= itSplStr.Length;
                }
            }
            else
            {
                // Unlike the preview records built in GatherAnimPreviewSettings, this single-state
                // record has ten fields, including volume and audio type.
                string tmpStr = $"{AnimTyps[index]};_,{Colors1[index]};_,{Colors2[index]};_,{Brightnesses1[index]};_,{Brightnesses2[index]};_,{Speeds[index]};_,{Patterns[index]};_,{Volumes[index]};_,{AudioTypes[index]};_,{DisplayTexts[index]}";
                configStr.Append(tmpStr);
                // The Preview* properties take the same values that were sent, so the shown
                // preview matches the device.
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewBrightness1 = Brightnesses1[index];
                PreviewBrightness2 = Brightnesses2[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewVolume = Volumes[index];
                PreviewAudioType = AudioTypes[index];
                PreviewDisplayText = DisplayTexts[index];
            }

            return configStr.ToString();
        }
        #endregion
    }
}
