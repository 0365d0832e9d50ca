using System;
using System.IO;

/// <summary>
/// The start: builds the game's scene, wakes it and plays the lines read from standard input (see
/// Host.Do), printing what the screen shows. The game's files (PlayerPrefs, saves) go to the folder
/// given as the first argument, "save" by default; it ends when the game quits
/// or at the end of its input, where the player closes the game.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string data = Path.GetFullPath(args.Length > 0 ? args[0] : "save");
        var host = new Host(data, Console.Out);
        string line;
        while (!host.Quit && (line = Console.ReadLine()) != null) host.Do(line);
        bool quitByGame = host.Quit;
        host.Close();
        host.Watch(true);
        if (quitByGame) Console.WriteLine("(the game quit)");
        return 0;
    }
}
