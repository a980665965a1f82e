/*
 * Round-trips a Bbml document through the generated serializer. It fills scalar members, a sensor
 * setting and two choice entries, then saves. It alters the file to look like the program's saved
 * files, loads it back and checks each member. Finally it saves the loaded copy and compares the
 * two files line by line.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using LiquidTechnologies.Runtime.Net45;
using lornerex;
using Xunit;

namespace ProEditor.Tests
{
    public class LornerexTests
    {
        /// <summary>
        /// Both saves use the same settings (indented UTF-8 with CRLF line ends), so the closing
        /// line comparison only sees differences in content.
        /// </summary>
        static void Save(Bbml bbml, string path)
        {
            bbml.ToXmlFile(path, false, Formatting.Indented, Encoding.UTF8, LiquidTechnologies.Runtime.EOLType.CRLF, SerializationContext.Default);
        }

        [Fact]
        public void Bbml_SavedThenLoaded_KeepsItsMembers()
        {
            var bbml = new Bbml();
            // The three spaces come back as one, so this member's whitespace is collapsed, while
            // Description keeps its newline and indentation.
            bbml.Copyright = "Example   Corp";
            var timestamp = new XmlDateTime(XmlDateTime.DateType.DateTime);
            timestamp.SetDateTime(new DateTime(2024, 5, 6, 7, 8, 9));
            bbml.Timestamp = timestamp;
            bbml.Revision = "1.2.3";
            bbml.Author = "tester";
            bbml.Description = "two\n  lines";
            bbml.Settings.Sensor.Comm.Baudrate = 9600;
            var data = new base_.DataType { Name = "d1", PrimitiveValue = "42", Gui = "log,display" };
            var reference = new BaseXRType_Type_Choice { Xdata = data };
            var obj = new ObjectType { Name = "speed", Iol_index = 7 };
            obj.BaseXRType_Type_ChoiceCol.Add(reference);
            bbml.Bbml_ChoiceCol.Add(new Bbml_Choice { object_ = obj });
            // A second choice entry of the other kind; after loading, its ChoiceSelectedElement
            // reads "map".
            bbml.Bbml_ChoiceCol.Add(new Bbml_Choice { Map = new MapType { Name = "m" } });

            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            try
            {
                // As the view models do: declaration rewritten to ISO-8859-1, a checksum line after the root.
                Save(bbml, first);
                var lines = File.ReadAllLines(first).ToList();
                // Loading must still succeed with this declaration and with the text after the
                // root element.
                lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
                lines.Add("CHECKSUM 1234");
                File.WriteAllLines(first, lines);

                var loaded = new Bbml();
                loaded.FromXmlFile(first, SerializationContext.Default);

                Assert.Equal("Example Corp", loaded.Copyright);
                Assert.Equal("2024-05-06T07:08:09", loaded.Timestamp.ToString());
                Assert.Equal("1.2.3", loaded.Revision);
                Assert.Equal("tester", loaded.Author);
                Assert.Null(loaded.Protocol);
                Assert.Equal("two\n  lines", loaded.Description);
                Assert.Equal(2, loaded.Bbml_ChoiceCol.Count);
                ObjectType loadedObj = loaded.Bbml_ChoiceCol[0].object_;
                Assert.Equal("speed", loadedObj.Name);
                Assert.Equal((ushort)7, loadedObj.Iol_index);
                Assert.Equal("42", loadedObj.BaseXRType_Type_ChoiceCol[0].Xdata.PrimitiveValue);
                Assert.Equal("log,display", loadedObj.BaseXRType_Type_ChoiceCol[0].Xdata.Gui);
                Assert.Equal("m", loaded.Bbml_ChoiceCol[1].Map.Name);
                Assert.Equal("map", loaded.Bbml_ChoiceCol[1].ChoiceSelectedElement);

                Save(loaded, second);
                // lines holds the declaration, the body and the checksum line, so skipping one and
                // taking Count - 2 leaves only the body. The second file's declaration is skipped
                // because that file was saved as UTF-8.
                Assert.Equal(File.ReadAllLines(first).Skip(1).Take(lines.Count - 2), File.ReadAllLines(second).Skip(1));
            }
            finally
            {
                File.Delete(first);
                File.Delete(second);
            }
        }
    }
}
