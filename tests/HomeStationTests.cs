/*
 * Drives the game through GameDriver, pressing keys, pad buttons and stick axes, stepping updates
 * and reading game fields by path strings. The tests check the title screen, the home station
 * reached with S, the magnet and blueprint pick-ups, jumping, stick running and the left wall.
 * Each test builds its own driver in a using block, so no state carries over from one test to the
 * next.
 */
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GarneTra.Tests
{
    public class HomeStationTests
    {
        [Fact]
        public void StartsToTheTitleScreenInA1280By720Window()
        {
            using (GameDriver game = new GameDriver())
            {
                Assert.Equal("title", game.State);
                Assert.Equal(1280, game.Game.GraphicsDevice.Viewport.Width);
                Assert.Equal(720, game.Game.GraphicsDevice.Viewport.Height);
                Assert.False(string.IsNullOrEmpty(game.Resource("pressStart")));
            }
        }

        [Fact]
        public void KeySShowsTheHomeStation()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                Assert.Equal("play", game.State);
                Assert.Equal("home", game.Get<string>("currentLevel.LevelTitle"));
            }
        }

        [Fact]
        public void WalksJumpsAndPicksUpTheMagnetAndTheBlueprints()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                game.Press(Keys.Left);
                game.Until(() => game.Get<bool>("player.PUmagnet"), 60);
                game.Release(Keys.Left);
                // Walking left from the start reaches the magnet while the blueprints, to the
                // right, are still not picked up.
                Assert.False(game.Get<bool>("player.PUblueprints"));

                game.Press(Keys.Right);
                game.Until(() => game.Get<bool>("player.PUblueprints"), 60);
                game.Release(Keys.Right);
                // The message is three resources joined by "\n\r", line feed before carriage
                // return, in that order.
                Assert.Equal(game.Resource("String1") + "\n\r" + game.Resource("s0b") + "\n\r" + game.Resource("s0c"),
                    game.Call("FindBlueprintsMessage", 0));

                game.Press(Keys.Up);
                // The player stands at Y 352, so Y dropping below 300 shows the jump has risen.
                game.Until(() => game.Get<float>("player.Y") < 300, 30);
                game.Release(Keys.Up);
                // Once JumpState clears, the player must have landed back exactly on 352.
                game.Until(() => !game.Get<bool>("player.JumpState"), 120);
                Assert.Equal(352f, game.Get<float>("player.Y"));
            }
        }

        [Fact]
        public void TheStickFarOverRunsAsFarRightAsLeft()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                // Both pushes are about 0.9 of the stick's range in each direction: 32767 × 0.9 ≈
                // 29490 and 32768 × 0.9 ≈ 29491.
                float left = Run(game, -29491);
                float right = Run(game, 29490);
                // The left distance is negative, so negating it lets one 150 to 250 window check
                // both runs.
                Assert.InRange(-left, 150f, 250f);
                Assert.InRange(right, 150f, 250f);
            }
        }

        [Fact]
        public void WallsStopThePlayer()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                game.Press(Keys.Left);
                game.Frames(90);
                game.Release(Keys.Left);
                game.Frames(30);
                // After 90 updates of Left and 30 at rest, the player must be stopped between X 31
                // and 40 and still on the ground at 352.
                Assert.InRange(game.Get<float>("player.X"), 31f, 40f);
                Assert.Equal(352f, game.Get<float>("player.Y"));
            }
        }

        // Pushes the left stick (0.9 of its way) from the middle of the station for 20 updates; gives how far the player went.
        static float Run(GameDriver game, short stick)
        {
            // Both runs start from X 2400, so their distances can be compared.
            game.Set("player.X", 2400f);
            game.Axis(0, stick);
            game.Frames(20);
            // The stick is centred and 20 more updates pass before X is read, so any remaining
            // motion is included in the distance.
            game.Axis(0, 0);
            game.Frames(20);
            return game.Get<float>("player.X") - 2400f;
        }
    }
}
