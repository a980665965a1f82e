using System.Xml.Linq;

namespace TL50SelectLib
{
    /// <summary>
    /// The &lt;settings&gt; element of a configml file. No setting is defined yet, so it is stored
    /// empty and any settings element loads.
    /// </summary>
    public class GaldeNoSettings
    {
        public XElement Store()
        {
            return new XElement(GaldeNoData.NS + "settings");
        }

        public bool Load(XElement argXElement)
        {
            return true;
        }

        public string ToXmlString()
        {
            return Store().ToString();
        }
    }
}
