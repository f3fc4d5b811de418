/*
 * Asks the name of a new pet in a small fixed dialog. OK (or Enter) ends the dialog with OK and
 * Cancel (or Escape) with Cancel; Pet.IO.CreateNew reads the name from NameTextBox after an OK.
 */
namespace DotPet
{
    /// <summary>
    /// This form asks the name of a new pet
    /// </summary>
    public partial class NameBox : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public NameBox()
        {
            InitializeComponent();
        }
    }
}
