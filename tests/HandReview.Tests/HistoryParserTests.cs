/*
 * Checks HistoryParser and Seats without any form. Enumerating the parser yields HandData in file
 * order, and each hand gives out its streets one ReturnNextTurn call at a time. Lookup by number
 * holds whatever the numbers' lengths or line endings. Seat labelling skips seats that were never
 * loaded.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace HandReview.Tests
{
    public class HistoryParserTests
    {
        [Fact]
        public void HandsAreServedStreetByStreetInFileOrder()
        {
            using (FileStream file = new FileStream(FormDriver.SamplePath, FileMode.Open, FileAccess.Read))
            {
                HistoryParser parser = new HistoryParser(file);
                // Cast works because the parser enumerates HandData objects; the three sample
                // hands come back in the order the file holds them.
                HandData[] hands = parser.Cast<HandData>().ToArray();

                Assert.Equal(new[] { "1000000101", "1000000102", "1000000103" }, hands.Select(h => h.HandNumber));
                Assert.All(hands, h => Assert.Equal("frank", h.Hero));

                HandData showdown = hands[0];
                // ReturnNextTurn gives posters, pre-flop, flop, turn, river and results in that
                // order; the river holds no showdown lines, and once the hand is exhausted each
                // call returns an empty string.
                Assert.Equal(showdown.Posters, showdown.ReturnNextTurn());
                Assert.Equal(showdown.PreFlop, showdown.ReturnNextTurn());
                Assert.Contains("[ 2c, 7h, Ks ]", showdown.ReturnNextTurn());
                Assert.Contains("[ 4d ]", showdown.ReturnNextTurn());
                string river = showdown.ReturnNextTurn();
                Assert.Contains("button(carol) raises,UTG(frank) calls", river);
                Assert.DoesNotContain("shows", river);
                Assert.Contains("button(carol) wins $23.75", showdown.ReturnNextTurn());
                Assert.Equal("", showdown.ReturnNextTurn());

                // A hand that ended on the flop still has all its streets; the later ones hold no action.
                Assert.Contains("sb(frank) bets, bb(alice) folds", hands[2].Flop);
                Assert.Equal("Turn:" + Environment.NewLine + Environment.NewLine, hands[2].Turn);
                Assert.Equal("River:" + Environment.NewLine + Environment.NewLine, hands[2].River);

                // An unknown number makes GetHand throw InvalidOperationException rather than
                // return a value.
                Assert.Throws<InvalidOperationException>(() => parser.GetHand("999"));
            }
        }

        [Fact]
        public void EachHandIsReadWhateverTheNumbersLengthsOrTheLineEndings()
        {
            // Two variants of the sample are read: one with a hand number changed to 99, and one
            // with the line endings changed from \r\n to \n.
            foreach (string path in new[] { FormDriver.SampleWith("1000000102", "99"), FormDriver.SampleWith("\r\n", "\n") })
            {
                using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    HistoryParser parser = new HistoryParser(file);
                    foreach (string number in parser.HandArray)
                    {
                        string raw = parser.GetHand(number).Rawhistory;
                        Assert.StartsWith("***** Hand History for Game " + number + " *****", raw);
                        // Equal first and last positions mean the raw text holds exactly one hand
                        // header, so no hand runs on into the next.
                        Assert.Equal(raw.IndexOf("Hand History"), raw.LastIndexOf("Hand History"));
                    }
                }
            }
        }

        [Fact]
        public void SeatsNeverLoadedAreSkippedWhenLabelling()
        {
            // Seats 2, 5 and 9 are loaded and the button is set to the empty seat 4. Labelling
            // moves on to loaded seats only, so bob at 5 is button, carol at 9 is small blind and
            // alice at 2 is big blind.
            Seats seats = new Seats();
            seats.loadSeat(2, "alice");
            seats.loadSeat(5, "bob");
            seats.loadSeat(9, "carol");
            seats.Button = 4;
            seats.LabelPlayers();

            Assert.Equal(new[] { "bb", "button", "sb" }, new[] { "alice", "bob", "carol" }.Select(p => seats.PlayerLabels[p]));
        }
    }
}
