/*
 * Exposes the S100ProVM view model's animation, display-text, threshold, timer, counter and status
 * values as public properties, each backed by a field of the class. Every setter stores the
 * incoming value as given, with no validation and no comparison to the old value, and then calls
 * NotifyPropertyChanged with a string literal naming the property. Most values are arrays grouped
 * into families that share a stem: option arrays, Dev-prefixed arrays, and bool arrays whose names
 * end in Changed or SelChanged. Only NumFirstStatesOptions and NumStatesOptions compute their
 * result, building a fresh string array on every read. No call order is required, but an array
 * element changed in place raises no notification.
 */
using System.Linq;

namespace ProEditor.ViewModels
{
  public partial class S100ProVM : DeviceVMBase
  {
    #region Animation Config
    /// <summary>
    /// Colors2 keeps the array reference it is given; arrays are reference types, so the caller and
    /// this view model share one array, and no copy, length check or null check happens here.
    /// </summary>
    public int[] Colors2
    {
        // The getter returns the stored array itself, so a caller that writes Colors2[i] changes
        // this object's state without going through the setter, and no NotifyPropertyChanged call
        // follows that write.
        get { return _colors2; }
        // There is no equality test before the notification, so assigning the same array again
        // still calls NotifyPropertyChanged("Colors2"). That is the way to announce elements that
        // were edited in place.
        set { _colors2 = value; NotifyPropertyChanged("Colors2"); }
    }

    /// <summary>
    /// Colors3 and Colors4 repeat the Colors2 pattern on their own fields; setting one never
    /// touches or announces the others.
    /// </summary>
    public int[] Colors3
    {
        get { return _colors3; }
        set { _colors3 = value; NotifyPropertyChanged("Colors3"); }
    }

    public int[] Colors4
    {
        get { return _colors4; }
        set { _colors4 = value; NotifyPropertyChanged("Colors4"); }
    }

    /// <summary>
    /// The property name and its field name differ here (_percentVal). The notification uses
    /// "Percents", so anything listening must use the property name, not the field name.
    /// </summary>
    public int[] Percents
    {
        get { return _percentVal; }
        set { _percentVal = value; NotifyPropertyChanged("Percents"); }
    }

    // "Speed" options.
    public string[] Speeds
    {
        // The option strings are held exactly as assigned; nothing here trims them, removes
        // duplicates or rejects a null array.
        get { return _speeds; }
        set { _speeds = value; NotifyPropertyChanged("Speeds"); }
    }

    // "Pattern" options.
    public string[] Patterns
    {
        // Replacing Patterns swaps the whole array at once. Existing elements are not merged with
        // the new ones.
        get { return _patterns; }
        set { _patterns = value; NotifyPropertyChanged("Patterns"); }
    }

    /// <summary>
    /// Directions holds strings, while Sequences, SequenceShifts and ChevronControls below hold
    /// ints. A caller must supply the matching element type, because the setters convert nothing.
    /// </summary>
    public string[] Directions
    {
        get { return _directions; }
        set { _directions = value; NotifyPropertyChanged("Directions"); }
    }

    /// <summary>
    /// An empty array is a legal value here and is stored and announced like any other.
    /// </summary>
    public int[] Sequences
    {
        get { return _sequences; }
        set { _sequences = value; NotifyPropertyChanged("Sequences"); }
    }
    
    /// <summary>
    /// SequenceShifts and Sequences are separate fields with no length link. For example, a
    /// 4-element Sequences and a 2-element SequenceShifts can coexist, and neither setter notices.
    /// </summary>
    public int[] SequenceShifts
    {
        get { return _sequenceShifts; }
        set { _sequenceShifts = value; NotifyPropertyChanged("SequenceShifts"); }
    }

    /// <summary>
    /// The setter stores the int values unchanged, so any range they must fall in is not enforced
    /// at this point.
    /// </summary>
    public int[] ChevronControls
    {
        get { return _chevronControls; }
        set { _chevronControls = value; NotifyPropertyChanged("ChevronControls"); }
    }

    /// <summary>
    /// Haptics is the only bool array in this option group. Each element is a true/false flag
    /// rather than a string or int choice.
    /// </summary>
    public bool[] Haptics
    {
        get { return _haptics; }
        set { _haptics = value; NotifyPropertyChanged("Haptics"); }
    }

    /// <summary>
    /// ThreeStateHapticChecked and ThreeStateHapticCheckedSelChanged are two independent fields.
    /// Setting the checked value does not set the SelChanged flag, so any code that needs both must
    /// assign both.
    /// </summary>
    public bool ThreeStateHapticChecked
    {
        get { return _threeStateHapticChecked; }
        set { _threeStateHapticChecked = value; NotifyPropertyChanged("ThreeStateHapticChecked");}
    }

    /// <summary>
    /// The SelChanged flag is a plain bool with its own notification. Its value stays as last
    /// assigned until some caller resets it.
    /// </summary>
    public bool ThreeStateHapticCheckedSelChanged
    {
        get { return _threeStateHapticCheckedSelChanged; }
        set { _threeStateHapticCheckedSelChanged = value; NotifyPropertyChanged("ThreeStateHapticCheckedSelChanged");}
    }

    /// <summary>
    /// AudioTypes follows the same store-then-notify pattern as the other string option arrays,
    /// with no link to HasAudible further down.
    /// </summary>
    public string[] AudioTypes
    {
        get { return _audioTypes; }
        set { _audioTypes = value; NotifyPropertyChanged("AudioTypes"); }
    }
    #endregion

    /// <summary>
    /// DisplayTextsLine1 and DisplayTextsLine2 are separate arrays. Nothing here limits the length
    /// of their strings or keeps the two arrays the same size.
    /// </summary>
    public string[] DisplayTextsLine1
    {
        get { return _displayTextsLine1; }
        set { _displayTextsLine1 = value; NotifyPropertyChanged("DisplayTextsLine1"); }
    }

    public string[] DisplayTextsLine2
    {
        get { return _displayTextsLine2; }
        set { _displayTextsLine2 = value; NotifyPropertyChanged("DisplayTextsLine2"); }
    }

    /// <summary>
    /// This property is read-only and computed. Every read maps each element of _numFirstStates
    /// through ToString into a new string array, so two reads give different array instances with
    /// equal contents. With no setter and no NotifyPropertyChanged call for this name here, a
    /// change to _numFirstStates does not by itself announce a new value. A null source makes
    /// Select throw ArgumentNullException.
    /// </summary>
    public string[] NumFirstStatesOptions
    {
      // Source order is kept. For example, a source holding the integers 1, 2 and 3 yields the
      // strings "1", "2" and "3".
      get { return _numFirstStates.Select(x => x.ToString()).ToArray(); }
    }
    /// <summary>
    /// NumStatesOptions works like NumFirstStatesOptions but reads _numStates, so the two lists are
    /// independent and can differ in length and content.
    /// </summary>
    public string[] NumStatesOptions
    {
      get { return _numStates.Select(x => x.ToString()).ToArray(); }
    }

    /// <summary>
    /// FifteenAdvStatesChecked and its SelChanged partner below follow the same two-field pattern
    /// as the three-state haptic pair. Each assignment notifies only its own name.
    /// </summary>
    public bool FifteenAdvStatesChecked
    {
        get { return _fifteenAdvStatesChecked; }
        set { _fifteenAdvStatesChecked = value; NotifyPropertyChanged("FifteenAdvStatesChecked"); }
    }

    public bool FifteenAdvStatesCheckedSelChanged
    {
        get { return _fifteenAdvStatesCheckedSelChanged; }
        set { _fifteenAdvStatesCheckedSelChanged = value; NotifyPropertyChanged("FifteenAdvStatesCheckedSelChanged"); }
    }

    /// <summary>
    /// SevenStateHapticChecked is stored separately from ThreeStateHapticChecked, so both can be
    /// true at once as far as this code is concerned.
    /// </summary>
    public bool SevenStateHapticChecked
    {
        get { return _sevenStateHapticChecked; }
        set { _sevenStateHapticChecked = value; NotifyPropertyChanged("SevenStateHapticChecked"); }
    }

    public bool SevenStateHapticCheckedSelChanged
    {
        get { return _sevenStateHapticCheckedSelChanged; }
        set { _sevenStateHapticCheckedSelChanged = value; NotifyPropertyChanged("SevenStateHapticCheckedSelChanged"); }
    }

    #region DeviceVM (state vars)
    /// <summary>
    /// Each array in this region is a bool[] whose name pairs it with an option family. The pairing
    /// is by name only: no setter here checks that a flag array matches the length of any value
    /// array.
    /// </summary>
    public bool[] AnimTypsChanged
    {
        get { return _AnimTypsChanged; }
        set { _AnimTypsChanged = value; NotifyPropertyChanged("AnimTypsChanged"); }
    }

    /// <summary>
    /// Colors1Changed through Colors4Changed are four distinct arrays, so raising a flag at index i
    /// in one leaves the same index in the others untouched.
    /// </summary>
    public bool[] Colors1Changed
    {
      get { return _Colors1Changed; }
      set { _Colors1Changed = value; NotifyPropertyChanged("Colors1Changed"); }
    }

    public bool[] Colors2Changed
    {
      get { return _Colors2Changed; }
      set { _Colors2Changed = value; NotifyPropertyChanged("Colors2Changed"); }
    }

    public bool[] Colors3Changed
    {
      get { return _Colors3Changed; }
      set { _Colors3Changed = value; NotifyPropertyChanged("Colors3Changed"); }
    }

    public bool[] Colors4Changed
    {
      get { return _Colors4Changed; }
      set { _Colors4Changed = value; NotifyPropertyChanged("Colors4Changed"); }
    }

    /// <summary>
    /// Flags are only stored here. Clearing a flag after its value has been handled is left to
    /// whichever code reads it.
    /// </summary>
    public bool[] SpeedsChanged
    {
        get { return _SpeedsChanged; }
        set { _SpeedsChanged = value; NotifyPropertyChanged("SpeedsChanged"); }
    }

    public bool[] PatternsChanged
    {
        get { return _PatternsChanged; }
        set { _PatternsChanged = value; NotifyPropertyChanged("PatternsChanged"); }
    }

    public bool[] DirectionsChanged
    {
        get { return _DirectionsChanged; }
        set { _DirectionsChanged = value; NotifyPropertyChanged("DirectionsChanged"); }
    }

    public bool[] SequencesChanged
    {
        get { return _SequencesChanged; }
        set { _SequencesChanged = value; NotifyPropertyChanged("SequencesChanged"); }
    }
    
    public bool[] SequenceShiftsChanged
    {
        get { return _SequenceShiftsChanged; }
        set { _SequenceShiftsChanged = value; NotifyPropertyChanged("SequenceShiftsChanged"); }
    }

    public bool[] ChevronControlsChanged
    {
        get { return _ChevronControlsChanged; }
        set { _ChevronControlsChanged = value; NotifyPropertyChanged("ChevronControlsChanged"); }
    }

    /// <summary>
    /// HapticsChanged holds flags about the bool-valued Haptics array. Both are bool[], so passing
    /// one where the other is meant compiles without error.
    /// </summary>
    public bool[] HapticsChanged
    {
        get { return _HapticsChanged; }
        set { _HapticsChanged = value; NotifyPropertyChanged("HapticsChanged"); }
    }

    public bool[] AudioTypesChanged
    {
        get { return _AudioTypesChanged; }
        set { _AudioTypesChanged = value; NotifyPropertyChanged("AudioTypesChanged"); }
    }

    /// <summary>
    /// The display-text flag arrays are kept apart from the DisplayTextsLine1 and DisplayTextsLine2
    /// values. Assigning new texts does not raise any flag here.
    /// </summary>
    public bool[] DisplayTextsLine1Changed
    {
        get { return _DisplayTextsLine1Changed; }
        set { _DisplayTextsLine1Changed = value; NotifyPropertyChanged("DisplayTextsLine1Changed"); }
    }

    public bool[] DisplayTextsLine2Changed
    {
        get { return _DisplayTextsLine2Changed; }
        set { _DisplayTextsLine2Changed = value; NotifyPropertyChanged("DisplayTextsLine2Changed"); }
    }

    #endregion

    /// <summary>
    /// The Dev-prefixed arrays match the option arrays by name and element type: string for
    /// animation types, speeds, patterns, directions, audio types and display texts; int for
    /// colours, sequences, shifts and chevron controls; and bool for haptics. The setters do
    /// nothing to keep them consistent with the unprefixed arrays.
    /// </summary>
    public string[] DevAnimTyps
    {
        get { return _devAnimTyps; }
        set { _devAnimTyps = value; NotifyPropertyChanged("DevAnimTyps");}
    }

    /// <summary>
    /// The four DevColors arrays each notify only their own name, so a listener on DevColors2 is
    /// not told when DevColors1 changes.
    /// </summary>
    public int[] DevColors1
    {
      get { return _devColors1; }
      set { _devColors1 = value; NotifyPropertyChanged("DevColors1"); }
    }
    public int[] DevColors2
    {
      get { return _devColors2; }
      set { _devColors2 = value; NotifyPropertyChanged("DevColors2"); }
    }
    public int[] DevColors3
    {
      get { return _devColors3; }
      set { _devColors3 = value; NotifyPropertyChanged("DevColors3"); }
    }
    public int[] DevColors4
    {
      get { return _devColors4; }
      set { _devColors4 = value; NotifyPropertyChanged("DevColors4"); }
    }

    public string[] DevSpeeds
    {
        get { return _devSpeeds; }
        set { _devSpeeds = value; NotifyPropertyChanged("DevSpeeds");}
    }

    public string[] DevPatterns
    {
        get { return _devPatterns; }
        set { _devPatterns = value; NotifyPropertyChanged("DevPatterns");}
    }

    public string[] DevDirections
    {
        get { return _devDirections; }
        set { _devDirections = value; NotifyPropertyChanged("DevDirections");}
    }

    public int[] DevSequences
    {
        get { return _devSequences; }
        set { _devSequences = value; NotifyPropertyChanged("DevSequences");}
    }

    public int[] DevSequenceShifts
    {
        get { return _devSequenceShifts; }
        set { _devSequenceShifts = value; NotifyPropertyChanged("DevSequenceShifts");}
    }

    public int[] DevChevronControls
    {
        get { return _devChevronControls; }
        set { _devChevronControls = value; NotifyPropertyChanged("DevChevronControls");}
    }

    /// <summary>
    /// DevHaptics, like Haptics, holds true/false flags per element rather than option text.
    /// </summary>
    public bool[] DevHaptics
    {
        get { return _devHaptics; }
        set { _devHaptics = value; NotifyPropertyChanged("DevHaptics"); }
    }

    public string[] DevAudioTypes
    {
        get { return _devAudioTypes; }
        set { _devAudioTypes = value; NotifyPropertyChanged("DevAudioTypes");}
    }

    public string[] DevDisplayTextsLine1
    {
        get { return _devDisplayTextsLine1; }
        set { _devDisplayTextsLine1 = value; NotifyPropertyChanged("DevDisplayTextsLine1");}
    }

    public string[] DevDisplayTextsLine2
    {
        get { return _devDisplayTextsLine2; }
        set { _devDisplayTextsLine2 = value; NotifyPropertyChanged("DevDisplayTextsLine2");}
    }

    /// <summary>
    /// SelectionsChanged is a flag array with no stem shared by any value property in this file, so
    /// its indexing is set by the code that fills it, not here.
    /// </summary>
    public bool[] SelectionsChanged
    {
        get { return _selectionsChanged; }
        set { _selectionsChanged = value; NotifyPropertyChanged("SelectionsChanged");}
    }

    /// <summary>
    /// PreviewButtonTexts and PreviewEnabled are parallel by name only. An element of one has no
    /// enforced counterpart in the other.
    /// </summary>
    public string[] PreviewButtonTexts
    {
        get { return _previewButtonTexts; }
        set { _previewButtonTexts = value; NotifyPropertyChanged("PreviewButtonTexts");}
    }

    public bool[] PreviewEnabled
    {
        get { return _previewEnabled; }
        set { _previewEnabled = value; NotifyPropertyChanged("PreviewEnabled");}
    }

    /// <summary>
    /// ReadWriteStatus is a single string. Assigning identical text twice still notifies twice,
    /// because the setter never compares values.
    /// </summary>
    public string ReadWriteStatus
    {
        get { return _readWriteStatus; }
        set { _readWriteStatus = value; NotifyPropertyChanged("ReadWriteStatus");}
    }

    /// <summary>
    /// ShowSpinner is a plain flag. Whoever sets it true must also set it false, since nothing here
    /// resets it.
    /// </summary>
    public bool ShowSpinner
    {
        get { return _showSpinner; }
        set { _showSpinner = value; NotifyPropertyChanged("ShowSpinner");}
    }

    /// <summary>
    /// IoBlockText3, IoBlockText6 and IoBlockText7 are three unrelated string fields with no shared
    /// storage.
    /// </summary>
    public string IoBlockText3
    {
        get { return _ioBlockText3; }
        set { _ioBlockText3 = value; NotifyPropertyChanged("IoBlockText3");}
    }

    public string IoBlockText6
    {
        get { return _ioBlockText6; }
        set { _ioBlockText6 = value; NotifyPropertyChanged("IoBlockText6");}
    }

    public string IoBlockText7
    {
        get { return _ioBlockText7; }
        set { _ioBlockText7 = value; NotifyPropertyChanged("IoBlockText7");}
    }

    /// <summary>
    /// HasAudible is stored independently of AudioTypes and DevAudioTypes. Changing either array
    /// does not update this flag.
    /// </summary>
    public bool HasAudible
    {
        get { return _hasAudible; }
        set { _hasAudible = value; NotifyPropertyChanged("HasAudible");}
    }

    public bool ShowIoStateHelp
    {
		// ShowIoStateHelp and IoStateHelpText are separate. Showing the help does not fill in the
		// text, and setting the text does not show it.
		get { return _showIoStateHelp; }
		set { _showIoStateHelp = value; NotifyPropertyChanged("ShowIoStateHelp");}
    }

    public string IoStateHelpText
    {
        get { return _ioStateHelpText; }
        set { _ioStateHelpText = value; NotifyPropertyChanged("IoStateHelpText");}
    }
    
    /// <summary>
    /// The backing field basicIoStateHelpText has no underscore and a different stem from the
    /// property. The notification is "BasicTip", so listeners must use that name.
    /// </summary>
    public string BasicTip
    {
        get { return basicIoStateHelpText; }
        set { basicIoStateHelpText = value; NotifyPropertyChanged("BasicTip");}
    }

    /// <summary>
    /// AdvancedTip and IOBlockTip below use the same naming split, storing into
    /// advancedIoStateHelpText and blockIoStateHelpText.
    /// </summary>
    public string AdvancedTip
    {
        get { return advancedIoStateHelpText; }
        set { advancedIoStateHelpText = value; NotifyPropertyChanged("AdvancedTip");}
    }

    public string IOBlockTip
    {
        get { return blockIoStateHelpText; }
        set { blockIoStateHelpText = value; NotifyPropertyChanged("IOBlockTip");}
    }

    /// <summary>
    /// AnimConfigDisplayTextTip follows the usual underscore-field pattern, unlike the three tip
    /// properties just above.
    /// </summary>
    public string AnimConfigDisplayTextTip
    {
        get { return _animConfigDisplayTextTip; }
        set { _animConfigDisplayTextTip = value; NotifyPropertyChanged("AnimConfigDisplayTextTip");}
    }

    /// <summary>
    /// Because this value is a byte, it can only hold 0 to 255. The setter adds no narrower range
    /// of its own.
    /// </summary>
    public byte GenThreshFilterLevel
    {
	      get { return _genThreshFilterLevel; }
	      set { _genThreshFilterLevel = value; NotifyPropertyChanged("GenThreshFilterLevel"); }
    }
    public byte GenThreshHystLevel
    {
	      get { return _genThreshHystLevel; }
	      set { _genThreshHystLevel = value; NotifyPropertyChanged("GenThreshHystLevel"); }
    }
    /// <summary>
    /// GenThreshDataLabel and GenThreshValueLabel further down are distinct strings.
    /// GenThreshSwapDataValueLabel only stores a flag and never exchanges their contents here.
    /// </summary>
    public string GenThreshDataLabel
    {
	      get { return _genThreshDataLabel; }
		    set { _genThreshDataLabel = value; NotifyPropertyChanged("GenThreshDataLabel"); }
    }
    /// <summary>
    /// GenThreshDisplayValue, GenThreshDisplayDataLabel and GenThreshDisplayBarGraph are three
    /// independent flags. Any number of them can be true together.
    /// </summary>
    public bool GenThreshDisplayValue
    {
		    get { return _genThreshDisplayValue; }
		    set { _genThreshDisplayValue = value; NotifyPropertyChanged("GenThreshDisplayValue"); }
	  }
    public bool GenThreshDisplayDataLabel
    {
		    get { return _genThreshDisplayDataLabel; }
		    set { _genThreshDisplayDataLabel = value; NotifyPropertyChanged("GenThreshDisplayDataLabel"); }
	  }
    public bool GenThreshDisplayBarGraph
    {
		    get { return _genThreshDisplayBarGraph; }
		    set { _genThreshDisplayBarGraph = value; NotifyPropertyChanged("GenThreshDisplayBarGraph"); }
	  }

    /// <summary>
    /// Setting GenThreshGaugeMode does not change GaugeModeCtrlsVis or GaugeModeAnimCtrlsVis. Those
    /// visibility flags must be assigned by their own callers.
    /// </summary>
    public bool GenThreshGaugeMode
    {
	      get { return _genThreshGaugeMode; }
	      set { _genThreshGaugeMode = value; NotifyPropertyChanged("GenThreshGaugeMode"); }
    }

    /// <summary>
    /// GenThreshGaugeModeDirection and GenThreshGaugeModeShift are ints stored without bounds, so
    /// negative values are kept as given.
    /// </summary>
    public int GenThreshGaugeModeDirection
    {
        get { return _genThreshGaugeModeDirection; }
        set { _genThreshGaugeModeDirection = value; NotifyPropertyChanged("GenThreshGaugeModeDirection"); }
    }

    public int GenThreshGaugeModeShift
    {
	      get { return _genThreshGaugeModeShift; }
	      set { _genThreshGaugeModeShift = value; NotifyPropertyChanged("GenThreshGaugeModeShift"); }
    }
    /// <summary>
    /// The background colour value is an int, unlike the byte-typed settings around it.
    /// </summary>
    public int GenThreshGaugeModeBGDColor
    {
	      get { return _genThreshGaugeModeBGDColor; }
  	    set { _genThreshGaugeModeBGDColor = value; NotifyPropertyChanged("GenThreshGaugeModeBGDColor"); }
  	}
  	/// <summary>
  	/// GenThreshOutputScaleValLow and GenThreshOutputScaleValHigh are set independently, with no
  	/// ordering check between them. For example, Low 100 followed by High 10 leaves both stored
  	/// exactly as assigned.
  	/// </summary>
  	public int GenThreshOutputScaleValLow
    {
	      get { return _genThreshOutputScaleValLow; }
  	    set { _genThreshOutputScaleValLow = value; NotifyPropertyChanged("GenThreshOutputScaleValLow"); }
  	}
  	public int GenThreshOutputScaleValHigh
    {
	      get { return _genThreshOutputScaleValHigh; }
	      set { _genThreshOutputScaleValHigh = value; NotifyPropertyChanged("GenThreshOutputScaleValHigh"); }
	  }

    public string GenThreshValueLabel
    {
	      get { return _genThreshValueLabel; }
	      set { _genThreshValueLabel = value; NotifyPropertyChanged("GenThreshValueLabel"); }
    }

    /// <summary>
    /// Only the flag is stored here; nothing in this setter reads or moves the two label strings.
    /// </summary>
    public bool GenThreshSwapDataValueLabel
    {
		get { return _genThreshSwapDataValueLabel; }
		set { _genThreshSwapDataValueLabel = value; NotifyPropertyChanged("GenThreshSwapDataValueLabel"); }
	  }
    /// <summary>
    /// GenThreshBarGraphOrientation is a byte, while GenThreshBarGraphPackages below is an int, so
    /// the two accept different ranges.
    /// </summary>
    public byte GenThreshBarGraphOrientation
    {
      get { return _genThreshBarGraphOrientation; }
      set { _genThreshBarGraphOrientation = value; NotifyPropertyChanged("GenThreshBarGraphOrientation"); }
    }

    public int GenThreshBarGraphPackages
    {
      get { return _genThreshBarGraphPackages; }
      set { _genThreshBarGraphPackages = value; NotifyPropertyChanged("GenThreshBarGraphPackages"); }
    }

    /// <summary>
    /// GenThreshDecimalPlaces as a byte accepts 0 to 255. Any smaller limit is not applied in this
    /// setter.
    /// </summary>
    public byte GenThreshDecimalPlaces
    {
      get { return _genThreshDecimalPlaces; }
	    set { _genThreshDecimalPlaces = value; NotifyPropertyChanged("GenThreshDecimalPlaces"); }
	  }
    public bool GenThreshDisplayLevelAsTime
    {
      get { return _genThreshDisplayLevelAsTime; }
	    set { _genThreshDisplayLevelAsTime = value; NotifyPropertyChanged("GenThreshDisplayLevelAsTime"); }
	  }

    /// <summary>
    /// ControlInputFunction, ResetInputFunction and AutoRestart are all bytes. AutoRestart is
    /// therefore a numeric code rather than a bool.
    /// </summary>
    public byte ControlInputFunction
    {
	      get { return _controlInputFunction; }
		    set { _controlInputFunction = value; NotifyPropertyChanged("ControlInputFunction"); }
	  }
    public byte ResetInputFunction
    {
	      get { return _resetInputFunction; }
		    set { _resetInputFunction = value; NotifyPropertyChanged("ResetInputFunction"); }
    }
    public byte AutoRestart
    {
	      get { return _autoRestart; }
	      set { _autoRestart = value; NotifyPropertyChanged("AutoRestart"); }
    }

    /// <summary>
    /// TimerCounterInputIdx is stored without a bounds check, so a value such as -1 is kept and
    /// announced like any other.
    /// </summary>
    public int TimerCounterInputIdx
    {
	      get { return _timerCounterInputIdx; }
	      set { _timerCounterInputIdx = value; NotifyPropertyChanged("TimerCounterInputIdx"); }
    }
    /// <summary>
    /// This SelChanged flag is separate from TimerCounterInputIdx, and setting the index does not
    /// set it.
    /// </summary>
    public bool TimerCounterInputIdxSelChanged
    {
	      get { return _timerCounterInputIdxSelChanged; }
	      set { _timerCounterInputIdxSelChanged = value; NotifyPropertyChanged("TimerCounterInputIdxSelChanged");}
    }

    /// <summary>
    /// GaugeModeCtrlsVis and GaugeModeAnimCtrlsVis are independent. Either can be true while the
    /// other is false.
    /// </summary>
    public bool GaugeModeCtrlsVis
    {
	      get { return _gaugeModeCtrlsVis; }
	      set { _gaugeModeCtrlsVis = value; NotifyPropertyChanged("GaugeModeCtrlsVis"); }
    }
    public bool GaugeModeAnimCtrlsVis
    {
	      get { return _gaugeModeAnimCtrlsVis; }
	      set { _gaugeModeAnimCtrlsVis = value; NotifyPropertyChanged("GaugeModeAnimCtrlsVis"); }
    }

    /// <summary>
    /// The Thresh arrays hold one element per threshold. Their lengths are whatever the caller
    /// assigns, and no setter here compares them with one another.
    /// </summary>
    public bool[] ThreshEnable
    {
        get { return _threshEnable; }
        set { _threshEnable = value; NotifyPropertyChanged("ThreshEnable"); }
    }

    /// <summary>
    /// ThreshType, ThreshOverride and ThreshDisplayOverride are int arrays stored without range
    /// checks on their elements.
    /// </summary>
    public int[] ThreshType
    {
        get { return _threshType; }
        set { _threshType = value; NotifyPropertyChanged("ThreshType"); }
    }

    public int[] ThreshOverride
    {
        get { return _threshOverride; }
        set { _threshOverride = value; NotifyPropertyChanged("ThreshOverride"); }
    }

    public int[] ThreshDisplayOverride
    {
        get { return _threshDisplayOverride; }
        set { _threshDisplayOverride = value; NotifyPropertyChanged("ThreshDisplayOverride"); }
    }

    /// <summary>
    /// ThreshIsOutput is a bool array. Its flag partner is ThreshIsOutputSelChanged further down.
    /// </summary>
    public bool[] ThreshIsOutput
    {
        get { return _threshIsOutput; }
        set { _threshIsOutput = value; NotifyPropertyChanged("ThreshIsOutput"); }
    }
    
    /// <summary>
    /// The two display-string line arrays are separate, and each one pairs by name with its own
    /// Changed flag array further down.
    /// </summary>
    public string[] ThreshDisplayStringLine1
    {
        get { return _threshDisplayStringLine1; }
        set { _threshDisplayStringLine1 = value; NotifyPropertyChanged("ThreshDisplayStringLine1"); }
    }
    
    public string[] ThreshDisplayStringLine2
    {
        get { return _threshDisplayStringLine2; }
        set { _threshDisplayStringLine2 = value; NotifyPropertyChanged("ThreshDisplayStringLine2"); }
    }

    /// <summary>
    /// ThreshAnimIndexes holds ints. Nothing here checks that an element is a valid position in
    /// DevAnimTyps or any other array.
    /// </summary>
    public int[] ThreshAnimIndexes
    {
        get { return _threshAnimIndexes; }
        set { _threshAnimIndexes = value; NotifyPropertyChanged("ThreshAnimIndexes"); }
    }

    /// <summary>
    /// ThreshColorIdxs1 through ThreshColorIdxs4 are four independent arrays, each with its own
    /// SelChanged flag array.
    /// </summary>
    public int[] ThreshColorIdxs1
    {
      get { return _threshColorIdxs1; }
      set { _threshColorIdxs1 = value; NotifyPropertyChanged("ThreshColorIdxs1"); }
    }

    public int[] ThreshColorIdxs2
    {
      get { return _threshColorIdxs2; }
      set { _threshColorIdxs2 = value; NotifyPropertyChanged("ThreshColorIdxs2"); }
    }

    public int[] ThreshColorIdxs3
    {
      get { return _threshColorIdxs3; }
      set { _threshColorIdxs3 = value; NotifyPropertyChanged("ThreshColorIdxs3"); }
    }

    public int[] ThreshColorIdxs4
    {
      get { return _threshColorIdxs4; }
      set { _threshColorIdxs4 = value; NotifyPropertyChanged("ThreshColorIdxs4"); }
    }

	  /// <summary>
	  /// The speed, pattern and direction index arrays store ints exactly as assigned, so a stale
	  /// index survives a replacement of the matching option array.
	  /// </summary>
	  public int[] ThreshSpeedIdxs
	  {
        get { return _threshSpeedIdxs; }
        set { _threshSpeedIdxs = value; NotifyPropertyChanged("ThreshSpeedIdxs"); }
    }

    public int[] ThreshPatternIdxs
    {
      get { return _threshPatternIdxs; }
      set { _threshPatternIdxs = value; NotifyPropertyChanged("ThreshPatternIdxs"); }
    }

    public int[] ThreshDirectionIdxs
    {
      get { return _threshDirectionIdxs; }
      set { _threshDirectionIdxs = value; NotifyPropertyChanged("ThreshDirectionIdxs"); }
    }

    /// <summary>
    /// ThreshSequenceIdxs and ThreshSequenceShiftIdxs are independent int arrays.
    /// </summary>
    public int[] ThreshSequenceIdxs
    {
        get { return _threshSequenceIdxs; }
        set { _threshSequenceIdxs = value; NotifyPropertyChanged("ThreshSequenceIdxs"); }
    }

    public int[] ThreshSequenceShiftIdxs
    {
        get { return _threshSequenceShiftIdxs; }
        set { _threshSequenceShiftIdxs = value; NotifyPropertyChanged("ThreshSequenceShiftIdxs"); }
    }

    public int[] ThreshChevronControlIdxs
    {
        get { return _threshChevronControlIdxs; }
        set { _threshChevronControlIdxs = value; NotifyPropertyChanged("ThreshChevronControlIdxs"); }
    }

    /// <summary>
    /// Despite the Idxs suffix, this array holds bool values, one true/false flag per element, not
    /// integer indexes.
    /// </summary>
    public bool[] ThreshHapticIdxs
    {
        get { return _threshHapticIdxs; }
        set { _threshHapticIdxs = value; NotifyPropertyChanged("ThreshHapticIdxs"); }
    }

    public int[] ThreshAudioTypeIdxs
    {
        get { return _threshAudioTypeIdxs; }
        set { _threshAudioTypeIdxs = value; NotifyPropertyChanged("ThreshAudioTypeIdxs"); }
    }

    /// <summary>
    /// ThreshPercent is an int array with no 0 to 100 clamp applied here. Any int is stored.
    /// </summary>
    public int[] ThreshPercent
    {
        get { return _threshPercent; }
        set { _threshPercent = value; NotifyPropertyChanged("ThreshPercent"); }
    }

    /// <summary>
    /// TimerValue and TimerUnits are both ints, and CountDirection is a byte. All three are stored
    /// without cross-checks.
    /// </summary>
    public int TimerValue
    {
	      get { return _timerValue; }
	      set { _timerValue = value; NotifyPropertyChanged("TimerValue"); }
    }
    public int TimerUnits
    {
	      get { return _timerUnits; }
	      set { _timerUnits = value; NotifyPropertyChanged("TimerUnits"); }
	  }
    public byte CountDirection
    {
	      get { return _countDirection; }
	      set { _countDirection = value; NotifyPropertyChanged("CountDirection"); }
    }

    // Values corresponding to Step (Clicks/Units) options.
    public int[] CounterPulseValues
    {
	      // The getter returns the live array, so an in-place edit of a step value is not
	      // announced.
	      get { return _counterPulseValues; }
	      set { _counterPulseValues = value; NotifyPropertyChanged("CounterPulseValues"); }
    }

    // Selection changed properties for the Threshold properties.
    public bool[] ThreshEnabledSelChanged
    {
		// The flag property is named ThreshEnabledSelChanged, while its value property is
		// ThreshEnable. The notification string follows this property's own spelling.
		get { return _threshEnabledSelChanged; }
		set { _threshEnabledSelChanged = value; NotifyPropertyChanged("ThreshEnabledSelChanged"); }
    }

    public bool[] ThreshIsOutputSelChanged
    {
		    get { return _threshIsOutputSelChanged; }
		    set { _threshIsOutputSelChanged = value; NotifyPropertyChanged("ThreshIsOutputSelChanged"); }
    }

    // The rest of the state variables for changing combobox selections.
    public bool[] ThreshTypeSelChanged
    {
        // ThreshTypeSelChanged is a bool array like the other per-threshold flags. Its length is
        // not tied to ThreshType.
        get { return _threshTypeSelChanged; }
        set { _threshTypeSelChanged = value; NotifyPropertyChanged("ThreshTypeSelChanged"); }
    }

    // The rest of the state variables for changing text boxes.
    public bool[] ThreshDisplayStringLine1Changed
    {
        // These text-change flags end in Changed rather than SelChanged but otherwise follow the
        // same store-then-notify pattern.
        get { return _threshDisplayStringLine1Changed; }
        set { _threshDisplayStringLine1Changed = value; NotifyPropertyChanged("ThreshDisplayStringLine1Changed"); }
    }

    public bool[] ThreshDisplayStringLine2Changed
    {
        get { return _threshDisplayStringLine2Changed; }
        set { _threshDisplayStringLine2Changed = value; NotifyPropertyChanged("ThreshDisplayStringLine2Changed"); }
    }

    // The rest of the state variables for changing indices.
    public bool[] ThreshAnimIdxSelChanged
    {
        // Every SelChanged array from here on holds plain bools, and setting one leaves the
        // matching index array untouched.
        get { return _threshAnimIdxSelChanged; }
        set { _threshAnimIdxSelChanged = value; NotifyPropertyChanged("ThreshAnimIdxSelChanged"); }
    }

    /// <summary>
    /// The four colour SelChanged arrays are separate, so flagging colour 1 for a threshold does
    /// not flag colours 2 to 4.
    /// </summary>
    public bool[] ThreshColor1SelChanged
    {
      get { return _threshColor1SelChanged; }
      set { _threshColor1SelChanged = value; NotifyPropertyChanged("ThreshColor1SelChanged"); }
    }

    public bool[] ThreshColor2SelChanged
    {
      get { return _threshColor2SelChanged; }
      set { _threshColor2SelChanged = value; NotifyPropertyChanged("ThreshColor2SelChanged"); }
    }
    public bool[] ThreshColor3SelChanged
    {
      get { return _threshColor3SelChanged; }
      set { _threshColor3SelChanged = value; NotifyPropertyChanged("ThreshColor3SelChanged"); }
    }

    public bool[] ThreshColor4SelChanged
    {
      get { return _threshColor4SelChanged; }
      set { _threshColor4SelChanged = value; NotifyPropertyChanged("ThreshColor4SelChanged"); }
    }

    public bool[] ThreshSpeedSelChanged
    {
        get { return _threshSpeedSelChanged; }
        set { _threshSpeedSelChanged = value; NotifyPropertyChanged("ThreshSpeedSelChanged"); }
    }

	  public bool[] ThreshPatternSelChanged
	  {
		    get { return _threshPatternSelChanged; }
        set { _threshPatternSelChanged = value; NotifyPropertyChanged("ThreshPatternSelChanged"); }
	  }

    public bool[] ThreshDirectionSelChanged
    {
      get { return _threshDirectionSelChanged; }
      set { _threshDirectionSelChanged = value; NotifyPropertyChanged("ThreshDirectionSelChanged"); }
    }

    public bool[] ThreshSequenceSelChanged
    {
        get { return _threshSequenceSelChanged; }
        set { _threshSequenceSelChanged = value; NotifyPropertyChanged("ThreshSequenceSelChanged"); }
    }

    public bool[] ThreshSequenceShiftSelChanged
    {
        get { return _threshSequenceShiftSelChanged; }
        set { _threshSequenceShiftSelChanged = value; NotifyPropertyChanged("ThreshSequenceShiftSelChanged"); }
    }

    public bool[] ThreshChevronControlSelChanged
    {
        get { return _threshChevronControlSelChanged; }
        set { _threshChevronControlSelChanged = value; NotifyPropertyChanged("ThreshChevronControlSelChanged"); }
    }

    /// <summary>
    /// ThreshHapticSelChanged flags changes to ThreshHapticIdxs, and both arrays hold bool
    /// elements.
    /// </summary>
    public bool[] ThreshHapticSelChanged
    {
        get { return _threshHapticSelChanged; }
        set { _threshHapticSelChanged = value; NotifyPropertyChanged("ThreshHapticSelChanged"); }
    }


    public bool[] ThreshAudioTypeSelChanged
    {
        get { return _threshAudioTypeSelChanged; }
        set { _threshAudioTypeSelChanged = value; NotifyPropertyChanged("ThreshAudioTypeSelChanged"); }
    }

    /// <summary>
    /// ThreshPercentSelChanged is the last per-threshold flag array. The properties after it are
    /// single bools for the general threshold settings.
    /// </summary>
    public bool[] ThreshPercentSelChanged
    {
        get { return _threshPercentSelChanged; }
        set { _threshPercentSelChanged = value; NotifyPropertyChanged("ThreshPercentSelChanged"); }
    }

    /// <summary>
    /// Each GenThresh SelChanged flag is a single bool, not an array, because its value property is
    /// a single setting.
    /// </summary>
    public bool GenThreshFilterLevelSelChanged
    {
	      get { return _genThreshFilterLevelSelChanged; }
	      set { _genThreshFilterLevelSelChanged = value; NotifyPropertyChanged("GenThreshFilterLevelSelChanged");}
    }

    public bool GenThreshHystLevelSelChanged
    {
	      get { return _genThreshHystLevelSelChanged; }
	      set { _genThreshHystLevelSelChanged = value; NotifyPropertyChanged("GenThreshHystLevelSelChanged");}
    }

    public bool GenThreshDataLabelSelChanged
    {
	      get { return _genThreshDataLabelSelChanged; }
	      set { _genThreshDataLabelSelChanged = value; NotifyPropertyChanged("GenThreshDataLabelSelChanged");}
    }

    public bool GenThreshDisplayValueSelChanged
    {
	      get { return _genThreshDisplayValueSelChanged; }
	      set { _genThreshDisplayValueSelChanged = value; NotifyPropertyChanged("GenThreshDisplayValueSelChanged"); }
	  }

    public bool GenThreshDisplayDataLabelSelChanged
    {
	      get { return _genThreshDisplayDataLabelSelChanged; }
		    set { _genThreshDisplayDataLabelSelChanged = value; NotifyPropertyChanged("GenThreshDisplayDataLabelSelChanged"); }
	  }

    public bool GenThreshDisplayBarGraphSelChanged
    {
		  get { return _genThreshDisplayBarGraphSelChanged; }
		  set { _genThreshDisplayBarGraphSelChanged = value; NotifyPropertyChanged("GenThreshDisplayBarGraphSelChanged"); }
    }

    public bool GenThreshGaugeModeSelChanged
    {
	      get { return _genThreshGaugeModeSelChanged; }
	      set { _genThreshGaugeModeSelChanged = value; NotifyPropertyChanged("GenThreshGaugeModeSelChanged");}
    }
    /// <summary>
    /// The gauge-mode SelChanged flags for mode, direction, shift and background colour are four
    /// independent fields, each announced under its own name.
    /// </summary>
    public bool GenThreshGaugeModeDirectionSelChanged
    {
        get { return _genThreshGaugeModeDirectionSelChanged; }
        set { _genThreshGaugeModeDirectionSelChanged = value; NotifyPropertyChanged("GenThreshGaugeModeDirectionSelChanged"); }
    }
    
    public bool GenThreshGaugeModeShiftSelChanged
    {
	      get { return _genThreshGaugeModeShiftSelChanged; }
	      set { _genThreshGaugeModeShiftSelChanged = value; NotifyPropertyChanged("GenThreshGaugeModeShiftSelChanged");}
    }

    /// <summary>
    /// As with every property here, assigning false when the flag is already false still calls
    /// NotifyPropertyChanged.
    /// </summary>
    public bool GenThreshGaugeModeBGDColorSelChanged
    {
	      get { return _genThreshGaugeModeBGDColorSelChanged; }
	      set { _genThreshGaugeModeBGDColorSelChanged = value; NotifyPropertyChanged("GenThreshGaugeModeBGDColorSelChanged"); }
	  }
  }
}
