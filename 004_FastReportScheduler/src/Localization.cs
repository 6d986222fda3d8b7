/*
 * Loads one embedded XML document per Language value on first use, then resolves text by joining
 * path segments into an XPath and reading the matched node's Text attribute. Lookups try the
 * current Language, then EN, then return a visible placeholder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace FastReport.Scheduler
{
    internal static class Localization
    {
        public static Language Language;
        private static readonly Language defaultLanguage = Language.RU;
        private static readonly Dictionary<Language, XmlDocument> docs = new Dictionary<Language, XmlDocument>();

        static Localization()
        {
            Language = defaultLanguage;

            var asm = System.Reflection.Assembly.GetExecutingAssembly();
            foreach (var n in Enum.GetNames(typeof(Language)))
            {
                // The resource name is the namespace, ".Localization.", the lowercased enum name
                // and ".xml", so RU loads "FastReport.Scheduler.Localization.ru.xml".
                var name = typeof(Localization).Namespace + ".Localization." + n.ToLower() + ".xml";
                using (var s = asm.GetManifestResourceStream(name))
                using (var sr = new StreamReader(s))
                {
                    var xml = new XmlDocument();
                    xml.LoadXml(sr.ReadToEnd());
                    docs[(Language)Enum.Parse(typeof(Language), n, true)] = xml;
                }
            }
        }

        public static string Get(params string[] path)
        {
            // Blank segments are dropped, so Get("Menu", "", "Save") queries "Menu/Save".
            var joinedPath = string.Join("/", path.Where(p => !string.IsNullOrWhiteSpace(p)));
            var res = get(Language, joinedPath);
            // The EN retry is skipped when EN is already current, since it would repeat the failed
            // lookup.
            if (res == null && Language != Language.EN) res = get(Language.EN, joinedPath);
            if (res == null) res = string.Format("<TEXT NOT FOUND> \"{0}\"", joinedPath);
            return res;
        }
        private static string get(Language lang, string path)
        {
            var doc = docs[lang];
            var root = doc.DocumentElement;
            if (root == null)
                return null;
            var place = root.SelectSingleNode(path);
            if (place == null)
                return null;
            // Only the Text attribute is returned; element content is ignored.
            place = place.SelectSingleNode("@Text");
            if (place == null)
                return null;
            return place.Value;
        }
    }
}
