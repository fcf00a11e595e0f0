/*
 * Drives the main window through its private members to check three things: opening a history
 * lists the hands by number and shows the first, the hand-number search selects a typed hand, and
 * the About box opens and closes. Each test builds its form inside OnUiThread and closes it at the
 * end. Members are named by strings, so renaming a field or method breaks these tests only when
 * they run.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HandReview.Tests.FormDriver;

namespace HandReview.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void OpenFileListsHandsAndShowsTheFirst()
        {
            OnUiThread(delegate
            {
                // Before a file is open the replay buttons have no hand to act on.
                Form1 form = new Form1();
                form.Show();
                Click(form, "NextAction");
                Click(form, "LastHand");
                // Opening the sample selects index 0, so the replay shows the first hand's blinds
                // and pre-flop action without any further click.
                Call(form, "openHistoryFile", SamplePath);
                CheckedListBox list = Field<CheckedListBox>(form, "HandList");

                Assert.Equal(new[] { "1000000101", "1000000102", "1000000103" }, list.Items.Cast<string>());
                Assert.Equal(0, list.SelectedIndex);
                Assert.Contains("sb(dave) posts small blind, bb(erin) posts big blind", Replay(form));
                Assert.Contains("Pre-Flop:", Replay(form));
                Assert.Contains("UTG(frank) raises", Replay(form));
                form.Close();
            });
        }

        [Fact]
        public void LocateHandNumberSelectsTheTypedHand()
        {
            OnUiThread(delegate
            {
                Form1 form = OpenSample();
                CheckedListBox list = Field<CheckedListBox>(form, "HandList");
                // The search dialog is found as the main form's single owned form, so the menu
                // handler has to open it owned by the main window.
                Field<ToolStripMenuItem>(form, "locateHandNumberToolStripMenuItem").PerformClick();
                SearchBox search = (SearchBox)form.OwnedForms.Single();
                TextBox number = Field<TextBox>(search, "HandNumberTextBox");
                Button find = Field<Button>(search, "FindButton");

                // A number not in the list leaves the selection on the first hand and keeps the
                // dialog open, with a message quoting the number.
                number.Text = "999";
                find.PerformClick();
                Assert.Equal(0, list.SelectedIndex);
                Assert.True(search.Visible);
                Assert.Contains("999", Field<Label>(search, "MessageLabel").Text);

                // 1000000103 is third in the list, so Find selects index 2, which loads that hand
                // into the replay and closes the dialog.
                number.Text = "1000000103";
                find.PerformClick();
                Assert.Equal(2, list.SelectedIndex);
                Assert.Contains("sb(frank) posts small blind", Replay(form));
                Assert.False(search.Visible);
                form.Close();
            });
        }

        [Fact]
        public void AboutNamesTheProgram()
        {
            OnUiThread(delegate
            {
                Form1 form = new Form1();
                form.Show();
                Field<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();
                // Single fails if the About box was not opened or was opened twice; pressing OK
                // must then take it out of the open forms.
                AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();

                Assert.True(about.Visible);
                Assert.Equal("Hand Reviewer", Field<Label>(about, "labelProductName").Text);
                Field<Button>(about, "okButton").PerformClick();
                Assert.Empty(Application.OpenForms.OfType<AboutBox>());
                form.Close();
            });
        }
    }
}
