namespace DotPet
{
    public partial class FoodBox
    {
        private System.ComponentModel.IContainer? components = null;
        private System.Windows.Forms.Button MealButton;
        private System.Windows.Forms.Button TreatButton;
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
            DotPet.States.FoodBoxOpen = false;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Set up the Feeding form components
        /// </summary>
        private void InitializeComponent()
        {
            MealButton = new System.Windows.Forms.Button();
            TreatButton = new System.Windows.Forms.Button();
            CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // 
            // MealButton
            // 
            this.MealButton.BackColor = System.Drawing.Color.SandyBrown;
            this.MealButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.MealButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MealButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MealButton.Image = global::DotPet.Properties.Resources.button_food_meal;
            this.MealButton.Location = new System.Drawing.Point( 6, 22 );
            this.MealButton.Name = "MealButton";
            this.MealButton.Size = new System.Drawing.Size( 40, 40 );
            this.MealButton.TabIndex = 0;
            this.MealButton.TabStop = false;
            this.MealButton.UseVisualStyleBackColor = false;
            this.MealButton.Click += new System.EventHandler(this.MealButton_Click);
            // 
            // TreatButton
            // 
            this.TreatButton.BackColor = System.Drawing.Color.SandyBrown;
            this.TreatButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.TreatButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TreatButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TreatButton.Image = global::DotPet.Properties.Resources.button_food_treat;
            this.TreatButton.Location = new System.Drawing.Point(52, 22);
            this.TreatButton.Name = "TreatButton";
            this.TreatButton.Size = new System.Drawing.Size(40, 40);
            this.TreatButton.TabIndex = 1;
            this.TreatButton.TabStop = false;
            this.TreatButton.UseVisualStyleBackColor = false;
            this.TreatButton.Click += new System.EventHandler(this.TreatButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.Firebrick;
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CloseButton.Location = new System.Drawing.Point( 82, 4 );
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.ForeColor = System.Drawing.Color.Black;
            this.CloseButton.Size = new System.Drawing.Size( 14, 14 );
            this.CloseButton.TabIndex = 3;
            this.CloseButton.TabStop = false;
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);

            // 
            // Feeding frame properties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.CancelButton = CloseButton;
            this.ClientSize = new System.Drawing.Size( 98, 68 );
            this.Controls.Add(CloseButton);
            this.Controls.Add(TreatButton);
            this.Controls.Add(MealButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(98, 68);
            this.MinimumSize = new System.Drawing.Size(98, 68);
            this.Name = "FoodBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Food";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
