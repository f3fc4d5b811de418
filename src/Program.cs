/*
 * Starts the app and shows a DotPet form, returning once that window closes.
 */
using System;
using System.Windows.Forms;

namespace DotPet {
    internal static class Program {
        /// <summary>
        /// Windows Forms and its common dialogs need a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main() {
            Application.Run(new DotPet());
        }
    }
}
