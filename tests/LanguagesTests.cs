using System.Linq;
using Xunit;

namespace Picturez.Tests {
    public class LanguagesTests {
        /// <summary>
        /// The count is how many entries each window reads. Tables may be longer.
        /// </summary>
        public static TheoryData<string[], string[], int> Tables = new TheoryData<string[], string[], int> {
            { LanguagesMain.English, LanguagesMain.German, 50 },
            { LanguagesImageCut.English, LanguagesImageCut.German, 45 }
        };

        //both tables of a window are equally long and cover every read index (0 to count-1) with text
        [Theory]
        [MemberData(nameof(Tables))]
        public void TablesMatchAndHaveNoEmptyEntry(string[] english, string[] german, int count) {
            Assert.Equal(english.Length, german.Length);
            Assert.True(english.Length >= count);
            // Entries past the count may be empty.
            Assert.DoesNotContain(english.Take(count).Concat(german.Take(count)), string.IsNullOrWhiteSpace);
        }
    }
}
