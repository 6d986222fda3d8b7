using System;
using System.Diagnostics;

namespace QRGenerator.Common
{
    public static class TraceSources
    {
        private static readonly TraceSource source = new TraceSource("QRGenerator", SourceLevels.Error);

        public static void TraceError(Exception exception)
        {
            source.TraceEvent(TraceEventType.Error, 0, exception.ToString());
        }
    }

    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
