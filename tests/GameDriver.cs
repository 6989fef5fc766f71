using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using GarneTra;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarneTra.Tests
{
    // Runs Game1 on a thread of its own, a given number of updates at a time, and feeds it keys and
    // pad buttons through SDL's event queue, as a player's keyboard and a game controller would.
    sealed class GameDriver : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        readonly SemaphoreSlim gameTurn = new SemaphoreSlim(0), testTurn = new SemaphoreSlim(0);
        // MonoGame keeps the thread that first made a graphics device as its UI thread: every game runs on it.
        static readonly BlockingCollection<Action> uiThreadWork = StartUIThread();
        static readonly List<Game1> keptGames = new List<Game1>();
        readonly ManualResetEventSlim stopped = new ManualResetEventSlim(false);
        int updatesLeft = 1;
        bool finished;
        Exception failure;
        // One virtual controller for the whole run: SDL keeps it, at PlayerIndex.One, from game to game.
        static IntPtr pad;

        public Game1 Game;

        public GameDriver()
        {
            uiThreadWork.Add(() =>
            {
                // A game is neither disposed nor finalized: SDL_Quit would leave the next game's GL contexts
                // to a closed display, and a finalizer's would block on the UI thread's display.
                try
                {
                    Game = new Game1();
                    // One update a tick, none caught up without SDL's events between: each update sees the input pushed before it.
                    Game.MaxElapsedTime = Game.TargetElapsedTime;
                    keptGames.Add(Game);
                    AttachPad();
                    Game.Components.Add(new Stepper(Game, this));
                    Game.Run();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finished = true;
                testTurn.Release();
                stopped.Set();
            });
            Wait();
        }

        public bool Finished
        {
            get { return finished; }
        }

        // Lets the game run the given number of updates (and the draws between them); none once it has ended.
        public void Frames(int updates)
        {
            if (finished)
            {
                return;
            }
            updatesLeft = updates;
            gameTurn.Release();
            Wait();
        }

        // Runs updates until the condition holds; fails after maxUpdates.
        public void Until(Func<bool> condition, int maxUpdates = 600)
        {
            for (int i = 0; !condition(); i++)
            {
                Assert.True(i < maxUpdates, "condition not met within " + maxUpdates + " updates");
                Frames(1);
            }
        }

        // Loads the level as the door's fade does and plays it until its Fentavex have landed.
        public void PlayLevel(string file)
        {
            Call("LoadTextFileLevel", file);
            Set("currentLevel.gameState", "play");
            Frames(20);
        }

        // Marks every RP of the level built.
        public void CompleteRPs()
        {
            for (int rp = 0; rp < Get<int>("currentLevel.totalRPs"); rp++)
            {
                Set("RParray[" + rp + "].Complete", true);
            }
        }

        public void Press(Keys key)
        {
            Sdl.PushKey(key, true);
        }

        public void Release(Keys key)
        {
            Sdl.PushKey(key, false);
        }

        // Holds the key for a few updates, then lets it go.
        public void Tap(Keys key)
        {
            Press(key);
            Frames(3);
            Release(key);
            Frames(2);
        }

        // Attaches the virtual controller once SDL runs, before the game's first update so that it sees it.
        static void AttachPad()
        {
            if (pad == IntPtr.Zero)
            {
                pad = Sdl.AttachPad();
            }
        }

        public void Pad(Buttons button, bool down)
        {
            Sdl.SetPadButton(pad, button, down);
        }

        public void TapPad(Buttons button)
        {
            Pad(button, true);
            Frames(3);
            Pad(button, false);
            Frames(2);
        }

        public void Axis(int axis, short value)
        {
            Sdl.SetPadAxis(pad, axis, value);
        }

        public string State
        {
            get { return Get<string>("currentLevel.gameState"); }
        }

        // Reads a field of the game by its path, such as "player.X".
        public T Get<T>(string path)
        {
            object target = Game;
            foreach (string name in path.Split('.'))
            {
                target = Member(target, name);
            }
            return (T)target;
        }

        public void Set(string path, object value)
        {
            int dot = path.LastIndexOf('.');
            object target = dot < 0 ? Game : Get<object>(path.Substring(0, dot));
            Field(target, path.Substring(dot + 1)).SetValue(target, value);
        }

        // A field, or an element of an array field when the name ends in [index].
        static object Member(object target, string name)
        {
            int bracket = name.IndexOf('[');
            if (bracket < 0)
            {
                return Field(target, name).GetValue(target);
            }
            Array array = (Array)Field(target, name.Substring(0, bracket)).GetValue(target);
            return array.GetValue(int.Parse(name.Substring(bracket + 1, name.Length - bracket - 2)));
        }

        // A string of the game's Resource1, as the screens show it.
        public string Resource(string name)
        {
            return (string)typeof(Game1).Assembly.GetType("GarneTra.Resource1").GetProperty(name, Members).GetValue(null);
        }

        public object Call(string method, params object[] args)
        {
            return Game.GetType().GetMethod(method, Members).Invoke(Game, args);
        }

        static FieldInfo Field(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                {
                    return field;
                }
            }
            throw new MissingFieldException(name);
        }

        void Wait()
        {
            testTurn.Wait();
            if (failure != null)
            {
                Exception e = failure;
                failure = null;
                throw new Exception("the game failed", e);
            }
        }

        public void Dispose()
        {
            if (!finished)
            {
                Game.Exit();
                updatesLeft = int.MaxValue;
                gameTurn.Release();
                stopped.Wait();
            }
        }

        static BlockingCollection<Action> StartUIThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return work;
        }

        sealed class Stepper : GameComponent
        {
            readonly GameDriver driver;

            public Stepper(Game game, GameDriver driver) : base(game)
            {
                this.driver = driver;
            }

            public override void Update(GameTime gameTime)
            {
                if (--driver.updatesLeft > 0)
                {
                    return;
                }
                driver.testTurn.Release();
                driver.gameTurn.Wait();
            }
        }
    }

    // The parts of MonoGame's SDL2 that stand for a keyboard and a game controller in the tests.
    static class Sdl
    {
        const string Lib = "libSDL2-2.0.so.0";

        [DllImport(Lib)] static extern int SDL_PushEvent(byte[] ev);
        [DllImport(Lib)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Lib)] static extern Guid SDL_JoystickGetDeviceGUID(int deviceIndex);
        [DllImport(Lib)] static extern void SDL_JoystickGetGUIDString(Guid guid, byte[] text, int size);
        [DllImport(Lib)] static extern int SDL_GameControllerAddMapping(string mapping);
        [DllImport(Lib)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Lib)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Lib)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);

        static readonly Buttons[] PadButtons =
        {
            Buttons.A, Buttons.B, Buttons.X, Buttons.Y, Buttons.Back, Buttons.BigButton, Buttons.Start,
            Buttons.LeftStick, Buttons.RightStick, Buttons.LeftShoulder, Buttons.RightShoulder,
            Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft, Buttons.DPadRight
        };

        public static void PushKey(Keys key, bool down)
        {
            int sym;
            switch (key)
            {
                case Keys.Right: sym = 0x4000004F; break;
                case Keys.Left: sym = 0x40000050; break;
                case Keys.Down: sym = 0x40000051; break;
                case Keys.Up: sym = 0x40000052; break;
                default: sym = char.ToLowerInvariant((char)key); break;
            }
            byte[] ev = new byte[56];
            BitConverter.GetBytes(down ? 0x300 : 0x301).CopyTo(ev, 0);
            ev[12] = (byte)(down ? 1 : 0);
            BitConverter.GetBytes(sym).CopyTo(ev, 20);
            Assert.Equal(1, SDL_PushEvent(ev));
        }

        public static IntPtr AttachPad()
        {
            int index = SDL_JoystickAttachVirtual(2, 6, 15, 0);
            byte[] text = new byte[33];
            SDL_JoystickGetGUIDString(SDL_JoystickGetDeviceGUID(index), text, text.Length);
            string guid = System.Text.Encoding.ASCII.GetString(text, 0, 32);
            SDL_GameControllerAddMapping(guid + ",Virtual,a:b0,b:b1,x:b2,y:b3,back:b4,guide:b5,start:b6,leftstick:b7,"
                + "rightstick:b8,leftshoulder:b9,rightshoulder:b10,dpup:b11,dpdown:b12,dpleft:b13,dpright:b14,"
                + "leftx:a0,lefty:a1,rightx:a2,righty:a3,lefttrigger:a4,righttrigger:a5,");
            IntPtr pad = SDL_JoystickOpen(index);
            SDL_JoystickSetVirtualAxis(pad, 4, short.MinValue); // triggers rest at the low end of the axis
            SDL_JoystickSetVirtualAxis(pad, 5, short.MinValue);
            return pad;
        }

        public static void SetPadButton(IntPtr pad, Buttons button, bool down)
        {
            SDL_JoystickSetVirtualButton(pad, Array.IndexOf(PadButtons, button), (byte)(down ? 1 : 0));
        }

        public static void SetPadAxis(IntPtr pad, int axis, short value)
        {
            SDL_JoystickSetVirtualAxis(pad, axis, value);
        }
    }
}
