namespace Clippy
{
    partial class formOption
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOption));
            this.appearanceTitle = new System.Windows.Forms.Label();
            this.appearanceFrame = new System.Windows.Forms.Panel();
            this.appearanceTitle2 = new System.Windows.Forms.Label();
            this.appearanceView = new System.Windows.Forms.Button();
            this.appearanceImage = new System.Windows.Forms.RadioButton();
            this.appearanceColour = new System.Windows.Forms.RadioButton();
            this.optionsTitle = new System.Windows.Forms.Label();
            this.optionsFrame = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.optionsLimit = new System.Windows.Forms.NumericUpDown();
            this.optionsTitle2 = new System.Windows.Forms.Label();
            this.advancedTitle = new System.Windows.Forms.Label();
            this.advancedFrame = new System.Windows.Forms.Panel();
            this.advancedSavePath = new System.Windows.Forms.Button();
            this.advancedSave = new System.Windows.Forms.CheckBox();
            this.Save = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.appearanceFrame.SuspendLayout();
            this.optionsFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionsLimit)).BeginInit();
            this.advancedFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // appearanceTitle
            // 
            this.appearanceTitle.AutoSize = true;
            this.appearanceTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appearanceTitle.Location = new System.Drawing.Point(12, 75);
            this.appearanceTitle.Name = "appearanceTitle";
            this.appearanceTitle.Size = new System.Drawing.Size(90, 19);
            this.appearanceTitle.TabIndex = 0;
            this.appearanceTitle.Text = "Appearance";
            // 
            // appearanceFrame
            // 
            this.appearanceFrame.Controls.Add(this.appearanceTitle2);
            this.appearanceFrame.Controls.Add(this.appearanceView);
            this.appearanceFrame.Controls.Add(this.appearanceImage);
            this.appearanceFrame.Controls.Add(this.appearanceColour);
            this.appearanceFrame.Location = new System.Drawing.Point(16, 97);
            this.appearanceFrame.Name = "appearanceFrame";
            this.appearanceFrame.Size = new System.Drawing.Size(256, 56);
            this.appearanceFrame.TabIndex = 1;
            // 
            // appearanceTitle2
            // 
            this.appearanceTitle2.AutoSize = true;
            this.appearanceTitle2.Location = new System.Drawing.Point(215, 43);
            this.appearanceTitle2.Name = "appearanceTitle2";
            this.appearanceTitle2.Size = new System.Drawing.Size(37, 13);
            this.appearanceTitle2.TabIndex = 3;
            this.appearanceTitle2.Text = "Select";
            // 
            // appearanceView
            // 
            this.appearanceView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.appearanceView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.appearanceView.Location = new System.Drawing.Point(213, 0);
            this.appearanceView.Name = "appearanceView";
            this.appearanceView.Size = new System.Drawing.Size(40, 40);
            this.appearanceView.TabIndex = 2;
            this.appearanceView.UseVisualStyleBackColor = true;
            this.appearanceView.Click += new System.EventHandler(this.appearanceView_Click);
            // 
            // appearanceImage
            // 
            this.appearanceImage.AutoSize = true;
            this.appearanceImage.Location = new System.Drawing.Point(3, 23);
            this.appearanceImage.Name = "appearanceImage";
            this.appearanceImage.Size = new System.Drawing.Size(153, 17);
            this.appearanceImage.TabIndex = 1;
            this.appearanceImage.TabStop = true;
            this.appearanceImage.Text = "Use a Background Image";
            this.appearanceImage.UseVisualStyleBackColor = true;
            this.appearanceImage.CheckedChanged += new System.EventHandler(this.appearanceCheckChanged);
            // 
            // appearanceColour
            // 
            this.appearanceColour.AutoSize = true;
            this.appearanceColour.Location = new System.Drawing.Point(3, 0);
            this.appearanceColour.Name = "appearanceColour";
            this.appearanceColour.Size = new System.Drawing.Size(157, 17);
            this.appearanceColour.TabIndex = 0;
            this.appearanceColour.TabStop = true;
            this.appearanceColour.Text = "Use a Background Colour";
            this.appearanceColour.UseVisualStyleBackColor = true;
            this.appearanceColour.CheckedChanged += new System.EventHandler(this.appearanceCheckChanged);
            // 
            // optionsTitle
            // 
            this.optionsTitle.AutoSize = true;
            this.optionsTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsTitle.Location = new System.Drawing.Point(12, 9);
            this.optionsTitle.Name = "optionsTitle";
            this.optionsTitle.Size = new System.Drawing.Size(61, 19);
            this.optionsTitle.TabIndex = 2;
            this.optionsTitle.Text = "Options";
            // 
            // optionsFrame
            // 
            this.optionsFrame.Controls.Add(this.label1);
            this.optionsFrame.Controls.Add(this.optionsLimit);
            this.optionsFrame.Controls.Add(this.optionsTitle2);
            this.optionsFrame.Location = new System.Drawing.Point(16, 31);
            this.optionsFrame.Name = "optionsFrame";
            this.optionsFrame.Size = new System.Drawing.Size(256, 41);
            this.optionsFrame.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "(*) Data may be lost";
            // 
            // optionsLimit
            // 
            this.optionsLimit.Location = new System.Drawing.Point(214, 0);
            this.optionsLimit.Name = "optionsLimit";
            this.optionsLimit.Size = new System.Drawing.Size(39, 22);
            this.optionsLimit.TabIndex = 1;
            this.optionsLimit.ValueChanged += new System.EventHandler(this.optionsLimit_ValueChanged);
            // 
            // optionsTitle2
            // 
            this.optionsTitle2.AutoSize = true;
            this.optionsTitle2.Location = new System.Drawing.Point(3, 2);
            this.optionsTitle2.Name = "optionsTitle2";
            this.optionsTitle2.Size = new System.Drawing.Size(70, 13);
            this.optionsTitle2.TabIndex = 0;
            this.optionsTitle2.Text = "Item Limit (*)";
            // 
            // advancedTitle
            // 
            this.advancedTitle.AutoSize = true;
            this.advancedTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedTitle.Location = new System.Drawing.Point(12, 156);
            this.advancedTitle.Name = "advancedTitle";
            this.advancedTitle.Size = new System.Drawing.Size(76, 19);
            this.advancedTitle.TabIndex = 4;
            this.advancedTitle.Text = "Advanced";
            // 
            // advancedFrame
            // 
            this.advancedFrame.Controls.Add(this.advancedSavePath);
            this.advancedFrame.Controls.Add(this.advancedSave);
            this.advancedFrame.Location = new System.Drawing.Point(16, 178);
            this.advancedFrame.Name = "advancedFrame";
            this.advancedFrame.Size = new System.Drawing.Size(256, 47);
            this.advancedFrame.TabIndex = 5;
            // 
            // advancedSavePath
            // 
            this.advancedSavePath.Enabled = false;
            this.advancedSavePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.advancedSavePath.Location = new System.Drawing.Point(6, 23);
            this.advancedSavePath.Name = "advancedSavePath";
            this.advancedSavePath.Size = new System.Drawing.Size(244, 24);
            this.advancedSavePath.TabIndex = 3;
            this.advancedSavePath.Text = "Please Select a Path";
            this.advancedSavePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.advancedSavePath.UseVisualStyleBackColor = true;
            this.advancedSavePath.Click += new System.EventHandler(this.advancedSavePath_Click);
            // 
            // advancedSave
            // 
            this.advancedSave.AutoSize = true;
            this.advancedSave.Location = new System.Drawing.Point(3, 0);
            this.advancedSave.Name = "advancedSave";
            this.advancedSave.Size = new System.Drawing.Size(160, 17);
            this.advancedSave.TabIndex = 0;
            this.advancedSave.Text = "Automatically Save Images";
            this.advancedSave.UseVisualStyleBackColor = true;
            this.advancedSave.CheckedChanged += new System.EventHandler(this.advancedSave_CheckedChanged);
            // 
            // Save
            // 
            this.Save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Save.Location = new System.Drawing.Point(116, 231);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 6;
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.SaveOrCancel_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(197, 231);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 7;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.SaveOrCancel_Click);
            // 
            // formOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 266);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.advancedFrame);
            this.Controls.Add(this.advancedTitle);
            this.Controls.Add(this.optionsFrame);
            this.Controls.Add(this.optionsTitle);
            this.Controls.Add(this.appearanceFrame);
            this.Controls.Add(this.appearanceTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formOption";
            this.Text = "Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOption_FormClosing);
            this.Load += new System.EventHandler(this.formOption_Load);
            this.appearanceFrame.ResumeLayout(false);
            this.appearanceFrame.PerformLayout();
            this.optionsFrame.ResumeLayout(false);
            this.optionsFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionsLimit)).EndInit();
            this.advancedFrame.ResumeLayout(false);
            this.advancedFrame.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label appearanceTitle;
        private System.Windows.Forms.Panel appearanceFrame;
        private System.Windows.Forms.Label appearanceTitle2;
        private System.Windows.Forms.Button appearanceView;
        private System.Windows.Forms.RadioButton appearanceImage;
        private System.Windows.Forms.RadioButton appearanceColour;
        private System.Windows.Forms.Label optionsTitle;
        private System.Windows.Forms.Panel optionsFrame;
        private System.Windows.Forms.NumericUpDown optionsLimit;
        private System.Windows.Forms.Label optionsTitle2;
        private System.Windows.Forms.Label advancedTitle;
        private System.Windows.Forms.Panel advancedFrame;
        private System.Windows.Forms.Button advancedSavePath;
        private System.Windows.Forms.CheckBox advancedSave;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Label label1;
    }
}
