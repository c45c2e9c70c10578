/*
 * Writes a word list to a text file with one line per word, in list order, adding the
 * pronunciation after " : " when the word has one.
 */
using System.IO;
using System.Collections.Generic;

namespace WordTutor.Domain
{
    public class WordListSaver
    {
        #region Public Methods
        public void Save(string filePath, WordList wordList)
        {
            File.WriteAllLines(filePath, CreateFileContent(wordList));
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Yields lines lazily, so File.WriteAllLines pulls them one at a time and overwrites any
        /// existing file; a word without pronunciation gives just its text.
        /// </summary>
        private IEnumerable<string> CreateFileContent(WordList wordList)
        {
            foreach (Word word in wordList.Words)
            {
                if (word.HasPronunciation)
                {
                    yield return string.Format("{0} : {1}", word.Text, word.Pronounced);
                }
                else
                {
                    yield return word.Text;
                }
            }
        }
        #endregion
    }
}
