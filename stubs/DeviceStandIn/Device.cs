// Stand-in for the turntable device, not its firmware: a plain peer that speaks the CT protocol
// over a stream (a TCP connection or one end of a serial line) so that the program can run and be
// tested where no device exists. It answers from what it receives and from its own state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device
    {
        private const int CONST_INT_HEART_BEAT_MS = 1000;                       // "#" or "###" each second
        private const int CONST_INT_LINK_LOST_MS = 5000;                        // silence that counts as a lost link
        private const double CONST_DBL_DEGREE_PER_SEC_PER_GRADE = 36.0;         // turning speed per speed grade
        private const int CONST_INT_CONTINUE_STEP_DEGREE = 10;                  // Continue turns in steps of this size

        private readonly string RO_STR_PN = "TB-STANDIN";
        private readonly string RO_STR_EBC = "SN0000000001";
        private readonly string RO_STR_FWV = "V1.0";

        // Parameter ranges of each command name, one {min, max} a parameter.
        private static readonly Dictionary<string, double[][]> RO_DIC_COMMANDS = new Dictionary<string, double[][]>
        {
            { "CT", new double[0][] },
            { "CT+ACK", new[] { new double[] { 0, 1 } } },
            { "CT+EVENT", new[] { new double[] { 0, 1 } } },
            { "CT+HEARTBEAT", new[] { new double[] { 0, 1 } } },
            { "CT+IRDISABLE", new[] { new double[] { 0, 1 } } },
            { "CT+SPKMUTE", new[] { new double[] { 0, 1 } } },
            { "CT+SAVECONF", new double[0][] },
            { "CT+SETSTOP", new double[0][] },
            { "CT+CHANGESPEED", new[] { new double[] { 0, 1 } } },
            { "CT+SETZERO", new double[0][] },
            { "CT+TOZERO", new double[0][] },
            { "CT+START", new[] { new double[] { 0, 1 }, new double[] { 0, 2 }, new double[] { 0, 1 },
                                  new double[] { 0, 360 }, new double[] { 0, 3600 }, new double[] { 0, 65535 } } },
            { "CT+CAMERACTRL", new[] { new double[] { 0, 1 }, new double[] { 0, 1 } } },
            { "CT+GETPN", new double[0][] },
            { "CT+GETEBC", new double[0][] },
            { "CT+GETFWV", new double[0][] },
            { "CT+GETTBCONFIG", new double[0][] },
            { "CT+GETTBSPEED", new double[0][] }
        };

        private readonly object oLock = new object();
        private Stream stream;

        private bool bAck = true;
        private bool bEvent = true;
        private bool bHeartBeat = true;
        private int iSpeedTotal = 10;
        private int iSpeedCurrent = 5;
        private string[] saConfig = { "0", "1", "1", "45", "4", "8" };          // dir, mode, shutter, degree, pause, times
        private int iHeardMs;                                                   // when the program's last "#" or "###" came
        private int iCurrentRun;                                                // id of the turn in progress, 0 when none
        private int iLastRun;

        /// <summary>
        /// Serves one connection until its stream ends. Commands are the text up to ";", with
        /// spaces, CR, LF and the "#"/"###" heartbeat bytes taken out.
        /// </summary>
        public void Serve(Stream s)
        {
            lock (oLock)
            {
                stream = s;
                iHeardMs = Environment.TickCount;
            }
            StringBuilder sbFrame = new StringBuilder();
            byte[] baRx = new byte[256];
            using (Timer timerHeartBeat = new Timer(vHeartBeat, null, CONST_INT_HEART_BEAT_MS, CONST_INT_HEART_BEAT_MS))
            {
                try
                {
                    int iRead;
                    while ((iRead = s.Read(baRx, 0, baRx.Length)) > 0)
                    {
                        foreach (char c in Encoding.ASCII.GetString(baRx, 0, iRead))
                        {
                            if (c == '#')
                            {
                                iHeardMs = Environment.TickCount;               // the program's link byte
                            }
                            else if (c == ';')
                            {
                                vHandle(sbFrame.ToString());
                                sbFrame.Clear();
                            }
                            else if (c != ' ' && c != '\r' && c != '\n')
                            {
                                sbFrame.Append(c);
                            }
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
            lock (oLock)
            {
                stream = null;
            }
            iCurrentRun = 0;
        }

        /// <summary>
        /// Serves TCP connections on 127.0.0.1, one at a time, until the listener is stopped.
        /// </summary>
        public static TcpListener ListenTcp(Device dev, int iPort)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, iPort);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Thread thdAccept = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            dev.Serve(client.GetStream());
                        }
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });
            thdAccept.IsBackground = true;
            thdAccept.Start();
            return listener;
        }

        private void vHeartBeat(object state)
        {
            if (bHeartBeat)
            {
                vSend(Environment.TickCount - iHeardMs <= CONST_INT_LINK_LOST_MS ? "#" : "###");
            }
        }

        private void vHandle(string strFrame)
        {
            if (strFrame == "")
            {
                return;
            }
            int iLeft = strFrame.IndexOf('(');
            int iCode = 0;
            string strName = iLeft < 0 ? strFrame : strFrame.Substring(0, iLeft);
            string[] saPara = new string[0];
            if (!strFrame.StartsWith("CT", StringComparison.Ordinal))
            {
                iCode = 42;
            }
            else if (iLeft < 0)
            {
                iCode = 45;
            }
            else if (!strFrame.EndsWith(")", StringComparison.Ordinal))
            {
                iCode = 46;
            }
            else if (!RO_DIC_COMMANDS.ContainsKey(strName))
            {
                iCode = 52;
            }
            else
            {
                string strParas = strFrame.Substring(iLeft + 1, strFrame.Length - iLeft - 2);
                if (strParas != "")
                {
                    saPara = strParas.Split(',');
                }
                iCode = iCheckParameters(RO_DIC_COMMANDS[strName], saPara);
            }

            if (iCode != 0)
            {
                if (bAck)
                {
                    vSend("CR+ERR=" + iCode + ";\r\n");
                }
                return;
            }

            vExecute(strName, saPara);
            if (bAck)
            {
                vSend("CR+OK;\r\n");
            }
            if (strName == "CT+START")
            {
                vStartRun();
            }
        }

        /// <summary>
        /// 0 when the parameters fit, else the error code: 64 for a wrong count, 61 for an empty
        /// one, 71-79 for a non-numeric one and 81-89 for one out of range, by position.
        /// </summary>
        private static int iCheckParameters(double[][] daRanges, string[] saPara)
        {
            if (saPara.Length != daRanges.Length)
            {
                return 64;
            }
            for (int i = 0; i < saPara.Length; i++)
            {
                double dValue;
                if (saPara[i] == "")
                {
                    return 61;
                }
                if (!double.TryParse(saPara[i], NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                {
                    return 71 + i;
                }
                if (dValue < daRanges[i][0] || dValue > daRanges[i][1])
                {
                    return 81 + i;
                }
            }
            return 0;
        }

        private void vExecute(string strName, string[] saPara)
        {
            bool bOn = saPara.Length > 0 && saPara[0] == "1";
            switch (strName)
            {
                case "CT+ACK":
                    bAck = bOn;
                    break;
                case "CT+EVENT":
                    bEvent = bOn;
                    break;
                case "CT+HEARTBEAT":
                    bHeartBeat = bOn;
                    break;
                case "CT+CHANGESPEED":
                    iSpeedCurrent = bOn ? Math.Min(iSpeedTotal, iSpeedCurrent + 1) : Math.Max(1, iSpeedCurrent - 1);
                    break;
                case "CT+SETSTOP":
                    vEnd(iCurrentRun);
                    break;
                case "CT+START":
                    vEnd(iCurrentRun);
                    saConfig = saPara;
                    break;
                case "CT+GETPN":
                    vSend("PN=" + RO_STR_PN + ";\r\n");
                    break;
                case "CT+GETEBC":
                    vSend("EBC=" + RO_STR_EBC + ";\r\n");
                    break;
                case "CT+GETFWV":
                    vSend("FWV=" + RO_STR_FWV + ";\r\n");
                    break;
                case "CT+GETTBSPEED":
                    vSend("TBSPEED=" + iSpeedTotal + "," + iSpeedCurrent + ";\r\n");
                    break;
                case "CT+GETTBCONFIG":
                    vSend("TBCONFIG=" + string.Join(",", saConfig) + ";\r\n");
                    break;
            }
        }

        private void vStartRun()
        {
            int iRun = Interlocked.Increment(ref iLastRun);
            iCurrentRun = iRun;
            Thread thdRun = new Thread(() => vRun(iRun));
            thdRun.IsBackground = true;
            thdRun.Start();
        }

        /// <summary>
        /// One turn as CT+START set it. Intermittent stops every degree and pauses; Swing goes
        /// degree out and back; both end after times rounds (0: until stopped). Continue turns
        /// until stopped.
        /// </summary>
        private void vRun(int iRun)
        {
            double dDegree = double.Parse(saConfig[3], CultureInfo.InvariantCulture);
            int iPauseMs = (int)(double.Parse(saConfig[4], CultureInfo.InvariantCulture) * 1000);
            int iTimes = (int)double.Parse(saConfig[5], CultureInfo.InvariantCulture);
            for (int iDone = 0; iTimes == 0 || iDone < iTimes; iDone++)
            {
                if (saConfig[1] == "1")
                {
                    if (!bTurn(iRun, dDegree))
                    {
                        return;
                    }
                    vEvent("TB_PAUSE");
                    if (!bWait(iRun, iPauseMs))
                    {
                        return;
                    }
                }
                else if (saConfig[1] == "2")
                {
                    if (!bTurn(iRun, dDegree) || !bTurn(iRun, dDegree))
                    {
                        return;
                    }
                }
                else if (!bTurn(iRun, CONST_INT_CONTINUE_STEP_DEGREE))
                {
                    return;
                }
            }
            vEnd(iRun);
        }

        private bool bTurn(int iRun, double dDegree)
        {
            double dSeconds = dDegree / (iSpeedCurrent * CONST_DBL_DEGREE_PER_SEC_PER_GRADE);
            return bWait(iRun, (int)(dSeconds * 1000));
        }

        private bool bWait(int iRun, int iMs)
        {
            int iStart = Environment.TickCount;
            while (iCurrentRun == iRun && Environment.TickCount - iStart < iMs)
            {
                Thread.Sleep(10);
            }
            return iCurrentRun == iRun;
        }

        /// <summary>
        /// Ends the run iRun, if it is still the one in progress, with TB_END.
        /// </summary>
        private void vEnd(int iRun)
        {
            if (iRun != 0 && Interlocked.CompareExchange(ref iCurrentRun, 0, iRun) == iRun)
            {
                vEvent("TB_END");
            }
        }

        private void vEvent(string strEvent)
        {
            if (bEvent)
            {
                vSend("CR+EVENT=" + strEvent + ";\r\n");
            }
        }

        private void vSend(string str)
        {
            lock (oLock)
            {
                if (stream == null)
                {
                    return;
                }
                try
                {
                    byte[] baTx = Encoding.ASCII.GetBytes(str);
                    stream.Write(baTx, 0, baTx.Length);
                    stream.Flush();
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }
}
