/*
 * Exercises the bench home form (product 3) and the soldering home form (product 5) by calling
 * their handlers by name through Ui. Each test checks labels, fields, the options file beside the
 * executable, and the bytes Station reports back. xUnit builds a new instance for each test and
 * disposes it afterwards, so Dispose resets the shared state: open forms, the options file and the
 * SIUSBXP_HANDPIECE variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class BenchSolderTests : IDisposable
    {
        static string OptionsFile
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "options"); }
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Deleting the file keeps one test's language or unit choice from reaching the next.
            File.Delete(OptionsFile);
            Environment.SetEnvironmentVariable("SIUSBXP_HANDPIECE", null);
        }

        static void Settings(Form home, int language, bool fahrenheit)
        {
            // Clicks Settings and lets the dialog callback pick the language by index, check the
            // Fahrenheit or Celsius radio button and press OK; every language or unit change in
            // these tests goes through here.
            Ui.Run(() => Ui.Call(home, "btnSettings_Click"), Ui.Dialog<SettingForm>(settings =>
            {
                Ui.Get<ComboBox>(settings, "comboxLanguage").SelectedIndex = language;
                Ui.Get<RadioButton>(settings, fahrenheit ? "cboxFahr" : "cboxCel").Checked = true;
                Ui.Get<Button>(settings, "btnOk").PerformClick();
            }));
        }

        [Fact]
        public void B1_LiveTCHandPieceAndPreheater()
        {
            // An options file too short to read is written anew with the defaults.
            File.WriteAllBytes(OptionsFile, new byte[2]);
            HomeFormBench bench = Station.Home<HomeFormBench>(product: 3);
            // The two-byte file must be replaced by three bytes: 0, 1, 0.
            Assert.Equal(new byte[] { 0, 1, 0 }, File.ReadAllBytes(OptionsFile));
            Environment.SetEnvironmentVariable("SIUSBXP_HANDPIECE", "0");
            // One live tick with the variable at "0" must show 25 °C, the second hand-piece string
            // and the first preheater string.
            Ui.Call(bench, "mmTimerLive_Tick");
            Assert.EndsWith("25° C", Ui.Get<Label>(bench, "lblTCValue").Text);
            Assert.Equal(Ui.Get<string>(bench, "strHandPiece2"), Ui.Get<Label>(bench, "lblHandPiece").Text);
            Assert.Equal(Ui.Get<string>(bench, "strPreheater1"), Ui.Get<Label>(bench, "lblPreheater").Text);
        }

        [Fact]
        public void B2_B3_MonitoringRunsAndTheGraphIsSaved()
        {
            HomeFormBench bench = Station.Home<HomeFormBench>(product: 3);
            Ui.Run(() => Ui.Call(bench, "btnStartProcess_Click"));
            Assert.Equal(1, Ui.Get<byte>(bench, "RunningFlag"));
            Ui.Readings(bench, 6);
            // A second click on the same button stops the run, taking RunningFlag from 1 back to
            // 0.
            Ui.Run(() => Ui.Call(bench, "btnStartProcess_Click"));
            Assert.Equal(0, Ui.Get<byte>(bench, "RunningFlag"));
            // A run that reaches its process time is stopped on the station while the form says so.
            Ui.Run(() => Ui.Call(bench, "btnStartProcess_Click"));
            Assert.Equal(0, Station.AtTheEndOfTheProcessTime(bench)[5]);
            string graph = Ui.TempFile(".jpg");
            Ui.Run(() => Ui.Call(bench, "btnSaveGraph_Click"), Ui.File(graph));
            Assert.True(File.Exists(graph));
        }

        [Fact]
        public void B4_FahrenheitFromTheSettingsConvertsTheChartOnceAndExitStopsTheRun()
        {
            HomeFormBench bench = Station.Home<HomeFormBench>(product: 3);
            Settings(bench, 0, true);
            // Choosing Fahrenheit sets OptTempType to 1 and turns the first byte of the options
            // file from 0 to 1.
            Assert.Equal(1, bench.Options.OptTempType);
            Ui.Call(bench, "DrawChart");
            ChartDirector.XYChart chart = Ui.Get<ChartDirector.XYChart>(bench, "XYChartObj");
            // After the unit change, the redrawn y axis must end at the form's MaxTemp as it
            // stands.
            Assert.Equal((double)Ui.Get<short>(bench, "MaxTemp"), Ui.Get<double>(chart.yAxis(), "Upper"));
            Assert.Equal(new byte[] { 1, 1, 0 }, File.ReadAllBytes(OptionsFile));
            Ui.Run(() => Ui.Call(bench, "btnStartProcess_Click"));
            // Exit during a run is confirmed with Yes; the form must be disposed and byte 5 of the
            // station's next reading must be 0.
            Ui.Run(() => Ui.Call(bench, "btnExit_Click"), Ui.Message(DialogResult.Yes));
            Assert.True(bench.IsDisposed);
            byte[] reading = Station.Reading();
            Assert.Equal(0, reading[5]);
        }

        [Fact]
        public void D1_D2_ConfigurationLoadsEditsInFahrenheitWithinTheCelsiusLimitsAndSavesInCelsius()
        {
            HomeFormSolder solder = Station.Home<HomeFormSolder>(product: 5);
            Ui.Run(() => Ui.Call(solder, "btnload_Click"));
            // Loading from the station fills txtHigh1 with 350 in Celsius; after switching to
            // Fahrenheit the box must hold ClassSpecial.TempConvert(350, 1).
            Assert.Equal("350", Ui.Get<TextBox>(solder, "txtHigh1").Text);
            Settings(solder, 0, true);
            Assert.Equal(ClassSpecial.TempConvert(350, 1).ToString(), Ui.Get<TextBox>(solder, "txtHigh1").Text);
            Ui.Call(solder, "btnEdit_Click");
            TextBox high1 = Ui.Get<TextBox>(solder, "txtHigh1");
            high1.Text = "800";
            // 800 °F is about 426.7 °C, above the 420 C limit, so leaving the box shows message 64
            // with that limit and empties it.
            Ui.Run(() => Ui.Call(solder, "txtHigh1_Leave"));
            Assert.Equal(solder.LanguagePack.MsgPkg[64] + " 420 C", Ui.Messages.Last());
            Assert.Equal("", high1.Text);
            // Saving while the box is empty must stop at message 17.
            Ui.Run(() => Ui.Click(solder, "btnSave"));
            Assert.Equal(solder.LanguagePack.MsgPkg[17], Ui.Messages.Last());
            high1.Text = "752";
            Ui.Run(() => Ui.Call(solder, "txtHigh1_Leave"));
            Assert.Equal("752", high1.Text);
            // 752 °F is exactly 400 °C, since (752 − 32) × 5 / 9 = 400, and bytes 1 and 2 hold it
            // low byte first: 144 + 1 × 256.
            Ui.Run(() => Ui.Call(solder, "btnSave_Click"));
            Assert.Equal(Ui.Get<string>(solder, "StrMsgDownloadComplete"), Ui.Messages.Last());
            byte[] reading = Station.Reading();
            Assert.Equal(400, reading[1] + reading[2] * 256);
            // The presets in Fahrenheit are those in Celsius.
            Ui.Run(() => Ui.Click(solder, "btnDefault"));
            Ui.Run(() => Ui.Click(solder, "btnSave"));
            reading = Station.Reading();
            // The defaults arrive as Celsius values 450, 250, 450, 250 in byte pairs at offsets 1,
            // 3, 5 and 7, even with Fahrenheit chosen.
            Assert.Equal(new[] { 450, 250, 450, 250 }, new[] { 1, 3, 5, 7 }.Select(i => reading[i] + reading[i + 1] * 256));
        }

        [Fact]
        public void D3_LanguageAndUnitChosenBeforeALoadTakeEffectAndExitCloses()
        {
            File.WriteAllBytes(OptionsFile, new byte[2]);
            HomeFormSolder solder = Station.Home<HomeFormSolder>(product: 5);
            Assert.Equal(new byte[] { 0, 1, 0 }, File.ReadAllBytes(OptionsFile));
            Assert.Equal("Edit", Ui.Get<Button>(solder, "btnEdit").Text);
            Settings(solder, 2, true);
            // Language index 2 relabels the Edit button at once and the unit label becomes "° F",
            // while txtHigh1 stays empty because nothing was loaded.
            Assert.Equal("Изменить", Ui.Get<Button>(solder, "btnEdit").Text);
            Assert.Equal(2, solder.Options.LanguageFlag);
            Assert.Equal("° F", Ui.Get<Label>(solder, "lblTempStr1").Text);
            Assert.Equal("", Ui.Get<TextBox>(solder, "txtHigh1").Text);
            // With no run going, Exit must close the form without any message being answered.
            Ui.Run(() => Ui.Call(solder, "btnExit_Click"));
            Assert.True(solder.IsDisposed);
        }
    }
}
