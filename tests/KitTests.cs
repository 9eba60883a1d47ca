using System;
using System.Collections.Generic;
using System.IO;
using Custom.Scripts;
using Custom.Sources;
using Entitas;
using Example;

namespace Tests
{
    /// <summary>
    /// The kit's tests: the started game, with serialized fields and prototypes set as the scene sets them.
    /// </summary>
    public abstract class KitTest : GameTest
    {
        protected GameCContext Game => Contexts.gameC;

        protected float Tick => Game.tickComp.SecondsPerTick;

        protected static T Set<T>(T target, string field, object value) => GameScene.Set(target, field, value);

        protected static void Proto(string name, params IComponent[] components) =>
            GameProtoHolder.Instance.Prototypes[name] = new GameEntProto { Components = new List<IComponent>(components) };

        protected static List<IEntityAction> Actions(params IEntityAction[] actions) => new List<IEntityAction>(actions);

        protected static IEntityAction Log(string text) => Set(new EntActionLogStr(), "_str", text);

        /// <summary>What the game printed meanwhile, with \n line ends.</summary>
        protected static string Printed(Action action)
        {
            var old = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try { action(); }
            finally { Console.SetOut(old); }
            return writer.ToString().Replace("\r", "");
        }
    }
}
