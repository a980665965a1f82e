using System.Xml.Linq;

namespace TL50SelectLib
{
    /// <summary>
    /// One field of a GaldeNoObject: a named whole number with a default and an allowed range, kept
    /// in a configml file as &lt;data name="…" value="…"/&gt;.
    /// </summary>
    public class GaldeNoData
    {
        /// <summary>
        /// The namespace of every element in a configml file; it must equal the xmlns URI that
        /// GaldeNoConfiguration.Store writes.
        /// </summary>
        public static readonly XNamespace NS = "http://www.devicemaker.example/Config_V0.1";

        private readonly long myMin;
        private readonly long myMax;

        /// <summary>
        /// The range is everything the data type can hold, e.g. 0..15 for bit4 and 0..65535 for uint16.
        /// </summary>
        public GaldeNoData(string argName, GaldeNoDataType argType, long argDefault)
            : this(argName, argType, argDefault, 0,
                   argType == GaldeNoDataType.uint32 ? uint.MaxValue
                   : argType == GaldeNoDataType.uint16 ? ushort.MaxValue
                   : argType == GaldeNoDataType.uint8 ? byte.MaxValue
                   : (1L << (int)argType) - 1)
        {
        }

        public GaldeNoData(string argName, GaldeNoDataType argType, long argDefault, long argMin, long argMax)
        {
            Name = argName;
            Value = argDefault;
            myMin = argMin;
            myMax = argMax;
        }

        public string Name { get; }

        public long Value { get; set; }

        public XElement Store()
        {
            return new XElement(NS + "data", new XAttribute("name", Name), new XAttribute("value", Value));
        }

        /// <summary>
        /// A value that is missing, not a number or out of range leaves Value unchanged and gives false.
        /// </summary>
        public bool Load(XElement argXElement)
        {
            long value;
            if (!long.TryParse((string)argXElement.Attribute("value"), out value) || value < myMin || value > myMax)
            {
                return false;
            }
            Value = value;
            return true;
        }
    }

    /// <summary>
    /// A field whose values are the members of the enum T.
    /// </summary>
    public class GaldeNoData<T> : GaldeNoData where T : struct, System.Enum
    {
        public GaldeNoData(string argName, GaldeNoDataType argType, long argDefault)
            : base(argName, argType, argDefault)
        {
        }
    }
}
