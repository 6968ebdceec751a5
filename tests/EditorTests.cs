/*
 * Drives ProfileEditorForm and ProfileEditorForm7550 through their handlers by name, with Station
 * holding the numbered profile slots. Profiles are created from filled text boxes, saved to a
 * temporary file and read back. They are also exported to or imported from station slots, deleted,
 * or cleared by a format. Fill and PasteIntoPowerBox are the shared input steps, and Dispose
 * closes the forms after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraTix.Tests
{
    public class EditorTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        static void Fill(Form editor, string prefix, params string[] values)
        {
            // Values go to the boxes in this order, each named "txt" + prefix + name, so a call
            // fills a leading part of the list with at most nine values.
            string[] boxes = { "ProfileName", "PreheatTemp", "SoakEndTemp", "PeakTemp", "PeakTimeZone", "AlarmTemp", "PreheatingMsg", "SoakingMsg", "ReflowMsg" };
            for (int i = 0; i < values.Length; i++)
            {
                Ui.Get<TextBox>(editor, "txt" + prefix + boxes[i]).Text = values[i];
            }
        }

        /// <summary>Pastes into a heater power box and leaves it: what is not a number counts as
        /// an empty box, 0, and a power beyond 100 is held at 100.</summary>
        internal static void PasteIntoPowerBox(Form form, string box)
        {
            // Each pair runs KeyUp, with the form as sender and null arguments, then Leave; the
            // second entry is what the box must then hold.
            foreach (string[] pasted in new[] { new[] { "1a", "0" }, new[] { "150", "100" } })
            {
                Ui.Get<TextBox>(form, box).Text = pasted[0];
                Ui.Call(form, box + "_KeyUp", form, null);
                Ui.Call(form, box + "_Leave");
                Assert.Equal(pasted[1], Ui.Get<TextBox>(form, box).Text);
            }
        }

        [Fact]
        public void H8_StandardProfileIsCreatedSavedAndOpenedForEditing()
        {
            ProfileEditorForm editor = Station.Editor<ProfileEditorForm>(false);
            PasteIntoPowerBox(editor, "txtCreateLH2");
            Fill(editor, "Create", "Leaded A", "120", "160", "210", "30", "0", "Heat", "Soak", "Melt");
            string file = Ui.TempFile(".jprof");
            // Save answers its file dialog with a temporary .jprof path and import reads that same
            // path back, so the Edit boxes must show the created name and peak.
            Ui.Run(() => Ui.Call(editor, "btnCreateSaveProfile_Click"), Ui.File(file));
            Ui.Run(() => Ui.Call(editor, "btnEditImportProfileFromPC_Click"), Ui.File(file));
            Assert.Equal("Leaded A", Ui.Get<TextBox>(editor, "txtEditProfileName").Text);
            Assert.Equal("210", Ui.Get<TextBox>(editor, "txtEditPeakTemp").Text);
            // The Edit tab's peak time redraws the Edit chart, not the Create one.
            PictureBox create = Ui.Get<ChartDirector.WinChartViewer>(editor, "ChartViewerCreate");
            PictureBox edit = Ui.Get<ChartDirector.WinChartViewer>(editor, "ChartViewerEdit");
            System.Drawing.Image createImage = create.Image, editImage = edit.Image;
            Ui.Get<TextBox>(editor, "txtEditPeakTimeZone").Text = "40";
            Ui.Run(() => Ui.Call(editor, "txtEditPeakTimeZone_Leave"));
            // Comparing image references shows which viewer was redrawn: Create keeps its image
            // object while Edit gets a new one.
            Assert.Same(createImage, create.Image);
            Assert.NotSame(editImage, edit.Image);
        }

        [Fact]
        public void H8_ProfileIsImportedFromTheStationExportedAndDeleted()
        {
            // The station starts with slot 5 named "On station" with alarm 255, and the import is
            // run until message 11 appears, with Yes answering the prompt.
            ProfileEditorForm editor = Station.Editor<ProfileEditorForm>(true, () => Station.Store(5, "On station", alarm: 255));
            Ui.Get<ComboBox>(editor, "comboxEditImportProfileNumber").SelectedItem = 5;
            Ui.RunUntil(() => Ui.Call(editor, "btnEditImportProfileFromRE_Click"), () => Ui.Messages.Contains(editor.LanguagePack.MsgPkg[11]), Ui.Message(DialogResult.Yes));
            // The read name is compared after Trim, so trailing padding is allowed.
            Assert.Equal("On station", editor.EditProfName.Trim());
            Assert.Equal(255, editor.EditProfAlarmTemp);
            Ui.Get<ComboBox>(editor, "comboxAdminDeleteProfileNumber").SelectedItem = 5;
            Ui.Run(() => Ui.Call(editor, "btnAdminDeleteProfile_Click"), Ui.Message(DialogResult.Yes));
            // After the confirmed delete, 5 must no longer appear in the station's table.
            Assert.DoesNotContain((byte)5, Station.Table());
        }

        [Fact]
        public void R8_ProfileIsCreatedSavedOpenedAndExported()
        {
            ProfileEditorForm7550 editor = Station.Editor<ProfileEditorForm7550>(true);
            PasteIntoPowerBox(editor, "txtCreateUH1");
            Fill(editor, "Create", "Upper lower", "120", "160", "210", "30", "0", "Heat", "Soak", "Melt");
            // This editor's profile file is given a .jvy path instead of .jprof.
            string file = Ui.TempFile(".jvy");
            Ui.Run(() => Ui.Call(editor, "btnCreateSaveProfile_Click"), Ui.File(file));
            Ui.Run(() => Ui.Call(editor, "btnEditImportProfileFromPC_Click"), Ui.File(file));
            Assert.Equal("Upper lower", editor.EditProfName);
            Assert.Equal(210, editor.EditProfPeakTemp);
            Ui.Get<ComboBox>(editor, "comboxCreateExportProfileNum").SelectedItem = 8;
            // Exporting to slot 8 must add 8 both to the station's table and to the editor's own
            // LookupTable.
            Ui.RunUntil(() => Ui.Call(editor, "btnCreateExportProfile_Click"), () => Ui.Messages.Contains(editor.LanguagePack.MsgPkg[12]), Ui.Message(DialogResult.Yes));
            Assert.Contains((byte)8, Station.Table());
            Assert.Contains((byte)8, editor.LookupTable);
        }

        [Fact]
        public void R8_FormatEmptiesTheStation()
        {
            ProfileEditorForm7550 editor = Station.Editor<ProfileEditorForm7550>(true, () => { Station.Store(1, "One"); Station.Store(2, "Two"); });
            Assert.Equal("Evnetra Profile Editor", editor.Text);
            Ui.Run(() => Ui.Call(editor, "btnAdminFormatMemory_Click"), Ui.Message(DialogResult.Yes));
            // After the confirmed format, every table entry must be 0, so both stored profiles are
            // gone.
            Assert.All(Station.Table(), slot => Assert.Equal(0, slot));
        }
    }
}
