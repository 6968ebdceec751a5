/*
 * Fills the analysis window's texts from the language pack, answers the data-tab lookups and runs
 * the graph-tab controls over five thermocouple reading arrays sampled four times a second. The
 * time lookups rely on SetLanguagePkg having filled each time-scale combo box with seconds at
 * index 0 and minutes at index 1 and having selected seconds. Times become array indexes by
 * multiplying by four, and by sixty more for minutes. Indexes become seconds again by dividing by
 * four. The graph handlers change shared drawing state (the per-TC draw flags, Xscale and the
 * Labels array) and then call DrawChart to redraw. ShowOneThermocouple trims the window to TC1 and
 * the heaters when the one-thermocouple subclass loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxraTix
{
    /// <summary>
    /// The texts and the handlers of the data and graph tabs. Times are sample indexes at four
    /// samples a second; a time-scale list holds seconds at index 0 and minutes at index 1.
    /// </summary>
    public partial class AnalysisForm
    {
        //Form texts are read in order from AnalysisFormIndex
        private void SetLanguagePkg()
        {
            // Each text is read from the next slot after AnalysisFormIndex, so the assignments
            // below must keep the order of the pack; inserting or removing one read shifts every
            // text after it.
            int i = 0;
            Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            tabPageData.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + "   ";
            tabPageGraphical.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + "   ";
            lblDataStep.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            btnDataExitAnalysis.Text = btnGraphExitAnalysis.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            lblDataProcessTime.Text = lblGraphProcessTime.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            cboxDataRangeOfTime.Text = cboxGraphRangeOfTime.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            lblDataReadingAtTime.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            lblDataReadingsTempRanges.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            lblDataFileName.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            lblDataTimeToTemp.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            btnDataGetTime.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            btnDataGetReading.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            // The temperature and time words are kept so the per-TC labels of both tabs can reuse
            // them below.
            string strTemp = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            string strTime = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            lblDataTemp.Text = strTemp + " :";
            lblDataTime.Text = strTime + " :";
            lblDataStartTime.Text = lblGraphStartTime.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            lblDataEndTime.Text = lblGraphEndTime.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            // The maximum and minimum words, already suffixed with " :", are shared by all five TC
            // max and min labels.
            string strMaximum = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            string strMinimum = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            cboxGraphRangeOfTemp.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            lblGraphStartTemp.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            lblGraphEndTemp.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            lblGraphMainTC.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++] + " :";
            cboxGraphEnableCursor.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            btnGraphColorOptions.Text = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            // The time-scale caption prefix is kept in a field because btnGraphTimeScale_Click
            // rebuilds the caption each time the unit changes.
            strbtnGraphTimeScale = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            string strRange = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            string strSec = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            string strMin = LanguagePack.LanPkg[LanguagePack.AnalysisFormIndex + i++];
            // These three texts come from fixed pack slots, not from the AnalysisFormIndex
            // sequence, so they do not advance i.
            btnGraphSaveGraph.Text = LanguagePack.LanPkg[28];
            strDialogSaveGraphFilter = LanguagePack.LanPkg[27];
            strDialogSaveGraphTitle = LanguagePack.LanPkg[28];
            // The caption starts on the seconds word, matching the seconds entry selected in the
            // time-scale combo boxes below.
            btnGraphTimeScale.Text = strbtnGraphTimeScale + " : " + strSec;

            // Every array lists its controls in TC1 to TC5 order, so one loop can label them all
            // by the same index tc.
            Label[] times = { lblDataTC1Time, lblDataTC2Time, lblDataTC3Time, lblDataTC4Time, lblDataTC5Time };
            Label[] readings = { lblDataTC1Reading, lblDataTC2Reading, lblDataTC3Reading, lblDataTC4Reading, lblDataTC5Reading };
            Label[] ranges = { lblDataTC1Range, lblDataTC2Range, lblDataTC3Range, lblDataTC4Range, lblDataTC5Range };
            Label[] maxima = { lblDataMax1, lblDataMax2, lblDataMax3, lblDataMax4, lblDataMax5 };
            Label[] minima = { lblDataMin1, lblDataMin2, lblDataMin3, lblDataMin4, lblDataMin5 };
            Label[] graphNames = { lblGraphTC1, lblGraphTC2, lblGraphTC3, lblGraphTC4, lblGraphTC5 };
            Label[] graphTemps = { lblGraphTemp1, lblGraphTemp2, lblGraphTemp3, lblGraphTemp4, lblGraphTemp5 };
            Label[] graphTimes = { lblGraphTime1, lblGraphTime2, lblGraphTime3, lblGraphTime4, lblGraphTime5 };
            Label[] secs = { lblSec1, lblSec2, lblSec3, lblSec4, lblSec5 };
            Button[] draws = { btnGraphTC1Draw, btnGraphTC2Draw, btnGraphTC3Draw, btnGraphTC4Draw, btnGraphTC5Draw };
            ColumnHeader[] columns = { colTC1, colTC2, colTC3, colTC4, colTC5 };
            ColumnHeader[] columns2 = { columnHeader2, columnHeader3, columnHeader4 };
            comboxGraphMainTC.Items.Clear();
            for (int tc = 0; tc < 5; tc++)
            {
                // Thermocouple names are at pack slots 3 to 7, one per TC; for example tc 2 reads
                // slot 5 for TC3.
                string name = LanguagePack.LanPkg[3 + tc];
                times[tc].Text = name + " :";
                readings[tc].Text = name + " :";
                ranges[tc].Text = name + " " + strRange + " :";
                maxima[tc].Text = strMaximum;
                minima[tc].Text = strMinimum;
                graphNames[tc].Text = name;
                graphTemps[tc].Text = strTemp + " :";
                graphTimes[tc].Text = strTime + " :";
                secs[tc].Text = strSec;
                draws[tc].Text = name;
                columns[tc].Text = name;
                // The second list view has only three TC columns, so only TC1 to TC3 get a name
                // there.
                if (tc < 3)
                {
                    columns2[tc].Text = name;
                }
                // When ThreeThermo is 0 all five TCs can be chosen as main TC; otherwise only TC1
                // to TC3 are offered.
                if (tc < 3 || ThreeThermo == 0)
                {
                    comboxGraphMainTC.Items.Add(name);
                }
            }
            colTime.Text = columnHeader1.Text = LanguagePack.LanPkg[20] + " (sec)";
            colUH.Text = columnHeader7.Text = LanguagePack.LanPkg[17];
            colLH.Text = columnHeader8.Text = LanguagePack.LanPkg[16];
            colSH.Text = columnHeader9.Text = LanguagePack.LanPkg[18];
            foreach (Label label in new Label[] { lblDataTempChar1, lblDataTempChar2, lblDataTempChar3, lblDataTempChar4, lblDataTempChar5, lblDataTempChar6, lblGraphTempChar1, lblGraphTempChar2 })
            {
                label.Text = TempChar;
            }
            // Every time-scale combo box holds seconds at index 0 and minutes at index 1; the
            // reading lookup multiplies by SelectedIndex, so this order must stay.
            foreach (ComboBox combo in new ComboBox[] { comboxDataReadingAtTimeScale, comboxDataStartTimeScale, comboxDataEndTimeScale, comboxGraphStartTimeScale, comboxGraphEndTimeScale })
            {
                combo.Items.Clear();
                combo.Items.Add(strSec);
                combo.Items.Add(strMin);
                combo.SelectedIndex = 0;
            }
            // Index 0 exists in every case, because TC1 is always added in the loop above.
            comboxGraphMainTC.SelectedIndex = 0;
        }

        private void SetAlignment()
        {
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            ClassSpecial.DrawTab(tabControl1, e);
        }

        private void btnDataStepOk_Click(object sender, EventArgs e)
        {
            SetData();
        }

        private void btnDataRangeOfTimeOk_Click(object sender, EventArgs e)
        {
            SetData();
        }

        //Checking only enables the range inputs, and Ok applies them; unchecking shows the whole run
        private void cboxDataRangeOfTime_CheckedChanged(object sender, EventArgs e)
        {
            bool range = cboxDataRangeOfTime.Checked;
            txtDataStartTime.Enabled = range;
            txtDataEndTime.Enabled = range;
            comboxDataStartTimeScale.Enabled = range;
            comboxDataEndTimeScale.Enabled = range;
            btnDataRangeOfTimeOk.Enabled = range;
            // SetData is skipped until readings are loaded, while TC1ReadingCel is still null.
            if (!range && TC1ReadingCel != null)
            {
                SetData();
            }
        }

        private double[][] Readings()
        {
            // The order TC1 to TC5 must match the label arrays that the lookup handlers index with
            // the same tc.
            return new double[][] { TC1ReadingCel, TC2ReadingCel, TC3ReadingCel, TC4ReadingCel, TC5ReadingCel };
        }

        //The first time at which each TC reaches the temperature, in seconds; "-" when it never does
        private void btnDataGetTime_Click(object sender, EventArgs e)
        {
            if (txtCertainTemp.Text == "")
            {
                MessageBox.Show(LanguagePack.MsgPkg[24], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            short temp = short.Parse(txtCertainTemp.Text);
            // The readings are compared in their stored unit, so with temperature option 1 the
            // entered value goes through TempConvert with argument 0 first.
            if (Options.OptTempType == 1)
            {
                temp = ClassSpecial.TempConvert(temp, 0);
            }
            Label[] values = { lblDataTC1TimeValue, lblDataTC2TimeValue, lblDataTC3TimeValue, lblDataTC4TimeValue, lblDataTC5TimeValue };
            double[][] readings = Readings();
            for (int tc = 0; tc < 5; tc++)
            {
                // FindIndex gives the first sample at or above the temperature, or -1 if there is
                // none. Dividing by four turns the index into seconds, so index 10 shows 2.5 and
                // -1 shows "-".
                int index = Array.FindIndex(readings[tc], reading => reading >= temp);
                values[tc].Text = index < 0 ? "-" : (index / 4d).ToString();
            }
        }

        //The reading of each TC at the time, in the display unit
        private void btnDataGetReading_Click(object sender, EventArgs e)
        {
            if (txtCertainTime.Text == "")
            {
                MessageBox.Show(LanguagePack.MsgPkg[23], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // The time becomes a sample index: 4 samples a second, times 60 when the minutes entry
            // (index 1) is selected. For example, 3 seconds gives 3*4*1 = 12 and 3 minutes gives
            // 3*4*60 = 720.
            int index = int.Parse(txtCertainTime.Text) * 4 * (1 + 59 * comboxDataReadingAtTimeScale.SelectedIndex);
            // A time past the end of the run is clamped to the last sample, ProcessTime - 1.
            if (index >= ProcessTime)
            {
                index = ProcessTime - 1;
            }
            Label[] values = { lblDataTC1ReadingValue, lblDataTC2ReadingValue, lblDataTC3ReadingValue, lblDataTC4ReadingValue, lblDataTC5ReadingValue };
            double[][] readings = Readings();
            for (int tc = 0; tc < 5; tc++)
            {
                // Convert.ToInt16 rounds the reading to the nearest whole number, ties to even,
                // before the optional conversion to the display unit with argument 1.
                short reading = Convert.ToInt16(readings[tc][index]);
                values[tc].Text = (Options.OptTempType == 1 ? ClassSpecial.TempConvert(reading, 1) : reading).ToString();
            }
        }

        private void btnDataExitAnalysis_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the form closes, so it no longer fires for this form.
            mmTimerEvent.Stop();
            Close();
        }

        private void btnGraphExitAnalysis_Click(object sender, EventArgs e)
        {
            mmTimerEvent.Stop();
            Close();
        }

        //The cursor follows the mouse on the chart while the box is ticked
        private void cboxGraphEnableCursor_CheckStateChanged(object sender, EventArgs e)
        {
            // Showing the cursor pieces and starting mmTimerEvent go together. Unticking also
            // detaches ChartViewer_MouseMove, which is not attached in this handler.
            bool cursor = cboxGraphEnableCursor.Checked;
            picCur.Visible = cursor;
            line1.Visible = cursor;
            line2.Visible = cursor;
            flowpanCur.Visible = cursor;
            if (cursor)
            {
                mmTimerEvent.Start();
            }
            else
            {
                mmTimerEvent.Stop();
                ChartViewer.MouseMove -= new MouseEventHandler(ChartViewer_MouseMove);
            }
        }

        //Switches one TC's curve and cursor readout on or off
        private void SwitchTC(ref byte TCDraw, Button button, Panel panel)
        {
            // Any value other than 1 becomes 1, so after a click the flag holds only 0 or 1.
            // Passing it by ref changes the form's own TCnDraw field.
            TCDraw = (byte)(TCDraw == 1 ? 0 : 1);
            // Ivory marks a drawn curve and dark gray a hidden one, and the TC's readout panel
            // follows the same flag.
            button.BackColor = TCDraw == 1 ? Color.Ivory : Color.DarkGray;
            panel.Visible = TCDraw == 1;
            DrawChart();
        }

        private void btnGraphTC1Darw_Click(object sender, EventArgs e)
        {
            SwitchTC(ref TC1Draw, btnGraphTC1Draw, panGraphTC1);
        }

        private void btnGraphTC2Darw_Click(object sender, EventArgs e)
        {
            SwitchTC(ref TC2Draw, btnGraphTC2Draw, panGraphTC2);
        }

        private void btnGraphTC3Darw_Click(object sender, EventArgs e)
        {
            SwitchTC(ref TC3Draw, btnGraphTC3Draw, panGraphTC3);
        }

        private void btnGraphTC4Darw_Click(object sender, EventArgs e)
        {
            SwitchTC(ref TC4Draw, btnGraphTC4Draw, panGraphTC4);
        }

        private void btnGraphTC5Darw_Click(object sender, EventArgs e)
        {
            SwitchTC(ref TC5Draw, btnGraphTC5Draw, panGraphTC5);
        }

        private void btnGraphSaveGraph_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlgSaveGraph = new SaveFileDialog())
            {
                // With AddExtension set, the dialog appends .jpg when the typed name has no
                // extension.
                dlgSaveGraph.DefaultExt = "jpg";
                dlgSaveGraph.Filter = strDialogSaveGraphFilter + " (*.jpg)|*.jpg";
                dlgSaveGraph.AddExtension = true;
                dlgSaveGraph.RestoreDirectory = true;
                dlgSaveGraph.Title = strDialogSaveGraphTitle;
                if (dlgSaveGraph.ShowDialog() == DialogResult.OK)
                {
                    // The chart object writes the image to the chosen file, and then the success
                    // message is shown.
                    XYChartObj.makeChart(dlgSaveGraph.FileName);
                    MessageBox.Show(LanguagePack.MsgPkg[13], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }

        //Switches the time axis between seconds and minutes
        private void btnGraphTimeScale_Click(object sender, EventArgs e)
        {
            // Xscale toggles between 0 (seconds) and 1 (minutes); at four samples a second, a
            // minute is 240 samples.
            Xscale = Xscale == 0 ? 1 : 0;
            double samplesPerUnit = Xscale == 0 ? 4 : 240;
            // Each axis label is recomputed from its sample index and rounded to two decimals; for
            // example, index 300 becomes 75 in seconds or 1.25 in minutes.
            for (int i = 0; i < ProcessTime; i++)
            {
                Labels[i] = Math.Round(i / samplesPerUnit, 2);
            }
            // Items[Xscale] reuses the seconds and minutes words from the combo box, so the
            // caption names the current unit.
            btnGraphTimeScale.Text = strbtnGraphTimeScale + " : " + comboxGraphStartTimeScale.Items[Xscale];
            DrawChart();
        }

        //Leaves TC1 and the upper and lower heaters, for a one-thermocouple recording
        protected void ShowOneThermocouple()
        {
            // The window title is overwritten with the one-thermocouple title from its own pack
            // slot.
            Text = LanguagePack.LanPkg[LanguagePack.AnalysisForm7550Index];
            // Zeroing these draw flags keeps TC2 and TC3 off the chart at the redraw at the end.
            TC2Draw = 0;
            TC3Draw = 0;
            foreach (Control control in new Control[] { btnGraphTC2Draw, btnGraphTC3Draw, panGraphTC2, panGraphTC3, lblDataMax2, lblDataMax3, lblDataMin2, lblDataMin3, lblDataTC2Range, lblDataTC3Range, lblDataTC2RangeMax, lblDataTC3RangeMax, lblDataTC2RangeMin, lblDataTC3RangeMin, lblDataTC2Reading, lblDataTC3Reading, lblDataTC2ReadingValue, lblDataTC3ReadingValue, lblDataTC2Time, lblDataTC3Time, lblDataTC2TimeValue, lblDataTC3TimeValue, lblSec2, lblSec3, lblDataTempChar3, lblDataTempChar4 })
            {
                control.Visible = false;
            }
            // A zero width hides the TC2 and TC3 columns and the column titled from pack slot 18,
            // without removing them.
            columnHeader3.Width = 0;
            columnHeader4.Width = 0;
            columnHeader9.Width = 0;
            // Removing at index 1 until one item is left keeps only TC1 as the main TC choice.
            while (comboxGraphMainTC.Items.Count > 1)
            {
                comboxGraphMainTC.Items.RemoveAt(1);
            }
            DrawChart();
        }
    }
}
