/*
 * Presents a borderless, fixed-size, topmost box that shows the pet's name, its age in pet years,
 * its weight and its five stats, each beside its image. The values are read from DotPet's static
 * Pet when the box loads. The small close button and Escape close it, and disposing the form
 * resets States.InfoBoxOpen so the boxes can be opened again.
 */
using System;

namespace DotPet
{
    /// <summary>
    /// This form shows the pet's stats
    /// </summary>
    public partial class InfoBox : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="Caller">the main window, which shows the box as its owner</param>
        public InfoBox(System.Windows.Forms.Form Caller)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler called when the form is loaded: fills in the pet's values.
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void InfoBox_Load(object sender, EventArgs e)
        {
            NameLabel.Text       = DotPet.Pet.Name;
            AgeLabel.Text        = "Age: " + (DotPet.Pet.Age / DotPet.Parameters.PetYear) + " years";
            WeightLabel.Text     = "Weight: " + DotPet.Pet.Weight.ToString("0.0");
            HealthLabel.Text     = "Health: " + DotPet.Pet.Health;
            HungerLabel.Text     = "Hunger: " + DotPet.Pet.Hunger;
            EnergyLabel.Text     = "Energy: " + DotPet.Pet.Energy;
            HappinessLabel.Text  = "Happiness: " + DotPet.Pet.Happiness;
            DisciplineLabel.Text = "Discipline: " + DotPet.Pet.Discipline;
        }

        /// <summary>
        /// Click handler when the user clicks the 'Close' button, or presses Escape.
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
