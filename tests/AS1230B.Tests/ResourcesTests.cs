/*
 * Tests the generated Resources class through reflection and its ResourceManager. It checks that
 * every image property returns a 16x16 value of its declared type, that the manager is cached, and
 * that culture changes still resolve images.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using AS1230B.Properties;
using Xunit;

namespace AS1230B.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryTypedPropertyGivesItsPlaceholderArt() {
            // The generated properties are internal, so NonPublic is needed to find them.
            var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
            int bitmaps = 0, icons = 0;
            foreach (var property in properties) {
                // These two are infrastructure rather than images, so they are excluded from the
                // size check and the counts.
                if (property.Name == "ResourceManager" || property.Name == "Culture") continue;
                object value = property.GetValue(null);
                Assert.True(value != null, property.Name + " is missing");
                Assert.IsType(property.PropertyType, value);
                // Anything that is not an Icon is cast to Bitmap, so any other type throws and
                // fails the test.
                var size = value is Icon icon ? icon.Size : ((Bitmap)value).Size;
                Assert.Equal(new Size(16, 16), size);
                if (value is Icon) icons++; else bitmaps++;
            }
            // Adding or removing an image resource changes these expected counts.
            Assert.Equal(22, bitmaps);
            Assert.Equal(1, icons);
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            var manager = Resources.ResourceManager;
            Assert.Same(manager, Resources.ResourceManager);
            Assert.Equal("AS1230B.Properties.Resources", manager.BaseName);
            Assert.IsType<Bitmap>(manager.GetObject("logo"));
            // An unknown name yields null rather than an exception.
            Assert.Null(manager.GetObject("noSuchImage"));
        }

        [Fact]
        public void CultureWithoutArtFallsBackToNeutral() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal(new Size(16, 16), Resources.logo.Size);
                Assert.NotNull(Resources.tk1230b);
            } finally {
                // Culture is static shared state, so it is reset here to keep other tests
                // unaffected.
                Resources.Culture = null;
            }
            Assert.NotNull(Resources.logo);
        }
    }
}
