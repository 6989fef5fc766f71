// Stand-in for Microsoft.Xna.Framework.GamerServices (sign-in, presence, the Guide and the trial
// check), which MonoGame does not have. ShowSignIn signs in a local profile named after the user of
// this machine. The Guide is visible while a storage selector is open; GamerServicesComponent closes
// it on its next update. IsTrialMode always answers trial.
using System;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum GamerPresenceMode
    {
        MainMenu
    }

    public class GamerPresence
    {
        public GamerPresenceMode PresenceMode { get; set; }
    }

    public class SignedInGamer
    {
        public string Gamertag { get; internal set; }
        public GamerPresence Presence { get; } = new GamerPresence();
    }

    public static class Gamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();
    }

    public class SignedInGamerCollection
    {
        readonly Dictionary<PlayerIndex, SignedInGamer> gamers = new Dictionary<PlayerIndex, SignedInGamer>();

        public SignedInGamer this[PlayerIndex index]
        {
            get { return gamers.TryGetValue(index, out SignedInGamer gamer) ? gamer : null; }
        }

        internal void SignIn(PlayerIndex index, string gamertag)
        {
            gamers[index] = new SignedInGamer { Gamertag = gamertag };
        }
    }

    public static class Guide
    {
        static bool trialMode = true;
        static readonly Queue<Action> pending = new Queue<Action>();

        public static bool IsTrialMode
        {
            get { return trialMode; }
        }

        public static bool IsVisible
        {
            get { lock (pending) return pending.Count > 0; }
        }

        // Signs the local profile in on the first paneCount player indexes.
        public static void ShowSignIn(int paneCount, bool onlineOnly)
        {
            for (int pane = 0; pane < paneCount; pane++)
            {
                Gamer.SignedInGamers.SignIn((PlayerIndex)pane, Environment.UserName);
            }
        }

        internal static void Show(Action close)
        {
            lock (pending) pending.Enqueue(close);
        }

        internal static void CloseAll()
        {
            while (true)
            {
                Action close;
                lock (pending)
                {
                    if (pending.Count == 0) return;
                    close = pending.Dequeue();
                }
                close();
            }
        }
    }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game)
        {
        }

        public override void Update(GameTime gameTime)
        {
            Guide.CloseAll();
            base.Update(gameTime);
        }
    }
}
