using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Game = DotPet.DotPet;

namespace DotPet.Tests
{
    public class MainWindowJobs : GameTest
    {
        [Fact]
        public void StartWritesDefaultsAndTheNextStartRestoresThePet()
        {
            Start();
            Assert.True(File.Exists("config.cfg"));
            Assert.Equal("Pet", Game.Pet.Name);
            Assert.Contains(Game.PetBox, Window.Playfield.Controls.Cast<Control>());
            Game.Pet.Health = 77;
            Game.Pet.Dirty = true;
            Window.Close();

            Game.Pet.Health = 0;
            Start();
            Assert.Equal(77, Game.Pet.Health);
            Assert.Contains(Game.WasteBox, Window.Playfield.Controls.Cast<Control>());
        }
    }
}
