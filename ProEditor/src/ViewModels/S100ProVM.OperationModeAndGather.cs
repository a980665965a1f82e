/*
 * Turns the editor's chosen operation mode into device settings and serialises the whole
 * configuration into one delimited string. SetOperationMode sets curMode, the run/pause, reset and
 * clock input assignments, latching and, for Sequence, the chevron control bytes, then records the
 * mode string in _tileIDForConfig. GatherConfigData joins curMode with eleven configuration
 * sections using "|-:". The animation section comes from GatherAnimSettings, which branches on
 * curMode and SingleOrMultiWire, writes fifteen ";_,"-separated fields per state and, in level
 * mode, rewrites the per-state arrays in place to match the chosen I/O layout. Called with a state
 * index, GatherAnimSettings builds that one state's fields and loads them into the Preview
 * properties.
 */
using System;
using System.Linq;
using System.Text;

namespace ProEditor.ViewModels
{
    public partial class S100ProVM : DeviceVMBase
    {
        /// <summary>
        /// Starts every call by resetting the chevron controls and threshold chevron indexes, so a
        /// mode that does not assign them leaves them at zero. mode is compared with Equals before
        /// the switch, so a null mode throws NullReferenceException. Inputs are not reset here: a
        /// mode that does not assign run/pause, reset or clock inputs keeps whatever an earlier
        /// call set.
        /// </summary>
        private void SetOperationMode(string mode)
        {
            // All NUMSTATES chevron control bytes start at 0; only the Sequence case, and only
            // when input wires are not selected, refills them.
            ChevronControls = Enumerable.Repeat(0, NUMSTATES).ToArray();
            // The four threshold chevron indexes start at 0; only the Timer and Counter cases for
            // input indexes 0 and 1 set them, to 5 or 10.
            ThreshChevronControlIdxs = Enumerable.Repeat(0, 4).ToArray();
            // Output on/off delays are kept only for FourStateLogic and for Advanced with
            // FifteenAdvStatesChecked false. Every other mode, Advanced with fifteen states
            // included, zeroes both. Example: "Timer" fails both tests, so both delays become 0.
            if (!(mode.Equals("FourStateLogic") || (mode.Equals("Advanced") && FifteenAdvStatesChecked == false)))
            {
                OutputOnDelay = 0;
                OutputOffDelay = 0;
            }

            switch (mode)
            {
                case "Timer":
                    curMode = TIMER_MD;
                    // A timer does not count, so both clock inputs are disabled. Each input is
                    // stored as the label's position in AllInputOptions; if a label were absent,
                    // Array.IndexOf would return -1, which the byte cast turns into 255 in C#'s
                    // default unchecked context.
                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                    // Stays -1 for input index 3 and above; only cases 0, 1 and 2 replace it.
                    _timerChannelToLatch = -1;
                    // TimerCounterInputIdx chooses the run/pause and reset pair: cases 0 and 1 use
                    // button pairs, case 2 and above use Any Touch, Gray or White.
                    switch (TimerCounterInputIdx)
                    {
                        case 0:
                            IsLatching = true;

                            // With the "Right" orientation the pair swaps roles: run/pause on
                            // Button 2, reset on Button 4, latch channel 6. Any other orientation
                            // gives run/pause on Button 4, reset on Button 2, and channel 8.
                            if (DisplayCharOrientation == Array.IndexOf(DisplayOrientationOptions, "Right"))
                            {
                                runPauseInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                _timerChannelToLatch = 6;
                            }
                            else
                            {
                                runPauseInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                _timerChannelToLatch = 8;
                            }

                            // A button-pair input sets every threshold chevron index to 5 here and
                            // to 10 in case 1; touch inputs leave them at 0.
                            for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                            {
                                ThreshChevronControlIdxs[i] = 5;
                            }

                            break;
                        case 1:
                            IsLatching = true;

                            // Same swap for the Button 3 / Button 5 pair, with latch channels 7
                            // and 9.
                            if (DisplayCharOrientation == Array.IndexOf(DisplayOrientationOptions, "Right"))
                            {
                                runPauseInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                _timerChannelToLatch = 7;
                            }
                            else
                            {
                                runPauseInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                _timerChannelToLatch = 9;
                            }

                            for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                            {
                                ThreshChevronControlIdxs[i] = 10;
                            }

                            break;
                        case 2:
                            // The only touch case that latches; its latch channel is 0.
                            IsLatching = true;
                            _timerChannelToLatch = 0;
                            runPauseInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                            resetInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                            break;
                        case 3:
                            // Cases 3 and default turn latching off and keep the latch channel at
                            // -1; their reset input differs, Any Touch here and Gray in default.
                            IsLatching = false;
                            runPauseInput = (byte)Array.IndexOf(AllInputOptions, "White");
                            resetInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                            break;
                        default:
                            IsLatching = false;
                            runPauseInput = (byte)Array.IndexOf(AllInputOptions, "White");
                            resetInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                            break;
                    }
                    break;
                case "Counter":
                    // Counter reuses TIMER_MD. What sets it apart here is a disabled run/pause
                    // input, clock inputs that count, auto-restart enabled and the threshold
                    // display level not shown as time.
                    curMode = TIMER_MD;
                    runPauseInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                    // AutoRestart is stored as the position of "Enabled" in DisableEnableOptions,
                    // not as a boolean.
                    AutoRestart = (byte)Array.IndexOf(DisableEnableOptions, "Enabled");
                    GenThreshDisplayLevelAsTime = false;
                    // With the control input set to Reset, one input resets and a single clock
                    // input counts in the chosen direction while the other clock input is
                    // disabled. Otherwise the else branch disables reset and assigns both clock
                    // inputs.
                    if (ControlInputFunction == (byte)Array.IndexOf(ControlInputList, "Reset"))
                    {
                        switch (TimerCounterInputIdx)
                        {
                            case 0:
                                // Example for input index 0: orientation Right with direction Down
                                // gives reset Button 2 and clockDecInput Button 4. Any other
                                // direction gives reset Button 4 and clockInput Button 2. A
                                // non-Right orientation mirrors both button choices.
                                if (DisplayCharOrientation == Array.IndexOf(DisplayOrientationOptions, "Right"))
                                {
                                    if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                    }
                                    else
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    }
                                }
                                else
                                {
                                    if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                    }
                                    else
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    }
                                }

                                for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                                {
                                    ThreshChevronControlIdxs[i] = 5;
                                }
                                break;
                            case 1:
                                // Same pattern on the Button 3 / Button 5 pair, and the threshold
                                // chevron indexes become 10.
                                if (DisplayCharOrientation == Array.IndexOf(DisplayOrientationOptions, "Right"))
                                {
                                    if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                    }
                                    else
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    }
                                }
                                else
                                {
                                    if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                    }
                                    else
                                    {
                                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                        clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                        clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    }
                                }

                                for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                                {
                                    ThreshChevronControlIdxs[i] = 10;
                                }
                                break;
                            case 2:
                                // Touch inputs ignore orientation: Gray resets, and Any Touch goes
                                // to clockDecInput for Down and to clockInput for any other
                                // direction.
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                                if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                }

                                break;
                            case 3:
                                // Here Any Touch resets and White clocks, again routed to
                                // clockDecInput only for Down.
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                }

                                break;
                            default:
                                // Default: Gray resets and White clocks, with the same direction
                                // routing.
                                resetInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                                if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                                }

                                break;
                        }
                    }
                    else
                    {
                        // Without a reset input both clock inputs are live. For button pairs the
                        // orientation alone decides which button feeds clockInput, whatever
                        // CountDirection holds.
                        resetInput = (byte)Array.IndexOf(AllInputOptions, "Disabled");
                        switch (TimerCounterInputIdx)
                        {
                            case 0:
                                if (DisplayCharOrientation == Array.IndexOf(DisplayOrientationOptions, "Right"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 4");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 2");
                                }

                                for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                                {
                                    ThreshChevronControlIdxs[i] = 5;
                                }
                                break;
                            case 1:
                                if (DisplayCharOrientation == Array.IndexOf(DisplayOrientationOptions, "Right"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Button 5");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Button 3");
                                }

                                for (int i = 0; i < ThreshChevronControlIdxs.Length; i++)
                                {
                                    ThreshChevronControlIdxs[i] = 10;
                                }
                                break;
                            case 2:
                                // For touch pairs CountDirection decides the routing: Down puts
                                // Gray on clockInput and Any Touch on clockDecInput, and any other
                                // direction swaps them.
                                if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                                }

                                break;
                            case 3:
                                // Same direction swap for the Any Touch / White pair.
                                if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Any Touch");
                                }

                                break;
                            default:
                                // Default touch pair: Gray and White, swapped by direction as
                                // above.
                                if (CountDirection == (byte)Array.IndexOf(CountDirTypes, "Down"))
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                }
                                else
                                {
                                    clockInput = (byte)Array.IndexOf(AllInputOptions, "White");
                                    clockDecInput = (byte)Array.IndexOf(AllInputOptions, "Gray");
                                }

                                break;
                        }
                    }

                    break;
                case "PwmPfm":
                    // PwmPfm, PulsePro and Demo set only curMode; inputs and latching keep their
                    // earlier values.
                    curMode = PWM_PFM_MD;
                    break;
                case "Sequence":
                    curMode = SEQUENCE_MD;
                    // With input wires selected, every chevron control stays at the zero set at
                    // the top of the method.
                    if (SequenceInputWiresChecked)
                    {
                        break;
                    }

                    {
                        // The next-state and reset touch selections are each turned into a bit set
                        // by GetChevronBits. They are ORed together, so a bit set in either
                        // selection ends up set in the combined byte.
                        byte runPauseBits = GetChevronBits(SequenceModeNextStateInputBtn,
                            SequenceModeNextTouchInputOptions);
                        byte resetBits = GetChevronBits(SequenceModeResetStateInputBtn,
                            SequenceModeResetTouchInputOptions);

                        byte newState0Ctl = (byte)(runPauseBits | resetBits);
                        // Every state gets the same combined chevron control byte, not only state
                        // 0.
                        for (int i = 0; i < ChevronControls.Length; i++)
                        {
                            ChevronControls[i] = newState0Ctl;
                        }
                    }
                    break;
                case "PulsePro":
                    curMode = PULSEPRO_MD;
                    break;
                case "Demo":
                    curMode = DEMO_MD;
                    break;
                case "FourStateLogic":
                    // Both level-logic tiles share LEVEL_MD. SingleOrMultiWire is the value
                    // GatherAnimSettings later tests to choose the per-state layout.
                    SingleOrMultiWire = "FourStateLogic";
                    curMode = LEVEL_MD;
                    break;
                case "Advanced":
                    SingleOrMultiWire = "Advanced";
                    curMode = LEVEL_MD;
                    break;
                default:
                    // An unrecognised mode string is configured exactly like Advanced.
                    SingleOrMultiWire = "Advanced";
                    curMode = LEVEL_MD;
                    break;
            }

            // Set after the switch, so it holds the raw mode string, including one that the
            // default case configured as Advanced.
            _tileIDForConfig = mode;
        }
        /// <summary>
        /// Returns the full device configuration, or, when doingPreview is true, what
        /// GatherAnimPreviewSettings returns for index. index is used only for the preview.
        /// </summary>
        private string GatherConfigData(bool doingPreview, int index)
        {
            StringBuilder output = new StringBuilder();
            if (!doingPreview)
            {
                // Layout: curMode, then eleven sections, all joined by "|-:". The calls run left
                // to right, so GatherAnimSettings, which can clear state 0's display texts and
                // rewrite per-state arrays and Haptics in level mode, runs before the input,
                // output, truth-table, touch and custom sections are built. In TIMER_MD and
                // DEMO_MD no animation branch matches, so that section is empty while its
                // separators remain.
                string toOutput = $"{curMode}|-:{SetDisplayConfigString()}|-:{SetLevelThreshCfgString()}|-:{SetTimerCfgString()}" +
                    $"|-:{SetPwmPfmDataCfgString()}|-:{SetSequenceModeCfgString()}|-:{GatherAnimSettings()}|-:{SetInputCfgString()}" +
                    $"|-:{SetOutputCfgString()}|-:{SetTruthtableCfgString()}|-:{SetTouchICConfigString()}|-:{SetCustomConfigString()}";

                output.Append(toOutput);
            }
            else
            {
                string previewOutput = GatherAnimPreviewSettings(index);
                
                output.Append(previewOutput);

                // An empty preview result is returned as string.Empty.
                if (output.Length == 0)
                {
                    return string.Empty;
                }
            }

            return output.ToString();
        }
        /// <summary>
        /// With the default index -1, builds the animation section for every state according to
        /// curMode; with a state index, returns that state's fields and fills the Preview
        /// properties. Each state has fifteen fields joined by ";_,": animation type, speed,
        /// pattern, scaled sequence, sequence shift, chevron control, four colours, direction,
        /// haptic flag, audio type and two display text lines.
        /// </summary>
        private string GatherAnimSettings(int index = -1)
        {
            StringBuilder output = new StringBuilder();
            if (index == -1)
            {
                // Local all-false flags. Full-config paths write their haptic field from here
                // unless a branch picks a stored or computed flag, so haptic is false by default.
                bool[] haptics = Enumerable.Repeat(false, NUMSTATES).ToArray();

                // Level mode always writes state 0 first, then one ";_,"-prefixed block per
                // remaining state, so no trailing separator needs trimming.
                if (curMode == LEVEL_MD)
                {
                    // State 0's display texts are cleared in the model itself, not only in the
                    // output.
                    DisplayTextsLine1[0] = string.Empty;
                    DisplayTextsLine2[0] = string.Empty;
                    string firstPart = $"{AnimTyps[0]};_," +
                        $"{Speeds[0]};_," +
                        $"{Patterns[0]};_," +
                        $"{SequenceScaler(Sequences[0])};_," +
                        $"{SequenceShifts[0]};_," +
                        $"{ChevronControls[0]};_," +
                        $"{Colors1[0]};_," +
                        $"{Colors2[0]};_," +
                        $"{Colors3[0]};_," +
                        $"{Colors4[0]};_," +
                        $"{Directions[0]};_," +
                        $"{haptics[0]};_," +
                        $"{AudioTypes[0]};_," +
                        $"{DisplayTextsLine1[0]};_," +
                        $"{DisplayTextsLine2[0]}";
                    output.Append(firstPart);

                    // SingleOrMultiWire is matched with Contains in this order: Advanced,
                    // FourStateLogic with LogicMode 0 or 1, Block, Basic. Anything else stops
                    // after state 0 with a message.
                    if (SingleOrMultiWire.Contains("Advanced"))
                    {
                        if (FifteenAdvStatesChecked)
                        {
                            // With fifteen advanced states, each state is written from its own
                            // slot with haptic false, and seven-state haptics is switched off.
                            SevenStateHapticChecked = false;
                            for (int i = 1; i < NUMSTATES; i++)
                            {
                                int scaledSeq = SequenceScaler(Sequences[i]);
                                string toOut = $";_," +
                                    $"{AnimTyps[i]};_," +
                                    $"{Speeds[i]};_," +
                                    $"{Patterns[i]};_," +
                                    $"{scaledSeq};_," +
                                    $"{SequenceShifts[i]};_," +
                                    $"{ChevronControls[i]};_," +
                                    $"{Colors1[i]};_," +
                                    $"{Colors2[i]};_," +
                                    $"{Colors3[i]};_," +
                                    $"{Colors4[i]};_," +
                                    $"{Directions[i]};_," +
                                    $"{haptics[i]};_," +
                                    $"{AudioTypes[i]};_," +
                                    $"{DisplayTextsLine1[i]};_," +
                                    $"{DisplayTextsLine2[i]}";
                                output.Append(toOut);
                            }
                        }
                        else
                        {
                            // Gives the source state for each state: 1 and 2 read 1, 3 and 4 read
                            // 3, and so on up to 13 and 14; 15 reads itself, and 16 to 31 read
                            // themselves. So each even state 2..14 copies the odd state before it.
                            // With 32 entries the table covers NUMSTATES up to 32.
                            int[] newHapticStateIdxs = new int[] { 0, 1, 1, 3, 3, 5, 5, 7, 7, 9, 9, 11, 11, 13, 13, 15,
                                16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31 };
                            // Flags indexed by state: true for the even states 2..14 and false
                            // everywhere else.
                            bool[] newHapticsVals = new bool[] { false, false, true, false, true, false, true, false,
                                true, false, true, false, true, false, true, false, false,
                                false, false, false, false, false, false, false, false, false,
                                false, false, false, false, false, false };
                            // With seven-state haptics on, each copied even state is written with
                            // haptic true; otherwise every haptic field is false.
                            bool[] haptics2 = SevenStateHapticChecked ? newHapticsVals : haptics;

                            for (int i = 1; i < NUMSTATES; i++)
                            {
                                // map our idxs to UI
                                int idx = newHapticStateIdxs[i];
                                // Values are read before this iteration's copy. Every source index
                                // maps to itself, so no source is overwritten before it is read.
                                int scaledSeq = SequenceScaler(Sequences[idx]);
                                string toOut = $";_," +
                                    $"{AnimTyps[idx]};_," +
                                    $"{Speeds[idx]};_," +
                                    $"{Patterns[idx]};_," +
                                    $"{scaledSeq};_," +
                                    $"{SequenceShifts[idx]};_," +
                                    $"{ChevronControls[idx]};_," +
                                    $"{Colors1[idx]};_," +
                                    $"{Colors2[idx]};_," +
                                    $"{Colors3[idx]};_," +
                                    $"{Colors4[idx]};_," +
                                    $"{Directions[idx]};_," +
                                    $"{haptics2[i]};_," +
                                    $"{AudioTypes[idx]};_," +
                                    $"{DisplayTextsLine1[idx]};_," +
                                    $"{DisplayTextsLine2[idx]}";
                                output.Append(toOut);

                                // The in-place copy makes each even state hold its odd partner's
                                // settings in the model too. Haptics[i] copies the source state's
                                // stored flag, which need not equal the haptic value written
                                // above.
                                AnimTyps[i] = AnimTyps[idx];
                                Speeds[i] = Speeds[idx];
                                Patterns[i] = Patterns[idx];
                                Sequences[i] = Sequences[idx];
                                SequenceShifts[i] = SequenceShifts[idx];
                                ChevronControls[i] = ChevronControls[idx];
                                Colors1[i] = Colors1[idx];
                                Colors2[i] = Colors2[idx];
                                Colors3[i] = Colors3[idx];
                                Colors4[i] = Colors4[idx];
                                Directions[i] = Directions[idx];
                                Haptics[i] = Haptics[idx];
                                AudioTypes[i] = AudioTypes[idx];
                                DisplayTextsLine1[i] = DisplayTextsLine1[idx];
                                DisplayTextsLine2[i] = DisplayTextsLine2[idx];
                            }

                            // Runs once, after all per-state arrays have been rewritten.
                            NotifyConfigPropertiesChanged();
                        }
                    }
                    else if (SingleOrMultiWire.Contains("FourStateLogic") && LogicMode == 0) // Standard
                    {
                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            // States listed in _threeStateHapticStateIdxs take the previous
                            // state's settings, with ThreeStateHapticChecked as the haptic flag in
                            // both the output and Haptics. The copy runs in ascending order, so
                            // consecutive listed states chain: if 2 and 3 are listed, state 2
                            // copies 1, then state 3 copies the new state 2, and both end up with
                            // state 1's settings.
                            if (_threeStateHapticStateIdxs.Contains(i)) // 3 Haptics
                            {
                                int scaledSeq = SequenceScaler(Sequences[i - 1]);
                                string toOut = $";_," +
                                    $"{AnimTyps[i - 1]};_," +
                                    $"{Speeds[i - 1]};_," +
                                    $"{Patterns[i - 1]};_," +
                                    $"{scaledSeq};_," +
                                    $"{SequenceShifts[i - 1]};_," +
                                    $"{ChevronControls[i - 1]};_," +
                                    $"{Colors1[i - 1]};_," +
                                    $"{Colors2[i - 1]};_," +
                                    $"{Colors3[i - 1]};_," +
                                    $"{Colors4[i - 1]};_," +
                                    $"{Directions[i - 1]};_," +
                                    $"{ThreeStateHapticChecked};_," +
                                    $"{AudioTypes[i - 1]};_," +
                                    $"{DisplayTextsLine1[i - 1]};_," +
                                    $"{DisplayTextsLine2[i - 1]}";
                                output.Append(toOut);

                                AnimTyps[i] = AnimTyps[i - 1];
                                Speeds[i] = Speeds[i - 1];
                                Patterns[i] = Patterns[i - 1];
                                Sequences[i] = Sequences[i - 1];
                                SequenceShifts[i] = SequenceShifts[i - 1];
                                ChevronControls[i] = ChevronControls[i - 1];
                                Colors1[i] = Colors1[i - 1];
                                Colors2[i] = Colors2[i - 1];
                                Colors3[i] = Colors3[i - 1];
                                Colors4[i] = Colors4[i - 1];
                                Directions[i] = Directions[i - 1];
                                Haptics[i] = ThreeStateHapticChecked;
                                AudioTypes[i] = AudioTypes[i - 1];
                                DisplayTextsLine1[i] = DisplayTextsLine1[i - 1];
                                DisplayTextsLine2[i] = DisplayTextsLine2[i - 1];
                            }
                            else // 1 Haptic
                            {
                                // Unlisted states keep their own settings but are written with
                                // haptic false, and their stored flag is cleared to match.
                                int scaledSeq = SequenceScaler(Sequences[i]);
                                string toOut = $";_," +
                                    $"{AnimTyps[i]};_," +
                                    $"{Speeds[i]};_," +
                                    $"{Patterns[i]};_," +
                                    $"{scaledSeq};_," +
                                    $"{SequenceShifts[i]};_," +
                                    $"{ChevronControls[i]};_," +
                                    $"{Colors1[i]};_," +
                                    $"{Colors2[i]};_," +
                                    $"{Colors3[i]};_," +
                                    $"{Colors4[i]};_," +
                                    $"{Directions[i]};_," +
                                    $"{haptics[i]};_," +
                                    $"{AudioTypes[i]};_," +
                                    $"{DisplayTextsLine1[i]};_," +
                                    $"{DisplayTextsLine2[i]}";
                                output.Append(toOut);

                                Haptics[i] = false;
                            }
                        }

                        NotifyConfigPropertiesChanged();
                    }
                    else if (SingleOrMultiWire.Contains("FourStateLogic") && LogicMode == 1) // Slider
                    {
                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            // Slider mode keeps stored haptic flags only for states 3 and 4; every
                            // other state is written and stored as false.
                            bool haptic = haptics[i];

                            if (i == 3 || i == 4)
                            {
                                // subset
                                haptic = Haptics[i];
                            }

                            int scaledSeq = SequenceScaler(Sequences[i]);
                            string toOut = $";_," +
                                $"{AnimTyps[i]};_," +
                                $"{Speeds[i]};_," +
                                $"{Patterns[i]};_," +
                                $"{scaledSeq};_," +
                                $"{SequenceShifts[i]};_," +
                                $"{ChevronControls[i]};_," +
                                $"{Colors1[i]};_," +
                                $"{Colors2[i]};_," +
                                $"{Colors3[i]};_," +
                                $"{Colors4[i]};_," +
                                $"{Directions[i]};_," +
                                $"{haptic};_," +
                                $"{AudioTypes[i]};_," +
                                $"{DisplayTextsLine1[i]};_," +
                                $"{DisplayTextsLine2[i]}";

                            output.Append(toOut);
                            Haptics[i] = haptic;
                        }

                        NotifyConfigPropertiesChanged();
                    }
                    else if (SingleOrMultiWire.Contains("Block"))
                    {
                        // Source state for state i is entry i-1: 1←3, 2←0, 3←3, 4←6, 5←7, 6←6,
                        // 7←7, and states 8..15 take 0, 3, 0, 3, 6, 7, 6, 7. Only 0, 3, 6 and 7
                        // are sources. 3, 6 and 7 map to themselves and state 0 is never written,
                        // so ascending copying never overwrites a source before it is read. The 15
                        // entries cover NUMSTATES up to 16.
                        int[] newHapticStateIdxs = new int[] { 3, 0, 3, 6, 7, 6, 7, 0, 3, 0, 3, 6, 7, 6, 7 };

                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            // map our idxs to UI
                            int idx = i < NUMSTATES ? newHapticStateIdxs[i - 1] : i;
                            int scaledSeq = SequenceScaler(Sequences[idx]);
                            // Block and Basic write the source state's stored Haptics flag, unlike
                            // the Advanced and FourStateLogic paths.
                            string toOut = $";_," +
                                $"{AnimTyps[idx]};_," +
                                $"{Speeds[idx]};_," +
                                $"{Patterns[idx]};_," +
                                $"{scaledSeq};_," +
                                $"{SequenceShifts[idx]};_," +
                                $"{ChevronControls[idx]};_," +
                                $"{Colors1[idx]};_," +
                                $"{Colors2[idx]};_," +
                                $"{Colors3[idx]};_," +
                                $"{Colors4[idx]};_," +
                                $"{Directions[idx]};_," +
                                $"{Haptics[idx]};_," +
                                $"{AudioTypes[idx]};_," +
                                $"{DisplayTextsLine1[idx]};_," +
                                $"{DisplayTextsLine2[idx]}";
                            output.Append(toOut);

                            AnimTyps[i] = AnimTyps[idx];
                            Speeds[i] = Speeds[idx];
                            Patterns[i] = Patterns[idx];
                            Sequences[i] = Sequences[idx];
                            SequenceShifts[i] = SequenceShifts[idx];
                            ChevronControls[i] = ChevronControls[idx];
                            Colors1[i] = Colors1[idx];
                            Colors2[i] = Colors2[idx];
                            Colors3[i] = Colors3[idx];
                            Colors4[i] = Colors4[idx];
                            Directions[i] = Directions[idx];
                            Haptics[i] = Haptics[idx];
                            AudioTypes[i] = AudioTypes[idx];
                            DisplayTextsLine1[i] = DisplayTextsLine1[idx];
                            DisplayTextsLine2[i] = DisplayTextsLine2[idx];
                        }

                        NotifyConfigPropertiesChanged();
                    }
                    else if (SingleOrMultiWire.Contains("Basic"))
                    {
                        // State i takes the settings of the largest power of two not above it:
                        // 1←1, 2 and 3←2, 4..7←4, 8..15←8. Example: state 13 reads entry 12, which
                        // is 8. Sources 1, 2, 4 and 8 map to themselves, so they are never
                        // overwritten; the 15 entries cover NUMSTATES up to 16.
                        int[] newHapticStateIdxs = new int[] { 1, 2, 2, 4, 4, 4, 4,
                                                             8, 8, 8, 8, 8, 8, 8, 8, };

                        for (int i = 1; i < NUMSTATES; i++)
                        {
                            // map our idxs to UI
                            int idx = i < NUMSTATES ? newHapticStateIdxs[i - 1] : i;
                            int scaledSeq = SequenceScaler(Sequences[idx]);
                            string toOut = $";_," +
                                $"{AnimTyps[idx]};_," +
                                $"{Speeds[idx]};_," +
                                $"{Patterns[idx]};_," +
                                $"{scaledSeq};_," +
                                $"{SequenceShifts[idx]};_," +
                                $"{ChevronControls[idx]};_," +
                                $"{Colors1[idx]};_," +
                                $"{Colors2[idx]};_," +
                                $"{Colors3[idx]};_," +
                                $"{Colors4[idx]};_," +
                                $"{Directions[idx]};_," +
                                $"{Haptics[idx]};_," +
                                $"{AudioTypes[idx]};_," +
                                $"{DisplayTextsLine1[idx]};_," +
                                $"{DisplayTextsLine2[idx]}";
                            output.Append(toOut);

                            AnimTyps[i] = AnimTyps[idx];
                            Speeds[i] = Speeds[idx];
                            Patterns[i] = Patterns[idx];
                            Sequences[i] = Sequences[idx];
                            SequenceShifts[i] = SequenceShifts[idx];
                            ChevronControls[i] = ChevronControls[idx];
                            Colors1[i] = Colors1[idx];
                            Colors2[i] = Colors2[idx];
                            Colors3[i] = Colors3[idx];
                            Colors4[i] = Colors4[idx];
                            Directions[i] = Directions[idx];
                            Haptics[i] = Haptics[idx];
                            AudioTypes[i] = AudioTypes[idx];
                            DisplayTextsLine1[i] = DisplayTextsLine1[idx];
                            DisplayTextsLine2[i] = DisplayTextsLine2[idx];
                        }

                        NotifyConfigPropertiesChanged();
                    }
                    else
                    {
                        // With no recognised I/O layout the user is warned and only state 0's
                        // fields are returned, without the per-state rewrite or notification.
                        Xceed.Wpf.Toolkit.MessageBox.Show($"Please select a valid I/O state to write the device's config.");
                        return output.ToString();
                    }
                }
                else if (curMode == PWM_PFM_MD)
                {
                    // PWM/PFM, PulsePro and Sequence modes write every state from 0 to NUMSTATES-1
                    // from its own slot, each ending in ";_,", with haptic false throughout.
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        int scaledSeq = SequenceScaler(Sequences[i]);
                        string toOut = $"{AnimTyps[i]};_," +
                            $"{Speeds[i]};_," +
                            $"{Patterns[i]};_," +
                            $"{scaledSeq};_," +
                            $"{SequenceShifts[i]};_," +
                            $"{ChevronControls[i]};_," +
                            $"{Colors1[i]};_," +
                            $"{Colors2[i]};_," +
                            $"{Colors3[i]};_," +
                            $"{Colors4[i]};_," +
                            $"{Directions[i]};_," +
                            $"{haptics[i]};_," +
                            $"{AudioTypes[i]};_," +
                            $"{DisplayTextsLine1[i]};_," +
                            $"{DisplayTextsLine2[i]};_,";

                        output.Append(toOut);
                    }

                    // Removes itSplStr.Length characters from the end. This strips exactly the
                    // final ";_," only while itSplStr is as long as that separator.
                    output.Length -= itSplStr.Length;
                }
                else if (curMode == PULSEPRO_MD)
                {
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        int scaledSeq = SequenceScaler(Sequences[i]);
                        string toOut = $"{AnimTyps[i]};_," +
                            $"{Speeds[i]};_," +
                            $"{Patterns[i]};_," +
                            $"{scaledSeq};_," +
                            $"{SequenceShifts[i]};_," +
                            $"{ChevronControls[i]};_," +
                            $"{Colors1[i]};_," +
                            $"{Colors2[i]};_," +
                            $"{Colors3[i]};_," +
                            $"{Colors4[i]};_," +
                            $"{Directions[i]};_," +
                            $"{haptics[i]};_," +
                            $"{AudioTypes[i]};_," +
                            $"{DisplayTextsLine1[i]};_," +
                            $"{DisplayTextsLine2[i]};_,";

                        output.Append(toOut);
                    }

                    // Same trailing trim as in PWM/PFM mode.
                    output.Length -= itSplStr.Length;
                }
                else if (curMode == SEQUENCE_MD)
                {
                    for (int i = 0; i < NUMSTATES; i++)
                    {
                        int scaledSeq = SequenceScaler(Sequences[i]);
                        string toOut = $"{AnimTyps[i]};_," +
                            $"{Speeds[i]};_," +
                            $"{Patterns[i]};_," +
                            $"{scaledSeq};_," +
                            $"{SequenceShifts[i]};_," +
                            $"{ChevronControls[i]};_," +
                            $"{Colors1[i]};_," +
                            $"{Colors2[i]};_," +
                            $"{Colors3[i]};_," +
                            $"{Colors4[i]};_," +
                            $"{Directions[i]};_," +
                            $"{haptics[i]};_," +
                            $"{AudioTypes[i]};_," +
                            $"{DisplayTextsLine1[i]};_," +
                            $"{DisplayTextsLine2[i]};_,";

                        output.Append(toOut);
                    }

                    // Same trailing trim as in PWM/PFM mode.
                    output.Length -= itSplStr.Length;
                }
            }
            else
            {
                // One-state preview: index must be valid in every per-state array, or indexing
                // throws IndexOutOfRangeException. Unlike the full paths, the stored Haptics flag
                // is written, and there is no leading or trailing separator.
                int scaledSeq = SequenceScaler(Sequences[index]);
                string toOut = $"{AnimTyps[index]};_," +
                    $"{Speeds[index]};_," +
                    $"{Patterns[index]};_," +
                    $"{scaledSeq};_," +
                    $"{SequenceShifts[index]};_," +
                    $"{ChevronControls[index]};_," +
                    $"{Colors1[index]};_," +
                    $"{Colors2[index]};_," +
                    $"{Colors3[index]};_," +
                    $"{Colors4[index]};_," +
                    $"{Directions[index]};_," +
                    $"{Haptics[index]};_," +
                    $"{AudioTypes[index]};_," +
                    $"{DisplayTextsLine1[index]};_," +
                    $"{DisplayTextsLine2[index]}";
                output.Append(toOut);

                // Loads the same state into the Preview properties. PreviewSequence gets the
                // unscaled value as text while the output carries the scaled one: a sequence of 40
                // is written as 102 but previewed as "40".
                PreviewAnimTyp = AnimTyps[index];
                PreviewColor1 = Colors1[index];
                PreviewColor2 = Colors2[index];
                PreviewColor3 = Colors3[index];
                PreviewColor4 = Colors4[index];
                PreviewSpeed = Speeds[index];
                PreviewPattern = Patterns[index];
                PreviewDirection = Directions[index];
                PreviewSequence = Sequences[index].ToString();
                PreviewSequenceShift = SequenceShifts[index];
                PreviewChevronControl = ChevronControls[index];
                PreviewHaptic = Haptics[index].ToString();
                PreviewAudioType = AudioTypes[index];
                PreviewDisplayTextLine1 = DisplayTextsLine1[index];
                PreviewDisplayTextLine2 = DisplayTextsLine2[index];
            }

            return output.ToString();
        }
        /// <summary>
        /// Maps 0..100 onto 0..255 with truncating integer arithmetic: 100 → 255, 50 → 12750/100 =
        /// 127, 1 → 2. Multiplying first keeps precision; dividing first would turn every value
        /// below 100 into 0.
        /// </summary>
        private int SequenceScaler(int value)
        {
            return value * 255 / 100;
        }

    }
}
