// Stand-in for the host program's plug-in API, not the real one: the log writes to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) =>
            Error(message + " " + exception.GetType() + ": " + exception.Message);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);
    }
}
