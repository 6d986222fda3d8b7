/*
 * Reads a config item's attributes by name, ignoring case and surrounding spaces.
 */
using FastReport.Utils;
using System;

namespace FastReport.Builder
{
    class Params
    {
        private XmlItem xml;

        public XmlItem Xml
        {
            get { return xml; }
        }

        public Params(XmlItem xml)
        {
            // A null item becomes an empty one, so lookups still work.
            this.xml = xml != null ? xml : new XmlItem();
        }

        public String this[string name]
        {
            get
            {
                name = name.Trim().ToLower();
                var properties = xml.Properties;
                foreach (var property in properties)
                    if (property.Key.Trim().ToLower() == name)
                        return property.Value;
                // Missing names give an empty string, not null, so callers can call ToLower on the
                // result.
                return "";
            }
        }
    }
}
