/*
 * Checks the main form's state right after start, the About prompt that launches a link through
 * xdg-open only when OK is chosen, and that disposing the driver closes every form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SocketClient.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Every button listed here must carry a 16×16 image at start-up.
        /// </summary>
        private static readonly string[] saImageButtons =
        {
            "btnSetZero", "btnToZero", "btnSave", "btnTurnLeft", "btnTurnRight", "btnSpeedUp",
            "btnSpeedDown", "btnStop", "btnFocus", "btnShutter", "btnFocusShutter"
        };

        [Fact]
        public void StartShowsTheGroupsImagesAndIconWithTheDeviceGroupsLocked()
        {
            using (FormDriver drv = new FormDriver())
            {
                Assert.True(drv.Form.Visible);
                Assert.NotNull(drv.Form.Icon);
                Assert.Equal(new Size(16, 16), drv.Form.Icon.Size);
                foreach (string strName in saImageButtons)
                {
                    Assert.Equal(new Size(16, 16), drv.Get<Button>(strName).Image.Size);
                }
                Assert.True(drv.Get<GroupBox>("grbDeviceConnect").Enabled);
                // Device groups stay disabled until a link exists, and strName names the failing
                // group in the assert message.
                foreach (string strName in FormDriver.RO_SA_DEVICE_GROUPS)
                {
                    Assert.False(drv.Get<GroupBox>(strName).Enabled, strName);
                }
                Assert.True(drv.Get<RadioButton>("rdbCom").Checked);
                Assert.Equal("- - - X - - >", drv.TextOf("lblLocal2Remote"));
            }
        }

        [Fact]
        public void AboutOpensTheStoreOnlyOnOk()
        {
            string strDir = Path.Combine(Path.GetTempPath(), "xdg-open-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            string strLog = Path.Combine(strDir, "opened");
            string strFake = Path.Combine(strDir, "xdg-open");
            // A script named xdg-open appends its first argument to the log file, so the test can
            // see whether the form asked to open something and what it asked for.
            File.WriteAllText(strFake, "#!/bin/sh\necho \"$1\" >> '" + strLog + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + strFake).WaitForExit();
            // Prepending the directory makes the script the first xdg-open found, and the change
            // holds for the rest of the test process.
            Environment.SetEnvironmentVariable("PATH", strDir + ":" + Environment.GetEnvironmentVariable("PATH"));

            using (FormDriver drv = new FormDriver())
            {
                // OnHelpButtonClicked is protected on Form, so reflection runs the help-button
                // path without a real title-bar click.
                MethodInfo miHelp = typeof(Form).GetMethod("OnHelpButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance);

                Func<string> fnCancelled = drv.AnswerMessageBox("Cancel");
                miHelp.Invoke(drv.Form, new object[] { new CancelEventArgs() });
                Assert.Contains("Do you want to open it?", fnCancelled());
                // Pumping messages gives any launch time to happen before the log is checked as
                // absent.
                FormDriver.Pump(500);
                Assert.False(File.Exists(strLog));

                // The returned text is not needed, since the prompt wording was checked above.
                drv.AnswerMessageBox("OK");
                miHelp.Invoke(drv.Form, new object[] { new CancelEventArgs() });
                Assert.True(FormDriver.WaitFor(() => File.Exists(strLog)));
                Assert.Equal("https://store.example", File.ReadAllText(strLog).Trim());
            }
        }

        [Fact]
        public void CloseWithNoLinkEndsCleanly()
        {
            FormDriver drv = new FormDriver();
            drv.Dispose();
            // Disposing a driver that never connected must dispose the form and leave no open
            // forms behind.
            Assert.True(drv.Form.IsDisposed);
            Assert.Empty(Application.OpenForms);
        }
    }
}
