/*
 * Collects join clause strings in order and renders them as one text block, one clause per line.
 * AddJoin and the explicit IList<string> members all work on one private List<string>. The
 * explicit members are reachable only through an IList<string> or ICollection<string> reference,
 * while GetJoins, AddJoin, the enumerator and the int indexer are public. Duplicates are kept as
 * given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;


namespace PVConnectorLib
{
    public class PVDBJoinCollection : IList<string>
    {
        private List<string> listJoins;
        public PVDBJoinCollection()
        {
            listJoins = new List<string>();
        }

        #region Methods
        /// <summary>
        /// Each join is written with AppendLine, so the result ends with a line break, e.g. joins
        /// "A" and "B" give "A", newline, "B", newline; with no joins it returns an empty string. A
        /// null entry makes ToString throw NullReferenceException.
        /// </summary>
        public string GetJoins()
        {
            int i;
            StringBuilder br = new StringBuilder(2000);
            for (i = 0; i < listJoins.Count; i++)
            {
                br.AppendLine(listJoins[i].ToString());
            }
            return br.ToString();
        }

        public void AddJoin(string join)
        {
            listJoins.Add(join);
        }
        #endregion
        #region IList Members

        void IList<string>.Insert(int nindex, string join)
        {
            listJoins.Insert(nindex, join);
        }

        void IList<string>.RemoveAt(int nindex)
        {
            listJoins.RemoveAt(nindex);
        }

        bool ICollection<string>.Contains(string join)
        {
            return listJoins.Contains(join);
        }

        void ICollection<string>.Clear()
        {
            listJoins.Clear();
        }

        /// <summary>
        /// Removes only the first equal string; comparing the counts before and after gives true
        /// exactly when something was removed.
        /// </summary>
        bool ICollection<string>.Remove(string join)
        {
            int count = listJoins.Count;

            listJoins.Remove(join);

            return (count != listJoins.Count);
        }

        int ICollection<string>.Count
        {
            get { return listJoins.Count; }
        }

        void ICollection<string>.CopyTo(string[] join, int nindex)
        {
            listJoins.CopyTo(join, nindex);
        }

        bool ICollection<string>.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Uses string ==, so matching is ordinal and case-sensitive; it returns the first matching
        /// position or -1.
        /// </summary>
        int IList<string>.IndexOf(string join)
        {
            for (int i = 0; i < listJoins.Count; i++)
            {
                if (join == listJoins[i])
                {
                    return i;
                }
            }
            return -1;
        }

        void ICollection<string>.Add(string join)
        {
            listJoins.Add(join);
        }
        public IEnumerator<string> GetEnumerator()
        {
            return listJoins.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return listJoins.GetEnumerator();
        }

        /// <summary>
        /// Out-of-range indexes throw ArgumentOutOfRangeException for both get and set, so set
        /// replaces an existing slot and cannot append.
        /// </summary>
        public string this[int index]
        {
            get
            {
                if (0 <= index && index < this.listJoins.Count)
                {
                    return this.listJoins[index];
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                if (0 <= index && index < this.listJoins.Count)
                {
                    this.listJoins[index] = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }
        #endregion IList Members
    }

}
