/*
 * Keeps the editor's pending S100 settings compared against the values last taken as the device's,
 * and raises the property notifications that let the view flag each difference. CheckForChanges is
 * the hub: while connected, it rebuilds the per-state animation flags and copies them into
 * SelectionsChanged, runs the threshold, PWM/PFM, display, sequence-mode and global comparisons,
 * and refreshes the live preview if its state was edited. UnwrittenChanges then answers from
 * SelectionsChanged alone, so it only reflects the last CheckForChanges run. UpdateSelectedChanges
 * moves the per-state edit arrays into their Dev baselines, so the next check finds them equal.
 * The Notify helpers raise groups of property names as strings, because array elements written in
 * place never raise notifications on their own.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Windows.Input;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        #region Public View Properties

        /// <summary>
        /// Bound visibility flag; the setter notifies on every assignment, even when the value is
        /// unchanged, so bindings refresh each time it is set.
        /// </summary>
        public bool FourStateVis
        {
            get
            {
                return _fourStateVis;
            }
            set
            {
                _fourStateVis = value;
                NotifyPropertyChanged("FourStateVis");
            }
        }

        /// <summary>
        /// Set by CheckGlobalChanges to true when LogicMode differs from its device baseline; this
        /// flag and the four below it raise their own notifications so the view can mark each
        /// global setting separately.
        /// </summary>
        public bool LogicModeSelChanged
        {
            get
            {
                return _logicModeSelChanged;
            }
            set
            {
                _logicModeSelChanged = value;
                NotifyPropertyChanged("LogicModeSelChanged");
            }
        }

        public bool IsLatchingSelChanged
        {
            get
            {
                return _isLatchingSelChanged;
            }
            set
            {
                _isLatchingSelChanged = value;
                NotifyPropertyChanged("IsLatchingSelChanged");
            }
        }

        /// <summary>
        /// True when the OutputClosed1 choice differs from the device baseline;
        /// ToggleSwitchStateCMDImpl flips OutputClosed1, and this flag follows at the next
        /// CheckGlobalChanges.
        /// </summary>
        public bool OutputClosed1SelChanged
        {
            get
            {
                return _outputClosed1SelChanged;
            }
            set
            {
                _outputClosed1SelChanged = value;
                NotifyPropertyChanged("OutputClosed1SelChanged");
            }
        }

        public bool OutputOnDelaySelChanged
        {
            get
            {
                return _outputOnDelaySelChanged;
            }
            set
            {
                _outputOnDelaySelChanged = value;
                NotifyPropertyChanged("OutputOnDelaySelChanged");
            }
        }
        public bool OutputOffDelaySelChanged
        {
            get
            {
                return _outputOffDelaySelChanged;
            }
            set
            {
                _outputOffDelaySelChanged = value;
                NotifyPropertyChanged("OutputOffDelaySelChanged");
            }
        }
        #endregion // Public View Properties


        #region Public Commands
        /// <summary>
        /// The commands have private setters, so they can only be assigned inside this class; the
        /// view binds to them and reads them, but cannot replace them.
        /// </summary>
        public ICommand ReadDeviceCMD { get; private set; }

        public ICommand WriteDeviceCMD { get; private set; }

        public ICommand WireSelChangedCMD { get; private set; }

        public ICommand SetProIDCMD { get; private set; }

        public ICommand CheckForChangesCMD { get; private set; }

        public ICommand UpdateCheckedCMD { get; private set; }

        public ICommand PreviewCMD { get; private set; }

        public ICommand IoStateHelpCMD { get; private set; }

        public ICommand ApplyFactoryResetCmd { get; private set; }

        public ICommand PercentChangedCMD { get; private set; }

        public ICommand PulseOrSecondValChangedCMD { get; private set; }

        public ICommand ApplyStdSettingsTimerLightCmd { get; private set; }

        public ICommand ApplyStdSettingsMeasureModeCmd { get; private set; }
        /// <summary>
        /// Unlike the other commands, this one has a public setter, so code outside the class can
        /// replace the command the view binds to.
        /// </summary>
        public ICommand ApplyDemoSettingsCmd { get; set; }

        public ICommand WiringWindowLoaded { get; private set; }

        public ICommand WiringWindowClosing { get; private set; }

        public ICommand ShowWiringDGCmd { get; private set; }

        public ICommand FirstLastAnimChangedCmd { get; private set; }

        public ICommand OpenDisplaySettingsCmd { get; private set; }

        /// <summary>
        /// Takes the name of a switch as its command parameter and routes it to
        /// ToggleSwitchStateCMDImpl.
        /// </summary>
        public ICommand ToggleSwitchStateCMD { get; private set; }


        #endregion // Public Commands

        #region Toggle Switch State Command
        /// <summary>
        /// Flips one boolean setting chosen by the command parameter's text; a null parameter, an
        /// unknown name or "RunPauseInput" leaves every setting unchanged.
        /// </summary>
        private void ToggleSwitchStateCMDImpl(object propName)
        {
            if (propName != null)
            {
                // The parameter is matched through ToString, so the view may pass any object whose
                // text is one of the case labels; the match is exact and case-sensitive.
                string property = propName.ToString();

                switch (property)
                {
                    case "OutputClosed1":
                        OutputClosed1 = !OutputClosed1;
                        break;

                    case "IsLatching":
                        IsLatching = !IsLatching;
                        break;

                    case "SequenceInput":
                       SequenceInputWiresChecked = !SequenceInputWiresChecked;
                        break;

                    case "NumAdvancedStates":
                        FifteenAdvStatesChecked = !FifteenAdvStatesChecked;
                        break;

                    // This name is accepted but has no effect; it falls through to the same
                    // outcome as the default case.
                    case "RunPauseInput":
                        break;

                    default:
                        break;
                }
            }
        }
        #endregion //Toggle Switch Commands

        #region Public Overridden Methods

        /// <summary>
        /// Check for any change in the SelectedChanges array
        /// </summary>
        /// <returns></returns>
        public override bool UnwrittenChanges()
        {
            // Scans SelectionsChanged and stops at the first true entry; an empty array gives
            // false. The threshold, timer, PWM/PFM, display and global flags are separate
            // properties and are not part of this scan.
            bool changed = false;

            foreach (bool b in SelectionsChanged)
            {
                if (b)
                {
                    changed = true;
                    break;
                }
            }
            return changed;
        }
        #endregion // Public Overridden Methods

        #region Private Common Methods
        /// <summary>
        /// Raises the per-state *Changed flag names after CheckForChanges writes into those arrays
        /// element by element, since an element write does not go through a property setter. Each
        /// string must match a property name exactly, or that binding silently stops refreshing.
        /// </summary>
        private void NotifyAnimPropertiesChanged()
        {
            NotifyPropertyChanged("AnimTypsChanged");
            NotifyPropertyChanged("Colors1Changed");
            NotifyPropertyChanged("Colors2Changed");
            NotifyPropertyChanged("Colors3Changed");
            NotifyPropertyChanged("Colors4Changed");
            NotifyPropertyChanged("PatternsChanged");
            NotifyPropertyChanged("DirectionsChanged");
            NotifyPropertyChanged("SequencesChanged");
            NotifyPropertyChanged("SequenceShiftsChanged");
            NotifyPropertyChanged("ChevronControlsChanged");
            NotifyPropertyChanged("SpeedsChanged");
            NotifyPropertyChanged("HapticsChanged");
            NotifyPropertyChanged("AudioTypesChanged");
            NotifyPropertyChanged("DisplayTextsLine1Changed");
            NotifyPropertyChanged("DisplayTextsLine2Changed");
        }

        /// <summary>
        /// Raises the per-state value arrays themselves, so views re-read every state's animation,
        /// colour, speed, pattern, audio and text settings at once.
        /// </summary>
        private void NotifyConfigPropertiesChanged()
        {
            NotifyPropertyChanged("AnimTyps");
            NotifyPropertyChanged("Colors1");
            NotifyPropertyChanged("Colors2");
            NotifyPropertyChanged("Colors3");
            NotifyPropertyChanged("Colors4");
            NotifyPropertyChanged("Speeds");
            NotifyPropertyChanged("Patterns");
            NotifyPropertyChanged("Directions");
            NotifyPropertyChanged("Sequences");
            NotifyPropertyChanged("SequenceShifts");
            NotifyPropertyChanged("ChevronControls");
            NotifyPropertyChanged("Haptics");
            NotifyPropertyChanged("AudioTypes");
            NotifyPropertyChanged("DisplayTextsLine1");
            NotifyPropertyChanged("DisplayTextsLine2");
        }

        /// <summary>
        /// Refreshes everything bound to the four threshold slots: enables, output flags,
        /// percentages, types, display strings and each threshold's animation indexes.
        /// </summary>
        private void NotifyLevelThreshPropertiesChanged()
        {
            NotifyPropertyChanged("ThreshEnable");
            NotifyPropertyChanged("ThreshIsOutput");
            NotifyPropertyChanged("ThreshPercent");
            NotifyPropertyChanged("ThreshType");

            NotifyPropertyChanged("ThreshDisplayStringLine1");
            NotifyPropertyChanged("ThreshDisplayStringLine2");

            NotifyPropertyChanged("ThreshAnimIndexes");
            NotifyPropertyChanged("ThreshPatternIdxs");
            NotifyPropertyChanged("ThreshDirectionIdxs");
            NotifyPropertyChanged("ThreshSequenceIdxs");
            NotifyPropertyChanged("ThreshSequenceShiftIdxs");
            NotifyPropertyChanged("ThreshChevronControlIdxs");
            NotifyPropertyChanged("ThreshSpeedIdxs");
            NotifyPropertyChanged("ThreshColorIdxs1");
            NotifyPropertyChanged("ThreshColorIdxs2");
            NotifyPropertyChanged("ThreshColorIdxs3");
            NotifyPropertyChanged("ThreshColorIdxs4");
            NotifyPropertyChanged("ThreshHapticIdxs");
            NotifyPropertyChanged("ThreshAudioTypeIdxs");
        }

        /// <summary>
        /// Refreshes the timer/counter settings; the matching change flags are computed in
        /// CheckLevelThreshChanges.
        /// </summary>
        private void NotifyTimerPropertiesChanged()
        {
            NotifyPropertyChanged("TimerValue");
            NotifyPropertyChanged("TimerUnits");
            NotifyPropertyChanged("CountDirection");
            NotifyPropertyChanged("ControlInputFunction");
            NotifyPropertyChanged("ResetInputFunction");
            NotifyPropertyChanged("AutoRestart");
        }

        private void NotifyPwmPfmPropertiesChanged()
        {
            NotifyPropertyChanged("PwmPfmType");
            NotifyPropertyChanged("PwmLowValue");
            NotifyPropertyChanged("PwmHighValue");
            NotifyPropertyChanged("PfmLowValue");
            NotifyPropertyChanged("PfmHighValue");
            NotifyPropertyChanged("PwmPfmRangeValue");
        }

        private void NotifyDisplayConfigPropertiesChanged()
        {
            NotifyPropertyChanged("DisplayTextColor");
            NotifyPropertyChanged("DisplayBrightness");
            NotifyPropertyChanged("DisplayScrollDirection");
            NotifyPropertyChanged("DisplayScrollSpeed");
            NotifyPropertyChanged("DisplayFontSize");
            NotifyPropertyChanged("DisplayScrollModeLine1");
            NotifyPropertyChanged("DisplayScrollModeLine2");
            NotifyPropertyChanged("DisplaySyncScroll");
            NotifyPropertyChanged("DisplayCharOrientation");
            NotifyPropertyChanged("DisplayDeadspaceEnabled");
            NotifyPropertyChanged("DisplayDeadspace");
            NotifyPropertyChanged("DisplayJustificationHori");
            NotifyPropertyChanged("DisplayJustificationVert");
        }

        /// <summary>
        /// Refreshes the sequence-mode input choices; CheckSequenceModeInputs can rewrite several
        /// of these, so views need this group raised to see the corrected values.
        /// </summary>
        private void NotifySequenceModePropertiesChanged()
        {
            NotifyPropertyChanged("SequenceInputWiresChecked");
            NotifyPropertyChanged("SequenceModeResetStateInput");
            NotifyPropertyChanged("SequenceModeNextStateInput");
            NotifyPropertyChanged("SequenceModeResetStateInputWire");
            NotifyPropertyChanged("SequenceModeNextStateInputWire");
            NotifyPropertyChanged("SequenceModeResetStateInputBtn");
            NotifyPropertyChanged("SequenceModeNextStateInputBtn");
            NotifyPropertyChanged("SequenceModeFirstAnim");
            NotifyPropertyChanged("SequenceModeLastAnim");
        }

        /// <summary>
        /// Raises the value notifications from six groups. The per-state *Changed flags are left to
        /// NotifyAnimPropertiesChanged, so calling this method alone does not refresh change
        /// highlighting.
        /// </summary>
        private void NotifyAllPropertiesChanged()
        {
            NotifyConfigPropertiesChanged();
            NotifyLevelThreshPropertiesChanged();
            NotifyTimerPropertiesChanged();
            NotifyPwmPfmPropertiesChanged();
            NotifyDisplayConfigPropertiesChanged();
            NotifySequenceModePropertiesChanged();
        }        

        /// <summary>
        /// Recomputes every change flag against the device baselines, then updates diagrams,
        /// bindings, tooltips, sequence inputs and range text. The comparisons and the preview
        /// refresh only run while connected, but the five calls at the end run on every call.
        /// </summary>
        private void CheckForChanges()
        {
            // With no connection the flags keep the values from the last connected check, rather
            // than being cleared.
            if (IsConnected)
            {
                // Check for any changes on the device which are not being edited

                for (int i = 0; i < NUMSTATES; i++)
                {
                    // Each flag is true when the edited value for state i differs from the
                    // baseline; the ternary forms below give the same result as a plain !=
                    // comparison.
                    AnimTypsChanged[i] = AnimTyps[i] != DevAnimTyps[i];
                    Colors1Changed[i] = (Colors1[i] == DevColors1[i] ? false : true);
                    Colors2Changed[i] = (Colors2[i] == DevColors2[i] ? false : true);
                    Colors3Changed[i] = (Colors3[i] == DevColors3[i] ? false : true);
                    Colors4Changed[i] = (Colors4[i] == DevColors4[i] ? false : true);
                    SpeedsChanged[i] = Speeds[i] != DevSpeeds[i];
                    PatternsChanged[i] = Patterns[i] != DevPatterns[i];
                    DirectionsChanged[i] = Directions[i] != DevDirections[i];
                    SequencesChanged[i] = (Sequences[i] == DevSequences[i] ? false : true);
                    SequenceShiftsChanged[i] = (SequenceShifts[i] == DevSequenceShifts[i] ? false : true);
                    ChevronControlsChanged[i] = (ChevronControls[i] == DevChevronControls[i] ? false : true);
                    HapticsChanged[i] = (Haptics[i] == DevHaptics[i] ? false : true);
                    AudioTypesChanged[i] = AudioTypes[i] != DevAudioTypes[i];
                    DisplayTextsLine1Changed[i] = DisplayTextsLine1[i] != DevDisplayTextsLine1[i];
                    DisplayTextsLine2Changed[i] = DisplayTextsLine2[i] != DevDisplayTextsLine2[i];
                    // UnwrittenChanges reads these flags from SelectionsChanged, 15 a state.
                    bool[] stateChanged = { AnimTypsChanged[i], Colors1Changed[i], Colors2Changed[i], Colors3Changed[i], Colors4Changed[i],
                        SpeedsChanged[i], PatternsChanged[i], DirectionsChanged[i], SequencesChanged[i], SequenceShiftsChanged[i],
                        ChevronControlsChanged[i], HapticsChanged[i], AudioTypesChanged[i], DisplayTextsLine1Changed[i], DisplayTextsLine2Changed[i] };
                    // Writes this state's fifteen flags as one block, in the order of the
                    // initialiser. For example, state 2 fills SelectionsChanged[30] to [44], with
                    // AnimTyps at 30 and DisplayTextsLine2 at 44. SelectionsChanged must therefore
                    // hold at least NUMSTATES times 15 entries, and adding a field means changing
                    // both the stride and the block size.
                    stateChanged.CopyTo(SelectionsChanged, i * 15);
                }

                // Raised once after the loop, because the flag arrays were changed in place and
                // bindings would otherwise keep showing the old highlights.
                NotifyAnimPropertiesChanged();

                // These five checks set property-level flags that do not feed SelectionsChanged;
                // they only drive the view's highlighting.
                CheckLevelThreshChanges();

                CheckPwmPfmChanges();

                CheckDisplayConfigChanges();

                CheckSequenceModeChanges();

                CheckGlobalChanges();

                // Reselect item being previewed if something has changed
                if (inPreview)
                {
                    // Compares each preview field with the current values for the previewed state.
                    // PreviewSequence and PreviewHaptic are compared with the text form of the
                    // array element, not with the raw element.
                    if (PreviewAnimTyp != AnimTyps[previewIndex] ||
                        PreviewColor1 != Colors1[previewIndex] ||
                        PreviewColor2 != Colors2[previewIndex] ||
                        PreviewColor3 != Colors3[previewIndex] ||
                        PreviewColor4 != Colors4[previewIndex] ||
                        PreviewSpeed != Speeds[previewIndex] ||
                        PreviewPattern != Patterns[previewIndex] ||
                        PreviewDirection != Directions[previewIndex] ||
                        PreviewSequence != Sequences[previewIndex].ToString() ||
                        PreviewSequenceShift != SequenceShifts[previewIndex] ||
                        PreviewChevronControl != ChevronControls[previewIndex] ||
                        PreviewHaptic != Haptics[previewIndex].ToString() ||
                        PreviewAudioType != AudioTypes[previewIndex] ||
                        PreviewDisplayTextLine1 != DisplayTextsLine1[previewIndex] ||
                        PreviewDisplayTextLine2 != DisplayTextsLine2[previewIndex])
                    {
                        // Runs only when at least one previewed field no longer matches, so an
                        // unchanged preview is not pushed again on every check.
                        PreviewLiveUpdate();
                    }
                }
            }

            // These updates run whether or not a device is connected, so visibility, tooltips and
            // input validation stay current while editing offline.
            UpdateLogicModeDiagramsAndVis();

            UpdateLevelControlsBindingsAndVis();

            GetThreshToolTips();

            CheckSequenceModeInputs();

            UpdateRangeTextValues();
        }

        /// <summary>
        /// Despite its name, this method also compares the timer/counter settings and the general
        /// threshold display settings. Each per-slot group writes its results into a new four-entry
        /// array, so each Thresh array must hold no more than four elements; shorter arrays leave
        /// the trailing flags false.
        /// </summary>
        private void CheckLevelThreshChanges()
        {
            // A new array is built for each group and then assigned, so every SelChanged property
            // receives a new reference rather than an array edited in place.
            bool[] changes = new bool[4];
            for (int i = 0; i < ThreshEnable.Length; i++)
                changes[i] = (ThreshEnable[i] == _devThreshEnable[i] ? false : true);
            // Slot i is true when threshold i's enable state differs from the device value; for
            // example, editor {true,false,false,false} against device {false,false,false,false}
            // gives {true,false,false,false}.
            ThreshEnabledSelChanged = changes;

            // The timer settings are single values, so each gets one flag rather than a per-slot
            // array.
            TimerValueSelChanged = (TimerValue == _devTimerValue ? false : true);
            TimerUnitsSelChanged = (TimerUnits == _devTimerUnits ? false : true);
            CountDirSelChanged = (CountDirection == _devCountDirection ? false : true);
            ControlInputSelChanged = (ControlInputFunction == _devControlInput ? false : true);
            ResetInputSelChanged = (ResetInputFunction == _devResetInput ? false : true);
            AutoRestartSelChanged = (AutoRestart == _devAutoRestart ? false : true);
            TimerCounterInputIdxSelChanged = (TimerCounterInputIdx == _devTimerCounterInputIdx ? false : true);

            changes = new bool[4];
            for (int i = 0; i < ThreshIsOutput.Length; i++)
                changes[i] = (ThreshIsOutput[i] == _devThreshIsOutput[i] ? false : true);
            ThreshIsOutputSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshPercent.Length; i++)
                changes[i] = (ThreshPercent[i] == _devThreshPercent[i] ? false : true);
            ThreshPercentSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshAnimIndexes.Length; i++)
                changes[i] = (ThreshAnimIndexes[i] == _devThreshAnimIndexes[i] ? false : true);
            ThreshAnimIdxSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshColorIdxs1.Length; i++)
                changes[i] = (ThreshColorIdxs1[i] == _devThreshColorIdxs1[i] ? false : true);
            ThreshColor1SelChanged = changes;
            NotifyPropertyChanged("ThreshColorIdxs1");

            changes = new bool[4];
            for (int i = 0; i < ThreshColorIdxs2.Length; i++)
                changes[i] = (ThreshColorIdxs2[i] == _devThreshColorIdxs2[i] ? false : true);
            ThreshColor2SelChanged = changes;
            NotifyPropertyChanged("ThreshColorIdxs2");

            changes = new bool[4];
            for (int i = 0; i < ThreshColorIdxs3.Length; i++)
                changes[i] = (ThreshColorIdxs3[i] == _devThreshColorIdxs3[i] ? false : true);
            ThreshColor3SelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshColorIdxs4.Length; i++)
                changes[i] = (ThreshColorIdxs4[i] == _devThreshColorIdxs4[i] ? false : true);
            ThreshColor4SelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshSpeedIdxs.Length; i++)
                changes[i] = (ThreshSpeedIdxs[i] == _devThreshSpeedIdxs[i] ? false : true);
            ThreshSpeedSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshPatternIdxs.Length; i++)
                changes[i] = (ThreshPatternIdxs[i] == _devThreshPatternIdxs[i] ? false : true);
            ThreshPatternSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshDirectionIdxs.Length; i++)
                changes[i] = (ThreshDirectionIdxs[i] == _devThreshDirectionIdxs[i] ? false : true);
            ThreshDirectionSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshSequenceIdxs.Length; i++)
                changes[i] = (ThreshSequenceIdxs[i] == _devThreshSequenceIdxs[i] ? false : true);
            ThreshSequenceSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshSequenceShiftIdxs.Length; i++)
                changes[i] = (ThreshSequenceShiftIdxs[i] == _devThreshSequenceShiftIdxs[i] ? false : true);
            ThreshSequenceShiftSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                changes[i] = (ThreshChevronControlIdxs[i] == _devThreshChevronControlIdxs[i] ? false : true);
            ThreshChevronControlSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshHapticIdxs.Length; i++)
                changes[i] = (ThreshHapticIdxs[i] == _devThreshHapticIdxs[i] ? false : true);
            ThreshHapticSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshAudioTypeIdxs.Length; i++)
                changes[i] = (ThreshAudioTypeIdxs[i] == _devThreshAudioTypeIdxs[i] ? false : true);
            ThreshAudioTypeSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshType.Length; i++)
                changes[i] = (ThreshType[i] == _devThreshType[i] ? false : true);
            ThreshTypeSelChanged = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshDisplayStringLine1.Length; i++)
                changes[i] = (ThreshDisplayStringLine1[i] == _devThreshDisplayStringLine1[i] ? false : true);
            ThreshDisplayStringLine1Changed = changes;

            changes = new bool[4];
            for (int i = 0; i < ThreshDisplayStringLine2.Length; i++)
                changes[i] = (ThreshDisplayStringLine2[i] == _devThreshDisplayStringLine2[i] ? false : true);
            ThreshDisplayStringLine2Changed = changes;

            // The general threshold settings apply to the whole level mode, so each is a single
            // flag compared with its own device field.
            GenThreshFilterLevelSelChanged = (GenThreshFilterLevel == _devGenThreshFilterLevel ? false : true);
            GenThreshHystLevelSelChanged = (GenThreshHystLevel == _devGenThreshHystLevel ? false : true);
            GenThreshDataLabelSelChanged = (GenThreshDataLabel == _devGenThreshDataLabel ? false : true);
            GenThreshDisplayValueSelChanged = (GenThreshDisplayValue == _devGenThreshDisplayValue ? false : true);
            GenThreshDisplayDataLabelSelChanged = (GenThreshDisplayDataLabel == _devGenThreshDisplayDataLabel ? false : true);
            GenThreshDisplayBarGraphSelChanged = (GenThreshDisplayBarGraph == _devGenThreshDisplayBarGraph ? false : true);
            GenThreshGaugeModeSelChanged = (GenThreshGaugeMode == _devGenThreshGaugeMode ? false : true);
            GenThreshGaugeModeDirectionSelChanged = (GenThreshGaugeModeDirection == _devGenThreshGaugeModeDirection ? false : true);
            GenThreshGaugeModeShiftSelChanged = (GenThreshGaugeModeShift == _devGenThreshGaugeModeShift ? false : true);
            GenThreshGaugeModeBGDColorSelChanged = (GenThreshGaugeModeBGDColor == _devGenThreshGaugeModeBGDColor ? false : true);
            GenThreshOutputScaleValLowSelChanged = (GenThreshOutputScaleValLow == _devGenThreshOutputScaleValLow ? false : true);
            GenThreshOutputScaleValHighSelChanged = (GenThreshOutputScaleValHigh == _devGenThreshOutputScaleValHigh ? false : true);
            GenThreshValueLabelSelChanged = (GenThreshValueLabel == _devGenThreshValueLabel ? false : true);
            GenThreshSwapDataValueLabelSelChanged = (GenThreshSwapDataValueLabel == _devGenThreshSwapDataValueLabel ? false : true);
            GenThreshBarGraphOrientationSelChanged = (GenThreshBarGraphOrientation == _devGenThreshBarGraphOrientation ? false : true);
            GenThreshBarGraphPackagesSelChanged = (GenThreshBarGraphPackages == _devGenThreshBarGraphPackages ? false : true);
            GenThreshDecimalPlacesSelChanged = (GenThreshDecimalPlaces == _devGenThreshDecimalPlaces ? false : true);
            GenThreshDisplayLevelAsTimeSelChanged = (GenThreshDisplayLevelAsTime == _devGenThreshDisplayLevelAsTime ? false : true);
        }

        /// <summary>
        /// Sets one flag for each PWM/PFM setting, each true when the value differs from its device
        /// baseline.
        /// </summary>
        private void CheckPwmPfmChanges()
        {
            PwmPfmTypeSelChanged = (PwmPfmType == _devPwmPfmType ? false : true);
            PwmLowValueSelChanged = (PwmLowValue == _devPwmLowValue ? false : true);
            PwmHighValueSelChanged = (PwmHighValue == _devPwmHighValue ? false : true);
            PfmLowValueSelChanged = (PfmLowValue == _devPfmLowValue ? false : true);
            PfmHighValueSelChanged = (PfmHighValue == _devPfmHighValue ? false : true);
            PwmPfmRangeValueSelChanged = (PwmPfmRangeValue == _devPwmPfmRangeValue ? false : true);
        }

        /// <summary>
        /// Sets a single highlight for the whole advanced settings menu rather than per-field
        /// flags. Any one of these seventeen differences turns it on, including touch sensitivity,
        /// global colour intensity and the any-touch haptic and audible options.
        /// </summary>
        private void CheckDisplayConfigChanges()
        {
            if (DisplayTextColor != DevDisplayTextColor ||
               DisplayBrightness != DevDisplayBrightness ||
               DisplayScrollDirection != DevDisplayScrollDirection ||
               DisplayScrollSpeed != DevDisplayScrollSpeed ||
               DisplayFontSize != DevDisplayFontSize ||
               DisplayScrollModeLine1 != DevDisplayScrollModeLine1 ||
               DisplayScrollModeLine2 != DevDisplayScrollModeLine2 ||
               DisplayCharOrientation != DevDisplayCharOrientation ||
               DisplayDeadspaceEnabled != DevDisplayDeadspaceEnabled ||
               DisplayDeadspace != DevDisplayDeadspace ||
               DisplayJustificationHori != DevDisplayJustificationHori ||
               DisplayJustificationVert != DevDisplayJustificationVert ||
               DisplaySyncScroll != DevDisplaySyncScroll ||
               TouchSensitivity != DevTouchSensitivity ||
               GlobalColorIntensity != DevGlobalColorIntensity ||
               AnyTouchHaptic != DevAnyTouchHaptic ||
               AnyTouchAudible != DevAnyTouchAudible)
            {
                // Stays true until every listed setting matches its device value again, at which
                // point the else branch clears it.
                HighlightAdvancedSettingsMenu = true;
                
            }
            else
            {
                HighlightAdvancedSettingsMenu = false;
            }
        }

        /// <summary>
        /// Sets one flag for each sequence-mode setting. These run before CheckSequenceModeInputs
        /// in CheckForChanges, so any correction that method makes to the inputs is only flagged on
        /// the next check.
        /// </summary>
        private void CheckSequenceModeChanges()
        {
            SequenceInputWiresCheckedSelChanged = (SequenceInputWiresChecked == _devSequenceInputWiresChecked ? false : true);
            SequenceModeResetStateInputSelChanged = (SequenceModeResetStateInput == _devSequenceModeResetStateInput ? false : true);
            SequenceModeNextStateInputSelChanged = (SequenceModeNextStateInput == _devSequenceModeNextStateInput ? false : true);
            SequenceModeResetStateInputWireSelChanged = (SequenceModeResetStateInputWire == _devSequenceModeResetStateInputWire ? false : true);
            SequenceModeNextStateInputWireSelChanged = (SequenceModeNextStateInputWire == _devSequenceModeNextStateInputWire ? false : true);
            SequenceModeResetStateInputBtnSelChanged = (SequenceModeResetStateInputBtn == _devSequenceModeResetStateInputBtn ? false : true);
            SequenceModeNextStateInputBtnSelChanged = (SequenceModeNextStateInputBtn == _devSequenceModeNextStateInputBtn ? false : true);
            SequenceModeFirstAnimSelChanged = (SequenceModeFirstAnim == _devSequenceModeFirstAnim ? false : true);
            SequenceModeLastAnimSelChanged = (SequenceModeLastAnim == _devSequenceModeLastAnim ? false : true);
            SequenceModeTouchOutputSelChanged = (SequenceModeTouchOutput == _devSequenceModeTouchOutput ? false : true);
        }

        /// <summary>
        /// Sets the global flags. The first five go through the notifying properties defined at the
        /// top of this class, so LogicModeSelChanged and its neighbours refresh their bindings
        /// here.
        /// </summary>
        private void CheckGlobalChanges()
        {
            LogicModeSelChanged = (LogicMode == _devLogicMode ? false : true);
            IsLatchingSelChanged = (IsLatching == _devIsLatching ? false : true);
            OutputClosed1SelChanged = (OutputClosed1 == _devOutputClosed1 ? false : true);
            OutputOnDelaySelChanged = (OutputOnDelay == _devOutputOnDelay ? false : true);
            OutputOffDelaySelChanged = (OutputOffDelay == _devOutputOffDelay ? false : true);
            ThreeStateHapticCheckedSelChanged = (ThreeStateHapticChecked == _devThreeStateHapticChecked ? false : true);
            FifteenAdvStatesCheckedSelChanged = (FifteenAdvStatesChecked == _devFifteenAdvStatesChecked ? false : true);
            SevenStateHapticCheckedSelChanged = (SevenStateHapticChecked == _devSevenStateHapticChecked ? false : true);
        }

        /// <summary>
        /// Sets which set of sequence-mode controls (wires or touch buttons) is shown, and changes
        /// the Next State input whenever it would duplicate the Reset State input. Both input
        /// indexes must be valid positions in their option arrays, because the button branch
        /// indexes the arrays with them.
        /// </summary>
        private void CheckSequenceModeInputs()
        {
            // Only the active mode's selections are checked; the other mode's choices are kept but
            // not validated.
            if (SequenceInputWiresChecked)
            {
                SequenceWireControlsVis = true;
                SequenceBtnControlsVis = false;

                // Check that the same inputs are not chosen for the Reset and Next States.  
                // If the Reset State Input is already chosen for the Next State Input, choose 
                // the next value in the options list (after "Disabled")
                if (SequenceModeResetStateInputWire != Array.IndexOf(SequenceModeWireInputOptions, "Disabled") &&
                    SequenceModeNextStateInputWire != Array.IndexOf(SequenceModeWireInputOptions, "Disabled") &&
                    SequenceModeResetStateInputWire == SequenceModeNextStateInputWire)
                {
                    // Moves Next one option forward and wraps at the end. For example, with five
                    // options and both inputs at 2, Next becomes 3; with both at 4 (the last),
                    // Next becomes 1. The wrap target matches the comment only when "Disabled"
                    // sits at index 0.
                    if (SequenceModeResetStateInputWire == SequenceModeWireInputOptions.Length - 1)
                        SequenceModeNextStateInputWire = 1; //go back to first option (after "Disabled")
                    else
                        SequenceModeNextStateInputWire++;
                }
            }
            else
            {
                // In touch-button mode, the two inputs use separate option lists, so they are
                // compared by option text rather than by index.
                SequenceWireControlsVis = false;
                SequenceBtnControlsVis = true;

                // If Next State Touch Input is set to "Any Touch" force the Reset State to Disabled 
                // and disable the checkbox so the user can't change.
                if(SequenceModeNextStateInputBtn == Array.IndexOf(SequenceModeNextTouchInputOptions, "Any Touch"))
                {
                    // Forces Reset to its "Disabled" option whenever Next is "Any Touch", and the
                    // disabled checkbox stops the user from choosing something else while that
                    // holds.
                    SequenceModeResetStateInputBtn = Array.IndexOf(SequenceModeResetTouchInputOptions, "Disabled");
                    // The checkbox is enabled again in the else branch as soon as Next is no
                    // longer "Any Touch".
                    SequenceResetStateCBIsEnabled = false;                    
                }

                else
                    SequenceResetStateCBIsEnabled = true;

                // Reads the option names so that the two selections can be compared even when the
                // same name sits at different positions in the two lists.
                string resetInput = SequenceModeResetTouchInputOptions[SequenceModeResetStateInputBtn];
                string nextInput = SequenceModeNextTouchInputOptions[SequenceModeNextStateInputBtn];

                // Check that the same inputs are not chosen for the Reset and Next States.  
                // If the Reset State Input is already chosen for the Next State Input, reset 
                // the Next State Input to a default value
                if (SequenceModeResetStateInputBtn != Array.IndexOf(SequenceModeResetTouchInputOptions, "Disabled") &&
                    SequenceModeNextStateInputBtn != Array.IndexOf(SequenceModeNextTouchInputOptions, "Disabled") &&
                    resetInput == nextInput)
                {
                    // On a clash, Next becomes "Button 3" if Reset is the last entry in its list,
                    // and otherwise goes back to Next's "Disabled" option.
                    if (SequenceModeResetStateInputBtn == SequenceModeResetTouchInputOptions.Length - 1)
                        SequenceModeNextStateInputBtn = Array.IndexOf(SequenceModeNextTouchInputOptions, "Button 3"); //go back to default value
                    else
                        SequenceModeNextStateInputBtn = Array.IndexOf(SequenceModeNextTouchInputOptions, "Disabled"); //go back to default value
                }
            }
        }

        /// <summary>
        /// Makes the per-state baselines equal to the current edits, so the next CheckForChanges
        /// clears every per-state flag and UnwrittenChanges returns false. The threshold, timer,
        /// PWM/PFM, display, sequence and global baselines are not touched here.
        /// </summary>
        private void UpdateSelectedChanges()
        {
            // Copies only the first NUMSTATES elements, so both source and destination must hold
            // at least that many. Elements past NUMSTATES in the Dev arrays keep their old values.
            Array.Copy(AnimTyps, DevAnimTyps, NUMSTATES);
            Array.Copy(Colors1, DevColors1, NUMSTATES);
            Array.Copy(Colors2, DevColors2, NUMSTATES);
            Array.Copy(Colors3, DevColors3, NUMSTATES);
            Array.Copy(Colors4, DevColors4, NUMSTATES);
            Array.Copy(Speeds, DevSpeeds, NUMSTATES);
            Array.Copy(Patterns, DevPatterns, NUMSTATES);
            Array.Copy(Directions, DevDirections, NUMSTATES);
            Array.Copy(Sequences, DevSequences, NUMSTATES);
            Array.Copy(SequenceShifts, DevSequenceShifts, NUMSTATES);
            Array.Copy(ChevronControls, DevChevronControls, NUMSTATES);
            Array.Copy(Haptics, DevHaptics, NUMSTATES);
            Array.Copy(AudioTypes, DevAudioTypes, NUMSTATES);
            Array.Copy(DisplayTextsLine1, DevDisplayTextsLine1, NUMSTATES);
            Array.Copy(DisplayTextsLine2, DevDisplayTextsLine2, NUMSTATES);
        }
        #endregion // Private Common Methods
    }
}
