/*
 * Tests check SvgResources three ways. Each public static byte[] property must parse as XML whose
 * root is the SVG-namespaced svg element. A ResourceManager lookup by name must match the typed
 * property and return null for an unknown name. With Culture set to German, About must still
 * return the neutral icon.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Gartetix.GartetixX.Resources.Tests {
    public class SvgResourcesTests {
        /// <summary>
        /// Equality with Root.Name compares namespace and local name, so a root svg element without
        /// the SVG namespace fails.
        /// </summary>
        private static readonly XName SvgRoot = XName.Get("svg", "http://www.w3.org/2000/svg");

        [Fact]
        public void EveryIconPropertyReturnsAnSvgDocument() {
            foreach (PropertyInfo property in typeof(SvgResources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                // Static properties of other types are skipped.
                if (property.PropertyType != typeof(byte[])) {
                    continue;
                }
                byte[] svg = (byte[])property.GetValue(null);
                Assert.True(svg != null, property.Name + " has no icon");
                Assert.Equal(SvgRoot, XDocument.Load(new MemoryStream(svg)).Root.Name);
            }
        }

        [Fact]
        public void LookupByNameGivesThePropertysIconAndNullForAnUnknownName() {
            Assert.Equal(SvgResources.ZoomPlus, (byte[])SvgResources.ResourceManager.GetObject("ZoomPlus", SvgResources.Culture));
            Assert.Null(SvgResources.ResourceManager.GetObject("NoSuchIcon", SvgResources.Culture));
        }

        [Fact]
        public void AnotherCultureFallsBackToTheNeutralIcon() {
            byte[] neutral = SvgResources.About;
            Assert.NotNull(neutral);
            CultureInfo culture = SvgResources.Culture;
            SvgResources.Culture = new CultureInfo("de-DE");
            try {
                Assert.Equal(neutral, SvgResources.About);
            }
            finally {
                // Culture is static, so leaving de-DE set would change lookups in other tests.
                SvgResources.Culture = culture;
            }
        }
    }
}
