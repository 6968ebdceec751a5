/*
 * Supports part of a profile editor form: a loading animation that finishes a create or edit step,
 * gathering and checking the create and edit fields, writing a created profile to a binary file,
 * and filtering input field by field. KeyPress handlers restrict what can be typed, and KeyUp
 * handlers clamp heater power boxes to 100. Leave handlers check each temperature against
 * unit-dependent bounds and keep preheat, soak end and peak in rising order. On save,
 * GetCreateProfileVar copies the boxes into the Create* fields, which btnCreateSaveProfile_Click
 * then writes in a fixed order. The timer tick reads LoadingCount and TimerFlag, which are shared
 * form state set outside these methods.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using MB.Controls;
namespace IxraTix
{
    public partial class ProfileEditorForm7550 : Form
    {
        /// <summary>
        /// Each tick advances LoadingCount by one, up to 9, and appends one to five dots to
        /// strLoading on both loading labels, so the dot pattern plays twice per run. Once the
        /// count is 9 it stops rising, and TimerFlag picks the completion step: 1 finishes a
        /// create, 2 finishes an edit. If TimerFlag is neither value, no branch stops the timer,
        /// and later ticks keep showing five dots.
        /// </summary>
        private void mmTimerLoading_Tick(object sender, System.EventArgs e)
        {
            // Counts 0 to 4 and 5 to 9 map to the same dot counts. For example, a count of 7 falls
            // in the "2 or 7" branch and shows strLoading followed by three dots.
            if (LoadingCount == 0 || LoadingCount == 5)
            {
                lblCreateLoading.Text = strLoading + ".";
                lblEditLoading.Text = strLoading + ".";
            }
            else if (LoadingCount == 1 || LoadingCount == 6)
            {
                lblCreateLoading.Text = strLoading + "..";
                lblEditLoading.Text = strLoading + "..";
            }
            else if (LoadingCount == 2 || LoadingCount == 7)
            {
                lblCreateLoading.Text = strLoading + "...";
                lblEditLoading.Text = strLoading + "...";
            }
            else if (LoadingCount == 3 || LoadingCount == 8)
            {
                lblCreateLoading.Text = strLoading + "....";
                lblEditLoading.Text = strLoading + "....";
            }
            else if (LoadingCount == 4 || LoadingCount == 9)
            {
                lblCreateLoading.Text = strLoading + ".....";
                lblEditLoading.Text = strLoading + ".....";
            }
            // The test is >= rather than == so that a count already at or above 9 still reaches
            // completion and is never incremented past it. If the count starts at 0, this branch
            // first runs on the tenth tick.
            if (LoadingCount >= 9)
            {
                if (TimerFlag == 1)
                {
                    // The loading timer is stopped before anything else so that later ticks cannot
                    // run this completion block again while the message box is open. The live
                    // timer takes over afterwards.
                    mmTimerLoading.Stop();
                    mmTimerLive.Start();
                    // A byte counter is enough because the scan covers only the first 50 slots.
                    // The first slot holding 0 receives ExportProfileNumber and the loop ends, so
                    // the number is stored at most once. If none of the 50 slots is 0, nothing is
                    // stored and no error is shown.
                    byte loop;
                    for (loop = 0; loop < 50; loop++)
                    {
                        if (LookupTable[loop] == 0)
                        {
                            LookupTable[loop] = ExportProfileNumber;
                            break;
                        }
                    }
                    MessageBox.Show(LanguagePack.MsgPkg[12], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Controls are re-enabled and the loading labels hidden only after the user
                    // closes the confirmation box.
                    EnableAll();
                    lblCreateLoading.Visible = false;
                    lblEditLoading.Visible = false;
                }
                else if (TimerFlag == 2)
                {
                    mmTimerLoading.Stop();
                    // The edit variables are cleared first and then repopulated, so no value from
                    // the previous profile survives into the refreshed set.
                    ClearEditProfileVar();
                    SetEditProfileVar();
                    mmTimerLive.Start();
                    // The message is shown after the live timer restarts. This create/edit path
                    // re-enables the edit-specific controls as well as the general ones.
                    MessageBox.Show(LanguagePack.MsgPkg[11], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    lblCreateLoading.Visible = false;
                    lblEditLoading.Visible = false;
                    EnableAll();
                    EnableEditComponents();
                }
            }
            else
            {
                // The count only advances while it is below 9, so the completion block runs once
                // the animation has finished.
                LoadingCount++;
            }
        }
        /// <summary>
        /// Resets every Create* value to zero or an empty string, including CreateProfType, which
        /// makes the next gather treat the profile as type 0. It then blanks the text boxes and
        /// zeroes the sliders.
        /// </summary>
        private void ClearCreateProfileVar()
        {
            CreateProfName = "";
            CreateProfPreTemp = 0;
            CreateProfSoakTemp = 0;
            CreateProfPeakTemp = 0;
            CreateProfPeakTime = 0;
            CreateProfAlarmTemp = 0;
            CreateProfType = 0;
            CreateProfTempType = 0;
            CreatePreheatMsg = "";
            CreateSoakMsg = "";
            CreateReflowMsg = "";
            CreatePreheatUHPw = 0;
            CreatePreheatLHPw = 0;
            CreateSoakUHPw = 0;
            CreateSoakLHPw = 0;
            CreateReflowUHPw = 0;
            CreateReflowLHPw = 0;

            txtCreateAlarmTemp.Text = "";
            // The heater power boxes are set to "0" rather than emptied. This lets the emptiness
            // check in GetCreateProfileVar pass and makes Convert.ToByte yield 0 for them.
            txtCreateLH1.Text = "0";
            txtCreateLH2.Text = "0";
            txtCreateLH3.Text = "0";
            txtCreatePeakTemp.Text = "";
            txtCreatePeakTimeZone.Text = "";
            txtCreatePreheatingMsg.Text = "";
            txtCreatePreheatTemp.Text = "";
            txtCreateProfileName.Text = "";
            txtCreateReflowMsg.Text = "";
            txtCreateSoakEndTemp.Text = "";
            txtCreateSoakingMsg.Text = "";
            txtCreateUH1.Text = "0";
            txtCreateUH2.Text = "0";
            txtCreateUH3.Text = "0";
            sliderCreateLH1.Value = 0;
            sliderCreateLH2.Value = 0;
            sliderCreateLH3.Value = 0;
            sliderCreateUH1.Value = 0;
            sliderCreateUH2.Value = 0;
            sliderCreateUH3.Value = 0;
        }
        /// <summary>
        /// Error works as an accumulator shared by the stages: required fields, heater power boxes
        /// for type 0, step messages, then number parsing. Each stage runs only while Error is
        /// still 0. The caller must therefore pass 0; a non-zero value skips every stage and copies
        /// nothing. After the first failure one warning is shown and the method leaves the
        /// remaining fields untouched.
        /// </summary>
        private void GetCreateProfileVar(ref int Error)
        {
            // Name, preheat, soak end, peak temperature and peak time are required. The alarm
            // temperature is not, and it defaults to 0 further down.
            if (txtCreateProfileName.Text == "" || txtCreatePreheatTemp.Text == "" ||
                txtCreateSoakEndTemp.Text == "" || txtCreatePeakTemp.Text == "" || txtCreatePeakTimeZone.Text == "")
            {
                MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Error = 1;
            }
            // The six heater power boxes are only required when CreateProfType is 0, the same case
            // in which they are parsed below.
            if (CreateProfType == 0 && Error == 0)
            {
                if (txtCreateUH1.Text == "" || txtCreateLH1.Text == "" || txtCreateUH2.Text == "" ||
                    txtCreateLH2.Text == "" || txtCreateUH3.Text == "" || txtCreateLH3.Text == "")
                {
                    MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Error = 1;
                }
            }
            if (Error == 0)
            {
                // If any of the three step messages is empty, the user is asked whether to
                // continue. Yes fills only the empty ones with their default text and also writes
                // that text back into the box. No sets Error and stops the save. For example, with
                // soak message empty and the others filled, Yes sets CreateSoakMsg to
                // strSoakDefaultMsg and keeps the other two as typed.
                if (txtCreatePreheatingMsg.Text == "" || txtCreateSoakingMsg.Text == "" || txtCreateReflowMsg.Text == "")
                {
                    if (MessageBox.Show(LanguagePack.MsgPkg[49], LanguagePack.MsgPkg[48], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (txtCreatePreheatingMsg.Text != "")
                        {
                            CreatePreheatMsg = txtCreatePreheatingMsg.Text;
                        }
                        else
                        {
                            CreatePreheatMsg = strPreheatDefaultMsg;
                            txtCreatePreheatingMsg.Text = strPreheatDefaultMsg;
                        }
                        if (txtCreateSoakingMsg.Text != "")
                        {
                            CreateSoakMsg = txtCreateSoakingMsg.Text;
                        }
                        else
                        {
                            CreateSoakMsg = strSoakDefaultMsg;
                            txtCreateSoakingMsg.Text = strSoakDefaultMsg;
                        }
                        if (txtCreateReflowMsg.Text != "")
                        {
                            CreateReflowMsg = txtCreateReflowMsg.Text;
                        }
                        else
                        {
                            CreateReflowMsg = strReflowDefaultMsg;
                            txtCreateReflowMsg.Text = strReflowDefaultMsg;
                        }
                    }
                    else
                    {
                        Error = 1;
                    }
                }
                else
                {
                    CreatePreheatMsg = txtCreatePreheatingMsg.Text;
                    CreateSoakMsg = txtCreateSoakingMsg.Text;
                    CreateReflowMsg = txtCreateReflowMsg.Text;
                }
            }
            if (Error == 0)
            {
                // An empty alarm box is stored as 0 and is not treated as an error.
                if (txtCreateAlarmTemp.Text == "")
                {
                    CreateProfAlarmTemp = 0;
                }
                else
                {
                    // The KeyPress filters admit only digits and control keys, so typed input
                    // parses. Convert.ToInt16 still throws OverflowException for values above
                    // 32767, and this method does not catch it.
                    CreateProfAlarmTemp = Convert.ToInt16(txtCreateAlarmTemp.Text);
                }
                // The unit is copied from the global options at gather time, so the profile
                // records whichever unit is active when it is saved.
                CreateProfTempType = Options.OptTempType;
                CreateProfName = txtCreateProfileName.Text;
                CreateProfPreTemp = Convert.ToInt16(txtCreatePreheatTemp.Text);
                CreateProfSoakTemp = Convert.ToInt16(txtCreateSoakEndTemp.Text);
                CreateProfPeakTemp = Convert.ToInt16(txtCreatePeakTemp.Text);
                CreateProfPeakTime = Convert.ToInt16(txtCreatePeakTimeZone.Text);
                // Convert.ToByte throws above 255. The KeyUp handlers clamp the boxes they cover
                // to at most 100 whenever the text parses. When CreateProfType is not 0, the power
                // fields keep whatever values they already held.
                if (CreateProfType == 0)
                {
                    CreatePreheatUHPw = Convert.ToByte(txtCreateUH1.Text);
                    CreatePreheatLHPw = Convert.ToByte(txtCreateLH1.Text);
                    CreateSoakUHPw = Convert.ToByte(txtCreateUH2.Text);
                    CreateSoakLHPw = Convert.ToByte(txtCreateLH2.Text);
                    CreateReflowUHPw = Convert.ToByte(txtCreateUH3.Text);
                    CreateReflowLHPw = Convert.ToByte(txtCreateLH3.Text);
                }
            }
        }

        /// <summary>
        /// Mirrors GetCreateProfileVar field for field, using the edit boxes and filling the Edit*
        /// values. The same ref Error contract applies: pass 0, and every stage after the first
        /// failure is skipped.
        /// </summary>
        private void GetEditProfileVar(ref int Error)
        {
            if (txtEditProfileName.Text == "" || txtEditPreheatTemp.Text == "" ||
                txtEditSoakEndTemp.Text == "" || txtEditPeakTemp.Text == "" || txtEditPeakTimeZone.Text == "")
            {
                MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                Error = 1;
            }
            // The heater power boxes are checked and parsed only when EditProfType is 0.
            if (EditProfType == 0 && Error == 0)
            {
                if (txtEditUH1.Text == "" || txtEditLH1.Text == "" || txtEditUH2.Text == "" ||
                    txtEditLH2.Text == "" || txtEditUH3.Text == "" || txtEditLH3.Text == "")
                {
                    MessageBox.Show(LanguagePack.MsgPkg[17], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    Error = 1;
                }
            }
            if (Error == 0)
            {
                // The same continue-or-cancel prompt as the create path. Defaults fill only the
                // empty edit messages and are written back into their boxes.
                if (txtEditPreheatingMsg.Text == "" || txtEditSoakingMsg.Text == "" || txtEditReflowMsg.Text == "")
                {
                    if (MessageBox.Show(LanguagePack.MsgPkg[49], LanguagePack.MsgPkg[48], MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        if (txtEditPreheatingMsg.Text != "")
                        {
                            EditPreheatMsg = txtEditPreheatingMsg.Text;
                        }
                        else
                        {
                            EditPreheatMsg = strPreheatDefaultMsg;
                            txtEditPreheatingMsg.Text = strPreheatDefaultMsg;
                        }
                        if (txtEditSoakingMsg.Text != "")
                        {
                            EditSoakMsg = txtEditSoakingMsg.Text;
                        }
                        else
                        {
                            EditSoakMsg = strSoakDefaultMsg;
                            txtEditSoakingMsg.Text = strSoakDefaultMsg;
                        }
                        if (txtEditReflowMsg.Text != "")
                        {
                            EditReflowMsg = txtEditReflowMsg.Text;
                        }
                        else
                        {
                            EditReflowMsg = strReflowDefaultMsg;
                            txtEditReflowMsg.Text = strReflowDefaultMsg;
                        }
                    }
                    else
                    {
                        Error = 1;
                    }
                }
                else
                {
                    EditPreheatMsg = txtEditPreheatingMsg.Text;
                    EditSoakMsg = txtEditSoakingMsg.Text;
                    EditReflowMsg = txtEditReflowMsg.Text;
                }
            }
            if (Error == 0)
            {
                // An empty edit alarm box is stored as 0, as in the create path.
                if (txtEditAlarmTemp.Text == "")
                {
                    EditProfAlarmTemp = 0;
                }
                else
                {
                    EditProfAlarmTemp = Convert.ToInt16(txtEditAlarmTemp.Text);
                }
                // The edit copy also takes its unit from the current options, not from the profile
                // as it was loaded.
                EditProfTempType = Options.OptTempType;
                EditProfName = txtEditProfileName.Text;
                EditProfPreTemp = Convert.ToInt16(txtEditPreheatTemp.Text);
                EditProfSoakTemp = Convert.ToInt16(txtEditSoakEndTemp.Text);
                EditProfPeakTemp = Convert.ToInt16(txtEditPeakTemp.Text);
                EditProfPeakTime = Convert.ToInt16(txtEditPeakTimeZone.Text);
                if (EditProfType == 0)
                {
                    EditPreheatUHPw = Convert.ToByte(txtEditUH1.Text);
                    EditPreheatLHPw = Convert.ToByte(txtEditLH1.Text);
                    EditSoakUHPw = Convert.ToByte(txtEditUH2.Text);
                    EditSoakLHPw = Convert.ToByte(txtEditLH2.Text);
                    EditReflowUHPw = Convert.ToByte(txtEditUH3.Text);
                    EditReflowLHPw = Convert.ToByte(txtEditLH3.Text);
                }
            }
        }
        /// <summary>
        /// Gathers and checks the create fields, asks for a file name, and writes the values with a
        /// BinaryWriter in a fixed order. Any code that reads these files must read the same fields
        /// in the same order and with the same types. Nothing is written if validation fails or the
        /// dialog is cancelled.
        /// </summary>
        private void btnCreateSaveProfile_Click(object sender, System.EventArgs e)
        {
            // Error must start at 0, because GetCreateProfileVar only runs its stages while it is
            // still 0.
            int Error = 0;
            GetCreateProfileVar(ref Error);
            if (Error == 0)
            {
                // The dialog offers only the *.jvy filter. RestoreDirectory puts the process's
                // current directory back after the dialog closes, and it starts in the root of
                // drive C.
                SaveFileDialog fd = new SaveFileDialog();
                fd.DefaultExt = "jprof";
                fd.Filter = strDialogSaveFilter + " (*.jvy)|*.jvy";
                fd.AddExtension = true;
                fd.RestoreDirectory = true;
                fd.Title = strDialogSaveTitle;
                fd.InitialDirectory = "C:/";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file of the same name without further
                    // prompting, beyond whatever the dialog itself shows.
                    FileStream fs = new FileStream(fd.FileName, FileMode.Create);
                    BinaryWriter w = new BinaryWriter(fs);

                    // BinaryWriter writes each string with a 7-bit-encoded length prefix followed
                    // by its encoded bytes, and each number in its own type's size, little-endian.
                    // This order defines the file layout.
                    w.Write(CreateProfName);
                    w.Write(CreateProfPreTemp);
                    w.Write(CreateProfSoakTemp);
                    w.Write(CreateProfPeakTemp);
                    w.Write(CreateProfPeakTime);
                    w.Write(CreateProfAlarmTemp);
                    // A single zero byte sits between the alarm temperature and the temperature
                    // type. A reader has to consume it at exactly this position to stay aligned.
                    w.Write(Convert.ToByte(0));
                    w.Write(CreateProfTempType);
                    w.Write(CreatePreheatMsg);
                    w.Write(CreateSoakMsg);
                    w.Write(CreateReflowMsg);
                    // The six power values are written even when CreateProfType is not 0. In that
                    // case they carry whatever the fields already held, so the file length stays
                    // the same for every profile.
                    w.Write(CreatePreheatUHPw);
                    w.Write(CreatePreheatLHPw);
                    w.Write(CreateSoakUHPw);
                    w.Write(CreateSoakLHPw);
                    w.Write(CreateReflowUHPw);
                    w.Write(CreateReflowLHPw);
                    // Closing the writer flushes its buffered bytes to the stream. The success
                    // message is shown only after both are closed.
                    w.Close();
                    fs.Close();
                    MessageBox.Show(LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            }
        }
        
        /// <summary>
        /// Once the name holds 20 characters, printable keys are swallowed while control keys such
        /// as Backspace still pass. This also blocks typing over a selection when the box is full.
        /// </summary>
        private void txtCreateProfileName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtCreateProfileName.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The three step messages share the same 20-character typing limit as the profile name.
        /// </summary>
        private void txtCreatePreheatingMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtCreatePreheatingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateSoakingMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtCreateSoakingMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateReflowMsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (txtCreateReflowMsg.Text.Length == 20 && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// On leaving the box, a non-empty preheat value is checked against bounds, then against
        /// peak and soak end. Failing any check shows a warning, clears the box and returns focus
        /// to it.
        /// </summary>
        private void txtCreatePreheatTemp_Leave(object sender, System.EventArgs e)
        {
            if (txtCreatePreheatTemp.Text != "")
            {
                int minTemp = 0, maxTemp = 0;
                // With OptTempType 0, the bounds are FrMinTemp and FrMaxTemp as they are.
                // Otherwise, both pass through ClassSpecial.TempConvert with argument 1 before
                // comparison.
                if (Options.OptTempType == 0)
                {
                    if (CreateProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (CreateProfType == 0)
                    {
                        minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                // Below the minimum gives message 35 followed by the bound; above the maximum
                // gives message 34. The bound is shown so the user sees the allowed limit.
                if (Convert.ToInt16(txtCreatePreheatTemp.Text) < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[35] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreatePreheatTemp.Clear();
                    txtCreatePreheatTemp.Focus();
                }
                else if (Convert.ToInt16(txtCreatePreheatTemp.Text) > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[34] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreatePreheatTemp.Clear();
                    txtCreatePreheatTemp.Focus();
                }
                else
                {
                    // Within range, the value must not exceed peak or soak end, which keeps
                    // preheat at or below soak end and soak end at or below peak.
                    if (CreateProfType == 0)
                    {
                        if (txtCreatePeakTemp.Text != "")
                        {
                            if (Convert.ToInt16(txtCreatePreheatTemp.Text) > Convert.ToInt16(txtCreatePeakTemp.Text))
                            {
                                MessageBox.Show(LanguagePack.MsgPkg[19], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                txtCreatePreheatTemp.Clear();
                                txtCreatePreheatTemp.Focus();
                            }
                        }
                        // Text is checked again because the peak test above may already have
                        // cleared the box. Without this check, an empty string would reach
                        // Convert.ToInt16. For example, preheat 150 with peak 120 fails the first
                        // test, clears the box, and skips this one.
                        if (txtCreatePreheatTemp.Text != "" && txtCreateSoakEndTemp.Text != "")
                        {
                            if (Convert.ToInt16(txtCreatePreheatTemp.Text) > Convert.ToInt16(txtCreateSoakEndTemp.Text))
                            {
                                MessageBox.Show(LanguagePack.MsgPkg[8], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                txtCreatePreheatTemp.Clear();
                                txtCreatePreheatTemp.Focus();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same bounds to soak end, then requires it to be no higher than peak and no
        /// lower than preheat.
        /// </summary>
        private void txtCreateSoakEndTemp_Leave(object sender, System.EventArgs e)
        {
            if (txtCreateSoakEndTemp.Text != "")
            {
                int minTemp = 0, maxTemp = 0;
                if (Options.OptTempType == 0)
                {
                    if (CreateProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (CreateProfType == 0)
                    {
                        minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                if (Convert.ToInt16(txtCreateSoakEndTemp.Text) < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[28] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreateSoakEndTemp.Clear();
                    txtCreateSoakEndTemp.Focus();
                }
                else if (Convert.ToInt16(txtCreateSoakEndTemp.Text) > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[27] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreateSoakEndTemp.Clear();
                    txtCreateSoakEndTemp.Focus();
                }
                else
                {
                    if (CreateProfType == 0)
                    {
                        if (txtCreatePeakTemp.Text != "")
                        {
                            if (Convert.ToInt16(txtCreateSoakEndTemp.Text) > Convert.ToInt16(txtCreatePeakTemp.Text))
                            {
                                MessageBox.Show(LanguagePack.MsgPkg[10], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                txtCreateSoakEndTemp.Clear();
                                txtCreateSoakEndTemp.Focus();
                            }
                        }
                        // Re-checks the soak box for text because the peak comparison may have
                        // just cleared it.
                        if (txtCreateSoakEndTemp.Text != "" && txtCreatePreheatTemp.Text != "")
                        {
                            if (Convert.ToInt16(txtCreateSoakEndTemp.Text) < Convert.ToInt16(txtCreatePreheatTemp.Text))
                            {
                                MessageBox.Show(LanguagePack.MsgPkg[15], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                txtCreateSoakEndTemp.Clear();
                                txtCreateSoakEndTemp.Focus();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same bounds to peak, then requires it to be at least preheat and at least
        /// soak end.
        /// </summary>
        private void txtCreatePeakTemp_Leave(object sender, System.EventArgs e)
        {
            if (txtCreatePeakTemp.Text != "")
            {
                int minTemp = 0, maxTemp = 0;
                if (Options.OptTempType == 0)
                {
                    if (CreateProfType == 0)
                    {
                        minTemp = FrMinTemp;
                        maxTemp = FrMaxTemp;
                    }
                }
                else
                {
                    if (CreateProfType == 0)
                    {
                        minTemp = ClassSpecial.TempConvert(FrMinTemp, 1);
                        maxTemp = ClassSpecial.TempConvert(FrMaxTemp, 1);
                    }
                }
                if (Convert.ToInt16(txtCreatePeakTemp.Text) < minTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[30] + " " + minTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreatePeakTemp.Clear();
                    txtCreatePeakTemp.Focus();
                }
                else if (Convert.ToInt16(txtCreatePeakTemp.Text) > maxTemp)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[31] + " " + maxTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreatePeakTemp.Clear();
                    txtCreatePeakTemp.Focus();
                }
                else
                {
                    if (CreateProfType == 0)
                    {
                        if (txtCreatePreheatTemp.Text != "")
                        {
                            if (Convert.ToInt16(txtCreatePeakTemp.Text) < Convert.ToInt16(txtCreatePreheatTemp.Text))
                            {
                                MessageBox.Show(LanguagePack.MsgPkg[20], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                txtCreatePeakTemp.Clear();
                                txtCreatePeakTemp.Focus();
                            }
                        }
                        // The peak box may have been cleared by the preheat comparison, so its
                        // text is tested again before parsing.
                        if (txtCreatePeakTemp.Text != "" && txtCreateSoakEndTemp.Text != "")
                        {
                            if (Convert.ToInt16(txtCreatePeakTemp.Text) < Convert.ToInt16(txtCreateSoakEndTemp.Text))
                            {
                                MessageBox.Show(LanguagePack.MsgPkg[16], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                txtCreatePeakTemp.Clear();
                                txtCreatePeakTemp.Focus();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Peak time has only an upper bound, MaxDwell, shown with a seconds suffix. Zero is
        /// accepted.
        /// </summary>
        private void txtCreatePeakTimeZone_Leave(object sender, System.EventArgs e)
        {
            if (txtCreatePeakTimeZone.Text != "")
            {
                if (Convert.ToInt16(txtCreatePeakTimeZone.Text) > MaxDwell)
                {
                    MessageBox.Show(LanguagePack.MsgPkg[32] + " " + MaxDwell.ToString() + " Sec", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreatePeakTimeZone.Clear();
                    txtCreatePeakTimeZone.Focus();
                }
            }
        }
        /// <summary>
        /// The alarm check needs a peak temperature. If peak is empty, the alarm is cleared and
        /// focus moves to the peak box so that it gets filled first.
        /// </summary>
        private void txtCreateAlarmTemp_Leave(object sender, System.EventArgs e)
        {
            if (txtCreateAlarmTemp.Text != "")
            {
                if (txtCreatePeakTemp.Text != "")
                {
                    // The minimum is 60 in unit 0, or 60 passed through TempConvert with argument
                    // 1 otherwise. The maximum is the peak value.
                    int minAlarm = 0, peakTemp = 0;
                    if (Options.OptTempType == 0)
                    {
                        minAlarm = 60;
                    }
                    else
                    {
                        minAlarm = ClassSpecial.TempConvert(60, 1);
                    }
                    // For example, with peak 240, an alarm of 250 fails the upper check with
                    // message 33 and 240. An alarm of 50 in unit 0 fails the lower check with
                    // message 29 and 60.
                    peakTemp = int.Parse(txtCreatePeakTemp.Text);
                    if (Convert.ToInt16(txtCreateAlarmTemp.Text) < minAlarm)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[29] + " " + minAlarm.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtCreateAlarmTemp.Clear();
                        txtCreateAlarmTemp.Focus();
                    }
                    else if (Convert.ToInt16(txtCreateAlarmTemp.Text) > peakTemp)
                    {
                        MessageBox.Show(LanguagePack.MsgPkg[33] + " " + peakTemp.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txtCreateAlarmTemp.Clear();
                        txtCreateAlarmTemp.Focus();
                    }
                }
                else
                {
                    MessageBox.Show(LanguagePack.MsgPkg[26], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtCreateAlarmTemp.Clear();
                    txtCreatePeakTemp.Focus();
                }
            }
        }
        /// <summary>
        /// The temperature, time and alarm boxes accept only digits and control keys. Minus signs,
        /// decimal points and spaces are rejected as they are typed.
        /// </summary>
        private void txtCreatePreheatTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateSoakEndTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreatePeakTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreatePeakTimeZone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateAlarmTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #region create
        /// <summary>
        /// Every heater power box uses the same digit-only filter, including the SH boxes. It is
        /// the only restriction on what can be typed there.
        /// </summary>
        private void txtCreateUH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateLH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateSH1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateUH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateLH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateSH2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateUH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateLH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        private void txtCreateSH3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// After each key release, text that parses as an integer is clamped to the range 0 to 100
        /// by rewriting the box. Empty text fails TryParse and is left alone. For example, typing
        /// "150" leaves "100" in the box.
        /// </summary>
        private void txtCreateUH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i;
            if (int.TryParse(txtCreateUH1.Text, out i))
            {
                if (i < 0)
                {
                    txtCreateUH1.Text = "0";
                    i = 0;
                }
                // Given the digit-only filter, the upper clamp is the one typing can reach. It
                // keeps the later Convert.ToByte within range.
                if (i > 100)
                {
                    txtCreateUH1.Text = "100";
                    i = 100;
                }
            }
        }
        /// <summary>
        /// Same 0 to 100 clamp for the first lower-heater box.
        /// </summary>
        private void txtCreateLH1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i;
            if (int.TryParse(txtCreateLH1.Text, out i))
            {
                if (i < 0)
                {
                    txtCreateLH1.Text = "0";
                    i = 0;
                }
                if (i > 100)
                {
                    txtCreateLH1.Text = "100";
                    i = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp for the second upper-heater box.
        /// </summary>
        private void txtCreateUH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i;
            if (int.TryParse(txtCreateUH2.Text, out i))
            {
                if (i < 0)
                {
                    txtCreateUH2.Text = "0";
                    i = 0;
                }
                if (i > 100)
                {
                    txtCreateUH2.Text = "100";
                    i = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp for the second lower-heater box.
        /// </summary>
        private void txtCreateLH2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i;
            if (int.TryParse(txtCreateLH2.Text, out i))
            {
                if (i < 0)
                {
                    txtCreateLH2.Text = "0";
                    i = 0;
                }
                if (i > 100)
                {
                    txtCreateLH2.Text = "100";
                    i = 100;
                }
            }
        }
        /// <summary>
        /// Same clamp for the third upper-heater box.
        /// </summary>
        private void txtCreateUH3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int i;
            if (int.TryParse(txtCreateUH3.Text, out i))
            {
                if (i < 0)
                {
                    txtCreateUH3.Text = "0";
                    i = 0;
                }
                if (i > 100)
                {
                    txtCreateUH3.Text = "100";
                    i = 100;
                }
            }
        }
        #endregion
    }
}
