using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HandReview
{
    public class HandData
    {
        /** The raw hand history as it was sent by the server*/
        private string rawHistory;

        /** The hand history with unneeded lines stripped and players labelled by position*/
        private string cleanedHistory;


        /** the posting of the blinds and antes */
        private string posters;

        /** The players holecards*/
        private string holeCards;

        /** The preflop betting*/
        private string preFlop;

        /** the three flop cards*/
        private string flop;

        /** The turn card*/
        private string turn;

        /** The river card*/
        private string river;

        /** the show downs, who won*/
        private string results;

        /** the human player*/
        private string hero;

        /** gets the hand number figured out in the parser and passed in*/
        private string handNumber;
        public string HandNumber
        {
            get { return handNumber; }
        }

        public string Rawhistory
        {
            get { return rawHistory; }
            set { rawHistory = value; }
        }

        public string Posters
        {
            get { return posters; }
        }

        public string HoleCards
        {
            get { return holeCards; }
        }

        public string PreFlop
        {
            get { return preFlop; }
        }

        public string Flop
        {
            get { return flop; }
        }

        public string Turn
        {
            get { return turn; }
        }

        public string River
        {
            get { return river; }
        }

        public string Results
        {
            get { return results; }
        }

        public string Hero
        {
            get { return hero; }
        }

        int sequence = 0;

        /// <summary>
        /// Matches the header line that starts a hand, including the literal sentinel line that
        /// cleanRawHistory appends.
        /// </summary>
        Regex gameStartTag = new Regex("Game #[\\d\\w ><!]+ starts.", RegexOptions.Compiled);

        /** constructor parses the history into chunks that can be served in sequence
         * by ReturnNextTurn()*/
        public HandData(string rawHistory, string handNumber)
        {
            this.handNumber = handNumber;
            // Hands sliced from the file start at the next hand's game header, so that header is
            // removed before anything else reads the text.
            this.rawHistory = gameStartTag.Replace(rawHistory, "");
            // Cleaning must precede positionizeNames and every chunk getter, because they all read
            // cleanedHistory rather than rawHistory.
            cleanedHistory = cleanRawHistory();

            // The hero is read before names are rewritten, so the "Dealt to" line still holds the
            // bare player name.
            this.hero = getHero();
            // This replaces every seated name with "label(name)", so the chunk getters below see
            // labelled names.
            cleanedHistory = positionizeNames();

            posters = getPosters();
            holeCards = getHoleCards();
            preFlop = getPreFlop();
            flop = getFlop();
            turn = getTurn();
            river = getRiver();
            results = getResults();
        }

        /* resets the hand to headsup, if you hit the <previous>
         * button you could be at river and trying to get preflop*/
        public void Reset()
        {
            sequence = 0;
        }

        /*returns the chunks blinds/antes, preflop betting, etc
         on a round robin type basis when called*/
        public string ReturnNextTurn()
        {
            string returnValue = "";
            // Order served is blinds, preflop, flop, turn, river, results; hole cards are never
            // served here. Once sequence passes 5, each call returns an empty string while still
            // incrementing.
            switch (sequence)
            {
                case 0:
                    returnValue = posters;
                    break;
                case 1:
                    returnValue = preFlop;
                    break;
                case 2:
                    returnValue = flop;
                    break;
                case 3:
                    returnValue = turn;
                    break;
                case 4:
                    returnValue = river;
                    break;
                case 5:
                    returnValue = results;
                    break;
            }
            sequence++;
            return returnValue;
        }

        /*Moves play back one street*/
        public string ReturnPrevTurn()
        {
            //sequence is off by one, it already points past the current street
            sequence -= 2;
            if (sequence < 0)
            {
                sequence = 0;
            }

            return ReturnNextTurn();
        }

        //Used to strip out stuff we don't need
        private string cleanRawHistory()
        {
            Regex rxTipLine = new Regex(">You have options[^!]*!");
            string ch = rxTipLine.Replace(rawHistory, "");
            Match lastTag = gameStartTag.Match(ch);
            int lastIndex = lastTag.Index;

            // The street regexes below need each street marker present; hands that ended early
            // would otherwise yield no match for the later streets.
            ch = addActionIfMissing("** Dealing Flop **", ch );
            ch = addActionIfMissing("** Dealing Turn **", ch );
            ch = addActionIfMissing("** Dealing River **", ch );

            // The sentinel is appended if absent, and getRiver reads up to it.
            ch = addActionIfMissing("Game #<do not remove this line!> starts.", ch);
           
            //Strip the stack balances out of the downcards dealt lines
            Regex rxStackBalances = new Regex("\\s*\\[\\$[\\d\\.]+\\]");
            ch = rxStackBalances.Replace(ch, "");

            return ch;
        }

        //strings end in newline when HandData gets them and I can't tell why
        private string addActionIfMissing(string action, string history)
        {
            if (!history.Contains(action))
            {
                return history + action;
            }
            return history;

        }

        private string getPosters()
        {
            Regex rePosters = new Regex(".*posts.*|Total number of players :.*");
            // Each post and the player-count line are joined on one line, separated by ", ",
            // followed by a blank line.
            return ReturnMatchesAsString(rePosters) + Environment.NewLine + Environment.NewLine;
        }

        private string getHoleCards()
        {
            Regex reHole = new Regex("Dealt to.*\\[\\s*([\\w]* [\\w]*)\\s*]", RegexOptions.Multiline | RegexOptions.Compiled);
            return ReturnMatchesAsString(reHole);
        }

        private string getPreFlop()
        {
            // The pattern requires CRLF line endings around the preflop block; with LF-only files
            // this chunk is empty.
            Regex rePreFlop = new Regex("Dealing down cards \\*\\*\\r\\n(.*)\\r\\n\\*\\* Dealing Flop", RegexOptions.Compiled | RegexOptions.Singleline);
            return "Pre-Flop:" + Environment.NewLine + ReturnMatchesAsString(rePreFlop) + Environment.NewLine;
        }

        private string getFlop()
        {
            Regex reFlop = new Regex("Dealing Flop \\*\\*(.*)\\r\\n\\*\\* Dealing Turn", RegexOptions.Compiled | RegexOptions.Singleline);
            return "Flop:" + Environment.NewLine + ReturnMatchesAsString(reFlop) + Environment.NewLine;
        }

        private string getTurn()
        {
            Regex reTurn = new Regex("Dealing Turn \\*\\*(.*)\\*\\* Dealing River", RegexOptions.Compiled | RegexOptions.Singleline);
            return "Turn:" + Environment.NewLine + ReturnMatchesAsString(reTurn) + Environment.NewLine;
        }

        private string getRiver()
        {
            // Singleline lets ".*" run up to the sentinel that cleanRawHistory appends, so a hand
            // that ended early has an empty river; the loop below trims everything from the first
            // showdown or win line onward.
            Regex reRiver = new Regex("Dealing River \\*\\*(.*)Game #<do not remove this line!> starts.", RegexOptions.Compiled | RegexOptions.Singleline);
            string riverLines = ReturnMatchesAsString(reRiver, false);

            //there may be a lot of crap at the end of this that is not betting
            //like who won how much stack balances etc
            string[] rivers = riverLines.Split('\n');
            StringBuilder sb = new StringBuilder();

            int index = 0;
            // Stops at the first line containing "wins", "shows" or "does not show"; if none is
            // found, every line is kept.
            while (index < rivers.Length && !(rivers[index].Contains("wins") || rivers[index].Contains("shows") || rivers[index].Contains("does not show")))
            {
                sb.Append(rivers[index++]);
            }

            //I wanted the ,'s but not the .'s
            string actions = sb.ToString().Replace("\r", ",");
            actions = actions.Replace(".,", ",");

            return "River:" + Environment.NewLine + actions + Environment.NewLine;
        }

        private string getResults()
        {
            // No Multiline option is needed, because "." does not cross '\n', so each match stays
            // within one line.
            Regex reResults = new Regex(".*shows.*|.*wins.*");
            return "Results:" + Environment.NewLine + ReturnMatchesAsString(reResults, false) + Environment.NewLine ;
        }

        private string ReturnMatchesAsString(Regex regex)
        {
            return ReturnMatchesAsString(regex, true);
        }
        
        private string ReturnMatchesAsString(Regex regex, bool stripNewlines)
        {
            MatchCollection matches = regex.Matches(cleanedHistory);
            string[] matchList = new string[matches.Count];
            int index = 0;

            foreach (Match m in matches)
            {
                // Takes the last group, so patterns with a capture yield only the capture, and
                // patterns without one yield the whole match.
                matchList[index++] = m.Groups[m.Groups.Count -1].Value;
            }
            string returnValue = String.Join("", matchList);
            if (stripNewlines)
            {
                // CRLF becomes ", ", and a sentence's full stop before it is dropped, so
                // "calls.\r\n" becomes "calls, ".
                returnValue = returnValue.Replace("\r", ", ");
                returnValue = returnValue.Replace("\n", "");
                returnValue = returnValue.Replace(".,", ",");
            }
            return returnValue;
        }

        private string getHero()
        {
            // If several lines match, the names are concatenated; with none, hero is an empty
            // string.
            Regex reHero = new Regex("Dealt to ([^ ]+) \\[");
            return ReturnMatchesAsString(reHero);
        }

        private string positionizeNames()
        {
            Seats seats = new Seats();
            // Seats 1 to 10 are loaded; empty seats get "" and are skipped by Seats when
            // labelling.
            for (int x = 1; x < 11; x++)
            {
                seats.loadSeat(x, returnPlayerInSeat(x));
            }
            seats.Button = getButton();
            seats.LabelPlayers();

            IDictionary<string, string> playerLabels = seats.PlayerLabels;
            string rh = cleanedHistory;
            foreach (KeyValuePair<string, string> player in playerLabels)
            {
                // The name goes into the regex unescaped; \b only limits matching to whole words
                // made of word characters.
                Regex reName = new Regex("\\b" + player.Key +"\\b");
                // The replacement text still contains the name, but each label is applied once per
                // distinct player in a single pass.
                rh = reName.Replace(rh, player.Value + "(" + player.Key + ")");
            }
            return rh;
        }

        private int getButton()
        {
            Regex btn = new Regex("Seat (\\d+) is the button");
            Match btnMatch = btn.Match(rawHistory);
            if (btnMatch.Success)
            {
                string mString = btnMatch.Groups[1].Value;
                int mVal = int.Parse(mString);
                // The value is converted to a zero-based index to match Seats' internal array.
                return mVal - 1;
            }
            else
            {
                throw new ApplicationException("Can't find the button: " + rawHistory);
            }
        }

        public string returnPlayerInSeat(int seat)
        {
            // \w+ captures only letters, digits and underscore, so a name containing a space or
            // other punctuation is cut short.
            Regex reSeat = new Regex("Seat " + seat + ": (\\w+)");
            Match s = reSeat.Match(rawHistory);
            if (s.Success)
            {
                return s.Groups[1].Value;
            }
            else
                return "";
        }
    }
}
