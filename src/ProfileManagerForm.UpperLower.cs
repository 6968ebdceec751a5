/*
 * Edits, saves and lays out a profile for the two-heater stations through the form's Selected
 * fields, which are the state this part of the class shares. EditUpperLowerParameters copies those
 * fields into an EditParametersForm7550 dialog and shows it modally. It copies the edited values
 * back only when the dialog's OkFlag is 1. SaveUpperLowerProfile writes the same fields, in the
 * same order, to a file the user picks. HideSideHeaters hides the six side-heater labels, which
 * ProfileManagerForm7550 does on Load.
 */
using System.IO;
using System.Windows.Forms;

namespace IxraTix
{
    /// <summary>
    /// What the manager does differently for the upper and lower heater stations: no side heater,
    /// EditParametersForm7550 for editing, and profiles saved to the PC as .jvy files.
    /// </summary>
    public partial class ProfileManagerForm
    {
        /// <summary>
        /// Set to true by the ProfileManagerForm7550 constructor.
        /// </summary>
        protected bool UpperLowerHeaters;

        //Shows the selected profile in the two-heater editor; true when it was changed there
        private bool EditUpperLowerParameters()
        {
            EditParametersForm7550 Edit = new EditParametersForm7550();
            Edit.LanguagePack = LanguagePack;
            Edit.Options = Options;
            Edit.ConnectionFlag = ConnectionFlag;
            Edit.EditProfName = SelectedProfName;
            Edit.EditProfPreTemp = SelectedProfPreTemp;
            Edit.EditProfSoakTemp = SelectedProfSoakTemp;
            Edit.EditProfPeakTemp = SelectedProfPeakTemp;
            Edit.EditProfPeakTime = SelectedProfPeakTime;
            Edit.EditProfAlarmTemp = SelectedProfAlarmTemp;
            Edit.EditProfType = SelectedProfType;
            Edit.EditProfTempType = SelectedProfTempType;
            Edit.EditPreheatMsg = SelectedPreheatMsg;
            Edit.EditSoakMsg = SelectedSoakMsg;
            Edit.EditReflowMsg = SelectedReflowMsg;
            Edit.EditPreheatUHPw = SelectedPreheatUHPw;
            Edit.EditPreheatLHPw = SelectedPreheatLHPw;
            Edit.EditSoakUHPw = SelectedSoakUHPw;
            Edit.EditSoakLHPw = SelectedSoakLHPw;
            Edit.EditReflowUHPw = SelectedReflowUHPw;
            Edit.EditReflowLHPw = SelectedReflowLHPw;
            // Blocks until the dialog closes, so the Edit values read below are those left when
            // the user closed it; the DialogResult is ignored and OkFlag alone decides.
            Edit.ShowDialog();
            // Any OkFlag other than 1 leaves every Selected field as it was, and the caller gets
            // false.
            if (Edit.OkFlag != 1)
            {
                return false;
            }
            SelectedProfName = Edit.EditProfName;
            SelectedProfPreTemp = Edit.EditProfPreTemp;
            SelectedProfSoakTemp = Edit.EditProfSoakTemp;
            SelectedProfPeakTemp = Edit.EditProfPeakTemp;
            SelectedProfPeakTime = Edit.EditProfPeakTime;
            SelectedProfAlarmTemp = Edit.EditProfAlarmTemp;
            SelectedProfType = Edit.EditProfType;
            SelectedProfTempType = Edit.EditProfTempType;
            SelectedPreheatMsg = Edit.EditPreheatMsg;
            SelectedSoakMsg = Edit.EditSoakMsg;
            SelectedReflowMsg = Edit.EditReflowMsg;
            SelectedPreheatUHPw = Edit.EditPreheatUHPw;
            SelectedPreheatLHPw = Edit.EditPreheatLHPw;
            SelectedSoakUHPw = Edit.EditSoakUHPw;
            SelectedSoakLHPw = Edit.EditSoakLHPw;
            SelectedReflowUHPw = Edit.EditReflowUHPw;
            SelectedReflowLHPw = Edit.EditReflowLHPw;
            return true;
        }

        //Writes the selected profile as the .jvy that ProfileEditorForm7550 writes and HomeForm7550 reads
        private void SaveUpperLowerProfile()
        {
            using (SaveFileDialog Save = new SaveFileDialog())
            {
                Save.DefaultExt = "jvy";
                Save.Filter = strDialogSaveFilter + " (*.jvy)|*.jvy";
                Save.AddExtension = true;
                Save.RestoreDirectory = true;
                Save.Title = strDialogSaveTitle;
                // Cancelling returns before any file is opened, so no empty file is left behind.
                if (Save.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // FileMode.Create overwrites an existing file of that name; disposing the writer
                // closes the stream, so the file is complete before the message below appears.
                using (BinaryWriter w = new BinaryWriter(new FileStream(Save.FileName, FileMode.Create)))
                {
                    // The order and types of these writes are the whole file format: BinaryWriter
                    // stores no field names, strings are length-prefixed and other values take
                    // their fixed size, so a reader must read the same types in this exact
                    // sequence.
                    w.Write(SelectedProfName);
                    w.Write(SelectedProfPreTemp);
                    w.Write(SelectedProfSoakTemp);
                    w.Write(SelectedProfPeakTemp);
                    w.Write(SelectedProfPeakTime);
                    w.Write(SelectedProfAlarmTemp);
                    w.Write(SelectedProfType);
                    w.Write(SelectedProfTempType);
                    w.Write(SelectedPreheatMsg);
                    w.Write(SelectedSoakMsg);
                    w.Write(SelectedReflowMsg);
                    w.Write(SelectedPreheatUHPw);
                    w.Write(SelectedPreheatLHPw);
                    w.Write(SelectedSoakUHPw);
                    w.Write(SelectedSoakLHPw);
                    w.Write(SelectedReflowUHPw);
                    w.Write(SelectedReflowLHPw);
                }
                MessageBox.Show(LanguagePack.MsgPkg[14], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        protected void HideSideHeaters()
        {
            // Covers the three side-heater captions and their three value labels.
            foreach (Label label in new Label[] { lblSH1, lblSH2, lblSH3, lblSH1Value, lblSH2Value, lblSH3Value })
            {
                label.Visible = false;
            }
        }
    }
}
