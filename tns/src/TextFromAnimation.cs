/*
 * Represents the TextFromAnimation XML element as a single byte stored in its "value" attribute.
 * Construction sets the element name and then calls Init. Clone yields a separate instance with
 * the same name and byte.
 */
using System;
using LiquidTechnologies.Runtime;
using NewFactoryConfigLib;


namespace tns

{        
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Particle, XmlObjectBase.XmlElementType.None, "TextFromAnimation", @"http://www.zaldefen.com/ProEditor_Config_v1.0", true, false, false)]
    public class TextFromAnimation: XmlCommonBase			  
	{			
        protected byte m_Value;			
			
		public TextFromAnimation() 		 
		{
			_elementName = @"TextFromAnimation";
            Init();
		}

		public TextFromAnimation(string elementName) 		  
		{ 
			_elementName = elementName;
            Init();
		} 

        /// <summary>
        /// Runs from both constructors after _elementName is set. Besides zeroing the byte, it
        /// writes 0 to Registration.iRegistrationIndicator on every construction, clones included.
        /// </summary>
        protected override void Init()
		{
            Registration.iRegistrationIndicator = 0;

            m_Value = 0;
      }
	  
		
		public override object Clone() 
		{ 

			return new TextFromAnimation(_elementName)
			{
                Value = this.m_Value,
			}; 
		} 

		protected override string TargetNamespace
        { 
		    get 
			{ 
         	   return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
			} 
        }	
		
        /// <summary>
        /// Reads and writes m_Value directly with no checks; the attribute converts it as a byte
        /// with whitespace preserved.
        /// </summary>
        [AttributeInfoPrimitive(@"value", @"", Conversions.ConversionType.Byte, null, WhitespaceUtils.WhitespaceRule.preserve, @"", -1, -1, @"", @"", @"", @"", -1, -1, -1, null)]
        new public byte Value
        {
            get
            {
                return this.m_Value;
            }	
            set
            {
                this.m_Value = value;
            }
        }
		
		public override string Namespace
        { 
            get
            { 
                return @"http://www.zaldefen.com/ProEditor_Config_v1.0";
            } 
        }
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }       
} // namespace tns
