using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace HandReview
{
    public partial class Form1 : Form
    {
        private const string spade = "ª";

        private const string heart = "©";

        private const string diamond = "¨";

        private const string club = "§";

        private HandData hand;

        private HistoryParser parser;
        private ToolStripMenuItem copyToolStripMenuItem3;
        private bool dirty = false;
        private string HeroString = "Hero";
        IDictionary<string, string> changedHands = new Dictionary<string, string>();
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem copyToolStripMenuItem2;
       
        public Form1()
        {
            InitializeComponent();
            saveFileToolStripMenuItem.Enabled = false;
            this.createanonamizedHistoryFileToolStripMenuItem.Enabled = false;
            // Until a file is open there is no hand for these to act on.
            LastHand.Enabled = LastAction.Enabled = PlayPause.Enabled = NextAction.Enabled = false;
            HandReplayRichTextBox.Enabled = HoleCardsRtf.Enabled = false;
            copyToolStripMenuItem.Enabled = contextMenuStrip1.Enabled = false;
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            HandList.CheckOnClick = false; // dont want this bcause the act of checking container the hands you want to write out
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close the active application
            // ActiveForm must be Form1
            Form.ActiveForm.Close();
        }

        private void HandList_SelectedIndexChanged(object sender, EventArgs e) {
            // A hand with stored notes is shown from its saved RTF. Any other hand starts with its
            // first two turns, coloured.
            string key = (string)HandList.SelectedItem;
            hand   = this.parser.GetHand(key);

            if (changedHands.ContainsKey(key))
            {
                HandReplayRichTextBox.Rtf = changedHands[key];
            }
            else
            {
                HandReplayRichTextBox.Text = this.hand.ReturnNextTurn()
                                             + this.hand.ReturnNextTurn();
                this.colorCardsInRTF(HandReplayRichTextBox);
            }

            // An empty Hero leaves the hole-card line blank.
            if (hand.Hero != "")
            {
                HoleCardsRtf.Text = hand.Hero + ": " + hand.HoleCards;
            }
            else
            {
                HoleCardsRtf.Text = "";
            }
        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.InitialDirectory = Application.StartupPath;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.openHistoryFile(openFileDialog1.FileName);
            }
        }

        private void openHistoryFile(string fileName)
        {

            FileStream fstreamHist = new FileStream(fileName, FileMode.Open, FileAccess.Read);

            this.parser = new HistoryParser(fstreamHist);

            HandList.Items.Clear();
            // Notes belong to the hands of the file they were typed on.
            changedHands.Clear();
            dirty = false;
            foreach (string hand in parser.HandArray)
            {
                HandList.Items.Add(hand);
            }
            // Setting index 0 raises SelectedIndexChanged, which loads and shows the first hand.
            // The file must therefore yield at least one hand.
            HandList.SelectedIndex = 0;

            this.saveFileToolStripMenuItem.Enabled = true;
            this.createanonamizedHistoryFileToolStripMenuItem.Enabled = true;
            LastHand.Enabled = LastAction.Enabled = PlayPause.Enabled = NextAction.Enabled = true;
            HandReplayRichTextBox.Enabled = HoleCardsRtf.Enabled = true;
            copyToolStripMenuItem.Enabled = contextMenuStrip1.Enabled = true;
        }

        private void LastHand_Click(object sender, EventArgs e) {
            // The edit is stored before the selection moves. The store is keyed on SelectedItem,
            // and the selection change replaces the box contents, so committing afterwards would
            // save the wrong text under the wrong key.
            if (dirty) {
                commitHandToMemory();
                dirty = false;
            }
            

            // At the first hand this does nothing. It does not wrap around.
            if (HandList.SelectedIndex != 0)
                HandList.SelectedIndex = HandList.SelectedIndex - 1;

        }

        private void NextHand_Click(object sender, EventArgs e) {
            // Same rule as LastHand_Click: commit while the current hand is still selected.
            if (dirty) {
                commitHandToMemory();
                dirty = false;
            }

            // At the last hand this does nothing.
            if (HandList.SelectedIndex != HandList.Items.Count - 1)
                HandList.SelectedIndex = HandList.SelectedIndex + 1;
        }

        private void NextAction_Click(object sender, EventArgs e) {
            string next = hand.ReturnNextTurn();

            if (next.Length > 0) {
                addTextToRtfBox(HandReplayRichTextBox, next);
            }
            colorCardsInRTF(HandReplayRichTextBox);
        }

        private void PlayPause_Click(object sender, EventArgs e) {
            // Each click adds up to six turns. Empty turns are skipped but still count toward the
            // six.
            for (int i = 0; i < 6; i++) {
                // Read a line
                string next = hand.ReturnNextTurn();
                if (next.Length > 0) {
                    addTextToRtfBox(HandReplayRichTextBox, next);
                }
            }
            colorCardsInRTF(HandReplayRichTextBox);
        }

        private void LastAction_Click(object sender, EventArgs e) {

            // This rewinds to the start and shows only the first turn. The view is rebuilt as
            // plain text, so earlier colouring and typed notes leave the box.
            hand.Reset();
            HandReplayRichTextBox.Text = hand.ReturnNextTurn();
        }

        private void HoleCardsRtf_TextChanged(object sender, EventArgs e) {
            colorCardsInRTF(HoleCardsRtf);
        }

        // Wrapper for several methods doing symboles changes
        private void colorCardsInRTF(RichTextBox rt) {
            // Suit letters must become symbol characters before paintSymbols runs, because that
            // method looks for the symbol characters themselves. Actions and hero bolding are
            // applied after, so their colour and weight sit on top of the symbol fonts.
            ReplaceSuiteWithSymbol("h", heart, rt);
            ReplaceSuiteWithSymbol("d", diamond, rt);
            ReplaceSuiteWithSymbol("c", club, rt);
            ReplaceSuiteWithSymbol("s", spade, rt);

            paintSymbols(rt);
            paintActions(rt);
            paintHero(rt);
        }

        private void paintActions(RichTextBox rt) {
            // patterns and colors are paired by index and must stay the same length and in the
            // same order.
            string[] patterns = { "folds", "bets", "raises", "calls" };
            Color[] colors = { Color.Gray, Color.Green, Color.Red, Color.DarkBlue };

            for (int i=0;i < patterns.Length; i++) {
                paintAction(patterns[i], colors[i], rt);
            }
        }

        private void paintAction(string action, Color color, RichTextBox rt) {
            // This matches a player token made of word characters, "+", "-" or parentheses, then
            // the action word, then a comma. For example "Seat(Bob) raises," is coloured. An
            // action with no following comma is left uncoloured.
            Regex actionRE = new Regex(@"\b[\+\-)(\w]+\s*" + action + @"\s*,");
            paintPattern(color, rt, actionRE);
        }

        private void paintHero(RichTextBox rt) {
            // This bolds "name(Hero)" and the text after it, up to the next comma or "[".
            Regex heroRE = new Regex(@"\b\w+\(" + Regex.Escape(hand.Hero) + @"\)[^,\[]*");
            MatchCollection matches = heroRE.Matches(rt.Text);
            foreach (Match match in matches) {
                rt.Select(match.Index, match.Length);
                Font boldFont = new Font(rt.SelectionFont ?? rt.Font, FontStyle.Bold);
                rt.SelectionFont = boldFont;
            }
        }

        private void paintPattern(Color color, RichTextBox rt, Regex actionRE) {
            MatchCollection matches = actionRE.Matches(rt.Text);
            foreach (Match match in matches) {
                rt.Select(match.Index, match.Length);
                rt.SelectionColor = color;
            }
        }

        // All it does is for a pattern like "[0-9AKQJT]h", grabs the matching of [0-9AKQJT] and replaces it with the [0-9AKQJT]<symbole>
        private void ReplaceSuiteWithSymbol(string suite, string symbol, RichTextBox rt) {
            // A card is a rank character directly followed by the suit letter, standing as a whole
            // word: "Ah" and "Th" match, while in "10h" the "0h" does not match because there is
            // no word boundary between "1" and "0". The match is tested on Text, but the
            // replacement runs on Rtf so colours and fonts already applied survive. The Rtf
            // rewrite only happens when at least one card of this suit is present.
            Regex r = new Regex(@"\b([0-9AKQJT])" + suite + @"\b");
            Match m = r.Match(rt.Text);
            if (m.Success) {
                rt.Rtf = r.Replace(rt.Rtf, "$1\\'" + ((int)symbol[0]).ToString("x2"));
            }
        }

        private void paintSymbols(RichTextBox rt)
        {
            // The font of a specific card in the RTF can change depending on how many times the SelectedRtf is used.
            // The classic example of this is taking heh 2¨ 3¨, copying _2¨_, pasting it into a new RTB, pasting it again,
            // deleting the space, pasting it again, deleting the space, and pasting it again.
            // > Box content:        2¨2¨2¨
            // > Box RTF:            {\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}{\f1\fnil Verdana;}}
            //                       {\colortbl ;\red255\green0\blue0;}
            //                       {\*\generator Riched20 5.40.9.6100;}\viewkind4\uc1 
            //                       \pard\f0\fs16 2\cf1\f1 \'a82\cf0\f0 2\f1 \'a82\cf1\f0 2\cf0\f1 \'a8\par}
            //
            // Where I replace the card with the proper symbol, and they are paint'd
            //                       2© 2¨ 2¨
            //
            // Now the problem. In order to find the symbol, I select the char, find if its the symbol, then select the next. My problem
            // is when I copy the card, paste it, paste it again, then delete the space. rt.Rtf returns the same string with the proper symbols
            // painted depending on the suit, however when I try to select a char that is supposed to be a symbol, the proper symbol
            // isnt selected. Instead, some random char is selected. This is because rt.Rtf only returns for a selection:
            //
            // > Box content:        2¨2¨2¨
            // > Box RTF (output of rt.Select(1))
            //                       {\rtf1\ansi\ansicpg1252\deff0\deflang1033{\fonttbl{\f0\fnil Verdana;}{\f1\fcharset0 Microsoft Sans Serif;}}
            //                       {\colortbl ;\red255\green0\blue0;}
            //                       {\*\generator Riched20 5.40.9.6100;}\viewkind4\uc1 
            //                       \pard\f0\fs18 2\f1\cf1 \'a82\f0\cf0 2\f1 \'a81\' 5}
            Font symbolFont = new Font("Symbol", 8.5f);
            // This checks one character at a time through the selection, so the cost grows with
            // the length of the box. The loop bound is re-read on every pass.
            for (int i = 0; i < rt.Text.Length; i++)
            {
                rt.Select(i, 1);
                switch (rt.SelectedText)
                {
                    // Red and black suits differ only in colour. Every suit symbol gets the Symbol
                    // font so the mapped character draws as a suit.
                    case diamond:
                    case heart:
                        rt.SelectionColor = Color.Red;
                        rt.SelectionFont = symbolFont;
                        break;
                    case club:
                    case spade:
                        rt.SelectionFont = symbolFont;
                        break;
                }
            }
        }

        private void HandReplayRichTextBox_TextChanged(object sender, EventArgs e) {

            // Only remember hand if hand was checked to be saved. Consider data lost when user highlights another hand.
            if (HandList.CheckedItems.Contains(HandList.SelectedItem))
            {
                commitHandToMemory();
            }
        }

        private void button1_Click(object sender, EventArgs e) {
        }

        private void HandReplayRichTextBox_MouseClick(object sender, MouseEventArgs e) {
            int len = HandReplayRichTextBox.SelectionLength;

            if (len == 0) {
                HandReplayRichTextBox.SelectionColor = Color.Blue;
            }
        }

        /* Appends relevant text to a _Colored_ RichTextBox */
        private void addTextToRtfBox(RichTextBox rt, string add) {
            // Evaluate whether to add newline or not

            rt.Select(Math.Max(rt.Text.Length - 1, 0), 1);
            if (rt.SelectedText != "\n" && rt.SelectedText != "\r")
            {
                add = Environment.NewLine + add;
            }

            rt.Select(rt.Text.Length, 0);
            rt.SelectionColor = Color.Black;
            rt.SelectedText = add;
            rt.ScrollToCaret();

        }

        private void addBoldTextToRtfBox(RichTextBox rt, string add) {
            // Evaluate whether to add newline or not

            rt.Select(Math.Max(rt.Text.Length - 1, 0), 1);
            if (rt.SelectedText != "\n" && rt.SelectedText != "\r")
            {
                add = Environment.NewLine + add;
            }

            rt.Select(rt.Text.Length, 0);
            rt.SelectionColor = Color.Black;

            Font boldFont = new Font(rt.SelectionFont, FontStyle.Bold);
            rt.SelectionFont = boldFont;
            rt.SelectedText = add;
            rt.ScrollToCaret();
        }

        private void addRtfToRtfBox(RichTextBox rt, string add) {

            /* Should never need to newline. it is assumed that the next string to add
             * has a newline appended at the end. */
            rt.Select(rt.Text.Length - 1, 1);
            rt.Select(rt.Text.Length, 0);

            rt.SelectedRtf = add;
            rt.ScrollToCaret();
        }

        private void HandReplayRichTextBox_KeyDown(object sender, KeyEventArgs e) {
            // With no selection, newly typed text is shown in blue so notes stand apart from the
            // replay.
            int len = HandReplayRichTextBox.SelectionLength;

            if (len == 0) {
                HandReplayRichTextBox.SelectionColor = Color.Blue;
            }

            // Any keystroke checks the current hand so it gets saved. dirty tells the navigation
            // buttons to commit before moving.
            HandList.SetItemChecked(HandList.SelectedIndex, true);
            dirty = true;

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutBox about = new AboutBox();
            about.Activate();
            about.Visible = true;
        }

        private void locateHandNumberToolStripMenuItem_Click(object sender, EventArgs e) {
            activateSearch();
        }

        private void activateSearch()
        {
            SearchBox searchBox = new SearchBox();

            AddOwnedForm(searchBox);

            searchBox.Activate();

            searchBox.ParentListBox = HandList;
            searchBox.Visible = true;
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e) {
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e) {
            // The clipboard is cleared first so no other format of an earlier copy stays behind.
            Clipboard.Clear();
            Clipboard.SetText(HandList.SelectedItem.ToString(), TextDataFormat.Text);
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e) {
            Clipboard.Clear();
            Clipboard.SetText(HandList.SelectedItem.ToString(), TextDataFormat.Text);
        }

        private void copyRawHandHistoryToClipboardToolStripMenuItem_Click(object sender, EventArgs e) {
            Clipboard.Clear();
            string key = HandList.SelectedItem.ToString();
            // hand is replaced with the clicked hand, so later replay buttons act on it.
            hand = this.parser.GetHand(key);

            Clipboard.SetText(hand.Rawhistory, TextDataFormat.Text);
        }

        private void HandReplayRichTextBox_KeyUp(object sender, KeyEventArgs e) {
        }

        private void commitHandToMemory() {

            string key = (string)HandList.SelectedItem;

            if (changedHands.ContainsKey(key))
            {
                changedHands[key] = HandReplayRichTextBox.Rtf;
            }
            else
            {
                this.changedHands.Add(key, HandReplayRichTextBox.Rtf);   
            }
        }

        /* put hand in memory whenever user hands are checked. Important because selecting hands wont save them */
        private void HandList_SelectedValueChanged(object sender, EventArgs e) {
            string selectedItem = (string)HandList.SelectedItem;
            // If item has been checked and then unchecked remove the change
            if (!HandList.CheckedItems.Contains(HandList.SelectedItem) && changedHands.ContainsKey(selectedItem)) {
                changedHands.Remove(selectedItem);
            }
        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rt = new RichTextBox();
            RichTextBox temp = new RichTextBox();
            
            /* There may be a better way to do this, but this takes turning a dictionary
             * into a sorted rtf collection of text. Sort the key to ensure the lowernumbered
             * hands get written out first. The content, which is the rtf to put in the window,
             * is put into a temp rtb. I then select all and set SelectedRTF equal to temporary
             * rtb.SelectedRTF. I then add a rtf newline and proceed to next hand. */

            string[] keys = new string[changedHands.Keys.Count];
            changedHands.Keys.CopyTo(keys, 0);
            // Keys sort as strings, not numbers: "100" comes before "99" unless both have the same
            // width.
            Array.Sort(keys);
            
            foreach (string hand in keys) {
                // For each hand: the hand key in bold, then its saved content, then blank lines to
                // separate it from the next hand.
                temp.Rtf = changedHands[hand];
                temp.Select(0, temp.Text.Length);
                this.addBoldTextToRtfBox(rt, hand + Environment.NewLine);
                this.addRtfToRtfBox(rt, temp.SelectedRtf );
				this.addTextToRtfBox(rt, Environment.NewLine + Environment.NewLine);
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Rich Text Files (*.rtf)|*.RTF";
            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = ".rtf";
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.InitialDirectory = Application.StartupPath;
            
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                rt.SaveFile(saveFileDialog.FileName);
            }
        }

        private void CreateanonamizedHistoryFileToolStripMenuItemClick(object sender, EventArgs e)
        {

            SaveFileDialog saveFile = new SaveFileDialog();

            saveFile.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            saveFile.AddExtension = true;
            saveFile.DefaultExt = ".txt";
            saveFile.CheckPathExists = true;

            saveFile.InitialDirectory = Application.StartupPath;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                this.saveAnonHistory(saveFile.FileName);
            }

        }

        private void saveAnonHistory(string filename) {

			List <string> villianList = new List<string>();
            // The form is disabled while the whole file is processed. DoEvents lets the cleared
            // box repaint first.
            Enabled = false;
            string hero = "";
            HandReplayRichTextBox.Clear();
            Application.DoEvents();
            string filteredHistory = readAndRenumberHands(villianList, hero);
            int villianCount = 1;
            // The list keeps the first-seen order of names, so that order fixes the numbers.
            // villianCount advances even on the hero's entry: if the hero is second in the list,
            // the third name becomes villian3.
            foreach (string vill in villianList) {
				// Have to construct the Regex this in this Expanded fashion to prevent the "ABCruc", "EruC" problem
                Regex r = new Regex (@"\b"+ Regex.Escape(vill) + @"\b");
                
                // Im sure some watiers or some1 will be playing again
                if (vill != hand.Hero)
                {
                    // The \b boundaries keep a short name such as "Ed" from being replaced inside
                    // "Eddie".
                    filteredHistory = r.Replace(filteredHistory, "villian" + villianCount);
                }
                else
                {
                    filteredHistory = r.Replace(filteredHistory, HeroString);
                }
                villianCount++;
            }

            contextMenuStrip1.Text = "Writing File.";
            FileStream fileWriter = new FileStream(filename, FileMode.Create);
            // Encoding.ASCII writes any character outside ASCII as "?".
            StreamWriter streamWriter = new StreamWriter(fileWriter, Encoding.ASCII);

            streamWriter.Write(filteredHistory);
            streamWriter.Close();
            fileWriter.Close();
            HandReplayRichTextBox.Text = "Done writing " + filename + ".";
            Enabled = true;
            HandReplayRichTextBox.Focus();
        }

        private string readAndRenumberHands(List<string> villians, string hero)
        {
            StringBuilder builder = new StringBuilder();
            
            int handNumber = 1;
            foreach (HandData handData in parser) {

                // Generate a list of all villians in the current file
                // note: assumed >= 2 villians
                for (int i = 1; i < 11; i++) {
                    string player = handData.returnPlayerInSeat(i);
                    // One line is appended per seat, so the box shows the file's hand numbers as
                    // progress.
                    addTextToRtfBox(HandReplayRichTextBox, handData.HandNumber);
                    if (hero == "" && handData.Hero != "") {
                        hero = handData.Hero;
                    }

                    listAdd(villians, player);
                }
                // If I replace with Hero here , I wont be able to find the villian names
                string newHandNumber = string.Format("{0:0000000000}", handNumber);
                // Every occurrence of the original number in the raw text is replaced, not only
                // the one in the header.
                string newHand = handData.Rawhistory.Replace(handData.HandNumber, newHandNumber);
                builder.Append(newHand);
                handNumber++;
            }
            string output = builder.ToString();
			
            // Names are collected before the hero is renamed, so the hero's own name can still be
            // found in the villain list.
            if (hero != "")
            {
			    Regex h = new Regex(@"\b" + Regex.Escape(hero) + @"\b");
                
			    output = h.Replace(output, HeroString);
            }
			return output;
        }

        private void listAdd(List<string> list, string item) {

            // Empty seats are skipped. A repeated name is kept only once, at its first position.
            if (item == "") {
                return;
            }

            // This keeps the window responsive during long files, since it runs once per seat of
            // every hand.
            Application.DoEvents();

            // Dont want duplicate villians
            if (list.Contains(item)) {
                return;
            }
            list.Add(item);
        }

        // Copies the text highlighted in the HandReplayRichTextBox to the clipboard
        private void CopyToolStripMenuItem2Click(object sender, EventArgs e)
        {
            this.copyToClipBoard();
        }

        private void copyToClipBoard()
        {
            // With nothing selected the clipboard is left as it is, since SetText refuses empty text.
            if (HandReplayRichTextBox.SelectionLength > 0)
            {
                Clipboard.Clear();
                Clipboard.SetText(HandReplayRichTextBox.SelectedText, TextDataFormat.Text);
            }
        }

        private void CopyToolStripMenuItem3Click(object sender, EventArgs e)
        {
            this.copyToClipBoard();
        }
         
    }
}
