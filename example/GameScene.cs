/*
 * Builds the game's scene in code from a word CSV. It creates the camera, event system and
 * controller, then the word data holders, the parent transform for letter views, the letter entity
 * prototype with its prefab, the audio sources, the popup, the three windows, the letter area and
 * the no-ads button. Every serialized private field is filled through Set, which writes it by
 * reflection. The windows holder is built last, pointing at the windows made before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Custom.Scripts;
using Custom.Scripts.Audio;
using Custom.Scripts.BubbleMovement;
using Custom.Sources;
using Entitas;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Builds what the game's Unity scene would hold, with the serialized fields set as the scene
    /// would set them. Art and sound are blank placeholders.
    /// </summary>
    public static class GameScene
    {
        /// <summary>
        /// Program falls back to this path, under the application's base directory, when no --words
        /// argument is given.
        /// </summary>
        public static string DefaultWords => Path.Combine(AppContext.BaseDirectory, "Custom", "Data", "Words.csv");

        /// <summary>
        /// Host.Start installs this method as the scene builder, so it runs whenever the scene
        /// loads.
        /// </summary>
        public static void Build(string wordsPath)
        {
            var csv = File.ReadAllText(wordsPath);
            // Skips the header line, trims each line (which also drops a trailing carriage return)
            // and splits it on commas. Only rows with at least five columns and a non-empty first
            // column are kept, so "a,b,c,d,e" stays while a blank line, which splits into one
            // empty field, is dropped.
            var rows = csv.Split('\n').Skip(1).Select(l => l.Trim().Split(',')).Where(r => r.Length >= 5 && r[0] != "").ToList();

            var camera = new GameObject("Main Camera").AddComponent<Camera>();
            camera.transform.position = new Vector3(0, 0, -10);
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("GameController").AddComponent<GameController>();

            var data = new GameObject("WordData");
            data.AddComponent<WordGroups>();
            // WordData receives the whole text, header included; the rows parsed above only feed
            // the two lists below.
            Set(data.AddComponent<WordData>(), "_csv", new TextAsset(csv));
            // Only the fifth column of the first kept row starts unlocked; a file with no valid
            // rows gives an empty list.
            Set(data.AddComponent<WordGroupsAdLocked>(), "_initUnlocked", rows.Take(1).Select(r => r[4]).ToList());
            data.AddComponent<WordGroupsFinished>();
            // Makes one blank 256x256 texture per distinct fourth-column value, named after it, so
            // rows that repeat a name share one texture.
            Set(data.AddComponent<WordTextures>(), "_textureList",
                rows.Select(r => r[3]).Distinct().Select(name => new Texture2D(256, 256) { name = name }).ToList());

            var viewParents = new GameObject("ViewParentsHolder");
            var chars = Child(viewParents, "Chars");
            // Only ViewParents.Chars is registered, mapped to the Chars child.
            Set(viewParents.AddComponent<ViewParentsHolder>(), "_parents", Dict((ViewParents.Chars, chars.transform)));

            var protoHolder = new GameObject("GameProtoHolder").AddComponent<GameProtoHolder>();
            var charProto = new GameEntProto();
            charProto.Components = new List<IComponent>
            {
                new CharComp(),
                new PositionComp(),
                new CreateViewComp { Behaviour = new InstantiatePrefabBehaviour { Prefab = new ValueProvider<GameObject> { Value = CharPrefab() } } },
                new CreateViewFlag(),
                new SetViewParentComp { ParentName = ViewParents.Chars },
            };
            // The letter prototype is stored under the key "Char".
            Set(protoHolder, "_scriptObjProto", new Dictionary<string, GameEntProto> { { "Char", charProto } });

            var audio = new GameObject("AudioManager");
            Set(audio.AddComponent<AudioManager>(), "_sounds", Dict(Source(audio, SoundName.CharCorrect), Source(audio, SoundName.CharWrong)));
            // Fetches the AudioManager added on the line before, to fill its second map.
            Set(audio.GetComponent<AudioManager>(), "_music", Dict(Source(audio, SoundName.MusicMainMenu), Source(audio, SoundName.MusicGame)));

            new GameObject("InputBlocker").AddComponent<InputBlocker>();

            var popup = new GameObject("PopupModal");
            var popupModal = popup.AddComponent<PopupModal>();
            Set(popupModal, "_message", popup.AddComponent<Text>());
            Set(popupModal, "_okButton", Button(popup, "OK"));
            Set(popupModal, "_cancelButton", Button(popup, "Cancel"));

            var levels = Window<LevelsWindow>("LevelsWindow");
            Set(levels, "_groupsHolder", Child(levels.gameObject, "Groups").transform);
            var template = Button(levels.gameObject, "GroupButton");
            // The template stays inactive; LevelsWindow.Refresh clones it and activates each
            // clone. It sits under the window root, not under Groups, so Refresh's clearing of
            // Groups leaves it alone.
            template.gameObject.SetActive(false);
            Set(levels, "_groupButtonTemplate", template);
            Set(levels, "_musicButton", Button(levels.gameObject, "Music"));
            Set(levels, "_soundButton", Button(levels.gameObject, "Sound"));

            var game = Window<GameWindow>("GameWindow");
            Set(game, "_picture", Child(game.gameObject, "Picture").AddComponent<Image>());
            Set(game, "_backButton", Button(game.gameObject, "Back"));

            var award = Window<AwardWindow>("AwardWindow");
            award.gameObject.AddComponent<Text>().text = "Well done!";
            Set(award, "_okButton", Button(award.gameObject, "Back to levels"));

            var charRect = new GameObject("CharRect");
            var rect = charRect.AddComponent<RectTransform>();
            rect.position = new Vector3(540, 900, 0);
            rect.sizeDelta = new Vector2(900, 1000);
            Set(charRect.AddComponent<CharRectView>(), "_rect", rect);

            // A null parent makes the button a root object of its own.
            var noAds = Button(null, "No ads");
            var iapButton = noAds.gameObject.AddComponent<IAPButton>();
            iapButton.productId = "no_ads";
            Set(noAds.gameObject.AddComponent<NoAdsButton>(), "_iapBtn", iapButton);

            // Built last, so every window it points to already exists; Host.CurrentWindow reads
            // the windows through WindowsHolder.
            var windows = new GameObject("WindowsHolder").AddComponent<WindowsHolder>();
            Set(windows, "_gameWindow", game);
            Set(windows, "_levelsWindow", levels);
            Set(windows, "_awardWindow", award);
        }

        /// <summary>
        /// The letter prefab, kept under an inactive holder as a prefab asset stays out of the scene.
        /// </summary>
        private static GameObject CharPrefab()
        {
            var holder = new GameObject("Prefabs");
            holder.SetActive(false);
            var prefab = Child(holder, "Char");
            var anim = Child(prefab, "Anim");
            anim.AddComponent<Animator>();
            anim.AddComponent<BubbleMove>();
            anim.AddComponent<SpriteRenderer>().sprite = Placeholder("bubble");
            // The label Text sits on the prefab root, while the Animator, movement and bubble
            // sprite sit on the Anim child. GameObjProvider exposes that child under the key
            // "Anim".
            Set(prefab.AddComponent<CharView>(), "_label", prefab.AddComponent<Text>());
            Set(prefab.AddComponent<GameObjProvider>(), "_objects", Dict(("Anim", anim)));
            return prefab;
        }

        /// <summary>
        /// Adds T and an Animator to a new root object and assigns the Animator to _anim. Set also
        /// searches base types, so _anim may be declared on a base class of T.
        /// </summary>
        private static T Window<T>(string name) where T : Window
        {
            var window = new GameObject(name);
            var component = window.AddComponent<T>();
            Set(component, "_anim", window.AddComponent<Animator>());
            return component;
        }

        private static Button Button(GameObject parent, string label)
        {
            // Either way the button carries a Text equal to its label, so Host.Screen lists it and
            // shows that text.
            var button = parent == null ? new GameObject(label) : Child(parent, label);
            button.AddComponent<Text>().text = label;
            return button.AddComponent<Button>();
        }

        private static (SoundName, AudioSource) Source(GameObject audio, SoundName sound)
        {
            var source = Child(audio, sound.ToString()).AddComponent<AudioSource>();
            // A silent mono clip of 44100 samples at 44100 Hz, which lasts one second; the clip is
            // named after the sound.
            source.clip = AudioClip.Create(sound.ToString(), 44100, 1, 44100, false);
            return (sound, source);
        }

        private static Sprite Placeholder(string name)
        {
            // Host.Describe prints this texture name as "sprite=…".
            var texture = new Texture2D(128, 128) { name = name };
            // The sprite covers the whole 128x128 texture, with its pivot at the centre.
            return Sprite.Create(texture, new Rect(0, 0, 128, 128), new Vector2(0.5f, 0.5f));
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            // Passing false keeps the child's local transform unchanged, so the child starts at
            // its parent's position.
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        /// <summary>
        /// Builds each KvPair and the ListToDict by writing their private fields, as serialized
        /// data would. Duplicate keys are not checked here.
        /// </summary>
        private static ListToDict<TKey, TValue> Dict<TKey, TValue>(params (TKey, TValue)[] pairs)
        {
            var list = pairs.Select(p =>
            {
                var pair = new KvPair<TKey, TValue>();
                Set(pair, "_key", p.Item1);
                Set(pair, "_value", p.Item2);
                return pair;
            }).ToList();
            var dict = new ListToDict<TKey, TValue>();
            Set(dict, "_list", list);
            return dict;
        }

        /// <summary>
        /// Sets a serialized field, as the scene's data would.
        /// </summary>
        public static T Set<T>(T target, string field, object value)
        {
            // Walks from the runtime type up through BaseType, because GetField with NonPublic
            // does not return private fields declared on a base class. The first type that
            // declares the name wins, so a derived field hides a base field of the same name.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null)
                {
                    info.SetValue(target, value);
                    return target;
                }
            }
            // Reached only when no type in the chain declares the field; the exception names the
            // runtime type.
            throw new MissingFieldException(target.GetType().Name, field);
        }
    }
}
