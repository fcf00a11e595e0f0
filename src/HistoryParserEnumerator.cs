/*
 * Walks a HistoryParser's hands in sorted hand-number order, building a fresh HandData through
 * GetHand on every read of Current; index starts at -1, so MoveNext must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace HandReview
{
    //Enumerator for HistoryParser
    public class HistoryParserEnumerator : IEnumerator
    {
        private HistoryParser hp = null;
        private int index = -1;

        public HistoryParserEnumerator(HistoryParser hp)
        {
            this.hp = hp;
        }

        #region IEnumerator Members

        public bool MoveNext()
        {
            index++;
            return (index < hp.Count);
        }

        public void Reset()
        {
            index = -1;
        }

        //return current hand
        public object Current
        {
            get
            {
                try
                {
                    // HandArray is rebuilt and the hand reparsed on each call, with nothing
                    // cached.
                    return hp.GetHand(hp.HandArray[index]);
                }
                catch (IndexOutOfRangeException)
                {
                    // Reading before MoveNext or past the end lands outside the array.
                    throw new InvalidOperationException();
                }
            }
        }

        #endregion
    }



}
