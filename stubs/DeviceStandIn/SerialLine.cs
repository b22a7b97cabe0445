// Stand-in for a serial cable and its port driver, not a driver: a pseudo-terminal pair made by
// socat, the device stand-in serving one end. The other end is recorded under
// HKLM\Hardware\DeviceMap\SerialComm, as a Windows serial driver records its ports, so that the
// program's own port list offers it. Mono's SerialPort opens it with modemlines.c preloaded.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace DeviceStandIn
{
    public sealed class SerialLine : IDisposable
    {
        private const string CONST_STR_SERIAL_COMM = "Hardware\\DeviceMap\\SerialComm";
        private const string CONST_STR_DEVICE_VALUE = "\\Device\\TurntableStandIn";

        private readonly Process socat;
        private readonly FileStream stream;

        /// <summary>
        /// The end the program opens, a link to its pseudo-terminal.
        /// </summary>
        public readonly string ProgramPort;

        public SerialLine(Device dev, string strDir)
        {
            Directory.CreateDirectory(strDir);
            ProgramPort = Path.Combine(strDir, "program");
            string strDevicePort = Path.Combine(strDir, "device");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + ProgramPort + " pty,raw,echo=0,link=" + strDevicePort) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(ProgramPort) && File.Exists(strDevicePort)); i++)
            {
                Thread.Sleep(50);
            }
            stream = new FileStream(strDevicePort, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1); // a buffered one sends back what it read
            Thread thdServe = new Thread(() => dev.Serve(stream));
            thdServe.IsBackground = true;
            thdServe.Start();

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CONST_STR_SERIAL_COMM))
            {
                key.SetValue(CONST_STR_DEVICE_VALUE, ProgramPort);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(CONST_STR_SERIAL_COMM))
            {
                key.DeleteValue(CONST_STR_DEVICE_VALUE, false);
            }
            socat.Kill();
            socat.WaitForExit();
            stream.Dispose();
        }
    }
}
