/*
 * Presents a borderless, fixed-size, topmost dialog whose three buttons record the feeding choice
 * in DotPet's static FoodSelection and States.FoodSelected, then close. Meal and Treat end the
 * dialog with OK and set the flag. The small close button ends it with Cancel and clears both
 * values, and Escape reaches it through CancelButton. Disposing the form resets States.FoodBoxOpen
 * so the box can be opened again.
 */
using System;

namespace DotPet
{
    /// <summary>
    /// This form provides the ability to specify whether to feed the pet a meal or a treat
    /// </summary>
    public partial class FoodBox : System.Windows.Forms.Form
    {
        // reference to the calling form
        private readonly DotPet? dotpet;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="Caller"></param>
        public FoodBox(System.Windows.Forms.Form Caller)
        {
            // The as-cast yields null instead of throwing when the caller is not a DotPet, so the
            // field may stay null.
            dotpet = Caller as DotPet;
            InitializeComponent();
        }

        /// <summary>
        /// Class destructor
        /// </summary>
        ~FoodBox()
        {
            if (dotpet is null)
                return;
            
            dotpet.Dispose();
        }

        /// <summary>
        /// Click handler when the user clicks the 'Meal' button.
        /// 
        /// This sets the flag to say food has been selected and updates the Food Selection to be 'Meal'
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void MealButton_Click(object sender, EventArgs e)
        {
            // Both values live on DotPet as statics, so the choice outlives this form after Close
            // ends the dialog with the button's OK result.
            DotPet.FoodSelection = DotPet.FoodType.Meal;
            DotPet.States.FoodSelected = true;
            Close();
        }

        /// <summary>
        /// Click handler when the user clicks the 'Treat' button.
        /// 
        /// This sets the flag to say food has been selected and updates the Food Selection to be 'Treat'
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void TreatButton_Click(object sender, EventArgs e)
        {
            DotPet.FoodSelection = DotPet.FoodType.Treat;
            DotPet.States.FoodSelected = true;
            Close();
        }

        /// <summary>
        /// Click handler when the user clicks the 'Close' button.
        /// 
        /// This clears the flag to say food has been selected and updates the Food Selection to be 'None'
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Escape also lands here, so every cancel resets any earlier choice to None and false.
            DotPet.FoodSelection = DotPet.FoodType.None;
            DotPet.States.FoodSelected = false;
            Close();
        }
    }
}
