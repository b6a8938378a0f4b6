using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quản_Lý_Tài_Khoản
{
    partial class QLTKNRO
    {
        private System.ComponentModel.IContainer components = null;

        private FlowLayoutPanel settings;
        private FlowLayoutPanel maps;
        private CheckBox pickPet;
        private CheckBox autoSkill3;
        private CheckBox mobCanAttack;
        private CheckBox revival;
        private TextBox SizeW;
        private TextBox SizeH;
        private ComboBox cbZone;
        private TextBox x;
        private TextBox y;
        private TextBox hourClose;
        private TextBox minuteClose;
        private TextBox hourCheckOut;
        private TextBox minuteCheckOut;

        /// <summary>
        /// Builds the window: the toggles, input boxes and game buttons flow in the top panel, and
        /// the map buttons flow below it. Every control is named as the handlers name it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            settings = new FlowLayoutPanel { Name = "settings", Dock = DockStyle.Top, AutoSize = true };
            maps = new FlowLayoutPanel { Name = "maps", Dock = DockStyle.Fill, AutoScroll = true };
            pickPet = AddToggle("pickPet", PickPet);
            autoSkill3 = AddToggle("autoSkill3", AutoSkill3);
            mobCanAttack = AddToggle("mobCanAttack", MobCanAttack);
            revival = AddToggle("revival", Revival);
            SizeW = AddInput(new TextBox(), "SizeW", SizeW_KeyPress);
            SizeH = AddInput(new TextBox(), "SizeH", SizeH_KeyPress);
            cbZone = AddInput(new ComboBox(), "cbZone", cbZone_KeyPress);
            x = AddInput(new TextBox(), "x", x_KeyPress);
            y = AddInput(new TextBox(), "y", y_KeyPress);
            hourClose = AddInput(new TextBox(), "hourClose", hourClose_KeyPress);
            minuteClose = AddInput(new TextBox(), "minuteClose", minuteClose_KeyPress);
            hourCheckOut = AddInput(new TextBox(), "hourCheckOut", hourCheckOut_KeyPress);
            minuteCheckOut = AddInput(new TextBox(), "minuteCheckOut", minuteCheckOut_KeyPress);
            AddButton(settings, "MoveTabGame", MoveTabGame);
            AddButton(settings, "CloseGame", CloseGame);
            AddButton(settings, "DeleteDataGame", DeleteDataGame);
            AddButton(maps, "Home", Home_Click);
            AddButton(maps, "AruMountain", AruMountain_Click);
            AddButton(maps, "AruVillage", AruVillage_Click);
            AddButton(maps, "FlowerHill", FlowerHill_Click);
            AddButton(maps, "BambooValley", BambooValley_Click);
            AddButton(maps, "MushroomForest", MushroomForest_Click);
            AddButton(maps, "BoneForest", BoneForest_Click);
            AddButton(maps, "KameHouse", KameHouse_Click);
            AddButton(maps, "EastKorin", EastKorin_Click);
            AddButton(maps, "BambooForest", BambooForest_Click);
            AddButton(maps, "FernForest", FernForest_Click);
            AddButton(maps, "SouthKame", SouthKame_Click);
            AddButton(maps, "BuyonIsland", BuyonIsland_Click);
            AddButton(maps, "KorinForest", KorinForest_Click);
            AddButton(maps, "RedRibbon", RedRibbon_Click);
            AddButton(maps, "SpaceStationEarth", SpaceStationEarth_Click);
            AddButton(maps, "Home1", Home1_Click);
            AddButton(maps, "KakarotMountain", KakarotMountain_Click);
            AddButton(maps, "KakarotVillage", KakarotVillage_Click);
            AddButton(maps, "WildHill", WildHill_Click);
            AddButton(maps, "PlantVillage", PlantVillage_Click);
            AddButton(maps, "PrimaryForest", PrimaryForest_Click);
            AddButton(maps, "PineForestSaiyan", PineForestSaiyan_Click);
            AddButton(maps, "BlackCliff", BlackCliff_Click);
            AddButton(maps, "VegetaCity", VegetaCity_Click);
            AddButton(maps, "PalmForest", PalmForest_Click);
            AddButton(maps, "StoneForest", StoneForest_Click);
            AddButton(maps, "BlackValley", BlackValley_Click);
            AddButton(maps, "BlackAbyss", BlackAbyss_Click);
            AddButton(maps, "WorldTournament", WorldTournament_Click);
            AddButton(maps, "SpaceStationVegeta", SpaceStationVegeta_Click);
            AddButton(maps, "Home2", Home2_Click);
            AddButton(maps, "MooriMountain", MooriMountain_Click);
            AddButton(maps, "MooriVillage", MooriVillage_Click);
            AddButton(maps, "MushroomHill", MushroomHill_Click);
            AddButton(maps, "MooriTown", MooriTown_Click);
            AddButton(maps, "MaimaValley", MaimaValley_Click);
            AddButton(maps, "MaimaAbyss", MaimaAbyss_Click);
            AddButton(maps, "GuruIsland", GuruIsland_Click);
            AddButton(maps, "NamekValley", NamekValley_Click);
            AddButton(maps, "MountainYellow", MountainYellow_Click);
            AddButton(maps, "MountainPurple", MountainPurple_Click);
            AddButton(maps, "SouthGuru", SouthGuru_Click);
            AddButton(maps, "SouthEastGuru", SouthEastGuru_Click);
            AddButton(maps, "SpaceStationNamek", SpaceStationNamek_Click);
            AddButton(maps, "NappaValley", NappaValley_Click);
            AddButton(maps, "ForbiddenArea", ForbiddenArea_Click);
            AddButton(maps, "AppuleMountain", AppuleMountain_Click);
            AddButton(maps, "RaspberryBase", RaspberryBase_Click);
            AddButton(maps, "RaspberryValley", RaspberryValley_Click);
            AddButton(maps, "VinesMountain", VinesMountain_Click);
            AddButton(maps, "DevilMountain", DevilMountain_Click);
            AddButton(maps, "FriezaArmy", FriezaArmy_Click);
            AddButton(maps, "DevilCamp", DevilCamp_Click);
            AddButton(maps, "DeathZone", DeathZone_Click);
            AddButton(maps, "DeathValley", DeathValley_Click);
            AddButton(maps, "FriezaHill", FriezaHill_Click);
            AddButton(maps, "DeathRavine", DeathRavine_Click);
            AddButton(maps, "RockMountain", RockMountain_Click);
            AddButton(maps, "StoneForestFrieza", StoneForestFrieza_Click);
            AddButton(maps, "DevilCave", DevilCave_Click);
            AddButton(maps, "BlackOozaruMount", BlackOozaruMount_Click);
            AddButton(maps, "BlackOozaruCave", BlackOozaruCave_Click);
            AddButton(maps, "RedOozaru", RedOozaru_Click);
            AddButton(maps, "GoldOozaru", GoldOozaru_Click);
            AddButton(maps, "SnowField", SnowField_Click);
            AddButton(maps, "Glacier", Glacier_Click);
            AddButton(maps, "IceForest", IceForest_Click);
            AddButton(maps, "SnowMount", SnowMount_Click);
            AddButton(maps, "SnowForest", SnowForest_Click);
            AddButton(maps, "IceCave", IceCave_Click);
            AddButton(maps, "Yardrat1", Yardrat1_Click);
            AddButton(maps, "Yardrat2", Yardrat2_Click);
            AddButton(maps, "Yardrat3", Yardrat3_Click);
            AddButton(maps, "BulmaHouse", BulmaHouse_Click);
            AddButton(maps, "EastCity", EastCity_Click);
            AddButton(maps, "SouthCity", SouthCity_Click);
            AddButton(maps, "BaleIsland", BaleIsland_Click);
            AddButton(maps, "Plateau", Plateau_Click);
            AddButton(maps, "NorthCity", NorthCity_Click);
            AddButton(maps, "NorthMount", NorthMount_Click);
            AddButton(maps, "NorthValley", NorthValley_Click);
            AddButton(maps, "GinderTown", GinderTown_Click);
            AddButton(maps, "CellGames", CellGames_Click);
            AddButton(maps, "SuperMarket", SuperMarket_Click);
            AddButton(maps, "Guild", Guild_Click);
            AddButton(maps, "Potaufeu", Potaufeu_Click);
            AddButton(maps, "Prison", Prison_Click);
            AddButton(maps, "Kaio", Kaio_Click);
            AddButton(maps, "Kaioshin", Kaioshin_Click);
            AddButton(maps, "Beerus", Beerus_Click);
            Controls.Add(maps);
            Controls.Add(settings);
            ClientSize = new Size(960, 640);
            Name = "QLTKNRO";
            Text = "QLTKNRO";
        }

        private CheckBox AddToggle(string name, EventHandler checkedChanged)
        {
            CheckBox toggle = new CheckBox { Name = name, Text = name, AutoSize = true };
            toggle.CheckedChanged += checkedChanged;
            settings.Controls.Add(toggle);
            return toggle;
        }

        /// <summary>
        /// Adds a label that names the box, then the box with its digit filter.
        /// </summary>
        private T AddInput<T>(T box, string name, KeyPressEventHandler keyPress) where T : Control
        {
            settings.Controls.Add(new Label { Text = name, AutoSize = true, Anchor = AnchorStyles.Left });
            box.Name = name;
            box.Width = 50;
            box.KeyPress += keyPress;
            settings.Controls.Add(box);
            return box;
        }

        private void AddButton(FlowLayoutPanel panel, string name, EventHandler click)
        {
            Button button = new Button { Name = name, Text = name, AutoSize = true };
            button.Click += click;
            panel.Controls.Add(button);
        }
    }
}
