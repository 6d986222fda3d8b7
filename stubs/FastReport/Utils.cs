// Stand-in for the FastReport .NET reporting library (FastReport.Utils): a small XML document and
// the reader and writer that copy an object's public settings to and from an XML item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace FastReport.Utils
{
    public class XmlProperty
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class XmlItem
    {
        private List<XmlProperty> properties = new List<XmlProperty>();

        public string Name { get; set; }
        public List<XmlItem> Items { get; } = new List<XmlItem>();

        public XmlProperty[] Properties
        {
            get { return properties.ToArray(); }
            set { properties = new List<XmlProperty>(value ?? new XmlProperty[0]); }
        }

        public XmlItem Add()
        {
            var item = new XmlItem();
            Items.Add(item);
            return item;
        }

        public void AddItem(XmlItem item)
        {
            Items.Add(item);
        }

        /// <summary>
        /// Finds a child by name and creates it when absent.
        /// </summary>
        public XmlItem FindItem(string name)
        {
            var item = Items.FirstOrDefault(i => i.Name == name);
            if (item == null)
            {
                item = Add();
                item.Name = name;
            }
            return item;
        }

        /// <summary>
        /// Keys match without regard to case, so a command-line "value" replaces "Value".
        /// </summary>
        public string GetProp(string key)
        {
            var prop = properties.FirstOrDefault(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
            return prop == null ? "" : prop.Value;
        }

        public void SetProp(string key, string value)
        {
            var prop = properties.FirstOrDefault(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
            if (prop == null)
                properties.Add(new XmlProperty { Key = key, Value = value });
            else
                prop.Value = value;
        }

        public void RemoveProp(string key)
        {
            properties.RemoveAll(p => string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void ClearProps()
        {
            properties.Clear();
        }

        internal static XmlItem FromElement(XElement element)
        {
            var item = new XmlItem { Name = element.Name.LocalName };
            foreach (var attribute in element.Attributes())
                item.SetProp(attribute.Name.LocalName, attribute.Value);
            foreach (var child in element.Elements())
                item.AddItem(FromElement(child));
            return item;
        }

        internal XElement ToElement()
        {
            var element = new XElement(string.IsNullOrWhiteSpace(Name) ? "Item" : Name.Trim());
            foreach (var prop in properties)
                element.SetAttributeValue(prop.Key, prop.Value);
            foreach (var child in Items)
                element.Add(child.ToElement());
            return element;
        }
    }

    public class XmlDocument
    {
        public XmlItem Root { get; private set; } = new XmlItem();

        public void Load(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                Load(stream);
        }

        public void Load(Stream stream)
        {
            Root = XmlItem.FromElement(XDocument.Load(stream).Root);
        }

        public void Save(Stream stream)
        {
            new XDocument(new XDeclaration("1.0", "utf-8", null), Root.ToElement()).Save(stream);
        }
    }

    public static class Config
    {
        public static bool WebMode { get; set; }
    }

    /// <summary>
    /// Shared rules of FRReader and FRWriter: which members are settings.
    /// </summary>
    internal static class Settings
    {
        public static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        public static bool IsNested(Type type)
        {
            return TypeDescriptor.GetConverter(type) is ExpandableObjectConverter;
        }

        public static PropertyInfo Find(object obj, string name)
        {
            return obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }
    }

    /// <summary>
    /// FastReport's FRReader passes itself to the object's own Deserialize method; this stub sets
    /// the object's public properties by reflection instead, under the rules in Settings, and the
    /// report it is given is not kept.
    /// </summary>
    public class FRReader
    {
        private readonly XmlItem item;

        public FRReader(Report report, XmlItem item)
        {
            this.item = item;
        }

        /// <summary>
        /// Sets each public setting named by a property of the item; "Account.Host" reaches into a
        /// nested settings object, and names that match no setting are skipped.
        /// </summary>
        public void Read(object obj)
        {
            foreach (var prop in item.Properties)
            {
                object target = obj;
                var names = prop.Key.Split('.');
                PropertyInfo info = null;
                for (int i = 0; i < names.Length && target != null; i++)
                {
                    info = Settings.Find(target, names[i]);
                    if (info == null || i == names.Length - 1)
                        break;
                    target = info.GetValue(target, null);
                }
                if (info == null || target == null || !info.CanWrite || !Settings.IsSimple(info.PropertyType))
                    continue;
                var type = info.PropertyType;
                object value = type.IsEnum ? Enum.Parse(type, prop.Value, true) : Convert.ChangeType(prop.Value, type, CultureInfo.InvariantCulture);
                info.SetValue(target, value, null);
            }
        }
    }

    /// <summary>
    /// FastReport's FRWriter passes itself to the object's own Serialize method; this stub writes
    /// the object's public properties found by reflection instead, under the rules in Settings.
    /// </summary>
    public class FRWriter
    {
        private readonly XmlItem item;

        public FRWriter(XmlItem item)
        {
            this.item = item;
        }

        /// <summary>
        /// Writes each public, browsable setting; a nested settings object as "Name.Setting".
        /// </summary>
        public void Write(object obj)
        {
            Write(obj, "");
        }

        private void Write(object obj, string prefix)
        {
            foreach (var info in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!info.CanRead || info.GetIndexParameters().Length > 0 || info.GetCustomAttribute<BrowsableAttribute>()?.Browsable == false)
                    continue;
                if (info.CanWrite && Settings.IsSimple(info.PropertyType))
                {
                    var value = info.GetValue(obj, null);
                    item.SetProp(prefix + info.Name, Convert.ToString(value, CultureInfo.InvariantCulture) ?? "");
                }
                else if (Settings.IsNested(info.PropertyType))
                {
                    var nested = info.GetValue(obj, null);
                    if (nested != null)
                        Write(nested, prefix + info.Name + ".");
                }
            }
        }
    }
}
