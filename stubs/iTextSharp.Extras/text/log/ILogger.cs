/*
 * Stand-in for iTextSharp 5's iTextSharp.text.log logging types, which iTextSharp.LGPLv2.Core
 * lacks: a logger per type whose Info messages go to System.Diagnostics.Trace.
 */
using System;
using System.Diagnostics;

namespace iTextSharp.text.log
{
    public interface ILogger
    {
        void Info(string message);
    }

    public static class LoggerFactory
    {
        public static ILogger GetLogger(Type klass)
        {
            return new TraceLogger(klass);
        }

        private class TraceLogger : ILogger
        {
            private readonly Type _klass;

            public TraceLogger(Type klass)
            {
                _klass = klass;
            }

            public void Info(string message)
            {
                Trace.TraceInformation(_klass.Name + ": " + message);
            }
        }
    }
}
