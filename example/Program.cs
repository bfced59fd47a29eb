// The start: plays the engine's part. It will set the paths and platform, add LuaFramework.Main to a
// GameObject and run frames once the engine core and Main join the build (issue 9).
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        Console.WriteLine("Game: the engine host and LuaFramework.Main join the build with the start (issue 9).");
        return 0;
    }
}
