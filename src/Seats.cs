using System.Collections;
using System.Collections.Generic;

namespace HandReview
{
    public class Seats
    {
        // "" marks an empty seat, so a seat that is never loaded starts empty.
        private string[] seats = { "", "", "", "", "", "", "", "", "", "" };
        private int index = 0;
        private int button = 0;

        /*position names for each number of players at the table*/
        private string[][] positionChart = {
            new string[0],
            new string[]{"button"},
            new string[]{"button", "sb"}, 
            new string[]{"button", "sb", "bb"}, 
            new string[]{"button", "sb", "bb", "UTG"}, 
            new string[]{"button", "sb", "bb", "UTG", "cutoff"}, 
            new string[]{"button", "sb", "bb", "UTG", "UTG+1", "cutoff"}, 
            new string[]{"button", "sb", "bb", "UTG", "UTG+1", "UTG+2", "cutoff"}, 
            new string[]{"button", "sb", "bb", "UTG", "UTG+1", "mp1", "hijack", "cutoff"}, 
            new string[]{"button", "sb", "bb", "UTG", "UTG+1", "UTG+2", "mp1", "mp2", "cutoff"}, 
            new string[]{"button", "sb", "bb", "UTG", "UTG+1", "UTG+2", "mp1", "mp2", "mp3", "cutoff"}
        };

        IDictionary<string, string> seatNames = new Dictionary<string, string>();
        public IDictionary<string, string> PlayerLabels
        {
            get { return seatNames; }
        }
        public int Button
        {
            get
            {
                return button;
            }
            set
            {
                button = value;
                // Setting the button also moves the cursor there, but LabelPlayers calls Reset
                // first anyway.
                index = button;
            }
        }

        //put a player into a seat, seat numbers start at 1
        public void loadSeat(int seatnum, string playerName)
        {
            seats[seatnum-1] = playerName;
        }

        public string CurrentPlayer()
        {
            return seats[index];
        }

        //the next occupied seat after the index, wrapping around the table
        public string NextPlayer()
        {
            index++;
            if (index > 9)
            {
                index = 0;
            }
            // With all seats empty this recursion never ends.
            if (seats[index] != "")
            {
                return seats[index];
            }
            else
            {
                return NextPlayer();
            }
        }

        public string PreviousPlayer()
        {
            index--;
            if (index < 0)
            {
                index = 9;
            }
            if (seats[index] != "")
            {
                return seats[index];
            }
            else
            {
                return PreviousPlayer();
            }
        }

        //reset to just before the button, so the next player is the button
        public void Reset()
        {
            // For example, with button 0 the index becomes -1, and NextPlayer's increment brings
            // it to 0, which is the button's seat.
            index = button - 1;
        }

        //put data in our dictionary object BB(key1) = CO (value1), etc
        private void LabelPlayer(string player, string label)
        {
            if (seatNames.ContainsKey(player))
            {
                seatNames[player] = label;
            }
            else
            {
                seatNames.Add(new KeyValuePair<string, string>(player, label));
            }
        }

        //count the number of players left in the hand 
		//(sometimes there is not 10 in here)
        public int CountPlayers()
        {
            int total = 0;
            foreach (string player in seats)
            { 
                if(player != "")
                {
                    total++;
                }
            }
            return total;
        }

        public void LabelPlayers()
        {
            // ps is at most 10, matching the rows of positionChart; each next occupied seat
            // clockwise from the button gets the next label.
            int ps = CountPlayers();
            string[] positions = new string[ps];
            Reset();
            for (int x = 0; x < positions.Length; x++)
            {
                LabelPlayer(NextPlayer(), positionChart[ps][x]);
            }
        }

    }

}
