/*
 * Shared helpers for error message boxes with a localized title, timers, conversion between
 * strings and streams, indenting XML and storing values under a fixed per-user registry key.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Xml;
using System.Text;
using System.Windows.Forms;

namespace FastReport.Configurator
{
    internal static class Utils
    {
        public static void ShowErrorMessage(this Exception e, bool showStackTrace = false)
        {
            System.Windows.Forms.MessageBox.Show(e.Message + (showStackTrace ? Environment.NewLine + Environment.NewLine + e.StackTrace : ""), Localization.Get("Window", "Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        public static void ShowErrorMessage(string message)
        {
            System.Windows.Forms.MessageBox.Show(message, Localization.Get("Window", "Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        /// <summary>
        /// The timer repeats, because AutoReset stays at its default of true, until the returned
        /// handle is disposed. Without a SynchronizingObject the callback runs on a thread-pool
        /// thread, not the UI thread.
        /// </summary>
        public static IDisposable SetInterval(Action method, int delayInMilliseconds)
        {
            var timer = new System.Timers.Timer(delayInMilliseconds);
            timer.Elapsed += (source, e) => { method(); };
            timer.Enabled = true;
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Like SetInterval, but AutoReset is false, so the callback runs once after the delay.
        /// </summary>
        public static IDisposable SetTimeout(Action method, int delayInMilliseconds)
        {
            var timer = new System.Timers.Timer(delayInMilliseconds);
            timer.Elapsed += (source, e) => { method(); };
            timer.AutoReset = false;
            timer.Enabled = true;
            timer.Start();
            return timer;
        }

        /// <summary>
        /// XmlWriter writes the writer's Encoding into the XML declaration; a plain StringWriter
        /// reports UTF-16, this one reports the encoding it was given.
        /// </summary>
        public sealed class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding encoding;
            public StringWriterWithEncoding(Encoding encoding)
            {
                this.encoding = encoding;
            }
            public override Encoding Encoding { get { return encoding; } }
        }

        public static Stream StringToStream(string s)
        {
            var stream = new MemoryStream();
            // The writer is only flushed and not disposed, so the MemoryStream stays open;
            // rewinding lets the caller read from the start.
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }
        public static string StreamToString(Stream s)
        {
            // Disposing the reader also closes the stream, so the stream cannot be used after this
            // call.
            s.Position = 0;
            using (var reader = new StreamReader(s))
            {
                return reader.ReadToEnd();
            }
        }

        public static string PrettyXML(string xml)
        {
            var sw = new StringWriterWithEncoding(Encoding.UTF8);
            // Re-parses the text so XmlWriter can write it with indentation, each attribute on its
            // own line and a UTF-8 declaration kept.
            var doc = XElement.Parse(xml);
            var settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = false;
            settings.Indent = true;
            settings.NewLineOnAttributes = true;
            using (XmlWriter xw = XmlWriter.Create(sw, settings))
            {
                doc.Save(xw);
            }
            return sw.ToString();
        }

        public static void SetRegistryValue(string name, string value)
        {
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\RalmeTor\FastReport.Desktop", name, value);
        }

        public static string GetRegistryValue(string name)
        {
            // Registry.GetValue returns null when the key does not exist and the "" default when
            // only the value is missing; both cases give an empty string.
            return (Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\RalmeTor\FastReport.Desktop", name, "") ?? "").ToString();
        }
    }
}
