/*
 * Maps a SegmentConfig XML element onto a list of SegmentA items kept under the tag "Segment".
 * Both constructors store the element name and call Init, which sets
 * Registration.iRegistrationIndicator to 0 and creates an empty collection. Items are read and
 * changed through the get-only SegmentCol, and Clone copies each item into a new object's
 * collection.
 */
using LiquidTechnologies.Runtime;

using System.Xml.Serialization;
using NewFactoryConfigLib;

namespace tns
{
	#region SegmentConfigA XmlObject
	// 
	// Start of root object: SegmentConfigA
	//
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.SingleElement,"SegmentConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
	public partial class SegmentConfigA: XmlCommonBase
	{
		#region Instance variables
		/// <summary>
		/// Items are typed as SegmentA. The element name "SegmentConfig" and item tag "Segment" are
		/// the same in SegmentConfig, SegmentConfigB and SegmentConfigC; only the item type
		/// differs.
		/// </summary>
		protected XmlObjectCollection<SegmentA> m_SegmentCol;
		#endregion // Instance variables

		#region Constructors

		// Default constructor
		public SegmentConfigA()
		{
			_elementName = "SegmentConfig";
			Init();
		} // ctor

		public SegmentConfigA(string elementName) 
		{
			_elementName = elementName;
			Init();
		} //ctor
		#endregion // Constructors

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_SegmentCol = new XmlObjectCollection<SegmentA>("Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",10,10,false);
		} // Init

		public override object Clone()
		{
			SegmentConfigA newObj = new SegmentConfigA(_elementName);

			// The copy's collection starts empty from Init. Items are cloned and appended in the
			// source's order, so an empty source yields an empty copy.
			foreach(SegmentA item in m_SegmentCol)
			{
				newObj.m_SegmentCol.Add((SegmentA) item.Clone());
			}
			return newObj;
		} // Clone

		// XML Target namespace of this XmlObject
		protected override string TargetNamespace
		{
			get {return "http://www.zaldefen.com/ProEditor_Config_v1.0";}
		} // TargetNamespace

		#region Public Members

		// The Segment element collection of this XmlObject.
		[ElementInfoSeqClsColAttribute("Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",XmlObjectBase.XmlElementType.SingleElement,113)]
		public XmlObjectCollection<SegmentA> SegmentCol
		{
			get {return m_SegmentCol;}
		} // SegmentCol

		#endregion // Public Members

		#region Base Overrides
		public override string Namespace
		{ get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
		public override XmlObjectBase GetBase() {return this;} 
		#endregion // Base Overrides
	} // SegmentConfigA 

	//
	// End of root object: SegmentConfigA
	//
	#endregion // SegmentConfigA XmlObject
} // tns namespace
