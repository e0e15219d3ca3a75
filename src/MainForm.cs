/*
 * Shows a live similarity score for two texts and keeps options, window placement and splitter
 * positions between runs. Load swaps in the stored settings and pushes them into the controls.
 * Each control event writes its option back into that object and recomputes the score through
 * Prepare and UpdateScore. FormClosing copies window and splitter state into the object and writes
 * the file only when Cleanup reports a change.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StringSimilarity.Classes;

namespace StringSimilarity
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starts as a fresh object, so the handlers never see null before Load swaps in the stored
        /// settings.
        /// </summary>
        private StringSimilaritySettings _settings = new StringSimilaritySettings();

        private static readonly string SettingsFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "StringSimilarity", "StringSimilaritySettings.xml");

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            _settings = StringSimilaritySettings.Load(SettingsFile);
            _settings.RestoreWindow(this);
            // -1 marks a splitter with no stored distance, and the designer's value stays. The
            // window is restored first, so each distance applies to the restored size.
            if (_settings.SplitHeight != -1)
                splitHeight.SplitterDistance = _settings.SplitHeight;
            if (_settings.SplitTop != -1)
                splitTop.SplitterDistance = _settings.SplitTop;
            if (_settings.SplitBottom != -1)
                splitBottom.SplitterDistance = _settings.SplitBottom;

            // Each handler writes back only its own option, so the others are not overwritten
            // while the controls are being set.
            checkStripCrlf.Checked = _settings.StripCrlf;
            checkCaseSensitive.Checked = _settings.CaseSensitive;
            checkNormalizeSpaces.Checked = _settings.NormalizeSpaces;
            checkLimitDecimals.Checked = _settings.LimitDecimals;
            // NumericUpDown throws on a value outside its 0 to 15 range, so a stored Decimals must
            // lie in it.
            numericDecimals.Value = _settings.Decimals;
            // Setting a control to the value it already has raises no event, so this call makes
            // sure a score is shown.
            UpdateScore();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _settings.StoreWindow(this);
            _settings.SplitHeight = splitHeight.SplitterDistance;
            _settings.SplitTop = splitTop.SplitterDistance;
            _settings.SplitBottom = splitBottom.SplitterDistance;
            if (_settings.Cleanup())
                StringSimilaritySettings.Save(_settings, SettingsFile);
        }

        private void text_TextChanged(object sender, EventArgs e)
        {
            UpdateScore();
        }

        private void checkStripCrlf_CheckedChanged(object sender, EventArgs e)
        {
            _settings.StripCrlf = checkStripCrlf.Checked;
            UpdateScore();
        }

        private void checkCaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            _settings.CaseSensitive = checkCaseSensitive.Checked;
            UpdateScore();
        }

        private void checkNormalizeSpaces_CheckedChanged(object sender, EventArgs e)
        {
            _settings.NormalizeSpaces = checkNormalizeSpaces.Checked;
            UpdateScore();
        }

        private void checkLimitDecimals_CheckedChanged(object sender, EventArgs e)
        {
            _settings.LimitDecimals = checkLimitDecimals.Checked;
            UpdateScore();
        }

        private void numericDecimals_ValueChanged(object sender, EventArgs e)
        {
            _settings.Decimals = (int)numericDecimals.Value;
            UpdateScore();
        }

        /// <summary>
        /// Line breaks are removed before whitespace is collapsed. With both options on,
        /// "ni\r\nght" becomes "night", not "ni ght"; with only normalizing on, "a \t b" becomes "a
        /// b".
        /// </summary>
        private string Prepare(string text)
        {
            if (_settings.StripCrlf)
                text = text.Replace("\r", "").Replace("\n", "");
            if (_settings.NormalizeSpaces)
                text = Regex.Replace(text, @"\s+", " ");
            return text;
        }

        private void UpdateScore()
        {
            double score = Dice.CompareStrings(Prepare(textFirst.Text), Prepare(textSecond.Text),
                _settings.CaseSensitive ? StringComparer.InvariantCulture : StringComparer.InvariantCultureIgnoreCase);
            // Math.Round takes at most 15 digits, which matches the control's maximum. For
            // example, 1/3 with 2 decimals shows 0.33.
            if (_settings.LimitDecimals)
                score = Math.Round(score, _settings.Decimals);
            textScore.Text = score.ToString();
        }
    }
}
