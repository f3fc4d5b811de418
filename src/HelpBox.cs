/*
 * Shows the bundled HTML manuals in an embedded WebBrowser and switches between the user guide and
 * the customization guide by setting the browser's Url. On load it sets States.HelpBoxOpen and
 * checks that the user guide exists under Application.StartupPath. If the file exists it is
 * opened; if not, the form warns and closes. OnFormClosed clears the flag, which covers both a
 * normal close and that early close. Errors from building or assigning a Url appear in a message
 * box, and the current page stays in place.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DotPet
{
    /// <summary>
    /// This form provides the ability to view the DotPet User Guide and Customization Guide
    /// </summary>
    public partial class HelpBox : Form
    {
        // locations of the manuals relative to the application directory
        private readonly string UserGuide = @"\manuals\user_guide.html";
        private readonly string CustomizationGuide = @"\manuals\customization.html";

        /// <summary>
        /// Default constructor
        /// </summary>
        public HelpBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler called when the form is loaded.
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void HelpBox_Load(object sender, EventArgs e)
        {

            // window icon
            Icon = global::DotPet.Properties.Resources.dotpet;

            // set the open flag
            DotPet.States.HelpBoxOpen = true;
            
            // Only the user guide is checked before display; the customization guide is first
            // touched when its button is clicked.
            try 
            {
                // the user guide must be present in the program directory
                if (!File.Exists(Application.StartupPath + UserGuide))
                {
                    MessageBox.Show(Application.StartupPath + UserGuide + " was not found in the program directory.",
                                    "Manual File Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Closing inside Load still raises FormClosed, so the open flag set above is
                    // cleared again, and return skips the Url assignment.
                    Close();
                    return;
                }

                // launch the user guide
                HelpBrowser.Url = new Uri( "file:\\\\" + Application.StartupPath + UserGuide );
            }
            catch ( Exception x )
            {
                // After a failure here the form stays open on its about:blank start page.
                MessageBox.Show( x.Message, "Documentation Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Click handler when the user clicks the 'User Guide' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void UserGuideButton_Click(object sender, EventArgs e)
        {
            try 
            {
                // No existence check is made here, so only an exception from building or assigning
                // the Uri reaches the catch.
                HelpBrowser.Url = new Uri( "file:\\\\" + Application.StartupPath + UserGuide );
            }
            catch ( Exception x )
            {
                MessageBox.Show( x.Message, "Documentation Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Click handler when the user clicks the 'Customization Guide' button
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void CustomizationGuideButton_Click(object sender, EventArgs e)
        {
            try 
            {
                // Same path handling as the user guide button, with the customization manual.
                HelpBrowser.Url = new Uri( "file:\\\\" + Application.StartupPath + CustomizationGuide );
            }
            catch ( Exception x )
            {
                MessageBox.Show( x.Message, "Documentation Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Override to clear the open flag when the form is closed
        /// </summary>
        /// <param name="e">form closed event arguments</param>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The base call comes first, so FormClosed handlers still see HelpBoxOpen as true.
            DotPet.States.HelpBoxOpen = false;
        }
    }
}
