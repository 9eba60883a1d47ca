/*
 * Base for the game tests: Start rebuilds the static state the game keeps and then launches the
 * scene with a words file, and the helpers find on-screen objects by their Text and tap them
 * through Host. Parallel runs are off for the whole assembly because that state is static and
 * shared between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Custom.Scripts;
using Example;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the game in the scene that example/ builds, with fresh static state, and taps as a
    /// user would.
    /// </summary>
    public abstract class GameTest
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own prefs file, while
        /// repeated Start calls within one test share it.
        /// </summary>
        protected readonly string PrefsFile = Path.GetTempFileName();
        protected Contexts Contexts => Contexts.sharedInstance;

        protected void Start(string words = null)
        {
            Engine.Reset();
            Contexts.sharedInstance = new Contexts();
            AdNetwork.Reset();
            StandInStore.Reset();
            // The windows manager is a private static field of Window; a fresh instance is made
            // through its non-public constructor so that no window from an earlier test stays
            // current.
            var manager = typeof(Window).GetField("_windowsManager", BindingFlags.NonPublic | BindingFlags.Static);
            manager.SetValue(null, Activator.CreateInstance(manager.FieldType, true));
            PlayerPrefs.FilePath = PrefsFile;
            Host.Start(words ?? GameScene.DefaultWords);
        }

        protected static string WordsFile(string csv)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "Group,Text,Sound,Graphics,Key\n" + csv);
            return path;
        }

        protected static GameObject Shown(string text)
        {
            // Objects without a Text component compare as null and never match; the first match
            // wins.
            return Host.Screen().FirstOrDefault(o => o.GetComponent<Text>()?.text == text);
        }

        protected static bool Tap(string text)
        {
            var shown = Shown(text);
            Assert.NotNull(shown);
            return Host.Tap(shown);
        }

        protected GameCEntity[] CharEntities => Contexts.gameC.GetGroup(GameCMatcher.CharComp).GetEntities();

        protected static GameObject[] CharViews =>
            Host.Screen().Where(o => o.GetComponent<CharView>() != null).ToArray();

        protected string CurrentWord =>
            Contexts.gameC.GetGroup(GameCMatcher.AllOf(GameCMatcher.CurrentComp, GameCMatcher.WordComp))
                .GetSingleEntity().wordComp.Text;

        /// <summary>
        /// Taps the letters of the current word in order.
        /// </summary>
        protected void SpellWord()
        {
            foreach (var c in CurrentWord)
                Assert.True(Tap(c.ToString()));
        }
    }
}
