/*
 * Checks that the settings store gives an empty list of known word lists before anything is saved,
 * though neither the file nor its WordTutor folder exists yet, and that a save then load drops the
 * repeated entry while keeping first-seen order.
 */
using System.IO;
using System.Linq;
using WordTutor.Domain;
using Xunit;

namespace WordTutor.Tests
{
    public class WordTutorSettingsStoreTests
    {
        [Fact]
        public void SavedListsAreLoadedBackWithoutRepeats()
        {
            string filePath = Path.Combine(
                Directory.CreateTempSubdirectory().FullName, "WordTutor", "WordTutorSettings.xml");
            var store = new WordTutorSettingsStore(filePath);
            Assert.Empty(store.Load().KnownWordLists);
            var settings = new WordTutorSettings();

            settings.KnownWordLists = new[] { "a.wordlist", "b.txt", "a.wordlist" }.ToList();
            store.Save(settings);

            Assert.Equal(new[] { "a.wordlist", "b.txt" }, store.Load().KnownWordLists);
        }
    }
}
