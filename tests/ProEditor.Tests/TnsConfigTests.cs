/*
 * Checks that a tns.ProEditorConfig saved as the view models save it loads back unchanged.
 * TL100ProFile builds a config with header values and four thresholds. Save writes it and then
 * rewrites the declaration and appends a checksum line. The test loads the file into a new object
 * and walks both objects with AssertSame.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using LiquidTechnologies.Runtime;
using Xunit;

namespace ProEditor.Tests
{
    public class TnsConfigTests
    {
        // Saves the way the view models do (e.g. K100IndicatorVM.SaveConfig): the writer's declaration is replaced by
        // an ISO-8859-1 one and a checksum line follows the root. Loading ignores what follows the root, so any line
        // of text stands in for DeviceVMBase.GetChecksumString's here.
        private static void Save(tns.ProEditorConfig config, string path)
        {
            config.ToXmlFile(path, false, Formatting.Indented, Encoding.UTF8, EOLType.LF, SerializationContext.Default);
            var lines = File.ReadLines(path).ToList();
            lines[0] = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>";
            // The checksum is the sum of all the text's characters, with lines joined by CRLF,
            // written as 8 hex digits; for example, a sum of 0x1A2B gives "00001A2B". It is taken
            // after the declaration swap, so it covers the new declaration.
            lines.Add(string.Join("\r\n", lines).Sum(c => c).ToString("X8"));
            File.WriteAllLines(path, lines);
        }

        private static tns.ProEditorConfig TL100ProFile()
        {
            var config = new tns.ProEditorConfig();
            config.DeviceConfig.FirmwareID.Value = 1234567;
            config.Timestamp.SetDateTime(new DateTime(2024, 5, 6, 7, 8, 9));
            config.Author = "someone";
            config.TL100ProConfig = new tns.TL100ProConfig();
            config.TL100ProConfig.LevelBaseConfig.MainAnim = 3;
            config.TL100ProConfig.LevelBaseConfig.AuxDir = 2;
            config.TL100ProConfig.PwmPfmConfig.PWMHighDuty = 900;
            config.TL100ProConfig.PwmPfmConfig.PFMHighFreqdHz = 123456;
            // Four thresholds get MainPercent 0, 25, 50 and 75, AuxColor1 1 to 4, and
            // AuxAudioVolume 10 to 13. These differ per item, so a collection loaded in the wrong
            // order fails.
            for (int i = 0; i < 4; i++)
            {
                var threshold = new tns.ThresholdD();
                threshold.MainPercent.Value = (byte)(25 * i);
                threshold.AuxColor1.Value = (byte)(i + 1);
                threshold.AuxAudioVolume.Value = (byte)(10 + i);
                config.TL100ProConfig.LevelThresh.ThresholdCol.Add(threshold);
            }
            return config;
        }

        // Walks every public property the generated classes declare, into children and collection items.
        private static void AssertSame(object expected, object actual, string path)
        {
            // Leaf values (null, strings and value types) are compared with Equals, and the path
            // in the message names the differing property.
            if (expected == null || actual == null || expected is string || expected.GetType().IsValueType)
                Assert.True(Equals(expected, actual), path + ": " + expected + " <> " + actual);
            else if (expected is XmlDateTime)
                Assert.Equal(expected.ToString(), actual.ToString());
            else if (expected is IEnumerable items)
            {
                // Collections must match in count first, then item by item in order.
                object[] a = items.Cast<object>().ToArray(), b = ((IEnumerable)actual).Cast<object>().ToArray();
                Assert.True(a.Length == b.Length, path + ".Count");
                for (int i = 0; i < a.Length; i++)
                    AssertSame(a[i], b[i], path + "[" + i + "]");
            }
            else
            {
                Assert.Equal(expected.GetType(), actual.GetType());
                // Only properties declared in the tns namespace that take no index are walked, so
                // properties inherited from the runtime library's base classes are left out.
                foreach (PropertyInfo p in expected.GetType().GetProperties().Where(p => p.DeclaringType.Namespace == "tns" && p.GetIndexParameters().Length == 0))
                    AssertSame(p.GetValue(expected), p.GetValue(actual), path + "." + p.Name);
            }
        }

        [Fact]
        public void SavedFileWithChecksumLineLoadsBackEqual()
        {
            string path = Path.GetTempFileName();
            try
            {
                tns.ProEditorConfig saved = TL100ProFile();
                Save(saved, path);

                var loaded = new tns.ProEditorConfig();
                loaded.FromXmlFile(path, SerializationContext.Default);

                // The count is checked on its own so that a lost collection fails with a clear
                // message.
                Assert.Equal(4, loaded.TL100ProConfig.LevelThresh.ThresholdCol.Count);
                AssertSame(saved, loaded, "ProEditorConfig");
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
