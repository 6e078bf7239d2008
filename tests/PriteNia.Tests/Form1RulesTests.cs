/*
 * Calls the main form's private static and instance methods through reflection to check the rules
 * under the conversion. The rules covered are font-mapping XML parsing, WebDAV URL to UNC
 * conversion and back, building the folder tree without a destination nested in the source, and
 * rescanning for already converted labels. The assembly attribute makes every test in this
 * assembly run one at a time. Each test instance uses its own temporary folder, deleted in
 * Dispose.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using MellaTor.SDK;
using Xunit;

// Mono's WinForms and libgdiplus are not safe to drive from parallel test threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriteNia.Tests
{
    /// <summary>
    /// The rules the conversion rests on, through Form1's own private methods.
    /// </summary>
    public class Form1RulesTests : IDisposable
    {
        private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(this.root, true);
        }

        private static object Call(object form, string name, params object[] args)
        {
            // Non-public instance and static methods are both searched; a static method is called
            // with null as form. Invoke wraps any exception the method throws in a
            // TargetInvocationException.
            var method = typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return method.Invoke(form, args);
        }

        private string MakeFolder(params string[] parts)
        {
            return Directory.CreateDirectory(Path.Combine(this.root, Path.Combine(parts))).FullName;
        }

        [Fact]
        public void ParsesFontMappings()
        {
            // The first mapped name carries every attribute: a size, a percentage scale and shifts
            // for 90 and 270 degrees. The second has a size that is not a number.
            var xml = XDocument.Parse(
                "<MellaTorLabelConverterFontMappings><FontMappings><PrinterFamily Name=\"Zebra\"><FontMapping>" +
                "<OriginalName>Arial</OriginalName>" +
                "<MappedName size=\"10.5\" horizontalScale=\"80%\" rotationAngle90Shift=\"1.5\" rotationAngle270Shift=\"-2\">Font0</MappedName>" +
                "<MappedName size=\"big\">Font1</MappedName>" +
                "</FontMapping></PrinterFamily></FontMappings></MellaTorLabelConverterFontMappings>");

            var culture = CultureInfo.CurrentCulture;
            // German culture uses a comma as its decimal separator. Reading "10.5" and "1.5"
            // correctly under it shows that the parser ignores the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var mappings = (FontMappings)Call(null, "ParseXmlFile", xml);
            // Restored straight away so later code runs under the original culture.
            CultureInfo.CurrentCulture = culture;

            var family = Assert.Single(mappings.PrinterFamilies);
            Assert.Equal("Zebra", family.Name);
            var mapping = Assert.Single(family.FontMappings);
            Assert.Equal("Arial", mapping.OriginalName);
            Assert.Equal(2, mapping.MappedFonts.Count);
            var first = mapping.MappedFonts[0];
            Assert.Equal("Font0", first.MappedName);
            Assert.Equal(10.5, first.FontSize);
            // "80%" parses as 80. With no attribute for 0 degrees, that shift defaults to 0. The
            // 90 and 270 degree shifts land in MappedRotation1Shift and MappedRotation3Shift.
            Assert.Equal(80, first.HorizontalScale);
            Assert.Equal(0, first.MappedRotation0Shift);
            Assert.Equal(1.5, first.MappedRotation1Shift);
            Assert.Equal(-2, first.MappedRotation3Shift);
            // "big" cannot be parsed, so the size falls back to 0 without an exception.
            Assert.Equal(0, mapping.MappedFonts[1].FontSize);

            // The embedded default file is found under its resource name and parses.
            using (var stream = typeof(Form1).Assembly.GetManifestResourceStream("PriteNia.LpsFontMappings.xml"))
            {
                // The embedded default mappings parse to an empty list of printer families.
                Assert.Empty(((FontMappings)Call(null, "ParseXmlFile", XDocument.Load(stream))).PrinterFamilies);
            }
        }

        [Fact]
        public void TurnsWebDavPathsBetweenHttpAndUnc()
        {
            // https becomes "@SSL", an explicit port "@port" and plain http "@80". %20 is
            // unescaped to a space, and a trailing slash is dropped.
            Assert.Equal(@"\\host@SSL\DavWWWRoot\Labels\My Labels", Utilities.DavGetUNCFromHTTPPath("https://host/Labels/My%20Labels/"));
            Assert.Equal(@"\\host@8080\DavWWWRoot\Labels", Utilities.DavGetUNCFromHTTPPath("http://host:8080/Labels"));
            Assert.Equal(@"\\host@80\DavWWWRoot", Utilities.DavGetUNCFromHTTPPath("http://host/"));
            // The reverse reads @SSL as https, @SSL@8443 as https on port 8443, and @80 as http
            // with no port in the URL.
            Assert.Equal("https://host/Labels/a.lbl", Utilities.DavGetHTTPFromUNCPath(@"\\host@SSL\DavWWWRoot\Labels\a.lbl"));
            Assert.Equal("https://host:8443/a.lbl", Utilities.DavGetHTTPFromUNCPath(@"\\host@SSL@8443\DavWWWRoot\a.lbl"));
            Assert.Equal("http://host/a.lbl", Utilities.DavGetHTTPFromUNCPath(@"\\host@80\DavWWWRoot\a.lbl"));

            // Local, Unix, non-WebDAV UNC and other-scheme paths, and the empty string, pass
            // through both directions unchanged.
            foreach (var path in new[] { @"C:\Labels", "/home/labels", @"\\server\share\a.lbl", "ftp://host/a", "" })
            {
                Assert.Equal(path, Utilities.DavGetUNCFromHTTPPath(path));
                Assert.Equal(path, Utilities.DavGetHTTPFromUNCPath(path));
            }
        }

        [Fact]
        public void BuildsTheFolderTreeWithoutTheDestinationInsideTheSource()
        {
            var source = this.MakeFolder("src");
            this.MakeFolder("src", "A", "A1");
            this.MakeFolder("src", "B");
            this.MakeFolder("src", "ConvertedLabels", "X");
            var destination = Path.Combine(source, "ConvertedLabels");
            var form = new Form1(new[] { source });
            // The window shows the folder in conversion on its progress panel.
            var window = new Form1(new string[0]);
            Func<string, object> field = name => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            // The current-folder label's parent is the progress panel.
            Assert.Same(field("progressPanel"), ((System.Windows.Forms.Control)field("currentFolderLabel")).Parent);

            var tree = new ConversionFolder(source) { DestinationFolder = destination, ReportsFolder = destination };
            // The destination sits inside the source as src/ConvertedLabels. AddSubfolders leaves
            // it and X beneath it out, keeping A and B.
            Call(form, "AddSubfolders", source, destination, destination, tree);
            Assert.Equal(new[] { "A", "B" }, tree.SubFolders.Select(x => Path.GetFileName(x.Folder)).OrderBy(x => x));
            var a = tree.SubFolders.Find(x => x.Folder.EndsWith("A"));
            // Each subfolder's destination and reports folders mirror its place in the source tree
            // under the given destination.
            Assert.Equal(Path.Combine(destination, "A"), a.DestinationFolder);
            Assert.Equal(Path.Combine(destination, "A", "A1"), Assert.Single(a.SubFolders).ReportsFolder);

            // A destination that is the source itself skips nothing.
            var inPlace = new ConversionFolder(source) { DestinationFolder = source, ReportsFolder = source };
            // With the source as its own destination nothing is skipped. The five folders A, A1,
            // B, ConvertedLabels and X give 5, so the return value counts folders at every depth.
            Assert.Equal(5, Call(form, "AddSubfolders", source, source, source, inPlace));
        }

        [Fact]
        public void RescanCountsALabelConvertedOnlyWithItsLabelAndPreview()
        {
            var source = this.MakeFolder("src");
            var destination = this.MakeFolder("dst");
            this.MakeFolder("dst", "LabelPreviews");
            foreach (var name in new[] { "a.lbl", "b.lab", "c.btw" })
            {
                File.WriteAllText(Path.Combine(source, name), "label");
            }
            // a has both its .nlbl and its preview, b only the .nlbl, and c only the preview.
            File.WriteAllText(Path.Combine(destination, "a.nlbl"), "converted");
            File.WriteAllText(Path.Combine(destination, "LabelPreviews", "a.png"), "preview");
            File.WriteAllText(Path.Combine(destination, "b.nlbl"), "converted");
            File.WriteAllText(Path.Combine(destination, "LabelPreviews", "c.png"), "preview");
            var tree = new ConversionFolder(source) { DestinationFolder = destination, ReportsFolder = destination };

            Call(new Form1(new[] { source }), "RescanFolder", tree);

            // Only a counts as converted, while b and c each lack one of the two files and go to
            // not converted.
            Assert.Equal(new[] { Path.Combine(source, "a.lbl") }, tree.ConvertedLabels);
            Assert.Equal(2, tree.NotConvertedLabels.Count);
        }
    }
}
