/*
 * Runs one frame of game logic as a state machine keyed on the string currentLevel.gameState, with
 * one switch case per screen: title, play, pause, a save-failed notice, video, three help boards
 * and the quit prompt. Button and key presses are mostly detected as edges, by comparing this
 * frame's pad or keyboard state with the previous frame's copy in oldgamepadstate or oldState. The
 * title screen picks the controlling pad and player name. Play then drives camera, movement,
 * collision, pickups and timing through helpers in the partial class. The help boards move a
 * cursor over a fixed grid, look up sound cue names for the cell under it and play them one at a
 * time.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;





#endregion

namespace GarneTra
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>



        #region Update Method


        protected override void Update(GameTime gameTime)
        {





            // reload current gamestates gamepad controls
            gamePadState = GamePad.GetState(player.controllingPlayer);


            // Language updates for each control when switch the splash screen appears the first time
            // and then moves onto the main menu which is the second case
            switch (currentLevel.gameState)
            {
                // Title screen: stays here each frame until a Start press yields a player name
                // while the guide is closed, or until S is pressed on the keyboard.
                case "title":



                    // Every pad is polled each frame, and the first index found with Start held
                    // becomes the controlling player, so if pads One and Three press together, One
                    // wins.
                    for (PlayerIndex playerIndex = PlayerIndex.One; playerIndex <= PlayerIndex.Four; playerIndex++)
                    {
                            // A local snapshot per index, kept apart from gamePadState, which
                            // still holds the earlier controlling player's pad.
                            GamePadState gamepadState = GamePad.GetState(playerIndex);

                            // Has the player pressed the Start button?
                            if (gamepadState.Buttons.Start == ButtonState.Pressed)
                            {
                                // See if we already know who this player is.
                                player.controllingPlayer = playerIndex;
                                // SignedInGamers is indexed by PlayerIndex and gives null when
                                // that controller has no signed-in profile.
                                SignedInGamer gamer = Gamer.SignedInGamers[player.controllingPlayer];

                                if (gamer != null)
                                {
                                    // A non-null playerName is what lets the title screen advance
                                    // in the check further down this case.
                                    player.playerName = gamer.Gamertag;
                                    gamer.Presence.PresenceMode = GamerPresenceMode.MainMenu;
                                 
                                }

                                else
                                {
                                    // If this player is not signed in, display the sign in screen and 
                                    // wait until they have signed in before loading the game.
                                    Guide.ShowSignIn(1, false);




                                    // The same index is looked up again after asking for sign-in;
                                    // if it is still null, playerName is left as it was and the
                                    // title state remains, so this loop runs again next frame.
                                    gamer = Gamer.SignedInGamers[player.controllingPlayer];

                                    if (gamer != null)
                                    {
                                        player.playerName = gamer.Gamertag;
                                        gamer.Presence.PresenceMode = GamerPresenceMode.MainMenu;
                                    }

                                }

                                // This break leaves only the for loop, not the switch, so the
                                // advance and keyboard checks below still run in this frame.
                                break;
                            }
                    
                    }
                      
                    





                    // Requiring the guide to be hidden keeps this from firing while a sign-in or
                    // other guide overlay is on screen.
                    if (!(player.playerName == null) && !Guide.IsVisible)
                    {
                        // Code for choosing a hard drive to store the data


                         if (!Guide.IsVisible)
                        {
                            // Once the user has chosen a storage device and provided access,
                            // the code in DoLoad() will run. Here, the callback for the
                            // selector is defined to be DoLoad.
                            m_resultStorage = null;

                            // BeginShowSelector returns at once and the device is chosen
                            // asynchronously, so the state changes to play below before DoLoad has
                            // run.
                            StorageDevice.BeginShowSelector(player.controllingPlayer, new AsyncCallback(DoLoad), null);
                        }

                        // The title exit sets opacity to 0.9 through the controller path and to
                        // 0.7 through the S key path.
                        opacity = 0.9f;


                        // Rereading from the new controlling player means oldgamepadstate, saved
                        // at the end of this frame, records Start as held. So in play next frame
                        // the still-held Start is not a new press and does not open the pause
                        // menu.
                        gamePadState = GamePad.GetState(player.controllingPlayer);
                        currentLevel.gameState = "play";    // so the instruction screen will pop up
                    }
                    



                    // The keyboard path goes straight to play, skipping sign-in and storage
                    // selection, so playerName may still be null there.
                    KeyboardState Keystate = Keyboard.GetState();
                    if (Keystate.IsKeyDown(Keys.S))
                    {
                        // Only the opacity change waits for a fresh press; the state switch below
                        // happens even if S was already held on the previous frame.
                        if (oldState.IsKeyDown(Keys.S) == false)
                        {
                            opacity = 0.7f;
                           

                        }

                        currentLevel.gameState = "play";    // so the instruction screen will pop up

                    }



                    // oldState is only saved in the cases that read the keyboard, so a keyboard
                    // edge check compares against the last frame in which such a case ran.
                    oldState = Keystate;




                    break;


                // Play: reads the quit and pause inputs, then runs all per-frame gameplay in
                // order. The rest of this case still runs on the frame the state changes.
                case "play":    // it is already defaulted to play meaning this is the first screen to pop up

                    // quit button, if player presses quit button then go to the quit game state
                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        // Edge test: a Back held across frames triggers only once, on the frame
                        // where it is pressed now but was not pressed last frame.
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "quit";
                        }

                    }


                    // pause button, if player presses pause button then go to the pause menu
                    if (gamePadState.Buttons.Start == ButtonState.Pressed)
                    {
                        // Later assignments overwrite earlier ones, so if Back and Start are both
                        // newly pressed in one frame the state ends as pause. The same holds for
                        // Escape and P below.
                        if (oldgamepadstate.Buttons.Start != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "pause";
                        }

                    }

                    // keyboard controls for debugging game and menus
                    Keystate = Keyboard.GetState();


                    // Keyboard equivalents: Escape goes to quit and P goes to pause, each on a
                    // fresh press only.
                    if (Keystate.IsKeyDown(Keys.Escape))
                    {
                        if (!oldState.IsKeyDown(Keys.Escape))
                        {
                            currentLevel.gameState = "quit";
                        }

                    }


                    if (Keystate.IsKeyDown(Keys.P))
                    {
                        if (!oldState.IsKeyDown(Keys.P))
                        {
                            currentLevel.gameState = "pause";
                        }

                    }

                    // Saved here, before the movement helpers, which still receive this frame's
                    // Keystate for their own checks.
                    oldState = Keystate;



                    // run sound update
                    audioEngine.Update();



                    // Camera handling, for walking offscreen to left or right, or up or down to load a new level
                    CameraHandle();




                    // Player move left, right, up and down controls for keyboard and gamepad.

                    // Player moving left right
                    // player movement horizontally

                    // run movernent horizontal
                    PlayerMoveX(gamePadState, Keystate);




                    // Player collision detection for movement X and Y
                    PlayerCollisionDetection();





                    // player movement vertically
                    PlayerMoveY(gamePadState, Keystate);





                    // you must run movement for the collision detection to run until its kept separate
                    player.X = player.X + player.xspeed;




                    // Pickups and the video trigger exist only on the level titled home. The
                    // helpers after this block run on every level.
                    if (currentLevel.LevelTitle == "home")
                    {

                        // pick up objects, check if the boy is near a pickup object and pick it up
                        if (player.PUblueprints == false)
                        {
                            // The player must be at Y exactly 352 and strictly between X 268 and
                            // 300; for example, X of 280 and Y of 352 picks up the blueprints, but
                            // X of 300 does not.
                            if (player.X > 268 && player.X < 300 && player.Y == 352)
                            {
                                // Nothing in this method clears the flag, so once it is set the
                                // position check is skipped on later frames.
                                player.PUblueprints = true;

                            }
                        }

                        if (player.PUmagnet == false)
                        {
                            if (player.X > 108 && player.X < 140 && player.Y == 352)
                            {
                                player.PUmagnet = true;
                            }
                        }







                        // && binds tighter than ||, so the pad X needs a fresh press but the
                        // keyboard X fires whenever it is held. Either way the state leaves play,
                        // so this case stops running.
                        if (gamePadState.Buttons.X == ButtonState.Pressed && oldgamepadstate.Buttons.X != ButtonState.Pressed || Keystate.IsKeyDown(Keys.X))
                        {
                            // Playback starts here, and the video case below watches Vplayer.State
                            // to know when to return to play.
                            Vplayer.Play(video);    // video player plays video specified above in declarations
                            currentLevel.gameState = "video";
                        }






                      }



                        // Runs on every level, after horizontal movement has been applied to
                        // player.X.
                        FentavexUpdate(gamePadState, Keystate);



                    // run pieces method which checks to see if the pieces are moving and moved the player if they are
                    Pieces(gamePadState, Keystate);

                        // Time is added only while in play, so m_TotalSeconds leaves out time
                        // spent paused, in menus or in the video.
                        m_ElapsedSeconds = gameTime.ElapsedGameTime.TotalSeconds;
                        m_TotalSeconds += m_ElapsedSeconds;






                        break;





                    // below this point is pause menu in game

                case "pause":

                    // Pause menu: A, Start, B and Back each resume play on a fresh press. Start
                    // needs releasing and pressing again after the press that paused.
                    if (gamePadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.A != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }

                    if (gamePadState.Buttons.Start == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Start != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }

                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }
                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }


                    // Y is checked after the resume buttons, so pressing it with any of them in
                    // one frame opens help rather than resuming.
                    if (gamePadState.Buttons.Y == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Y != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }





                    
                    // keyboard confirm and cancel controls for pause menu
                    Keystate = Keyboard.GetState();


                    // Keyboard resume works on a fresh A or P, and Y opens help, again winning
                    // because it is checked last.
                    if (Keystate.IsKeyDown(Keys.A))
                    {
                        if (!oldState.IsKeyDown(Keys.A))
                        {
                            currentLevel.gameState = "play";
                        }

                    }

                    if (Keystate.IsKeyDown(Keys.P))
                    {
                        if (!oldState.IsKeyDown(Keys.P))
                        {
                            currentLevel.gameState = "play";
                        }

                    }


                    

                    if (Keystate.IsKeyDown(Keys.Y))
                {
                    if (!oldState.IsKeyDown(Keys.Y))
                    {
                        currentLevel.gameState = "help";
                    }

                }



                    
                    // Saved so that the P that resumed play is not seen as a new press by play's
                    // pause check next frame.
                    oldState = Keystate;

               


                    break;


                // Shown when a save fails: any of four pad buttons returns to play. The keyboard
                // is not read here, so oldState keeps its last saved value.
                case "SaveFailed":

                    if (gamePadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.A != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }

                    

                    if (gamePadState.Buttons.Start == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Start != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }

                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }
                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }


                    break;








                case "video":

                    // Stopped covers both the video reaching its end and the Stop calls below, so
                    // either way control returns to play.
                    if (Vplayer.State == MediaState.Stopped)
                    {
                        currentLevel.gameState = "play";
                    }




                    // Each pad button needs a fresh press, and the two tests are joined by ||, so
                    // either B or Back cancels the video.
                    if (gamePadState.Buttons.B == ButtonState.Pressed && oldgamepadstate.Buttons.B != ButtonState.Pressed || gamePadState.Buttons.Back == ButtonState.Pressed && oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                    {

                        Vplayer.Stop();
                        currentLevel.gameState = "play";
                    }





                    // keyboard cancel controls for the video
                    Keystate = Keyboard.GetState();



                    // There is no edge test for the keyboard here, so a B or Escape already held
                    // when the video started stops it on the first video frame.
                    if (Keystate.IsKeyDown(Keys.B) || Keystate.IsKeyDown(Keys.Escape) )
                    {
                        Vplayer.Stop();
                        currentLevel.gameState = "play";
                    }





                    oldState = Keystate;


                    break;




               

                // Help menu: A opens the construction board, X the controls page, Y the grapheme
                // board, and Back or B goes back to pause.
                case "help":





                    if (gamePadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.A != ButtonState.Pressed)
                        {


                            // if the player selects the construction board button display the board
                            player.blinkingCursorX = 127;
                            // Both boards start their cursor at X 127 and Y 71, the same top-left
                            // cell their navigation wraps back to.
                            player.blinkingCursorY = 71;

                            // The list of cue names for the cell under the cursor is fetched
                            // before the board opens, so a first A press already has sounds to
                            // play.
                            player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);

                            currentLevel.gameState = "helpConstruction";

                        }

                    }


                   
                  





                    // The controls page needs no cursor setup, unlike the two boards.
                    if (gamePadState.Buttons.X == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.X != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "helpControls";
                        }

                    }


                    if (gamePadState.Buttons.Y == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Y != ButtonState.Pressed)
                        {


                            // if the player selects the grapheme board button display the board
                            player.blinkingCursorX = 127;
                            player.blinkingCursorY = 71;

                            // The grapheme board stores its lookup in the same
                            // HelpConTotalSoundsString field that the construction board uses.
                            player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);



                            currentLevel.gameState = "helpGraphemes";

                        }

                    }



                   
                

                    // Back and B both return to the pause menu, not straight to play.
                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "pause";
                        }

                    }


                   

                   

                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "pause";

                           
                        }

                    }
                   

                    // keyboard confirm and cancel controls for help menu
                    Keystate = Keyboard.GetState();


               

                    


                    // A and P keep the state at help, and B returns to pause, each on a fresh key
                    // press.
                    if (Keystate.IsKeyDown(Keys.A))
                    {
                        if (!oldState.IsKeyDown(Keys.A))
                        {
                            currentLevel.gameState = "help";
                        }

                    }


                    if (Keystate.IsKeyDown(Keys.B))
                    {
                        if (!oldState.IsKeyDown(Keys.B))
                        {
                            currentLevel.gameState = "pause";
                        }

                    }

                    if (Keystate.IsKeyDown(Keys.P))
                    {
                        if (!oldState.IsKeyDown(Keys.P))
                        {
                            currentLevel.gameState = "help";
                        }

                    }



                    oldState = Keystate;


                    break;


                // Construction board: a two-column grid navigated with the D-pad. A plays the
                // cell's sounds one per press, and X and Y change a speed setting.
                case "helpConstruction":


                    //Controls


                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }

                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }




                    // A button, to hear the name of the letter
                    if (gamePadState.Buttons.A == ButtonState.Pressed)
                    {
                        // HelpConActiveSoundCue must already be non-null when this runs, since
                        // IsPlaying is read. A press made while a cue is still playing is ignored,
                        // but it still counts as consumed, so the button must be released and
                        // pressed again.
                        if (oldgamepadstate.Buttons.A != ButtonState.Pressed && player.HelpConActiveSoundCue.IsPlaying == false)
                        {


                          

                            // HelpConSoundNumber picks which name to play from the list for the
                            // current cell.
                            player.HelpConActiveSoundCue = soundBank.GetCue(player.HelpConTotalSoundsString[player.HelpConSoundNumber]);

                         
                           




                            player.HelpConActiveSoundCue.Play();
                            player.HelpConSoundNumber = player.HelpConSoundNumber + 1;

                            // Each press steps to the next sound and wraps: with
                            // HelpConTotalSounds of 3 the index goes 0, 1, 2 and then back to 0.
                            if (player.HelpConSoundNumber >= player.HelpConTotalSounds)
                            {
                                player.HelpConSoundNumber = 0;

                            }



                        }

                    }





                    // X button raises the speed setting
                    if (gamePadState.Buttons.X == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.X != ButtonState.Pressed)
                        {
                            // The speed stays within 1 to 20: pressing X at 20 gives 21, which
                            // wraps to 1.
                            player.HelpConSpeed = player.HelpConSpeed + 1;

                            if (player.HelpConSpeed > 20)
                            {
                                player.HelpConSpeed = 1;
                            }








                        }

                    }


                    // Y button lowers the speed setting
                    if (gamePadState.Buttons.Y == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Y != ButtonState.Pressed)
                        {

                            // Pressing Y at 1 gives 0, which wraps to 20.
                            player.HelpConSpeed = player.HelpConSpeed - 1;

                            if (player.HelpConSpeed < 1)
                            {
                                player.HelpConSpeed = 20;
                            }



                        }

                    }
                    //Directional pad navigates around the butons
                    if (gamePadState.DPad.Down == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Down != ButtonState.Pressed)
                        {
                            // The rows are 33 apart, from 71 to 467, making 13 rows: at 434 Down
                            // moves to 467, and at 467 the check fails and the cursor wraps to 71.
                            if (player.blinkingCursorY <= 434)
                            {
                                player.blinkingCursorY = player.blinkingCursorY + 33;

                                player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);// Find the letters for the new cursor pos
                            }

                            else
                            {
                                player.blinkingCursorY = 71;
                                player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);
                            }

                        }

                    }

                    if (gamePadState.DPad.Up == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Up != ButtonState.Pressed)
                        {

                            // At the top row, Up wraps to the bottom row at 467; otherwise it
                            // moves up one row by 33.
                            if (player.blinkingCursorY <= 71)
                            {

                                player.blinkingCursorY = 467;

                                player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);


                            }
                            else
                            {

                                player.blinkingCursorY = player.blinkingCursorY - 33;
                                player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);
                            }
                        }
                            

                       

                    }


                    if (gamePadState.DPad.Right == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Right != ButtonState.Pressed)
                        {
                            // There are only two columns, 127 and 400. Right moves only from the
                            // left column and does not wrap.
                            if (player.blinkingCursorX <= 127)
                            {
                                player.blinkingCursorX = 400;
                                player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);
                            }

                        }

                    }


                    if (gamePadState.DPad.Left == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Left != ButtonState.Pressed)
                        {
                            // Left moves back to column 127 only from 400 or beyond, so pressing
                            // it in the left column does nothing.
                            if (player.blinkingCursorX >= 400)
                            {
                                player.blinkingCursorX = 127;
                                player.HelpConTotalSoundsString = HelpConFindLetter(player.blinkingCursorX, player.blinkingCursorY);
                            }
                        }
                            

                        
                    }







                    break;



                // Grapheme board: a 10 by 7 grid of 65-pixel cells with wrapping D-pad navigation.
                // It has no speed controls, and A plays the cell's sounds the same way as the
                // construction board.
                case "helpGraphemes":


                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }

                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }



                    // A button, to hear the name of the letter
                    if (gamePadState.Buttons.A == ButtonState.Pressed)
                    {
                        // As on the construction board, the active cue must be non-null and must
                        // have finished before the next sound starts.
                        if (oldgamepadstate.Buttons.A != ButtonState.Pressed && player.HelpConActiveSoundCue.IsPlaying == false)
                        {

                            player.HelpConActiveSoundCue = soundBank.GetCue(player.HelpConTotalSoundsString[player.HelpConSoundNumber]);

                        
                          

                            player.HelpConActiveSoundCue.Play();
                            player.HelpConSoundNumber = player.HelpConSoundNumber + 1;

                            if (player.HelpConSoundNumber >= player.HelpConTotalSounds)
                            {
                                player.HelpConSoundNumber = 0;

                            }



                        }

                    }





                    //Directional pad navigates around the butons
                    if (gamePadState.DPad.Down == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Down != ButtonState.Pressed)
                        {
                            // The rows run from 71 to 461 in steps of 65, making 7 rows: Down at
                            // 396 moves to 461, and at 461 it wraps to 71.
                            if (player.blinkingCursorY <= 396)
                            {
                                player.blinkingCursorY = player.blinkingCursorY + 65;

                                player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);// Find the letters for the new cursor pos
                            }

                            else
                            {
                                player.blinkingCursorY = 71;
                                player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme  (player.blinkingCursorX, player.blinkingCursorY);
                            }

                        }

                    }

                    if (gamePadState.DPad.Up == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Up != ButtonState.Pressed)
                        {

                            // At the top row, Up wraps to 461; otherwise it moves up 65.
                            if (player.blinkingCursorY <= 71)
                            {

                                player.blinkingCursorY = 461;

                                player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);


                            }
                            else
                            {

                                player.blinkingCursorY = player.blinkingCursorY - 65;
                                player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);
                            }
                        }



                    }


                    if (gamePadState.DPad.Right == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Right != ButtonState.Pressed)
                        {
                            // The columns run from 127 to 712 in steps of 65, making 10 columns:
                            // Right at 647 moves to 712, and at 712 it wraps to 127.
                            if (player.blinkingCursorX <= 647)
                            {
                                player.blinkingCursorX = player.blinkingCursorX + 65;

                                player.HelpConTotalSoundsString  = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);
                            }

                            else
                            {
                                    player.blinkingCursorX = 127;
                                    player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme (player.blinkingCursorX, player.blinkingCursorY);
                                
                            }

                        }

                    }


                    if (gamePadState.DPad.Left == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.DPad.Left != ButtonState.Pressed)
                        {
                            // Left moves back 65 while X is 192 or more; from the first column at
                            // 127 it wraps to 712.
                            if (player.blinkingCursorX >= 192)
                            {
                                player.blinkingCursorX = player.blinkingCursorX - 65;
                                player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);
                            }

                            else
                            {
                               
                                    player.blinkingCursorX = 712;
                                    player.HelpConTotalSoundsString = HelpGraphemeFindGrapheme(player.blinkingCursorX, player.blinkingCursorY);
                              
                            }
                        }



                    }






                    break;


                // Controls page: B or Back returns to the help menu, with no other input.
                case "helpControls":





                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }
                    // back button, if player presses back button then go to the help menu
                    if (gamePadState.Buttons.Back == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.Back != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "help";
                        }

                    }




                    break;





                // Quit prompt: A exits the game and B returns to play, both needing a fresh pad
                // press.
                case "quit":

                    if (gamePadState.Buttons.A == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.A != ButtonState.Pressed)
                        {
                            this.Exit();


                        }

                    }


                    if (gamePadState.Buttons.B == ButtonState.Pressed)
                    {
                        if (oldgamepadstate.Buttons.B != ButtonState.Pressed)
                        {
                            currentLevel.gameState = "play";
                        }

                    }





                    // keyboard confirm and cancel controls for quit game , allows you to go back to the game or quit
                    Keystate = Keyboard.GetState();


                    // The keyboard here has no edge test and does not save oldState, so any A held
                    // when this screen appears exits at once.
                    if (Keystate.IsKeyDown(Keys.A))
                    {
                      
                                this.Exit();
                      

                    }


                    if (Keystate.IsKeyDown(Keys.B))
                    {
                        
                                currentLevel.gameState = "play";
                        

                    }


                    break;


                // Nothing in this method leaves the fade state, so it only ends if other code
                // changes gameState.
                case "fade":

                    break;


                default:

                    // Any state string not matched above falls back to play, so a misspelled state
                    // turns into play on the next frame.
                    currentLevel.gameState = "play";


                    break;




            }







            // Saved on every frame whatever the state, so the pad edge tests in every case compare
            // against exactly the previous frame.
            oldgamepadstate = gamePadState;












           

            // Lets the framework base class finish its own per-frame update after the state logic
            // has run.
            base.Update(gameTime);

        }
        #endregion
    }
}
