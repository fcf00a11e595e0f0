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
                HandData[] hands = parser.Cast<HandData>().ToArray();

                Assert.Equal(new[] { "1000000101", "1000000102", "1000000103" }, hands.Select(h => h.HandNumber));
                Assert.All(hands, h => Assert.Equal("frank", h.Hero));

                HandData showdown = hands[0];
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

                Assert.Throws<InvalidOperationException>(() => parser.GetHand("999"));
            }
        }
    }
}
