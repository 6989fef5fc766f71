using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GarneTra.Tests
{
    // Each test keeps its saves in a folder of its own and leaves the storage root, the signed-in
    // gamers and the trial mode as it found them.
    public class SaveTests : IDisposable
    {
        const string RootVariable = "GARNETRA_STORAGE_ROOT";
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
        static readonly FieldInfo TrialMode = typeof(Guide).GetField("trialMode", Private);

        readonly string oldRoot = Environment.GetEnvironmentVariable(RootVariable);
        readonly object oldTrialMode = TrialMode.GetValue(null);
        readonly bool wasSignedIn = Gamer.SignedInGamers[PlayerIndex.One] != null;
        readonly string folder = Directory.CreateTempSubdirectory("GarneTraSaves").FullName;

        public SaveTests()
        {
            Environment.SetEnvironmentVariable(RootVariable, folder);
        }

        string SaveFile
        {
            get { return Path.Combine(folder, "Fentavex", "FentavexSaveFile.txt"); }
        }

        [Fact]
        public void PadStartAtTheTitleSignsInAndCreatesASaveOf24Zeros()
        {
            using (GameDriver game = new GameDriver())
            {
                game.TapPad(Buttons.Start);

                Assert.Equal("play", game.State);
                Assert.Equal(Gamer.SignedInGamers[PlayerIndex.One].Gamertag, game.Get<string>("player.playerName"));
                Assert.Equal(Enumerable.Repeat("0", 24), File.ReadAllLines(SaveFile));
            }
        }

        // The save holds level 23 already; the door writes the whole array back, with Cat's slot 1, in full mode only.
        [Theory]
        [InlineData(true, "0")]
        [InlineData(false, "1")]
        public void TheDoorOfAFinishedLevelSavesInFullModeOnlyAndTheNextStartLoadsTheSave(bool trial, string catSlot)
        {
            string[] saved = Enumerable.Repeat("0", 24).ToArray();
            saved[23] = "1";
            Directory.CreateDirectory(Path.GetDirectoryName(SaveFile));
            File.WriteAllLines(SaveFile, saved);

            using (GameDriver game = new GameDriver())
            {
                game.TapPad(Buttons.Start);
                TrialMode.SetValue(null, trial);
                FinishCatAndTakeTheDoor(game);
                game.Until(() => game.State == "play", 200);
                Assert.Equal("home", game.Get<string>("currentLevel.LevelTitle"));
            }

            saved[1] = catSlot;
            Assert.Equal(saved, File.ReadAllLines(SaveFile));
            using (GameDriver game = new GameDriver())
            {
                game.TapPad(Buttons.Start);
                Assert.Equal(saved.Select(int.Parse), game.Get<int[]>("player.LevelSaveArray"));
            }
        }

        // A root under a file cannot be a folder: loading at the title and saving at the door both fail.
        [Theory]
        [InlineData(Buttons.A)]
        [InlineData(Buttons.Start)]
        [InlineData(Buttons.B)]
        [InlineData(Buttons.Back)]
        public void AStorageFailureShowsSaveFailedUntilAStartBOrBack(Buttons button)
        {
            string file = Path.Combine(folder, "file");
            File.WriteAllText(file, "");
            Environment.SetEnvironmentVariable(RootVariable, Path.Combine(file, "saves"));

            using (GameDriver game = new GameDriver())
            {
                game.TapPad(Buttons.Start);
                Assert.Equal("SaveFailed", game.State);
                ReturnToPlay(game, button);

                TrialMode.SetValue(null, false);
                FinishCatAndTakeTheDoor(game);
                Assert.Equal("SaveFailed", game.State);
                ReturnToPlay(game, button);
            }
        }

        // SaveFailed stays until the button, which returns to play at once (held at the door, A takes it again).
        static void ReturnToPlay(GameDriver game, Buttons button)
        {
            game.Frames(30);
            Assert.Equal("SaveFailed", game.State);
            game.Pad(button, true);
            game.Frames(1);
            Assert.Equal("play", game.State);
            game.Pad(button, false);
            game.Frames(2);
        }

        // Plays Cat with its RPs complete and presses A at its door.
        static void FinishCatAndTakeTheDoor(GameDriver game)
        {
            game.PlayLevel("Cat.lev");
            game.CompleteRPs();
            game.Set("player.X", 2 * 32f + 4);
            game.Press(Keys.A);
            game.Until(() => game.State != "play", 30);
            game.Release(Keys.A);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(RootVariable, oldRoot);
            TrialMode.SetValue(null, oldTrialMode);
            if (!wasSignedIn)
            {
                object gamers = typeof(SignedInGamerCollection).GetField("gamers", Private).GetValue(Gamer.SignedInGamers);
                ((IDictionary)gamers).Remove(PlayerIndex.One);
            }
            Directory.Delete(folder, true);
        }
    }
}
