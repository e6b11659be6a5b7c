// Stand-in for the plugin API of the POS host that loads the plugin; the host is not on these
// machines. It holds only what the sink calls, and its log writes each entry to standard output.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Error(string message);
        void Error(string message, Exception exception);
        void Info(string message);
        void Warn(string message);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Error(string message) => Write("ERROR", message);
            public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);
            public void Info(string message) => Write("INFO", message);
            public void Warn(string message) => Write("WARN", message);

            private static void Write(string level, string text) => Console.WriteLine(level + " " + text);
        }
    }
}
