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
            Ui.Run(() => Ui.Call(home, "btnStartProcess_Click"), Ui.Dialog<ProcessSettingForm>(f => Ui.Get<Button>(f, "btnOk").PerformClick()));
        }

        static void Readings(Form home, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Ui.Call(home, "mmTimerReading_Tick");
                Ui.Pump(30);
            }
        }

        [Fact]
        public void H1_LiveReadingsWhileIdle()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Call(home, "mmTimerLive_Tick");
            Assert.Equal("25", Ui.Get<Label>(home, "lblTC1Reading").Text);
            Assert.Equal("25", Ui.Get<Label>(home, "lblTC5Reading").Text);
            Assert.Equal(300, Ui.Get<short>(home, "SafetyTemp"));
            Assert.True(Ui.Get<ProgressBar>(home, "probarTC5").Visible);
        }

        [Fact]
        public void H1_ThreeThermocoupleSerialHidesTC4AndTC5()
        {
            HomeForm home = Station.Home<HomeForm>(serial: "IX85114014");
            Assert.False(Ui.Get<ProgressBar>(home, "probarTC5").Visible);
        }

        [Fact]
        public void H2_ManualProcessRunsHeatsAndStops()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            Start(home);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
            Ui.Run(() => Ui.Call(home, "btnApplyHeaterChanges_Click"));
            Ui.Get<TextBox>(home, "txtEditUHValue").Text = "100";
            Ui.Get<TextBox>(home, "txtEditLHValue").Text = "100";
            Ui.Call(home, "txtEditUHValue_Leave");
            Ui.Call(home, "txtEditLHValue_Leave");
            Ui.Run(() => Ui.Call(home, "btnApplyHeaterChanges_Click"));
            Ui.Run(() => Ui.Call(home, "btnHeatersState_Click"));
            Readings(home, 12);
            Assert.True(Ui.Get<int>(home, "TimeIndex") >= 12);
            short[] tc1 = Ui.Get<short[]>(home, "TC1ReadingCel");
            Assert.True(tc1[11] > tc1[0], "the heaters warm TC1");
            Ui.Run(() => Ui.Call(home, "btnStopProcess_Click"));
            Assert.Equal(0, Ui.Get<byte>(home, "RunningFlag"));
        }

        [Fact]
        public void H3_LeadFreeProfileWithALongPeakTimeRuns()
        {
            HomeForm home = Station.Home<HomeForm>();
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Profile("LF long peak", 185, 215, 270, 110, 0, 2, 0)));
            Assert.Equal("LF long peak", Ui.Get<string>(home, "RunProfName"));
            Start(home);
            Assert.Equal(1, Ui.Get<byte>(home, "RunningFlag"));
            Readings(home, 4);
            Assert.NotNull(Ui.Get<ChartDirector.WinChartViewer>(home, "ChartViewerProcess").Image);
        }

        [Fact]
        public void H3_FahrenheitProfileWithoutAlarmKeepsTheAlarmOff()
        {
            HomeForm home = Station.Home<HomeForm>(tempType: 1);
            Ui.Run(() => Ui.Call(home, "btnRunProfile_Click"), Ui.File(Profile("F no alarm", 302, 356, 464, 60, 0, 1, 1)));
            Start(home);
            Assert.Equal(0, Ui.Get<short>(home, "ProcessAlarmTempCel"));
        }

        [Fact]
        public void H11_MinutesSurviveARestart()
        {
            try
            {
                HomeForm home = Station.Home<HomeForm>();
                Ui.Get<ComboBox>(home, "comboxTimeScale").SelectedIndex = 1;
                Ui.CloseAll();
                HomeForm again = Station.Home<HomeForm>();
                Assert.Equal(1, Ui.Get<byte>(again, "TimeScaleFlag"));
                Assert.Equal(1, again.Options.OptTimeScale);
            }
            finally
            {
                File.Delete(StartTests.SettingsFile);
            }
        }

        [Fact]
        public void H2_EmptiedManualAlarmInFahrenheitComesBackUnchanged()
        {
            HomeForm home = Station.Home<HomeForm>(tempType: 1);
            Ui.Run(() => Ui.Call(home, "btnRunManualProcess_Click"));
            Ui.Run(() => Ui.Call(home, "btnApplyHeaterChanges_Click"));
            TextBox alarm = Ui.Get<TextBox>(home, "txtManualAlarmTempValue");
            string shown = Ui.Get<short>(home, "OldManualAlarmTempValue").ToString();
            alarm.Text = "";
            Ui.Call(home, "txtManualAlarmTempValue_Leave");
            Assert.Equal(shown, alarm.Text);
        }
    }
}
