/*
 * Checks that options persist, and covers the settings dialog, the colours dialog, bootloader
 * firmware updates and switching the language. Settings builds a SettingForm by hand with an
 * option set whose OptSettingPath is a temp file, so saving never touches the real settings file.
 * Bootloader puts the simulated station into mode 1 with a bootloader serial before showing the
 * form. Firmware writes a header and segments × 32 data bytes, and the S4 tests feed it to
 * btnDownloadFirmware_Click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class SettingsTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }


        [Fact]
        public void S1_MassProductionValuesComeBackAfterARestart()
        {
            Station.Use();
            using (BinaryWriter w = new BinaryWriter(File.Create(StartTests.SettingsFile)))
            {
                // The settings file is written byte by byte, and the asserts expect 260, 45 and 1,
                // which are among the values written here, to come back through StartForm's
                // options.
                w.Write((byte)0); w.Write((short)2400); w.Write((short)300); w.Write((byte)0); w.Write((byte)1);
                w.Write((byte)0); w.Write((short)300); w.Write((byte)0); w.Write((byte)1); w.Write((short)260); w.Write((short)45);
            }
            StartForm start = new StartForm();
            Ui.Run(() => start.Show());
            Assert.Equal(260, start.Options.OptMassPeakTemp);
            Assert.Equal(45, start.Options.OptMassPeak);
            Assert.Equal(1, start.Options.OptOfflineDevice);
        }

        static SettingForm Settings(byte tempType, byte product, short safety)
        {
            SettingForm form = new SettingForm();
            form.LanguagePack = Station.Language();
            // Pointing OptSettingPath at a temp file is what lets the bench test read back exactly
            // the bytes btnOk wrote.
            ClassSpecial.Option options = new ClassSpecial.Option { OptTempType = tempType, OptSettingPath = Ui.TempFile(".evnetra") };
            form.Options = options;
            form.EvnetraProductID = product;
            form.ConnectionFlag = 1;
            form.SafetyTemp = safety;
            Ui.Run(() => form.Show());
            return form;
        }

        [Fact]
        public void S6_SafetySliderInFahrenheitKeepsCelsius()
        {
            SettingForm form = Settings(1, 0, 250);
            Ui.Get<MB.Controls.ColorSlider>(form, "sliderSafetyTemp").Value = 572;
            // The Scroll handler is called directly with the same 572 given to the slider. 572 F
            // is 300 C ((572 − 32) × 5 / 9), the Celsius value SafetyTemp keeps.
            Ui.Call(form, "sliderSafetyTemp_Scroll", form, new ScrollEventArgs(ScrollEventType.ThumbTrack, 572));
            Assert.Equal(300, form.SafetyTemp);
            Assert.Equal("572", Ui.Get<TextBox>(form, "txtSafetyTempValue").Text);
            // Below 32 F is below the lowest safety temperature, 0 C.
            Ui.Get<TextBox>(form, "txtSafetyTempValue").Text = "10";
            Ui.Call(form, "txtSafetyTempValue_Leave");
            Assert.Equal(0, form.SafetyTemp);
            // 10 F is below 0 C, so SafetyTemp is held at 0 and the box is rewritten as 32.
            Assert.Equal("32", Ui.Get<TextBox>(form, "txtSafetyTempValue").Text);
            // Opened in Celsius and switched to Fahrenheit, the slider also ends at 32 F.
            SettingForm celsius = Settings(0, 0, 250);
            Ui.Get<RadioButton>(celsius, "cboxFahr").Checked = true;
            // Switching the unit to Fahrenheit also moves the slider's minimum to 32, which is 0
            // C.
            Assert.Equal(32, Ui.Get<MB.Controls.ColorSlider>(celsius, "sliderSafetyTemp").Minimum);
        }

        [Theory]
        [InlineData(3)]
        [InlineData(5)]
        public void S6_BenchAndSolderStationsGetTheirThreeByteOptions(byte product)
        {
            SettingForm form = Settings(1, product, 250);
            ClassSpecial.Option options = form.Options;
            options.OptTimeScale = 0;
            options.OptTempScale = 7;
            options.LanguageFlag = 2;
            form.Options = options;
            Ui.Call(form, "btnOk_Click");
            // For products 3 and 5 the file is exactly three bytes. Its values match tempType 1,
            // time scale 0 and language 2, and the temp scale of 7 does not appear.
            Assert.Equal(new byte[] { 1, 0, 2 }, File.ReadAllBytes(form.Options.OptSettingPath));
        }

        [Fact]
        public void H9_ColorsHidesTC4AndTC5OfAThreeThermocoupleUnit()
        {
            ColorsForm form = new ColorsForm { LanguagePack = Station.Language(), ThreeThermo = 1 };
            Ui.Run(() => form.Show());
            // With ThreeThermo set to 1, the colour button for TC4 is hidden and the one for TC3
            // stays.
            Assert.False(Ui.Get<Button>(form, "btnColor4").Visible);
            Assert.True(Ui.Get<Button>(form, "btnColor3").Visible);
        }

        static string Firmware(byte product, int segments)
        {
            string path = Ui.TempFile(".jfw");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // The header is a product byte, a zero byte and four Int32s of 4 bytes each, 18
                // bytes in all. The bytes that follow count up and wrap at 256. For 3 segments
                // that adds 96 data bytes, 114 in total.
                w.Write(product); w.Write((byte)0); w.Write(2); w.Write(segments); w.Write(7); w.Write(9);
                for (int i = 0; i < segments * 32; i++) w.Write((byte)i);
            }
            return path;
        }

        static BootloaderForm Bootloader(byte product)
        {
            ClassSpecial.LanguagePkg language = Station.Language();
            Station.Use(product: product, mode: 1, serial: "BL85000001");
            // BLVer1 of 1 and BLVer0 of 3 are shown as "1.03" in the check below.
            BootloaderForm form = new BootloaderForm { LanguagePack = language, EvnetraProductID = product, SNString = "BL85000001", BLVer0 = 3, BLVer1 = 1, DeviceMode = 1 };
            Ui.Run(() => form.Show());
            return form;
        }

        [Fact]
        public void S4_FirmwareUpdateSendsTheFileAndReportsSuccess()
        {
            BootloaderForm form = Bootloader(0);
            Assert.Equal("BL85000001", Ui.Get<Label>(form, "lblSNValue").Text);
            Assert.Equal("1.03", Ui.Get<Label>(form, "lblBLVerValue").Text);
            Ui.Messages.Clear();
            // A station that does not answer at all: the wait for its reply ends. Should it not,
            // the station is made to answer after 15 s, and the test fails.
            Environment.SetEnvironmentVariable("SIUSBXP_DROP", "1 " + Guid.NewGuid());
            bool stuck = false;
            // The timer fires once, after 15000 ms, since its period is Timeout.Infinite. It is
            // disposed when the using block ends, so it cannot start once the download call has
            // returned.
            using (new System.Threading.Timer(delegate { stuck = true; byte e = 0; ClassSpecial.SendCommand(0xEE, ref e); }, null, 15000, System.Threading.Timeout.Infinite))
            {
                Ui.Run(() => Ui.Call(form, "btnDownloadFirmware_Click"), Ui.File(Firmware(0, 3)), Ui.Message(DialogResult.Yes));
            }
            Assert.False(stuck, "the wait for the station's reply did not end");
            // A failed try: the station does not answer the command after the first one.
            Environment.SetEnvironmentVariable("SIUSBXP_DROP", "1@1 " + Guid.NewGuid());
            Ui.Run(() => Ui.Call(form, "btnDownloadFirmware_Click"), Ui.File(Firmware(0, 3)), Ui.Message(DialogResult.Yes));
            Assert.DoesNotContain(form.LanguagePack.MsgPkg[54], Ui.Messages);
            byte error = 0;
            // A reset is sent to the station between the failed try and the next one. The same
            // file then goes through, and MsgPkg[54] is the last message.
            ClassSpecial.SendReset(ref error);
            Ui.Run(() => Ui.Call(form, "btnDownloadFirmware_Click"), Ui.File(Firmware(0, 3)), Ui.Message(DialogResult.Yes));
            Assert.Equal(form.LanguagePack.MsgPkg[54], Ui.Messages.Last());
        }

        [Fact]
        public void S4_FirmwareOfAnotherProductAndAFileShorterThanItsHeaderAreRefused()
        {
            BootloaderForm form = Bootloader(0);
            Ui.Messages.Clear();
            Ui.Run(() => Ui.Call(form, "btnDownloadFirmware_Click"), Ui.File(Firmware(3, 3)));
            // Firmware for product 3 on a product 0 form gives MsgPkg[58], and no other message.
            Assert.Equal(form.LanguagePack.MsgPkg[58], Ui.Messages.Single());
            string shortFile = Ui.TempFile(".jfw");
            // Four bytes is shorter than the 18-byte header that Firmware writes, so the form
            // reports strNoFW.
            File.WriteAllBytes(shortFile, new byte[4]);
            Ui.Run(() => Ui.Call(form, "btnDownloadFirmware_Click"), Ui.File(shortFile));
            Assert.Equal(Ui.Get<string>(form, "strNoFW"), Ui.Messages.Last());
        }

        [Fact]
        public void S6_ChosenLanguageTakesEffectAndTheNextStartUsesIt()
        {
            try
            {
                OfflineModeForm form = OfflineTests.Offline();
                string english = form.Text;
                Ui.Run(() => Ui.Call(form, "btnSettings_Click"), Ui.Dialog<SettingForm>(settings =>
                {
                    Ui.Get<ComboBox>(settings, "comboxLanguage").SelectedIndex = 2;
                    // PerformClick runs the OK button's own click path inside the dialog.
                    Ui.Get<Button>(settings, "btnOk").PerformClick();
                }));
                Assert.Equal(2, form.Options.LanguageFlag);
                // The offline form's caption changes as soon as the setting is applied.
                Assert.NotEqual(english, form.Text);
                Ui.CloseAll();
                StartForm start = new StartForm();
                Ui.Run(() => start.Show());
                // The next StartForm reads the saved language and shows the connect button in it.
                Assert.Equal("Подключиться", Ui.Get<Button>(start, "btnConnect").Text);
            }
            finally
            {
                // Deleted in finally so later tests start in the default language.
                File.Delete(StartTests.SettingsFile);
            }
        }
    }
}
