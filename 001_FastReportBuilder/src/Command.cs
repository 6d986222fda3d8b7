/*
 * Commands set Run in their constructor; Builder fills Params before calling it.
 */
using System;

namespace FastReport.Builder
{
    abstract class Command
    {
        public string Name;
        public Params Params;
        public Action Run;
        public bool RunAlways;
        public Builder Builder;
    }
}
