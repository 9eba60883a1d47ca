using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Custom.Scripts;
using Custom.Sources;
using Entitas;

namespace Tests
{
    /// <summary>
    /// The kit's tests: the started game, with serialized fields and prototypes set as the scene sets them.
    /// </summary>
    public abstract class KitTest : GameTest
    {
        protected GameCContext Game => Contexts.gameC;

        protected float Tick => Game.tickComp.SecondsPerTick;

        protected static T Set<T>(T target, string field, object value)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null)
                {
                    info.SetValue(target, value);
                    return target;
                }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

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
