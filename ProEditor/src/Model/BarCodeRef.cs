/*
 * Builds an in-memory table from barcode ID to a two-item list of model and ProID strings, loaded
 * first from an optional comma-separated file and then from a per-user file in the application
 * data folder. Entries added through AddNewEntry go into the dictionary and are appended to that
 * per-user file, so the next instance loads them again.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProEditor.Model
{
    public class BarCodeRef
    {
        /// <summary>
        /// Every list this class adds holds two items: field 1 and then field 2 of the source line,
        /// trimmed.
        /// </summary>
        public Dictionary<string, List<string>> K50PSLookup;

        private string _filePath;
        private string _additionalFilePath;
        private string _additionalFileName;
        public BarCodeRef(string filePath = "")
        {
            _filePath = filePath;
            _additionalFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ProEditor";
            _additionalFileName = "AdditionalBarCodeRefs.txt";
            K50PSLookup = new Dictionary<string, List<string>>();
            // An empty or null path skips the main file. Otherwise each line needs at least three
            // comma-separated fields and a distinct first field, or the indexing or Dictionary.Add
            // throws; for example " K1 , M , 42" gives key "K1" with ["M", "42"].
            if (!string.IsNullOrEmpty(filePath))
            {
                var lines = File.ReadAllLines(filePath);
                foreach (var line in lines)
                {
                    var curArr = line.Split(',');
                    var listItems = new List<string>();
                    listItems.Add(curArr[1].Trim());
                    listItems.Add(curArr[2].Trim());
                    K50PSLookup.Add(curArr[0].Trim(), listItems);
                }
            }
            var additionalFile = Path.Combine(_additionalFilePath, _additionalFileName);
            if(File.Exists(additionalFile))
            {
                var lines = File.ReadAllLines(additionalFile);
                foreach (var line in lines)
                {
                    var curArr = line.Split(',');
                    string curKey = curArr[0].Trim();
                    // Keys already loaded from the main file are skipped, as are empty keys, so on
                    // a duplicate key the main file's entry is kept.
                    if(!K50PSLookup.ContainsKey(curKey) && !string.IsNullOrEmpty(curKey))
                    {
                        var listItems = new List<string>();
                        listItems.Add(curArr[1].Trim());
                        listItems.Add(curArr[2].Trim());
                        K50PSLookup.Add(curArr[0].Trim(), listItems);
                    }
                }
            }
        }

        public bool AddNewEntry(string iD, string model, string proIDstr)
        {
            bool result = false;
            if (!K50PSLookup.ContainsKey(iD) && !string.IsNullOrEmpty(iD))
            {
                var listItems = new List<string>();
                listItems.Add(model);
                listItems.Add(proIDstr);
                K50PSLookup.Add(iD, listItems);
                // The dictionary entry stays even if the append fails, so false means either a
                // rejected ID or a failed write.
                result = WriteNewProIDToFile(iD, model, proIDstr);
            }

            return result;
        }
        private bool WriteNewProIDToFile(string iD, string model, string proIDstr )
        {
            bool result = true;
            try
            {
                string addLine = String.Format("{0},{1},{2}", iD, model,  proIDstr);
                List<string> lines = new List<string>();
                lines.Add(addLine);
                // Any exception from creating the folder or appending the line is caught and
                // returned as false.
                if (!Directory.Exists(_additionalFilePath))
                {
                    Directory.CreateDirectory(_additionalFilePath);
                }
                File.AppendAllLines(Path.Combine(_additionalFilePath, _additionalFileName), lines);
            }
            catch(Exception )
            {
                result = false;
            }
            return result;
        }    
    }
}
