/*
 * Checks the replay box as the user steps through the sample. Next and Last Hand move between
 * hands and redraw their blinds, and NextAction reveals one street at a time. PlayPause shows the
 * rest of the hand and LastAction goes back to the blinds. Hole cards are drawn with suit symbols.
 */
using System.Windows.Forms;
using Xunit;
using static HandReview.Tests.FormDriver;

namespace HandReview.Tests
{
    public class ReplayTests
    {
        [Fact]
        public void NextAndLastHandShowEachHandsBlinds()
        {
            OnUiThread(delegate
            {
                Form1 form = OpenSample();

                // In the second hand the hero's "bb(frank) does not show cards" follows the coloured folds.
                Click(form, "NextHand");
                Assert.Contains("sb(erin) posts small blind, bb(frank) posts big blind", Replay(form));
                Assert.Contains("bb(frank) does not show cards", Replay(form));
                Click(form, "NextHand");
                Assert.Contains("sb(frank) posts small blind, bb(alice) posts big blind", Replay(form));
                // NextHand on the last hand keeps index 2, and two LastHand clicks from there
                // return to the first hand.
                Click(form, "NextHand");
                Assert.Equal(2, Field<CheckedListBox>(form, "HandList").SelectedIndex);
                Click(form, "LastHand");
                Click(form, "LastHand");
                Assert.Contains("sb(dave) posts small blind, bb(erin) posts big blind", Replay(form));
                form.Close();
            });
        }

        [Fact]
        public void NextActionPlayAndLastActionStepThroughTheStreets()
        {
            OnUiThread(delegate
            {
                Form1 form = OpenSample();

                // From the pre-flop view, one NextAction adds the flop with its cards drawn as
                // symbols, and nothing later.
                Click(form, "NextAction");
                Assert.Contains("Flop:", Replay(form));
                Assert.Contains("2§, 7©, Kª", Replay(form));
                Assert.DoesNotContain("Turn:", Replay(form));

                Click(form, "PlayPause");
                Assert.Contains("Turn:", Replay(form));
                Assert.Contains("River:", Replay(form));
                Assert.Contains("Results:", Replay(form));
                Assert.Contains("button(carol) wins $23.75", Replay(form));

                // With the whole hand shown, one LastAction goes all the way back to the player
                // count and blinds line.
                Click(form, "LastAction");
                Assert.Equal("Total number of players : 6 , sb(dave) posts small blind, bb(erin) posts big blind,",
                             Replay(form).Trim());
                form.Close();
            });
        }

        [Fact]
        public void HoleCardsShowSuitSymbols()
        {
            OnUiThread(delegate
            {
                Form1 form = OpenSample();

                // The hole-cards box shows the hero's name followed by the cards with suit
                // symbols, and the replay shows the same cards in brackets.
                Assert.Equal("frank: A© K¨", Field<RichTextBox>(form, "HoleCardsRtf").Text.TrimEnd());
                Assert.Contains("[  A© K¨ ]", Replay(form));

                // A hero whose name holds a parenthesis is shown all the same.
                Call(form, "openHistoryFile", SampleWith("frank", "fr(ank"));
                Assert.Equal("fr(ank: A© K¨", Field<RichTextBox>(form, "HoleCardsRtf").Text.TrimEnd());
                form.Close();
            });
        }
    }
}
