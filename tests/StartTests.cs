/*
 * Tests what the start form does when the program starts: it writes the settings file and lists
 * stations, it opens the right form for each product and mode, and it checks or cancels the
 * password. Each test sets up the station through Station.Use before the form is built. Start then
 * shows the form and forces a connection check. The helpers in Ui answer any message boxes and
 * dialogs and record their texts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit calls this after each test, so forms and recorded messages from one test never
        /// reach Ui.Open or Ui.Messages in the next.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Station's static constructor points Application.ExecutablePath at the program's
        /// assembly, so this path is the file the form itself reads and writes.
        /// </summary>
        public static string SettingsFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "setting.evnetra"); }
        }

        /// <summary>
        /// Calls the connection timer's handler once instead of waiting for the timer, so the
        /// station check has run by the time this returns; Ui.Run answers any message box it
        /// raises.
        /// </summary>
        static StartForm Start()
        {
            StartForm form = new StartForm();
            Ui.Run(() =>
            {
                form.Show();
                Ui.Call(form, "mmTimerConnection_Tick");
            });
            return form;
        }

        [Fact]
        public void S1_StartWritesDefaultSettingsAndListsTheStations()
        {
            Station.Use(serial: "IX85110777");
            File.Delete(SettingsFile);
            StartForm form = Start();
            Assert.True(File.Exists(SettingsFile));
            ComboBox devices = Ui.Get<ComboBox>(form, "comboxDevices");
            Assert.Equal("IX85110777", devices.Items[0]);
            Assert.Equal("Connect to Device", Ui.Get<Button>(form, "btnConnect").Text);

            // With zero devices, the next check must hide the station list and show the
            // not-detected label.
            Station.Use(devices: 0);
            Ui.Call(form, "mmTimerConnection_Tick");
            Assert.True(Ui.Get<Label>(form, "lblNoDetected").Visible);
            Assert.False(Ui.Get<ComboBox>(form, "comboxDevices").Visible);

            // A file too short to read is written anew.
            File.WriteAllBytes(SettingsFile, new byte[3]);
            Start();
            // The 3-byte file is replaced by a full one of 16 bytes.
            Assert.Equal(16, new FileInfo(SettingsFile).Length);
            // One that can't be written is reported in the language's words.
            string message = "Error 0xC001 :" + Station.Language().MsgPkg[0];
            File.Delete(SettingsFile);
            // A folder with the settings file's name makes writing the file fail; the finally
            // block removes it so later starts can write again.
            Directory.CreateDirectory(SettingsFile);
            try
            {
                Start();
                Assert.Contains(message, Ui.Messages);
            }
            finally
            {
                Directory.Delete(SettingsFile);
            }
        }

        [Theory]
        [InlineData(0, 0, "btnConnect", typeof(HomeForm), "btnExitHome")]
        [InlineData(1, 0, "btnConnect", typeof(HomeForm7550), "btnExitHome")]
        [InlineData(3, 0, "btnConnect", typeof(HomeFormBench), "btnExit")]
        [InlineData(5, 0, "btnConnect", typeof(HomeFormSolder), "btnExit")]
        [InlineData(0, 1, "btnConnect", typeof(BootloaderForm), "btnExit")]
        [InlineData(0, 0, "btnWorkOff", typeof(OfflineModeForm), "btnExitHome")]
        public void S2_S4_S5_TheFormOpenedAtTheStartEndsTheProgramWithItsExit(int product, int mode, string open, Type form, string exit)
        {
            Station.Use(product: product, mode: mode);
            // The steps wait for the connect button, click the opening button, then click the new
            // form's exit; true only if all three ran and the program then ended by itself within
            // 20 s.
            Assert.True(Ui.RunProgram(
                () => Ui.Open<StartForm>() != null && Ui.Get<Button>(Ui.Open<StartForm>(), "btnConnect").Visible,
                Ui.ClickOn(typeof(StartForm), open),
                Ui.ClickOn(form, exit)), "the form did not open, or its exit did not end the program");
        }

        [Fact]
        public void S3_PasswordIsCheckedBeforeTheHomeFormOpens()
        {
            Station.Use(password: "secret");
            StartForm form = Start();
            string[] shown = null;
            Ui.Run(() => Ui.Call(form, "btnConnect_Click"), Ui.Dialog<PasswordForm>(password =>
            {
                MaskedTextBox text = Ui.Get<MaskedTextBox>(password, "txtPassword");
                text.Text = "";
                Ui.Run(() => Ui.Call(password, "btnOk_Click"));
                text.Text = "wrong";
                Ui.Run(() => Ui.Call(password, "btnOk_Click"));
                shown = Ui.Messages.ToArray();
                text.Text = "secret";
                // Not wrapped in Ui.Run, so the dialog can close and the home form open.
                Ui.Call(password, "btnOk_Click");
            }));
            // The empty password gives MsgPkg[57] and the wrong one MsgPkg[56], in that order.
            Assert.Equal(new[] { form.LanguagePack.MsgPkg[57], form.LanguagePack.MsgPkg[56] }, shown.Skip(shown.Length - 2));
            Assert.NotNull(Ui.Open<HomeForm>());
        }

        [Fact]
        public void S3_CancelledPasswordClosesTheStation()
        {
            Station.Use(password: "secret");
            StartForm form = Start();
            Ui.Run(() => Ui.Call(form, "btnConnect_Click"), Ui.Dialog<PasswordForm>(password => Ui.Call(password, "btnCancel_Click")));
            // The station was closed: closing it again fails.
            Assert.NotEqual(0, SLUSBXpressDLL.SI_Close(SLUSBXpressDLL.hUSBDevice));
        }
    }
}
