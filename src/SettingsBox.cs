/*
 * Presents the settings of DotPet's static Configuration: the pet colour, a custom sprites folder,
 * a custom playfield image, the tooltips and the window colour. Save writes config.cfg and applies
 * the choices to the running window: the sprites through InitializePetSprites, the playfield
 * through Bitmaps.Initialize and PlayfieldChanged, the colour through WindowColorChanged; the game
 * ticker applies both flags and the tooltips. Restore defaults does the same with the defaults.
 * New pet asks a name through Pet.IO.CreateNew and plays the pet that it writes; About opens
 * AboutBox. Disposing the form resets States.SettingsBoxOpen so the boxes can be opened again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotPet
{
    /// <summary>
    /// This form provides the ability to change the pet's appearance, the playfield image, and more
    /// </summary>
    public partial class SettingsBox : Form
    {
        // the window colour chosen in the colour dialog
        private int? WindowColor;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="Caller">the main window that opens the box</param>
        public SettingsBox(Form Caller)
        {
            InitializeComponent();
            ShowSettings();
        }

        /// <summary>
        /// Fills the controls from the current configuration
        /// </summary>
        private void ShowSettings()
        {
            ColorComboBox.SelectedItem = DotPet.Configuration.BlobcatColor;
            CustomSpritesCheckBox.Checked = DotPet.Configuration.UseCustomSprites == true;
            CustomSpritesPathTextBox.Text = DotPet.Configuration.CustomSpritesPath;
            CustomPlayfieldCheckBox.Checked = DotPet.Configuration.UseCustomPlayfield == true;
            CustomPlayfieldPathTextBox.Text = DotPet.Configuration.CustomPlayfieldPath;
            TooltipsCheckBox.Checked = DotPet.Configuration.Tooltips == true;
            WindowColor = DotPet.Configuration.GameWindowColor;
        }

        /// <summary>
        /// Writes the configuration file and applies the configuration to the running window
        /// </summary>
        private static void ApplySettings()
        {
            DotPet.Configuration.IO.WriteConfigurationFile(DotPet.ConfigFile);
            DotPet.InitializePetSprites();
            DotPet.Bitmaps.Initialize();
            DotPet.PlayfieldChanged = true;
            DotPet.WindowColorChanged = true;
        }

        /// <summary>
        /// Click handler when the user clicks the 'Save' button: stores the choices, applies them and closes.
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            DotPet.Configuration.BlobcatColor = (string)ColorComboBox.SelectedItem ?? "Gray";
            DotPet.Configuration.UseCustomSprites = CustomSpritesCheckBox.Checked;
            DotPet.Configuration.CustomSpritesPath = CustomSpritesPathTextBox.Text;
            DotPet.Configuration.UseCustomPlayfield = CustomPlayfieldCheckBox.Checked;
            DotPet.Configuration.CustomPlayfieldPath = CustomPlayfieldPathTextBox.Text;
            DotPet.Configuration.Tooltips = TooltipsCheckBox.Checked;
            DotPet.Configuration.GameWindowColor = WindowColor;
            ApplySettings();
            Close();
        }

        /// <summary>
        /// Click handler when the user clicks the 'Restore defaults' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void RestoreDefaultsButton_Click(object sender, EventArgs e)
        {
            DotPet.Configuration.SetToDefaults();
            ShowSettings();
            ApplySettings();
        }

        /// <summary>
        /// Click handler when the user clicks the sprites folder's '...' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void BrowseSpritesButton_Click(object sender, EventArgs e)
        {
            using (var Dialog = new FolderBrowserDialog())
            {
                Dialog.SelectedPath = CustomSpritesPathTextBox.Text;
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    CustomSpritesPathTextBox.Text = Dialog.SelectedPath;
                    CustomSpritesCheckBox.Checked = true;
                }
            }
        }

        /// <summary>
        /// Click handler when the user clicks the playfield image's '...' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void BrowsePlayfieldButton_Click(object sender, EventArgs e)
        {
            using (var Dialog = new OpenFileDialog())
            {
                Dialog.Filter = "Images|*.png;*.bmp;*.jpg;*.jpeg;*.gif|All files|*.*";
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    CustomPlayfieldPathTextBox.Text = Dialog.FileName;
                    CustomPlayfieldCheckBox.Checked = true;
                }
            }
        }

        /// <summary>
        /// Click handler when the user clicks the 'Window color' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void WindowColorButton_Click(object sender, EventArgs e)
        {
            using (var Dialog = new ColorDialog())
            {
                if (WindowColor != null)
                {
                    Dialog.Color = Color.FromArgb((int)WindowColor);
                }
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    WindowColor = Dialog.Color.ToArgb();
                }
            }
        }

        /// <summary>
        /// Click handler when the user clicks the 'New pet' button: a name given, the new pet
        /// replaces the old one on the playfield; Cancel leaves the old pet as it was.
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void NewPetButton_Click(object sender, EventArgs e)
        {
            // the running pet is saved first, so that reading the file back keeps it after a Cancel
            DotPet.Pet.IO.WriteFile(DotPet.PetDataFile);
            DotPet.Pet.IO.CreateNew(DotPet.PetDataFile);
            DotPet.Pet.IO.ReadFile(DotPet.PetDataFile);
            if (!DotPet.Pet.Dirty)
            {
                DotPet.WasteBox?.Dispose();
                DotPet.States.WasteOnScreen = false;
            }
            DotPet.Pet.SetFaces();
        }

        /// <summary>
        /// Click handler when the user clicks the 'About' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void AboutButton_Click(object sender, EventArgs e)
        {
            using (var About = new AboutBox())
            {
                About.ShowDialog(this);
            }
        }

        /// <summary>
        /// Click handler when the user clicks the 'Cancel' button, or presses Escape
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
