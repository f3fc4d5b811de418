namespace DotPet
{
    public partial class InfoBox
    {
        private System.ComponentModel.IContainer? components = null;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label AgeLabel;
        private System.Windows.Forms.PictureBox AgeImage;
        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.Label HealthLabel;
        private System.Windows.Forms.PictureBox HealthImage;
        private System.Windows.Forms.Label HungerLabel;
        private System.Windows.Forms.PictureBox HungerImage;
        private System.Windows.Forms.Label EnergyLabel;
        private System.Windows.Forms.PictureBox EnergyImage;
        private System.Windows.Forms.Label HappinessLabel;
        private System.Windows.Forms.PictureBox HappinessImage;
        private System.Windows.Forms.Label DisciplineLabel;
        private System.Windows.Forms.PictureBox DisciplineImage;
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
            DotPet.States.InfoBoxOpen = false;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Set up the Information form components
        /// </summary>
        private void InitializeComponent()
        {
            NameLabel = new System.Windows.Forms.Label();
            AgeLabel = new System.Windows.Forms.Label();
            AgeImage = new System.Windows.Forms.PictureBox();
            WeightLabel = new System.Windows.Forms.Label();
            HealthLabel = new System.Windows.Forms.Label();
            HealthImage = new System.Windows.Forms.PictureBox();
            HungerLabel = new System.Windows.Forms.Label();
            HungerImage = new System.Windows.Forms.PictureBox();
            EnergyLabel = new System.Windows.Forms.Label();
            EnergyImage = new System.Windows.Forms.PictureBox();
            HappinessLabel = new System.Windows.Forms.Label();
            HappinessImage = new System.Windows.Forms.PictureBox();
            DisciplineLabel = new System.Windows.Forms.Label();
            DisciplineImage = new System.Windows.Forms.PictureBox();
            CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // 
            // NameLabel
            // 
            this.NameLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.NameLabel.Location = new System.Drawing.Point(8, 6);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(120, 18);
            // 
            // AgeImage
            // 
            this.AgeImage.Image = global::DotPet.Properties.Resources.button_info_age;
            this.AgeImage.Location = new System.Drawing.Point(8, 30);
            this.AgeImage.Name = "AgeImage";
            this.AgeImage.Size = new System.Drawing.Size(16, 16);
            // 
            // AgeLabel
            // 
            this.AgeLabel.Location = new System.Drawing.Point(28, 30);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // WeightLabel
            // 
            this.WeightLabel.Location = new System.Drawing.Point(28, 50);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // HealthImage
            // 
            this.HealthImage.Image = global::DotPet.Properties.Resources.button_info_health;
            this.HealthImage.Location = new System.Drawing.Point(8, 70);
            this.HealthImage.Name = "HealthImage";
            this.HealthImage.Size = new System.Drawing.Size(16, 16);
            // 
            // HealthLabel
            // 
            this.HealthLabel.Location = new System.Drawing.Point(28, 70);
            this.HealthLabel.Name = "HealthLabel";
            this.HealthLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // HungerImage
            // 
            this.HungerImage.Image = global::DotPet.Properties.Resources.button_info_hunger;
            this.HungerImage.Location = new System.Drawing.Point(8, 90);
            this.HungerImage.Name = "HungerImage";
            this.HungerImage.Size = new System.Drawing.Size(16, 16);
            // 
            // HungerLabel
            // 
            this.HungerLabel.Location = new System.Drawing.Point(28, 90);
            this.HungerLabel.Name = "HungerLabel";
            this.HungerLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // EnergyImage
            // 
            this.EnergyImage.Image = global::DotPet.Properties.Resources.button_info_energy;
            this.EnergyImage.Location = new System.Drawing.Point(8, 110);
            this.EnergyImage.Name = "EnergyImage";
            this.EnergyImage.Size = new System.Drawing.Size(16, 16);
            // 
            // EnergyLabel
            // 
            this.EnergyLabel.Location = new System.Drawing.Point(28, 110);
            this.EnergyLabel.Name = "EnergyLabel";
            this.EnergyLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // HappinessImage
            // 
            this.HappinessImage.Image = global::DotPet.Properties.Resources.button_info_happiness;
            this.HappinessImage.Location = new System.Drawing.Point(8, 130);
            this.HappinessImage.Name = "HappinessImage";
            this.HappinessImage.Size = new System.Drawing.Size(16, 16);
            // 
            // HappinessLabel
            // 
            this.HappinessLabel.Location = new System.Drawing.Point(28, 130);
            this.HappinessLabel.Name = "HappinessLabel";
            this.HappinessLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // DisciplineImage
            // 
            this.DisciplineImage.Image = global::DotPet.Properties.Resources.button_info_discipline;
            this.DisciplineImage.Location = new System.Drawing.Point(8, 150);
            this.DisciplineImage.Name = "DisciplineImage";
            this.DisciplineImage.Size = new System.Drawing.Size(16, 16);
            // 
            // DisciplineLabel
            // 
            this.DisciplineLabel.Location = new System.Drawing.Point(28, 150);
            this.DisciplineLabel.Name = "DisciplineLabel";
            this.DisciplineLabel.Size = new System.Drawing.Size(120, 16);
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.Firebrick;
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Location = new System.Drawing.Point(138, 4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(14, 14);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.TabStop = false;
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);

            // 
            // Information frame properties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SandyBrown;
            this.CancelButton = CloseButton;
            this.ClientSize = new System.Drawing.Size(156, 172);
            this.Controls.Add(CloseButton);
            this.Controls.Add(NameLabel);
            this.Controls.Add(AgeImage);
            this.Controls.Add(AgeLabel);
            this.Controls.Add(WeightLabel);
            this.Controls.Add(HealthImage);
            this.Controls.Add(HealthLabel);
            this.Controls.Add(HungerImage);
            this.Controls.Add(HungerLabel);
            this.Controls.Add(EnergyImage);
            this.Controls.Add(EnergyLabel);
            this.Controls.Add(HappinessImage);
            this.Controls.Add(HappinessLabel);
            this.Controls.Add(DisciplineImage);
            this.Controls.Add(DisciplineLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InfoBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Information";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.InfoBox_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
