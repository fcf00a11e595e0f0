using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace HandReview
{
    public class HistoryParser : IEnumerable
    {
        /// <summary>
        /// The first number after "Game " becomes the hand key. A duplicate hand number makes
        /// scanFile throw from Hashtable.Add.
        /// </summary>
        private const string gameRE = "Game (\\d+)";
        private const string endRE = "Game #<do not remove this line!> starts.";
        private Hashtable handLocationsInFile = new Hashtable();
        private System.IO.FileStream fs;
        private System.IO.StreamReader sr;
        private string rawHand;

        public int Count
        {
            get { return handLocationsInFile.Count; }
        }

        //return back the hand numbers, so its easier for clients to use
        public string[] HandArray
        {
            //reading the keys as a set of strings in an array
            get
            {
                ArrayList al = new ArrayList();
                foreach (object o in handLocationsInFile.Keys)
                    al.Add(o);
                string[] handArray = new string[al.Count];
                al.CopyTo(handArray);
                // Keys are sorted as strings, so numbers of different lengths sort lexically, for
                // example "100" before "99".
                Array.Sort(handArray);
                return handArray;
            }
        }

        public string RawHand
        {
            get { return rawHand; }
        }

        public HistoryParser(System.IO.FileStream fs)
        {
            this.fs = fs;
            sr = new System.IO.StreamReader(fs);
            scanFile();
        }

        ~HistoryParser()
        {
            Close();
        }

        //Ive started trying to use this, rarely.  I never call it.  Just let
        //the GC handle it
        public void Close()
        {
            sr.Close();
            fs.Close();
        }

        public void Reset()
        {
            fs.Seek(0, System.IO.SeekOrigin.Begin);
        }

        public IEnumerator GetEnumerator()
        {
            return new HistoryParserEnumerator(this);
        }

        /*The main point of reason for this parser, Give it a 
         * hand string index and get a hand object*/
        public HandData GetHand(string index)
        {
            if (!handLocationsInFile.ContainsKey(index))
            {
                throw new InvalidOperationException("No such index");
            }
            rawHand = string.Empty;
            string[] handArray = HandArray;
            // In file order, so the next key is the next hand in the file whatever the numbers' lengths.
            Array.Sort(handArray, delegate(string a, string b)
            {
                return ((long)handLocationsInFile[a]).CompareTo((long)handLocationsInFile[b]);
            });
            long start = 0;
            long end = 0;
            for (int x = 0; x < handArray.Length; x++)
            {
                if (index == handArray[x])
                {
                    start = (long)handLocationsInFile[index];
                    if (x < handArray.Length -1)
                    {
                        // The end offset is the start of the next hand in the file.
                        end = (long)handLocationsInFile[handArray[x + 1]];
                    }
                }
            }
            fs.Seek(0, System.IO.SeekOrigin.Begin);
            fs.Seek(start, System.IO.SeekOrigin.Begin);


            System.IO.BinaryReader br = new System.IO.BinaryReader(fs); 
            if (end == 0)
            {
                // The last hand is read through the StreamReader, which may have buffered data
                // from an earlier position rather than from the seek.
                rawHand = sr.ReadToEnd();
            }
            else
            {
                //read the hand as raw bytes between the two offsets
                // The cast limits a single hand to int range; ASCII decoding turns non-ASCII bytes
                // into '?'.
                byte[] bytes = br.ReadBytes((int)(end - start));
                System.Text.ASCIIEncoding aencode = new System.Text.ASCIIEncoding();
                rawHand = aencode.GetString(bytes);
            }
            return new HandData(rawHand, index);
        }

        //To get the hands from the text file one by one
        private void getNextHand()
        {
            rawHand = string.Empty;
            StringBuilder sb = new StringBuilder();
            string line = string.Empty;
            while (line != endRE)
            {
                line = sr.ReadLine();
                sb.Append(line);
            }
            rawHand = sb.ToString();
        }

        private void scanFile()
        {
            Regex hand = new Regex(gameRE);
            long position = 0;
            bool okcancel = false;
            // A line ends in CRLF, or in LF alone where the file's first line does.
            int last = -1, next;
            while ((next = fs.ReadByte()) != -1 && next != '\n')
                last = next;
            int newline = last == '\r' ? 2 : 1;
            fs.Seek(0, System.IO.SeekOrigin.Begin);

            string line = string.Empty;
            while (sr.Peek() != -1)
            {
                line = sr.ReadLine();
                Match m = hand.Match(line);
                if (m.Success)
                {
                    string data = string.Format("{0}, {1} ", m.Groups[1].Value, position);
                    if (okcancel)
                    {
                        DialogResult result = MessageBox.Show(data, "debug", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.Cancel)
                        {
                            okcancel = false;
                        }
                    }
                    handLocationsInFile.Add(m.Groups[1].Value, position);
                }
                // Offsets assume one-byte characters; a multibyte character makes later offsets drift.
                position = position + line.Length + newline;
            }
        } 

    }


}
