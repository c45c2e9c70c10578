/*
 * Checks how a single word drill judges an entry, picks what to say, reports completion and clones
 * itself, using a RecordingWordReader whose Said list captures each spoken string in order.
 */
using WordTutor.Domain;
using Xunit;

namespace WordTutor.Tests
{
    public class WordDrillViewModelTests
    {
        /// <summary>
        /// The rows show the check trims the entry but keeps case: " knight " is correct, "Knight"
        /// is not, and a null entry is blank and not correct.
        /// </summary>
        [Theory]
        [InlineData(null, true, false)]
        [InlineData(" knight ", false, true)]
        [InlineData("Knight", false, false)]
        public void EntryIsCheckedAgainstTheWordText(string entry, bool blank, bool correct)
        {
            var drill = new WordDrillViewModel(new Word { Text = "knight" }, new RecordingWordReader());

            drill.Entry = entry;

            Assert.Equal(blank, drill.IsBlank);
            Assert.Equal(correct, drill.IsCorrect);
        }

        [Fact]
        public void AskSaysThePronunciationWhenThereIsOneElseTheText()
        {
            var reader = new RecordingWordReader();

            new WordDrillViewModel(new Word { Text = "knight", Pronounced = "nite" }, reader).Ask();
            new WordDrillViewModel(new Word { Text = "cat" }, reader).Ask();

            // Both drills share one reader, so Said holds the first word's pronunciation followed
            // by the second word's text.
            Assert.Equal(new[] { "nite", "cat" }, reader.Said);
        }

        [Fact]
        public void CorrectAndWrongSpeakAndComplete()
        {
            var reader = new RecordingWordReader();
            var drill = new WordDrillViewModel(new Word { Text = "cat" }, reader);
            int completed = 0;
            drill.Completed += (sender, arguments) => completed++;

            drill.Correct();
            Assert.Equal(new[] { "Correct." }, reader.Said);
            reader.Said.Clear();
            drill.Wrong();

            Assert.Equal(2, completed);
            // Wrong spells the word one letter at a time; whatever is said at index 0 is not
            // checked.
            Assert.Equal(new[] { "c", "a", "t" }, reader.Said.GetRange(1, 3));
        }

        [Fact]
        public void CloneAsksTheSameWord()
        {
            var word = new Word { Text = "cat" };
            var drill = new WordDrillViewModel(word, new RecordingWordReader()) { Entry = "cat" };

            WordDrillViewModel clone = drill.Clone();

            Assert.Same(word, clone.Word);
            // The clone keeps the same Word instance but not the entry, so it starts blank
            // although the original held "cat".
            Assert.True(clone.IsBlank);
        }
    }
}
