/*
 * Runs a virtual pet in a Windows Forms window, with every stat, counter and flag held in static
 * members of nested classes that other forms can also reach. On load it reads or creates a
 * key=value config file and a binary pet file, loads bitmaps, and places the pet picture in the
 * centre of the playfield panel. A one-second timer drives the game: Registers counters advance
 * each tick and are compared with Parameters thresholds to change Pet stats, Pet.UpdateStatus
 * clamps them, and Pet.SetFaces picks the animation frames. Buttons start timed actions by setting
 * States flags, which the tick later counts down and clears. Closing the form writes the pet file
 * back to disk.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DotPet {
    /// <summary>
    /// Main game window; the instance owns the controls, while pet data, configuration and game
    /// state live in static nested classes that persist for the process lifetime.
    /// </summary>
    public class DotPet : Form {
        /// <summary>
        /// Relative path, so the file is read and written in the process's current working
        /// directory, as is ConfigFile.
        /// </summary>
        public static readonly string PetDataFile = "dotpet.pet";
        public static readonly string ConfigFile  = "config.cfg";
        
        /// <summary>
        /// Static, so the tray balloon tip appears at most once per process run, however often the
        /// window is minimized.
        /// </summary>
        private static bool TrayIconMessageShown = false;
        
        /// <summary>
        /// None means no call or toss yet; Play and CheckIfDonePlaying reset CoinCalled to it
        /// between games.
        /// </summary>
        public enum CoinType {None, Heads, Tails}
        /// <summary>
        /// Eat branches on these three values through FoodSelection; None removes any food image
        /// instead of feeding.
        /// </summary>
        public enum FoodType {None, Meal, Treat}

        /// <summary>
        /// One shared placeholder that the Create* methods return when PetBox or a bitmap is
        /// missing, so callers get a non-null control before the pet box exists.
        /// </summary>
        private static readonly PictureBox NullPictureBox  = new PictureBox();
        /// <summary>
        /// Stands in wherever a sprite property is still null, so a face or size is never computed
        /// from a null bitmap.
        /// </summary>
        private static readonly Bitmap     NullBitmap      = Properties.Resources.null_bitmap;
        private static readonly Button     NullButton      = new Button();
        /// <summary>
        /// The seed is the millisecond part of the clock, a value from 0 to 999.
        /// </summary>
        private static readonly Random     Randomizer      = new Random(DateTime.Now.Millisecond);

        private IContainer components;
        private Button FoodButton;
        private Button MedicineButton;
        private Button DisciplineButton;
        private Button NapButton;
        private Button PlayButton;
        private Button CleanButton;
        private Button InformationButton;
        private Button SettingsButton;
        public  Panel Playfield;
        private System.Windows.Forms.Timer GameTicker;
        private ToolTip TooltipObject;
        private NotifyIcon NotificationIcon;
        private ContextMenuStrip TrayIconMenu;
        private ToolStripMenuItem TrayIconMenu_Open;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TrayIconMenu_Help;
        private ToolStripMenuItem TrayIconMenu_Close;

        public DotPet() {
            InitializeComponent();
        }

        /// <summary>
        /// Set to true by other code, for example Bitmaps.Initialize or
        /// Configuration.SetToDefaults, and applied then cleared by GameTicker_Tick; the tick tests
        /// for == true, so null behaves like false.
        /// </summary>
        public static bool? PlayfieldChanged   { get; set; }
        public static bool? WindowColorChanged { get; set; }

        /// <summary>
        /// Created once in DotPet_Load; the food, waste and coin boxes are placed at offsets from
        /// its location, so each Create* method returns a placeholder while it is null.
        /// </summary>
        public static PictureBox PetBox        { get; set; }
        public static PictureBox FoodImageBox  { get; set; }
        public static PictureBox WasteBox      { get; set; }
        public static PictureBox CoinBox       { get; set; }
        public static Button     HeadsButton   { get; set; }
        public static Button     TailsButton   { get; set; }

        public event EventHandler HeadsButtonClicked;
        public event EventHandler TailsButtonClicked;

        /// <summary>
        /// Read by Eat on the tick after States.FoodSelected is set.
        /// </summary>
        public static FoodType FoodSelection { get; set; }

        /// <summary>
        /// Centres the bitmap in the playfield with integer division: a 64x64 image in the 228x113
        /// panel lands at ((228-64)/2, (113-64)/2) = (82, 24).
        /// </summary>
        private PictureBox CreatePetBox(Bitmap PetBitmap) {
            var Box = new PictureBox();
            Box.Size     = new Size(PetBitmap.Width, PetBitmap.Height);
            Box.Location = new Point((Playfield.Width - PetBitmap.Width) / 2, (Playfield.Height - PetBitmap.Height) / 2);
            Box.BackColor = Color.Transparent;
            Box.Image = PetBitmap;
            return Box;
        }

        /// <summary>
        /// Keeps the box's location and grows it 15 pixels beyond the new bitmap in each direction
        /// so larger frames are not clipped; does nothing before the pet box exists. Both
        /// AssignFaces and SetFaces call it.
        /// </summary>
        private static void ResizePetBox(Bitmap PetBitmap) {
            if (PetBox == null) { return; }
            PetBox.Size = new Size(PetBitmap.Width + 15, PetBitmap.Height + 15);
        }

        /// <summary>
        /// Places the food 24 pixels left of and 16 pixels below the pet box's top-left corner.
        /// </summary>
        private static PictureBox CreateFoodImageBox(Bitmap FoodBitmap) {
            if (PetBox != null) {
                var Box = new PictureBox();
                Box.Size     = new Size(FoodBitmap.Width, FoodBitmap.Height);
                Box.Location = new Point(PetBox.Location.X - 24, PetBox.Location.Y + 16);
                Box.BackColor = Color.Transparent;
                Box.Image = FoodBitmap;
                return Box;
            }
            return NullPictureBox;
        }

        /// <summary>
        /// Applies the current FoodSelection: a meal or treat starts the eating state, holds the
        /// eating faces and shows a food image that the tick's eating timer disposes later; None
        /// only disposes a leftover food image. Stat changes may go past 0 to 100 here, because
        /// UpdateStatus clamps them at the end of the same tick.
        /// </summary>
        private void Eat() {
            if (FoodSelection == FoodType.Meal) {
                States.IsEating = true;
                Pet.AssignFaces(Bitmaps.Pet.Eating2 != null ? Bitmaps.Pet.Eating2 : NullBitmap, Bitmaps.Pet.Eating1 != null ? Bitmaps.Pet.Eating1 : NullBitmap);
                FoodImageBox = CreateFoodImageBox(Properties.Resources.meal);
                Playfield.Controls.Add(FoodImageBox);
                // Meals raise Hunger and the timer lowers it, so a higher value means a better-fed
                // pet.
                Pet.Hunger += 20;
                Pet.Health += 10;
                Pet.Energy += 5;
                Pet.Weight += 0.2;
                // An overfull meal produces waste: with Hunger at 90 the meal gives 110, waste
                // appears and Hunger drops to 105, which UpdateStatus clamps to 100.
                if (Pet.Hunger >= 100) {
                    // When waste is already shown, the new waste and the hunger cost are skipped.
                    if (States.WasteOnScreen) { return; }
                    WasteBox = CreateWasteBox();
                    Playfield.Controls.Add(WasteBox);
                    States.WasteOnScreen = true;
                    Pet.Dirty = true;
                    Pet.Hunger -= 5;
                }
            }
            else if (FoodSelection == FoodType.Treat) {
                // A treat trades 5 health for 10 happiness; it never triggers waste.
                States.IsEating = true;
                Pet.AssignFaces(Bitmaps.Pet.Eating2 != null ? Bitmaps.Pet.Eating2 : NullBitmap, Bitmaps.Pet.Eating1 != null ? Bitmaps.Pet.Eating1 : NullBitmap);
                FoodImageBox = CreateFoodImageBox(Properties.Resources.treat);
                Playfield.Controls.Add(FoodImageBox);
                Pet.Happiness += 10;
                Pet.Health    -= 5;
                Pet.Weight    += 0.2;
            }
            else if (FoodSelection == FoodType.None) { 
                // With no selection there is nothing to feed, so only a food image that has not
                // yet been disposed is removed.
                if (FoodImageBox == null) { return; }
                if (!FoodImageBox.IsDisposed) {
                    FoodImageBox.Dispose();
                }
            }
        }

        /// <summary>
        /// Places the waste 17 pixels left of and 38 pixels below the pet box's corner; it falls
        /// back to the placeholder when either the pet box or the waste bitmap is missing.
        /// </summary>
        private static PictureBox CreateWasteBox() {
            if (PetBox != null) {
                if (Bitmaps.Waste != null) {
                    var Box = new PictureBox();
                    Box.Size     = new Size(Bitmaps.Waste.Width, Bitmaps.Waste.Height);
                    Box.Location = new Point(PetBox.Location.X - 17, PetBox.Location.Y + 38);
                    Box.BackColor = Color.Transparent;
                    Box.Image = Bitmaps.Waste;
                    return Box;
                }
                return NullPictureBox;
            }
            return NullPictureBox;
        }

        /// <summary>
        /// Places the coin 55 pixels right of and 12 pixels below the pet box's corner, showing the
        /// guess image until a flip replaces it.
        /// </summary>
        private static PictureBox CreateCoinBox() {
            if (PetBox != null) {
                if (Bitmaps.CoinGuess != null) {
                    var Box = new PictureBox();
                    Box.Size     = new Size(Bitmaps.CoinGuess.Width, Bitmaps.CoinGuess.Height);
                    Box.Location = new Point(PetBox.Location.X + 55, PetBox.Location.Y + 12);
                    Box.BackColor = Color.Transparent;
                    Box.Image = Bitmaps.CoinGuess;
                    return Box;
                }
                return NullPictureBox;
            }
            return NullPictureBox;
        }

        /// <summary>
        /// Needs CoinBox to exist first, which is why PlayButton_Click creates the coin before the
        /// buttons. The label "Heads" puts the button beside the coin, and any other label puts it
        /// 24 pixels lower: a coin at (137, 36) gives Heads at (160, 36) and Tails at (160, 60), so
        /// the two 22-pixel-high buttons sit 2 pixels apart.
        /// </summary>
        private static Button CreateButton(string HeadsOrTails) {
            if (PetBox != null && CoinBox != null) {
                var ButtonLocation = new Point(0, 0);
                if (HeadsOrTails == "Heads") {
                    ButtonLocation = new Point(CoinBox.Location.X + 23, CoinBox.Location.Y);
                }
                else {
                    ButtonLocation = new Point(CoinBox.Location.X + 23, CoinBox.Location.Y + 24);
                }
                
                var Button = new Button();
                Button.Size = new Size(48, 22);
                Button.Location = ButtonLocation;
                Button.Text = HeadsOrTails;
                return Button;
            }
            return NullButton;
        }

        /// <summary>
        /// Next(1, 100) returns 1 through 99; values of 50 and above give Tails and the rest give
        /// Heads.
        /// </summary>
        private static CoinType FlipCoin() {
            if (Randomizer.Next(1, 100) >= 50) {
                return CoinType.Tails;
            }
            return CoinType.Heads;
        }

        /// <summary>
        /// After the MaxCoinFlips-th flip it removes both buttons, waits 1.5 seconds so the last
        /// coin face stays visible, then pays out by wins (0, 1, 2 and 3 wins give 0, 5, 10 and 20
        /// happiness) and charges 5 discipline and 5 energy. It runs as async void without being
        /// awaited, so Play returns at once and the timer keeps ticking during the delay. The
        /// continuation resumes on the UI thread through the Windows Forms synchronization context.
        /// </summary>
        private static async void CheckIfDonePlaying() {
            if (Registers.CoinsFlipped >= Parameters.MaxCoinFlips) {
                HeadsButton?.Dispose();
                TailsButton?.Dispose();
                await Task.Delay(1500);
                int HappinessGain = 0;
                switch (Registers.GamesWon) {
                    case 0: break;
                    case 1: HappinessGain = 5;  break;
                    case 2: HappinessGain = 10; break;
                    case 3: HappinessGain = 20; break;
                    default: break;
                }
                // Clearing IsPlaying last keeps States.Busy true until the payout and reset are
                // done, so no other action can start during the delay.
                Pet.Happiness        += HappinessGain;
                Pet.Discipline       -= 5;
                Pet.Energy           -= 5;
                Registers.CoinCalled  = CoinType.None;
                Registers.CoinsFlipped = 0;
                Registers.GamesWon     = 0;
                CoinBox?.Dispose();
                States.IsPlaying = false;
            }
        }

        /// <summary>
        /// Counts the flip and tosses the coin, then shows the coin face that matches the actual
        /// toss. A correct call shows the called side, and a miss shows the side opposite the call,
        /// which is the side tossed. Every branch checks whether the game is over.
        /// </summary>
        private static void Play() {
            Registers.CoinsFlipped++;
            Registers.CoinToss = FlipCoin();
            // Without a coin box the flip is still counted and tossed, but no image or win is
            // recorded.
            if (CoinBox == null) { return; }
            if (Registers.CoinCalled == CoinType.Heads && Registers.CoinCalled == Registers.CoinToss) {
                CoinBox.Image = Bitmaps.CoinFront;
                Registers.GamesWon++;
                CheckIfDonePlaying();
            }
            else if (Registers.CoinCalled == CoinType.Tails && Registers.CoinCalled == Registers.CoinToss) {
                CoinBox.Image = Bitmaps.CoinBack;
                Registers.GamesWon++;
                CheckIfDonePlaying();
            }
            else {
                CoinBox.Image = (Registers.CoinCalled == CoinType.Heads) ? Bitmaps.CoinBack : Bitmaps.CoinFront;
                CheckIfDonePlaying();
            }
        }

        /// <summary>
        /// The call must be stored before Play runs, because Play compares it with the new toss.
        /// </summary>
        private void HeadsButton_Click(object sender, EventArgs e) {
            Registers.CoinCalled = CoinType.Heads;
            Play();
        }

        private void TailsButton_Click(object sender, EventArgs e) {
            Registers.CoinCalled = CoinType.Tails;
            Play();
        }

        /// <summary>
        /// The tick advances AnimationFrame after this call and wraps it back to 1 once it passes
        /// AnimationFrames, which is 2. The image therefore alternates between Face2 and Face1 each
        /// second, and any other frame value leaves the image unchanged.
        /// </summary>
        private static void AnimatePetBox() {
            if (PetBox == null) { return; }
            if (Registers.AnimationFrame == 1) {
                PetBox.Image = Pet.Face2;
            }
            else if (Registers.AnimationFrame == 2) {
                PetBox.Image = Pet.Face1;
            }
        }
        
        /// <summary>
        /// Repaints the form and all eight action buttons with one colour; the playfield panel
        /// keeps its background image.
        /// </summary>
        public void ChangeWindowColor(Color NewColor) {
            BackColor = NewColor;
            FoodButton.BackColor = NewColor;
            MedicineButton.BackColor = NewColor;
            DisciplineButton.BackColor = NewColor;
            NapButton.BackColor = NewColor;
            PlayButton.BackColor = NewColor;
            CleanButton.BackColor = NewColor;
            InformationButton.BackColor = NewColor;
            SettingsButton.BackColor = NewColor;
        }

        /// <summary>
        /// The order matters: configuration first, because the playfield and sprites depend on it;
        /// then the pet file, created with defaults if absent; then the bitmaps, then the saved
        /// pet, then the sprites, and only then the faces and the pet box, since the waste box is
        /// positioned from the pet box.
        /// </summary>
        private void DotPet_Load(object sender, EventArgs e) {
            // Resize is subscribed here rather than in InitializeComponent, so minimize handling
            // only starts once the form has loaded.
            Resize += new EventHandler(DotPet_Resize);
            NotificationIcon.Icon = Properties.Resources.dotpet;
            
            if (!File.Exists(ConfigFile)) {
                Configuration.SetToDefaults();
                Configuration.IO.WriteConfigurationFile(ConfigFile);
            }
            else {
                Configuration.IO.ReadConfigurationFile(ConfigFile);
            }
            // The colour is stored as a 32-bit ARGB integer, which FromArgb converts back; a null
            // value leaves the designer colours in place.
            if (Configuration.GameWindowColor != null) {
                ChangeWindowColor(Color.FromArgb((int)Configuration.GameWindowColor));
            }
            if (Configuration.Tooltips != null) {
                TooltipObject.Active = (bool)Configuration.Tooltips;
            }
            // With no pet file, Reset writes a default pet so that ReadFile below has a file to
            // read.
            if (!File.Exists(PetDataFile))     {
                Pet.Reset();
                Pet.IO.WriteFile(PetDataFile); 
            }
            
            // This can rewrite the config file and set PlayfieldChanged when a custom playfield
            // fails to load.
            Bitmaps.Initialize();
            Playfield.BackgroundImage = Bitmaps.Playfield;
            Pet.IO.ReadFile(PetDataFile);

            InitializePetSprites();

            // UsingAssignedFaces starts false, so this sets faces from the loaded stats before the
            // first frame is shown.
            Pet.SetFaces();
            PetBox = CreatePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
            Playfield.Controls.Add(PetBox);
            // A pet saved as dirty gets its waste back on screen, since waste images are not
            // stored in the file.
            if (Pet.Dirty) {
                WasteBox = CreateWasteBox();
                Playfield.Controls.Add(WasteBox);
                States.WasteOnScreen = true;
            }
            // The background was just assigned directly, so the tick does not need to reapply it.
            PlayfieldChanged = false;
        }

        /// <summary>
        /// Custom sprites take priority when enabled and a path is set; otherwise the colour name
        /// chooses built-in sprites. Any other colour name loads nothing here, and the sprite
        /// properties keep their earlier values.
        /// </summary>
        internal static void InitializePetSprites() {
            if (Configuration.UseCustomSprites == true && Configuration.CustomSpritesPath != null) {
                Bitmaps.Pet.Initialize(Configuration.CustomSpritesPath);
            }
            else if (Configuration.BlobcatColor == "Gray"   ) { Bitmaps.Pet.Initialize(Color.Gray);    }
            else if (Configuration.BlobcatColor == "Brown"  ) { Bitmaps.Pet.Initialize(Color.Brown);   }
            else if (Configuration.BlobcatColor == "Orange" ) { Bitmaps.Pet.Initialize(Color.Orange);  }
        }

        /// <summary>
        /// Runs every 1000 ms as set in InitializeComponent, so every counter here counts seconds.
        /// Each tick applies pending settings, animates, advances the decay counters, applies the
        /// effects whose intervals have elapsed, handles waste and food, counts down the timed
        /// states, ages the pet, clamps the stats and refreshes the faces.
        /// </summary>
        private void GameTicker_Tick(object sender, EventArgs e) {
            if (PlayfieldChanged == true) {
                Playfield.BackgroundImage = Bitmaps.Playfield;
                PlayfieldChanged = false;
            }
            if (WindowColorChanged == true) {
                if (Configuration.GameWindowColor != null) {
                    ChangeWindowColor(Color.FromArgb((int)Configuration.GameWindowColor));
                }
                WindowColorChanged = false;
            }
            // Reread every tick, so a tooltip setting changed in another window takes effect
            // within a second.
            if (Configuration.Tooltips == true) {
                TooltipObject.Active = true;
            }
            else {
                TooltipObject.Active = false;
            }
            AnimatePetBox();
            Registers.AnimationFrame += 1;
            // While asleep, none of the six decay counters advance, so sleeping pauses all decay
            // and waste production.
            if (!Pet.Asleep) {
                Registers.HealthLoss     += 1;
                Registers.HappinessLoss  += 1;
                Registers.EnergyLoss     += 1;
                Registers.HungerLoss     += 1;
                Registers.DisciplineLoss += 1;
                Registers.CleanLoss      += 1;
            }
            if (Pet.Dirty) {
                Registers.WasteSeconds  += 1;
            }
            if (Pet.Asleep) {
                Registers.SleepSeconds  += 1;
            }
            // This test comes before this tick's energy gain, so a pet that reaches 100 while
            // asleep wakes on the following tick.
            if (Pet.Energy >= 100) {
                Pet.Asleep = false;
            }   
            // Each effect fires when its counter reaches the interval and then restarts the
            // counter. Health, for example, loses 5 points after every 900 awake seconds, which is
            // once every 15 minutes.
            if (Registers.HealthLoss >= Parameters.HealthLossInterval) {
                Pet.Health -= Parameters.HealthLossAmount;
                Registers.HealthLoss = 0;
            }
            if (Registers.HappinessLoss >= Parameters.HappinessLossInterval) {
                Pet.Happiness -= Parameters.HappinessLossAmount;
                Registers.HappinessLoss = 0;
            }
            if (Registers.DisciplineLoss >= Parameters.DisciplineLossInterval) {
                Pet.Discipline -= Parameters.DisciplineLossAmount;
                Registers.DisciplineLoss = 0;
            }
            if (Registers.EnergyLoss >= Parameters.EnergyLossInterval) {
                Pet.Energy -= Parameters.EnergyLossAmount;
                Registers.EnergyLoss = 0;
            }
            if (Registers.HungerLoss >= Parameters.HungerLossInterval) {
                Pet.Hunger -= Parameters.HungerLossAmount;
                Registers.HungerLoss = 0;
            }
            // Waste left out costs 5 happiness and 5 health every 240 seconds; the counter runs
            // whether or not the pet is asleep.
            if (Registers.WasteSeconds >= Parameters.WasteUnhappinessInterval) {
                Pet.Happiness -= Parameters.WasteUnhappinessAmount;
                Pet.Health -= Parameters.HealthLossAmount;
                Registers.WasteSeconds = 0;
            }
            // Each 180 asleep seconds adds 5 energy, so going from the Tired level of 20 to 100
            // takes 16 gains, or 2880 seconds (48 minutes).
            if (Registers.SleepSeconds >= Parameters.EnergyGainInterval) {
                Pet.Energy += Parameters.EnergyGainAmount;
                Registers.SleepSeconds = 0;
            }
            // CleanLoss keeps climbing past 720 while the pet is dirty, eating or asleep, so waste
            // appears on the first tick all three conditions clear, and the counter resets only
            // then.
            if (Registers.CleanLoss >= Parameters.WasteInterval) {
                if (!Pet.Dirty) {
                    if (!States.IsEating) {
                        if (!Pet.Asleep) {
                            WasteBox = CreateWasteBox();
                            Playfield.Controls.Add(WasteBox);
                            States.WasteOnScreen = true;
                            Pet.Dirty = true;
                            Pet.Hunger -= 5;
                            Registers.CleanLoss = 0;
                        }
                    }
                }
            }
            // The frame counts 1, 2, 3, and 3 wraps to 1 before the next AnimatePetBox call.
            if (Registers.AnimationFrame > Parameters.AnimationFrames) { Registers.AnimationFrame = 1; }
            // Something outside this method raises FoodSelected; clearing it right after Eat makes
            // each selection feed once.
            if (States.FoodSelected) {
                Eat();
                States.FoodSelected = false;
            }
            // Eat or the medicine button sets IsEating, and this block counts the same tick as 1.
            // The state ends when the count passes 6, about 7 seconds later; it then releases the
            // faces for SetFaces and removes the food image.
            if (States.IsEating) {
                Registers.EatSeconds += 1;
                if (Registers.EatSeconds > Parameters.EatFrames) {
                    Registers.EatSeconds = 0;
                    States.IsEating = false;
                    States.UsingAssignedFaces = false;
                    FoodImageBox?.Dispose();
                }
            }
            // Discipline holds the angry faces until the count passes 4, about 5 ticks.
            if (States.IsBeingDisciplined) {
                Registers.DisciplineSeconds += 1;
                if (Registers.DisciplineSeconds > Parameters.DisciplineFrames) {
                    Registers.DisciplineSeconds = 0;
                    States.IsBeingDisciplined = false;
                    States.UsingAssignedFaces = false;
                }
            }
            // Refusal holds the refuse faces until the count passes 3, about 4 ticks.
            if (States.IsRefusing) {
                Registers.RefuseSeconds += 1;
                if (Registers.RefuseSeconds > Parameters.RefuseFrames) {
                    Registers.DisciplineSeconds = 0;
                    Registers.RefuseSeconds = 0;
                    States.IsRefusing = false;
                    States.UsingAssignedFaces = false;
                }
            }
            // Age is counted in seconds of open time, including time spent asleep.
            Registers.OpenSeconds += 1;
            Pet.Age += 1;
            // Clamping happens once per tick after all changes, so stats can leave the 0 to 100
            // range for the rest of the tick in which they change.
            Pet.UpdateStatus();
            // While an action holds its faces, the mood faces are not recomputed.
            if (!States.UsingAssignedFaces) {
                Pet.SetFaces();
            }
        }

        /// <summary>
        /// Checks run in this order: no dialog is open, no timed action is running, the pet is
        /// awake and alive, then discipline. Discipline at or below 15 makes the pet refuse
        /// instead. The food dialog opens without blocking and is centred on this window: with the
        /// form at (100, 100) and 256x278, a 200x150 box gets Top 100+139-75=164 and Left
        /// 100+128-100=128.
        /// </summary>
        private void FoodButton_Click(object sender, EventArgs e) {
            if (States.BoxOpen()) { return; }
            if (States.Busy()) { return; }
            if (Pet.Asleep) { return; }
            if (Pet.Dead) { return; }
            if (Pet.Discipline <= Parameters.Uncooperative) { 
                Pet.Refuse();
                return;
            }
            var ShowFoodBox = new FoodBox(this);
            ShowFoodBox.Show();
            ShowFoodBox.Top  = this.Top  + (this.Height / 2) - (ShowFoodBox.Height / 2);
            ShowFoodBox.Left = this.Left + (this.Width  / 2) - (ShowFoodBox.Width / 2);
            States.FoodBoxOpen = true;
        }

        /// <summary>
        /// Medicine has the same checks as food, and the pet also refuses when it is not sick.
        /// Medicine uses the eating state, so the tick's eating timer later releases the faces and
        /// disposes the medicine image.
        /// </summary>
        private void MedicineButton_Click(object sender, EventArgs e) {
            if (States.BoxOpen()) { return; }
            if (States.Busy()) { return; }
            if (Pet.Asleep) { return; }
            if (Pet.Dead) { return; }
            if (Pet.Discipline <= Parameters.Uncooperative) { 
                Pet.Refuse();
                return;
            }
            if (!Pet.Sick) {
                Pet.Refuse();
                return;
            }
            States.IsEating = true;
            Pet.AssignFaces(Bitmaps.Pet.Eating2 != null ? Bitmaps.Pet.Eating2 : NullBitmap, Bitmaps.Pet.Eating1 != null ? Bitmaps.Pet.Eating1 : NullBitmap);
            FoodImageBox = CreateFoodImageBox(Properties.Resources.medicine);
            Playfield.Controls.Add(FoodImageBox);
            Pet.Sick = false;
            Pet.Health += 15; 
        }

        /// <summary>
        /// Discipline has no discipline check, because it is how discipline rises above the refusal
        /// level; each use adds 10 discipline, costs 5 happiness and holds the angry faces for the
        /// discipline timer.
        /// </summary>
        private void DisciplineButton_Click(object sender, EventArgs e) {
            if (States.BoxOpen()) { return; }
            if (States.Busy()) { return; }
            if (Pet.Asleep) { return; }
            if (Pet.Dead) { return; }
            States.IsBeingDisciplined = true;
            Pet.AssignFaces(Bitmaps.Pet.Angry1 != null ? Bitmaps.Pet.Angry1 : NullBitmap, Bitmaps.Pet.Angry2 != null ? Bitmaps.Pet.Angry2 : NullBitmap);
            Pet.Discipline += 10;
            Pet.Happiness -= 5;
        }

        /// <summary>
        /// Toggles sleep. Waking always succeeds while the pet is alive and idle. Falling asleep
        /// needs energy below 100, discipline above 15 and energy at or below 20; energy of 30, for
        /// example, gets a refusal.
        /// </summary>
        private void NapButton_Click(object sender, EventArgs e) {
            if (States.Busy()) { return; }
            if (Pet.Dead) { return; }
            if (!Pet.Asleep) {
                if (Pet.Energy >= 100) {
                    Pet.Refuse();
                    return;
                }
                if (Pet.Discipline <= Parameters.Uncooperative) {
                    Pet.Refuse();
                    return;
                }
                if (Pet.Energy <= Parameters.Tired) { Pet.Asleep = true; }
                else {
                    Pet.Refuse();
                    return;
                }
            }
            else if (Pet.Asleep) {
                Pet.Asleep = false;
            }
        }

        /// <summary>
        /// Builds a fresh coin and pair of buttons for each game; the previous ones were disposed
        /// by CheckIfDonePlaying, so each new button gets its handler attached once. Setting
        /// IsPlaying makes States.Busy block the other actions until the game ends.
        /// </summary>
        private void PlayButton_Click(object sender, EventArgs e) {
            if (States.Busy()) { return; }
            if (Pet.Asleep) { return; }
            if (Pet.Dead) { return; }
            if (Pet.Discipline <= Parameters.Uncooperative) {
                Pet.Refuse();
                return;
            }
            CoinBox = CreateCoinBox();
            HeadsButton = CreateButton("Heads");
            TailsButton = CreateButton("Tails");
            HeadsButton.Click += HeadsButton_Click;
            TailsButton.Click += TailsButton_Click;
            Playfield.Controls.Add(CoinBox);
            Playfield.Controls.Add(HeadsButton);
            Playfield.Controls.Add(TailsButton);
            States.IsPlaying = true;
            Registers.CoinsFlipped = 0;
            Registers.GamesWon = 0;
            Registers.CoinCalled = CoinType.None;
        }

        /// <summary>
        /// Only works when there is waste. The image is removed in every case, while the stat
        /// reward and the counter resets apply only to a living pet.
        /// </summary>
        private void CleanButton_Click(object sender, EventArgs e) {
            if (States.Busy()) { return; }
            if (!Pet.Dirty) { return; }
            WasteBox?.Dispose();
            if (!Pet.Dead) {
                Pet.Dirty = false;
                Pet.Happiness += 10; 
                // Resetting both counters restarts the time to the next waste and to the next
                // waste penalty from the moment of cleaning.
                Registers.CleanLoss = 0;
                Registers.WasteSeconds = 0;
            }
            States.WasteOnScreen = false;
        }
        
        /// <summary>
        /// Unlike the food and settings boxes, this one is shown with the main window as its owner.
        /// </summary>
        private void InformationButton_Click(object sender, EventArgs e) {
            if (States.BoxOpen()) { return; }
            if (States.Busy()) { return; }
            var ShowInfoBox = new InfoBox(this);
            ShowInfoBox.Show(this);
            ShowInfoBox.Top  = this.Top  + (this.Height / 2) - (ShowInfoBox.Height / 2);
            ShowInfoBox.Left = this.Left + (this.Width  / 2) - (ShowInfoBox.Width / 2);
            States.InfoBoxOpen = true;
        }   

        private void SettingsButton_Click(object sender, EventArgs e) {
            if (States.BoxOpen()) { return; }
            if (States.Busy()) { return; }
            var ShowSettingsBox = new SettingsBox(this);
            ShowSettingsBox.Show();
            ShowSettingsBox.Top  = this.Top  + (this.Height / 2) - (ShowSettingsBox.Height / 2);
            ShowSettingsBox.Left = this.Left + (this.Width  / 2) - (ShowSettingsBox.Width / 2);
            States.SettingsBoxOpen = true;
        }

        /// <summary>
        /// Minimizing closes every other open window and moves the app from the taskbar to the tray
        /// icon; restoring reverses the taskbar and tray state.
        /// </summary>
        private void DotPet_Resize(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Minimized) {
                var Forms = Application.OpenForms;
                // Iterates from the end because closing a form removes it from
                // Application.OpenForms, which would skip entries in a forward loop.
                for (int i = Forms.Count - 1; i >= 0; i--) {
                    if (Forms[i]?.Name != "DotPet") { Forms[i]?.Close(); }
                }
                ShowInTaskbar = false;
                NotificationIcon.Visible = true;
                if (!TrayIconMessageShown) {
                    NotificationIcon.ShowBalloonTip(500);
                    TrayIconMessageShown = true;
                }
            }
            else {
                ShowInTaskbar = true;
                NotificationIcon.Visible = false;
            }
        }

        /// <summary>
        /// Double-clicking the tray icon, like the Open menu item, restores and focuses the window
        /// only when it is minimized.
        /// </summary>
        private void NotificationIcon_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (WindowState == FormWindowState.Minimized) { 
                WindowState = FormWindowState.Normal;
                Activate();
            }
        }   

        private void TrayIconMenu_Open_Click(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Minimized) { 
                WindowState = FormWindowState.Normal;
                Activate();
            }
        }

        private void TrayIconMenu_Help_Click(object sender, EventArgs e) {
            // HelpBoxOpen is the only guard for the help window; States.BoxOpen does not include
            // it.
            if (States.HelpBoxOpen) { return; }
            var ShowHelpBox = new HelpBox();
            ShowHelpBox.Show();
        }

        private void TrayIconMenu_Close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Saves the pet on every close, whether it comes from the window itself or the tray menu's
        /// Exit item.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            base.OnFormClosed(e);
            Pet.IO.WriteFile(PetDataFile);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Per-second counters and coin game state. They are static and are not written to the pet
        /// file, so they start from these values on each run.
        /// </summary>
        internal static class Registers {
            internal static int OpenSeconds      = 0;
            internal static int HealthLoss       = 0;
            internal static int HappinessLoss    = 0;
            internal static int EnergyLoss       = 0;
            internal static int HungerLoss       = 0;
            internal static int DisciplineLoss   = 0;
            internal static int CleanLoss        = 0;
            /// <summary>
            /// Animation frame index; GameTicker_Tick keeps it between 1 and AnimationFrames + 1
            /// and wraps it to 1.
            /// </summary>
            internal static short AnimationFrame = 1;
            internal static int EatSeconds       = 0;
            internal static int SleepSeconds     = 0;
            internal static int WasteSeconds     = 0;
            internal static int DisciplineSeconds= 0;
            internal static int RefuseSeconds    = 0;
            internal static int CoinsFlipped     = 0;
            internal static int GamesWon         = 0;
            internal static CoinType CoinToss    = CoinType.None;
            internal static CoinType CoinCalled  = CoinType.None;
        }

        /// <summary>
        /// Intervals and frame counts are in one-second ticks, and amounts are points on the 0 to
        /// 100 stat scale.
        /// </summary>
        internal static class Parameters {
            internal static int AnimationFrames           = 2;
            internal static int EatFrames                 = 6;
            internal static int DisciplineFrames          = 4;
            internal static int RefuseFrames              = 3;
            /// <summary>
            /// Discipline at or below this makes food, medicine, nap and play end in a refusal.
            /// </summary>
            internal static int Uncooperative             = 15;   
            /// <summary>
            /// Energy must be at or below this for the pet to accept a nap.
            /// </summary>
            internal static int Tired                     = 20;
            /// <summary>
            /// Health at or below this makes UpdateStatus mark the pet sick.
            /// </summary>
            internal static int BecomeSick                = 20;
            internal static int MaxCoinFlips              = 3;
            internal static int WasteInterval             = 720;
            internal static int HealthLossInterval        = 900;
            internal static int HappinessLossInterval     = 480;
            internal static int DisciplineLossInterval    = 600;
            internal static int EnergyLossInterval        = 420;
            internal static int HungerLossInterval        = 360;    
            internal static int EnergyGainInterval        = 180;
            internal static int WasteUnhappinessInterval  = 240;
            /// <summary>
            /// 86400 ticks of one second each make 24 hours.
            /// </summary>
            internal static int PetYear                   = 86400;
            internal static int HealthLossAmount          = 5;
            internal static int HappinessLossAmount       = 5;
            internal static int DisciplineLossAmount      = 5;
            internal static int EnergyLossAmount          = 5;
            internal static int HungerLossAmount          = 5;
            internal static int EnergyGainAmount          = 5;
            internal static int WasteUnhappinessAmount    = 5;
        }

        /// <summary>
        /// Busy covers the timed actions that hold the pet's faces or the coin game; BoxOpen covers
        /// the three dialogs whose buttons set their flags here.
        /// </summary>
        internal static class States {
            internal static bool IsEating;
            internal static bool IsRefusing;
            internal static bool IsPlaying;
            internal static bool IsBeingDisciplined;
            internal static bool FoodSelected;
            internal static bool UsingAssignedFaces;
            internal static bool WasteOnScreen;
            internal static bool FoodBoxOpen;
            internal static bool InfoBoxOpen;
            internal static bool SettingsBoxOpen;
            internal static bool HelpBoxOpen;
            internal static bool Busy() {
                if (IsEating || IsRefusing || IsPlaying || IsBeingDisciplined) { return true; }
                return false;
            }
            internal static bool BoxOpen() {
                if (FoodBoxOpen || InfoBoxOpen || SettingsBoxOpen) { return true; }
                return false;
            }
        }

        /// <summary>
        /// Nullable values stay null until a file is read or defaults are set, and DotPet_Load
        /// skips applying any setting that is still null.
        /// </summary>
        public static class Configuration {
            public static bool?  UseCustomSprites     { get; set; }
            public static string CustomSpritesPath    { get; set; }
            public static string BlobcatColor         { get; set; }
            public static bool?  UseCustomPlayfield   { get; set; }
            public static string CustomPlayfieldPath  { get; set; }
            public static bool?  Tooltips             { get; set; }
            public static int?   GameWindowColor      { get; set; }
            /// <summary>
            /// Also flags the window colour so the next tick repaints the form with the default
            /// colour.
            /// </summary>
            public static void SetToDefaults() {
                UseCustomSprites    = false;
                CustomSpritesPath   = "";
                BlobcatColor        = "Gray";
                UseCustomPlayfield  = false;
                CustomPlayfieldPath = "";
                Tooltips            = false;
                GameWindowColor     = -986896;
                DotPet.WindowColorChanged = true;
            }
            public abstract class IO {
                /// <summary>
                /// Writes one key=value line per setting; a null nullable value writes nothing
                /// after the equals sign. StreamWriter replaces any existing file. Any error is
                /// reported in a message box and not rethrown.
                /// </summary>
                public static void WriteConfigurationFile(string ConfigFile) {
                    try {
                        var Writer = new StreamWriter(ConfigFile);
                        Writer.WriteLine("UseCustomSprites={0}",    Configuration.UseCustomSprites.ToString());
                        Writer.WriteLine("CustomSpritesPath={0}",   Configuration.CustomSpritesPath);
                        Writer.WriteLine("BlobcatColor={0}",        Configuration.BlobcatColor);
                        Writer.WriteLine("UseCustomPlayfield={0}",  Configuration.UseCustomPlayfield.ToString());
                        Writer.WriteLine("CustomPlayfieldPath={0}", Configuration.CustomPlayfieldPath);
                        Writer.WriteLine("Tooltips={0}",            Configuration.Tooltips.ToString());
                        Writer.WriteLine("GameWindowColor={0}",     Configuration.GameWindowColor.ToString());
                        Writer.Close();
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message, "Configuration Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                /// <summary>
                /// Scans each line for every known key with Contains and takes the text after a
                /// fixed offset equal to the key's length. Unknown lines are ignored, and a
                /// repeated key overwrites the earlier value. A value that Convert cannot parse
                /// throws; the message box then reports it, the rest of the file is not read, and
                /// the values already parsed are kept.
                /// </summary>
                public static void ReadConfigurationFile(string ConfigFile) {
                    try {
                        using var Reader = new StreamReader(ConfigFile);
                        while (!Reader.EndOfStream) {
                            string? Line = Reader.ReadLine();
                            if (Line is not null) {
                                if (Line.Contains("UseCustomSprites=")) {
                                    // 17 is the length of "UseCustomSprites="; each Substring
                                    // offset below equals the length of its key, such as 13 for
                                    // "BlobcatColor=".
                                    Configuration.UseCustomSprites = Convert.ToBoolean(Line.Substring(17, Line.Length - 17));
                                }
                                if (Line.Contains("CustomSpritesPath=")) {
                                    Configuration.CustomSpritesPath = Line.Substring(18, Line.Length - 18);
                                }
                                if (Line.Contains("BlobcatColor=")) 
                                {
                                    Configuration.BlobcatColor = Line.Substring(13, Line.Length - 13);
                                }
                                if (Line.Contains("UseCustomPlayfield=")) 
                                { 
                                    Configuration.UseCustomPlayfield = Convert.ToBoolean(Line.Substring(19, Line.Length - 19));
                                }
                                if (Line.Contains("CustomPlayfieldPath=")) 
                                {
                                    Configuration.CustomPlayfieldPath = Line.Substring(20, Line.Length - 20);
                                }
                                if (Line.Contains("Tooltips=")) 
                                {
                                    Configuration.Tooltips = Convert.ToBoolean(Line.Substring(9, Line.Length - 9));
                                }
                                if (Line.Contains("GameWindowColor=")) 
                                {
                                    Configuration.GameWindowColor = Convert.ToInt32(Line.Substring(16, Line.Length - 16));
                                }
                            }
                        }
                        Reader.Close();
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message, "Configuration Read Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Live pet state. Stats are kept in 0 to 100 by UpdateStatus, Weight grows by 0.2 per
        /// meal, treat or medicine-free feeding, and Age counts seconds.
        /// </summary>
        public static class Pet {
            public static string     Name       { get; set; }
            public static int        Age        { get; set; }
            public static double     Weight     { get; set; }
            public static int        Health     { get; set; }
            public static int        Hunger     { get; set; }
            public static int        Energy     { get; set; }
            public static int        Happiness  { get; set; }
            public static int        Discipline { get; set; }
            public static bool       Asleep     { get; set; }
            public static bool       Sick       { get; set; }
            public static bool       Dirty      { get; set; }
            public static bool       Dead       { get; set; }
            public static Bitmap     Face1      { get; set; }
            public static Bitmap     Face2      { get; set; }
            /// <summary>
            /// Sets the refuse faces directly and marks them as assigned; the tick clears the
            /// refusal after its timer. Unlike AssignFaces, it does not resize the pet box.
            /// </summary>
            public static void Refuse() {
                States.IsRefusing = true;
                Pet.Face1 = Bitmaps.Pet.Refuse1;
                Pet.Face2 = Bitmaps.Pet.Refuse2;
                States.UsingAssignedFaces = true;
            }
            /// <summary>
            /// Restores default stats and writes them to the pet file at once.
            /// </summary>
            public static void Reset() {
                Pet.Name       = "Pet";
                Pet.Age        = 0;
                Pet.Weight     = 0;
                Pet.Health     = 50;
                Pet.Hunger     = 50;
                Pet.Energy     = 50;
                Pet.Happiness  = 50;
                Pet.Discipline = 50;
                Pet.Asleep     = false;
                Pet.Sick       = false; 
                Pet.Dirty      = false;
                Pet.Dead       = false;
                Pet.IO.WriteFile(DotPet.PetDataFile);
            }
            /// <summary>
            /// Clamps every stat to 0 to 100, then sets at most one status, checked in order: dead
            /// at zero health, sick at health 20 or less, asleep at zero energy. A dying pet is
            /// therefore not also marked sick, and a sick pet is not forced to sleep on the same
            /// tick. This method never clears Sick; the medicine button does.
            /// </summary>
            public static void UpdateStatus() {
                if      (Pet.Health     > 100) { Pet.Health     = 100; }
                else if (Pet.Health     <   0) { Pet.Health     =   0; }
                if      (Pet.Hunger     > 100) { Pet.Hunger     = 100; }
                else if (Pet.Hunger     <   0) { Pet.Hunger     =   0; }
                if      (Pet.Energy     > 100) { Pet.Energy     = 100; }
                else if (Pet.Energy     <   0) { Pet.Energy     =   0; }
                if      (Pet.Happiness  > 100) { Pet.Happiness  = 100; }
                else if (Pet.Happiness  <   0) { Pet.Happiness  =   0; }
                if      (Pet.Discipline > 100) { Pet.Discipline = 100; }
                else if (Pet.Discipline <   0) { Pet.Discipline =   0; }
                if (Pet.Health <= 0) { 
                    Pet.Dead = true; 
                    return;
                }
                if (Pet.Health <= Parameters.BecomeSick) { 
                    Pet.Sick = true; 
                    return;
                }
                if (Pet.Energy <= 0) { 
                    Pet.Asleep = true;
                    return;
                }
            }
            /// <summary>
            /// Faces set here stay until a timed state ends and clears UsingAssignedFaces. Eat and
            /// the medicine button pass the two eating frames in reverse order, and AnimatePetBox
            /// shows Face2 first.
            /// </summary>
            public static void AssignFaces(Bitmap PetFace1, Bitmap PetFace2) {
                States.UsingAssignedFaces = true;
                Pet.Face1 = PetFace1;
                Pet.Face2 = PetFace2;
                DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
            }
            /// <summary>
            /// Priority runs from ghost for a dead pet, to sick (awake), to sleeping, then by mood:
            /// happiness up to 35 is sad, 80 or more is happy, anything between is good. An awake,
            /// healthy pet with happiness 50 gets the good faces.
            /// </summary>
            public static void SetFaces() {
                if (States.UsingAssignedFaces) { return; }
                if (Dead) {
                    Face1 = Bitmaps.Pet.Ghost;
                    Face2 = Bitmaps.Pet.Ghost;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                    return;
                }
                if (Sick && !Asleep) {
                    Face1 = Bitmaps.Pet.Sick1;
                    Face2 = Bitmaps.Pet.Sick2;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                    return;
                }
                if (Sick && Asleep) {
                    Face1 = Bitmaps.Pet.Sleeping1;
                    Face2 = Bitmaps.Pet.Sleeping2;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                    return;
                }
                if (Asleep) {
                    Face1 = Bitmaps.Pet.Sleeping1;
                    Face2 = Bitmaps.Pet.Sleeping2;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                    return;
                }
                else if (Happiness <= 35) {
                    Face1 = Bitmaps.Pet.Sad1;
                    Face2 = Bitmaps.Pet.Sad2;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                    return;
                }
                else if (Happiness >= 80) {
                    Face1 = Bitmaps.Pet.Happy1;
                    Face2 = Bitmaps.Pet.Happy2;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                    return;
                }
                else {
                    Face1 = Bitmaps.Pet.Good1;
                    Face2 = Bitmaps.Pet.Good2;
                    DotPet.ResizePetBox(Pet.Face1 != null ? Pet.Face1 : NullBitmap);
                }
            }
            /// <summary>
            /// The binary layout is a length-prefixed name, a double for weight, ints for age and
            /// the five stats, then four booleans. WriteFile, CreateNew and ReadFile must keep this
            /// exact order.
            /// </summary>
            public abstract class IO {
                /// <summary>
                /// Asks for a name first, and writes nothing if the dialog is cancelled. The
                /// defaults it writes follow the same field order as WriteFile.
                /// </summary>
                public static void CreateNew(string FileName) {
                    try {
                        var NameBox = new NameBox();
                        if (NameBox.ShowDialog() == DialogResult.OK) { Pet.Name = NameBox.NameTextBox.Text; }
                        else { return; }
                        using (var FileStream = File.OpenWrite(FileName)) {
                            using (var WriteFile = new BinaryWriter(FileStream)) {
                                WriteFile.Write(Pet.Name);
                                WriteFile.Write(0.0);
                                WriteFile.Write(0);
                                WriteFile.Write(50);
                                WriteFile.Write(50);
                                WriteFile.Write(50);
                                WriteFile.Write(50);
                                WriteFile.Write(50);
                                WriteFile.Write(false);
                                WriteFile.Write(false);
                                WriteFile.Write(false);
                                WriteFile.Write(false);
                                WriteFile.Close();
                                FileStream.Close();
                            }
                        }
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message, "File Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error, default);
                    }
                }
                /// <summary>
                /// A null name is saved as "Pet" so that ReadString always gets a string. Errors
                /// are shown in a message box and not rethrown.
                /// </summary>
                public static void WriteFile(string FileName) {
                    try {
                        using (var FileStream = File.OpenWrite(FileName)) {
                            using (var WriteFile = new BinaryWriter(FileStream)) {
                                WriteFile.Write(Pet.Name != null ? Pet.Name : "Pet");
                                WriteFile.Write(Pet.Weight);
                                WriteFile.Write(Pet.Age);
                                WriteFile.Write(Pet.Health);
                                WriteFile.Write(Pet.Hunger);
                                WriteFile.Write(Pet.Energy);
                                WriteFile.Write(Pet.Happiness);
                                WriteFile.Write(Pet.Discipline);
                                WriteFile.Write(Pet.Asleep);
                                WriteFile.Write(Pet.Sick);
                                WriteFile.Write(Pet.Dirty);
                                WriteFile.Write(Pet.Dead);
                                WriteFile.Close();
                                FileStream.Close();
                            }
                        }
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message, "File Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error, default);
                    }
                }   
                /// <summary>
                /// Fields read before a failure, such as a file that is too short, keep their new
                /// values, and the rest keep their previous ones.
                /// </summary>
                public static void ReadFile(string FileName) {
                    if (FileName == null) { return; }
                    try {
                        using (var FileStream = File.OpenRead(FileName)) {
                            using (var ReadFile = new BinaryReader(FileStream)) {
                                Pet.Name       = ReadFile.ReadString();
                                Pet.Weight     = ReadFile.ReadDouble();
                                Pet.Age        = ReadFile.ReadInt32();
                                Pet.Health     = ReadFile.ReadInt32();
                                Pet.Hunger     = ReadFile.ReadInt32();
                                Pet.Energy     = ReadFile.ReadInt32();
                                Pet.Happiness  = ReadFile.ReadInt32();
                                Pet.Discipline = ReadFile.ReadInt32();
                                Pet.Asleep     = ReadFile.ReadBoolean();
                                Pet.Sick       = ReadFile.ReadBoolean();
                                Pet.Dirty      = ReadFile.ReadBoolean();
                                Pet.Dead       = ReadFile.ReadBoolean();
                                ReadFile.Close();
                            }
                            FileStream.Close();
                        }
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message, "File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Error, default);
                    }
                }
            }
        }

        /// <summary>
        /// Shared images for the playfield and its props; set once on load and replaced when
        /// settings change.
        /// </summary>
        public static class Bitmaps {
            public static Bitmap Playfield  { get; set; }
            public static Bitmap Waste      { get; set; }
            public static Bitmap CoinFront  { get; set; }
            public static Bitmap CoinBack   { get; set; }
            public static Bitmap CoinGuess  { get; set; }
            public static void SetPlayfieldImage(Bitmap PlayfieldImage) {
                Playfield = PlayfieldImage;
            }
            /// <summary>
            /// The built-in playfield is used when custom playfields are off. Otherwise the custom
            /// file is loaded, and if that fails the custom settings are cleared, the built-in
            /// image is used and the reverted settings are saved.
            /// </summary>
            public static void Initialize() {
                if (Configuration.UseCustomPlayfield == false) {
                    Playfield = Properties.Resources.playfield;
                }
                else if (Configuration.CustomPlayfieldPath != null) {
                    try { Playfield = new Bitmap(Configuration.CustomPlayfieldPath); }
                    catch (Exception e) {
                        MessageBox.Show(e.Message + "\nDefault playfield will be loaded.", "Custom Playfield Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Configuration.UseCustomPlayfield = false;
                        Configuration.CustomPlayfieldPath = "";
                        SetPlayfieldImage(Properties.Resources.playfield);
                        DotPet.PlayfieldChanged = true;
                        // ConfigFile here is the outer DotPet.ConfigFile, so the reverted settings
                        // replace the same file that DotPet_Load read.
                        Configuration.IO.WriteConfigurationFile(ConfigFile);
                    }
                }
                else { return; }
                Waste     = Properties.Resources.waste;
                CoinFront = Properties.Resources.coin_front;
                CoinBack  = Properties.Resources.coin_back;
                CoinGuess = Properties.Resources.coin_guess;
            }
            /// <summary>
            /// Two animation frames for each mood or action, plus one ghost image that is used for
            /// both frames of a dead pet.
            /// </summary>
            public abstract class Pet {
                public static Bitmap Angry1   { get; set; }
                public static Bitmap Angry2   { get; set; }
                public static Bitmap Eating1  { get; set; }
                public static Bitmap Eating2  { get; set; }
                public static Bitmap Good1    { get; set; }
                public static Bitmap Good2    { get; set; }
                public static Bitmap Happy1   { get; set; }
                public static Bitmap Happy2   { get; set; }
                public static Bitmap Refuse1  { get; set; }
                public static Bitmap Refuse2  { get; set; }
                public static Bitmap Sad1     { get; set; }
                public static Bitmap Sad2     { get; set; }
                public static Bitmap Sick1    { get; set; }
                public static Bitmap Sick2    { get; set; }
                public static Bitmap Sleeping1{ get; set; }
                public static Bitmap Sleeping2{ get; set; }
                public static Bitmap Ghost    { get; set; }
                /// <summary>
                /// Expects all seventeen named PNG files in the folder. If any file fails to load,
                /// the custom setting is cleared in memory and every sprite is replaced with the
                /// gray set, including those that did load.
                /// </summary>
                public static void Initialize(string SpritesPath) {
                    try {
                        if (SpritesPath == null) { return; }
                        Angry1    = new Bitmap(Path.Combine(SpritesPath, "angry1.png"));    Angry2    = new Bitmap(Path.Combine(SpritesPath, "angry2.png"));
                        Eating1   = new Bitmap(Path.Combine(SpritesPath, "eating1.png"));   Eating2   = new Bitmap(Path.Combine(SpritesPath, "eating2.png"));
                        Good1     = new Bitmap(Path.Combine(SpritesPath, "good1.png"));     Good2     = new Bitmap(Path.Combine(SpritesPath, "good2.png"));
                        Happy1    = new Bitmap(Path.Combine(SpritesPath, "happy1.png"));    Happy2    = new Bitmap(Path.Combine(SpritesPath, "happy2.png"));
                        Refuse1   = new Bitmap(Path.Combine(SpritesPath, "refuse1.png"));   Refuse2   = new Bitmap(Path.Combine(SpritesPath, "refuse2.png"));
                        Sad1      = new Bitmap(Path.Combine(SpritesPath, "sad1.png"));      Sad2      = new Bitmap(Path.Combine(SpritesPath, "sad2.png"));
                        Sick1     = new Bitmap(Path.Combine(SpritesPath, "sick1.png"));     Sick2     = new Bitmap(Path.Combine(SpritesPath, "sick2.png"));
                        Sleeping1 = new Bitmap(Path.Combine(SpritesPath, "sleeping1.png")); Sleeping2 = new Bitmap(Path.Combine(SpritesPath, "sleeping2.png"));
                        Ghost     = new Bitmap(Path.Combine(SpritesPath, "ghost.png"));
                    }
                    catch (Exception e) {
                        MessageBox.Show(e.Message + "\nDefault sprites will be loaded.", "Custom Sprite Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Configuration.UseCustomSprites = false;
                        Configuration.CustomSpritesPath = "";
                        Initialize(Color.Gray);
                    }
                }
                /// <summary>
                /// Chooses the built-in set by colour; any colour other than Gray, Brown or Orange
                /// gets the gray set, and all three sets share one ghost image.
                /// </summary>
                public static void Initialize(Color PetColor) {
                    if        (PetColor == Color.Gray) {
                        Angry1    = Properties.Resources.gray_blobcat_angry1;     Angry2    = Properties.Resources.gray_blobcat_angry2;
                        Eating1   = Properties.Resources.gray_blobcat_eating1;    Eating2   = Properties.Resources.gray_blobcat_eating2;
                        Good1     = Properties.Resources.gray_blobcat_good1;      Good2     = Properties.Resources.gray_blobcat_good2;
                        Happy1    = Properties.Resources.gray_blobcat_happy1;     Happy2    = Properties.Resources.gray_blobcat_happy2;
                        Refuse1   = Properties.Resources.gray_blobcat_refuse1;    Refuse2   = Properties.Resources.gray_blobcat_refuse2;
                        Sad1      = Properties.Resources.gray_blobcat_sad1;       Sad2      = Properties.Resources.gray_blobcat_sad2;
                        Sick1     = Properties.Resources.gray_blobcat_sick1;      Sick2     = Properties.Resources.gray_blobcat_sick2;
                        Sleeping1 = Properties.Resources.gray_blobcat_sleeping1;  Sleeping2 = Properties.Resources.gray_blobcat_sleeping2;
                        Ghost     = Properties.Resources.blobcat_ghost;
                    }
                    else if   (PetColor == Color.Brown) {
                        Angry1    = Properties.Resources.brown_blobcat_angry1;    Angry2    = Properties.Resources.brown_blobcat_angry2;
                        Eating1   = Properties.Resources.brown_blobcat_eating1;   Eating2   = Properties.Resources.brown_blobcat_eating2;
                        Good1     = Properties.Resources.brown_blobcat_good1;     Good2     = Properties.Resources.brown_blobcat_good2;
                        Happy1    = Properties.Resources.brown_blobcat_happy1;    Happy2    = Properties.Resources.brown_blobcat_happy2;
                        Refuse1   = Properties.Resources.brown_blobcat_refuse1;   Refuse2   = Properties.Resources.brown_blobcat_refuse2;
                        Sad1      = Properties.Resources.brown_blobcat_sad1;      Sad2      = Properties.Resources.brown_blobcat_sad2;
                        Sick1     = Properties.Resources.brown_blobcat_sick1;     Sick2     = Properties.Resources.brown_blobcat_sick2;
                        Sleeping1 = Properties.Resources.brown_blobcat_sleeping1; Sleeping2 = Properties.Resources.brown_blobcat_sleeping2;
                        Ghost     = Properties.Resources.blobcat_ghost;
                    }
                    else if   (PetColor == Color.Orange) {
                        Angry1    = Properties.Resources.orange_blobcat_angry1;    Angry2    = Properties.Resources.orange_blobcat_angry2;
                        Eating1   = Properties.Resources.orange_blobcat_eating1;   Eating2   = Properties.Resources.orange_blobcat_eating2;
                        Good1     = Properties.Resources.orange_blobcat_good1;     Good2     = Properties.Resources.orange_blobcat_good2;
                        Happy1    = Properties.Resources.orange_blobcat_happy1;    Happy2    = Properties.Resources.orange_blobcat_happy2;
                        Refuse1   = Properties.Resources.orange_blobcat_refuse1;   Refuse2   = Properties.Resources.orange_blobcat_refuse2;
                        Sad1      = Properties.Resources.orange_blobcat_sad1;      Sad2      = Properties.Resources.orange_blobcat_sad2;
                        Sick1     = Properties.Resources.orange_blobcat_sick1;     Sick2     = Properties.Resources.orange_blobcat_sick2;
                        Sleeping1 = Properties.Resources.orange_blobcat_sleeping1; Sleeping2 = Properties.Resources.orange_blobcat_sleeping2;
                        Ghost     = Properties.Resources.blobcat_ghost;
                    }
                    else {
                        Angry1    = Properties.Resources.gray_blobcat_angry1;     Angry2    = Properties.Resources.gray_blobcat_angry2;
                        Eating1   = Properties.Resources.gray_blobcat_eating1;    Eating2   = Properties.Resources.gray_blobcat_eating2;
                        Good1     = Properties.Resources.gray_blobcat_good1;      Good2     = Properties.Resources.gray_blobcat_good2;
                        Happy1    = Properties.Resources.gray_blobcat_happy1;     Happy2    = Properties.Resources.gray_blobcat_happy2;
                        Refuse1   = Properties.Resources.gray_blobcat_refuse1;    Refuse2   = Properties.Resources.gray_blobcat_refuse2;
                        Sad1      = Properties.Resources.gray_blobcat_sad1;       Sad2      = Properties.Resources.gray_blobcat_sad2;
                        Sick1     = Properties.Resources.gray_blobcat_sick1;      Sick2     = Properties.Resources.gray_blobcat_sick2;
                        Sleeping1 = Properties.Resources.gray_blobcat_sleeping1;  Sleeping2 = Properties.Resources.gray_blobcat_sleeping2;
                        Ghost     = Properties.Resources.blobcat_ghost;
                    }
                }
            }
            
        }

        /// <summary>
        /// Lays out four action buttons across the top and four across the bottom, with the
        /// playfield panel between them, in a fixed 256x278 window. It wires every click handler
        /// and the tray icon menu. The timer starts enabled at 1000 ms, so ticks begin once the
        /// message loop runs.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DotPet));
            this.FoodButton = new System.Windows.Forms.Button();
            this.MedicineButton = new System.Windows.Forms.Button();
            this.DisciplineButton = new System.Windows.Forms.Button();
            this.NapButton = new System.Windows.Forms.Button();
            this.PlayButton = new System.Windows.Forms.Button();
            this.CleanButton = new System.Windows.Forms.Button();
            this.InformationButton = new System.Windows.Forms.Button();
            this.SettingsButton = new System.Windows.Forms.Button();
            this.Playfield = new System.Windows.Forms.Panel();
            this.GameTicker = new System.Windows.Forms.Timer(this.components);
            this.TooltipObject = new System.Windows.Forms.ToolTip(this.components);
            this.NotificationIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TrayIconMenu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TrayIconMenu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenu_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // FoodButton
            // 
            this.FoodButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FoodButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FoodButton.Image = global::DotPet.Properties.Resources.button_main_food;
            this.FoodButton.Location = new System.Drawing.Point(3, 3);
            this.FoodButton.Name = "FoodButton";
            this.FoodButton.Size = new System.Drawing.Size(57, 51);
            this.FoodButton.TabIndex = 1;
            this.FoodButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.FoodButton, "Feed your pet a meal or treat");
            this.FoodButton.UseVisualStyleBackColor = true;
            this.FoodButton.Click += new System.EventHandler(this.FoodButton_Click);
            // 
            // MedicineButton
            // 
            this.MedicineButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MedicineButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MedicineButton.Image = global::DotPet.Properties.Resources.button_main_medicine;
            this.MedicineButton.Location = new System.Drawing.Point(61, 3);
            this.MedicineButton.Name = "MedicineButton";
            this.MedicineButton.Size = new System.Drawing.Size(57, 51);
            this.MedicineButton.TabIndex = 2;
            this.MedicineButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.MedicineButton, "Give your pet medicine if it is sick");
            this.MedicineButton.UseVisualStyleBackColor = true;
            this.MedicineButton.Click += new System.EventHandler(this.MedicineButton_Click);
            // 
            // DisciplineButton
            // 
            this.DisciplineButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DisciplineButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisciplineButton.Image = global::DotPet.Properties.Resources.button_main_discipline;
            this.DisciplineButton.Location = new System.Drawing.Point(119, 3);
            this.DisciplineButton.Name = "DisciplineButton";
            this.DisciplineButton.Size = new System.Drawing.Size(57, 51);
            this.DisciplineButton.TabIndex = 3;
            this.DisciplineButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.DisciplineButton, "Discipline your pet when it becomes uncooperative");
            this.DisciplineButton.UseVisualStyleBackColor = true;
            this.DisciplineButton.Click += new System.EventHandler(this.DisciplineButton_Click);
            // 
            // NapButton
            // 
            this.NapButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NapButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NapButton.Image = global::DotPet.Properties.Resources.button_main_sleep;
            this.NapButton.Location = new System.Drawing.Point(177, 3);
            this.NapButton.Name = "NapButton";
            this.NapButton.Size = new System.Drawing.Size(57, 51);
            this.NapButton.TabIndex = 4;
            this.NapButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.NapButton, "Put your pet to sleep when its energy is low");
            this.NapButton.UseVisualStyleBackColor = true;
            this.NapButton.Click += new System.EventHandler(this.NapButton_Click);
            // 
            // PlayButton
            // 
            this.PlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlayButton.Image = global::DotPet.Properties.Resources.button_main_game;
            this.PlayButton.Location = new System.Drawing.Point(3, 179);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Size = new System.Drawing.Size(57, 51);
            this.PlayButton.TabIndex = 5;
            this.PlayButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.PlayButton, "Play a coin toss game with your pet to raise its happiness");
            this.PlayButton.UseVisualStyleBackColor = true;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // CleanButton
            // 
            this.CleanButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CleanButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CleanButton.Image = global::DotPet.Properties.Resources.button_main_clean;
            this.CleanButton.Location = new System.Drawing.Point(61, 179);
            this.CleanButton.Name = "CleanButton";
            this.CleanButton.Size = new System.Drawing.Size(57, 51);
            this.CleanButton.TabIndex = 6;
            this.CleanButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.CleanButton, "Clean up after your pet when it makes waste");
            this.CleanButton.UseVisualStyleBackColor = true;
            this.CleanButton.Click += new System.EventHandler(this.CleanButton_Click);
            // 
            // InformationButton
            // 
            this.InformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InformationButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InformationButton.Image = global::DotPet.Properties.Resources.button_main_info;
            this.InformationButton.Location = new System.Drawing.Point(119, 179);
            this.InformationButton.Name = "InformationButton";
            this.InformationButton.Size = new System.Drawing.Size(57, 51);
            this.InformationButton.TabIndex = 7;
            this.InformationButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.InformationButton, "View your pet\'s stats");
            this.InformationButton.UseVisualStyleBackColor = true;
            this.InformationButton.Click += new System.EventHandler(this.InformationButton_Click);
            // 
            // SettingsButton
            // 
            this.SettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SettingsButton.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsButton.Image = global::DotPet.Properties.Resources.button_main_settings;
            this.SettingsButton.Location = new System.Drawing.Point(177, 179);
            this.SettingsButton.Name = "SettingsButton";
            this.SettingsButton.Size = new System.Drawing.Size(57, 51);
            this.SettingsButton.TabIndex = 8;
            this.SettingsButton.TabStop = false;
            this.TooltipObject.SetToolTip(this.SettingsButton, "Change your pet\'s appearance, playfield image, and more");
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // Playfield
            // 
            this.Playfield.Location = new System.Drawing.Point(5, 60);
            this.Playfield.Name = "Playfield";
            this.Playfield.Size = new System.Drawing.Size(228, 113);
            this.Playfield.TabIndex = 9;
            // 
            // GameTicker
            // 
            this.GameTicker.Enabled = true;
            this.GameTicker.Interval = 1000;
            this.GameTicker.Tick += new System.EventHandler(this.GameTicker_Tick);
            // 
            // TooltipObject
            // 
            this.TooltipObject.Active = false;
            this.TooltipObject.AutomaticDelay = 1000;
            this.TooltipObject.IsBalloon = true;
            // 
            // NotificationIcon
            // 
            this.NotificationIcon.BalloonTipText = "Double-click or right-click the icon in the system tray to open the DotPet window." +
    "";
            this.NotificationIcon.BalloonTipTitle = "DotPet";
            this.NotificationIcon.ContextMenuStrip = this.TrayIconMenu;
            this.NotificationIcon.Text = "DotPet";
            this.NotificationIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NotificationIcon_MouseDoubleClick);
            // 
            // TrayIconMenu
            // 
            this.TrayIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrayIconMenu_Open,
            this.toolStripSeparator1,
            this.TrayIconMenu_Help,
            this.TrayIconMenu_Close});
            this.TrayIconMenu.Name = "TrayIconMenu";
            this.TrayIconMenu.Size = new System.Drawing.Size(105, 76);
            // 
            // TrayIconMenu_Open
            // 
            this.TrayIconMenu_Open.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TrayIconMenu_Open.Name = "TrayIconMenu_Open";
            this.TrayIconMenu_Open.Size = new System.Drawing.Size(104, 22);
            this.TrayIconMenu_Open.Text = "Open";
            this.TrayIconMenu_Open.Click += new System.EventHandler(this.TrayIconMenu_Open_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(101, 6);
            // 
            // TrayIconMenu_Help
            // 
            this.TrayIconMenu_Help.Name = "TrayIconMenu_Help";
            this.TrayIconMenu_Help.Size = new System.Drawing.Size(104, 22);
            this.TrayIconMenu_Help.Text = "Help";
            this.TrayIconMenu_Help.Click += new System.EventHandler(this.TrayIconMenu_Help_Click);
            // 
            // TrayIconMenu_Close
            // 
            this.TrayIconMenu_Close.Name = "TrayIconMenu_Close";
            this.TrayIconMenu_Close.Size = new System.Drawing.Size(104, 22);
            this.TrayIconMenu_Close.Text = "Exit";
            this.TrayIconMenu_Close.Click += new System.EventHandler(this.TrayIconMenu_Close_Click);
            // 
            // DotPet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(236, 235);
            this.Controls.Add(this.Playfield);
            this.Controls.Add(this.SettingsButton);
            this.Controls.Add(this.InformationButton);
            this.Controls.Add(this.CleanButton);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.NapButton);
            this.Controls.Add(this.DisciplineButton);
            this.Controls.Add(this.MedicineButton);
            this.Controls.Add(this.FoodButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(256, 278);
            this.MinimumSize = new System.Drawing.Size(256, 278);
            this.Name = "DotPet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DotPet";
            this.Load += new System.EventHandler(this.DotPet_Load);
            this.TrayIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
