/*
 * Checks that the device-control panel turns its fields, shortcut keys and buttons into the CT
 * command lines the device takes, and that the replies and turn events are counted. After each
 * click, the newest TX line is compared with the expected command. Counters are then awaited with
 * WaitFor, because replies and events arrive after the click returns. The degree and circle fields
 * are linked so that degree × circles = 360, and disabled fields in Continue mode send zeros.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SocketClient.Tests
{
    public class DeviceControlTests
    {
        private static string LastTxLine(FormDriver drv)
        {
            // Lines.Last() is the newest command only while the box ends without an empty trailing
            // line.
            return drv.Get<RichTextBox>("rtbTx").Lines.Last();
        }

        [Fact]
        public void ModelSelectFieldsMakeTheStartLineAndTheTurnsEventsAreCounted()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                ComboBox cbxDegree = drv.Get<ComboBox>("cbxDegree");
                ComboBox cbxCircles = drv.Get<ComboBox>("cbxCircles");
                cbxDegree.Text = "90";
                // Degree and circles follow each other: 90° gives 360/90 = 4 circles, and 12
                // circles give 30°.
                Assert.Equal("4", cbxCircles.Text);
                cbxCircles.Text = "12";
                Assert.Equal("30", cbxDegree.Text);
                cbxDegree.Text = "90";
                drv.Get<ComboBox>("cbxSecond").Text = "1.5";
                // A fractional pause is cut to whole seconds (1.5 shows 1), and a negative times
                // value is rejected, leaving the box empty.
                Assert.Equal("1", drv.TextOf("cbxSecond"));
                drv.Get<ComboBox>("cbxTimes").Text = "-2";
                Assert.Equal("", drv.TextOf("cbxTimes"));
                drv.Get<ComboBox>("cbxTimes").Text = "2";

                drv.Click("btnTurnRight");
                Assert.Equal("CT+START(1,1,1,90,1,2);", LastTxLine(drv));
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxEventEndCnt") == "1", 6000));
                Assert.Equal("2", drv.TextOf("tbxEventPauseCnt"));

                drv.Get<RadioButton>("rdbSwing").Checked = true;
                drv.Get<CheckBox>("chbAutoShutter").Checked = false;
                drv.Click("btnTurnLeft");
                // Swing turns out and back with no pause events, so the pause count stays at 2.
                // Unchecking auto shutter sends shutter 0.
                Assert.Equal("CT+START(0,2,0,90,1,2);", LastTxLine(drv));
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxEventEndCnt") == "2", 6000));
                Assert.Equal("2", drv.TextOf("tbxEventPauseCnt"));

                drv.Get<RadioButton>("rdbContinue").Checked = true;
                Assert.False(cbxDegree.Enabled);
                Assert.False(drv.Get<ComboBox>("cbxTimes").Enabled);
                Assert.False(drv.Get<CheckBox>("chbAutoShutter").Enabled);
                drv.Click("btnTurnLeft");
                Assert.Equal("CT+START(0,0,0,0,0,0);", LastTxLine(drv));
                drv.Click("btnStop");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxEventEndCnt") == "3"));
                Assert.Equal("0", drv.TextOf("tbxCmdErrCnt"));
            }
        }

        [Fact]
        public void AFractionalDegreeGoesOutWithAPointUnderACommaLocale()
        {
            CultureInfo ciSaved = CultureInfo.CurrentCulture;
            // The thread culture is changed so that number formatting would use a comma. It is
            // restored in finally because the test runner can reuse the thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (new StandIn())
                using (FormDriver drv = new FormDriver())
                {
                    drv.ConnectTcp(StandIn.CONST_INT_PORT);
                    drv.Get<ComboBox>("cbxDegree").Text = "22,5";
                    // The comma-typed value is not taken as 22.5; the box keeps only 22.
                    Assert.Equal("22", drv.TextOf("cbxDegree"));
                    drv.Get<ComboBox>("cbxCircles").Text = "16";
                    drv.Click("btnTurnRight");
                    // Choosing 16 circles gives 360/16 = 22.5°, which must be written with a point
                    // whatever the culture.
                    Assert.StartsWith("CT+START(1,1,1,22.5,", LastTxLine(drv));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = ciSaved;
            }
        }

        [Fact]
        public void EachShortcutKeyFillsModelSelectFromItsLabelAndStarts()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Get<RadioButton>("rdbSwing").Checked = true;
                drv.Get<CheckBox>("chbAutoShutter").Checked = false;
                // Swing mode and shutter off are set first, so each key has to switch them back to
                // intermittent mode with the shutter on.
                for (int i = 1; i <= 15; i++)
                {
                    Button btn = drv.Get<Button>("btnSKey" + i);
                    string strStops = btn.Text;
                    btn.PerformClick();
                    Assert.True(drv.Get<RadioButton>("rdbIntermittent").Checked);
                    Assert.True(drv.Get<CheckBox>("chbAutoShutter").Checked);
                    Assert.Equal(strStops, drv.TextOf("cbxCircles"));
                    Assert.Equal(strStops, drv.TextOf("cbxTimes"));
                    Assert.Equal("4", drv.TextOf("cbxSecond"));
                    string strDegree = drv.TextOf("cbxDegree");
                    // Each key's label is its stop count, and degree × stops must come to 360
                    // within three decimals. For example, a label of 8 would need degree 45 and
                    // the line CT+START(0,1,1,45,4,8).
                    Assert.Equal(360.0, double.Parse(strDegree, CultureInfo.InvariantCulture) * int.Parse(strStops), 3);
                    Assert.Equal("CT+START(0,1,1," + strDegree + ",4," + strStops + ");", LastTxLine(drv));
                }
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "15"));
                Assert.Equal("0", drv.TextOf("tbxCmdErrCnt"));
            }
        }

        [Fact]
        public void FunctionControlCommandsAreSentAndAnswered()
        {
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Click("btnSpeedUp");
                drv.ClickGroup("gbxSpeed");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxSpeedCurrent") == "6"));
                drv.Click("btnSpeedDown");
                drv.Click("btnSpeedDown");
                drv.ClickGroup("gbxSpeed");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxSpeedCurrent") == "4"));

                drv.Click("btnSetZero");
                Assert.Equal("CT+SETZERO();", LastTxLine(drv));
                drv.Click("btnToZero");
                Assert.Equal("CT+TOZERO();", LastTxLine(drv));
                drv.Click("btnSave");
                Assert.Equal("CT+SAVECONF();", LastTxLine(drv));
                drv.Get<CheckBox>("cbxDisableIR").Checked = true;
                Assert.Equal("CT+IRDISABLE(1);", LastTxLine(drv));
                drv.Get<CheckBox>("cbxMute").Checked = true;
                Assert.Equal("CT+SPKMUTE(1);", LastTxLine(drv));
                drv.Click("btnStop");
                Assert.Equal("CT+SETSTOP();", LastTxLine(drv));
                // 11 OKs are counted: up, query, down, down, query, then set zero, to zero, save,
                // IR, mute and stop.
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "11"));
                Assert.Equal("0", drv.TextOf("tbxCmdErrCnt"));
            }
        }

        [Fact]
        public void CameraButtonsSendOnPressAndOffAfterTheMinimumInterval()
        {
            // OnMouseDown and OnMouseUp are protected members of Control, so they are called by
            // reflection to press and release a button without a real mouse.
            MethodInfo miDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo miUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            object[] oaArgs = { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) };
            using (new StandIn())
            using (FormDriver drv = new FormDriver())
            {
                drv.ConnectTcp(StandIn.CONST_INT_PORT);
                drv.Get<NumericUpDown>("nudTimeInterval").Value = 500;
                string[,] saButtons = { { "btnFocus", "1,0" }, { "btnShutter", "0,1" }, { "btnFocusShutter", "1,1" } };
                for (int i = 0; i < 3; i++)
                {
                    Button btn = drv.Get<Button>(saButtons[i, 0]);
                    Stopwatch sw = Stopwatch.StartNew();
                    miDown.Invoke(btn, oaArgs);
                    Assert.Equal("CT+CAMERACTRL(" + saButtons[i, 1] + ");", LastTxLine(drv));
                    miUp.Invoke(btn, oaArgs);
                    // Release is expected to hold back the off command until the 500 ms interval
                    // since the press has passed. 490 ms allows for timer resolution.
                    Assert.True(sw.ElapsedMilliseconds >= 490, saButtons[i, 0]);
                    Assert.Equal("CT+CAMERACTRL(0,0);", LastTxLine(drv));
                }
                // Each of the three buttons sends one command on press and one on release, which
                // makes 6 OKs.
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxCmdOkCnt") == "6"));
            }
        }
    }
}
