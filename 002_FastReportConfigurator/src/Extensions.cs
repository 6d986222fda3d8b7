/*
 * Adds lookups for top-level elements of a FastReport XmlDocument that ignore case and surrounding
 * spaces in names, which Config uses while loading.
 */
using FastReport.Utils;

namespace FastReport.Configurator
{
    internal static class Extensions
    {
        /// <summary>
        /// Returns true if any direct child of the root has the name, e.g. " Param" matches
        /// "param"; a blank name always gives false.
        /// </summary>
        public static bool HasItem(this XmlDocument doc, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return false;
            foreach (var item in doc.Root.Items)
                if (!string.IsNullOrWhiteSpace(item.Name) && item.Name.ToLower().Trim() == name.ToLower().Trim())
                    return true;
            return false;
        }

        public static XmlItem FindOrCreateItem(this XmlDocument doc, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return doc.Root.FindItem(name);
            // Returns the first child whose name matches loosely; if none does, the result comes
            // from the root's own exact-name FindItem.
            foreach (var item in doc.Root.Items)
                if (!string.IsNullOrWhiteSpace(item.Name) && item.Name.ToLower().Trim() == name.ToLower().Trim())
                    return item;
            return doc.Root.FindItem(name);
        }
    }
}
