/*
 * Checks what the main window does with notes and output. A keystroke in the replay box checks the
 * current hand and keeps the note typed there, and only checked hands keep their notes. Save
 * writes the checked hands' numbers and notes in list order to an RTF file. The anonymised history
 * renumbers hands and replaces player names, and the copy items put the hand number, the raw
 * history or the selection on the clipboard. The save test starts a timer before the menu click,
 * so the file dialog is filled in and confirmed from a tick once it is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HandReview.Tests.FormDriver;

namespace HandReview.Tests
{
    public class NotesAndOutputTests
    {
        /** What a keystroke in the replay box does: KeyDown, then the typed text */
        static void TypeNote(Form1 form, string note)
        {
            RichTextBox replay = Field<RichTextBox>(form, "HandReplayRichTextBox");
            // Calling the KeyDown handler first lets it check the current hand before the note
            // text lands in the box.
            Call(form, "HandReplayRichTextBox_KeyDown", replay, new KeyEventArgs(Keys.N));
            replay.AppendText(note);
        }

        [Fact]
        public void NotesAreKeptOnCheckedHandsOnly()
        {
            OnUiThread(delegate
            {
                Form1 form = OpenSample();
                CheckedListBox list = Field<CheckedListBox>(form, "HandList");

                // The note goes on the first hand, and moving away and back brings it back into
                // the replay because that hand is now checked.
                TypeNote(form, " my note");
                Assert.True(list.GetItemChecked(0));
                Click(form, "NextHand");
                Assert.DoesNotContain("my note", Replay(form));
                Click(form, "LastHand");
                Assert.Contains("my note", Replay(form));

                Click(form, "NextHand");
                // Once hand 0 is unchecked, leaving it and returning shows its replay without the
                // note.
                list.SetItemChecked(0, false);
                Click(form, "LastHand");
                Click(form, "NextHand");
                Click(form, "LastHand");
                Assert.DoesNotContain("my note", Replay(form));
                form.Close();
            });
        }

        [Fact]
        public void SaveCheckedHandsWritesTheirNumbersAndNotesInOrder()
        {
            // A fresh temp name for each run keeps runs from reading each other's file; the file
            // is deleted after it is read.
            string path = Path.Combine(Path.GetTempPath(), "checked-" + Guid.NewGuid() + ".rtf");
            OnUiThread(delegate
            {
                Form1 form = OpenSample();
                TypeNote(form, " note one");
                Click(form, "NextHand");
                Click(form, "NextHand");
                TypeNote(form, " note three");

                // The Save dialog is a form of its own: fill in its empty file name and press Save.
                Timer timer = new Timer();
                // Each tick looks for any open form other than Form1 and does nothing until one
                // appears. It then stops the timer, puts the path into the empty combo box and
                // clicks the button whose text is Save once the ampersand is stripped.
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                    if (dialog == null)
                        return;
                    timer.Stop();
                    Controls(dialog).OfType<ComboBox>().First(c => c.Text == "").Text = path;
                    Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                };
                timer.Start();
                // Notes were typed on the first and third hands only, so only those two are
                // checked and saved.
                Field<ToolStripMenuItem>(form, "saveFileToolStripMenuItem").PerformClick();
                form.Close();
            });

            string saved = File.ReadAllText(path);
            File.Delete(path);
            // The expected order is the first hand number, its note, the third hand number, then
            // its note; the unchecked second hand must not appear at all.
            int one = saved.IndexOf("1000000101");
            Assert.True(one >= 0);
            Assert.True(saved.IndexOf("note one") > one);
            Assert.True(saved.IndexOf("1000000103") > saved.IndexOf("note one"));
            Assert.True(saved.IndexOf("note three") > saved.IndexOf("1000000103"));
            Assert.DoesNotContain("1000000102", saved);
        }

        /// <summary>
        /// Flattens the control tree depth first, each parent before its children, so controls
        /// nested inside the dialog's containers are found too.
        /// </summary>
        static Control[] Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();
        }

        [Fact]
        public void AnonymizedHistoryRenumbersHandsAndRenamesPlayers()
        {
            string path = Path.Combine(Path.GetTempPath(), "anon-" + Guid.NewGuid() + ".txt");
            OnUiThread(delegate
            {
                Form1 form = OpenSample();
                // Writing the anonymised file must leave the focus in the replay box.
                Call(form, "saveAnonHistory", path);
                Assert.True(Field<RichTextBox>(form, "HandReplayRichTextBox").Focused);
                form.Close();
            });

            string anon = File.ReadAllText(path);
            File.Delete(path);
            // Hands are renumbered from 0000000001 in file order, the hero's cards are dealt to
            // Hero, and other players become villian with a number that does not follow their
            // seat, as villian5 in seat 7 shows. No real name may remain.
            Assert.Contains("Hand History for Game 0000000001", anon);
            Assert.Contains("Hand History for Game 0000000003", anon);
            Assert.Contains("Dealt to Hero [", anon);
            Assert.Contains("Seat 1: villian1 (", anon);
            Assert.Contains("Seat 7: villian5 (", anon);
            foreach (string name in new[] { "alice", "bob", "carol", "dave", "erin", "frank" })
                Assert.DoesNotContain(name, anon);
        }

        [Fact]
        public void CopyPutsHandNumberRawHandAndSelectionOnTheClipboard()
        {
            OnUiThread(delegate
            {
                Form1 form = OpenSample();
                RichTextBox replay = Field<RichTextBox>(form, "HandReplayRichTextBox");

                // The copy item puts only the current hand number on the clipboard; the
                // raw-history item copies that hand's full text and nothing of the next hand.
                Field<ToolStripMenuItem>(form, "copyToolStripMenuItem").PerformClick();
                Assert.Equal("1000000101", Clipboard.GetText());

                Field<ToolStripMenuItem>(form, "copyRawHandHistoryToClipboardToolStripMenuItem").PerformClick();
                string raw = Clipboard.GetText();
                Assert.StartsWith("***** Hand History for Game 1000000101 *****", raw);
                Assert.Contains("carol wins $23.75 from the main pot", raw);
                Assert.DoesNotContain("Hand History for Game 1000000102", raw);

                // The first 26 characters of the replay are its player-count header, and
                // copyToolStripMenuItem2 copies exactly the selected text.
                replay.Select(0, 26);
                Field<ToolStripMenuItem>(form, "copyToolStripMenuItem2").PerformClick();
                Assert.Equal("Total number of players : ", Clipboard.GetText());

                // With nothing selected, Copy leaves the clipboard as it was.
                replay.Select(0, 0);
                Field<ToolStripMenuItem>(form, "copyToolStripMenuItem2").PerformClick();
                Assert.Equal("Total number of players : ", Clipboard.GetText());
                form.Close();
            });
        }
    }
}
