/*
 * Holds fixed strings in public static fields that any code can read: link text and addresses,
 * relative folder paths, a log file name and an executable name. A static constructor sets every
 * field once.
 */

public class _Text_
{
	public static string Buzinbun;

	public static string Facebook;

	public static string Youtube;

	public static string Zalo;

	public static string Discord;

	public static string Update;

	public static string Folder;

	public static string Account;

	public static string Data;

	public static string File;

	public static string Logo;

	public static string DataLogo;

	public static string LoadMap;

	public static string AutoChat;

	public static string CheckOut;

	public static string Game;

	public static string FileGame;

	/// <summary>
	/// Runs once, before the first access to any field, so readers never see null. The fields stay
	/// writable, so a later assignment changes the value for every reader.
	/// </summary>
	static _Text_()
	{
		Buzinbun = "Mod by Sample Author";
		Facebook = "https://community.example/sample-author";
		Youtube = "https://video.example/channel/sample-channel";
		Zalo = "https://community.example/sample-author";
		Discord = "https://community.example/sample-author";
		Update = "https://community.example/sample-updater";
		// Folder names the current directory. The other paths have no leading separator, so when
		// used as given they resolve against the process working directory.
		Folder = ".\\";
		Account = "Mod\\Data\\Account";
		Data = "Mod\\Data\\Data";
		File = "Mod\\Data\\File";
		Logo = "Data Game\\Logo";
		DataLogo = "Mod\\Data\\Logo";
		LoadMap = "Mod\\Game\\Load Map";
		// Unlike its neighbours, AutoChat names a file inside a folder rather than the folder
		// itself.
		AutoChat = "Mod\\Chat\\AutoChat.ini";
		CheckOut = "Check Out.txt";
		Game = "Dragonboy202";
		FileGame = "Dragonboy_vn_v202.exe";
	}
}
