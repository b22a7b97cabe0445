using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One display and one port: the test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SocketClient.Tests
{
    /// <summary>
    /// Shows the real Form1 and drives it through its own controls, pumping its messages while a
    /// test waits. Dispose closes the form, which also ends its receive thread.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        public static readonly string[] RO_SA_DEVICE_GROUPS =
        {
            "grbDeviceInfo", "grbLinkState", "grbDeviceConfigQuery", "grbFeedbackAndEvent", "grbDeviceCtrl", "grbDebug"
        };

        public readonly Form1 Form;

        public FormDriver()
        {
            Form = new Form1();
            Form.Show();
            Pump(100);
        }

        /// <summary>
        /// Connects over TCP to 127.0.0.1 at iPort, as a user does: IPv4, IP and Port boxes, Connect.
        /// </summary>
        public void ConnectTcp(int iPort)
        {
            Get<RadioButton>("rdbIpV4").Checked = true;
            Get<TextBox>("tbxIp").Text = "127.0.0.1";
            Get<TextBox>("tbxPort").Text = iPort.ToString();
            Get<CheckBox>("cbxConnect").Checked = true;
            Pump(100);
        }

        /// <summary>
        /// Types strScript as the TX script, puts the caret on its first line and presses Send.
        /// </summary>
        public void StartScript(string strScript)
        {
            RichTextBox rtbTx = Get<RichTextBox>("rtbTx");
            rtbTx.Text = strScript;
            rtbTx.SelectionStart = 0;
            Get<CheckBox>("cbxTxSend").Checked = true;
        }

        /// <summary>
        /// Sends the one line strLine as a TX script and waits until Send comes up again.
        /// </summary>
        public void SendScript(string strLine)
        {
            StartScript(strLine);
            Assert.True(WaitFor(() => !Get<CheckBox>("cbxTxSend").Checked));
        }

        public T Get<T>(string strName) where T : Control
        {
            return (T)Form.Controls.Find(strName, true).Single();
        }

        public void Click(string strName)
        {
            Get<Button>(strName).PerformClick();
        }

        /// <summary>
        /// Clicks a group box: the mouse is captured on the press and released on the release.
        /// </summary>
        public void ClickGroup(string strName)
        {
            GroupBox gbx = Get<GroupBox>(strName);
            gbx.Capture = true;
            gbx.Capture = false;
        }

        public string TextOf(string strName)
        {
            return Get<Control>(strName).Text;
        }

        public static void Pump(int iMs)
        {
            int iStart = Environment.TickCount;
            while (Environment.TickCount - iStart < iMs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Pumps until bDone holds or iTimeoutMs passes; returns bDone's last answer.
        /// </summary>
        public static bool WaitFor(Func<bool> bDone, int iTimeoutMs = 5000)
        {
            int iStart = Environment.TickCount;
            while (!bDone())
            {
                if (Environment.TickCount - iStart > iTimeoutMs)
                {
                    return false;
                }
                Pump(20);
            }
            return true;
        }

        /// <summary>
        /// Answers the next message box that opens by clicking its button strButton. The returned
        /// function gives the box's message once it has been answered, else null.
        /// </summary>
        public Func<string> AnswerMessageBox(string strButton)
        {
            string strMessage = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form);
                Button btn = box == null ? null : box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == strButton);
                if (btn != null)
                {
                    timer.Stop();
                    FieldInfo fiText = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    strMessage = fiText == null ? box.Text : (string)fiText.GetValue(box);
                    btn.PerformClick();
                }
            };
            timer.Start();
            return () => strMessage;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump(50);
        }
    }
}
