/*
 * Covers the rules behind the main window's jobs: refusals, buttons ignored while the pet is busy,
 * asleep or dead, stat bounds, the sickness and death thresholds, the sources and costs of waste,
 * sleep recovery, treats, file round trips, fallback on bad custom images, and restoring defaults.
 * Each test states the threshold it probes with the Parameters value itself, such as Tired,
 * BecomeSick or Uncooperative, so the tests follow any change to those values. Refusals are
 * checked with AssertRefused through the state flag, the refuse sprite and the end of the state
 * after RefuseFrames ticks.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Game = DotPet.DotPet;

namespace DotPet.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests : GameTest
    {
        /// <summary>
        /// A refused click sets IsRefusing at once; the next tick shows a refuse sprite, and
        /// RefuseFrames more ticks end the refusal.
        /// </summary>
        private void AssertRefused(string Button)
        {
            Click(Window, Button);
            Assert.True(Game.States.IsRefusing, Button);
            Tick();
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Refuse1, Game.Bitmaps.Pet.Refuse2 });
            Tick(Game.Parameters.RefuseFrames);
            Assert.False(Game.States.IsRefusing);
        }

        [Fact]
        public void AnUncooperativeOrUnneedingPetRefuses()
        {
            Start();
            // With discipline at the Uncooperative threshold, all four actions are refused, even
            // though a tired and sick pet would need them.
            Game.Pet.Discipline = Game.Parameters.Uncooperative;
            Game.Pet.Energy = Game.Parameters.Tired;
            Game.Pet.Sick = true;
            foreach (var Button in new[] { "FoodButton", "MedicineButton", "NapButton", "PlayButton" })
            {
                AssertRefused(Button);
            }
            Assert.Null(Open<FoodBox>());
            // The refusals changed nothing: the pet is still sick and awake, and no game started.
            Assert.Equal((true, false, false), (Game.Pet.Sick, Game.Pet.Asleep, Game.States.IsPlaying));

            Game.Pet.Discipline = 50;
            Game.Pet.Sick = false;
            // A healthy pet with normal discipline refuses medicine it does not need.
            AssertRefused("MedicineButton");
            Game.Pet.Energy = Game.Parameters.Tired + 1;
            // Naps are refused one point above Tired and at full energy, so sleep is accepted only
            // at Tired or below.
            AssertRefused("NapButton");
            Game.Pet.Energy = 100;
            AssertRefused("NapButton");
            Assert.False(Game.Pet.Asleep);
        }

        [Fact]
        public void ButtonsDoNothingWhileThePetSleepsIsDeadIsBusyOrABoxIsOpen()
        {
            Start();
            Game.Pet.Energy = Game.Parameters.Tired;
            Game.Pet.Sick = true;
            Click(Window, "NapButton");
            foreach (var Button in new[] { "FoodButton", "MedicineButton", "DisciplineButton", "PlayButton" })
            {
                Click(Window, Button);
            }
            // While the pet sleeps, these buttons are ignored outright, without even a refusal.
            Assert.Equal((true, 50, false, false), (Game.Pet.Sick, Game.Pet.Discipline, Game.States.IsPlaying, Game.States.IsRefusing));
            Assert.Null(Open<FoodBox>());

            Game.Pet.Asleep = false;
            Click(Window, "FoodButton");
            foreach (var Button in new[] { "InformationButton", "SettingsButton", "DisciplineButton" })
            {
                Click(Window, Button);
            }
            // While the food box is open, information, settings and discipline do nothing.
            Assert.Equal((null, null, 50), (Open<InfoBox>(), Open<SettingsBox>(), Game.Pet.Discipline));
            Click(Open<FoodBox>(), "MealButton");
            Tick();
            Click(Window, "PlayButton");
            // Eating blocks play.
            Assert.True(Game.States.IsEating);
            Assert.False(Game.States.IsPlaying);

            // Once eating is over, a tick at zero health kills the pet, after which nap and
            // discipline are ignored.
            Tick(Game.Parameters.EatFrames);
            Game.Pet.Health = 0;
            Tick();
            Click(Window, "NapButton");
            Click(Window, "DisciplineButton");
            Assert.Equal((true, false, 50), (Game.Pet.Dead, Game.Pet.Asleep, Game.Pet.Discipline));
        }

        [Fact]
        public void StatsStayWithinTheirBoundsAndHealthDecidesSicknessAndDeath()
        {
            Start();
            (Game.Pet.Health, Game.Pet.Hunger, Game.Pet.Energy, Game.Pet.Happiness, Game.Pet.Discipline) = (120, 120, 120, 120, -5);
            Tick();
            // A single tick clamps every stat to the range 0 to 100: 120 becomes 100 and -5
            // becomes 0.
            Assert.Equal((100, 100, 100, 100, 0), (Game.Pet.Health, Game.Pet.Hunger, Game.Pet.Energy, Game.Pet.Happiness, Game.Pet.Discipline));
            Tick();
            // At full happiness the pet shows a happy sprite.
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Happy1, Game.Bitmaps.Pet.Happy2 });

            Game.Pet.Health = Game.Parameters.BecomeSick + 1;
            Tick();
            Assert.False(Game.Pet.Sick);
            // One point above BecomeSick stays well, while exactly BecomeSick turns sick, so the
            // threshold is inclusive.
            Game.Pet.Health = Game.Parameters.BecomeSick;
            Tick(2);
            Assert.True(Game.Pet.Sick);
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Sick1, Game.Bitmaps.Pet.Sick2 });

            Game.Pet.Health = 0;
            Tick(2);
            Assert.True(Game.Pet.Dead);
            // At zero health the pet dies and shows the ghost sprite.
            Assert.Same(Game.Bitmaps.Pet.Ghost, Game.PetBox.Image);
        }

        [Fact]
        public void WasteComesFromAFullMealOrFromTimeAwakeAndCostsHappinessAndHealth()
        {
            Start();
            Game.Pet.Hunger = 85;
            Click(Window, "FoodButton");
            Click(Open<FoodBox>(), "MealButton");
            Tick();
            // Hunger of 85 plus the meal is capped at 100, and a meal that fills the pet leaves
            // waste at once.
            Assert.Equal((100, true), (Game.Pet.Hunger, Game.Pet.Dirty));
            Assert.Contains(Game.WasteBox, Window.Playfield.Controls.Cast<Control>());
            var Meal = Game.FoodImageBox;
            Tick(Game.Parameters.EatFrames);
            // The meal image is disposed and eating ends after EatFrames ticks.
            Assert.True(Meal.IsDisposed);
            Assert.False(Game.States.IsEating);

            var Before = (Game.Pet.Happiness, Game.Pet.Health);
            // Counting from the tick that made the waste, EatFrames plus (WasteUnhappinessInterval
            // minus EatFrames) ticks make exactly one full interval, which costs 5 happiness and 5
            // health.
            Tick(Game.Parameters.WasteUnhappinessInterval - Game.Parameters.EatFrames);
            Assert.Equal((Before.Happiness - 5, Before.Health - 5), (Game.Pet.Happiness, Game.Pet.Health));

            Click(Window, "CleanButton");
            Game.Pet.Asleep = true;
            // CleanLoss is already at WasteInterval, yet a sleeping pet makes no waste; it makes
            // waste on the first tick after waking.
            Game.Registers.CleanLoss = Game.Parameters.WasteInterval;
            Tick();
            Assert.False(Game.Pet.Dirty);
            Game.Pet.Asleep = false;
            Tick();
            Assert.True(Game.Pet.Dirty);
        }

        [Fact]
        public void ASleepingPetRegainsEnergyLosesNothingAndWakesAtAHundred()
        {
            Start();
            Game.Pet.Energy = 0;
            Tick(2);
            // Energy of 0 puts the pet to sleep within two ticks.
            Assert.True(Game.Pet.Asleep);
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Sleeping1, Game.Bitmaps.Pet.Sleeping2 });
            Tick(2 * Game.Parameters.EnergyGainInterval);
            // Two EnergyGainInterval periods take energy from 0 to 10 while hunger and happiness
            // stay at 50.
            Assert.Equal((10, 50, 50), (Game.Pet.Energy, Game.Pet.Hunger, Game.Pet.Happiness));
            Game.Pet.Energy = 100;
            Tick();
            // The pet wakes once energy is 100.
            Assert.False(Game.Pet.Asleep);
        }

        [Fact]
        public void ATreatFeedsAndTheFoodBoxCancels()
        {
            Start();
            Click(Window, "FoodButton");
            Click(Open<FoodBox>(), "CloseButton");
            Tick();
            // Closing the food box selects nothing, feeds nothing and clears FoodBoxOpen.
            Assert.Equal((Game.FoodType.None, false, 50, false), (Game.FoodSelection, Game.States.FoodBoxOpen, Game.Pet.Hunger, Game.States.IsEating));

            Click(Window, "FoodButton");
            Click(Open<FoodBox>(), "TreatButton");
            Tick();
            // Starting from 50, a treat takes happiness to 60 and health to 45, leaves hunger
            // unchanged and adds 0.2 weight.
            Assert.Equal((60, 45, 50, 0.2), (Game.Pet.Happiness, Game.Pet.Health, Game.Pet.Hunger, Game.Pet.Weight));
        }

        [Fact]
        public void TheConfigurationAndPetFilesReadBackWhatWasWritten()
        {
            (Game.Configuration.UseCustomSprites, Game.Configuration.CustomSpritesPath, Game.Configuration.BlobcatColor) = (true, "/a/sprites", "Orange");
            (Game.Configuration.UseCustomPlayfield, Game.Configuration.CustomPlayfieldPath) = (true, "/a/field.png");
            (Game.Configuration.Tooltips, Game.Configuration.GameWindowColor) = (true, Color.Blue.ToArgb());
            // No window is started; the static configuration is written, reset to defaults and
            // then read back, so the asserted values can only come from the file.
            Game.Configuration.IO.WriteConfigurationFile("config.cfg");
            Game.Configuration.SetToDefaults();
            Game.Configuration.IO.ReadConfigurationFile("config.cfg");
            Assert.Equal((true, "/a/sprites", "Orange", true, "/a/field.png", true, Color.Blue.ToArgb()),
                (Game.Configuration.UseCustomSprites, Game.Configuration.CustomSpritesPath, Game.Configuration.BlobcatColor, Game.Configuration.UseCustomPlayfield,
                 Game.Configuration.CustomPlayfieldPath, Game.Configuration.Tooltips, Game.Configuration.GameWindowColor));

            (Game.Pet.Name, Game.Pet.Age, Game.Pet.Weight, Game.Pet.Health, Game.Pet.Hunger, Game.Pet.Energy) = ("Tom", 99, 2.4, 11, 22, 33);
            (Game.Pet.Happiness, Game.Pet.Discipline, Game.Pet.Asleep, Game.Pet.Sick, Game.Pet.Dirty, Game.Pet.Dead) = (44, 55, true, true, true, true);
            Game.Pet.IO.WriteFile("other.pet");
            // Reset is called between writing and reading, so the name, stats and all four flags
            // must be read back from other.pet.
            Game.Pet.Reset();
            Game.Pet.IO.ReadFile("other.pet");
            Assert.Equal(("Tom", 99, 2.4, 11, 22, 33, 44, 55), (Game.Pet.Name, Game.Pet.Age, Game.Pet.Weight, Game.Pet.Health, Game.Pet.Hunger, Game.Pet.Energy, Game.Pet.Happiness, Game.Pet.Discipline));
            Assert.True(Game.Pet.Asleep && Game.Pet.Sick && Game.Pet.Dirty && Game.Pet.Dead);
        }

        [Fact]
        public void ABadCustomImageFallsBackWithItsMessage()
        {
            Start();
            var Playfield = Pixel(Game.Bitmaps.Playfield);
            // The playfield file is text, not an image, and the sprites folder holds only angry1,
            // not the full set of SpriteNames.
            File.WriteAllText("field.png", "not an image");
            var Sprites = Directory.CreateDirectory("sprites").FullName;
            Image(Path.Combine(Sprites, "angry1.png"), Color.Teal, 30, 30);
            var Box = Settings();
            Find<CheckBox>(Box, "CustomPlayfieldCheckBox").Checked = true;
            Find<TextBox>(Box, "CustomPlayfieldPathTextBox").Text = Path.GetFullPath("field.png");
            Find<CheckBox>(Box, "CustomSpritesCheckBox").Checked = true;
            Find<TextBox>(Box, "CustomSpritesPathTextBox").Text = Sprites;
            Click(Box, "SaveButton");
            Tick(2);
            // The sprite error is reported before the playfield error.
            Assert.Equal(new[] { "Custom Sprite Error", "Custom Playfield Error" }, Messages);
            Assert.Equal((false, false), (Game.Configuration.UseCustomSprites, Game.Configuration.UseCustomPlayfield));
            Assert.Contains("UseCustomPlayfield=False", File.ReadAllText("config.cfg"));
            // Both custom options are switched off and saved, and the built-in playfield and gray
            // good1 sprite are shown instead.
            Assert.Equal((Playfield, Pixel(Properties.Resources.gray_blobcat_good1)), (Pixel(Window.Playfield.BackgroundImage), Pixel(Game.PetBox.Image)));
        }

        [Fact]
        public void RestoreDefaultsPutsBackTheDefaultsAndTheWindowColour()
        {
            Start();
            (Game.Configuration.GameWindowColor, Game.Configuration.BlobcatColor) = (Color.Red.ToArgb(), "Orange");
            // WindowColorChanged makes the next tick apply GameWindowColor to the buttons.
            Game.WindowColorChanged = true;
            Tick();
            Assert.Equal(Color.Red.ToArgb(), Find<Button>(Window, "FoodButton").BackColor.ToArgb());
            var Box = Settings();
            Click(Box, "RestoreDefaultsButton");
            Tick();
            Assert.Equal("Gray", Find<ComboBox>(Box, "ColorComboBox").SelectedItem);
            Assert.Contains("BlobcatColor=Gray", File.ReadAllText("config.cfg"));
            // Restoring defaults gives the window and the food button the same default colour
            // value.
            Assert.Equal((-986896, -986896), (Window.BackColor.ToArgb(), Find<Button>(Window, "FoodButton").BackColor.ToArgb()));
        }
    }
}
