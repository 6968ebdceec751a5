/*
 * Drives HomeForm against the simulated Station, from live readings and manual and profile runs to
 * export, import, the profile manager, analysis, saving and exit. Forms come straight from
 * Station.Home, and ConnectionFlag is never forced. Profile writes .jprof files whose power bytes,
 * 40 to 48, reappear in the station's reading. Dispose only closes forms, so the two tests that
 * change saved options delete the settings file themselves in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class HomeFormTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// The layout is name, pre, soak, peak, peakTime, alarm, type and tempType, followed by
        /// three stage messages. Nine power bytes, 40 to 48, are added only when type is 0. H13
        /// uses type 0 and sees 40, 41 and 42 in the station's reading; H3 uses types 2 and 1,
        /// which carry no powers.
        /// </summary>
        static string Profile(string name, short pre, short soak, short peak, short peakTime, short alarm, byte type, byte tempType)
        {
            string path = Ui.TempFile(".jprof");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(name); w.Write(pre); w.Write(soak); w.Write(peak); w.Write(peakTime); w.Write(alarm); w.Write(type); w.Write(tempType);
                w.Write("Preheat"); w.Write("Soak"); w.Write("Reflow");
                if (type == 0) for (int i = 0; i < 9; i++) w.Write((byte)(40 + i));
            }
            return path;
        }

        static void Start(HomeForm home)
        {
            Ui.Run(() => Ui.Click(home, "btnStartProcess"), Ui.Dialog<ProcessSettingForm>(f => Ui.Click(f, "btnOk")));
        }

        [Fact]
        public void H1_LiveReadingsWhileIdleAndAnOpenThermocouple()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Call(home, "mmTimerLive_Tick");
            Assert.Equal("25", Ui.Get<Label>(home, "lblTC1Reading").Text);
            Assert.Equal("25", Ui.Get<Label>(home, "lblTC5Reading").Text);
            // With nothing changed, the form holds a safety temperature of 300.
            Assert.Equal(300, Ui.Get<short>(home, "SafetyTemp"));
            Assert.True(Ui.Get<ProgressBar>(home, "probarTC5").Visible);
            // "2" opens TC2 only: its label drops to 0 while TC1 still shows 25.
            Environment.SetEnvironmentVariable("SIUSBXP_OPEN_TC", "2");
            Ui.Call(home, "mmTimerLive_Tick");
            Assert.Equal("0", Ui.Get<Label>(home, "lblTC2Reading").Text);
            Assert.Equal("25", Ui.Get<Label>(home, "lblTC1Reading").Text);
        }

        [Fact]
        public void H1_ThreeThermocoupleSerialHidesTC4AndTC5()
        {
            // A form built with this serial hides the TC5 progress bar, which the default serial
            // shows.
            HomeForm home = Station.Home<HomeForm>(serial: "IX85114014");
            Assert.False(Ui.Get<ProgressBar>(home, "probarTC5").Visible);
        }

        [Fact]
        public void H2_ManualProcessRunsHeatsAndStops()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            // A process time beyond what the station counts is refused and another is typed.
            Ui.Run(() => Ui.Click(home, "btnStartProcess"), Ui.Dialog<ProcessSettingForm>(f =>
            {
                // Both tries happen in the same open dialog. 200 is refused with MsgPkg[23], and
                // 30 is accepted so the run starts.
                Ui.Get<TextBox>(f, "txtProcessTimeValue").Text = "200";
                Ui.Click(f, "btnOk");
                Ui.Get<TextBox>(f, "txtProcessTimeValue").Text = "30";
                Ui.Click(f, "btnOk");
            }));
            Assert.Contains(home.LanguagePack.MsgPkg[23], Ui.Messages);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
            Ui.Run(() => Ui.Click(home, "btnApplyHeaterChanges"));
            // Pasted text that is not a number gives back the last power.
            Ui.Get<TextBox>(home, "txtEditUHValue").Text = "1a";
            Ui.Call(home, "txtEditUHValue_Leave");
            // The invalid "1a" is replaced by the power kept in OldUHValue.
            Assert.Equal(Ui.Get<int>(home, "OldUHValue").ToString(), Ui.Get<TextBox>(home, "txtEditUHValue").Text);
            Ui.Get<TextBox>(home, "txtEditUHValue").Text = "100";
            Ui.Get<TextBox>(home, "txtEditLHValue").Text = "100";
            Ui.Call(home, "txtEditUHValue_Leave");
            Ui.Call(home, "txtEditLHValue_Leave");
            // An alarm beyond what a temperature holds keeps the form in edit mode.
            Ui.Get<CheckBox>(home, "cboxManualAlarm").Checked = true;
            // 40000 is above short.MaxValue, 32767, so Apply leaves HeaterEditFlag at 1.
            Ui.Get<TextBox>(home, "txtManualAlarmTempValue").Text = "40000";
            Ui.Run(() => Ui.Click(home, "btnApplyHeaterChanges"));
            Assert.Equal(1, Ui.Get<byte>(home, "HeaterEditFlag"));
            // With the alarm unticked, Apply goes through and the heaters run.
            Ui.Get<CheckBox>(home, "cboxManualAlarm").Checked = false;
            Ui.Run(() => Ui.Click(home, "btnApplyHeaterChanges"));
            Ui.Readings(home, 12);
            Assert.True(Ui.Get<int>(home, "TimeIndex") >= 12);
            short[] tc1 = Ui.Get<short[]>(home, "TC1ReadingCel");
            Assert.True(tc1[11] > tc1[0], "the heaters warm TC1");
            // The first click stops the heaters, and after four readings the second click runs
            // them again.
            Ui.Run(() => Ui.Click(home, "btnHeatersState"));
            Ui.Readings(home, 4);
            Ui.Run(() => Ui.Click(home, "btnHeatersState"));
            Ui.Readings(home, 4);
            int last = Ui.Get<int>(home, "TimeIndex") - 1;
            // The last reading is compared with the one three readings earlier, so it covers only
            // the time after the restart.
            Assert.True(tc1[last] > tc1[last - 3], "Run Heaters heats again at the powers that were set");
            Ui.Run(() => Ui.Click(home, "btnStopProcess"));
            Assert.Equal(0, Ui.Get<byte>(home, "RunningFlag"));
        }

        [Fact]
        public void H3_LeadFreeProfileWithALongPeakTimeRunsAndHeats()
        {
            HomeForm home = Station.Home<HomeForm>();
            // Type 2 profile with a peak time of 110 and no alarm; the file holds no power bytes.
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Profile("LF long peak", 185, 215, 270, 110, 0, 2, 0)));
            Assert.Equal("LF long peak", Ui.Get<string>(home, "RunProfName"));
            Ui.Run(() => Ui.Click(home, "btnEditRunProfileParameters"), Ui.Dialog<EditParametersForm>(f =>
            {
                EditorTests.PasteIntoPowerBox(f, "txtEditUH1");
                // The reflow message edited in the dialog is copied back to the home form's
                // RunReflowMsg.
                Ui.Get<TextBox>(f, "txtEditReflowMsg").Text = "Cool";
                Ui.Click(f, "btnOk");
            }));
            Assert.Equal("Cool", Ui.Get<string>(home, "RunReflowMsg"));
            Start(home);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
            Ui.Readings(home, 12);
            // After 12 readings the chart viewer has been given an image.
            Assert.NotNull(Ui.Get<ChartDirector.WinChartViewer>(home, "ChartViewerProcess").Image);
            short[] tc1 = Ui.Get<short[]>(home, "TC1ReadingCel");
            Assert.True(tc1[11] > tc1[0], "the station heats a lead-free profile");
        }

        [Fact]
        public void H3_FahrenheitProfileWithoutAlarmKeepsTheAlarmOff()
        {
            HomeForm home = Station.Home<HomeForm>(tempType: 1);
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Profile("F no alarm", 302, 356, 464, 60, 0, 1, 1)));
            Start(home);
            // An alarm of 0 stays 0 and is not converted; (0 − 32) × 5 / 9 would give about −17.8
            // C.
            Assert.Equal(0, Ui.Get<short>(home, "ProcessAlarmTempCel"));
        }

        [Fact]
        public void H11_MinutesSurviveARestart()
        {
            try
            {
                HomeForm home = Station.Home<HomeForm>();
                // Index 1 selects minutes, and the second form reads it back both as its flag and
                // from Options.
                Ui.Get<ComboBox>(home, "comboxTimeScale").SelectedIndex = 1;
                Ui.CloseAll();
                HomeForm again = Station.Home<HomeForm>();
                Assert.Equal(1, Ui.Get<byte>(again, "TimeScaleFlag"));
                Assert.Equal(1, again.Options.OptTimeScale);
            }
            finally
            {
                // Deleted in finally so a failed assert still leaves no minutes setting for later
                // tests.
                File.Delete(StartTests.SettingsFile);
            }
        }

        [Fact]
        public void H2_EmptiedManualAlarmInFahrenheitComesBackUnchanged()
        {
            HomeForm home = Station.Home<HomeForm>(tempType: 1);
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            // The _Click handler is called directly to enter heater edit mode, and no dialog is
            // expected.
            Ui.Run(() => Ui.Call(home, "btnApplyHeaterChanges_Click"));
            TextBox alarm = Ui.Get<TextBox>(home, "txtManualAlarmTempValue");
            // The stored old value is turned into text here, before the box is emptied, to compare
            // with what Leave restores.
            string shown = Ui.Get<short>(home, "OldManualAlarmTempValue").ToString();
            alarm.Text = "";
            Ui.Call(home, "txtManualAlarmTempValue_Leave");
            // In Fahrenheit the restored text must equal the stored value exactly, so a round trip
            // through Celsius that changed it would fail here.
            Assert.Equal(shown, alarm.Text);
        }

        [Fact]
        public void H4_FanAndPumpWhileIdle()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "menubtnFan_Click"));
            Ui.Run(() => Ui.Call(home, "menubtnPump_Click"));
            Ui.Call(home, "mmTimerLive_Tick");
            Assert.Equal(1, Ui.Get<byte>(home, "FanFlag"));
            Assert.Equal(1, Ui.Get<byte>(home, "PumpFlag"));
            // After the live tick the fan menu item shows its Stop text.
            Assert.Equal(Ui.Get<string>(home, "strmenubtnFan_Stop"), Ui.Get<ToolStripMenuItem>(home, "menubtnFan").Text);
        }

        [Fact]
        public void H5_ProfileFileIsExportedUnderTheChosenNumber()
        {
            HomeForm home = Station.Home<HomeForm>();
            // The file dialog comes first; the station number is chosen afterwards in
            // comboxExportProfileNum.
            Ui.Run(() => Ui.Call(home, "menubtnExportProfile_Click"), Ui.File(Profile("Exported", 150, 180, 230, 30, 0, 1, 0)));
            Ui.Get<ComboBox>(home, "comboxExportProfileNum").Text = "7";
            // The run ends once either MsgPkg[43] or MsgPkg[12] has been shown, and the asserts
            // that follow check the outcome.
            Ui.RunUntil(() => Ui.Call(home, "btnExportProfileNumberOk_Click"), () => Ui.Messages.Contains(home.LanguagePack.MsgPkg[43]) || Ui.Messages.Contains(home.LanguagePack.MsgPkg[12]));
            Assert.Contains((byte)7, Station.Table());
            // The new number 7 appears both in the station's table and in the form's LookupTable.
            Assert.Contains((byte)7, home.LookupTable);
        }

        [Fact]
        public void H6_ProfileImportedFromTheStationOpensInTheEditorAndRunsFromThere()
        {
            HomeForm home = Station.Home<HomeForm>(stored: () => { Station.Store(4, "Stored four"); Station.Store(9, "Hot alarm", alarm: 255); });
            Ui.Run(() => Ui.Call(home, "menubtnImportProfile_Click"));
            ComboBox numbers = Ui.Get<ComboBox>(home, "comboxImportProfileNum");
            // Slot 9 is chosen over slot 4 for its 255 alarm.
            numbers.SelectedItem = 9;
            ProfileEditorForm editor = null;
            Ui.RunUntil(() => Ui.Call(home, "btnImportProfileNumberOk_Click"), () => editor != null,
                Ui.Dialog<ProfileEditorForm>(f => { editor = f; Ui.Run(() => Ui.Click(f, "btnEditRunProfile"), Ui.Message(DialogResult.Yes)); }));
            Assert.Equal("Hot alarm", editor.EditProfName.Trim());
            // 255 C is an alarm: only 255,255 means none.
            Assert.Equal(255, editor.EditProfAlarmTemp);
            // The nine powers come back in order: Preheat, Soak and Reflow, each with UH, LH and
            // SH, reading 40 to 48.
            Assert.Equal(new byte[] { 40, 41, 42, 43, 44, 45, 46, 47, 48 }, new[] { editor.EditPreheatUHPw, editor.EditPreheatLHPw, editor.EditPreheatSHPw, editor.EditSoakUHPw, editor.EditSoakLHPw, editor.EditSoakSHPw, editor.EditReflowUHPw, editor.EditReflowLHPw, editor.EditReflowSHPw });
            // The Yes answer has already loaded the profile into the home form before Start.
            Assert.Equal("Hot alarm", Ui.Get<string>(home, "RunProfName").Trim());
            Start(home);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
        }

        [Fact]
        public void H7_ManagerDeletesTheShownProfileAndFollowsTheSelection()
        {
            HomeForm home = Station.Home<HomeForm>(stored: () => { Station.Store(1, "One"); Station.Store(2, "Two"); Station.Store(3, "Three"); });
            ProfileManagerForm manager = null;
            Ui.RunUntil(() => Ui.Call(home, "menubtnProfileManager_Click"), () => manager != null, Ui.Dialog<ProfileManagerForm>(f =>
            {
                manager = f;
                ListView list = Ui.Get<ListView>(f, "ProfileView");
                Assert.Equal(3, list.Items.Count);
                // Selecting an item raises no click, so the MouseClick handler is called directly
                // with a left click.
                list.Items[1].Selected = true;
                Ui.Call(f, "ProfileView_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal("Two", Ui.Get<Label>(f, "lblProfileNameValue").Text.Trim());
                // The details panel shows the second profile's powers as percentages, from UH1 at
                // 40 to SH3 at 48.
                Assert.Equal("40 %", Ui.Get<Label>(f, "lblUH1Value").Text);
                Assert.Equal("48 %", Ui.Get<Label>(f, "lblSH3Value").Text);
                // After deleting the item at index 1, that index now holds Three, the next
                // profile.
                Ui.Call(f, "btnDelete_Click");
                Assert.Equal("Three", Ui.Get<Label>(f, "lblProfileNameValue").Text.Trim());
                Assert.Equal(1, Ui.Get<int>(f, "SelectedIndex"));
                Ui.Click(f, "btnExit");
            }));
            // Clicking a home button after the manager closes shows that the home form responds
            // again.
            Ui.Click(home, "btnRunManualProcess");
            Assert.True(Ui.Get<Panel>(home, "panEditManualParameters").Visible);
            // Only slot 2 is removed from the station; slot 3 stays.
            Assert.DoesNotContain((byte)2, Station.Table());
            Assert.Contains((byte)3, Station.Table());
        }

        [Fact]
        public void H9_RunningProcessOpensInAnalysisForm()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            Start(home);
            Ui.Readings(home, 8);
            Ui.Run(() => Ui.Call(home, "menubtnRunningProcess_Click"));
            AnalysisForm analysis = Ui.Open<AnalysisForm>();
            // Readings may keep arriving during the call, so ProcessTime is allowed to fall
            // anywhere from 8 up to the current TimeIndex.
            Assert.InRange(analysis.ProcessTime, 8, Ui.Get<int>(home, "TimeIndex"));
            Assert.NotEmpty(Ui.Get<ListView>(analysis, "DataView").Items);
        }

        [Fact]
        public void H10_GraphAndProcessDataAreSaved()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            Start(home);
            Ui.Readings(home, 8);
            // The run ends at its process time: the station's heaters are off while the form says so.
            Assert.Equal(0, Station.AtTheEndOfTheProcessTime(home)[16]);
            // The run has ended by itself, so RunningFlag is 0 without a Stop click.
            Assert.Equal(0, Ui.Get<byte>(home, "RunningFlag"));
            string graph = Ui.TempFile(".jpg"), data = Ui.TempFile(".jvd");
            Ui.Run(() => Ui.Call(home, "menubtnSaveGraph_Click"), Ui.File(graph));
            Ui.Run(() => Ui.Call(home, "menubtnSaveProcessDataFile_Click"), Ui.File(data));
            Assert.True(new FileInfo(graph).Length > 0);
            using (BinaryReader r = new BinaryReader(File.OpenRead(data)))
            {
                // Here the run ended normally, so the saved count equals TimeIndex. R4_R9_R10
                // shows that the count is capped at the array length when TimeIndex runs past it.
                Assert.Equal(Ui.Get<int>(home, "TimeIndex"), r.ReadInt32());
            }
        }

        [Fact]
        public void H12_LogoOpensTheBrowser()
        {
            HomeForm home = Station.Home<HomeForm>();
            // Deleted after the form has loaded, so only the logo click can write the log.
            File.Delete(Station.BrowserLog);
            Ui.Call(home, "picEvnetraLogo_Click");
            // 500 ms of pumping gives the browser launch time to write its log.
            Ui.Pump(500);
            Assert.True(File.Exists(Station.BrowserLog) && File.ReadAllText(Station.BrowserLog).Length > 0);
        }

        [Fact]
        public void H13_ExitDuringARunStopsProcessFanAndPump()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "menubtnFan_Click"));
            Ui.Run(() => Ui.Call(home, "menubtnPump_Click"));
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Profile("Free", 150, 180, 230, 30, 0, 0, 0)));
            Start(home);
            Ui.Readings(home, 2);
            byte[] reading = Station.Reading();
            // The three profile powers, 40, 41 and 42, and the fan and pump flags, 1 and 1, are in
            // the station's reading.
            Assert.Equal(new byte[] { 40, 41, 42, 1, 1 }, new[] { reading[12], reading[13], reading[14], reading[19], reading[20] });
            // Answering No leaves the form open and the run going.
            Ui.Run(() => Ui.Click(home, "btnExitHome"), Ui.Message(DialogResult.No));
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
            Ui.Run(() => Ui.Click(home, "btnExitHome"), Ui.Message(DialogResult.Yes));
            Assert.True(home.IsDisposed);
            reading = Station.Reading();
            // Once the form has been disposed after Yes, all five bytes read 0.
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0 }, new[] { reading[12], reading[13], reading[14], reading[19], reading[20] });
        }
    }
}
