/*
 * Checks how levels load and how placed shapes are verified. One test builds LevelClass directly
 * from home.map. The others call LoadTextFileLevel, MakePieces, SetRPSound and VerifyOSR by name
 * through GameDriver, then read the RP, Fentavex and piece fields back. Drop turns and flips a
 * piece, then asks VerifyOSR whether that piece is the RP's next entry.
 */
using System;
using Xunit;

namespace GarneTra.Tests
{
    public class LevelTests
    {
        [Fact]
        public void LevelClassLoadsItsMapByColumnAndRow()
        {
            // Of the sixteen arguments, the checks below depend on the title and map file; the map
            // comes out 160 columns by 20 rows.
            LevelClass level = new LevelClass("home", "home.map", "none", "phraseHome", "N", "", 96, 176, 1, 0, 1, 0, 0, 0, 0, 0);

            Assert.Equal(160, level.MapWidth);
            Assert.Equal(20, level.MapHeight);
            // MapArray is indexed [column, row]: column 20, row 12 holds 51, the tile that the
            // door test in WordLevelTests stacks a second copy of above.
            Assert.Equal(51, level.MapArray[20, 12]);
            Assert.Equal(10, level.MapArray[0, 5]);
            Assert.Equal(10, level.MapArray[5, 13]);
            Assert.Equal(0, level.MapArray[5, 12]);
            // A new LevelClass starts in the title state.
            Assert.Equal("title", level.gameState);
        }

        [Fact]
        public void LoadTextFileLevelReadsTheLevelItsRPsAndFentavex()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Call("LoadTextFileLevel", "Cycle.lev");

                Assert.Equal("Cycle.lev", game.Get<string>("currentLevel.LevelTitle"));
                Assert.Equal(5, game.Get<int>("currentLevel.totalRPs"));
                Assert.Equal(4, game.Get<int>("currentLevel.totalFentavex"));
                Assert.Equal(40, game.Get<int>("currentLevel.MapWidth"));
                Assert.Equal("c2", game.Get<string>("RParray[0].ReqSoundAsString"));
                Assert.Equal(20, game.Get<int>("RParray[1].Phonic"));
                // Positions are stored in pixels: tile column 14 and row 11 times 32 give 448 and
                // 352.
                Assert.Equal(14 * 32, game.Get<int>("RParray[2].X"));
                Assert.Equal(11 * 32, game.Get<int>("RParray[2].Y"));
                Assert.Equal(20, game.Get<int>("FentavexArray[1].Name"));
                Assert.Equal(10 * 32f, game.Get<float>("FentavexArray[1].X"));
                Assert.Equal(new[] { "y1", "y2", "y3" }, game.Get<string[]>("FentavexArray[1].TotalSoundsString"));
                Assert.Equal(128f, game.Get<float>("player.X"));
                Assert.Equal(352f, game.Get<float>("player.Y"));
                // levelSounds[1] holds the level's phrase cue, named after the level.
                Assert.Equal("phraseCycle", game.Get<Microsoft.Xna.Framework.Audio.Cue>("currentLevel.levelSounds[1]").Name);

                // SetRPSound changes RP 0's required sound from the c2 read out of Cat's file to
                // ui2.
                game.Call("SetRPSound", 44, 2, 0);
                Assert.Equal("ui2", game.Get<string>("RParray[0].ReqSoundAsString"));
            }
        }

        // Cat's first RP is phonic 2 ("c"): crescents at 0, 3pi/2 and pi, none flipped.
        // Bat's first RP is phonic 1 ("b"): two line segments at 0, then crescents that are flipped.
        [Fact]
        public void VerifyOSRWantsTheNextShapeInTheSameRotationCategory()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Call("LoadTextFileLevel", "Cat.lev");
                game.Call("MakePieces", 1, 1);

                // The line segment fails on shape, the crescent at 3.0 fails on rotation and the
                // flipped one fails on flipping, so Ordinality stays at 1.
                Assert.False(Drop(game, "LineSegArray[0]", 2, 0.1f, false));
                Assert.False(Drop(game, "CresArray[0]", 1, 3.0f, false));
                Assert.False(Drop(game, "CresArray[0]", 1, 0.2f, true));
                Assert.Equal(1, game.Get<int>("RParray[0].Ordinality"));

                // 6.1 rad is close to 2pi, so it counts as rotation 0, and Ordinality moves to 2.
                Assert.True(Drop(game, "CresArray[0]", 1, 6.1f, false));
                Assert.Equal(2, game.Get<int>("RParray[0].Ordinality"));
                // 4.6 rad is near 3pi/2 (about 4.71), so it is accepted, but one entry is still
                // left, so the RP is not Complete.
                Assert.True(Drop(game, "CresArray[0]", 1, 4.6f, false));
                Assert.False(game.Get<bool>("RParray[0].Complete"));

                game.Call("LoadTextFileLevel", "Bat.lev");
                game.Call("MakePieces", 1, 1);
                // For Bat, both 6.0 and 0.2 rad count as 0 for the two segments; the crescent must
                // then be flipped.
                Assert.True(Drop(game, "LineSegArray[0]", 2, 6.0f, false));
                Assert.True(Drop(game, "LineSegArray[0]", 2, 0.2f, false));
                Assert.False(Drop(game, "CresArray[0]", 1, 0.2f, false));
                Assert.True(Drop(game, "CresArray[0]", 1, 0.2f, true));
            }
        }

        [Fact]
        public void VerifyOSRCompletesTheRPAfterItsLastEntry()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Call("LoadTextFileLevel", "Cat.lev");
                game.Call("MakePieces", 1, 0);
                // Ordinality 3 jumps straight to Cat's last entry, the crescent at pi.
                game.Set("RParray[0].Ordinality", 3);

                Assert.True(Drop(game, "CresArray[0]", 1, 3.1f, false));
                Assert.True(game.Get<bool>("RParray[0].Complete"));
                // Completing the RP leaves Ordinality one past the last entry, at 4.
                Assert.Equal(4, game.Get<int>("RParray[0].Ordinality"));
            }
        }

        /// <summary>
        /// The rotation is both set on the piece and passed to VerifyOSR; the first and last
        /// VerifyOSR arguments are 0 in every call here.
        /// </summary>
        static bool Drop(GameDriver game, string piece, int shape, float rotation, bool flipped)
        {
            game.Set(piece + ".Rotation", rotation);
            game.Set(piece + ".Flipped", flipped);
            return (bool)game.Call("VerifyOSR", 0, shape, rotation, 0);
        }
    }
}
