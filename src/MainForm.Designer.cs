namespace StringSimilarity
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitHeight = new System.Windows.Forms.SplitContainer();
            this.splitTop = new System.Windows.Forms.SplitContainer();
            this.textFirst = new System.Windows.Forms.TextBox();
            this.textSecond = new System.Windows.Forms.TextBox();
            this.splitBottom = new System.Windows.Forms.SplitContainer();
            this.checkStripCrlf = new System.Windows.Forms.CheckBox();
            this.checkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.checkNormalizeSpaces = new System.Windows.Forms.CheckBox();
            this.checkLimitDecimals = new System.Windows.Forms.CheckBox();
            this.numericDecimals = new System.Windows.Forms.NumericUpDown();
            this.textScore = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitHeight)).BeginInit();
            this.splitHeight.Panel1.SuspendLayout();
            this.splitHeight.Panel2.SuspendLayout();
            this.splitHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            this.splitTop.Panel1.SuspendLayout();
            this.splitTop.Panel2.SuspendLayout();
            this.splitTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).BeginInit();
            this.splitBottom.Panel1.SuspendLayout();
            this.splitBottom.Panel2.SuspendLayout();
            this.splitBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimals)).BeginInit();
            this.SuspendLayout();
            // 
            // splitHeight
            // 
            this.splitHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitHeight.Name = "splitHeight";
            this.splitHeight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitHeight.Panel1
            // 
            this.splitHeight.Panel1.Controls.Add(this.splitTop);
            // 
            // splitHeight.Panel2
            // 
            this.splitHeight.Panel2.Controls.Add(this.splitBottom);
            this.splitHeight.Size = new System.Drawing.Size(584, 361);
            this.splitHeight.SplitterDistance = 240;
            this.splitHeight.TabIndex = 0;
            // 
            // splitTop
            // 
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.Name = "splitTop";
            // 
            // splitTop.Panel1
            // 
            this.splitTop.Panel1.Controls.Add(this.textFirst);
            // 
            // splitTop.Panel2
            // 
            this.splitTop.Panel2.Controls.Add(this.textSecond);
            this.splitTop.Size = new System.Drawing.Size(584, 240);
            this.splitTop.SplitterDistance = 290;
            this.splitTop.TabIndex = 0;
            // 
            // textFirst
            // 
            this.textFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textFirst.Multiline = true;
            this.textFirst.Name = "textFirst";
            this.textFirst.Size = new System.Drawing.Size(290, 240);
            this.textFirst.TabIndex = 0;
            this.textFirst.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // textSecond
            // 
            this.textSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textSecond.Multiline = true;
            this.textSecond.Name = "textSecond";
            this.textSecond.Size = new System.Drawing.Size(290, 240);
            this.textSecond.TabIndex = 0;
            this.textSecond.TextChanged += new System.EventHandler(this.text_TextChanged);
            // 
            // splitBottom
            // 
            this.splitBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBottom.Name = "splitBottom";
            // 
            // splitBottom.Panel1
            // 
            this.splitBottom.Panel1.Controls.Add(this.checkStripCrlf);
            this.splitBottom.Panel1.Controls.Add(this.checkCaseSensitive);
            this.splitBottom.Panel1.Controls.Add(this.checkNormalizeSpaces);
            this.splitBottom.Panel1.Controls.Add(this.checkLimitDecimals);
            this.splitBottom.Panel1.Controls.Add(this.numericDecimals);
            // 
            // splitBottom.Panel2
            // 
            this.splitBottom.Panel2.Controls.Add(this.textScore);
            this.splitBottom.Size = new System.Drawing.Size(584, 117);
            this.splitBottom.SplitterDistance = 290;
            this.splitBottom.TabIndex = 1;
            // 
            // checkStripCrlf
            // 
            this.checkStripCrlf.AutoSize = true;
            this.checkStripCrlf.Location = new System.Drawing.Point(12, 6);
            this.checkStripCrlf.Name = "checkStripCrlf";
            this.checkStripCrlf.TabIndex = 0;
            this.checkStripCrlf.Text = "Strip CR/LF";
            this.checkStripCrlf.CheckedChanged += new System.EventHandler(this.checkStripCrlf_CheckedChanged);
            // 
            // checkCaseSensitive
            // 
            this.checkCaseSensitive.AutoSize = true;
            this.checkCaseSensitive.Location = new System.Drawing.Point(12, 29);
            this.checkCaseSensitive.Name = "checkCaseSensitive";
            this.checkCaseSensitive.TabIndex = 1;
            this.checkCaseSensitive.Text = "Case sensitive";
            this.checkCaseSensitive.CheckedChanged += new System.EventHandler(this.checkCaseSensitive_CheckedChanged);
            // 
            // checkNormalizeSpaces
            // 
            this.checkNormalizeSpaces.AutoSize = true;
            this.checkNormalizeSpaces.Location = new System.Drawing.Point(12, 52);
            this.checkNormalizeSpaces.Name = "checkNormalizeSpaces";
            this.checkNormalizeSpaces.TabIndex = 2;
            this.checkNormalizeSpaces.Text = "Normalize spaces";
            this.checkNormalizeSpaces.CheckedChanged += new System.EventHandler(this.checkNormalizeSpaces_CheckedChanged);
            // 
            // checkLimitDecimals
            // 
            this.checkLimitDecimals.AutoSize = true;
            this.checkLimitDecimals.Location = new System.Drawing.Point(12, 75);
            this.checkLimitDecimals.Name = "checkLimitDecimals";
            this.checkLimitDecimals.TabIndex = 3;
            this.checkLimitDecimals.Text = "Limit decimals";
            this.checkLimitDecimals.CheckedChanged += new System.EventHandler(this.checkLimitDecimals_CheckedChanged);
            // 
            // numericDecimals
            // 
            this.numericDecimals.Location = new System.Drawing.Point(130, 74);
            this.numericDecimals.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericDecimals.Name = "numericDecimals";
            this.numericDecimals.Size = new System.Drawing.Size(50, 20);
            this.numericDecimals.TabIndex = 4;
            this.numericDecimals.ValueChanged += new System.EventHandler(this.numericDecimals_ValueChanged);
            // 
            // textScore
            // 
            this.textScore.Dock = System.Windows.Forms.DockStyle.Top;
            this.textScore.Name = "textScore";
            this.textScore.ReadOnly = true;
            this.textScore.Size = new System.Drawing.Size(290, 20);
            this.textScore.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.splitHeight);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "String Similarity";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.splitHeight.Panel1.ResumeLayout(false);
            this.splitHeight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitHeight)).EndInit();
            this.splitHeight.ResumeLayout(false);
            this.splitTop.Panel1.ResumeLayout(false);
            this.splitTop.Panel1.PerformLayout();
            this.splitTop.Panel2.ResumeLayout(false);
            this.splitTop.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            this.splitTop.ResumeLayout(false);
            this.splitBottom.Panel1.ResumeLayout(false);
            this.splitBottom.Panel1.PerformLayout();
            this.splitBottom.Panel2.ResumeLayout(false);
            this.splitBottom.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).EndInit();
            this.splitBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericDecimals)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitHeight;
        private System.Windows.Forms.SplitContainer splitTop;
        private System.Windows.Forms.TextBox textFirst;
        private System.Windows.Forms.TextBox textSecond;
        private System.Windows.Forms.SplitContainer splitBottom;
        private System.Windows.Forms.CheckBox checkStripCrlf;
        private System.Windows.Forms.CheckBox checkCaseSensitive;
        private System.Windows.Forms.CheckBox checkNormalizeSpaces;
        private System.Windows.Forms.CheckBox checkLimitDecimals;
        private System.Windows.Forms.NumericUpDown numericDecimals;
        private System.Windows.Forms.TextBox textScore;
    }
}
