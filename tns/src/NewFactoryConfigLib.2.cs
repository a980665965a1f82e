/*
 * Defines XML data-binding classes for one configuration schema, built on the LiquidTechnologies
 * runtime. Most are leaf elements that carry a single byte in a "value" attribute. AudState is a
 * composite element with a byte "id" attribute and thirteen child elements: nine are always
 * present and four are optional. Several leaf classes share one XML element name and differ only
 * in .NET type: four map to AudioType, four to AudioVolume and three to AuxAnimation, so a parent
 * picks one by type, as AudState does with AudioVolume. Every class sets its element name in the
 * constructor before calling Init, which resets its state, and Clone rebuilds an instance with the
 * same element name and copies its values.
 */
#pragma warning disable

namespace tns
{
	using System;
	using LiquidTechnologies.Runtime;
	using NewFactoryConfigLib;

//
// ***** class AudioTypeE *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioType", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioTypeE : XmlCommonBase 
{
	/// <summary>
	/// Holds the byte read from and written to the element's "value" attribute; as a byte it can
	/// only hold 0 to 255, and Init starts it at 0.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioTypeE()
		: base()
	{
		// The parameterless constructor binds to "AudioType"; the overload below takes another
		// name. Init never touches _elementName, so the name set here survives initialisation.
		_elementName = "AudioType";
		Init();
	}

	public AudioTypeE(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		// Every construction path goes through Init, so Registration.iRegistrationIndicator is
		// reset to 0 each time an instance is made, clones included.
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		// The copy is built through the named constructor so a renamed instance keeps its element
		// name; that constructor's Init zeroes the value, which the next line then overwrites.
		AudioTypeE xNewObj = new AudioTypeE(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	/// <summary>
	/// TargetNamespace and Namespace further down return the same string, so the element's target
	/// namespace and reported namespace always agree.
	/// </summary>
	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	/// <summary>
	/// Binds Value to the XML attribute "value", converted with the runtime's byte conversion and
	/// with whitespace preserved as written.
	/// </summary>
	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		// The setter stores any byte as given; no check applies beyond the byte range itself.
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	/// <summary>
	/// GetBase hands back this same instance rather than a separate base object.
	/// </summary>
	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioTypeF *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioType", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioTypeF : XmlCommonBase 
{
	/// <summary>
	/// Same shape as AudioTypeE: one byte in the "value" attribute of an element named "AudioType"
	/// by default; only the .NET type differs.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioTypeF()
		: base()
	{
		_elementName = "AudioType";
		Init();
	}

	public AudioTypeF(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		// The copy keeps this instance's element name and value; for example, new
		// AudioTypeF("Alt") with Value 7 clones to an "Alt" element whose Value is 7.
		AudioTypeF xNewObj = new AudioTypeF(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioTypeG *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioType", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioTypeG : XmlCommonBase 
{
	/// <summary>
	/// Again a single byte for the "value" attribute of an "AudioType" element; the field is the
	/// whole state of the object.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioTypeG()
		: base()
	{
		_elementName = "AudioType";
		Init();
	}

	public AudioTypeG(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		// Resetting to 0 here means a freshly built AudioTypeG writes value="0" until Value is
		// set.
		m_Value = 0;

	}

	public override Object Clone()
	{
		AudioTypeG xNewObj = new AudioTypeG(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioTypeH *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioType", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioTypeH : XmlCommonBase 
{
	/// <summary>
	/// The last of the four AudioType variants; its state is this one byte, 0 to 255.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioTypeH()
		: base()
	{
		_elementName = "AudioType";
		Init();
	}

	public AudioTypeH(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		// Clone copies the byte directly, since a value type has nothing deeper to duplicate.
		AudioTypeH xNewObj = new AudioTypeH(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioVolume *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioVolume", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioVolume : XmlCommonBase 
{
	/// <summary>
	/// This is the type used by AudState's optional AudioVolume child; its only state is the byte
	/// written to the "value" attribute.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioVolume()
		: base()
	{
		_elementName = "AudioVolume";
		Init();
	}

	/// <summary>
	/// The name passed here can later be replaced: AudState's AudioVolume setter calls
	/// SetElementName with "AudioVolume" on any object assigned to it.
	/// </summary>
	public AudioVolume(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		AudioVolume xNewObj = new AudioVolume(_elementName);

		// The byte is copied into the new object, so changing the clone's Value leaves this
		// instance unchanged.
		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioVolumeA *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioVolume", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioVolumeA : XmlCommonBase 
{
	/// <summary>
	/// Same byte-valued "AudioVolume" element as AudioVolume, kept as a separate type.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioVolumeA()
		: base()
	{
		_elementName = "AudioVolume";
		Init();
	}

	public AudioVolumeA(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		// The clone is an AudioVolumeA with the same element name, not an AudioVolume, even though
		// both bind to the same XML name.
		AudioVolumeA xNewObj = new AudioVolumeA(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioVolumeB *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioVolume", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioVolumeB : XmlCommonBase 
{
	/// <summary>
	/// One byte for the "value" attribute of an "AudioVolume" element, defaulting to 0.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioVolumeB()
		: base()
	{
		_elementName = "AudioVolume";
		Init();
	}

	public AudioVolumeB(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		AudioVolumeB xNewObj = new AudioVolumeB(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudioVolumeC *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudioVolume", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudioVolumeC : XmlCommonBase 
{
	/// <summary>
	/// The last AudioVolume variant; it behaves the same as the other three.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AudioVolumeC()
		: base()
	{
		_elementName = "AudioVolume";
		Init();
	}

	public AudioVolumeC(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		AudioVolumeC xNewObj = new AudioVolumeC(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AudState *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AudState", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AudState : XmlCommonBase 
{
	/// <summary>
	/// Holds the byte for the "id" attribute, 0 to 255, reset to 0 by Init.
	/// </summary>
	protected byte m_Id;
	/// <summary>
	/// The fields from here through m_Audible hold the nine children that Init always creates; the
	/// last four start out null.
	/// </summary>
	protected AnimTypeB m_AnimType;
	protected Color1B m_Color1;
	protected Color2B m_Color2;
	protected Intensity1B m_Intensity1;
	protected Intensity2B m_Intensity2;
	protected SpeedB m_Speed;
	protected PatternB m_Pattern;
	protected DirectionB m_Direction;
	protected AudibleB m_Audible;
	protected HapticB m_Haptic;
	protected AudioType m_AudioType;
	protected AudioVolume m_AudioVolume;
	protected Sequence m_Sequence;

	//--- Contructors ---

	public AudState()
		: base()
	{
		_elementName = "AudState";
		Init();
	}

	public AudState(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Id = 0;
		// Each mandatory child is built with the element name its property uses, so a new AudState
		// already has all nine children in place with default values.
		m_AnimType = new AnimTypeB("AnimType");
		m_Color1 = new Color1B("Color1");
		m_Color2 = new Color2B("Color2");
		m_Intensity1 = new Intensity1B("Intensity1");
		m_Intensity2 = new Intensity2B("Intensity2");
		m_Speed = new SpeedB("Speed");
		m_Pattern = new PatternB("Pattern");
		m_Direction = new DirectionB("Direction");
		m_Audible = new AudibleB("Audible");
		// The optional children start as null, which leaves them absent until a caller assigns one
		// through its property.
		m_Haptic = null;
		m_AudioType = null;
		m_AudioVolume = null;
		m_Sequence = null;

	}

	public override Object Clone()
	{
		// The constructor's Init has already filled the copy with fresh mandatory children; each
		// block below overwrites them.
		AudState xNewObj = new AudState(_elementName);

		xNewObj.m_Id = m_Id;
		// Setting null first matters: if this child is null here, the copy must end up null too
		// rather than keep the default child Init created. Otherwise it gets its own deep copy
		// through the child's Clone.
		xNewObj.m_AnimType = null;
		if (m_AnimType != null)
			xNewObj.m_AnimType = (AnimTypeB) m_AnimType.Clone();

		xNewObj.m_Color1 = null;
		if (m_Color1 != null)
			xNewObj.m_Color1 = (Color1B) m_Color1.Clone();

		xNewObj.m_Color2 = null;
		if (m_Color2 != null)
			xNewObj.m_Color2 = (Color2B) m_Color2.Clone();

		xNewObj.m_Intensity1 = null;
		if (m_Intensity1 != null)
			xNewObj.m_Intensity1 = (Intensity1B) m_Intensity1.Clone();

		xNewObj.m_Intensity2 = null;
		if (m_Intensity2 != null)
			xNewObj.m_Intensity2 = (Intensity2B) m_Intensity2.Clone();

		xNewObj.m_Speed = null;
		if (m_Speed != null)
			xNewObj.m_Speed = (SpeedB) m_Speed.Clone();

		xNewObj.m_Pattern = null;
		if (m_Pattern != null)
			xNewObj.m_Pattern = (PatternB) m_Pattern.Clone();

		xNewObj.m_Direction = null;
		if (m_Direction != null)
			xNewObj.m_Direction = (DirectionB) m_Direction.Clone();

		xNewObj.m_Audible = null;
		if (m_Audible != null)
			xNewObj.m_Audible = (AudibleB) m_Audible.Clone();

		// Optional children follow the same pattern, so a missing Haptic, AudioType, AudioVolume
		// or Sequence stays missing in the copy.
		xNewObj.m_Haptic = null;
		if (m_Haptic != null)
			xNewObj.m_Haptic = (HapticB) m_Haptic.Clone();

		xNewObj.m_AudioType = null;
		if (m_AudioType != null)
			xNewObj.m_AudioType = (AudioType) m_AudioType.Clone();

		xNewObj.m_AudioVolume = null;
		if (m_AudioVolume != null)
			xNewObj.m_AudioVolume = (AudioVolume) m_AudioVolume.Clone();

		xNewObj.m_Sequence = null;
		if (m_Sequence != null)
			xNewObj.m_Sequence = (Sequence) m_Sequence.Clone();


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	/// <summary>
	/// Binds Id to the "id" XML attribute using the byte conversion with whitespace preserved.
	/// </summary>
	[AttributeInfoPrimitiveAttribute("id", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Id {
		get {
			return m_Id;
		}
		set {
			m_Id = value;
		}
	}

	/// <summary>
	/// Declares AnimType as a mandatory child element in this element's sequence, typed AnimTypeB.
	/// </summary>
	[ElementInfoSeqClsMndAttribute("AnimType",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(AnimTypeB), false, 190)]
public AnimTypeB AnimType {
		get {
			return m_AnimType;
		}
		set {
			// Throw_IfPropertyIsNull receives the incoming value and the property name before
			// anything is stored; the null test after it only guards the renaming call.
			Throw_IfPropertyIsNull(value, "AnimType");
			// SetElementName renames the assigned object to "AnimType", so an object built under
			// another name still appears under this slot's name.
			if (value != null)
				SetElementName(value, "AnimType");

			// The object itself is stored, not a copy, so later changes made through the caller's
			// reference show up in this AudState.
			m_AnimType = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Color1",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(Color1B), false, 218)]
public Color1B Color1 {
		get {
			return m_Color1;
		}
		set {
			// Color1 and every mandatory setter after it follow the same sequence: the null-check
			// call, renaming when not null, then storing the reference.
			Throw_IfPropertyIsNull(value, "Color1");
			if (value != null)
				SetElementName(value, "Color1");

			m_Color1 = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Color2",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(Color2B), false, 246)]
public Color2B Color2 {
		get {
			return m_Color2;
		}
		set {
			Throw_IfPropertyIsNull(value, "Color2");
			if (value != null)
				SetElementName(value, "Color2");

			m_Color2 = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Intensity1",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(Intensity1B), false, 274)]
public Intensity1B Intensity1 {
		get {
			return m_Intensity1;
		}
		set {
			Throw_IfPropertyIsNull(value, "Intensity1");
			if (value != null)
				SetElementName(value, "Intensity1");

			m_Intensity1 = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Intensity2",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(Intensity2B), false, 302)]
public Intensity2B Intensity2 {
		get {
			return m_Intensity2;
		}
		set {
			Throw_IfPropertyIsNull(value, "Intensity2");
			if (value != null)
				SetElementName(value, "Intensity2");

			m_Intensity2 = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Speed",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(SpeedB), false, 330)]
public SpeedB Speed {
		get {
			return m_Speed;
		}
		set {
			Throw_IfPropertyIsNull(value, "Speed");
			if (value != null)
				SetElementName(value, "Speed");

			m_Speed = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Pattern",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(PatternB), false, 358)]
public PatternB Pattern {
		get {
			return m_Pattern;
		}
		set {
			Throw_IfPropertyIsNull(value, "Pattern");
			if (value != null)
				SetElementName(value, "Pattern");

			m_Pattern = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Direction",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(DirectionB), false, 386)]
public DirectionB Direction {
		get {
			return m_Direction;
		}
		set {
			Throw_IfPropertyIsNull(value, "Direction");
			if (value != null)
				SetElementName(value, "Direction");

			m_Direction = value;
		}
	}

	[ElementInfoSeqClsMndAttribute("Audible",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(AudibleB), false, 414)]
public AudibleB Audible {
		get {
			return m_Audible;
		}
		set {
			Throw_IfPropertyIsNull(value, "Audible");
			if (value != null)
				SetElementName(value, "Audible");

			m_Audible = value;
		}
	}

	/// <summary>
	/// Declares Haptic as an optional child element of the sequence.
	/// </summary>
	[ElementInfoSeqClsOptAttribute("Haptic",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(HapticB), 441)]
public HapticB Haptic {
		get {
			return m_Haptic;
		}
		set {
			// Null is accepted here and simply clears the child, returning before SetElementName,
			// which is never called with null.
			if (value == null)
			{
				m_Haptic = null;
				return;
			}
			// A non-null value is renamed to "Haptic" before it is stored.
			SetElementName(value, "Haptic");

			m_Haptic = value;
		}
	}

	[ElementInfoSeqClsOptAttribute("AudioType",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(AudioType), 471)]
public AudioType AudioType {
		get {
			return m_AudioType;
		}
		set {
			// Assigning null removes the AudioType child; a non-null value is renamed to
			// "AudioType" and stored as given.
			if (value == null)
			{
				m_AudioType = null;
				return;
			}
			SetElementName(value, "AudioType");

			m_AudioType = value;
		}
	}

	[ElementInfoSeqClsOptAttribute("AudioVolume",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(AudioVolume), 501)]
public AudioVolume AudioVolume {
		get {
			return m_AudioVolume;
		}
		set {
			// Any AudioVolume-typed object assigned here is renamed to "AudioVolume", whatever
			// name it was constructed with.
			if (value == null)
			{
				m_AudioVolume = null;
				return;
			}
			SetElementName(value, "AudioVolume");

			m_AudioVolume = value;
		}
	}

	[ElementInfoSeqClsOptAttribute("Sequence",
		"http://www.devicemaker.example/ProEditor_Config_v1.0", XmlObjectBase.XmlElementType.Local, 
		typeof(Sequence), 531)]
public Sequence Sequence {
		get {
			return m_Sequence;
		}
		set {
			// Clearing Sequence with null works the same way as the other optional children,
			// leaving the element absent.
			if (value == null)
			{
				m_Sequence = null;
				return;
			}
			SetElementName(value, "Sequence");

			m_Sequence = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	/// <summary>
	/// GetBase returns the AudState itself.
	/// </summary>
	public override XmlObjectBase GetBase()
	{
		return this;
	}
	}

//
// ***** class AuxAnimation *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AuxAnimation", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AuxAnimation : XmlCommonBase 
{
	/// <summary>
	/// Holds the byte for the "value" attribute of an "AuxAnimation" element; it starts at 0.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AuxAnimation()
		: base()
	{
		_elementName = "AuxAnimation";
		Init();
	}

	public AuxAnimation(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		// Clone passes on the element name and copies the byte, so the copy is independent of this
		// instance.
		AuxAnimation xNewObj = new AuxAnimation(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AuxAnimationA *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AuxAnimation", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AuxAnimationA : XmlCommonBase 
{
	/// <summary>
	/// Same single-byte "AuxAnimation" element as AuxAnimation, under a separate type.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AuxAnimationA()
		: base()
	{
		_elementName = "AuxAnimation";
		Init();
	}

	public AuxAnimationA(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		AuxAnimationA xNewObj = new AuxAnimationA(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
}

//
// ***** class AuxAnimationB *****
//
[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.NonGroup, XmlObjectBase.XmlElementType.Local, 
	"AuxAnimation", "http://www.devicemaker.example/ProEditor_Config_v1.0", true, 
	false, false)]
public class AuxAnimationB : XmlCommonBase 
{
	/// <summary>
	/// The last AuxAnimation variant: its whole state is one byte, and Clone, Namespace and GetBase
	/// behave as in the other leaf classes.
	/// </summary>
	protected byte m_Value;

	//--- Contructors ---

	public AuxAnimationB()
		: base()
	{
		_elementName = "AuxAnimation";
		Init();
	}

	public AuxAnimationB(string elementName) 
		: base()
	{
		_elementName = elementName;
		Init();
	}

	protected override void Init()
	{
		Registration.iRegistrationIndicator = 0;
		m_Value = 0;

	}

	public override Object Clone()
	{
		// The clone is always an AuxAnimationB carrying this instance's element name and value.
		AuxAnimationB xNewObj = new AuxAnimationB(_elementName);

		xNewObj.m_Value = m_Value;


		return xNewObj;
	}

	protected override string TargetNamespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	[AttributeInfoPrimitiveAttribute("value", "", LiquidTechnologies.Runtime.Conversions.ConversionType.ConvertByte, null, 
		LiquidTechnologies.Runtime.WhitespaceUtils.WhitespaceRule.PreserveWhitespace, "", 
		-1, -1, "", "", 
		"", "", -1, -1, 
		-1, null)]
public byte Value {
		get {
			return m_Value;
		}
		set {
			m_Value = value;
		}
	}

	public override string Namespace {
		get {
			return "http://www.devicemaker.example/ProEditor_Config_v1.0";
		}
	}

	public override XmlObjectBase GetBase()
	{
		return this;
	}
	}
}
