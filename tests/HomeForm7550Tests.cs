/*
 * Drives HomeForm7550 through its private handlers and fields with the Ui helper, against the
 * simulated Station, covering the licence check, live readings, manual, profile and
 * mass-production runs, saving, import, the profile manager and exit. Most tests begin with
 * Online, which builds the form with no key file and then forces it online. Start confirms the
 * process-setting dialog, so a run begins only after a mode handler has prepared the form. xUnit
 * builds a new instance for each test and calls Dispose after it, so forms and saved options do
 * not carry into the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class HomeForm7550Tests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
            // The settings file is removed after every test, so a restarted form in a later test
            // reads no time scale or mass-production value saved here; R11 relies on it lasting
            // within one test.
            File.Delete(StartTests.SettingsFile);
        }

        //The form as it loads without a key file, then taken online behind the licence check
        static HomeForm7550 Online(byte tempType = 0, Action stored = null)
        {
            // stored is a callback passed to Station.Home; R6 and R7 use it to put profiles on the
            // station before the form is used.
            HomeForm7550 home = Station.Home<HomeForm7550>(product: 1, tempType: tempType, stored: stored);
            // The flag is set before ControlsOnlineProperties runs, so that call sees an online
            // form even though R0 shows the same form starting with ConnectionFlag 0.
            home.ConnectionFlag = 1;
            Ui.Run(() => Ui.Call(home, "ControlsOnlineProperties"));
            return home;
        }

        /// <summary>
        /// Writes a .jvy profile with BinaryWriter, whose strings are length-prefixed. The order is
        /// name, then the shorts pre, soak and peak, a fixed 30, and alarm. A zero byte and
        /// tempType follow, then three stage messages and six power bytes of 60. By position the 30
        /// and the zero byte match the peakTime and type of HomeFormTests.Profile. R12 later finds
        /// the 60s in the station's reading.
        /// </summary>
        static string Jvy(short pre, short soak, short peak, short alarm, byte tempType)
        {
            string path = Ui.TempFile(".jvy");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write("Board"); w.Write(pre); w.Write(soak); w.Write(peak); w.Write((short)30); w.Write(alarm); w.Write((byte)0); w.Write(tempType);
                w.Write("Preheat"); w.Write("Soak"); w.Write("Reflow");
                for (int i = 0; i < 6; i++) w.Write((byte)60);
            }
            return path;
        }

        static void Start(HomeForm7550 home)
        {
            // Keeps the dialog's default process time; only H2 types its own.
            Ui.Run(() => Ui.Click(home, "btnStartProcess"), Ui.Dialog<ProcessSettingForm>(f => Ui.Click(f, "btnOk")));
        }

        static void MassProduction(HomeForm7550 home, string peakTemp)
        {
            Ui.Run(() => Ui.Call(home, "btnMassProd_Click"));
            // The peak is typed in the form's current unit: R4_Fahrenheit passes 446 for 230 C.
            Ui.Get<TextBox>(home, "txtMassPeakTemp").Text = peakTemp;
            // R4 reads this 20 back as OptMassPeak after a later manual run.
            Ui.Get<TextBox>(home, "txtMassPeak").Text = "20";
            Ui.Get<TextBox>(home, "txtEditUHValue").Text = "80";
            Ui.Get<TextBox>(home, "txtEditLHValue").Text = "80";
            Start(home);
        }

        [Fact]
        public void R0_WithoutAKeyFileTheFormIsOfflineAndTheBrowserOpens()
        {
            // Removed first, so the check below can only see a browser launch made by this form.
            File.Delete(Station.BrowserLog);
            HomeForm7550 home = Station.Home<HomeForm7550>(product: 1);
            // Pumping messages for 300 ms lets the form finish loading and write the browser log
            // before it is read.
            Ui.Pump(300);
            Assert.Equal(0, home.ConnectionFlag);
            Assert.True(Ui.Get<Panel>(home, "panLicense").Visible);
            Assert.Contains("www.", File.ReadAllText(Station.BrowserLog));
        }

        [Fact]
        public void R1_LiveReadingMachineModeAndAnOpenThermocouple()
        {
            HomeForm7550 home = Online();
            Ui.Call(home, "mmTimerLive_Tick");
            // An idle simulated station first reports 25 on TC1; HomeFormTests sees the same
            // value.
            Assert.StartsWith("25", Ui.Get<Label>(home, "lblTCReadingValue").Text);
            Assert.EndsWith(Ui.Get<string>(home, "strNormal"), Ui.Get<Button>(home, "btnMachineMode").Text);
            // The variable names the thermocouple the station reports as open. Here it is 1; H1
            // uses 2 and finds TC1 unaffected.
            Environment.SetEnvironmentVariable("SIUSBXP_OPEN_TC", "1");
            Ui.Call(home, "mmTimerLive_Tick");
            Assert.Equal("TC " + home.LanguagePack.LanPkg[15], Ui.Get<Button>(home, "btnTC1Status").Text);
        }

        [Fact]
        public void R2_ManualRunHeatsWithTheUpperAndLowerHeatersUntilTheAlarm()
        {
            HomeForm7550 home = Online();
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            Start(home);
            // The first Apply click enters heater edit mode, as the HeaterEditFlag of 1 checked
            // below shows.
            Ui.Run(() => Ui.Click(home, "btnApplyHeaterChanges"));
            // Ticking the box empties it; Apply then waits for a temperature.
            Ui.Get<CheckBox>(home, "cboxManualAlarm").Checked = false;
            Ui.Get<CheckBox>(home, "cboxManualAlarm").Checked = true;
            Ui.Run(() => Ui.Click(home, "btnApplyHeaterChanges"));
            // A ticked alarm box with no temperature keeps the form in edit mode, so Apply changes
            // nothing yet.
            Assert.Equal(1, Ui.Get<byte>(home, "HeaterEditFlag"));
            Ui.Get<TextBox>(home, "txtManualAlarmTempValue").Text = "60";
            Ui.Get<TextBox>(home, "txtEditUHValue").Text = "100";
            Ui.Get<TextBox>(home, "txtEditLHValue").Text = "100";
            // Setting Text raises no Leave event, so the handlers are called directly. H2 shows
            // that they check the typed value and restore the old power when it is not a number.
            Ui.Call(home, "txtEditUHValue_Leave");
            Ui.Call(home, "txtEditLHValue_Leave");
            Ui.Run(() => Ui.Click(home, "btnApplyHeaterChanges"));
            // After two readings the heaters are on at the 100 % powers just applied.
            Ui.Readings(home, 2);
            Assert.Equal(1, Ui.Get<byte>(home, "HeatersState"));
            // After 25 more readings TC1 has passed the 60 alarm and the heaters are off. The
            // upper bound of 80 lets the readings climb somewhat past the alarm.
            Ui.Readings(home, 25);
            Assert.Equal(60, Ui.Get<short>(home, "ManualAlarmTempCel"));
            short[] tc1 = Ui.Get<short[]>(home, "TC1ReadingCel");
            Assert.InRange(tc1.Max(), (short)60, (short)80);
            Assert.Equal(0, Ui.Get<byte>(home, "HeatersState"));
            Assert.Equal(Ui.Get<string>(home, "strbtnHeatersState_Run"), Ui.Get<Button>(home, "btnHeatersState").Text);
            // TimeIndex - 1 indexes the latest reading. The loop waits, for at most 200 readings,
            // until TC1 falls below 58, so the rise checked below can only come from running the
            // heaters again.
            for (int i = 0; i < 200 && tc1[Ui.Get<int>(home, "TimeIndex") - 1] >= 58; i++) Ui.Readings(home, 1);
            // The button shows the Run text after the alarm, so clicking it turns the heaters back
            // on.
            Ui.Run(() => Ui.Click(home, "btnHeatersState"));
            Ui.Readings(home, 4);
            int last = Ui.Get<int>(home, "TimeIndex") - 1;
            Assert.True(tc1[last] > tc1[last - 3], "Run Heaters heats again at the powers that were set");
            // At the end of the process time the heaters are off while the form says so.
            Assert.Equal(0, Station.AtTheEndOfTheProcessTime(home)[16]);
        }

        [Fact]
        public void R3_FahrenheitProfileAlarmIsComparedWithTheSafetyTemperatureInCelsius()
        {
            HomeForm7550 home = Online(tempType: 1);
            Ui.Call(home, "mmTimerLive_Tick");
            // The profile is in Fahrenheit, and its 500 F alarm becomes 260 C: (500 − 32) × 5 / 9
            // = 260, the ProcessAlarmTempCel checked after Start.
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Jvy(302, 356, 464, 500, 1)));
            Ui.Run(() => Ui.Click(home, "btnEditRunProfileParameters"), Ui.Dialog<EditParametersForm7550>(f =>
            {
                // A paste into the LH1 power box does not stop the edited profile from being
                // started.
                EditorTests.PasteIntoPowerBox(f, "txtEditLH1");
                Ui.Click(f, "btnOk");
            }));
            Start(home);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
            Assert.Equal(260, Ui.Get<short>(home, "ProcessAlarmTempCel"));
            // A safety temperature changed during the run leaves the polling to the reading timer.
            Ui.Run(() => Ui.Call(home, "menubtnSetting_Click"), Ui.Dialog<SettingForm>(f =>
            {
                // 536 F is 280 C ((536 − 32) × 5 / 9), which is why SafetyTemp is checked against
                // 280 after Leave and OK.
                Ui.Get<TextBox>(f, "txtSafetyTempValue").Text = "536";
                Ui.Call(f, "txtSafetyTempValue_Leave");
                Ui.Click(f, "btnOk");
            }));
            Assert.Equal(280, Ui.Get<short>(home, "SafetyTemp"));
            Assert.False(Ui.Get<System.Timers.Timer>(Ui.Get<Multimedia.Timer>(home, "mmTimerLive"), "timer").Enabled);
        }

        [Fact]
        public void R4_MassProductionKeepsItsSettingsAndSurvivesItsLength()
        {
            HomeForm7550 home = Online();
            MassProduction(home, "230");
            // ProcessType becomes 6 after MassProduction, and the typed 230 is saved to Options at
            // once.
            Assert.Equal(6, Ui.Get<byte>(home, "ProcessType"));
            Assert.Equal(230, home.Options.OptMassPeakTemp);
            Ui.Readings(home, 4);
            Ui.Run(() => Ui.Click(home, "btnStopProcess"));
            // A manual run afterwards leaves the saved mass-production values alone.
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            Start(home);
            Assert.Equal(230, home.Options.OptMassPeakTemp);
            Assert.Equal(20, home.Options.OptMassPeak);
        }

        [Fact]
        public void R4_R9_R10_AMassRunPastItsProcessTimeIsSavedAndAnalysed()
        {
            HomeForm7550 home = Online();
            MassProduction(home, "230");
            Ui.Readings(home, 3);
            // The length of the reading array is the number of readings this run can hold.
            int length = Ui.Get<short[]>(home, "TC1ReadingCel").Length;
            // TimeIndex is pushed 40 readings past the end of the array, with ChangeTempTypeFlag
            // also set, to check that a reading taken past the process time does not break the
            // form.
            Ui.Set(home, "TimeIndex", length + 40);
            Ui.Set(home, "ChangeTempTypeFlag", (byte)1);
            double[] draw = Ui.Get<double[]>(home, "TC1ReadingDraw");
            for (int i = 0; i < draw.Length; i++) draw[i] = 100;
            // With the draw array full and its index beyond its end, the next reading goes down
            // the full-chart path.
            Ui.Set(home, "DrawArrayIndex", draw.Length + 5);
            Ui.Readings(home, 1);
            // With a step of two readings, the full chart scrolls by one point every second reading.
            Ui.Set(home, "ReadingStep", 2);
            Ui.Set(home, "ReadingStepIndex", 0);
            for (int i = 0; i < draw.Length; i++) draw[i] = i;
            Ui.Readings(home, 1);
            // Trace with draw[i] = i and a step of 2: the first reading leaves draw[0] at 0, and
            // the second shifts the chart by one so that draw[0] takes the old draw[1], which is
            // 1.
            Assert.Equal(0, draw[0]);
            Ui.Readings(home, 1);
            Assert.Equal(1, draw[0]);
            // The readings pause while the files are saved, so the dialogs see a still form.
            Ui.Get<Multimedia.Timer>(home, "mmTimerReading").Stop();
            string data = Ui.TempFile(".jvd");
            Ui.Run(() => Ui.Call(home, "menubtnSaveProcessDataFile_Click"), Ui.File(data));
            // The saved count equals the array length, not the forced TimeIndex of length + 40.
            using (BinaryReader r = new BinaryReader(File.OpenRead(data))) Assert.Equal(length, r.ReadInt32());
            string graph = Ui.TempFile(".jpg");
            Ui.Run(() => Ui.Call(home, "menubtnSaveGraph_Click"), Ui.File(graph));
            Assert.True(new FileInfo(graph).Length > 0);
            Ui.Run(() => Ui.Call(home, "menubtnRunningProcess_Click"));
            // The analysis form gets the same capped length as its process time.
            Assert.Equal(length, Ui.Open<AnalysisForm7550>().ProcessTime);
        }

        [Fact]
        public void R4_FahrenheitMassPeakMarkIsDrawnWhereItWasTyped()
        {
            HomeForm7550 home = Online(tempType: 1);
            MassProduction(home, "446");
            Ui.Call(home, "DrawChart");
            ChartDirector.XYChart chart = Ui.Get<ChartDirector.XYChart>(home, "XYChartObj");
            var marks = Ui.Get<System.Collections.Generic.List<ChartDirector.Mark>>(chart.yAxis(), "Marks");
            // The mark sits at the typed 446, in Fahrenheit, rather than at the 230 C that it
            // equals.
            Assert.Contains(marks, m => Ui.Get<double>(m, "Value") == 446);
        }

        [Fact]
        public void R5_FanRunsWhileIdle()
        {
            HomeForm7550 home = Online();
            Ui.Run(() => Ui.Call(home, "menubtnFan_Click"));
            // A live tick after the menu click is what shows FanFlag as 1 while no process runs.
            Ui.Call(home, "mmTimerLive_Tick");
            Assert.Equal(1, Ui.Get<byte>(home, "FanFlag"));
        }

        [Fact]
        public void R11_MinutesSurviveARestart()
        {
            HomeForm7550 home = Online();
            // Index 1 is the minutes scale. The second form is built from the saved settings file,
            // which Dispose has not yet deleted.
            Ui.Get<ComboBox>(home, "comboxTimeScale").SelectedIndex = 1;
            Ui.CloseAll();
            HomeForm7550 again = Online();
            Assert.Equal(1, Ui.Get<byte>(again, "TimeScaleFlag"));
        }

        [Fact]
        public void R6_ProfileImportedFromTheStationOpensInProfileEditorForm7550AndRunsFromThere()
        {
            // Slot 6 holds a profile named Six with an alarm of 255.
            HomeForm7550 home = Online(stored: () => Station.Store(6, "Six", alarm: 255));
            Ui.Run(() => Ui.Call(home, "menubtnImportProfile_Click"));
            Ui.Get<ComboBox>(home, "comboxImportProfileNum").SelectedItem = 6;
            ProfileEditorForm7550 editor = null;
            // RunUntil keeps running the handler until the editor dialog has been seen. Inside it,
            // btnEditRunProfile is clicked and its question is answered Yes, which loads the
            // profile into the home form.
            Ui.RunUntil(() => Ui.Call(home, "btnImportProfileNumberOk_Click"), () => editor != null,
                Ui.Dialog<ProfileEditorForm7550>(f => { editor = f; Ui.Run(() => Ui.Click(f, "btnEditRunProfile"), Ui.Message(DialogResult.Yes)); }));
            Assert.Equal("Six", editor.EditProfName.Trim());
            Assert.Equal(255, editor.EditProfAlarmTemp);
            // A live reading is taken before Start, as R12 also does.
            Ui.Call(home, "mmTimerLive_Tick");
            Start(home);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
        }

        [Fact]
        public void R7_ManagerListsEditsSavesAndDeletes()
        {
            HomeForm7550 home = Online(stored: () => { Station.Store(1, "One"); Station.Store(2, "Two"); });
            string jvy = Ui.TempFile(".jvy");
            ProfileManagerForm7550 manager = null;
            Ui.RunUntil(() => Ui.Call(home, "menubtnProfileManager_Click"), () => manager != null, Ui.Dialog<ProfileManagerForm7550>(f =>
            {
                Assert.Equal(2, Ui.Get<ListView>(f, "ProfileView").Items.Count);
                // In this product's manager lblSH1 is hidden, whereas HomeFormTests reads
                // lblSH3Value in the other manager. The .jvy layout written by Jvy also holds six
                // powers instead of nine.
                Assert.False(Ui.Get<Label>(f, "lblSH1").Visible);
                // The edit is confirmed by OK and then by a Yes to the question that follows.
                Ui.Run(() => Ui.Call(f, "btnEdit_Click"), Ui.Dialog<EditParametersForm7550>(edit =>
                {
                    Ui.Get<TextBox>(edit, "txtEditProfileName").Text = "One edited";
                    Ui.Click(edit, "btnOk");
                }), Ui.Message(DialogResult.Yes));
                Ui.Run(() => Ui.Click(f, "btnSave"), Ui.File(jvy));
                Ui.Run(() => Ui.Click(f, "btnDeleteAll"), Ui.Message(DialogResult.Yes));
                // manager is assigned only after save and delete all have finished, so RunUntil
                // returns only once every step is done.
                manager = f;
                Ui.Click(f, "btnExit");
            }));
            // Clicking a home button after the manager closes shows that the home form responds
            // again.
            Ui.Click(home, "btnRunManualProcess");
            Assert.True(Ui.Get<Panel>(home, "panEditManualParameters").Visible);
            // The saved file starts with the profile name, so the edit survived the save.
            using (BinaryReader r = new BinaryReader(File.OpenRead(jvy))) Assert.Equal("One edited", r.ReadString().Trim());
            // After Delete All, every slot in the station's table reads 0.
            Assert.All(Station.Table(), slot => Assert.Equal(0, slot));
        }

        [Fact]
        public void R12_ExitDuringARunStopsTheProcessAndTheFan()
        {
            HomeForm7550 home = Online();
            Ui.Call(home, "mmTimerLive_Tick");
            // A Celsius profile with an alarm of 0, which H3 shows leaves the alarm off.
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Jvy(150, 180, 230, 0, 0)));
            Start(home);
            Ui.Run(() => Ui.Call(home, "menubtnFan_Click"));
            Ui.Run(() => Ui.Call(home, "btnRunFan_Click"));
            Ui.Readings(home, 2);
            byte[] reading = Station.Reading();
            // During the run these three bytes of the station's reading hold 60, 60 and 1. The 60s
            // match the powers that Jvy writes.
            Assert.Equal(new byte[] { 60, 60, 1 }, new[] { reading[12], reading[13], reading[19] });
            // The Yes answer confirms the exit during the run; the same bytes must all be 0 once
            // the form is disposed.
            Ui.Run(() => Ui.Click(home, "btnExitHome"), Ui.Message(DialogResult.Yes));
            Assert.True(home.IsDisposed);
            reading = Station.Reading();
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { reading[12], reading[13], reading[19] });
        }
    }
}
