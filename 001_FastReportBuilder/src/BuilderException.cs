/*
 * Raised on bad configuration or input; Program logs its type and message.
 */
using System;

namespace FastReport.Builder
{
    class BuilderException : Exception
    {
        public BuilderException(string message) : base(message)
        {
        }
    }
}
