/*
 * Array-backed implementation of the two-way cursor, plus the exception it throws when a move runs
 * past either end. The constructor copies the array elements into a list.
 */
using System;
using System.Collections.Generic;

namespace PelroTro
{
    public class ListIterator : IListIterator {
        /// <summary>
        /// Starts at -1 before any Next call, and afterwards holds the index of the last element
        /// returned.
        /// </summary>
        private int currentIndex;
        private List<object> internalListe;

        public ListIterator(object[] ar){
            currentIndex = -1;
            internalListe = new List<object>();
            foreach(object obj in ar)
                internalListe.Add(obj);
        }

        bool IListIterator.HasPrevious {
            get { return this._HasPrevious; }
        }

        private bool _HasPrevious {
            get { return (this.currentIndex >= 0);}
        }

        bool IListIterator.HasNext {
            get { return this._HasNext; }
        }

        private bool _HasNext {
            // Example with 3 elements: true while currentIndex is -1, 0 or 1, and false at 2.
            get { return (this.currentIndex < this.internalListe.Count-1); }
        }

        int IListIterator.NextIndex {
            get { return this.currentIndex + 1; }
        }

        int IListIterator.PreviousIndex {
            // Two below NextIndex, because currentIndex stands between them.
            get { return this.currentIndex - 1; }
        }

        object IListIterator.Next() {
            if (this._HasNext) {
                currentIndex++;
                return internalListe[currentIndex];
            } else {
                throw new NoSuchElementException();
            }
        }

        /// <summary>
        /// Returns the element last given by Next and then steps back, so a following Next returns
        /// it again.
        /// </summary>
        object IListIterator.Previous() {
            if (this._HasPrevious) {
                object previous = internalListe[currentIndex];
                currentIndex--;
                return previous;

            } else {
                throw new NoSuchElementException();
            }
        }
    }

    public class NoSuchElementException : Exception {
        public NoSuchElementException() : base() { }
    }
}
