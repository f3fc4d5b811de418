/*
 * Serves as the base class for the game's UI tests. Each test is isolated with its own temp
 * working folder and with reset static game state. Helpers find controls by name, click them and
 * pump messages. A 50 ms WinForms timer, Guard, runs a pending callback and closes message boxes.
 * Because that timer fires from the message loop, it also fires inside the modal loops of
 * ShowDialog and MessageBox, which lets tests act on modal boxes. The game ticker is stopped at
 * Start, so Tick is the only thing that advances game time. Dispose closes every form and deletes
 * the folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Game = DotPet.DotPet;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DotPet.Tests
{
    /// <summary>
    /// Starts each test in an empty working folder with the game's static state as a new process has it,
    /// and drives the main window through its own buttons and timer.
    /// </summary>
    public abstract class GameTest : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance gives every test its own folder under the temp path.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "dotpet-test-" + Guid.NewGuid().ToString("N"));
        protected Game Window;

        /// <summary>The captions of the message boxes that showed; each is closed at once so that no test blocks.</summary>
        protected readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Guard fires from the message loop only, that is, during DoEvents or a modal dialog's
        /// loop.
        /// </summary>
        private readonly Timer Guard = new Timer { Interval = 50 };
        /// <summary>
        /// Set by WhenShown; it returns true once it has acted and is then cleared so it runs only
        /// once.
        /// </summary>
        private Func<bool> Pending;

        protected GameTest()
        {
            Directory.CreateDirectory(Folder);
            // Makes the working folder current, so relative files such as config.cfg and
            // dotpet.pet are read and written inside it.
            Directory.SetCurrentDirectory(Folder);
            foreach (var Type in new[] { typeof(Game.Registers), typeof(Game.States) })
            {
                foreach (var Field in Type.GetFields(BindingFlags.Static | BindingFlags.NonPublic))
                {
                    // Every non-public static field of Registers and States gets a new instance of
                    // its own type, which is zero or false for value types.
                    Field.SetValue(null, Activator.CreateInstance(Field.FieldType));
                }
            }
            // Set after the loop, which would otherwise have left it at its default.
            Game.Registers.AnimationFrame = 1;
            Game.FoodSelection = Game.FoodType.None;
            Guard.Tick += (s, e) =>
            {
                // The pending callback runs before message boxes are closed, so it acts on the
                // target box first.
                if (Pending != null && Pending())
                {
                    Pending = null;
                }
                // Message boxes are found by form type name. The list is copied first so that
                // closing forms does not change the collection being enumerated.
                foreach (var Box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add(Box.Text);
                    Box.Close();
                }
            };
            Guard.Start();
        }

        /// <summary>Opens the main window as Main does; its timer is stopped so that Tick drives it.</summary>
        protected Game Start()
        {
            Window = new Game();
            Window.Show();
            // The ticker is disabled right after Show, so real time never advances the game, and
            // DoEvents lets the events raised by Show run.
            Timer().Enabled = false;
            Application.DoEvents();
            return Window;
        }

        protected Timer Timer() => Field<Timer>("GameTicker");

        protected T Field<T>(string Name) => (T)typeof(Game).GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Window);

        /// <summary>Fires the window's game ticker, one call a second of game time.</summary>
        protected void Tick(int Seconds = 1)
        {
            // Timer.OnTick is protected and raises the Tick event. Invoking it runs the game's
            // handler synchronously; for example, Tick(3) runs it three times and then pumps
            // messages once.
            var OnTick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int i = 0; i < Seconds; i++)
            {
                OnTick.Invoke(Timer(), new object[] { EventArgs.Empty });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Controls.Find searches all descendants, and Single throws on zero or several matches, so
        /// each name must be unique under Parent.
        /// </summary>
        protected static T Find<T>(Control Parent, string Name) where T : Control => (T)Parent.Controls.Find(Name, true).Single();

        protected static void Click(Control Parent, string Name)
        {
            Find<Button>(Parent, Name).PerformClick();
            Application.DoEvents();
        }

        protected static readonly string[] SpriteNames =
        {
            "angry1", "angry2", "eating1", "eating2", "good1", "good2", "happy1", "happy2", "refuse1",
            "refuse2", "sad1", "sad2", "sick1", "sick2", "sleeping1", "sleeping2", "ghost"
        };

        /// <summary>
        /// Fills the whole bitmap with one colour so that any pixel, including the one Pixel reads,
        /// equals Colour. It returns the absolute path.
        /// </summary>
        protected static string Image(string FileName, Color Colour, int Width, int Height)
        {
            using (var Bitmap = new Bitmap(Width, Height))
            {
                using (var Paint = Graphics.FromImage(Bitmap))
                {
                    Paint.Clear(Colour);
                }
                Bitmap.Save(FileName, ImageFormat.Png);
            }
            return Path.GetFullPath(FileName);
        }

        /// <summary>
        /// Expects a Bitmap and returns the ARGB value at (0, 0).
        /// </summary>
        protected static int Pixel(Image Picture) => ((Bitmap)Picture).GetPixel(0, 0).ToArgb();

        protected SettingsBox Settings()
        {
            Click(Window, "SettingsButton");
            return Open<SettingsBox>();
        }

        /// <summary>
        /// Returns null when no form of type T is open and throws if more than one is open.
        /// </summary>
        protected static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().SingleOrDefault();

        /// <summary>Runs Action on the next T that opens while Trigger runs, before any message box closes.</summary>
        protected void WhenShown<T>(Action<T> Action, Action Trigger) where T : Form
        {
            // Guard polls this while Trigger blocks in the box's modal loop. It returns false
            // until a T is open and visible, then acts on it.
            Pending = () =>
            {
                var Box = Open<T>();
                if (Box is null || !Box.Visible)
                {
                    return false;
                }
                Action(Box);
                return true;
            };
            Trigger();
            // Cleared after Trigger returns, so a callback that never matched cannot act on a
            // later box.
            Pending = null;
        }

        public void Dispose()
        {
            // Guard is stopped first so that no callback or message-box sweep runs during
            // teardown.
            Guard.Dispose();
            foreach (var Form in Application.OpenForms.Cast<Form>().ToList())
            {
                Form.Close();
            }
            Window?.Dispose();
            // Moves out of the folder before deleting it, so it is no longer the working
            // directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Folder, true);
        }
    }
}
