/*
 * Drives a real MainForm by control name. Setting text boxes and options raises the form's own
 * events, and the score is read back from its text box. Each test starts with no settings file,
 * because the configuration folder is redirected to a temporary one and deleted after each test,
 * so the form begins with default options.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StringSimilarity.Tests
{
    public class MainFormTests : IDisposable
    {
        // MainForm reads ApplicationData once, so the whole run keeps its settings in one
        // temporary folder and never in the real user's.
        private static readonly string ConfigFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private static readonly string SettingsFolder = Path.Combine(ConfigFolder, "StringSimilarity");

        public MainFormTests()
        {
            // On .NET under Unix, ApplicationData follows XDG_CONFIG_HOME. The assertion stops the
            // test before any form could touch a different folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);
            Assert.StartsWith(ConfigFolder, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }

        public void Dispose()
        {
            if (Directory.Exists(ConfigFolder))
                Directory.Delete(ConfigFolder, true);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; a name that matches nothing throws instead of
            // returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Each Text assignment raises TextChanged, which recomputes the score at once, so the
        /// value read is for both new texts. Parsing uses the current culture, as the form's
        /// ToString does.
        /// </summary>
        private static double Score(Form form, string first, string second)
        {
            Find<TextBox>(form, "textFirst").Text = first;
            Find<TextBox>(form, "textSecond").Text = second;
            return double.Parse(Find<TextBox>(form, "textScore").Text);
        }

        [Fact]
        public void TypingTwoStringsShowsTheirScore()
        {
            using (MainForm form = new MainForm())
            {
                // Show raises Load, which reads the settings and fills in the options.
                form.Show();
                Assert.Equal(0.25, Score(form, "night", "nacht"));
            }
        }

        [Fact]
        public void OptionsChangeTheScore()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // The default is case sensitive, so only the pair Ni differs: 2*3/(4+4)=0.75.
                Assert.Equal(0.75, Score(form, "Night", "night"));
                Find<CheckBox>(form, "checkCaseSensitive").Checked = false;
                Assert.Equal(1, Score(form, "Night", "night"));

                Assert.Equal(1, Score(form, "night", "ni\r\nght"));
                Find<CheckBox>(form, "checkStripCrlf").Checked = false;
                // Without stripping, ni\r\nght has six pairs and shares ni, gh and ht with night:
                // 2*3/(4+6)=0.6.
                Assert.Equal(0.6, Score(form, "night", "ni\r\nght"));

                Assert.Equal(0.8, Score(form, "a  b", "a b"));
                Find<CheckBox>(form, "checkNormalizeSpaces").Checked = true;
                Assert.Equal(1, Score(form, "a \t b", "a b"));

                Find<NumericUpDown>(form, "numericDecimals").Value = 2;
                // abcd and abxy share only ab among three pairs each, giving 1/3. The decimal
                // count has no effect until limiting is on.
                Assert.Equal(1.0 / 3, Score(form, "abcd", "abxy"), 10);
                Find<CheckBox>(form, "checkLimitDecimals").Checked = true;
                Assert.Equal(0.33, Score(form, "abcd", "abxy"));
            }
        }

        [Fact]
        public void ClosedFormOpensAgainAsItWasLeft()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Find<CheckBox>(form, "checkCaseSensitive").Checked = false;
                Find<CheckBox>(form, "checkLimitDecimals").Checked = true;
                Find<NumericUpDown>(form, "numericDecimals").Value = 3;
                form.SetBounds(30, 40, 640, 420);
                Find<SplitContainer>(form, "splitHeight").SplitterDistance = 200;
                Find<SplitContainer>(form, "splitTop").SplitterDistance = 250;
                Find<SplitContainer>(form, "splitBottom").SplitterDistance = 220;
                // Close raises FormClosing, which writes the file because the option changes made
                // the settings dirty.
                form.Close();
            }
            Assert.True(File.Exists(Path.Combine(SettingsFolder, "StringSimilaritySettings.xml")));

            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.False(Find<CheckBox>(form, "checkCaseSensitive").Checked);
                Assert.True(Find<CheckBox>(form, "checkLimitDecimals").Checked);
                // Strip CR/LF was never touched and keeps its default.
                Assert.True(Find<CheckBox>(form, "checkStripCrlf").Checked);
                Assert.Equal(3, Find<NumericUpDown>(form, "numericDecimals").Value);
                Assert.Equal(new System.Drawing.Rectangle(30, 40, 640, 420), form.Bounds);
                Assert.Equal(200, Find<SplitContainer>(form, "splitHeight").SplitterDistance);
                Assert.Equal(250, Find<SplitContainer>(form, "splitTop").SplitterDistance);
                Assert.Equal(220, Find<SplitContainer>(form, "splitBottom").SplitterDistance);
            }
        }
    }
}
