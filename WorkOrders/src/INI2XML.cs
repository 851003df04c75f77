using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace WorkOrders
{
    /// <summary>
    /// Converts a settings file in .ini form to XML for late-bound callers: each [section] becomes an
    /// element and each key=value line an element under it holding the value. The XML file is written
    /// beside the .ini, with the extension .xml.
    /// </summary>
    [Guid("5B7E2C1A-94D3-4F0B-8E61-3A2D7C9F4B18")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WorkOrders.INI2XML")]
    public class INI2XML : clsBaseDB, _INI2XML
    {
        /// <summary>
        /// Points the converter at one database, as the record wrappers are.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName)
        {
            DB_Initialize(xsServerInstance, xsDatabase, xsCompName);
        }

        /// <summary>
        /// Reads the .ini file at xsPath and writes xsPath with the extension .xml: a root element INI,
        /// one element per section and one per key (names made XML-safe), in the order of the file.
        /// Keys before the first section go under the root; blank lines and ; or # comments are skipped.
        /// </summary>
        public void ConvertINI2XML(string xsPath)
        {
            XmlDocument loDoc = new XmlDocument();
            XmlElement loRoot = loDoc.CreateElement("INI");
            loDoc.AppendChild(loRoot);
            XmlElement loSection = loRoot;
            foreach (string lsRaw in File.ReadAllLines(xsPath))
            {
                string lsLine = lsRaw.Trim();
                if (lsLine.Length == 0 || lsLine.StartsWith(";") || lsLine.StartsWith("#")) continue;
                if (lsLine.StartsWith("[") && lsLine.EndsWith("]"))
                {
                    loSection = loDoc.CreateElement(XmlConvert.EncodeLocalName(lsLine.Substring(1, lsLine.Length - 2).Trim()));
                    loRoot.AppendChild(loSection);
                    continue;
                }
                int liEq = lsLine.IndexOf('=');
                if (liEq <= 0) continue;
                XmlElement loKey = loDoc.CreateElement(XmlConvert.EncodeLocalName(lsLine.Substring(0, liEq).Trim()));
                loKey.InnerText = lsLine.Substring(liEq + 1).Trim();
                loSection.AppendChild(loKey);
            }
            loDoc.Save(Path.ChangeExtension(xsPath, ".xml"));
        }
    }
}
