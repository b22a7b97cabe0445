using System;
using System.Net.Sockets;
using DeviceStandIn;

namespace SocketClient.Tests
{
    /// <summary>
    /// The device stand-in, listening on 127.0.0.1 for the length of one test.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        public const int CONST_INT_PORT = 8190;

        private readonly TcpListener listener = Device.ListenTcp(new Device(), CONST_INT_PORT);

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
