using System.IO;
using System.Xml.Serialization;

namespace WordTutor.Domain
{
    /// <summary>
    /// Keeps the <see cref="WordTutorSettings"/> in an XML file.
    /// </summary>
    public class WordTutorSettingsStore
    {
        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="WordTutorSettingsStore"/> class.
        /// </summary>
        /// <param name="filePath">The path of the settings file.</param>
        public WordTutorSettingsStore(string filePath)
        {
            mFilePath = filePath;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the saved settings, or new empty ones when none have been saved yet.
        /// </summary>
        public WordTutorSettings Load()
        {
            if (!File.Exists(mFilePath))
            {
                return new WordTutorSettings();
            }
            using (FileStream stream = File.OpenRead(mFilePath))
            {
                return (WordTutorSettings)mSerializer.Deserialize(stream);
            }
        }
        /// <summary>
        /// Writes the settings, creating the file's folder when needed.
        /// </summary>
        /// <param name="settings">The settings to keep.</param>
        public void Save(WordTutorSettings settings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(mFilePath));
            using (FileStream stream = File.Create(mFilePath))
            {
                mSerializer.Serialize(stream, settings);
            }
        }
        #endregion

        #region Private Data
        private readonly string mFilePath;
        private readonly XmlSerializer mSerializer = new XmlSerializer(typeof(WordTutorSettings));
        #endregion
    }
}
