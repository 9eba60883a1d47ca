/*
 * Reads --words and --prefs option pairs, starts the game, then runs typed commands until "quit"
 * or the end of input, after which it shuts the engine down.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Starts the game and reads typed commands: look, tap N, wait S, quit.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var words = GameScene.DefaultWords;
            // Arguments are read two at a time, so an unknown flag also skips its value and a lone
            // trailing argument is ignored. For example, "--prefs p.json --words w.csv" sets both.
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--words")
                    words = args[i + 1];
                else if (args[i] == "--prefs")
                    PlayerPrefs.FilePath = args[i + 1];
            }

            Host.Start(words);
            // Holds the list from the last look; tap numbers refer to it, so a tap before any look
            // prints the usage line.
            var shown = new List<GameObject>();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                if (parts[0] == "quit")
                    break;

                if (parts[0] == "look")
                {
                    shown = Host.Screen();
                    Console.WriteLine($"-- window: {Host.CurrentWindow()}");
                    for (var i = 0; i < shown.Count; i++)
                        Console.WriteLine($"{i + 1,3}. {Host.Describe(shown[i])}");
                }
                else if (parts[0] == "tap" && parts.Length > 1 && int.TryParse(parts[1], out var n) && n >= 1 && n <= shown.Count)
                {
                    // N counts from 1, as look prints it.
                    Console.WriteLine($"-- tap {Host.Describe(shown[n - 1])}");
                    if (!Host.Tap(shown[n - 1]))
                        Console.WriteLine("-- the tap did not get through");
                }
                else if (parts[0] == "wait" && parts.Length > 1 && float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
                {
                    Engine.Run(seconds);
                }
                else
                {
                    // Any other input, including a tap number out of range, ends up here.
                    Console.WriteLine("commands: look | tap N (a number from the last look) | wait S | quit");
                }
            }

            Engine.Quit();
        }
    }
}
