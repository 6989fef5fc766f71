/*
 * Walks through the menu screens: the tutorial video, pause, the help menu with its construction,
 * graphemes and controls boards, and the quit screen. After each key or button, the test checks
 * the state name. AtHelp builds the shared start of home, then pause, then help. PlayNext presses
 * A only after the previous cue has stopped and returns the name of the cue that began. Because of
 * that, a run of PlayNext calls reads off the order in which a letter's cues play.
 */
using System.Diagnostics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GarneTra.Tests
{
    public class ScreensTests
    {
        // Starts the game at the home station, then opens the help menu from the pause screen.
        static GameDriver AtHelp()
        {
            // The caller owns the returned driver; each test disposes it with a using block.
            GameDriver game = new GameDriver();
            // S leaves the title, Start opens pause and Y opens help from pause.
            game.Tap(Keys.S);
            game.TapPad(Buttons.Start);
            game.TapPad(Buttons.Y);
            return game;
        }

        static string[] Cues(GameDriver game)
        {
            // These are the cue names of the letter or grapheme under the board's cursor.
            return game.Get<string[]>("player.HelpConTotalSoundsString");
        }

        // Presses A on a board and answers the cue it played, once the one before has ended.
        static string PlayNext(GameDriver game)
        {
            // A is pressed only once the previous cue has stopped, so the returned names follow
            // one another in turn.
            game.Until(() => !game.Get<Cue>("player.HelpConActiveSoundCue").IsPlaying);
            game.Pad(Buttons.A, true);
            game.Frames(1);
            // One update after A goes down the cue must already be playing; its name is taken
            // before A is released.
            Cue cue = game.Get<Cue>("player.HelpConActiveSoundCue");
            Assert.True(cue.IsPlaying);
            game.Pad(Buttons.A, false);
            game.Frames(1);
            return cue.Name;
        }

        [Fact]
        public void PadXAtHomePlaysTheTutorialVideoUntilItsLengthHasPassedOrPadBSkipsIt()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                game.TapPad(Buttons.X);
                Assert.Equal("video", game.State);
                // The video frame is drawn into a texture as wide as the 1280 window.
                Texture2D frame = game.Get<Texture2D>("videoTexture");
                Assert.Equal(1280, frame.Width);
                Assert.False(string.IsNullOrEmpty(game.Resource("vidMsg")));
                game.TapPad(Buttons.B);
                Assert.Equal("play", game.State);

                // Left alone, the video ends once its length has passed, so real time is measured
                // and must fall between 2.9 and 6 seconds.
                Stopwatch clock = Stopwatch.StartNew();
                game.Tap(Keys.X);
                Assert.Equal("video", game.State);
                game.Until(() => game.State == "play", 1000);
                Assert.InRange(clock.Elapsed.TotalSeconds, 2.9, 6);
            }
        }

        [Fact]
        public void PauseOpensOnPOrPadStartAndResumesOnItsKeysAndButtons()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                // Start reopens pause before each of the four pad buttons, and every one of them
                // resumes play.
                foreach (Buttons resume in new[] { Buttons.A, Buttons.Start, Buttons.B, Buttons.Back })
                {
                    game.TapPad(Buttons.Start);
                    Assert.Equal("pause", game.State);
                    game.TapPad(resume);
                    Assert.Equal("play", game.State);
                }
                // On the keyboard, both A and P resume, so P closes pause as well as opening it.
                foreach (Keys resume in new[] { Keys.A, Keys.P })
                {
                    game.Tap(Keys.P);
                    Assert.Equal("pause", game.State);
                    game.Tap(resume);
                    Assert.Equal("play", game.State);
                }
                // Y also opens help from pause on the keyboard.
                game.Tap(Keys.P);
                game.Tap(Keys.Y);
                Assert.Equal("help", game.State);
            }
        }

        [Fact]
        public void HelpMenuShowsItsImageOpensEachBoardAndGoesBackToPause()
        {
            using (GameDriver game = AtHelp())
            {
                Assert.NotNull(game.Get<Texture2D>("Help1Image"));
                game.Tap(Keys.A);
                game.Tap(Keys.P);
                Assert.Equal("help", game.State);
                // Pad Back, keyboard B and pad B each leave help for pause; pad Y reopens help
                // between them.
                game.TapPad(Buttons.Back);
                Assert.Equal("pause", game.State);
                game.TapPad(Buttons.Y);
                game.Tap(Keys.B);
                Assert.Equal("pause", game.State);
                game.TapPad(Buttons.Y);
                game.TapPad(Buttons.B);
                Assert.Equal("pause", game.State);

                // From help, A, Y and X open the construction, graphemes and controls boards, and
                // pad B returns to help before the next button.
                game.TapPad(Buttons.Y);
                game.TapPad(Buttons.A);
                Assert.Equal("helpConstruction", game.State);
                game.TapPad(Buttons.B);
                game.TapPad(Buttons.Y);
                Assert.Equal("helpGraphemes", game.State);
                game.TapPad(Buttons.B);
                game.TapPad(Buttons.X);
                Assert.Equal("helpControls", game.State);
            }
        }

        [Fact]
        public void ConstructionBoardMovesItsCursorPlaysTheLettersCuesInTurnAndSetsTheSpeed()
        {
            using (GameDriver game = AtHelp())
            {
                // The construction board opens on the letter whose cues are a1 to a3.
                game.TapPad(Buttons.A);
                Assert.Equal(new[] { "a1", "a2", "a3" }, Cues(game));
                // One step down and one right moves the cursor to pixel 400, 104, onto the letter
                // with cues o1 to o3.
                game.TapPad(Buttons.DPadDown);
                game.TapPad(Buttons.DPadRight);
                Assert.Equal(400, game.Get<int>("player.blinkingCursorX"));
                Assert.Equal(104, game.Get<int>("player.blinkingCursorY"));
                Assert.Equal(new[] { "o1", "o2", "o3" }, Cues(game));
                Assert.Equal("o1", PlayNext(game));
                Assert.Equal("o2", PlayNext(game));
                Assert.Equal("o3", PlayNext(game));
                // After the third cue the turn wraps back to o1.
                Assert.Equal("o1", PlayNext(game));

                // X raises the speed by one, to 6, and each Y lowers it by one, so two presses
                // leave 4.
                game.TapPad(Buttons.X);
                Assert.Equal(6, game.Get<int>("player.HelpConSpeed"));
                game.TapPad(Buttons.Y);
                game.TapPad(Buttons.Y);
                Assert.Equal(4, game.Get<int>("player.HelpConSpeed"));
                game.TapPad(Buttons.Back);
                Assert.Equal("help", game.State);
            }
        }

        [Fact]
        public void ConstructionBoardStartsTheNextLettersAnimationWithinItsFrames()
        {
            using (GameDriver game = AtHelp())
            {
                game.TapPad(Buttons.A);
                game.TapPad(Buttons.DPadDown);
                // On this letter HelpConFrames is 6, so HelpConNum runs from 0 to 5.
                Assert.Equal(6, game.Get<int>("player.HelpConFrames"));
                // Moving on at frame 5, the last of six, checks that the counter ends up inside
                // the new letter's frames rather than past them.
                game.Until(() => game.Get<int>("HelpConNum") == 5);
                game.TapPad(Buttons.DPadDown);
                Assert.InRange(game.Get<int>("HelpConNum"), 0, game.Get<int>("player.HelpConFrames") - 1);
            }
        }

        [Fact]
        public void GraphemesBoardMovesItsCursorAndPlaysTheGraphemesCuesInTurn()
        {
            using (GameDriver game = AtHelp())
            {
                // The graphemes board opens on the grapheme whose first cue is b1.
                game.TapPad(Buttons.Y);
                Assert.Equal("b1", Cues(game)[0]);
                // Left then up moves the cursor to pixel 712, 461, onto ough, whose cues then play
                // in turn.
                game.TapPad(Buttons.DPadLeft);
                game.TapPad(Buttons.DPadUp);
                Assert.Equal(712, game.Get<int>("player.blinkingCursorX"));
                Assert.Equal(461, game.Get<int>("player.blinkingCursorY"));
                Assert.Equal("ough1", PlayNext(game));
                Assert.Equal("ough2", PlayNext(game));
                game.TapPad(Buttons.Back);
                Assert.Equal("help", game.State);
            }
        }

        [Fact]
        public void ControlsScreenGoesBackToHelpOnPadBOrBack()
        {
            using (GameDriver game = AtHelp())
            {
                // Pad X reopens the controls screen before each of B and Back returns to help.
                foreach (Buttons back in new[] { Buttons.B, Buttons.Back })
                {
                    game.TapPad(Buttons.X);
                    Assert.Equal("helpControls", game.State);
                    game.TapPad(back);
                    Assert.Equal("help", game.State);
                }
            }
        }

        [Fact]
        public void QuitScreenOpensOnPadBackCancelsOnBAndEndsTheProgramOnA()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tap(Keys.S);
                // Both pad Back and Escape open quit; B cancels back to play, and A ends the
                // program, which Finished reports.
                game.TapPad(Buttons.Back);
                Assert.Equal("quit", game.State);
                game.TapPad(Buttons.B);
                Assert.Equal("play", game.State);
                game.Tap(Keys.Escape);
                Assert.Equal("quit", game.State);
                game.TapPad(Buttons.A);
                Assert.True(game.Finished);
            }
        }
    }
}
