/*
 * Offline, which AnalysisTests also uses, resets the station, shows StartForm, takes its
 * work-offline path and returns the OfflineModeForm that opens, with the offline device model and
 * temperature type set. The tests then open a saved recording or the profile editor from that form
 * and check which form class appears. A five-TC or one-TC file, or the model option, decides
 * between the plain and the 7550 forms. Dispose closes every open form after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class OfflineTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        public static OfflineModeForm Offline(byte model = 0, byte tempType = 0)
        {
            Station.Use();
            StartForm start = new StartForm();
            Ui.Run(() => start.Show());
            OfflineModeForm form = null;
            Ui.Run(() =>
            {
                Ui.Call(start, "btnWorkOff_Click");
                form = Ui.Open<OfflineModeForm>();
                // Options is read, changed and assigned back, so the change reaches the form
                // whether Option is a class or a struct.
                ClassSpecial.Option options = form.Options;
                options.OptOfflineDevice = model;
                options.OptTempType = tempType;
                form.Options = options;
            });
            return form;
        }

        [Fact]
        public void S5_SavedFiveTCProcessOpensInAnalysisForm()
        {
            OfflineModeForm form = Offline();
            string file = Files.FiveTCRecording(Files.Ramp(40), threeThermo: 1);
            Ui.Run(() => Ui.Call(form, "btnProcessAnalysis_Click"), Ui.File(file));
            AnalysisForm analysis = Ui.Open<AnalysisForm>();
            // The check is on the exact type, so a five-TC file must not open AnalysisForm7550.
            Assert.IsNotType<AnalysisForm7550>(analysis);
            // The trailing byte marks a three-thermocouple unit: TC4 and TC5 stay hidden.
            Assert.Equal(1, analysis.ThreeThermo);
            Assert.False(Ui.Get<Button>(analysis, "btnGraphTC4Draw").Visible);
            Assert.NotEmpty(Ui.Get<ListView>(analysis, "DataView2").Items);
        }

        [Fact]
        public void S5_SavedOneTCProcessOpensInAnalysisForm7550()
        {
            OfflineModeForm form = Offline();
            string file = Files.OneTCRecording(Files.Ramp(40));
            Ui.Run(() => Ui.Call(form, "btnProcessAnalysis_Click"), Ui.File(file));
            AnalysisForm7550 analysis = Ui.Open<AnalysisForm7550>();
            Assert.NotNull(analysis);
            // OneTCRecording writes 70, 60 and 1 after the readings for each sample, so UHPower[3]
            // is the 70 of sample 3; a one-TC file also hides TC2's button.
            Assert.Equal(70, analysis.UHPower[3]);
            Assert.False(Ui.Get<Button>(analysis, "btnGraphTC2Draw").Visible);
            Assert.NotNull(Ui.Get<ChartDirector.WinChartViewer>(analysis, "ChartViewer").Image);
        }

        [Theory]
        [InlineData(0, typeof(ProfileEditorForm))]
        [InlineData(1, typeof(ProfileEditorForm7550))]
        public void S5_ProfileEditorOfTheChosenModelOpens(byte model, Type editor)
        {
            OfflineModeForm form = Offline(model);
            Ui.Run(() => Ui.Call(form, "btnProfileEditor_Click"));
            // The match needs the exact type and a visible form, so model 0 must not open the 7550
            // editor, nor model 1 the plain one.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == editor && f.Visible);
        }
    }
}
