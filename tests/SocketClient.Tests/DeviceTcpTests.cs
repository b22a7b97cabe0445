using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SocketClient.Tests
{
    public class DeviceTcpTests
    {
        [Fact]
        public void TcpConnectUnlocksTheDeviceAndDisconnectLocksItAgain()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                Assert.True(drv.Get<CheckBox>("cbxConnect").Checked);
                foreach (string strName in FormDriver.RO_SA_DEVICE_GROUPS)
                {
                    Assert.True(drv.Get<GroupBox>(strName).Enabled, strName);
                }
                Assert.True(drv.Get<TextBox>("tbxIp").ReadOnly);
                Assert.True(drv.Get<TextBox>("tbxPort").ReadOnly);
                // While connected, switching to COM is blocked, and IP and port are read-only.
                Assert.False(drv.Get<RadioButton>("rdbCom").Enabled);

                drv.Get<CheckBox>("cbxConnect").Checked = false;
                foreach (string strName in FormDriver.RO_SA_DEVICE_GROUPS)
                {
                    Assert.False(drv.Get<GroupBox>(strName).Enabled, strName);
                }
                Assert.False(drv.Get<TextBox>("tbxIp").ReadOnly);
                Assert.True(drv.Get<RadioButton>("rdbCom").Enabled);
                // After a disconnect, the local-to-remote arrow shows the link as broken.
                Assert.Equal("- - - X - - >", drv.TextOf("lblLocal2Remote"));

                // Past the 5 s a running heartbeat timer takes to call the link lost.
                FormDriver.Pump(6500);
                Assert.Equal("- - - X - - >", drv.TextOf("lblLocal2Remote"));
            }
        }

        [Fact]
        public void ConnectWithNothingListeningShowsTheErrorAndUnchecksConnect()
        {
            using (FormDriver drv = new FormDriver())
            {
                Func<string> fnMessage = drv.AnswerMessageBox("OK");
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                Assert.StartsWith("Connect Error", fnMessage());
                Assert.False(drv.Get<CheckBox>("cbxConnect").Checked);
                Assert.False(drv.Get<GroupBox>("grbDeviceInfo").Enabled);
                Assert.False(drv.Get<TextBox>("tbxIp").ReadOnly);
            }
        }

        [Fact]
        public void LinkStateFollowsTheHeartbeats()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                Label lblL2R = drv.Get<Label>("lblLocal2Remote");
                Label lblR2L = drv.Get<Label>("lblRemote2Local");
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                // Both directions are up: the outgoing arrow has no break and the incoming arrow
                // is blue.
                Assert.True(FormDriver.WaitFor(() => lblL2R.Text == "- - - - - - >" && lblR2L.ForeColor == Color.Blue, 3000));

                // The device stops its "#": after 5 s the form counts its side of the link as lost.
                drv.SendScript("CT+HEARTBEAT(0);");
                Assert.True(FormDriver.WaitFor(() => lblR2L.Text == "< - - X - - -" && lblR2L.ForeColor == Color.Red, 8000));

                drv.Get<CheckBox>("cbxStopLinkDetect").Checked = true;
                // Stopping link detection leaves the TX box ending in CT+HEARTBEAT(0); and shows
                // the outgoing state as unknown ("?").
                Assert.EndsWith("CT+HEARTBEAT(0);", drv.TextOf("rtbTx"));
                Assert.Equal("- - - ? - - >", lblL2R.Text);

                // The device's "#" back on while the form sends nothing: after 5 s it answers "###",
                // and the stopped timer leaves the state alone meanwhile.
                drv.SendScript("CT+HEARTBEAT(1);");
                FormDriver.Pump(6500);
                // After 6500 ms, the incoming state is still unknown, not marked lost or restored.
                Assert.Equal("< - - ? - - -", lblR2L.Text);

                drv.Get<CheckBox>("cbxStopLinkDetect").Checked = false;
                Assert.True(FormDriver.WaitFor(() => lblL2R.Text == "- - - X - - >" && lblL2R.ForeColor == Color.Red, 3000));
            }
        }

        [Fact]
        public void DeviceInformationQueryFillsTheBoxes()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnDeviceName");
                drv.Click("btnDeviceID");
                drv.Click("tbnFirmwareVersion");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxFWVersion") != ""));
                Assert.Equal("TB-STANDIN", drv.TextOf("tbxDeviceName"));
                Assert.Equal("SN0000000001", drv.TextOf("tbxDeviceID"));
                Assert.Equal("V1.0", drv.TextOf("tbxFWVersion"));
            }
        }

        [Fact]
        public void RepliesPiledUpPastTheReadBufferAreAllRead()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                // Nothing is pumped between the clicks, so the 60 replies of 24 bytes wait unread.
                for (int i = 0; i < 60; i++)
                {
                    // Each reply is "PN=TB-STANDIN;\r\n" (16 bytes) plus "CR+OK;\r\n" (8 bytes),
                    // so 60 clicks pile up 1440 bytes.
                    drv.Click("btnDeviceName");
                }
                // Sleeping on the UI thread keeps the form from reading, so all replies arrive
                // before any is taken in.
                System.Threading.Thread.Sleep(500);
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "60"));
                Assert.Equal("TB-STANDIN", drv.TextOf("tbxDeviceName"));
            }
        }

        [Fact]
        public void ClickingTheConfigGroupsFillsSpeedAndTurnSettings()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnTurnRight");
                drv.Click("btnStop");

                drv.ClickGroup("gbxSpeed");
                drv.ClickGroup("gbxOtherConfig");

                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbTimes") != ""));
                Assert.Equal("10", drv.TextOf("tbxSpeedTotal"));
                Assert.Equal("5", drv.TextOf("tbxSpeedCurrent"));
                Assert.Equal("1(Right)", drv.TextOf("tbxDirection"));
                Assert.Equal("1(UnCon)", drv.TextOf("tbxModel"));
                Assert.Equal("1(Enable)", drv.TextOf("tbxShutter"));
                Assert.Equal("45", drv.TextOf("tbDegree"));
                Assert.Equal("4", drv.TextOf("tbSeconds"));
                Assert.Equal("8", drv.TextOf("tbTimes"));
            }
        }

        [Fact]
        public void StopFeedbackAndStopEventSilenceTheirReplies()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnConnectTest");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "1"));

                drv.Get<CheckBox>("cbxStopFeedback").Checked = true;
                drv.Click("btnConnectTest");
                FormDriver.Pump(500);
                // While replies are stopped, the connect test gets no OK.
                Assert.Equal("1", drv.TextOf("tbxCmdOkCnt"));
                drv.Get<CheckBox>("cbxStopFeedback").Checked = false;
                // The count reaching 2 rather than 3 shows that the command sent while replies
                // were off stays unanswered.
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "2"));

                drv.Get<CheckBox>("cbxStopEvent").Checked = true;
                drv.Get<RadioButton>("rdbContinue").Checked = true;
                drv.Click("btnTurnLeft");
                drv.Click("btnStop");
                // 5 OKs are counted: the earlier 2, the command that turns events off, the start
                // and the stop.
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "5"));
                FormDriver.Pump(300);
                // Stop still ends the turn, but with events off no TB_END reaches the form.
                Assert.Equal("0", drv.TextOf("tbxEventEndCnt"));

                drv.Get<CheckBox>("cbxStopEvent").Checked = false;
                drv.Click("btnTurnLeft");
                drv.Click("btnStop");
                // With events on again, the next start and stop give the first counted TB_END.
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxEventEndCnt") == "1"));
            }
        }
    }
}
