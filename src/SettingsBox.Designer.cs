namespace DotPet
{
    public partial class SettingsBox
    {
        private System.ComponentModel.IContainer? components = null;
        private System.Windows.Forms.Label ColorLabel;
        private System.Windows.Forms.ComboBox ColorComboBox;
        private System.Windows.Forms.CheckBox CustomSpritesCheckBox;
        private System.Windows.Forms.TextBox CustomSpritesPathTextBox;
        private System.Windows.Forms.Button BrowseSpritesButton;
        private System.Windows.Forms.CheckBox CustomPlayfieldCheckBox;
        private System.Windows.Forms.TextBox CustomPlayfieldPathTextBox;
        private System.Windows.Forms.Button BrowsePlayfieldButton;
        private System.Windows.Forms.CheckBox TooltipsCheckBox;
        private System.Windows.Forms.Button WindowColorButton;
        private System.Windows.Forms.Button NewPetButton;
        private System.Windows.Forms.Button AboutButton;
        private System.Windows.Forms.Button RestoreDefaultsButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CloseButton;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            // reset the open flag if it needs to be reused
            DotPet.States.SettingsBoxOpen = false;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Set up the Settings form components
        /// </summary>
        private void InitializeComponent()
        {
            ColorLabel = new System.Windows.Forms.Label();
            ColorComboBox = new System.Windows.Forms.ComboBox();
            CustomSpritesCheckBox = new System.Windows.Forms.CheckBox();
            CustomSpritesPathTextBox = new System.Windows.Forms.TextBox();
            BrowseSpritesButton = new System.Windows.Forms.Button();
            CustomPlayfieldCheckBox = new System.Windows.Forms.CheckBox();
            CustomPlayfieldPathTextBox = new System.Windows.Forms.TextBox();
            BrowsePlayfieldButton = new System.Windows.Forms.Button();
            TooltipsCheckBox = new System.Windows.Forms.CheckBox();
            WindowColorButton = new System.Windows.Forms.Button();
            NewPetButton = new System.Windows.Forms.Button();
            AboutButton = new System.Windows.Forms.Button();
            RestoreDefaultsButton = new System.Windows.Forms.Button();
            SaveButton = new System.Windows.Forms.Button();
            CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // 
            // ColorLabel
            // 
            this.ColorLabel.Location = new System.Drawing.Point(12, 15);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(70, 18);
            this.ColorLabel.Text = "Pet color";
            // 
            // ColorComboBox
            // 
            this.ColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColorComboBox.Items.AddRange(new object[] { "Gray", "Brown", "Orange" });
            this.ColorComboBox.Location = new System.Drawing.Point(88, 12);
            this.ColorComboBox.Name = "ColorComboBox";
            this.ColorComboBox.Size = new System.Drawing.Size(100, 23);
            this.ColorComboBox.TabIndex = 0;
            // 
            // CustomSpritesCheckBox
            // 
            this.CustomSpritesCheckBox.Location = new System.Drawing.Point(12, 44);
            this.CustomSpritesCheckBox.Name = "CustomSpritesCheckBox";
            this.CustomSpritesCheckBox.Size = new System.Drawing.Size(260, 20);
            this.CustomSpritesCheckBox.TabIndex = 1;
            this.CustomSpritesCheckBox.Text = "Custom sprites folder";
            // 
            // CustomSpritesPathTextBox
            // 
            this.CustomSpritesPathTextBox.Location = new System.Drawing.Point(12, 66);
            this.CustomSpritesPathTextBox.Name = "CustomSpritesPathTextBox";
            this.CustomSpritesPathTextBox.Size = new System.Drawing.Size(226, 23);
            this.CustomSpritesPathTextBox.TabIndex = 2;
            // 
            // BrowseSpritesButton
            // 
            this.BrowseSpritesButton.Location = new System.Drawing.Point(244, 65);
            this.BrowseSpritesButton.Name = "BrowseSpritesButton";
            this.BrowseSpritesButton.Size = new System.Drawing.Size(28, 24);
            this.BrowseSpritesButton.TabIndex = 3;
            this.BrowseSpritesButton.Text = "...";
            this.BrowseSpritesButton.UseVisualStyleBackColor = true;
            this.BrowseSpritesButton.Click += new System.EventHandler(this.BrowseSpritesButton_Click);
            // 
            // CustomPlayfieldCheckBox
            // 
            this.CustomPlayfieldCheckBox.Location = new System.Drawing.Point(12, 98);
            this.CustomPlayfieldCheckBox.Name = "CustomPlayfieldCheckBox";
            this.CustomPlayfieldCheckBox.Size = new System.Drawing.Size(260, 20);
            this.CustomPlayfieldCheckBox.TabIndex = 4;
            this.CustomPlayfieldCheckBox.Text = "Custom playfield image (228x113)";
            // 
            // CustomPlayfieldPathTextBox
            // 
            this.CustomPlayfieldPathTextBox.Location = new System.Drawing.Point(12, 120);
            this.CustomPlayfieldPathTextBox.Name = "CustomPlayfieldPathTextBox";
            this.CustomPlayfieldPathTextBox.Size = new System.Drawing.Size(226, 23);
            this.CustomPlayfieldPathTextBox.TabIndex = 5;
            // 
            // BrowsePlayfieldButton
            // 
            this.BrowsePlayfieldButton.Location = new System.Drawing.Point(244, 119);
            this.BrowsePlayfieldButton.Name = "BrowsePlayfieldButton";
            this.BrowsePlayfieldButton.Size = new System.Drawing.Size(28, 24);
            this.BrowsePlayfieldButton.TabIndex = 6;
            this.BrowsePlayfieldButton.Text = "...";
            this.BrowsePlayfieldButton.UseVisualStyleBackColor = true;
            this.BrowsePlayfieldButton.Click += new System.EventHandler(this.BrowsePlayfieldButton_Click);
            // 
            // TooltipsCheckBox
            // 
            this.TooltipsCheckBox.Location = new System.Drawing.Point(12, 154);
            this.TooltipsCheckBox.Name = "TooltipsCheckBox";
            this.TooltipsCheckBox.Size = new System.Drawing.Size(120, 20);
            this.TooltipsCheckBox.TabIndex = 7;
            this.TooltipsCheckBox.Text = "Show tooltips";
            // 
            // WindowColorButton
            // 
            this.WindowColorButton.Location = new System.Drawing.Point(152, 152);
            this.WindowColorButton.Name = "WindowColorButton";
            this.WindowColorButton.Size = new System.Drawing.Size(120, 24);
            this.WindowColorButton.TabIndex = 8;
            this.WindowColorButton.Text = "Window color...";
            this.WindowColorButton.UseVisualStyleBackColor = true;
            this.WindowColorButton.Click += new System.EventHandler(this.WindowColorButton_Click);
            // 
            // NewPetButton
            // 
            this.NewPetButton.Location = new System.Drawing.Point(12, 188);
            this.NewPetButton.Name = "NewPetButton";
            this.NewPetButton.Size = new System.Drawing.Size(80, 24);
            this.NewPetButton.TabIndex = 9;
            this.NewPetButton.Text = "New pet";
            this.NewPetButton.UseVisualStyleBackColor = true;
            this.NewPetButton.Click += new System.EventHandler(this.NewPetButton_Click);
            // 
            // AboutButton
            // 
            this.AboutButton.Location = new System.Drawing.Point(98, 188);
            this.AboutButton.Name = "AboutButton";
            this.AboutButton.Size = new System.Drawing.Size(60, 24);
            this.AboutButton.TabIndex = 10;
            this.AboutButton.Text = "About";
            this.AboutButton.UseVisualStyleBackColor = true;
            this.AboutButton.Click += new System.EventHandler(this.AboutButton_Click);
            // 
            // RestoreDefaultsButton
            // 
            this.RestoreDefaultsButton.Location = new System.Drawing.Point(164, 188);
            this.RestoreDefaultsButton.Name = "RestoreDefaultsButton";
            this.RestoreDefaultsButton.Size = new System.Drawing.Size(108, 24);
            this.RestoreDefaultsButton.TabIndex = 11;
            this.RestoreDefaultsButton.Text = "Restore defaults";
            this.RestoreDefaultsButton.UseVisualStyleBackColor = true;
            this.RestoreDefaultsButton.Click += new System.EventHandler(this.RestoreDefaultsButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(116, 224);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 24);
            this.SaveButton.TabIndex = 12;
            this.SaveButton.Text = "Save";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(197, 224);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 24);
            this.CloseButton.TabIndex = 13;
            this.CloseButton.Text = "Cancel";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);

            // 
            // SettingsBox frame properties
            // 
            this.AcceptButton = SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = CloseButton;
            this.ClientSize = new System.Drawing.Size(284, 258);
            this.Controls.Add(CloseButton);
            this.Controls.Add(SaveButton);
            this.Controls.Add(RestoreDefaultsButton);
            this.Controls.Add(AboutButton);
            this.Controls.Add(NewPetButton);
            this.Controls.Add(WindowColorButton);
            this.Controls.Add(TooltipsCheckBox);
            this.Controls.Add(BrowsePlayfieldButton);
            this.Controls.Add(CustomPlayfieldPathTextBox);
            this.Controls.Add(CustomPlayfieldCheckBox);
            this.Controls.Add(BrowseSpritesButton);
            this.Controls.Add(CustomSpritesPathTextBox);
            this.Controls.Add(CustomSpritesCheckBox);
            this.Controls.Add(ColorComboBox);
            this.Controls.Add(ColorLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DotPet Settings";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
