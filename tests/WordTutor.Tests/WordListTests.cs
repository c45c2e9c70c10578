/*
 * Checks reading and writing word lists: a save followed by a load keeps the words and their
 * pronunciations, and the loader's line rules hold. Each test writes into its own new temporary
 * folder.
 */
using System.IO;
using System.Linq;
using WordTutor.Domain;
using Xunit;

namespace WordTutor.Tests
{
    public class WordListTests
    {
        [Fact]
        public void SaveAsThenLoadGivesTheSameWords()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            var wordList = new WordList();
            wordList.Words.Add(new Word { Text = "knight", Pronounced = "nite" });
            wordList.Words.Add(new Word { Text = "cat" });
            var viewModel = new WordListViewModel(wordList, null);
            string filePath = Path.Combine(folder, "animals.wordlist");

            viewModel.SaveAs(new WordListSaver(), filePath);
            WordList loaded = new WordListLoader().Load(filePath);

            Assert.True(viewModel.HasFilePath);
            // DisplayName is the file name without its extension, taken from the path given to
            // SaveAs.
            Assert.Equal("animals", viewModel.DisplayName);
            Assert.Equal(new[] { "knight", "cat" }, loaded.Words.Select(w => w.Text));
            // A word saved without a pronunciation loads back with an empty string, not null.
            Assert.Equal(new[] { "nite", "" }, loaded.Words.Select(w => w.Pronounced));
        }

        [Fact]
        public void LoadSkipsBlankLinesAndSplitsAtTheFirstColon()
        {
            string filePath = Path.Combine(Directory.CreateTempSubdirectory().FullName, "list.txt");
            // Covers a padded word, an empty line, a line of only spaces, and a line holding
            // several colons.
            File.WriteAllLines(filePath, new[] { " dog ", "", "   ", "ratio : ray : she : oh" });

            WordList loaded = new WordListLoader().Load(filePath);

            Assert.Equal(new[] { "dog", "ratio" }, loaded.Words.Select(w => w.Text));
            Assert.False(loaded.Words[0].HasPronunciation);
            Assert.Equal("ray : she : oh", loaded.Words[1].Pronounced);
        }
    }
}
