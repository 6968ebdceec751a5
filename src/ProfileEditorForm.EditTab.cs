/*
 * Validates and links the inputs on the profile edit tab, and loads a profile into it. The three
 * stage temperature boxes are checked when focus leaves them. Their limits are chosen by
 * EditProfType and by the display unit in Options.OptTempType. EditProfType also decides whether
 * the boxes must be in stage order, and whether DrawEditChart redraws the chart. Nine percentage
 * boxes are paired with sliders: a box only accepts digits, is held within 0..100 while typing,
 * and is snapped to a multiple of 5 on leaving, and the slider and box are kept in step both ways.
 * A profile can be read from a .jprof binary file into the EditProf* fields, which sets
 * EditProfType, or an import can be started that mmTimerImport drives.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace IxraTix
{
    public partial class ProfileEditorForm : Form
    {
        /// <summary>
        /// Checks the preheat entry when focus leaves the box. Type 1 uses the
        /// LMinPreheat/LMaxPreheat limits, type 2 uses the LF pair, and type 0 uses the shared
        /// FrMinTemp/FrMaxTemp range. On a failed check the handler shows a message, clears the box
        /// and puts focus back in it. Types 1 and 2 redraw the chart once the value passes. Type 0
        /// instead also checks the value against the peak and soak end boxes.
        /// </summary>
        private void txtEditPreheatTemp_Leave(object sender, EventArgs e)
        {
            // An empty box skips every check and the redraw, so leaving a field blank never shows
            // a message.
            if (txtEditPreheatTemp.Text != "")
            {
                // Both limits start at 0, so an EditProfType outside 0..2 keeps the range at 0..0.
                // Any nonzero entry is then reported as out of range.
                int minTemp = 0, maxTemp = 0;
                if (Options.OptTempType == 0)
                {
                    if (EditProfType == 1)
                    {
                        minTemp = LMinPreheat;
                        maxTemp = LMaxPreheat;
                    }
                    else if (EditProfType == 2)
                    {
                        minTemp = LFMinPreheat;
                        maxTemp = LFMaxPreheat;
                    }
                    else if (EditProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (EditProfType == 1)
                    {
                        // The stored limits are used as they are when OptTempType is 0. With any
                        // other unit, both ends go through ClassSpecial.TempConvert(x, 1), so the
                        // comparison and the message use the scale the user sees.
                        minTemp = ClassSpecial.TempConvert(LMinPreheat, 1);
                        maxTemp = ClassSpecial.TempConvert(LMaxPreheat, 1);
                    }
                    else if (EditProfType == 2)
                    {
                        minTemp = ClassSpecial.TempConvert(LFMinPreheat, 1);
                        maxTemp = ClassSpecial.TempConvert(LFMaxPreheat, 1);
                    }
                    else if (EditProfType == 0)
                    {
                        minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                // Convert.ToInt16 throws FormatException for text that is not a number and
                // OverflowException for values outside -32768..32767, and neither is caught here.
                // Example: type 1 in unit 0 with a value below LMinPreheat shows MsgPkg[35], a
                // space and the LMinPreheat value.
                if (Convert.ToInt16(txtEditPreheatTemp.Text) < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[35] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPreheatTemp.Clear();
                    txtEditPreheatTemp.Focus();
                    return;
                }
                // A value equal to either limit passes, because both tests are strict.
                if (Convert.ToInt16(txtEditPreheatTemp.Text) > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[34] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPreheatTemp.Clear();
                    txtEditPreheatTemp.Focus();
                    return;
                }
                // Only type 0 checks stage order against the other temperature boxes. A blank
                // neighbour box is skipped, not treated as zero.
                if (EditProfType == 0)
                {
                    // This branch has no return. After it clears the box, the Text != "" guard on
                    // the next test is what stops a second message for the same entry.
                    if (txtEditPeakTemp.Text != "" && (Convert.ToInt16(txtEditPreheatTemp.Text) > Convert.ToInt16(txtEditPeakTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[19], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditPreheatTemp.Clear();
                        txtEditPreheatTemp.Focus();
                    }
                    // Example: preheat 150 with soak end 140 shows MsgPkg[8] and clears preheat.
                    // If soak end is blank, no comparison is made.
                    if (txtEditPreheatTemp.Text != "" && txtEditSoakEndTemp.Text != "" && (Convert.ToInt16(txtEditPreheatTemp.Text) > Convert.ToInt16(txtEditSoakEndTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[8], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditPreheatTemp.Clear();
                        txtEditPreheatTemp.Focus();
                        return;
                    }
                }
                else
                {
                    // Types 1 and 2 redraw the edit chart after each accepted preheat value. Type
                    // 0 never reaches this call.
                    DrawEditChart();
                }
            }
        }
        /// <summary>
        /// Works like the preheat handler, but types 1 and 2 use the LMinSoak/LMaxSoak and
        /// LFMinSoak/LFMaxSoak pairs. For type 0 the soak end value must also lie between preheat
        /// and peak.
        /// </summary>
        private void txtEditSoakEndTemp_Leave(object sender, EventArgs e)
        {
            if (txtEditSoakEndTemp.Text != "")
            {
                int minTemp = 0, maxTemp = 0;
                if (Options.OptTempType == 0)
                {
                    if (EditProfType == 1)
                    {
                        minTemp = LMinSoak;
                        maxTemp = LMaxSoak;
                    }
                    else if (EditProfType == 2)
                    {
                        minTemp = LFMinSoak;
                        maxTemp = LFMaxSoak;
                    }
                    else if (EditProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                }
                else
                {
                    // Unit conversion matches the preheat handler: the stored soak limits are
                    // converted only when OptTempType is not 0.
                    if (EditProfType == 1)
                    {
                        minTemp = ClassSpecial.TempConvert(LMinSoak, 1);
                        maxTemp = ClassSpecial.TempConvert(LMaxSoak, 1);
                    }
                    else if (EditProfType == 2)
                    {
                        minTemp = ClassSpecial.TempConvert(LFMinSoak, 1);
                        maxTemp = ClassSpecial.TempConvert(LFMaxSoak, 1);
                    }
                    else if (EditProfType == 0)
                    {
                        minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                // The lower bound fails with MsgPkg[28] and the upper bound with MsgPkg[27]. Each
                // message has the limit value added after a space.
                if (Convert.ToInt16(txtEditSoakEndTemp.Text) < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[28] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditSoakEndTemp.Clear();
                    txtEditSoakEndTemp.Focus();
                    return;
                }
                if (Convert.ToInt16(txtEditSoakEndTemp.Text) > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[27] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditSoakEndTemp.Clear();
                    txtEditSoakEndTemp.Focus();
                    return;
                }
                if (EditProfType == 0)
                {
                    // A soak end above peak clears the box without returning. The preheat
                    // comparison that follows then sees an empty box and is skipped, so only one
                    // message appears.
                    if (txtEditPeakTemp.Text != "" && (Convert.ToInt16(txtEditSoakEndTemp.Text) > Convert.ToInt16(txtEditPeakTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[10], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditSoakEndTemp.Clear();
                        txtEditSoakEndTemp.Focus();
                    }
                    // Example: preheat 150 and soak end 140 fail here with MsgPkg[15]. A soak end
                    // of 150, equal to preheat, passes because the test is strictly less-than.
                    if (txtEditSoakEndTemp.Text != "" && txtEditPreheatTemp.Text != "" && (Convert.ToInt16(txtEditSoakEndTemp.Text) < Convert.ToInt16(txtEditPreheatTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[15], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditSoakEndTemp.Clear();
                        txtEditSoakEndTemp.Focus();
                        return;
                    }
                }
                else
                {
                    // Non-type-0 profiles redraw only after the soak value passes both limits.
                    DrawEditChart();
                }
            }
        }
        /// <summary>
        /// Same pattern as the other two temperature handlers, using the peak limit pairs. For type
        /// 0, peak must be at least preheat and at least soak end, the reverse of their own tests.
        /// Whichever of the three boxes is left last therefore enforces the order preheat ≤ soak
        /// end ≤ peak.
        /// </summary>
        private void txtEditPeakTemp_Leave(object sender, EventArgs e)
        {
            if (txtEditPeakTemp.Text != "")
            {
                int minTemp = 0, maxTemp = 0;
                if (Options.OptTempType == 0)
                {
                    if (EditProfType == 1)
                    {
                        minTemp = LMinPeak;
                        maxTemp = LMaxPeak;
                    }
                    else if (EditProfType == 2)
                    {
                        minTemp = LFMinPeak;
                        maxTemp = LFMaxPeak;
                    }
                    else if (EditProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (EditProfType == 1)
                    {
                        minTemp = ClassSpecial.TempConvert(LMinPeak, 1);
                        maxTemp = ClassSpecial.TempConvert(LMaxPeak, 1);
                    }
                    else if (EditProfType == 2)
                    {
                        minTemp = ClassSpecial.TempConvert(LFMinPeak, 1);
                        maxTemp = ClassSpecial.TempConvert(LFMaxPeak, 1);
                    }
                    else if (EditProfType == 0)
                    {
                        minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                if (Convert.ToInt16(txtEditPeakTemp.Text) < minTemp)
                {
                    // MsgPkg[30] reports a peak below the minimum and MsgPkg[31] one above the
                    // maximum.
                    MessageBox.Show(LanguagePack.MsgPkg[30] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPeakTemp.Clear();
                    txtEditPeakTemp.Focus();
                    return;
                }
                if (Convert.ToInt16(txtEditPeakTemp.Text) > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[31] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPeakTemp.Clear();
                    txtEditPeakTemp.Focus();
                    return;
                }
                if (EditProfType == 0)
                {
                    // A peak below preheat clears the box without returning. The soak end
                    // comparison then finds the box empty and does nothing.
                    if (txtEditPreheatTemp.Text != "" && (Convert.ToInt16(txtEditPeakTemp.Text) < Convert.ToInt16(txtEditPreheatTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[20], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditPeakTemp.Clear();
                        txtEditPeakTemp.Focus();
                    }
                    // Example: soak end 200 and peak 190 show MsgPkg[16] and clear the peak box.
                    if (txtEditPeakTemp.Text != "" && txtEditSoakEndTemp.Text != "" && (Convert.ToInt16(txtEditPeakTemp.Text) < Convert.ToInt16(txtEditSoakEndTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[16], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditPeakTemp.Clear();
                        txtEditPeakTemp.Focus();
                        return;
                    }
                }
                else
                {
                    // Accepted peak values redraw the chart for types 1 and 2 only.
                    DrawEditChart();
                }
            }
        }
        /// <summary>
        /// The peak time has only an upper bound, MaxDwell, which the message shows with a " Sec"
        /// suffix. There is no lower bound, so 0 passes. A valid value redraws the chart unless the
        /// profile is type 0.
        /// </summary>
        private void txtEditPeakTimeZone_Leave(object sender, EventArgs e)
        {
            if (txtEditPeakTimeZone.Text != "")
            {
                // Convert.ToInt16 throws on text that is not a number or out of range here as
                // well. Example: with MaxDwell 90, an entry of 91 is rejected and the box is
                // cleared.
                if (Convert.ToInt16(txtEditPeakTimeZone.Text) > MaxDwell)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[32] + " " + MaxDwell.ToString() + " Sec", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditPeakTimeZone.Clear();
                    txtEditPeakTimeZone.Focus();
                    return;
                }
                else
                {
                    if (EditProfType != 0) DrawEditChart();
                }
            }
        }
        /// <summary>
        /// The alarm value has a floor of 60 when OptTempType is 0, converted with
        /// ClassSpecial.TempConvert otherwise. Its ceiling is the number currently in the peak box,
        /// so the peak box must be filled before the alarm can be checked.
        /// </summary>
        private void txtEditAlarmTemp_Leave(object sender, EventArgs e)
        {
            if (txtEditAlarmTemp.Text != "")
            {
                if (txtEditPeakTemp.Text != "")
                {
                    int minTemp = 0, maxTemp = 0;
                    if (Options.OptTempType == 0)
                    {
                        minTemp = 60;
                    }
                    else
                    {
                        minTemp = ClassSpecial.TempConvert(60, 1);
                    }
                    // int.Parse reads the peak text as it stands and throws if that text is not a
                    // whole number. Example: peak 230 with alarm 240 fails with MsgPkg[33]
                    // followed by 230, and an alarm of 230 passes.
                    maxTemp = int.Parse(txtEditPeakTemp.Text);
                    if (Convert.ToInt16(txtEditAlarmTemp.Text) < minTemp)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[29] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditAlarmTemp.Clear();
                        txtEditAlarmTemp.Focus();
                        return;
                    }
                    // This failure path has no return. The else still makes the redraw happen only
                    // for a value inside both limits.
                    if (Convert.ToInt16(txtEditAlarmTemp.Text) > maxTemp)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[33] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtEditAlarmTemp.Clear();
                        txtEditAlarmTemp.Focus();
                    }
                    else
                    {
                        if (EditProfType != 0) DrawEditChart();
                    }
                }
                else
                {
                    // With the peak box blank, the alarm entry cannot be bounded. Its text is
                    // discarded, and focus moves to the peak box rather than back to the alarm
                    // box.
                    MessageBox.Show(LanguagePack.MsgPkg[26], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtEditAlarmTemp.Clear();
                    txtEditPeakTemp.Focus();
                }
            }
        }
        /// <summary>
        /// Snaps a scrolled slider to the nearest multiple of 5 and copies the result into the
        /// paired box. Because temp / 5 is integer division, (temp / 5) * 5 is the multiple at or
        /// below temp, and for non-negative values the difference is 0..4. Only 3 or 4 reach the
        /// 2.5 threshold and round up. Examples: 12 becomes 10, 13 becomes 15, and 98 becomes 100.
        /// </summary>
        private void sliderEditUH1_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditUH1.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            // Writing the snapped value back moves the slider to the position the box will show,
            // so the two never disagree after a scroll.
            sliderEditUH1.Value = temp;
            txtEditUH1.Text = temp.ToString();
        }
        /// <summary>
        /// Same snapping for the LH1 slider and box. Each of the nine slider handlers differs only
        /// in the pair of controls it touches.
        /// </summary>
        private void sliderEditLH1_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditLH1.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditLH1.Value = temp;
            txtEditLH1.Text = temp.ToString();
        }
        private void sliderEditSH1_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditSH1.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditSH1.Value = temp;
            txtEditSH1.Text = temp.ToString();
        }
        private void sliderEditUH2_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditUH2.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditUH2.Value = temp;
            txtEditUH2.Text = temp.ToString();
        }
        private void sliderEditLH2_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditLH2.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditLH2.Value = temp;
            txtEditLH2.Text = temp.ToString();
        }
        private void sliderEditSH2_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditSH2.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditSH2.Value = temp;
            txtEditSH2.Text = temp.ToString();
        }
        private void sliderEditUH3_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditUH3.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditUH3.Value = temp;
            txtEditUH3.Text = temp.ToString();
        }
        private void sliderEditLH3_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditLH3.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditLH3.Value = temp;
            txtEditLH3.Text = temp.ToString();
        }
        private void sliderEditSH3_Scroll(object sender, ScrollEventArgs e)
        {
            int temp = sliderEditSH3.Value;
            if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
            else
                temp = (int)(Math.Abs((temp / 5)) * 5);

            sliderEditSH3.Value = temp;
            txtEditSH3.Text = temp.ToString();
        }
        /// <summary>
        /// Lets through only digits and control keys such as Backspace. Setting Handled drops every
        /// other character, including '-' and '.', so typed entries can only be non-negative whole
        /// numbers. Char.IsDigit also accepts non-ASCII decimal digits, which int.TryParse rejects,
        /// so such text ends up reset to 0 by the Leave handler.
        /// </summary>
        private void txtEditUH1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        /// <summary>
        /// Same digit-only filter for the LH1 box. All nine percentage boxes share this rule.
        /// </summary>
        private void txtEditLH1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditSH1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditUH2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditLH2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditSH2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditUH3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditLH3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        private void txtEditSH3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && !(Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }
        /// <summary>
        /// Clamps the box as the user types. After each key is released, a parsed value below 0
        /// becomes "0" and one above 100 becomes "100". Text that does not parse, including an
        /// empty box, is left alone until focus leaves. Example: typing 1, 2 and then 5 gives 125,
        /// which becomes 100 when the key is released.
        /// </summary>
        private void txtEditUH1_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditUH1.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditUH1.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditUH1.Text = "100";
                        temp = 100;
                    }
            }
        }
        /// <summary>
        /// Same clamp for the LH1 box. The slider is not touched until focus leaves.
        /// </summary>
        private void txtEditLH1_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditLH1.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditLH1.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditLH1.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditSH1_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditSH1.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditSH1.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditSH1.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditUH2_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditUH2.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditUH2.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditUH2.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditUH3_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditUH3.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditUH3.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditUH3.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditLH2_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditLH2.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditLH2.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditLH2.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditLH3_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditLH3.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditLH3.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditLH3.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditSH2_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditSH2.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditSH2.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditSH2.Text = "100";
                        temp = 100;
                    }
            }
        }
        private void txtEditSH3_KeyUp(object sender, KeyEventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditSH3.Text, out temp))
            {
                if (temp < 0)
                {
                    txtEditSH3.Text = "0";
                    temp = 0;
                }
                else
                    if (temp > 100)
                    {
                        txtEditSH3.Text = "100";
                        temp = 100;
                    }
            }
        }

        /// <summary>
        /// When focus leaves, the typed percentage is clamped to 0..100, snapped to a multiple of 5
        /// with the same rounding as the slider handler, and written to both the box and its
        /// slider. Box and slider then hold the same value. Empty or unparseable text resets both
        /// to 0.
        /// </summary>
        private void txtEditUH1_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditUH1.Text, out temp))
            {
                // Clamping before rounding keeps the snapped result inside 0..100: without it, 103
                // would snap to 105. Examples: 47 becomes 45, 48 becomes 50, and 99 becomes 100.
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditUH1.Text = temp.ToString();
                sliderEditUH1.Value = temp;
            }
            else
            {
                // Text that will not parse, including an empty box, is replaced with 0 rather than
                // left blank. The box and slider therefore always leave this handler holding a
                // number.
                txtEditUH1.Text = "0";
                sliderEditUH1.Value = 0;
            }
        }
        /// <summary>
        /// Same clamp, snap and sync for the LH1 box and its slider.
        /// </summary>
        private void txtEditLH1_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditLH1.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditLH1.Text = temp.ToString();
                sliderEditLH1.Value = temp;
            }
            else
            {
                txtEditLH1.Text = "0";
                sliderEditLH1.Value = 0;
            }
        }
        private void txtEditSH1_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditSH1.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditSH1.Text = temp.ToString();
                sliderEditSH1.Value = temp;
            }
            else
            {
                txtEditSH1.Text = "0";
                sliderEditSH1.Value = 0;
            }
        }
        private void txtEditUH2_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditUH2.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditUH2.Text = temp.ToString();
                sliderEditUH2.Value = temp;
            }
            else
            {
                txtEditUH2.Text = "0";
                sliderEditUH2.Value = 0;
            }
        }
        private void txtEditUH3_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditUH3.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditUH3.Text = temp.ToString();
                sliderEditUH3.Value = temp;
            }
            else
            {
                txtEditUH3.Text = "0";
                sliderEditUH3.Value = 0;
            }
        }
        private void txtEditLH2_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditLH2.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditLH2.Text = temp.ToString();
                sliderEditLH2.Value = temp;
            }
            else
            {
                txtEditLH2.Text = "0";
                sliderEditLH2.Value = 0;
            }
        }
        private void txtEditLH3_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditLH3.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditLH3.Text = temp.ToString();
                sliderEditLH3.Value = temp;
            }
            else
            {
                txtEditLH3.Text = "0";
                sliderEditLH3.Value = 0;
            }
        }
        private void txtEditSH2_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditSH2.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditSH2.Text = temp.ToString();
                sliderEditSH2.Value = temp;
            }
            else
            {
                txtEditSH2.Text = "0";
                sliderEditSH2.Value = 0;
            }
        }
        private void txtEditSH3_Leave(object sender, EventArgs e)
        {
            int temp;
            if (int.TryParse(txtEditSH3.Text, out temp))
            {
                temp = Math.Min(Math.Max(temp, 0), 100);
                if ((temp - (int)(Math.Abs((temp / 5)) * 5)) >= 2.5)
                    temp = (int)(Math.Abs((temp / 5)) * 5) + 5;
                else
                    temp = (int)(Math.Abs((temp / 5)) * 5);

                txtEditSH3.Text = temp.ToString();
                sliderEditSH3.Value = temp;
            }
            else
            {
                txtEditSH3.Text = "0";
                sliderEditSH3.Value = 0;
            }
        }


        /// <summary>
        /// Loads a profile from a .jprof file the user picks. The file is read with a BinaryReader
        /// in a fixed order: the name string; preheat, soak, peak, peak time and alarm as Int16;
        /// profile type and temperature type as bytes; and three message strings. Only for type 0,
        /// nine power bytes follow, grouped preheat, soak, reflow, each as UH, LH, SH. This read
        /// sequence is the file layout, so adding or reordering a read shifts every later field.
        /// </summary>
        private void btnEditImportProfileFromPC_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenProfileFile = new OpenFileDialog();
            // The filter uses the "description|pattern" form. strOpenDialogEditFilter supplies the
            // description shown for the *.jprof pattern.
            OpenProfileFile.Filter = strOpenDialogEditFilter + "|*.jprof";
            OpenProfileFile.Title = strOpenDialogEditTitle;
            // errdet records whether any exception occurred. The UI follow-up can then be chosen
            // after the try block ends.
            byte errdet = 0;
            if (OpenProfileFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileShare.ReadWrite lets the open succeed even while another process has the
                    // same file open for reading or writing.
                    FileStream RFile = new FileStream(OpenProfileFile.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader breader = new BinaryReader(RFile);
                    // ReadString expects a length-prefixed string. Each ReadInt16 after it takes
                    // two bytes in little-endian order.
                    EditProfName = breader.ReadString();
                    EditProfPreTemp = breader.ReadInt16();
                    EditProfSoakTemp = breader.ReadInt16();
                    EditProfPeakTemp = breader.ReadInt16();
                    EditProfPeakTime = breader.ReadInt16();
                    EditProfAlarmTemp = breader.ReadInt16();
                    // This overwrites EditProfType from the file. From then on, the limit choice,
                    // ordering checks and redraw rule in the Leave handlers follow the loaded
                    // profile's type.
                    EditProfType = breader.ReadByte();
                    EditProfTempType = breader.ReadByte();
                    EditPreheatMsg = breader.ReadString();
                    EditSoakMsg = breader.ReadString();
                    EditReflowMsg = breader.ReadString();
                    // Power bytes are read only for type 0 files. For types 1 and 2, the nine
                    // Edit*Pw fields keep the values they held before the import.
                    if (EditProfType == 0)
                    {
                        EditPreheatUHPw = breader.ReadByte();
                        EditPreheatLHPw = breader.ReadByte();
                        EditPreheatSHPw = breader.ReadByte();
                        EditSoakUHPw = breader.ReadByte();
                        EditSoakLHPw = breader.ReadByte();
                        EditSoakSHPw = breader.ReadByte();
                        EditReflowUHPw = breader.ReadByte();
                        EditReflowLHPw = breader.ReadByte();
                        EditReflowSHPw = breader.ReadByte();
                    }
                    breader.Close();
                    RFile.Close();
                }
                catch
                {
                    // Any exception ends up here, such as an IOException on open or an
                    // EndOfStreamException on a truncated file. Fields assigned before the failure
                    // keep their new values; only the two follow-up calls are skipped and the
                    // error message is shown.
                    errdet = 1;
                }
                if (errdet == 0)
                {
                    // EnableEditComponents runs before SetEditProfileVar. Both run only after
                    // every field has been read without an exception.
                    EnableEditComponents();
                    SetEditProfileVar();
                }
                else
                    MessageBox.Show("Error 0xC01B :" + LanguagePack.MsgPkg[9], "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Asks for confirmation with MsgPkg[52], the profile number from
        /// comboxEditImportProfileNumber and a closing " )". Choosing No changes nothing. Choosing
        /// Yes disables the form, shows the loading label and hands the rest of the work to
        /// mmTimerImport, so this handler returns at once.
        /// </summary>
        private void btnEditImportProfileFromRE_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LanguagePack.MsgPkg[52] + " " + comboxEditImportProfileNumber.Text + " )", LanguagePack.MsgPkg[68], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                DisableAll();
                lblEditLoading.Text = strlblEditLoadingImport + " ";
                // strLoading gets the same base text as the label and LoadingCount restarts at 0.
                // Each import therefore starts from the same loading state, whatever an earlier
                // import left behind.
                strLoading = strlblEditLoadingImport + " ";
                LoadingCount = 0;
                lblEditLoading.Visible = true;
                // mmTimerLive is stopped before mmTimerImport starts, so after this handler the
                // import timer is running and the live timer is not.
                mmTimerLive.Stop();
                mmTimerImport.Start();
            }
        }
    }
}
