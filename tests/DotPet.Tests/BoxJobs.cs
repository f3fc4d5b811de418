/*
 * Drives the boxes opened from the main window, namely information, food, settings, name, about
 * and help, through their own buttons, and checks what each box changes. Each test runs in its own
 * empty working folder prepared by GameTest, so files such as config.cfg and dotpet.pet are read
 * back from there. Message boxes are closed as they appear and their captions are collected in
 * Messages, so an empty list means no error was reported. Modal boxes are handled with WhenShown,
 * which acts on the box while the click that opened it is still running.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Game = DotPet.DotPet;

namespace DotPet.Tests
{
    /// <summary>One test for each job of the boxes that the main window opens.</summary>
    public class BoxJobs : GameTest
    {
        [Fact]
        public void InformationShowsThePetsStatsAndClosingLetsTheBoxesOpenAgain()
        {
            Start();
            // The age is set to two pet years plus 5 units, and the label must read "Age: 2
            // years", so the leftover part of a year is dropped from the display.
            Game.Pet.Age = 2 * Game.Parameters.PetYear + 5;
            (Game.Pet.Weight, Game.Pet.Health, Game.Pet.Hunger, Game.Pet.Energy, Game.Pet.Happiness, Game.Pet.Discipline) = (1.4, 81, 72, 63, 54, 45);
            Click(Window, "InformationButton");
            var Box = Open<InfoBox>();
            Assert.Equal(
                "Pet|Age: 2 years|Weight: 1.4|Health: 81|Hunger: 72|Energy: 63|Happiness: 54|Discipline: 45",
                string.Join("|", new[] { "Name", "Age", "Weight", "Health", "Hunger", "Energy", "Happiness", "Discipline" }.Select(Row => Find<Label>(Box, Row + "Label").Text)));
            // Name and Weight are left out because only these six rows are checked for an icon.
            Assert.All(new[] { "Age", "Health", "Hunger", "Energy", "Happiness", "Discipline" }, Row => Assert.NotNull(Find<PictureBox>(Box, Row + "Image").Image));
            Click(Window, "FoodButton");
            // While the information box is open, the food button must open nothing.
            Assert.Null(Open<FoodBox>());

            Click(Box, "CloseButton");
            Click(Window, "FoodButton");
            Assert.NotNull(Open<FoodBox>());
        }

        [Fact]
        public void SettingsAreSavedAppliedAndReadAtTheNextStart()
        {
            Start();
            // Writes a 228 by 113 navy PNG into the test folder and keeps its full path, which is
            // typed into the settings box below.
            var Playfield = Image("field.png", Color.Navy, 228, 113);
            var Box = Settings();
            Find<ComboBox>(Box, "ColorComboBox").SelectedItem = "Brown";
            Find<CheckBox>(Box, "CustomPlayfieldCheckBox").Checked = true;
            Find<TextBox>(Box, "CustomPlayfieldPathTextBox").Text = Playfield;
            Find<CheckBox>(Box, "TooltipsCheckBox").Checked = true;
            Click(Box, "SaveButton");
            // Saving also closes the settings box.
            Assert.Null(Open<SettingsBox>());
            Assert.Contains("BlobcatColor=Brown", File.ReadAllText("config.cfg"));
            Assert.Contains("CustomPlayfieldPath=" + Playfield, File.ReadAllText("config.cfg"));
            // The playfield and sprite are read only after two game ticks, not straight after
            // Save.
            Tick(2);
            var Brown = Pixel(Properties.Resources.brown_blobcat_good1);
            // Pixel reads the top-left ARGB value, so the pet must now show the first pixel of the
            // built-in brown good1 sprite, and the playfield must show the navy image.
            Assert.Equal((Color.Navy.ToArgb(), Brown), (Pixel(Window.Playfield.BackgroundImage), Pixel(Game.PetBox.Image)));
            Assert.True(Field<ToolTip>("TooltipObject").Active);

            Window.Close();
            // With the window closed and the configuration reset in memory, the navy and brown
            // seen after the next Start can only come from config.cfg in the test folder.
            Game.Configuration.SetToDefaults();
            Start();
            Assert.Equal((Color.Navy.ToArgb(), Brown), (Pixel(Window.Playfield.BackgroundImage), Pixel(Game.PetBox.Image)));
            // No message box means the custom playfield loaded without an error.
            Assert.Empty(Messages);
        }

        [Fact]
        public void ACustomSpritesFolderGivesThePetItsSprites()
        {
            Start();
            var Folder = Directory.CreateDirectory("sprites").FullName;
            // One teal 30 by 30 PNG is written for each of the 17 names in SpriteNames, so the
            // folder holds a complete set.
            foreach (var Name in SpriteNames)
            {
                Image(Path.Combine(Folder, Name + ".png"), Color.Teal, 30, 30);
            }
            var Box = Settings();
            Find<CheckBox>(Box, "CustomSpritesCheckBox").Checked = true;
            Find<TextBox>(Box, "CustomSpritesPathTextBox").Text = Folder;
            Click(Box, "SaveButton");
            Tick(2);
            Assert.Equal(Color.Teal.ToArgb(), Pixel(Game.PetBox.Image));
            // The ghost sprite also comes from the folder, although the pet is alive.
            Assert.Equal(Color.Teal.ToArgb(), Pixel(Game.Bitmaps.Pet.Ghost));
            Assert.Empty(Messages);
        }

        [Fact]
        public void ANewPetReplacesADeadOneAndCancelKeepsTheOld()
        {
            Start();
            Game.Pet.Health = 0;
            // Health at zero and CleanLoss one short of WasteInterval let a single tick both kill
            // the pet and leave waste.
            Game.Registers.CleanLoss = Game.Parameters.WasteInterval - 1;
            Tick();
            // The waste box is kept so that its disposal can be checked after each choice in the
            // name box.
            var Waste = Game.WasteBox;
            Assert.True(Game.Pet.Dead && Game.Pet.Dirty);
            var Box = Settings();

            // WhenShown closes the name box while the New Pet click is still running, and
            // cancelling must keep the dead pet named Pet along with its waste.
            WhenShown<NameBox>(Name => Click(Name, "CloseButton"), () => Click(Box, "NewPetButton"));
            Assert.Equal(("Pet", true), (Game.Pet.Name, Game.Pet.Dead));
            Assert.False(Waste.IsDisposed);

            WhenShown<NameBox>(Name => { Name.NameTextBox.Text = "Rex"; Click(Name, "OKButton"); }, () => Click(Box, "NewPetButton"));
            // Reading dotpet.pet back shows that the new pet was written to disk: named Rex, age
            // 0, weight 0, health and discipline 50, alive and clean.
            Game.Pet.IO.ReadFile("dotpet.pet");
            Assert.Equal(("Rex", 0, 0.0, 50, 50, false, false), (Game.Pet.Name, Game.Pet.Age, Game.Pet.Weight, Game.Pet.Health, Game.Pet.Discipline, Game.Pet.Dead, Game.Pet.Dirty));
            Assert.True(Waste.IsDisposed);
            Tick();
            Assert.Contains(Game.PetBox.Image, new[] { Game.Bitmaps.Pet.Good1, Game.Bitmaps.Pet.Good2 });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            Start();
            // The label is copied inside the callback because the About box is closed again before
            // WhenShown returns.
            var Version = "";
            WhenShown<AboutBox>(About => { Version = Find<Label>(About, "VersionLabel").Text; About.Close(); }, () => Click(Settings(), "AboutButton"));
            Assert.StartsWith("Version ", Version);
        }

        [Fact]
        public void TheBuildPutsBothManualsWhereHelpLooks()
        {
            // Assembly.CodeBase is a URI, so it is turned into a local path before taking the
            // folder that holds the game assembly.
            var ProgramFolder = Path.GetDirectoryName(new System.Uri(typeof(Game).Assembly.CodeBase).LocalPath);
            using (var Help = new HelpBox())
            {
                foreach (var Manual in new[] { "UserGuide", "CustomizationGuide" })
                {
                    // Reads the private string field of HelpBox that is named after the manual. It
                    // is joined to the folder by plain concatenation, so the path exists only if
                    // the field's value begins with a directory separator.
                    var File = ProgramFolder + (string)typeof(HelpBox).GetField(Manual, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Help);
                    // The path is passed as the message so that a failure names the missing file.
                    Assert.True(System.IO.File.Exists(File), File);
                }
            }
        }
    }
}
