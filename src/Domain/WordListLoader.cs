using System.IO;

namespace WordTutor.Domain
{
    /// <summary>
    /// Reads the word list files that <see cref="WordListSaver"/> writes.
    /// </summary>
    public class WordListLoader
    {
        #region Public Methods
        /// <summary>
        /// Reads one word a line, as "text : pronunciation" or just "text"; blank lines are
        /// skipped.
        /// </summary>
        /// <param name="filePath">The path of the word list file.</param>
        public WordList Load(string filePath)
        {
            var wordList = new WordList();
            foreach (string line in File.ReadAllLines(filePath))
            {
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }
                // Only the first ':' separates, so a pronunciation may hold more of them.
                string[] parts = line.Split(new[] { ':' }, 2);
                var word = new Word { Text = parts[0].Trim() };
                if (parts.Length > 1)
                {
                    word.Pronounced = parts[1].Trim();
                }
                wordList.Words.Add(word);
            }
            return wordList;
        }
        #endregion
    }
}
