/*
 * Lays out a two-level conversion tree on disk with previews and one report, shows the compare
 * form over it, and reads its private controls by reflection. The checks cover the status column
 * and what selecting a label loads. The list follows the tree: the parent's unconverted label
 * first, then the subfolder's converted ones.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PriteNia.Tests
{
    public class CompareFormTests : IDisposable
    {
        private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose()
        {
            Directory.Delete(this.root, true);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field name ends in a
        /// NullReferenceException here.
        /// </summary>
        private static T Field<T>(CompareForm form, string name)
        {
            return (T)typeof(CompareForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ShowsTheChosenLabelsPreviewsAndReport()
        {
            var reports = Path.Combine(this.root, "dst", "sub");
            Directory.CreateDirectory(Path.Combine(reports, "LabelPreviews"));
            Directory.CreateDirectory(Path.Combine(reports, "CompatibilityReport"));
            // The same image bytes serve as both the new and the original previews.
            var image = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");
            File.WriteAllBytes(Path.Combine(reports, "LabelPreviews", "b.png"), image);
            File.WriteAllBytes(Path.Combine(reports, "LabelPreviews", "b_original.png"), image);
            File.WriteAllBytes(Path.Combine(reports, "LabelPreviews", "c_original.png"), image);
            File.WriteAllText(Path.Combine(reports, "CompatibilityReport", "b.txt"), "no issues");
            var tree = new ConversionFolder("src") { ReportsFolder = Path.Combine(this.root, "dst") };
            tree.NotConvertedLabels.Add("src/a.lbl");
            var sub = new ConversionFolder("src/sub") { ReportsFolder = reports };
            sub.ConvertedLabels.Add("src/sub/b.lbl");
            sub.ConvertedLabels.Add("src/sub/c.btw");
            tree.SubFolders.Add(sub);

            // Original previews of .btw labels come only where that program is installed.
            var form = new CompareForm(tree, true, false, false);
            form.Show();
            var list = Field<ListView>(form, "labelsListView");
            // The second column holds each label's status.
            Assert.Equal(new[] { "Not converted", "Converted", "Converted" }, new[] { list.Items[0].SubItems[1].Text, list.Items[1].SubItems[1].Text, list.Items[2].SubItems[1].Text });

            // Selecting b loads both previews and its report, all from the subfolder's
            // ReportsFolder.
            list.Items[1].Selected = true;
            Assert.NotNull(Field<PictureBox>(form, "newPreviewPictureBox").Image);
            Assert.NotNull(Field<PictureBox>(form, "originalPreviewPictureBox").Image);
            Assert.Equal("no issues", Field<TextBox>(form, "reportTextBox").Text);

            // c.btw has only an original preview file. Selecting it shows neither picture and an
            // empty report, so the form clears b's content.
            list.Items[2].Selected = true;
            Assert.Null(Field<PictureBox>(form, "newPreviewPictureBox").Image);
            Assert.Null(Field<PictureBox>(form, "originalPreviewPictureBox").Image);
            Assert.Equal(String.Empty, Field<TextBox>(form, "reportTextBox").Text);
            form.Dispose();
        }
    }
}
