/*
 * Maps a SegmentConfig XML element onto a list of SegmentC items kept under the tag "Segment".
 * Both constructors store the element name and call Init, which sets
 * Registration.iRegistrationIndicator to 0 and creates an empty collection. Items are reached
 * through the get-only SegmentCol, and Clone copies each SegmentC into a new object's collection.
 */
using LiquidTechnologies.Runtime;

using System.Xml.Serialization;
using NewFactoryConfigLib;

namespace tns
{
	#region SegmentConfigC XmlObject
	// 
	// Start of root object: SegmentConfigC
	//
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Element, XmlObjectBase.XmlElementType.SingleElement,"SegmentConfig","http://www.zaldefen.com/ProEditor_Config_v1.0",true,false,false)]
	public partial class SegmentConfigC: XmlCommonBase
	{
		#region Instance variables
		/// <summary>
		/// Items are typed as SegmentC, the segment variant with AudibleVolume and no Direction
		/// child.
		/// </summary>
		protected XmlObjectCollection<SegmentC> m_SegmentCol;
		#endregion // Instance variables

		#region Constructors

		// Default constructor
		public SegmentConfigC()
		{
			_elementName = "SegmentConfig";
			Init();
		} // ctor

		public SegmentConfigC(string elementName) 
		{
			_elementName = elementName;
			Init();
		} //ctor
		#endregion // Constructors

		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			m_SegmentCol = new XmlObjectCollection<SegmentC>("Segment","http://www.zaldefen.com/ProEditor_Config_v1.0",10,10,false);
		} // Init

		public override object Clone()
		{
			SegmentConfigC newObj = new SegmentConfigC(_elementName);

			// The copy's collection starts empty from Init. Each SegmentC.Clone builds a new
			// segment with cloned children, appended in the source's order, so an empty source
			// gives an empty copy.
			foreach(SegmentC item in m_SegmentCol)
			{
				newObj.m_SegmentCol.Add((SegmentC) item.Clone());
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
		public XmlObjectCollection<SegmentC> SegmentCol
		{
			get {return m_SegmentCol;}
		} // SegmentCol

		#endregion // Public Members

		#region Base Overrides
		public override string Namespace
		{ get { return "http://www.zaldefen.com/ProEditor_Config_v1.0"; } }
		public override XmlObjectBase GetBase() {return this;} 
		#endregion // Base Overrides
	} // SegmentConfigC 

	//
	// End of root object: SegmentConfigC
	//
	#endregion // SegmentConfigC XmlObject
} // tns namespace
