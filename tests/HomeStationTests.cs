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
    }
}
