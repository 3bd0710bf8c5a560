/*
 * Checks the description resources through reflection: each static non-public string property must
 * give non-blank text equal to a ResourceManager lookup by its name, and a French culture must
 * still give neutral text. Culture is static state shared by all tests.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using VixenModules.EffectEditor.EffectDescriptorAttributes;
using Xunit;

namespace EffectDescriptorAttributes.Tests {
    public class EffectDescriptionDescriptorsTests {
        /// <summary>
        /// The string-type filter leaves out ResourceManager and Culture, keeping only the text
        /// entries.
        /// </summary>
        private static readonly PropertyInfo[] Descriptions = typeof(EffectDescriptionDescriptors)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string))
            .ToArray();

        [Fact]
        public void EveryPropertyReturnsADescription() {
            // Adding or removing a resource entry changes this count.
            Assert.Equal(321, Descriptions.Length);
            Assert.All(Descriptions, p => Assert.False(string.IsNullOrWhiteSpace((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void GetStringGivesThePropertyTextByNameAndNullForAnUnknownName() {
            Assert.All(Descriptions, p => Assert.Equal((string)p.GetValue(null), EffectDescriptionDescriptors.ResourceManager.GetString(p.Name)));
            Assert.Null(EffectDescriptionDescriptors.ResourceManager.GetString("NoSuchSetting"));
        }

        [Fact]
        public void ACultureWithoutLocalizedResourcesGivesTheNeutralText() {
            try {
                EffectDescriptionDescriptors.Culture = new CultureInfo("fr-FR");
                Assert.Equal(EffectDescriptionDescriptors.ResourceManager.GetString("Amplitude", CultureInfo.InvariantCulture), EffectDescriptionDescriptors.Amplitude);
            } finally {
                // Resetting to null keeps the changed culture from reaching tests that run later.
                EffectDescriptionDescriptors.Culture = null;
            }
        }
    }
}
