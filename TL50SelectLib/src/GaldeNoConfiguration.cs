using System;
using System.Collections.Generic;
using System.Linq;


namespace TL50SelectLib
{

    //===============================================
    /// <summary>
    /// This class prepares settings for saving
    /// as a GaldeNoX configuration (*.config) file.
    /// </summary>

    public class GaldeNoConfiguration
    {
        public bool IsValid
        {
            get;
            set;
        }

       private GaldeNoSettings mySettings = new GaldeNoSettings();
       protected List<GaldeNoObject> myCommands = new List<GaldeNoObject>();

        #region Configurable elements
        #region Header definitions
        private const string VERSION_ATTRIBUTE = "version";
        private const string VERSION_VALUE = "1.0";
        private const string ENCODE_ATTRIBUTE = "encoding";
        private const string ENCODING_VALUE = "ISO-8859-1";

        private const string CONFIG_NAME = "configml";
        private const string XMLNS_ATTRIBUTE = "xmlns";
        private const string XMLNSXSI_ATTRIBUTE = "xmlns:xsi";
        private const string XMLNSXSI_VALUE = "http://www.w3.org/2001/XMLSchema-instance";

        private const string COPYRIGHT_ATTRIBUTE = "copyright";
        private const string COPYRIGHT_VALUE = "Copyright 2019 Example Devices Corp. All Rights Reserved.";
        private const string TIMESTAMP_ATTRIBUTE = "timestamp";
            //; timestamp value is calculated when this object is exported out as a string

        private const string FILENAME_ATTRIBUTE = "filename";
        private const string FILENAME_VALUE = "TL50Pro_custom.config";
        private const string REVISION_ATTRIBUTE = "revision";
        private const string REVISION_VALUE = "0.1.22";
        private const string AUTHOR_ATTRIBUTE = "author";
        private const string AUTHOR_VALUE = "ProEditor";
        private const string PROTOCOL_ATTRIBUTE = "protocol";
        private const string PROTOCOL_VALUE = "GaldeNoX";
        #endregion

        #endregion


       /// <summary>
       /// Protected to make sure the loaders are always used.
       /// </summary>
       protected GaldeNoConfiguration()
       {
       }

       public bool Store(string argFullPathOfFile)
       {

           // set up the file name as it will be written into the file
           if (argFullPathOfFile == null || argFullPathOfFile.Length == 0)
           {
               // With no path given, the file is saved in the current working directory under the
               // default name.
               argFullPathOfFile = FILENAME_VALUE;
           }
           // Only the file name part goes into the filename attribute; for example,
           // C:\cfg\a.config is written as a.config.
           string tmpFilename = System.IO.Path.GetFileName(argFullPathOfFile);
           if (tmpFilename == null || tmpFilename.Length == 0)
           {
               System.Diagnostics.Debugger.Break();
               tmpFilename = FILENAME_VALUE;
           }

           //;---- establish xml header attributes
           //------------------------------------------------------------------------------------------------------
            System.Xml.Linq.XAttribute cXmlnsAttr = new System.Xml.Linq.XAttribute("xmlns", "http://www.devicemaker.example/Config_V0.1");

            System.Xml.Linq.XNamespace cXsiNam    = XMLNSXSI_VALUE;
            // Declares the xsi prefix via the xmlns namespace; a plain "xmlns:xsi" attribute name
            // is rejected by LINQ to XML because of the colon.
            System.Xml.Linq.XAttribute cXmlnsXsiAttr = new System.Xml.Linq.XAttribute(System.Xml.Linq.XNamespace.Xmlns + "xsi", cXsiNam);

            System.Xml.Linq.XAttribute copyrightAttr = new System.Xml.Linq.XAttribute(GaldeNoConfiguration.COPYRIGHT_ATTRIBUTE,   COPYRIGHT_VALUE);
            // An XAttribute with a DateTime value is written in XML round-trip form, not the
            // culture format that ToXmlString produces.
            System.Xml.Linq.XAttribute timestampAttr = new System.Xml.Linq.XAttribute(GaldeNoConfiguration.TIMESTAMP_ATTRIBUTE,   DateTime.Now);  //uses local time on computer when saving
            System.Xml.Linq.XAttribute filenameAttr  = new System.Xml.Linq.XAttribute(GaldeNoConfiguration.FILENAME_ATTRIBUTE,    tmpFilename);
            System.Xml.Linq.XAttribute revisionAttr  = new System.Xml.Linq.XAttribute( REVISION_ATTRIBUTE,   REVISION_VALUE );
            
            // The Windows user name wins over AUTHOR_VALUE, unlike ToXmlString, which always
            // writes AUTHOR_VALUE.
            string authorInfo = Environment.UserName;
            if(authorInfo.Length == 0)
            {
                authorInfo = AUTHOR_VALUE;
            }
           System.Xml.Linq.XAttribute authorAttr = new System.Xml.Linq.XAttribute(AUTHOR_ATTRIBUTE,   authorInfo);
           System.Xml.Linq.XAttribute protocolAttr  = new System.Xml.Linq.XAttribute( PROTOCOL_ATTRIBUTE,   PROTOCOL_VALUE );

           // The root is built in GaldeNoData.NS; cXmlnsAttr declares a default namespace too,
           // so that URI and GaldeNoData.NS must stay equal or saving throws on the conflicting
           // xmlns.
           System.Xml.Linq.XElement root = new System.Xml.Linq.XElement(GaldeNoData.NS + CONFIG_NAME,
               cXmlnsAttr,
               cXmlnsXsiAttr,
               copyrightAttr, timestampAttr, filenameAttr, revisionAttr, authorAttr, protocolAttr);
            
            //;---- add settings information
           System.Xml.Linq.XElement settingsXElement = mySettings.Store();
           // A null from Store() leaves the element out instead of failing the save.
           if (settingsXElement != null)
           {
               root.Add(settingsXElement);
           }

            //;---- add commands, if any	    
           for (int i = 0; i < this.myCommands.Count; i++)
           {
               System.Xml.Linq.XElement commandXElement = this.myCommands[i].Store();
                if (commandXElement != null)
                {
                   root.Add(commandXElement);
                }
            }


            System.Xml.Linq.XDocument doc = new System.Xml.Linq.XDocument(
               new System.Xml.Linq.XDeclaration(VERSION_VALUE, ENCODING_VALUE, ""),
               root);

            if (doc == null)
            {
                System.Diagnostics.Debugger.Break();
                return false;
            }

            // IO errors propagate as exceptions; false is returned only from the earlier branch.
            doc.Save(argFullPathOfFile);

            return true;
       }

        //===============================================
        /// <summary>
        /// Obsolete - use Store() instead!
        /// Prepares the XML string describing the configuration
        /// </summary>
        /// 
        /// <param name="argFilename">
        ///	If provided, then this string is used as the filename
        ///	attribute in the saved <em>configml</em>
        /// </param>
        ///
        /// <returns>
        /// string
        ///	</returns>

        [Obsolete("This functionality is redundant now that there is the Store() method.")]
        public string ToXmlString(string argFilename)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            //;---- generic XML file header
            sb.Append("<?xml ");
            sb.AppendFormat("{0}=\"{1}\" ",   VERSION_ATTRIBUTE, VERSION_VALUE );
            sb.AppendFormat("{0}=\"{1}\" ",   ENCODE_ATTRIBUTE,  ENCODING_VALUE );
            sb.Append("?>\n");


            //;---- configml root element header
            sb.AppendFormat("<{0} ",                  CONFIG_NAME );
            // GaldeNoData.NS is written through its string form, which is the namespace URI.
            sb.AppendFormat("{0}=\"{1}\" ",           XMLNS_ATTRIBUTE,    GaldeNoData.NS );
            sb.AppendFormat("{0}=\"{1}\" ",           XMLNSXSI_ATTRIBUTE, XMLNSXSI_VALUE );
            sb.AppendFormat("{0}=\"{1}\" ",           COPYRIGHT_ATTRIBUTE,   COPYRIGHT_VALUE );
            // Formatted with the current culture, so the text varies between machines.
            sb.AppendFormat("{0}=\"{1}\" ",           TIMESTAMP_ATTRIBUTE,   DateTime.Now );  //uses local time on computer when saving

            string tmpName = "";
            if(argFilename!= null && argFilename.Length > 0)
            {
                tmpName = argFilename;
            }
            else
            {
                tmpName = FILENAME_VALUE;
            }
            sb.AppendFormat("{0}=\"{1}\" ",           FILENAME_ATTRIBUTE,    tmpName);

            sb.AppendFormat("{0}=\"{1}\" ",           REVISION_ATTRIBUTE,    REVISION_VALUE );
            sb.AppendFormat("{0}=\"{1}\" ",           AUTHOR_ATTRIBUTE,      AUTHOR_VALUE);
            sb.AppendFormat("{0}=\"{1}\" ",           PROTOCOL_ATTRIBUTE,    PROTOCOL_VALUE);
            sb.Append(">\n");




            //;---- add settings information
            sb.Append(mySettings.ToXmlString()).Append("\n");

            //;---- add commands, if any
            sb.Append("\n");

            for (int i = 0; i < this.myCommands.Count; i++)
            {
                // ElementAt on a List uses indexing, so the loop stays linear.
                sb.Append(this.myCommands.ElementAt(i).ToXmlString()).Append("\n");
                sb.Append("\n");
            }

            //;---- finish XML with closing configml tag
            sb.Append("</configml>\n");

            return sb.ToString();
        }
        //===============================================
        /// <summary>
        /// Reads an XML stream to prepare a configuration
        /// object instance
        /// </summary>
        /// 
        /// <param name="argFullPathOfFile">
        /// argFullPathOfFile is the full path of the file to be used as input
        /// </param>
        /// 
        /// <returns>
        /// bool representing whether parsing and loading of protocol data went OK (true) or hit a snag (false)
        /// </returns>
        protected bool Load(string argFullPathOfFile)
        {
            // Cleared first so a failed or throwing load never leaves a stale true from an earlier
            // load.
            this.IsValid = false;

            // Throws if the file is missing or not well-formed XML; only structural problems after
            // parsing are reported through the false return value.
            System.Xml.Linq.XDocument loadedData = System.Xml.Linq.XDocument.Load(argFullPathOfFile);

            if (loadedData == null  ||  loadedData.Root == null)
            {
                System.Diagnostics.Debugger.Break();
                return false;
            }

            System.Xml.Linq.XElement xRoot = loadedData.Root;
            // Only the local name is compared, so a root named configml in any namespace passes
            // this check.
            if(xRoot.Name.LocalName != CONFIG_NAME)
            {
                System.Diagnostics.Debugger.Break();
                return false;
            }

            bool settingsLoadedOk = true;
            // The settings element is looked up in the root's own default namespace rather than a
            // fixed one, so files written under a different xmlns still load.
            System.Xml.Linq.XElement settingsXElement = xRoot.Element(xRoot.GetDefaultNamespace() + "settings");
            if (settingsXElement != null)
            {
                settingsLoadedOk &= mySettings.Load(settingsXElement);
            }
            else
            {
                System.Diagnostics.Debugger.Break();
                settingsLoadedOk = false;
            }

            // Null entries are skipped without marking the load as failed.
            foreach (GaldeNoObject currCmd in myCommands)
            {
                if (currCmd == null)
                {
                    System.Diagnostics.Debugger.Break();
                    continue;
                }
                // Commands are matched by their name attribute against the objects already in
                // myCommands, so the list must be populated before Load runs; elements in the file
                // with no matching object are ignored, and for duplicate names only the first
                // element is used.
                System.Xml.Linq.XElement cmdXElement = xRoot.Elements().FirstOrDefault(el => el.Name.LocalName == "object"  &&  el.Attribute("name") != null  &&  el.Attribute("name").Value == currCmd.Name );
                if (cmdXElement == null)
                {
                    System.Diagnostics.Debugger.Break();
                    settingsLoadedOk = false;
                    continue;
                }
                // The &= keeps one failed command from being masked by later successes; every
                // command is still attempted.
                settingsLoadedOk &= currCmd.Load(cmdXElement);
            }

            // IsValid becomes true only when settings and every non-null command loaded.
            this.IsValid = settingsLoadedOk;
            return settingsLoadedOk;
        }

    }   
}
