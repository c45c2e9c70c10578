/*
 * Holds the user settings the application tracks: a single list of known word-list strings, which
 * the setter keeps free of duplicates.
 */
using System.Linq;
using System.Collections.Generic;

namespace WordTutor.Domain
{
    /// <summary>
    /// Defines the user data tracked by the application.
    /// </summary>
    public class WordTutorSettings
    {
        #region Public Properties
        public List<string> KnownWordLists
        {
            get { return mKnownWordLists; }
            // Refills the existing list instead of replacing it, so the getter always returns the
            // same instance; a null value makes Distinct throw.
            set
            {
                mKnownWordLists.Clear();
                mKnownWordLists.AddRange(value.Distinct());
            }
        }
        #endregion
        #region Private Data
        private readonly List<string> mKnownWordLists = new List<string>();
        #endregion
    }
}
