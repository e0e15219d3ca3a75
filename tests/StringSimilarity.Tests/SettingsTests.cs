/*
 * Exercises the settings object on its own: saving and loading, defaults, the dirty flag and
 * window storage. The assembly attribute turns off parallel runs for the whole test assembly, so
 * form tests that change a process-wide environment variable never overlap these.
 */
using System;
using System.IO;
using System.Windows.Forms;
using StringSimilarity.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StringSimilarity.Tests
{
    public class SettingsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void SaveThenLoadGivesEverythingBack()
        {
            // The file lies under a folder that does not exist yet, so Save is expected to create
            // it.
            string file = Path.Combine(_folder, "sub", "settings.xml");
            StringSimilaritySettings settings = new StringSimilaritySettings
            {
                StripCrlf = false, CaseSensitive = false, NormalizeSpaces = true, LimitDecimals = true,
                Decimals = 2, SplitHeight = 10, SplitTop = 20, SplitBottom = 30
            };
            // The form is disposed after storing, yet its record must survive in the settings.
            using (Form form = new Form { Name = "Some" })
            {
                form.SetBounds(1, 2, 300, 200);
                settings.StoreWindow(form);
            }
            StringSimilaritySettings.Save(settings, file);

            StringSimilaritySettings loaded = StringSimilaritySettings.Load(file);

            // A freshly loaded object counts as unchanged.
            Assert.False(loaded.IsDirty);
            Assert.False(loaded.StripCrlf);
            Assert.False(loaded.CaseSensitive);
            Assert.True(loaded.NormalizeSpaces);
            Assert.True(loaded.LimitDecimals);
            Assert.Equal(2, loaded.Decimals);
            Assert.Equal(new[] { 10, 20, 30 }, new[] { loaded.SplitHeight, loaded.SplitTop, loaded.SplitBottom });
            StringSimilarityWindow window = Assert.Single(loaded.WindowCoordinates);
            Assert.Equal("Some", window.Name);
            Assert.Equal(new[] { 1, 2, 300, 200 }, new[] { window.Left, window.Top, window.Width, window.Height });
        }

        [Fact]
        public void LoadOfMissingFileGivesDefaults()
        {
            StringSimilaritySettings settings = StringSimilaritySettings.Load(Path.Combine(_folder, "none.xml"));

            Assert.True(settings.StripCrlf);
            Assert.True(settings.CaseSensitive);
            Assert.False(settings.NormalizeSpaces);
            Assert.False(settings.LimitDecimals);
            Assert.Equal(5, settings.Decimals);
            // -1 means no stored splitter distance, which MainForm leaves at the designer's value.
            Assert.Equal(-1, settings.SplitHeight);
            Assert.Empty(settings.WindowCoordinates);
        }

        [Fact]
        public void OnlyAChangeMakesDirtyUntilCleanup()
        {
            StringSimilaritySettings settings = new StringSimilaritySettings();

            // Assigning a value equal to the default does not mark the object dirty, but changing
            // a value and setting it back does.
            settings.Decimals = 5;
            settings.CaseSensitive = true;
            Assert.False(settings.IsDirty);
            settings.SplitTop = 7;
            settings.SplitTop = -1;
            Assert.True(settings.IsDirty);
            // Cleanup reports whether there was something to save and clears the flag, so a second
            // call returns false.
            Assert.True(settings.Cleanup());
            Assert.False(settings.IsDirty);
            Assert.False(settings.Cleanup());
        }

        [Fact]
        public void StoredWindowComesBackOntoFormOfSameName()
        {
            StringSimilaritySettings settings = new StringSimilaritySettings();
            using (Form stored = new Form { Name = "Main" })
            using (Form restored = new Form { Name = "Main" })
            {
                stored.SetBounds(10, 20, 300, 200);
                Assert.True(settings.StoreWindow(stored));
                // Storing identical bounds again reports no change; maximizing does.
                Assert.False(settings.StoreWindow(stored));
                stored.WindowState = FormWindowState.Maximized;
                Assert.True(settings.StoreWindow(stored));

                // The match is by Name, so a different Form instance with the same name receives
                // the record.
                Assert.True(settings.RestoreWindow(restored));

                Assert.Equal(FormWindowState.Maximized, restored.WindowState);
                // Once the window is back to Normal, the bounds stored before maximizing are
                // expected.
                restored.WindowState = FormWindowState.Normal;
                Assert.Equal(new System.Drawing.Rectangle(10, 20, 300, 200), restored.Bounds);
            }
        }

        [Fact]
        public void UnknownFormIsCentredOnItsScreen()
        {
            using (Form form = new Form { Name = "New", Width = 300, Height = 200 })
            {
                Assert.False(new StringSimilaritySettings().RestoreWindow(form));

                System.Drawing.Rectangle screen = Screen.GetBounds(form);
                // On a 1920x1080 screen the 300x200 form goes to (810, 440); integer division
                // drops any odd pixel.
                Assert.Equal((screen.Width - 300) / 2, form.Left);
                Assert.Equal((screen.Height - 200) / 2, form.Top);
            }
        }
    }
}
