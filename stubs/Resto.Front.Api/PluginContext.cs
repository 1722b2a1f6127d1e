// Stand-in for the host terminal's plug-in API: it writes the host log to the console.
// Inside the host the real Resto.Front.Api assembly is referenced in its place.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly HostLog Log = new HostLog();
    }

    public class HostLog
    {
        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception);
        }

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);
    }
}
