/*
 * Checks each job of the main window, namely saving and restoring, the passing of time, food,
 * medicine, discipline, nap, the coin game, cleaning and the tray icon, by clicking the window's
 * own buttons and firing its ticker with Tick. Expected numbers are traced from the new pet's
 * starting stats of 50 that Start gives. Persistence is shown by closing the window and starting
 * again, or by reading dotpet.pet, after changing the in-memory pet. Coin-game cleanup is not
 * driven by the game ticker, so that test pumps messages until play ends. Minimise fakes the
 * window manager so that tray behaviour can be tested headless.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Game = DotPet.DotPet;

namespace DotPet.Tests
{
    /// <summary>One test for each job of the main window, driven through its own buttons and timer.</summary>
    public class MainWindowJobs : GameTest
    {
        [Fact]
        public void StartWritesDefaultsAndTheNextStartRestoresThePet()
        {
            Start();
            // The first Start writes config.cfg with default settings.
            Assert.Contains("BlobcatColor=Gray", File.ReadAllText("config.cfg"));
            Assert.Equal(("Pet", 50, 50), (Game.Pet.Name, Game.Pet.Health, Game.Pet.Discipline));
            Assert.Contains(Game.PetBox, Window.Playfield.Controls.Cast<Control>());
            Game.Pet.Health = 77;
            Game.Pet.Dirty = true;
            // Closing the window saves the pet, including health 77 and the dirty flag.
            Window.Close();

            // Zeroed in memory, so the 77 seen after restarting must come from the saved file.
            Game.Pet.Health = 0;
            Start();
            Assert.Equal(77, Game.Pet.Health);
            // The restored dirty flag puts the waste back on the playfield.
            Assert.Contains(Game.WasteBox, Window.Playfield.Controls.Cast<Control>());
        }

        [Fact]
        public void TimeLowersTheStatsAgesThePetAndAnimatesIt()
        {
            Start();
            Tick(Game.Parameters.HungerLossInterval - 1);
            var Frame = Game.PetBox.Image;
            // The frame changes on this tick. Hunger drops from 50 to 45 on the
            // HungerLossInterval-th tick while energy stays at 50.
            Tick();
            Assert.NotSame(Frame, Game.PetBox.Image);
            Assert.Equal((45, 50, 360), (Game.Pet.Hunger, Game.Pet.Energy, Game.Pet.Age));
        }

        [Fact]
        public void AMealFeedsThePetAndShowsItEating()
        {
            Start();
            Click(Window, "FoodButton");
            Click(Open<FoodBox>(), "MealButton");
            Assert.Null(Open<FoodBox>());
            Tick(2);
            // Starting from 50, the meal leaves hunger at 70, health at 60 and energy at 55, and
            // adds 0.2 to the weight of 0.
            Assert.Equal((70, 60, 55, 0.2), (Game.Pet.Hunger, Game.Pet.Health, Game.Pet.Energy, Game.Pet.Weight));
            Assert.Contains(Game.FoodImageBox, Window.Playfield.Controls.Cast<Control>());
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Eating1, Game.Bitmaps.Pet.Eating2 });
        }

        [Fact]
        public void MedicineCuresASickPet()
        {
            Start();
            // A tick at exactly the BecomeSick threshold makes the pet sick.
            Game.Pet.Health = Game.Parameters.BecomeSick;
            Tick();
            Assert.True(Game.Pet.Sick);
            Click(Window, "MedicineButton");
            Assert.Equal((35, false), (Game.Pet.Health, Game.Pet.Sick));
        }

        [Fact]
        public void DisciplineRaisesDisciplineAndShowsAnAngryFace()
        {
            Start();
            Click(Window, "DisciplineButton");
            Tick();
            // One click takes discipline from 50 to 60 and happiness from 50 to 45.
            Assert.Equal((60, 45), (Game.Pet.Discipline, Game.Pet.Happiness));
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Angry1, Game.Bitmaps.Pet.Angry2 });
            // The angry state ends after DisciplineFrames more ticks.
            Tick(Game.Parameters.DisciplineFrames);
            Assert.False(Game.States.IsBeingDisciplined);
        }

        [Fact]
        public void NapPutsATiredPetToSleepAndWakesIt()
        {
            Start();
            // Energy at exactly Tired is low enough for the nap to be accepted; the second click
            // wakes the pet.
            Game.Pet.Energy = Game.Parameters.Tired;
            Click(Window, "NapButton");
            Assert.True(Game.Pet.Asleep);
            Click(Window, "NapButton");
            Assert.False(Game.Pet.Asleep);
        }

        [Fact]
        public void PlayingThreeCallsScoresTheWinsAndClearsTheGame()
        {
            Start();
            Click(Window, "PlayButton");
            var Coin = Game.CoinBox;
            Assert.Contains(Game.HeadsButton, Window.Playfield.Controls.Cast<Control>());
            int Wins = 0;
            for (int Call = 1; Call <= Game.Parameters.MaxCoinFlips; Call++)
            {
                // The second call is tails and the others heads. A call wins when it matches the
                // toss, and the coin shows its front for heads and its back for tails.
                var Called = Call == 2 ? Game.CoinType.Tails : Game.CoinType.Heads;
                (Call == 2 ? Game.TailsButton : Game.HeadsButton).PerformClick();
                bool Won = Game.Registers.CoinToss == Called;
                Wins += Won ? 1 : 0;
                Assert.Same(Game.Registers.CoinToss == Game.CoinType.Heads ? Game.Bitmaps.CoinFront : Game.Bitmaps.CoinBack, Coin.Image);
            }
            Assert.False(Coin.IsDisposed);
            // The game is cleared by something outside the stopped game ticker, so messages are
            // pumped until IsPlaying turns false or five seconds pass.
            for (var Until = System.DateTime.Now.AddSeconds(5); Game.States.IsPlaying && System.DateTime.Now < Until; System.Threading.Thread.Sleep(10))
            {
                Application.DoEvents();
            }
            // The happiness bonus depends on the number of wins, as 0, 5, 10 or 20; for example,
            // two wins give 60. Discipline and energy each end at 45.
            Assert.Equal((50 + new[] { 0, 5, 10, 20 }[Wins], 45, 45), (Game.Pet.Happiness, Game.Pet.Discipline, Game.Pet.Energy));
            Assert.True(Coin.IsDisposed && Game.HeadsButton.IsDisposed && Game.TailsButton.IsDisposed);
            Assert.False(Game.States.IsPlaying);
        }

        [Fact]
        public void CleaningRemovesTheWaste()
        {
            Start();
            // Waste appears after WasteInterval ticks.
            Tick(Game.Parameters.WasteInterval);
            var Waste = Game.WasteBox;
            Assert.Contains(Waste, Window.Playfield.Controls.Cast<Control>());
            int Happiness = Game.Pet.Happiness;
            Click(Window, "CleanButton");
            Assert.True(Waste.IsDisposed);
            // Cleaning adds 10 happiness and clears the dirty flag.
            Assert.Equal((Happiness + 10, false), (Game.Pet.Happiness, Game.Pet.Dirty));
        }

        [Fact]
        public void MinimisingHidesToTheTrayWhoseMenuRestoresHelpsAndExits()
        {
            Start();
            var Icon = Field<NotifyIcon>("NotificationIcon");
            var Menu = Field<ContextMenuStrip>("TrayIconMenu");
            Click(Window, "FoodButton");
            // Minimising closes the open food box, shows the tray icon and hides the window from
            // the taskbar.
            Minimise(FormWindowState.Minimized);
            Assert.Null(Open<FoodBox>());
            Assert.True(Icon.Visible);
            Assert.False(Window.ShowInTaskbar);

            // The first tray item restores the window; Minimise(null) then raises Resize without
            // changing the state.
            Menu.Items[0].PerformClick();
            Minimise(null);
            Assert.Equal(FormWindowState.Normal, Window.WindowState);
            Assert.False(Icon.Visible);

            var Seen = false;
            // The third tray item opens help, and HelpBoxOpen must already be true while that box
            // is shown.
            WhenShown<HelpBox>(Box => Seen = Game.States.HelpBoxOpen, () => Menu.Items[2].PerformClick());
            Assert.True(Seen);

            Game.Pet.Health = 66;
            // The fourth tray item exits and writes the pet file, so health 66 is read back from
            // it.
            Menu.Items[3].PerformClick();
            Game.Pet.IO.ReadFile("dotpet.pet");
            Assert.Equal(66, Game.Pet.Health);
        }

        /// <summary>
        /// Sets the window state and raises Resize as the window manager does; with no window manager
        /// under Xvfb, Mono reads the state from the X server only once the form was shown, so that is undone.
        /// </summary>
        private void Minimise(FormWindowState? State)
        {
            // The null-conditional does nothing on runtimes that have no such field.
            typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(Window, false);
            if (State != null)
            {
                Window.WindowState = State.Value;
            }
            // OnResize is protected, so it is invoked through reflection to run the window's
            // resize handling.
            typeof(Control).GetMethod("OnResize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Window, new object[] { System.EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
