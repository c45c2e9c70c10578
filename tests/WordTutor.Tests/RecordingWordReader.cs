using System.Collections.Generic;
using WordTutor.Domain;

namespace WordTutor.Tests
{
    /// <summary>
    /// Records what would be said, since System.Speech cannot speak on Linux.
    /// </summary>
    public class RecordingWordReader : WordReader
    {
        public List<string> Said { get; } = new List<string>();

        public override void Say(string text)
        {
            Said.Add(text);
        }
    }
}
