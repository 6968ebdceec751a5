/*
 * Each test loads a recording into AnalysisForm the way a user would, from the offline form, then
 * fills the form's private controls and invokes its click handlers by name, reading back the
 * ListView rows, labels and fields they set. Analysis builds the input with Files from a ramp: TC1
 * is 25 + i at sample i, and each later TC reads 5 degrees below the one before it. The table and
 * reading numbers below are traced from that ramp. Dispose closes every form after each test, so
 * the next test starts with none open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    /// <summary>The data table of AnalysisForm: step, time range, reading at a time and time to a
    /// temperature, on a recording that rises one degree a sample from 25 C.</summary>
    public class AnalysisTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Ui.File hands the recording's path to the file prompt that btnProcessAnalysis_Click
        /// opens, and only then is the AnalysisForm it opened looked up; threeThermo sets the
        /// trailing byte that marks a three-thermocouple unit.
        /// </summary>
        static AnalysisForm Analysis(int samples = 400, byte threeThermo = 0)
        {
            OfflineModeForm offline = OfflineTests.Offline();
            Ui.Run(() => Ui.Call(offline, "btnProcessAnalysis_Click"), Ui.File(Files.FiveTCRecording(Files.Ramp(samples), threeThermo)));
            return Ui.Open<AnalysisForm>();
        }

        static ListView Table(AnalysisForm form)
        {
            return Ui.Get<ListView>(form, "DataView");
        }

        [Fact]
        public void StepOfTwoSecondsListsEveryEighthSample()
        {
            AnalysisForm form = Analysis();
            // The default one-second step gives 100 rows for 400 samples, so each row stands for
            // four samples: the recording holds four samples a second.
            Assert.Equal(100, Table(form).Items.Count);
            Ui.Get<TextBox>(form, "txtDataStep").Text = "2";
            Ui.Call(form, "btnDataStepOk_Click");
            Assert.Equal(50, Table(form).Items.Count);
            // At step 2, row 1 is time 2 s, sample 2 × 4 = 8, so TC1 in the second column reads 25
            // + 8 = 33.
            Assert.Equal("2", Table(form).Items[1].Text);
            Assert.Equal("33", Table(form).Items[1].SubItems[1].Text);
            // A three-TC recording has its own table, which a new step fills afresh too.
            form = Analysis(threeThermo: 1);
            Ui.Get<TextBox>(form, "txtDataStep").Text = "2";
            Ui.Call(form, "btnDataStepOk_Click");
            Assert.Equal(50, Ui.Get<ListView>(form, "DataView2").Items.Count);
        }

        [Fact]
        public void TimeRangeLimitsTheTableAndABackwardRangeIsRefused()
        {
            AnalysisForm form = Analysis();
            Ui.Get<CheckBox>(form, "cboxDataRangeOfTime").Checked = true;
            Ui.Get<TextBox>(form, "txtDataStartTime").Text = "10";
            Ui.Get<TextBox>(form, "txtDataEndTime").Text = "20";
            Ui.Call(form, "btnDataRangeOfTimeOk_Click");
            // These are ten one-second rows from 10 s; 10 s is sample 40, so the lowest TC1 in the
            // range is 25 + 40 = 65.
            Assert.Equal(10, Table(form).Items.Count);
            Assert.Equal("10", Table(form).Items[0].Text);
            Assert.Equal("65 ° C", Ui.Get<Label>(form, "lblDataTC1RangeMin").Text);
            Ui.Get<TextBox>(form, "txtDataStartTime").Text = "30";
            // Start 30 after end 20 is refused with message 23 of the language pack, which Ui.Run
            // lets show and Ui.Messages records; the table keeps its ten rows.
            Ui.Run(() => Ui.Call(form, "btnDataRangeOfTimeOk_Click"));
            Assert.Equal(form.LanguagePack.MsgPkg[23], Ui.Messages.Last());
            Assert.Equal(10, Table(form).Items.Count);
            // Clearing the check box alone brings back all 100 rows, with no click on the OK
            // button.
            Ui.Get<CheckBox>(form, "cboxDataRangeOfTime").Checked = false;
            Assert.Equal(100, Table(form).Items.Count);
        }

        [Fact]
        public void ReadingAtATimeInSecondsAndInMinutes()
        {
            AnalysisForm form = Analysis(1000);
            Ui.Get<TextBox>(form, "txtCertainTime").Text = "10";
            Ui.Call(form, "btnDataGetReading_Click");
            // 10 s is sample 40: TC1 reads 25 + 40 = 65, and TC5, 20 below it, reads 45.
            Assert.Equal("65", Ui.Get<Label>(form, "lblDataTC1ReadingValue").Text);
            Assert.Equal("45", Ui.Get<Label>(form, "lblDataTC5ReadingValue").Text);
            // Scale index 1 takes the time in minutes: 1 min is 60 s, sample 240, so TC1 reads 25
            // + 240 = 265.
            Ui.Get<ComboBox>(form, "comboxDataReadingAtTimeScale").SelectedIndex = 1;
            Ui.Get<TextBox>(form, "txtCertainTime").Text = "1";
            Ui.Call(form, "btnDataGetReading_Click");
            Assert.Equal("265", Ui.Get<Label>(form, "lblDataTC1ReadingValue").Text);
        }

        [Fact]
        public void TimeToATemperatureForEachTCAndNeverReached()
        {
            AnalysisForm form = Analysis();
            Ui.Get<TextBox>(form, "txtCertainTemp").Text = "125";
            Ui.Call(form, "btnDataGetTime_Click");
            // TC1 reaches 125 at sample 100, 100 / 4 = 25 s; TC2 runs 5 lower and needs sample
            // 105, 26.25 s, so the label keeps the fraction of a second.
            Assert.Equal("25", Ui.Get<Label>(form, "lblDataTC1TimeValue").Text);
            Assert.Equal("26.25", Ui.Get<Label>(form, "lblDataTC2TimeValue").Text);
            // The ramp tops out at 25 + 399 = 424 for TC1, so 900 is never reached and the label
            // shows a dash.
            Ui.Get<TextBox>(form, "txtCertainTemp").Text = "900";
            Ui.Call(form, "btnDataGetTime_Click");
            Assert.Equal("-", Ui.Get<Label>(form, "lblDataTC1TimeValue").Text);
        }

        [Fact]
        public void ChartSwitchesATCOffTheTimeScaleToMinutesAndTheTemperatureRange()
        {
            AnalysisForm form = Analysis();
            ChartDirector.WinChartViewer chart = Ui.Get<ChartDirector.WinChartViewer>(form, "ChartViewer");
            // One click on TC2's chart button leaves its draw flag TC2Draw at 0.
            Ui.Call(form, "btnGraphTC2Darw_Click");
            Assert.Equal(0, Ui.Get<byte>(form, "TC2Draw"));
            // The time-scale button sets Xscale to 1, and its text ends with item 1 of the
            // start-time scale box.
            Ui.Call(form, "btnGraphTimeScale_Click");
            Assert.Equal(1, Ui.Get<int>(form, "Xscale"));
            Assert.EndsWith(Ui.Get<ComboBox>(form, "comboxGraphStartTimeScale").Items[1].ToString(), Ui.Get<Button>(form, "btnGraphTimeScale").Text);
            // Calling OnClick on the check box raises Click as a real click does, and that click
            // enables the temperature-range OK button.
            Ui.Call(Ui.Get<CheckBox>(form, "cboxGraphRangeOfTemp"), "OnClick", EventArgs.Empty);
            Assert.True(Ui.Get<Button>(form, "btnGraphTempRangeOk").Enabled);
            Ui.Get<TextBox>(form, "txtGraphStartTemp").Text = "100";
            Ui.Get<TextBox>(form, "txtGraphEndTemp").Text = "200";
            Ui.Call(form, "btnGraphTempRangeOk_Click");
            // Start 100 and end 200 become the chart's temperature range in ProcessMinTemp and
            // ProcessMaxTemp.
            Assert.Equal(new[] { 100, 200 }, new[] { Ui.Get<int>(form, "ProcessMinTemp"), Ui.Get<int>(form, "ProcessMaxTemp") });
            Ui.Get<TextBox>(form, "txtGraphStartTemp").Text = "250";
            // Start 250 above end 200 is refused with message 24.
            Ui.Run(() => Ui.Call(form, "btnGraphTempRangeOk_Click"));
            Assert.Equal(form.LanguagePack.MsgPkg[24], Ui.Messages.Last());
        }

        [Fact]
        public void CursorReadsTheCurveUnderTheMouseAndTheGraphIsSaved()
        {
            AnalysisForm form = Analysis();
            ChartDirector.WinChartViewer chart = Ui.Get<ChartDirector.WinChartViewer>(form, "ChartViewer");
            Ui.Call(Ui.Get<CheckBox>(form, "cboxGraphEnableCursor"), "OnClick", EventArgs.Empty);
            Ui.Pump(400);
            // x = 50 + 675 / 2 = 387 aims at the middle of a plot 675 px wide starting at 50 px;
            // the middle of the 100 s recording is 50 s, sample 200, TC1 225, and 220 to 228
            // allows for pixel rounding.
            Ui.Call(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 50 + 675 / 2, 200, 0));
            // The label holds the number, a space and the unit, so only the first word is parsed.
            Assert.InRange(int.Parse(Ui.Get<Label>(form, "lblGraphTC1TempValue").Text.Split(' ')[0]), 220, 228);
            // A second OnClick turns the cursor off before the graph is saved.
            Ui.Call(Ui.Get<CheckBox>(form, "cboxGraphEnableCursor"), "OnClick", EventArgs.Empty);
            string graph = Ui.TempFile(".jpg");
            // Ui.File hands the save prompt a fresh .jpg path; a non-empty file there shows the
            // graph was written.
            Ui.Run(() => Ui.Call(form, "btnGraphSaveGraph_Click"), Ui.File(graph));
            Assert.True(new System.IO.FileInfo(graph).Length > 0);
        }
    }
}
