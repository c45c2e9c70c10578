using System.Speech.Synthesis;

namespace WordTutor.Domain
{
    /// <summary>
    /// Reads text aloud through the speech synthesizer.
    /// </summary>
    public class WordReader
    {
        #region Public Methods
        /// <summary>
        /// Speaks the text without blocking; the synthesizer is created at the first call.
        /// </summary>
        /// <param name="text">The text to speak.</param>
        public virtual void Say(string text)
        {
            if (mSynthesizer == null)
            {
                mSynthesizer = new SpeechSynthesizer();
            }
            mSynthesizer.SpeakAsync(text);
        }
        #endregion

        #region Private Data
        private SpeechSynthesizer mSynthesizer;
        #endregion
    }
}
