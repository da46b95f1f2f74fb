// Stands in for the point-of-sale host's plugin API, which no registry serves: its plugin log
// writes each entry as one line to standard output, the level first.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);
            public void Warn(string message) => Console.WriteLine("WARN " + message);
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
