/*
 * Checks the generated resource class through reflection and its ResourceManager: each non-public
 * static string property must give non-empty text matching a lookup by its own name, an unknown
 * name gives null, and setting de-DE must still yield the invariant Cancel text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ElmeNia.Localization.Tests {
    // Both jobs in one class: Resources.Culture is static, so these tests must not run in parallel.
    public class ResourcesTests {

        [Fact]
        public void EachPropertyReturnsItsNeutralEntryAndAnUnknownNameGivesNull() {
            var properties = typeof(Resources.Resources)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            Assert.NotEmpty(properties);
            foreach (var property in properties) {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name + " has no text");
                Assert.Equal(Resources.Resources.ResourceManager.GetString(property.Name), text);
            }
            Assert.Null(Resources.Resources.ResourceManager.GetString("NoSuchString"));
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText() {
            // Reads with an explicit culture, so the expected text does not depend on
            // Resources.Culture.
            var neutral = Resources.Resources.ResourceManager.GetString("Cancel", CultureInfo.InvariantCulture);
            try {
                Resources.Resources.Culture = new CultureInfo("de-DE");
                Assert.Equal(neutral, Resources.Resources.Cancel);
            }
            finally {
                // Resetting in finally restores the default lookup even when the assertion fails.
                Resources.Resources.Culture = null;
            }
        }
    }
}
