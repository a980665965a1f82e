using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TL50SelectLib
{
    /// <summary>
    /// One device object of a configml file: its name, its read and write commands and its ordered
    /// fields, kept as &lt;object name="…" read="…" write="…"&gt; holding one &lt;data&gt; per field.
    /// </summary>
    public class GaldeNoObject
    {
        private readonly byte myReadCommand;
        private readonly byte myWriteCommand;

        public GaldeNoObject(string argName, byte argReadCommand, byte argWriteCommand)
        {
            Name = argName;
            myReadCommand = argReadCommand;
            myWriteCommand = argWriteCommand;
        }

        public string Name { get; }

        public List<GaldeNoData> Data { get; } = new List<GaldeNoData>();

        public XElement Store()
        {
            return new XElement(GaldeNoData.NS + "object",
                new XAttribute("name", Name),
                new XAttribute("read", myReadCommand),
                new XAttribute("write", myWriteCommand),
                Data.Select(d => d.Store()));
        }

        /// <summary>
        /// Each field takes the value of the first &lt;data&gt; with its name; a field with none keeps
        /// its value and makes the result false, as does a field whose value does not load.
        /// </summary>
        public bool Load(XElement argXElement)
        {
            bool loadedOk = true;
            foreach (GaldeNoData currData in Data)
            {
                XElement dataXElement = argXElement.Elements().FirstOrDefault(el => el.Name.LocalName == "data" && (string)el.Attribute("name") == currData.Name);
                loadedOk &= dataXElement != null && currData.Load(dataXElement);
            }
            return loadedOk;
        }

        public string ToXmlString()
        {
            return Store().ToString();
        }
    }
}
