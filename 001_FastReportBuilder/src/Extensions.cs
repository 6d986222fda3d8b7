/*
 * Looks up top-level config items by name, ignoring case and surrounding spaces; FindOrCreateItem
 * returns the first match, or otherwise whatever the root's FindItem returns for that name.
 */
using System;
using FastReport.Utils;

namespace FastReport.Builder
{
    static class Extensions
    {
        public static bool HasItem(this XmlDocument doc, string name)
        {
            // A blank name never matches.
            if (String.IsNullOrWhiteSpace(name))
                return false;

            foreach (XmlItem xml in doc.Root.Items)
                if (!String.IsNullOrWhiteSpace(xml.Name) && xml.Name.ToLower().Trim() == name.ToLower().Trim())
                    return true;

            return false;
        }

        public static XmlItem FindOrCreateItem(this XmlDocument doc, string name)
        {
            // A blank name skips the search and goes straight to FindItem.
            if (String.IsNullOrWhiteSpace(name))
                return doc.Root.FindItem(name);

            foreach (XmlItem xml in doc.Root.Items)
                if (!String.IsNullOrWhiteSpace(xml.Name) && xml.Name.ToLower().Trim() == name.ToLower().Trim())
                    return xml;

            return doc.Root.FindItem(name);
        }
    }
}
