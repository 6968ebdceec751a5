/*
 * Checks and tidies the edit and create tabs of the profile editor form, and runs its profile
 * import, delete, format and exit actions. Temperature boxes are checked when focus leaves them.
 * Their limits depend on Options.OptTempType and EditProfType. For profile type 0 the soak end and
 * peak handlers also check preheat ≤ soak end ≤ peak. Each heater power value keeps a slider and a
 * text box in step: KeyPress filters what is typed, KeyUp caps it, and Leave and Scroll round it
 * to a multiple of 10 from 0 to 100. The delete and format actions stop mmTimerLive around a USB
 * call, restart it only on success, and zero entries in the 50-slot LookupTable.
 */
namespace IxraTix
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class ProfileEditorForm7550 : Form
    {
        // Events
        private void txtEditSoakEndTemp_Leave(object sender, EventArgs e)
        {
            // Empty text skips every check, so a box can be left blank. The ordering checks in the
            // other temperature handlers also skip blank boxes.
            if (this.txtEditSoakEndTemp.Text != "")
            {
                int minTemp;
                int maxTemp;
                // Limits come from FrMinTemp and FrMaxTemp. When OptTempType is not 0 they go
                // through TempConvert with mode 1 so they are in the unit the user types. Profile
                // types other than 0 get 0 and no upper limit.
                if (Options.OptTempType == 0)
                {
                    if (this.EditProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                    else
                    {
                        minTemp = 0;
                        maxTemp = short.MaxValue;
                    }
                }
                else if (this.EditProfType == 0)
                {
                    minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                    maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                }
                else
                {
                    minTemp = 0;
                    maxTemp = short.MaxValue;
                }
                // A range failure returns at once, so the ordering checks below never parse a box
                // that was just cleared.
                // Text that does not fit from -32768 to 32767 is treated as above the maximum.
                short value;
                bool parsed = short.TryParse(this.txtEditSoakEndTemp.Text, out value);
                // A parsed value below the minimum shows the low-limit message with the limit
                // appended. For example, with a minimum of 50 and the text "20", the message ends
                // in " 50", and the box is emptied and refocused.
                if (parsed && value < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[0x1c] + " " + minTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.txtEditSoakEndTemp.Clear();
                    this.txtEditSoakEndTemp.Focus();
                    return;
                }
                // Unparsable text and values over the limit both land here. So text such as "12a"
                // shows the maximum message rather than a separate parse error.
                if (!parsed || value > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[0x1b] + " " + maxTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.txtEditSoakEndTemp.Clear();
                    this.txtEditSoakEndTemp.Focus();
                    return;
                }
                // Only profile type 0 enforces the order preheat ≤ soak end ≤ peak. Equal values
                // pass both comparisons, because only strictly greater or strictly smaller values
                // fail.
                if (this.EditProfType == 0)
                {
                    // Convert.ToInt16 parses this box again here; the range checks above have
                    // already shown it parses. The peak box is compared only when it holds text.
                    if ((this.txtEditPeakTemp.Text != "") && (Convert.ToInt16(this.txtEditSoakEndTemp.Text) > Convert.ToInt16(this.txtEditPeakTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[10], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        this.txtEditSoakEndTemp.Clear();
                        this.txtEditSoakEndTemp.Focus();
                    }
                    // The test that this box is still non-empty matters. If the peak check just
                    // cleared it, Convert.ToInt16 would get an empty string and throw a
                    // FormatException. With the test, the second comparison is skipped, so at most
                    // one message appears per leave.
                    if (((this.txtEditSoakEndTemp.Text != "") && (this.txtEditPreheatTemp.Text != "")) && (Convert.ToInt16(this.txtEditSoakEndTemp.Text) < Convert.ToInt16(this.txtEditPreheatTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[15], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        this.txtEditSoakEndTemp.Clear();
                        this.txtEditSoakEndTemp.Focus();
                    }
                }
            }
        }

        private void txtEditPeakTemp_Leave(object sender, EventArgs e)
        {
            if (this.txtEditPeakTemp.Text != "")
            {
                int minTemp;
                int maxTemp;
                // Limits are chosen exactly as for the soak end box. Unit and profile type pick
                // between the converted FrMinTemp/FrMaxTemp pair and 0 to short.MaxValue.
                if (Options.OptTempType == 0)
                {
                    if (this.EditProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                    else
                    {
                        minTemp = 0;
                        maxTemp = short.MaxValue;
                    }
                }
                else if (this.EditProfType == 0)
                {
                    minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                    maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                }
                else
                {
                    minTemp = 0;
                    maxTemp = short.MaxValue;
                }
                // Text that does not fit from -32768 to 32767 is treated as above the maximum.
                short value;
                // The same TryParse rule applies: text outside the short range, or text that is
                // not a number, counts as above the maximum.
                bool parsed = short.TryParse(this.txtEditPeakTemp.Text, out value);
                // A below-minimum value shows the low-limit message and returns before the
                // ordering checks. So a rejected value is never compared with the other boxes.
                if (parsed && value < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[30] + " " + minTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.txtEditPeakTemp.Clear();
                    this.txtEditPeakTemp.Focus();
                    return;
                }
                // Over-limit or unparsable text shows the maximum message with maxTemp appended.
                // For example, "40000" is reported against the maximum even when the limit is
                // short.MaxValue.
                if (!parsed || value > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[0x1f] + " " + maxTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.txtEditPeakTemp.Clear();
                    this.txtEditPeakTemp.Focus();
                    return;
                }
                // For profile type 0 the peak must be at least the preheat and at least the soak
                // end temperature. A peak equal to either one is accepted.
                if (this.EditProfType == 0)
                {
                    if ((this.txtEditPreheatTemp.Text != "") && (Convert.ToInt16(this.txtEditPeakTemp.Text) < Convert.ToInt16(this.txtEditPreheatTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[20], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        this.txtEditPeakTemp.Clear();
                        this.txtEditPeakTemp.Focus();
                    }
                    // Checking this box's own text first skips the soak end comparison once the
                    // preheat check has cleared the box. So only one message shows, and
                    // Convert.ToInt16 never gets an empty string.
                    if (((this.txtEditPeakTemp.Text != "") && (this.txtEditSoakEndTemp.Text != "")) && (Convert.ToInt16(this.txtEditPeakTemp.Text) < Convert.ToInt16(this.txtEditSoakEndTemp.Text)))
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[0x10], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        this.txtEditPeakTemp.Clear();
                        this.txtEditPeakTemp.Focus();
                    }
                }
            }
        }

        private void txtEditPeakTimeZone_Leave(object sender, EventArgs e)
        {
            // Only an upper bound is checked. Any value up to and including MaxDwell is kept, and
            // the message shows the limit followed by " Sec".
            if ((this.txtEditPeakTimeZone.Text != "") && (Convert.ToInt16(this.txtEditPeakTimeZone.Text) > MaxDwell))
            {
                MessageBox.Show(LanguagePack.MsgPkg[0x20] + " " + MaxDwell + " Sec", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.txtEditPeakTimeZone.Clear();
                this.txtEditPeakTimeZone.Focus();
            }
        }

        private void txtEditAlarmTemp_Leave(object sender, EventArgs e)
        {
            // A blank alarm box is accepted as it is.
            if (this.txtEditAlarmTemp.Text != "")
            {
                // The alarm limit comes from the peak box, so the peak box must be filled first.
                // If it is empty, the alarm text is cleared and focus moves to the peak box, not
                // back to the alarm box.
                if (this.txtEditPeakTemp.Text != "")
                {
                    int minAlarm;
                    // The lowest allowed alarm is 60 when OptTempType is 0. Otherwise 60 goes
                    // through TempConvert with mode 1, the same way the temperature limits are
                    // converted.
                    if (Options.OptTempType == 0)
                    {
                        minAlarm = 60;
                    }
                    else
                    {
                        minAlarm = ClassSpecial.TempConvert(60, 1);
                    }
                    // The peak temperature is the alarm's upper limit, and an alarm equal to the
                    // peak passes.
                    int peakTemp = int.Parse(this.txtEditPeakTemp.Text);
                    // Text that does not fit from -32768 to 32767 is treated as above the maximum.
                    short value;
                    bool parsed = short.TryParse(this.txtEditAlarmTemp.Text, out value);
                    if (parsed && value < minAlarm)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[0x1d] + " " + minAlarm, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        this.txtEditAlarmTemp.Clear();
                        this.txtEditAlarmTemp.Focus();
                    }
                    else if (!parsed || value > peakTemp)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[0x21] + " " + peakTemp, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        this.txtEditAlarmTemp.Clear();
                        this.txtEditAlarmTemp.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(LanguagePack.MsgPkg[0x1a], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.txtEditAlarmTemp.Clear();
                    this.txtEditPeakTemp.Focus();
                }
            }
        }

        private void sliderEditUH1_Scroll(object sender, ScrollEventArgs e)
        {
            // Snaps the slider to the nearest multiple of 10, and a last digit of 5 rounds up. For
            // example, 47 has remainder 7 and becomes 50, 44 becomes 40, and 95 becomes 100. The
            // snapped value is written back to the slider and copied to txtEditUH1, so both show
            // the same number.
            int power = this.sliderEditUH1.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderEditUH1.Value = power;
            this.txtEditUH1.Text = power.ToString();
        }

        private void sliderEditLH1_Scroll(object sender, ScrollEventArgs e)
        {
            // Uses the same rounding to a multiple of 10 as the UH1 slider, then mirrors the
            // result into txtEditLH1.
            int power = this.sliderEditLH1.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderEditLH1.Value = power;
            this.txtEditLH1.Text = power.ToString();
        }

        private void sliderEditUH2_Scroll(object sender, ScrollEventArgs e)
        {
            // Uses the same rounding as the other edit sliders; 55 becomes 60 and 54 becomes 50
            // before the value is copied to txtEditUH2.
            int power = this.sliderEditUH2.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderEditUH2.Value = power;
            this.txtEditUH2.Text = power.ToString();
        }

        private void sliderEditLH2_Scroll(object sender, ScrollEventArgs e)
        {
            // Uses the same rounding as the other edit sliders, writing the snapped value to both
            // the slider and txtEditLH2.
            int power = this.sliderEditLH2.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderEditLH2.Value = power;
            this.txtEditLH2.Text = power.ToString();
        }

        private void sliderEditUH3_Scroll(object sender, ScrollEventArgs e)
        {
            // Uses the same rounding as the other edit sliders, writing the snapped value to both
            // the slider and txtEditUH3.
            int power = this.sliderEditUH3.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderEditUH3.Value = power;
            this.txtEditUH3.Text = power.ToString();
        }

        private void sliderEditLH3_Scroll(object sender, ScrollEventArgs e)
        {
            // Uses the same rounding as the other edit sliders, writing the snapped value to both
            // the slider and txtEditLH3.
            int power = this.sliderEditLH3.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderEditLH3.Value = power;
            this.txtEditLH3.Text = power.ToString();
        }

        private void txtEditUH1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the keystroke. Only digits and control keys such as Backspace
            // reach the box, so a minus sign or decimal point cannot be typed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditLH1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as txtEditUH1.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditSH1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as the UH and LH boxes.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditUH2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as txtEditUH1.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditLH2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as txtEditUH1.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditSH2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as the UH and LH boxes.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditUH3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as txtEditUH1.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditLH3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as txtEditUH1.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditSH3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same digits-and-control-keys filter as the UH and LH boxes.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtEditUH1_KeyUp(object sender, KeyEventArgs e)
        {
            int power;
            // TryParse fails on empty text and on numbers too large for an int. In that case the
            // text is left alone until the Leave handler sets it to "0". A parsed value over 100
            // is rewritten as soon as the key is released, so typing 250 shows 100 at once.
            if (int.TryParse(this.txtEditUH1.Text, out power))
            {
                if (power < 0)
                {
                    this.txtEditUH1.Text = "0";
                    power = 0;
                }
                else if (power > 100)
                {
                    this.txtEditUH1.Text = "100";
                    power = 100;
                }
            }
        }

        private void txtEditLH1_KeyUp(object sender, KeyEventArgs e)
        {
            int power;
            // Caps typed values at 100 on each key release, the same way as txtEditUH1. Rounding
            // to a multiple of 10 waits for Leave.
            if (int.TryParse(this.txtEditLH1.Text, out power))
            {
                if (power < 0)
                {
                    this.txtEditLH1.Text = "0";
                    power = 0;
                }
                else if (power > 100)
                {
                    this.txtEditLH1.Text = "100";
                    power = 100;
                }
            }
        }

        private void txtEditUH2_KeyUp(object sender, KeyEventArgs e)
        {
            int power;
            // Caps typed values at 100 on each key release, the same way as txtEditUH1.
            if (int.TryParse(this.txtEditUH2.Text, out power))
            {
                if (power < 0)
                {
                    this.txtEditUH2.Text = "0";
                    power = 0;
                }
                else if (power > 100)
                {
                    this.txtEditUH2.Text = "100";
                    power = 100;
                }
            }
        }

        private void txtEditUH3_KeyUp(object sender, KeyEventArgs e)
        {
            int power;
            // Caps typed values at 100 on each key release, the same way as txtEditUH1.
            if (int.TryParse(this.txtEditUH3.Text, out power))
            {
                if (power < 0)
                {
                    this.txtEditUH3.Text = "0";
                    power = 0;
                }
                else if (power > 100)
                {
                    this.txtEditUH3.Text = "100";
                    power = 100;
                }
            }
        }

        private void txtEditLH2_KeyUp(object sender, KeyEventArgs e)
        {
            int power;
            // Caps typed values at 100 on each key release, the same way as txtEditUH1.
            if (int.TryParse(this.txtEditLH2.Text, out power))
            {
                if (power < 0)
                {
                    this.txtEditLH2.Text = "0";
                    power = 0;
                }
                else if (power > 100)
                {
                    this.txtEditLH2.Text = "100";
                    power = 100;
                }
            }
        }

        private void txtEditLH3_KeyUp(object sender, KeyEventArgs e)
        {
            int power;
            // Caps typed values at 100 on each key release, the same way as txtEditUH1.
            if (int.TryParse(this.txtEditLH3.Text, out power))
            {
                if (power < 0)
                {
                    this.txtEditLH3.Text = "0";
                    power = 0;
                }
                else if (power > 100)
                {
                    this.txtEditLH3.Text = "100";
                    power = 100;
                }
            }
        }

        private void txtEditUH1_Leave(object sender, EventArgs e)
        {
            int power;
            if (int.TryParse(this.txtEditUH1.Text, out power))
            {
                // The value is clamped to 0–100 before rounding, so rounding can never go past
                // 100. For example, "250" becomes 100, "63" becomes 60 and "65" becomes 70.
                power = Math.Min(Math.Max(power, 0), 100);
                if ((power - (Math.Abs(power / 10) * 10)) >= 5)
                {
                    power = (Math.Abs(power / 10) * 10) + 10;
                }
                else
                {
                    power = Math.Abs(power / 10) * 10;
                }
                // Text and slider get the same rounded value. This mirrors the slider Scroll
                // handler in the other direction, so the pair never disagrees after focus leaves.
                this.txtEditUH1.Text = power.ToString();
                this.sliderEditUH1.Value = power;
            }
            else
            {
                // Text that does not parse, including an empty box, resets both the text and the
                // slider to 0.
                this.txtEditUH1.Text = "0";
                this.sliderEditUH1.Value = 0;
            }
        }

        private void txtEditLH1_Leave(object sender, EventArgs e)
        {
            int power;
            if (int.TryParse(this.txtEditLH1.Text, out power))
            {
                // Uses the same clamp-then-round rule as txtEditUH1_Leave, for the LH1 pair.
                power = Math.Min(Math.Max(power, 0), 100);
                if ((power - (Math.Abs(power / 10) * 10)) >= 5)
                {
                    power = (Math.Abs(power / 10) * 10) + 10;
                }
                else
                {
                    power = Math.Abs(power / 10) * 10;
                }
                this.txtEditLH1.Text = power.ToString();
                this.sliderEditLH1.Value = power;
            }
            else
            {
                // Unparsable or empty text puts both LH1 controls at 0.
                this.txtEditLH1.Text = "0";
                this.sliderEditLH1.Value = 0;
            }
        }

        private void txtEditUH2_Leave(object sender, EventArgs e)
        {
            int power;
            if (int.TryParse(this.txtEditUH2.Text, out power))
            {
                // Uses the same clamp-then-round rule as txtEditUH1_Leave, for the UH2 pair.
                power = Math.Min(Math.Max(power, 0), 100);
                if ((power - (Math.Abs(power / 10) * 10)) >= 5)
                {
                    power = (Math.Abs(power / 10) * 10) + 10;
                }
                else
                {
                    power = Math.Abs(power / 10) * 10;
                }
                this.txtEditUH2.Text = power.ToString();
                this.sliderEditUH2.Value = power;
            }
            else
            {
                this.txtEditUH2.Text = "0";
                this.sliderEditUH2.Value = 0;
            }
        }

        private void txtEditUH3_Leave(object sender, EventArgs e)
        {
            int power;
            if (int.TryParse(this.txtEditUH3.Text, out power))
            {
                // Uses the same clamp-then-round rule as txtEditUH1_Leave, for the UH3 pair.
                power = Math.Min(Math.Max(power, 0), 100);
                if ((power - (Math.Abs(power / 10) * 10)) >= 5)
                {
                    power = (Math.Abs(power / 10) * 10) + 10;
                }
                else
                {
                    power = Math.Abs(power / 10) * 10;
                }
                this.txtEditUH3.Text = power.ToString();
                this.sliderEditUH3.Value = power;
            }
            else
            {
                this.txtEditUH3.Text = "0";
                this.sliderEditUH3.Value = 0;
            }
        }

        private void txtEditLH2_Leave(object sender, EventArgs e)
        {
            int power;
            if (int.TryParse(this.txtEditLH2.Text, out power))
            {
                // Uses the same clamp-then-round rule as txtEditUH1_Leave, for the LH2 pair.
                power = Math.Min(Math.Max(power, 0), 100);
                if ((power - (Math.Abs(power / 10) * 10)) >= 5)
                {
                    power = (Math.Abs(power / 10) * 10) + 10;
                }
                else
                {
                    power = Math.Abs(power / 10) * 10;
                }
                this.txtEditLH2.Text = power.ToString();
                this.sliderEditLH2.Value = power;
            }
            else
            {
                this.txtEditLH2.Text = "0";
                this.sliderEditLH2.Value = 0;
            }
        }

        private void txtEditLH3_Leave(object sender, EventArgs e)
        {
            int power;
            if (int.TryParse(this.txtEditLH3.Text, out power))
            {
                // Uses the same clamp-then-round rule as txtEditUH1_Leave, for the LH3 pair.
                power = Math.Min(Math.Max(power, 0), 100);
                if ((power - (Math.Abs(power / 10) * 10)) >= 5)
                {
                    power = (Math.Abs(power / 10) * 10) + 10;
                }
                else
                {
                    power = Math.Abs(power / 10) * 10;
                }
                this.txtEditLH3.Text = power.ToString();
                this.sliderEditLH3.Value = power;
            }
            else
            {
                this.txtEditLH3.Text = "0";
                this.sliderEditLH3.Value = 0;
            }
        }

        private void btnEditImportProfileFromPC_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Only files matching *.jvy are offered. The label text shown in front of the pattern
            // comes from strOpenDialogEditFilter.
            dialog.Filter = strOpenDialogEditFilter + "|*.jvy";
            dialog.Title = strOpenDialogEditTitle;
            // error stays 0 unless reading throws. It decides between loading the profile into the
            // controls and showing the read-error message.
            byte error = 0;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // FileShare.ReadWrite lets the file open even while another process has it
                    // open for reading or writing.
                    FileStream input = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader reader = new BinaryReader(input);
                    // Fields are read in a fixed order that the file must match. First comes a
                    // length-prefixed name string, then five Int16 values, then two bytes, then
                    // three message strings. Six heater power bytes follow only when the profile
                    // type just read is 0.
                    this.EditProfName = reader.ReadString();
                    this.EditProfPreTemp = reader.ReadInt16();
                    this.EditProfSoakTemp = reader.ReadInt16();
                    this.EditProfPeakTemp = reader.ReadInt16();
                    this.EditProfPeakTime = reader.ReadInt16();
                    this.EditProfAlarmTemp = reader.ReadInt16();
                    this.EditProfType = reader.ReadByte();
                    EditProfTempType = reader.ReadByte();
                    this.EditPreheatMsg = reader.ReadString();
                    this.EditSoakMsg = reader.ReadString();
                    this.EditReflowMsg = reader.ReadString();
                    // The type byte read above decides whether the six power bytes are read. For
                    // any other type, the power fields keep their previous values.
                    if (this.EditProfType == 0)
                    {
                        this.EditPreheatUHPw = reader.ReadByte();
                        this.EditPreheatLHPw = reader.ReadByte();
                        this.EditSoakUHPw = reader.ReadByte();
                        this.EditSoakLHPw = reader.ReadByte();
                        this.EditReflowUHPw = reader.ReadByte();
                        this.EditReflowLHPw = reader.ReadByte();
                    }
                    reader.Close();
                    input.Close();
                }
                catch
                {
                    // Any exception lands here, such as a missing file or a file shorter than the
                    // layout needs. Fields read before the failure keep their new values.
                    error = 1;
                }
                if (error == 0)
                {
                    // The edit controls are enabled first; SetEditProfileVar is called afterwards,
                    // once every field has been read.
                    this.EnableEditComponents();
                    this.SetEditProfileVar();
                }
                else
                {
                    // The error text is a fixed code followed by a LanguagePack message, and
                    // nothing is loaded into the controls.
                    MessageBox.Show("Error 0xC01B :" + LanguagePack.MsgPkg[9], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void btnEditImportProfileFromRE_Click(object sender, EventArgs e)
        {
            // The confirmation text is the message, a space, the chosen profile number and a
            // closing " )". Only a Yes answer starts anything.
            if (MessageBox.Show(LanguagePack.MsgPkg[0x34] + " " + this.comboxEditImportProfileNumber.Text + " )", LanguagePack.MsgPkg[0x44], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // All controls are disabled, and the loading label starts with the import text
                // plus a space. strLoading holds the same text, and LoadingCount restarts at 0.
                this.DisableAll();
                this.lblEditLoading.Text = strlblEditLoadingImport + " ";
                strLoading = strlblEditLoadingImport + " ";
                this.LoadingCount = 0;
                this.lblEditLoading.Visible = true;
                // mmTimerLive is stopped before mmTimerImport starts, so the two never run
                // together. This handler only starts the import timer and returns.
                this.mmTimerLive.Stop();
                this.mmTimerImport.Start();
            }
        }

        private void btnAdminDeleteProfile_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LanguagePack.MsgPkg[40], LanguagePack.MsgPkg[0x29], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The profile number comes from the combo box text. Convert.ToByte throws if that
                // text is not a whole number from 0 to 255.
                byte profNum = Convert.ToByte(this.comboxAdminDeleteProfileNumber.Text);
                this.mmTimerLive.Stop();
                // USBError is cleared before the call because it is read afterwards to decide the
                // outcome. Any nonzero value counts as a failure.
                this.USBError = 0;
                ClassSpecial.USBDeleteProfile(ref this.USBError, profNum);
                if (this.USBError != 0)
                {
                    // On failure the form switches to its offline control state, and mmTimerLive
                    // stays stopped.
                    MessageBox.Show("Error 0xC02C :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.ControlsOfflineProperties();
                }
                else
                {
                    // Only the first of the 50 LookupTable slots holding this number is set to 0.
                    // If no slot matches, the table is unchanged.
                    for (int i = 0; i < 50; i++)
                    {
                        if (LookupTable[i] == profNum)
                        {
                            LookupTable[i] = 0;
                            break;
                        }
                    }
                    // Profiles are recounted before mmTimerLive restarts and before the success
                    // message appears.
                    this.ProfilesNumberCalculations();
                    this.mmTimerLive.Start();
                    MessageBox.Show(LanguagePack.MsgPkg[0x2a], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void btnAdminFormatMemory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(LanguagePack.MsgPkg[40], LanguagePack.MsgPkg[0x2e], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.mmTimerLive.Stop();
                this.USBError = 0;
                ClassSpecial.USBDeleteAllProfiles(ref this.USBError);
                if (this.USBError != 0)
                {
                    // Failure is handled as in the single delete, with its own error code, and the
                    // table is left untouched.
                    MessageBox.Show("Error 0xC02F :" + LanguagePack.MsgPkg[6], "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.ControlsOfflineProperties();
                }
                else
                {
                    // Formatting zeroes all 50 slots without searching for particular numbers.
                    for (int i = 0; i < 50; i++)
                    {
                        LookupTable[i] = 0;
                    }
                    // Here mmTimerLive restarts first, and then a one-second sleep blocks the UI
                    // thread. The modal message follows, and the recount runs only after the user
                    // closes it.
                    this.mmTimerLive.Start();
                    System.Threading.Thread.Sleep(0x3e8);
                    MessageBox.Show(LanguagePack.MsgPkg[0x2d], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.ProfilesNumberCalculations();
                }
            }
        }

        private void btnAdminExit_Click(object sender, EventArgs e)
        {
            // OkFlag is set to 0 and all four timers are stopped. The form is then hidden rather
            // than closed, so the instance and its field values remain for the next time it is
            // shown.
            OkFlag = 0;
            this.mmTimerImport.Stop();
            this.mmTimerExport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        private void btnCreateExit_Click(object sender, EventArgs e)
        {
            // Does the same as the admin exit: OkFlag is cleared, the four timers stop and the
            // form is hidden.
            OkFlag = 0;
            this.mmTimerExport.Stop();
            this.mmTimerImport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        private void btnEditExit_Click(object sender, EventArgs e)
        {
            // Does the same as the other exit buttons; only the order in which the timers stop
            // differs, and all four end up stopped.
            OkFlag = 0;
            this.mmTimerExport.Stop();
            this.mmTimerImport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        private void DisableEditComponents()
        {
            // Turns off every edit-tab input, slider, the export number box and the Export, Run
            // and Save buttons. Nothing on the tab can be changed until EnableEditComponents runs.
            this.txtEditAlarmTemp.Enabled = false;
            this.txtEditLH1.Enabled = false;
            this.txtEditLH2.Enabled = false;
            this.txtEditLH3.Enabled = false;
            this.txtEditPeakTemp.Enabled = false;
            this.txtEditPeakTimeZone.Enabled = false;
            this.txtEditPreheatingMsg.Enabled = false;
            this.txtEditPreheatTemp.Enabled = false;
            this.txtEditProfileName.Enabled = false;
            this.txtEditReflowMsg.Enabled = false;
            this.txtEditUH1.Enabled = false;
            this.txtEditUH2.Enabled = false;
            this.txtEditUH3.Enabled = false;
            this.txtEditSoakingMsg.Enabled = false;
            this.txtEditSoakEndTemp.Enabled = false;
            this.btnEditExportProfile.Enabled = false;
            this.btnEditRunProfile.Enabled = false;
            this.btnEditSaveProfile.Enabled = false;
            this.sliderEditLH1.Enabled = false;
            this.sliderEditLH2.Enabled = false;
            this.sliderEditLH3.Enabled = false;
            this.sliderEditUH1.Enabled = false;
            this.sliderEditUH2.Enabled = false;
            this.sliderEditUH3.Enabled = false;
            this.comboxEditExportProfileNum.Enabled = false;
        }

        private void EnableEditComponents()
        {
            this.txtEditAlarmTemp.Enabled = true;
            this.txtEditLH1.Enabled = true;
            this.txtEditLH2.Enabled = true;
            this.txtEditLH3.Enabled = true;
            this.txtEditPeakTemp.Enabled = true;
            this.txtEditPeakTimeZone.Enabled = true;
            this.txtEditPreheatingMsg.Enabled = true;
            this.txtEditPreheatTemp.Enabled = true;
            this.txtEditProfileName.Enabled = true;
            this.txtEditReflowMsg.Enabled = true;
            this.txtEditUH1.Enabled = true;
            this.txtEditUH2.Enabled = true;
            this.txtEditUH3.Enabled = true;
            this.txtEditSoakingMsg.Enabled = true;
            this.txtEditSoakEndTemp.Enabled = true;
            // Export and Run follow ConnectionFlag: they are enabled only when it is exactly 1.
            // Save and the inputs are enabled either way.
            if (ConnectionFlag == 1)
            {
                this.btnEditExportProfile.Enabled = true;
                this.btnEditRunProfile.Enabled = true;
            }
            else
            {
                this.btnEditExportProfile.Enabled = false;
                this.btnEditRunProfile.Enabled = false;
            }
            this.btnEditSaveProfile.Enabled = true;
            this.sliderEditLH1.Enabled = true;
            this.sliderEditLH2.Enabled = true;
            this.sliderEditLH3.Enabled = true;
            this.sliderEditUH1.Enabled = true;
            this.sliderEditUH2.Enabled = true;
            this.sliderEditUH3.Enabled = true;
            this.comboxEditExportProfileNum.Enabled = true;
            // Profiles are recounted at the end, a step DisableEditComponents does not take.
            this.ProfilesNumberCalculations();
        }

        private void sliderCreateUH1_Scroll(object sender, ScrollEventArgs e)
        {
            // Create-tab sliders use the same round-to-10 rule as the edit tab; for example, 85
            // becomes 90, and the result is copied to the matching txtCreate box.
            int power = this.sliderCreateUH1.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderCreateUH1.Value = power;
            this.txtCreateUH1.Text = power.ToString();
        }

        private void sliderCreateLH1_Scroll(object sender, ScrollEventArgs e)
        {
            // Rounds to a multiple of 10 as above, then writes the value to the slider and
            // txtCreateLH1.
            int power = this.sliderCreateLH1.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderCreateLH1.Value = power;
            this.txtCreateLH1.Text = power.ToString();
        }

        private void sliderCreateUH2_Scroll(object sender, ScrollEventArgs e)
        {
            // Rounds to a multiple of 10 as above, then writes the value to the slider and
            // txtCreateUH2.
            int power = this.sliderCreateUH2.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderCreateUH2.Value = power;
            this.txtCreateUH2.Text = power.ToString();
        }

        private void sliderCreateLH2_Scroll(object sender, ScrollEventArgs e)
        {
            // Rounds to a multiple of 10 as above, then writes the value to the slider and
            // txtCreateLH2.
            int power = this.sliderCreateLH2.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderCreateLH2.Value = power;
            this.txtCreateLH2.Text = power.ToString();
        }

        private void sliderCreateUH3_Scroll(object sender, ScrollEventArgs e)
        {
            // Rounds to a multiple of 10 as above, then writes the value to the slider and
            // txtCreateUH3.
            int power = this.sliderCreateUH3.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderCreateUH3.Value = power;
            this.txtCreateUH3.Text = power.ToString();
        }

        private void sliderCreateLH3_Scroll(object sender, ScrollEventArgs e)
        {
            // Rounds to a multiple of 10 as above, then writes the value to the slider and
            // txtCreateLH3.
            int power = this.sliderCreateLH3.Value;
            if ((power - (Math.Abs(power / 10) * 10)) >= 5)
            {
                power = (Math.Abs(power / 10) * 10) + 10;
            }
            else
            {
                power = Math.Abs(power / 10) * 10;
            }
            this.sliderCreateLH3.Value = power;
            this.txtCreateLH3.Text = power.ToString();
        }

        private void ProfileEditorForm7550_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the same four timers as the exit buttons, but leaves OkFlag unchanged.
            this.mmTimerExport.Stop();
            this.mmTimerImport.Stop();
            this.mmTimerLive.Stop();
            this.mmTimerLoading.Stop();
            this.Hide();
        }

        private void txtCreateUH1_TextChanged(object sender, EventArgs e)
        {
        }

        private void lblTempChar1_Click(object sender, EventArgs e)
        {
        }

        private void lblCreateUH1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, that is, on an explicit Dispose
            // call. base.Dispose runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
