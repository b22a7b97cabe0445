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
        public readonly Form1 Form;

        public FormDriver()
        {
            Form = new Form1();
            Form.Show();
            Pump(100);
        }

        public T Get<T>(string strName) where T : Control
        {
            return (T)Form.Controls.Find(strName, true).Single();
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
