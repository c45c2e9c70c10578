using System;

namespace WordTutor
{
    /// <summary>
    /// Provides an EventArgs instance that holds the path to a file.
    /// </summary>
    public class FileEventArgs : EventArgs
    {
        /// <summary>
        /// The path is stored as given; null or empty values are not checked.
        /// </summary>
        public FileEventArgs(string filePath)
        {
            mFilePath = filePath;
        }

        #region Public Properties
        public string FilePath
        {
            get { return mFilePath; }
        }
        #endregion
        #region Private Data
        private readonly string mFilePath;
        #endregion
    }
}
