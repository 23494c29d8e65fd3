/*
 * Checks that the app's manifest, project file and XAML pages agree with each other by parsing
 * them as XML straight from the source folder. The two helpers load a file relative to that folder
 * and find a unique descendant by local name, and each test compares values taken from different
 * files.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Line_Chart_Multiple_Series.Tests
{
    public class AppFilesTests
    {
        /// <summary>
        /// Goes up four levels from the test binary folder and then into src, so it only resolves
        /// under the expected build output layout.
        /// </summary>
        private static readonly string Src = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "src");
        /// <summary>
        /// XAML language namespace, needed to read x:Class and x:Name attributes.
        /// </summary>
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        private static XDocument Load(string name)
        {
            return XDocument.Load(Path.Combine(Src, name));
        }

        /// <summary>
        /// Matches by local name regardless of namespace and throws on zero or several matches, so
        /// every lookup also asserts uniqueness.
        /// </summary>
        private static XElement Single(XContainer parent, string localName)
        {
            return parent.Descendants().Single(e => e.Name.LocalName == localName);
        }

        [Fact]
        public void AppStartsFromItsXamlAndManifest()
        {
            var manifest = Load("Package.appxmanifest");
            var project = Load("Line_Chart_Multiple_Series.csproj");
            Assert.Equal((string)Load("App.xaml").Root.Attribute(X + "Class"), (string)Single(manifest, "Application").Attribute("EntryPoint"));
            Assert.Equal("App.xaml", (string)Single(project, "ApplicationDefinition").Attribute("Include"));
            Assert.Equal("MainPage.xaml", (string)Single(project, "Page").Attribute("Include"));

            // Gathers every attribute value plus the text of leaf elements; elements with children
            // contribute an empty string, which never ends with .png.
            var images = manifest.Descendants().SelectMany(e => e.Attributes().Select(a => a.Value).Append(e.HasElements ? "" : e.Value))
                .Where(v => v.EndsWith(".png")).ToList();
            Assert.Equal(4, images.Count);
            // Backslashes become slashes so manifest paths also resolve on non-Windows file
            // systems.
            Assert.All(images, image => Assert.True(File.Exists(Path.Combine(Src, image.Replace('\\', '/'))), image));
        }

        [Fact]
        public void MainPageChartHasTheTwoSeriesTheCodeFills()
        {
            var page = Load("MainPage.xaml");
            Assert.Equal("Line_Chart_Multiple_Series.MainPage", (string)page.Root.Attribute(X + "Class"));
            var chart = page.Descendants().Single(e => (string)e.Attribute(X + "Name") == "Chart");
            Assert.Equal("DateTimeContinuousAxis", Single(chart, "RadCartesianChart.HorizontalAxis").Elements().Single().Name.LocalName);

            // Counts only direct children of the chart element, not nested series.
            var series = chart.Elements().Where(e => e.Name.LocalName == "LineSeries").ToList();
            Assert.Equal(2, series.Count);
            Assert.All(series, s =>
            {
                Assert.Equal("YearMonth", (string)Single(Single(s, "LineSeries.CategoryBinding"), "PropertyNameDataPointBinding").Attribute("PropertyName"));
                Assert.Equal("RevenueAmount", (string)Single(Single(s, "LineSeries.ValueBinding"), "PropertyNameDataPointBinding").Attribute("PropertyName"));
            });
            Assert.Contains(Load("Line_Chart_Multiple_Series.csproj").Descendants(), e => e.Name.LocalName == "PackageReference" && (string)e.Attribute("Include") == "Telerik.UI.for.UniversalWindowsPlatform");
        }
    }
}
