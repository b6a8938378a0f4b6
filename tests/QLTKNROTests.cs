/*
 * Tests the window as Program builds it. Each test gets a fresh form, shown, with its _Text_ paths
 * pointed into a random temporary folder that the constructor creates and Dispose deletes.
 * Controls are found by the names the designer gives them. Key presses are raised through
 * Control's protected OnKeyPress, and the data-deletion tests call the form's private steps by
 * reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Quản_Lý_Tài_Khoản;
using Xunit;

/// <summary>
/// Drives the window as Program builds it, shown, with the _Text_ paths pointed at a temporary
/// game folder.
/// </summary>
public class QLTKNROTests : IDisposable
{
    private readonly string game = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly QLTKNRO form = new QLTKNRO();

    public QLTKNROTests()
    {
        Directory.CreateDirectory(Path.Combine(game, "Mod", "Game"));
        Directory.CreateDirectory(Path.Combine(game, "Mod", "Data"));
        Directory.CreateDirectory(Path.Combine(game, "Data Game", "sub"));
        _Text_.Folder = game + "/";
        _Text_.LoadMap = Path.Combine(game, "Mod", "Game", "Load Map");
        _Text_.Logo = Path.Combine(game, "Data Game", "Logo");
        _Text_.DataLogo = Path.Combine(game, "Mod", "Data", "Logo");
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        // The recursive delete also removes everything the tests wrote, such as Load Map and the
        // moved logo.
        Directory.Delete(game, true);
    }

    private T Find<T>(string name) where T : Control
    {
        // The search reaches controls nested in the panels; index 0 throws if no control has the
        // name, and the cast throws if the type differs.
        return (T)form.Controls.Find(name, true)[0];
    }

    [Theory]
    [InlineData("pickPet")]
    [InlineData("autoSkill3")]
    [InlineData("mobCanAttack")]
    [InlineData("revival")]
    public void ToggleIsGreenWhileCheckedAndBlackOtherwise(string name)
    {
        CheckBox toggle = Find<CheckBox>(name);
        toggle.Checked = true;
        Assert.Equal(Color.Green, toggle.ForeColor);
        toggle.Checked = false;
        Assert.Equal(Color.Black, toggle.ForeColor);
    }

    [Fact]
    public void MapButtonOverwritesLoadMapWithItsNumber()
    {
        Find<Button>("AruVillage").PerformClick();
        Assert.Equal("0", File.ReadAllText(_Text_.LoadMap));
        // Each click replaces the whole file: after "0" from AruVillage, Beerus leaves exactly
        // "154".
        Find<Button>("Beerus").PerformClick();
        Assert.Equal("154", File.ReadAllText(_Text_.LoadMap));
    }

    [Theory]
    [InlineData("SizeW")]
    [InlineData("SizeH")]
    [InlineData("cbZone")]
    [InlineData("x")]
    [InlineData("y")]
    [InlineData("hourClose")]
    [InlineData("minuteClose")]
    [InlineData("hourCheckOut")]
    [InlineData("minuteCheckOut")]
    public void InputBoxLetsOnlyDigitsAndBackspaceThrough(string name)
    {
        Control box = Find<Control>(name);
        // Handled false lets the key into the box; true means the handler blocked it.
        Assert.False(KeyPress(box, '7'));
        Assert.False(KeyPress(box, '\b'));
        Assert.True(KeyPress(box, 'a'));
    }

    private static bool KeyPress(Control box, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        // OnKeyPress is protected, so reflection raises KeyPress with this same args object, and
        // the handler's Handled is read back from it.
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
        return e.Handled;
    }

    [Fact]
    public void DeleteDataKeepsTheLatestLogoAndSubfoldersAndDeletesTheOtherFiles()
    {
        File.WriteAllText(_Text_.Logo, "logo");
        File.WriteAllText(Path.Combine(game, "Data Game", "a.dat"), "a");
        File.WriteAllText(Path.Combine(game, "Data Game", "sub", "s.dat"), "s");
        // After this run the logo is in DataLogo, and every top-level file of Data Game, the logo
        // included, is gone, while sub/s.dat stays.
        DeleteData();
        Assert.Equal("logo", File.ReadAllText(_Text_.DataLogo));
        Assert.Empty(Directory.GetFiles(Path.Combine(game, "Data Game")));
        Assert.True(File.Exists(Path.Combine(game, "Data Game", "sub", "s.dat")));
        File.WriteAllText(_Text_.Logo, "new logo");
        // DataLogo already exists here, so the newer logo must overwrite it.
        DeleteData();
        Assert.Equal("new logo", File.ReadAllText(_Text_.DataLogo));
    }

    [Fact]
    public void DeleteDataWithoutLogoMovesNothingAndStillEmptiesTheFolder()
    {
        File.WriteAllText(Path.Combine(game, "Data Game", "a.dat"), "a");
        DeleteData();
        // With no logo, no DataLogo is created, yet the folder is still emptied.
        Assert.False(File.Exists(_Text_.DataLogo));
        Assert.Empty(Directory.GetFiles(Path.Combine(game, "Data Game")));
    }

    /// <summary>
    /// The steps of DeleteDataGame after its confirmation, in its order; a MessageBox cannot be
    /// answered from a test.
    /// </summary>
    private void DeleteData()
    {
        // Moving runs before clearing because clearing would delete the logo.
        foreach (string step in new[] { "MoveDataGame", "ClearDataGame" })
        {
            typeof(QLTKNRO).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }
    }
}
