/*
 * Drives the main form over a serial link: SerialLine, built from a Device and a temporary
 * directory, supplies ProgramPort, which must appear in the port list. Connecting enables the
 * device-info group, the device-name button fills the name box, and unchecking Connect locks the
 * group again. A port that cannot be opened must show an error box and roll Connect back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace SocketClient.Tests
{
    public class SerialTests
    {
        [Fact]
        public void SerialConnectAnswersDeviceNameAndDisconnects()
        {
            // A fresh directory per run keeps repeated runs from sharing files.
            string strDir = Path.Combine(Path.GetTempPath(), "serial-" + Guid.NewGuid().ToString("N"));
            using (SerialLine line = new SerialLine(new Device(), strDir))
            using (FormDriver drv = new FormDriver())
            {
                ComboBox cbxCom = drv.Get<ComboBox>("cbxCom");
                Assert.True(drv.Get<RadioButton>("rdbCom").Checked);
                Assert.Contains(line.ProgramPort, cbxCom.Items.Cast<string>());
                cbxCom.SelectedItem = line.ProgramPort;
                drv.Get<CheckBox>("cbxConnect").Checked = true;
                Assert.True(drv.Get<GroupBox>("grbDeviceInfo").Enabled);

                drv.Click("btnDeviceName");
                Assert.True(FormDriver.WaitFor(() => drv.TextOf("tbxDeviceName") == "TB-STANDIN"));
                Assert.Contains("PN=TB-STANDIN;", drv.TextOf("rtbRx"));
                // The receive box must hold the reply but not the outgoing command.
                Assert.DoesNotContain("CT+GETPN", drv.TextOf("rtbRx"));

                drv.Get<CheckBox>("cbxConnect").Checked = false;
                Assert.False(drv.Get<GroupBox>("grbDeviceInfo").Enabled);
                Assert.True(drv.Get<RadioButton>("rdbIpV4").Enabled);
            }
        }

        [Fact]
        public void ConnectToAMissingPortShowsTheErrorAndUnchecksConnect()
        {
            using (FormDriver drv = new FormDriver())
            {
                drv.Get<ComboBox>("cbxCom").Text = "/nonexistent/port";
                // The answerer is armed before Connect is checked, since the error box is raised
                // from that change.
                Func<string> fnMessage = drv.AnswerMessageBox("OK");
                drv.Get<CheckBox>("cbxConnect").Checked = true;
                Assert.StartsWith("错误：", fnMessage());
                Assert.False(drv.Get<CheckBox>("cbxConnect").Checked);
                Assert.False(drv.Get<GroupBox>("grbDeviceInfo").Enabled);
            }
        }
    }
}
