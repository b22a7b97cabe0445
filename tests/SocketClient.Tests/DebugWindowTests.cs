using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace SocketClient.Tests
{
    public class DebugWindowTests
    {
        /// <summary>
        /// Each line is a query whose reply fills a different box (device name, device ID, firmware
        /// version), so the boxes that are filled show which lines went out.
        /// </summary>
        private const string CONST_STR_SCRIPT = "CT+GETPN();\r\nCT+GETEBC();\r\nCT+GETFWV();";

        [Fact]
        public void SendSendsTheCaretLineAndMovesToTheNext()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.StartScript(CONST_STR_SCRIPT);
                // With Auto off, only the line at the caret is sent. The name box filling shows it
                // was answered, and the Send box unchecking itself marks the single step as done.
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxDeviceName") != ""));
                Assert.True(FormDriver.WaitFor(() => !drv.Get<CheckBox>("cbxTxSend").Checked));
                Assert.Equal("1", drv.TextOf("tbxCmdCnt"));
                // After 300 ms more of pumping, the ID box is still empty, so nothing further went
                // out on its own.
                FormDriver.Pump(300);
                Assert.Equal("", drv.TextOf("tbxDeviceID"));

                // Checking Send again moves on to the second line only: the ID fills and the count
                // becomes 2, while the firmware box stays empty.
                drv.Get<CheckBox>("cbxTxSend").Checked = true;
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxDeviceID") != ""));
                Assert.Equal("2", drv.TextOf("tbxCmdCnt"));
                Assert.Equal("", drv.TextOf("tbxFWVersion"));
            }
        }

        [Fact]
        public void AutoSendsEveryLineAtTheIntervalAndLoopStartsOver()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Get<NumericUpDown>("nudTimeInterval").Value = 200;
                drv.Get<CheckBox>("cbxAuto").Checked = true;
                Stopwatch sw = Stopwatch.StartNew();
                drv.StartScript(CONST_STR_SCRIPT);
                Assert.True(FormDriver.WaitFor(() => !drv.Get<CheckBox>("cbxTxSend").Checked));
                // Three lines at a 200 ms interval are expected to take at least 600 ms before the
                // Send box clears.
                Assert.True(sw.ElapsedMilliseconds >= 600);
                Assert.Equal("3", drv.TextOf("tbxCmdCnt"));
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxFWVersion") != ""));
                Assert.NotEqual("", drv.TextOf("tbxDeviceID"));

                drv.Get<CheckBox>("cbxLoop").Checked = true;
                drv.StartScript("CT();\nCT();");
                // One pass of two lines cannot bring the count to 8, whether counting goes on from
                // 3 or starts again, so the script must have started over.
                Assert.True(FormDriver.WaitFor(() => int.Parse(drv.TextOf("tbxCmdCnt")) >= 8));
                Assert.True(drv.Get<CheckBox>("cbxTxSend").Checked);
                drv.Get<CheckBox>("cbxTxSend").Checked = false;
                // Unchecking Send stops the loop, and the TX box is expected to be editable again.
                Assert.False(drv.Get<RichTextBox>("rtbTx").ReadOnly);
            }
        }

        [Fact]
        public void RelationToEventEndMakesEachStartWaitForThePreviousEnd()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Get<CheckBox>("cbxAuto").Checked = true;
                drv.Get<CheckBox>("cbxRelationEventEnd").Checked = true;
                drv.StartScript("CT+START(1,1,0,90,1,1);\nCT+START(0,1,0,90,1,1);");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxEventEndCnt") == "2", 8000));
                Assert.Equal("2", drv.TextOf("tbxEventPauseCnt"));
            }
        }

        [Fact]
        public void ClearAsksFirstAndResetsTheSendCount()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnConnectTest");
                // The answer is set before the click because the confirmation box is modal. Cancel
                // keeps the text and the count of 1 from the connect test.
                drv.AnswerMessageBox("Cancel");
                drv.Click("btnTxClear");
                Assert.Equal("CT();", drv.TextOf("rtbTx"));
                Assert.Equal("1", drv.TextOf("tbxCmdCnt"));

                // The returned function gives the text of the box it answered, read after the
                // click.
                Func<string> fnMessage = drv.AnswerMessageBox("OK");
                drv.Click("btnTxClear");
                Assert.Equal("Are you sure clear the TX box?", fnMessage());
                Assert.Equal("", drv.TextOf("rtbTx"));
                Assert.Equal("0", drv.TextOf("tbxCmdCnt"));
            }
        }

        [Fact]
        public void ShowLinkStrShowsAndStripsTheHeartbeatBytesOnBothSides()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnConnectTest");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("rtbRx") != ""));
                FormDriver.Pump(1500);
                Assert.DoesNotContain("#", drv.TextOf("rtbTx"));
                Assert.DoesNotContain("#", drv.TextOf("rtbRx"));

                drv.Get<CheckBox>("chbTxShowLinkStr").Checked = true;
                drv.Get<CheckBox>("chbRxShowLinkStr").Checked = true;
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("rtbTx").Contains("#") && drv.TextOf("rtbRx").Contains("#"), 3000));

                drv.Get<CheckBox>("chbTxShowLinkStr").Checked = false;
                drv.Get<CheckBox>("chbRxShowLinkStr").Checked = false;
                // Turning the options off again takes the heartbeat bytes back out of what is
                // shown, leaving only the connect test and its reply.
                Assert.Equal("CT();", drv.TextOf("rtbTx").Trim());
                Assert.Equal("CR+OK;", drv.TextOf("rtbRx").Trim());
            }
        }

        [Fact]
        public void ReceivedRepliesAreShownCountedAndCleared()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnConnectTest");
                drv.SendScript("CT+NOSUCH();");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdErrCnt") == "1"));
                Assert.Equal("52", drv.TextOf("tbxCurErr"));
                Assert.Equal("1", drv.TextOf("tbxCmdOkCnt"));
                Assert.Contains("CR+OK;", drv.TextOf("rtbRx"));
                Assert.Contains("CR+ERR=52;", drv.TextOf("rtbRx"));

                // Clearing RX also resets the current error to 0 and both reply counters.
                drv.Click("btnRxClear");
                Assert.Equal("", drv.TextOf("rtbRx"));
                Assert.Equal("0", drv.TextOf("tbxCurErr"));
                Assert.Equal("0", drv.TextOf("tbxCmdOkCnt"));
                Assert.Equal("0", drv.TextOf("tbxCmdErrCnt"));
            }
        }
    }
}
