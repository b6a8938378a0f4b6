/*
 * Handlers for a Windows Forms window that manages running game clients. Game processes are found
 * by looking for _Text_.Buzinbun in each process's main window title. MoveTabGame lays those
 * windows out in rows from the size fields, while CloseGame and DeleteDataGame kill them after the
 * user confirms. DeleteDataGame then moves _Text_.Logo to _Text_.DataLogo and deletes the files in
 * the DataGame() folder. The map buttons share one file, _Text_.LoadMap, and each click overwrites
 * it with a single number. The toggle handlers only recolour their own checkbox, and the KeyPress
 * handlers limit typed input to digits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Quản_Lý_Tài_Khoản
{
    public partial class QLTKNRO : Form
    {
        public QLTKNRO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Windows call that places and sizes a window; MoveTabGame uses it for each client.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// Called when the pickPet checkbox changes: green while checked, black otherwise. The
        /// early return keeps the two colour assignments exclusive, and the three toggle handlers
        /// below follow the same pattern.
        /// </summary>
        private void PickPet(object sender, EventArgs e)
        {
            if (pickPet.Checked)
            {
                pickPet.ForeColor = Color.Green;
                return;
            }
            pickPet.ForeColor = Color.Black;
        }

        private void AutoSkill3(object sender, EventArgs e)
        {
            if (autoSkill3.Checked)
            {
                autoSkill3.ForeColor = Color.Green;
                return;
            }
            autoSkill3.ForeColor = Color.Black;
        }

        private void MobCanAttack(object sender, EventArgs e)
        {
            if (mobCanAttack.Checked)
            {
                mobCanAttack.ForeColor = Color.Green;
                return;
            }
            mobCanAttack.ForeColor = Color.Black;
        }

        private void Revival(object sender, EventArgs e)
        {
            if (revival.Checked)
            {
                revival.ForeColor = Color.Green;
                return;
            }
            revival.ForeColor = Color.Black;
        }

        /// <summary>
        /// Snapshots all processes, keeps those whose main window title contains _Text_.Buzinbun,
        /// then places their windows left to right in rows. Layout depends on the order
        /// Process.GetProcesses returns, so the same window may land in a different slot on another
        /// run.
        /// </summary>
        private void MoveTabGame(object sender, EventArgs e)
        {
            // The snapshot is taken once, so clients started while the loop runs are not placed
            // until the next click.
            Process[] pros = Process.GetProcesses();
            List<Process> gamepros = new List<Process>();
            foreach (Process pro in pros)
            {
                if (pro.MainWindowTitle.Contains(_Text_.Buzinbun))
                {
                    gamepros.Add(pro);
                }
            }
            // column counts windows placed in the current row and top is the top edge of that row
            // in pixels; both start at the screen's top-left corner.
            int column = 0;
            int top = 0;
            foreach (var gamepro in gamepros)
            {
                IntPtr hWnd = gamepro.MainWindowHandle;
                // SizeW and SizeH are parsed again on every pass, so an empty field or a number
                // too large for an int makes Int32.Parse throw before any window is moved. A zero
                // width gives x = 0 every time, so all windows stack on one spot and no row ever
                // wraps.
                int x = Int32.Parse(SizeW.Text) * column;
                // Wraps to a new row once a window's right edge (x + SizeW + 5) would pass the
                // primary screen width; the first window of a row never wraps. With a 1920-pixel
                // screen and SizeW 400, windows go to x = 0, 400, 800 and 1200. The fifth would
                // end at 2005, so it resets to x = 0, and top grows by SizeH.
                if (column > 0 && x + Int32.Parse(SizeW.Text) + 5 > Screen.PrimaryScreen.Bounds.Width)
                {
                    x = 0;
                    // column is reset to 0 here and then column++ below makes it 1, so the next
                    // window goes to x = SizeW in the new row.
                    column = 0;
                    top = top + Int32.Parse(SizeH.Text);
                }
                // Each window is SizeW + 5 wide and SizeH + 25 high, but positions step by only
                // SizeW and SizeH. Neighbouring windows therefore overlap by 5 pixels horizontally
                // and 25 pixels vertically.
                MoveWindow(hWnd, x, top, Int32.Parse(SizeW.Text) + 5, Int32.Parse(SizeH.Text) + 25, true);
                column++;
            }
        }

        /// <summary>
        /// Asks for confirmation first, then kills every process whose main window title contains
        /// _Text_.Buzinbun. Cancel returns before any process list is read.
        /// </summary>
        private void CloseGame(object sender, EventArgs e)
        {
            if (MessageBox.Show(text: "Bạn muốn đóng tất cả các Tab Game Ngọc Rồng Online trên QLTK này chứ?", caption: string.Empty, buttons: MessageBoxButtons.OKCancel, icon: MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            Process[] pros = Process.GetProcesses();
            foreach (Process pro in pros)
            {
                if (pro.MainWindowTitle.Contains(_Text_.Buzinbun))
                {
                    // Kill terminates the process at once without asking it to close. If one Kill
                    // throws, the exception leaves the loop, and matching processes later in the
                    // array keep running.
                    pro.Kill();
                }
            }
        }

        /// <summary>
        /// Moves _Text_.Logo to _Text_.DataLogo when the first exists, replacing a logo saved by an
        /// earlier deletion; nothing happens when it is absent.
        /// </summary>
        private void MoveDataGame()
        {
            if(File.Exists(_Text_.Logo))
            {
                File.Delete(_Text_.DataLogo);
                File.Move(_Text_.Logo,_Text_.DataLogo);
            }
        }

        /// <summary>
        /// The game's data folder, "Data Game" inside _Text_.Folder; it holds _Text_.Logo.
        /// </summary>
        private string DataGame()
        {
            return _Text_.Folder + "Data Game";
        }

        /// <summary>
        /// Deletes every file directly inside the folder returned by DataGame(). GetFiles is not
        /// recursive, so subfolders and their contents are left in place.
        /// </summary>
        private void ClearDataGame()
        {
            // A slash is appended to the DataGame() result before the DirectoryInfo is built. If
            // the folder does not exist, GetFiles throws DirectoryNotFoundException.
            DirectoryInfo dataFolder = new DirectoryInfo(DataGame() + "/");
            foreach (FileInfo file in dataFolder.GetFiles())
            {
                // A file that cannot be deleted throws here, and the files after it in the listing
                // are kept.
                file.Delete();
            }
        }

        /// <summary>
        /// Confirms with the user, kills the game processes, then runs MoveDataGame followed by
        /// ClearDataGame. Because the kill loop comes first, no matching client is running when the
        /// files are touched. Cancel leaves processes and files untouched.
        /// </summary>
        private void DeleteDataGame(object sender, EventArgs e)
        {
            if (MessageBox.Show(text: "Bạn cần xóa trong trường hợp có lỗi tải dữ liệu. Khi xóa xong, bạn phải tải lại toàn bộ dữ liệu Game để có thể chơi. Bấm \"OK\" để xác nhận xóa!", caption: string.Empty, buttons: MessageBoxButtons.OKCancel, icon: MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            Process[] pros = Process.GetProcesses();
            foreach (Process pro in pros)
            {
                if (pro.MainWindowTitle.Contains(_Text_.Buzinbun))
                {
                    pro.Kill();
                    // Kill does not wait; the client's files stay locked until it has exited.
                    pro.WaitForExit();
                }
            }
            // MoveDataGame has to run before ClearDataGame, so the move happens while the data
            // folder still holds its files.
            MoveDataGame();
            ClearDataGame();
        }

        /// <summary>
        /// Setting Handled stops any character that is neither a digit nor a control character,
        /// such as Backspace, from reaching the box. Only typed characters are filtered; text that
        /// reaches the control another way is not checked, so the field can still be empty or
        /// non-numeric when MoveTabGame parses it.
        /// </summary>
        private void SizeW_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void SizeH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same digits-only filter as the size fields.
        /// </summary>
        private void cbZone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The x and y handlers use the same filter for their own fields.
        /// </summary>
        private void x_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void y_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The hour and minute fields for closing and checking out share this filter. It does not
        /// limit the range, so a value like 99 can still be typed.
        /// </summary>
        private void hourClose_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void minuteClose_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void hourCheckOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void minuteCheckOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each map button overwrites _Text_.LoadMap with one number using File.WriteAllText, which
        /// creates the file if it is missing. Only the last click is kept, and nothing in this form
        /// reads the file back.
        /// </summary>
        private void Home_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "21");
        }
        private void AruMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "42");
        }
        private void AruVillage_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "0");
        }
        private void FlowerHill_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "1");
        }
        private void BambooValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "2");
        }
        private void MushroomForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "3");
        }
        private void BoneForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "4");
        }
        private void KameHouse_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "5");
        }
        private void EastKorin_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "6");
        }
        private void BambooForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "27");
        }
        private void FernForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "28");
        }
        private void SouthKame_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "29");
        }
        private void BuyonIsland_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "30");
        }
        private void KorinForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "47");
        }
        private void RedRibbon_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "53");
        }
        private void SpaceStationEarth_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "24");
        }
        /// <summary>
        /// Home, Home1 and Home2 all write "21", so every home button picks the same value.
        /// </summary>
        private void Home1_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "21");
        }
        private void KakarotMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "44");
        }
        private void KakarotVillage_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "14");
        }
        private void WildHill_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "15");
        }
        private void PlantVillage_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "16");
        }
        private void PrimaryForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "17");
        }
        private void PineForestSaiyan_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "18");
        }
        private void BlackCliff_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "20");
        }
        private void VegetaCity_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "19");
        }
        private void PalmForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "35");
        }
        private void StoneForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "36");
        }
        private void BlackValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "37");
        }
        private void BlackAbyss_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "38");
        }
        private void WorldTournament_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "52");
        }
        private void SpaceStationVegeta_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "26");
        }
        /// <summary>
        /// Writes the same "21" as Home and Home1.
        /// </summary>
        private void Home2_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "21");
        }
        private void MooriMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "43");
        }
        private void MooriVillage_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "7");
        }
        private void MushroomHill_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "8");
        }
        private void MooriTown_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "9");
        }
        private void MaimaValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "11");
        }
        private void MaimaAbyss_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "12");
        }
        private void GuruIsland_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "13");
        }
        private void NamekValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "10");
        }
        private void MountainYellow_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "31");
        }
        private void MountainPurple_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "32");
        }
        private void SouthGuru_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "33");
        }
        private void SouthEastGuru_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "34");
        }
        private void SpaceStationNamek_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "25");
        }
        /// <summary>
        /// Each button in this group writes its own number in turn, from "68" through "72".
        /// </summary>
        private void NappaValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "68");
        }
        private void ForbiddenArea_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "69");
        }
        private void AppuleMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "70");
        }
        private void RaspberryBase_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "71");
        }
        private void RaspberryValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "72");
        }
        private void VinesMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "64");
        }
        private void DevilMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "65");
        }
        private void FriezaArmy_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "63");
        }
        private void DevilCamp_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "66");
        }
        private void DeathZone_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "67");
        }
        private void DeathValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "73");
        }
        private void FriezaHill_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "74");
        }
        private void DeathRavine_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "75");
        }
        private void RockMountain_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "76");
        }
        private void StoneForestFrieza_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "77");
        }
        private void DevilCave_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "81");
        }
        private void BlackOozaruMount_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "82");
        }
        private void BlackOozaruCave_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "83");
        }
        private void RedOozaru_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "79");
        }
        private void GoldOozaru_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "80");
        }
        /// <summary>
        /// The numbers in this group are not in button order: SnowField writes "105" while
        /// SnowForest writes "106" and SnowMount "107".
        /// </summary>
        private void SnowField_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "105");
        }
        private void Glacier_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "108");
        }
        private void IceForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "109");
        }
        private void SnowMount_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "107");
        }
        private void SnowForest_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "106");
        }
        private void IceCave_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "110");
        }
        /// <summary>
        /// Yardrat1 to Yardrat3 write consecutive values, "131" to "133".
        /// </summary>
        private void Yardrat1_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "131");
        }
        private void Yardrat2_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "132");
        }
        private void Yardrat3_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "133");
        }
        private void BulmaHouse_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "102");
        }
        private void EastCity_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "92");
        }
        private void SouthCity_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "93");
        }
        private void BaleIsland_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "94");
        }
        private void Plateau_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "96");
        }
        private void NorthCity_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "97");
        }
        private void NorthMount_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "98");
        }
        private void NorthValley_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "99");
        }
        private void GinderTown_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "100");
        }
        private void CellGames_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "103");
        }
        private void SuperMarket_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "84");
        }
        /// <summary>
        /// Guild, Prison and Beerus write "153", "155" and "154"; no other button here uses those
        /// values.
        /// </summary>
        private void Guild_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "153");
        }
        private void Potaufeu_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "139");
        }
        private void Prison_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "155");
        }
        /// <summary>
        /// Kaio and Kaioshin write "48" and "50"; no button here writes "49".
        /// </summary>
        private void Kaio_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "48");
        }
        private void Kaioshin_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "50");
        }
        private void Beerus_Click(object sender, EventArgs e)
        {
            File.WriteAllText(_Text_.LoadMap, "154");
        }

        /// <summary>
        /// Standard form disposal. The components container is disposed only on an explicit Dispose
        /// call (disposing true) and only if it was created; base.Dispose always runs afterwards to
        /// release the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
