/*
 * Provides UI text from XML documents embedded in the assembly, one per member of the Language
 * enum, all loaded once when the class is first used. Get turns its arguments into an XPath, reads
 * the Text attribute of the matching element in the current language, then in English, and finally
 * returns a visible placeholder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace FastReport.Configurator
{
    internal static class Localization
    {
        private static readonly Language defaultLanguage = Language.RU;
        private static Dictionary<Language, XmlDocument> docs = new Dictionary<Language, XmlDocument>();
        /// <summary>
        /// Public and writable; changing it affects every later Get call.
        /// </summary>
        public static Language Language = defaultLanguage;

        static Localization()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var ns = typeof(Localization).Namespace;
            foreach (var name in Enum.GetNames(typeof(Language)))
            {
                // Example: for a member named RU the resource name is
                // "FastReport.Configurator.Localization.ru.xml". Each enum member needs such a
                // resource, because a null stream makes the StreamReader constructor throw and the
                // type fails to initialize.
                var path = ns + ".Localization." + name.ToLower() + ".xml";
                using (var stream = assembly.GetManifestResourceStream(path))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        var doc = new XmlDocument();
                        doc.LoadXml(reader.ReadToEnd());
                        docs[(Language)Enum.Parse(typeof(Language), name, true)] = doc;
                    }
                }
            }
        }

        public static string Get(params string[] path)
        {
            // Blank parts are skipped, so Get("Window", "", "Error") looks up "Window/Error"
            // relative to the root element.
            var joinedPath = string.Join("/", path.Where(p => !string.IsNullOrWhiteSpace(p)));
            var text = get(Language, joinedPath);
            // English serves as the fallback and is not queried twice when it is already the
            // current language.
            if (text == null && Language != Language.EN)
                text = get(Language.EN, joinedPath);
            if (text == null)
                text = string.Format("<TEXT NOT FOUND> \"{0}\"", joinedPath);
            return text;
        }

        private static string get(Language lang, string path)
        {
            var doc = docs[lang];
            var elem = doc.DocumentElement;
            if (elem == null)
                return null;
            var node = elem.SelectSingleNode(path);
            if (node == null)
                return null;
            // The text lives in the element's Text attribute, not in its content.
            node = node.SelectSingleNode("@Text");
            if (node == null)
                return null;
            return node.Value;
        }
    }
}
