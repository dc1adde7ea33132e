/*
 * Loads an XML file named by an identifier from the folder in the contentPath app setting, then
 * returns the inner XML or text of the first matching descendant element. Load errors are only
 * traced, leaving an empty document, so lookups return the fallback message.
 */
using System;
using System.Web;
using System.Xml;
using System.Configuration;
using System.IO;

namespace Melsaren
{
    public class XmlContent
    {
        private XmlDocument _doc;

        public XmlContent(string strID)
        {
            HttpContext context = HttpContext.Current;
            string strPath = ConfigurationSettings.AppSettings["contentPath"];
            _doc = new XmlDocument();
            try
            {
                string strPrefix = strPath == null ? "" : strPath;
                // Keeps the setting up to its last slash, so "content/page_" gives "content/";
                // with no separator it is empty and "." is mapped.
                string strFolder = strPrefix.Substring(0, strPrefix.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                string strBase = Path.GetFullPath(context.Server.MapPath(strFolder.Length > 0 ? strFolder : "."));
                // The trailing separator stops a sibling such as "contentX" passing the prefix
                // check.
                if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString())) strBase += Path.DirectorySeparatorChar;
                string strFile = Path.GetFullPath(context.Server.MapPath(strPath + strID + ".xml"));
                if (!strFile.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Content identifier resolves outside the content folder.", "strID");
                _doc.Load(strFile);
            }
            catch (Exception e) { context.Trace.Write("XmlContent Init Error", e.Message); context.Trace.Write("XmlContent Init Error Source", e.Source); }
        }

        public string GetElement(string strElement)
        {
            // A missing node yields null, whose dereference lands in the catch.
            try { XmlNode node = _doc.SelectSingleNode("descendant::" + strElement); return node.InnerXml; }
            catch { return "Element not found."; }
        }

        public string GetElementWithoutTags(string strElement)
        {
            try { XmlNode node = _doc.SelectSingleNode("descendant::" + strElement); return node.InnerText; }
            catch { return "Element not found."; }
        }
    }
}
