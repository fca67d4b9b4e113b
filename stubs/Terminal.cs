// Plain stand-in for the game's Terminal: LogError writes the line to standard error.
using System;

public static class Terminal
{
    public static void LogError(string text)
    {
        Console.Error.WriteLine(text);
    }
}
