/*
 * Plays the word levels reached through the home station's doors. The tests enter every door,
 * snorkle a Fentavex into its pieces, place pieces on an RP, turn held pieces with the triggers,
 * let the magnet fly pieces in, and take a finished level's door home. The helpers are called in a
 * fixed order. Level starts the game and loads a level. PickUpFentavex carries a Fentavex to X
 * 800. SnorkleAndPutDown waits for its pieces to land. PlacePiece turns a crescent and drops it
 * over the first RP.
 */
using System;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GarneTra.Tests
{
    public class WordLevelTests
    {
        /// <summary>
        /// Levels and DoorColumns run in step: entry i of each gives a level and its door's column
        /// at home, so Cat's door is at column 20.
        /// </summary>
        static readonly string[] Levels =
        {
            "Cat", "Bat", "Tab", "Tub", "Back", "Push", "Cycle", "Eight", "Rat", "Sat", "Tack", "Bit",
            "Stop", "BatTTWOSTORY", "Run", "Edge", "Down", "Fall", "Turn", "Street", "Grant", "Cough", "Weigh"
        };
        static readonly int[] DoorColumns = { 20, 29, 36, 43, 50, 57, 65, 72, 79, 87, 91, 95, 102, 106, 110, 115, 119, 126, 130, 134, 139, 145, 153 };

        [Fact]
        public void EveryDoorAtHomeLeadsToItsLevel()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                for (int i = 0; i < Levels.Length; i++)
                {
                    EnterDoor(game, i);
                    // Instead of walking home, the test reloads home.lev and sets gameState back
                    // to play before trying the next door.
                    Assert.Equal(Levels[i] + ".lev", game.Get<string>("currentLevel.LevelTitle"));

                    game.Call("LoadTextFileLevel", "home.lev");
                    game.Set("currentLevel.gameState", "play");
                }
            }
        }

        [Fact]
        public void ADoorTwoTilesHighOpensOnceAnUpdate()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                // The player's side checks meet both tiles of the door in the same update.
                game.Get<int[,]>("currentLevel.MapArray")[DoorColumns[0], 11] = 51;
                // With the door now two tiles tall, one press must still lead to Cat.
                EnterDoor(game, 0);
                Assert.Equal("Cat.lev", game.Get<string>("currentLevel.LevelTitle"));
            }
        }

        [Fact]
        public void SnorklingAFentavexGivesItsCrescentsAndLineSegments()
        {
            using (GameDriver game = Level("Cat"))
            {
                // Waiting for the third crescent, CresArray[2], to reach State 1 lets all of this
                // Fentavex's pieces be counted: three crescents and one line segment.
                PickUpFentavex(game, 1);
                game.Tap(Keys.Y);
                game.Until(() => game.Get<int>("CresArray[2].State") == 1, 200);

                Assert.Equal(3, game.Get<int>("currentLevel.totalCrescents"));
                Assert.Equal(1, game.Get<int>("currentLevel.totalLineSegs"));
                Assert.Equal(1, game.Get<int>("LineSegArray[0].State"));
            }
        }

        [Fact]
        public void ARightPieceSnapsAndAWrongOneDestroysThePieces()
        {
            using (GameDriver game = Level("Cat"))
            {
                PickUpFentavex(game, 0);
                SnorkleAndPutDown(game, 0);

                // Crescent 0 in category 0 is the right first entry: it snaps (State 3), and
                // Ordinality moves to 2.
                PlacePiece(game, 0, 0);
                game.Until(() => game.Get<int>("CresArray[0].State") == 3, 30);
                Assert.Equal(2, game.Get<int>("RParray[0].Ordinality"));

                // The second entry wants 3pi/2, so category 0 is wrong: every crescent is
                // destroyed, Ordinality falls back to 1, and totalSquitch reads 3.
                PlacePiece(game, 1, 0);
                game.Until(() => game.Get<int>("currentLevel.totalCrescents") == 0, 30);
                Assert.Equal(1, game.Get<int>("RParray[0].Ordinality"));
                Assert.Equal(3, game.Get<int>("currentLevel.totalSquitch"));
            }
        }

        [Fact]
        public void AFentavexPickedUpByAOneUpdatePressIsCheckedAgainstItsLastSound()
        {
            using (GameDriver game = Level("Cat"))
            {
                // A is held for exactly one update, then two idle updates follow.
                PickUpFentavex(game, 0, () =>
                {
                    game.Pad(Buttons.A, true);
                    game.Frames(1);
                    game.Pad(Buttons.A, false);
                    game.Frames(2);
                });
                SnorkleAndPutDown(game, 0);

                // The RP asks for "c1"; a Fentavex that has not spoken yet stands for its last sound, "c2".
                PlacePiece(game, 0, 0);
                game.Until(() => game.Get<int>("currentLevel.totalCrescents") == 0, 30);
                Assert.False(game.Finished);
                // The wrong sound is treated like a wrong shape: the pieces go, the program keeps
                // running, and Ordinality stays at 1.
                Assert.Equal(1, game.Get<int>("RParray[0].Ordinality"));
            }
        }

        [Fact]
        public void TheTriggersKeepTurningAHeldPieceWhileTheRightStickRests()
        {
            using (GameDriver game = Level("Cat"))
            {
                PickUpFentavex(game, 0);
                SnorkleAndPutDown(game, 0);
                TurnWithTrigger(game, "CresArray[0]", 5);
            }
            // Tab's first Fentavex, "t", gives line segments alone.
            using (GameDriver game = Level("Tab"))
            {
                PickUpFentavex(game, 0);
                SnorkleAndPutDown(game, 0);
                TurnWithTrigger(game, "LineSegArray[0]", 4);
            }
        }

        [Fact]
        public void WithTheMagnetTheRightPiecesFlyIntoTheRP()
        {
            using (GameDriver game = Level("Cat", true))
            {
                PickUpFentavex(game, 0);
                // With the magnet, snorkling at X 320 makes the pieces complete RP 0 by
                // themselves; one update later indexRP has moved on to 1.
                game.Set("player.X", 320f);
                game.Tap(Keys.Y);

                game.Until(() => game.Get<bool>("RParray[0].Complete"), 900);
                game.Frames(1);
                Assert.Equal(1, game.Get<int>("currentLevel.indexRP"));
            }
        }

        [Fact]
        public void FinishingALevelMarksItsSlotAndTheDoorTakesThePlayerHome()
        {
            using (GameDriver game = Level("Cat"))
            {
                // At column 37 the level reads N while its RPs are incomplete; after CompleteRPs,
                // five updates at the same spot turn it to Y.
                game.Set("player.X", 37 * 32f + 4);
                game.Frames(5);
                Assert.Equal("N", game.Get<string>("currentLevel.LevelComplete"));

                game.CompleteRPs();
                game.Frames(5);
                Assert.Equal("Y", game.Get<string>("currentLevel.LevelComplete"));

                // Cat's own door is at column 2; A there starts the fade, which ends back at home.
                game.Set("player.X", 2 * 32f + 4);
                game.Press(Keys.A);
                game.Until(() => game.State == "fade", 30);
                game.Release(Keys.A);
                game.Until(() => game.State == "play", 200);

                Assert.Equal("home", game.Get<string>("currentLevel.LevelTitle"));
                // Cat, first in Levels, marks slot 1 of LevelSaveArray.
                Assert.Equal(1, game.Get<int[]>("player.LevelSaveArray")[1]);
            }
        }

        // Walks onto the home station's door of the level and opens it with A.
        static void EnterDoor(GameDriver game, int level)
        {
            // The column times 32 gives the door's left edge in pixels; 4 more puts the player
            // just inside it.
            game.Set("player.X", DoorColumns[level] * 32f + 4);
            game.Press(Keys.A);
            // A stays held until the fade starts, and is released before waiting for play.
            game.Until(() => game.State == "fade", 5);
            game.Release(Keys.A);
            game.Until(() => game.State == "play", 200);
        }

        // Starts the game and plays the level as the door would load it.
        static GameDriver Level(string name, bool magnet = false)
        {
            GameDriver game = new GameDriver();
            game.Tap(Keys.S);
            // The magnet flag is set before the level is loaded.
            game.Set("player.PUmagnet", magnet);
            game.PlayLevel(name + ".lev");
            return game;
        }

        // Picks the Fentavex up and carries it away from the RPs, where its pieces would fall on them.
        static void PickUpFentavex(GameDriver game, int index)
        {
            PickUpFentavex(game, index, () => game.Tap(Keys.A));
        }

        static void PickUpFentavex(GameDriver game, int index, Action pressA)
        {
            // Moving onto the Fentavex's X lets A pick it up; State 1 is the value expected once
            // it is taken.
            game.Set("player.X", game.Get<float>("FentavexArray[" + index + "].X"));
            pressA();
            Assert.Equal(1, game.Get<int>("FentavexArray[" + index + "].State"));
            game.Set("player.X", 800f);
        }

        // Snorkles the carried Fentavex and puts it down once its pieces have landed.
        static void SnorkleAndPutDown(GameDriver game, int index)
        {
            game.Tap(Keys.Y);
            game.Until(() => game.Get<int>("FentavexArray[" + index + "].State") == 1, 200);
            game.Tap(Keys.B);
            // Forty updates pass after B so the put-down is finished before the next step.
            game.Frames(40);
        }

        // Picks the piece up and holds the pad's trigger (axis 4 left, 5 right): the piece goes on turning.
        static void TurnWithTrigger(GameDriver game, string piece, int trigger)
        {
            game.Set("player.X", game.Get<float>(piece + ".X"));
            game.Tap(Keys.A);
            // State 2 is what a piece held by the player reads, as PlacePiece also expects.
            Assert.Equal(2, game.Get<int>(piece + ".State"));
            game.Axis(trigger, short.MaxValue);
            game.Frames(2);
            // The rotation is read after two updates and again five later; it must have changed
            // while the right stick rests.
            float turned = game.Get<float>(piece + ".Rotation");
            game.Frames(5);
            Assert.NotEqual(turned, game.Get<float>(piece + ".Rotation"));
            // short.MinValue moves the trigger axis to the opposite end of its range, releasing
            // it.
            game.Axis(trigger, short.MinValue);
        }

        // Picks the crescent up, turns it with L into the rotation category and drops it over the first RP.
        static void PlacePiece(GameDriver game, int piece, int category)
        {
            string cres = "CresArray[" + piece + "]";
            game.Set("player.X", game.Get<float>(cres + ".X"));
            game.Tap(Keys.A);
            Assert.Equal(2, game.Get<int>(cres + ".State"));
            game.Press(Keys.L);
            // Holding L turns the crescent until its RotationCategory equals the one asked for.
            game.Until(() => game.Get<int>(cres + ".RotationCategory") == category, 70);
            game.Release(Keys.L);
            game.Set("player.X", 240f);
            game.Tap(Keys.B);
        }
    }
}
