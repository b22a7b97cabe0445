// Stand-in for the turntable device: starts the plain peer of Device.cs on 127.0.0.1 at the port
// it is given (default 8181), or with --serial DIR on a serial line whose ends are links in DIR,
// for runs where no device exists.
using System;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length > 1 && args[0] == "--serial")
            {
                SerialLine line = new SerialLine(new Device(), args[1]);
                Console.WriteLine("Device stand-in on the serial line " + line.ProgramPort);
                Console.CancelKeyPress += (sender, e) => line.Dispose();
            }
            else
            {
                int iPort = args.Length > 0 ? int.Parse(args[0]) : 8181;
                Device.ListenTcp(new Device(), iPort);
                Console.WriteLine("Device stand-in listening on 127.0.0.1:" + iPort);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
