/*
 * Advances every snorkled piece through a per-frame state machine, for Cre pieces in CresArray and
 * LineSeg pieces in LineSegArray. Each piece waits for the snorkle animation, then falls to the
 * ground, is carried and rotated by the player, or is pulled by magnetization while
 * player.PUmagnet is set, and finally snaps onto the current RP entry of RParray. SnorkledCres and
 * SnorkledLines run the same stages over their own arrays and share player, currentLevel, RParray,
 * FentavexArray and oldgamepadstate; oldgamepadstate must still hold the previous frame's pad
 * state for the A and B press tests. A piece touching the current RP is checked by VerifyRP for
 * the selected sound and then by VerifyOSR. A pass snaps the piece; a fail plays sparks, calls
 * DestroyPieces, resets the RP's Ordinality and ends the pass early.
 */
#region Using Statements
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
#endregion

 

 
namespace GarneTra
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs one frame of updates for the first passedCres entries of CresArray; with passedCres
        /// of 0 or less the loop body never runs. joystick and keyboard are this frame's input. Pad
        /// buttons are compared with oldgamepadstate so A and B act once per press, while keyboard
        /// keys act on every frame they are held. Any return inside the loop ends the whole pass,
        /// so pieces after the one that hit the RP, or reached it by magnet, are not updated until
        /// the next call.
        /// </summary>
        public void SnorkledCres(int passedCres, GamePadState joystick,KeyboardState keyboard)
        {
            for (int i = 0; i <= passedCres - 1; i++)
            {
                // State is stored as an int and compared against CrePieceStateEnum values; a value
                // matching no case falls out of the switch and the piece is left untouched.
                switch (CresArray[i].State)
                {
                    case (int)CrePieceStateEnum.NotSnorkled:
                        // continue goes straight to the next array index, so pieces that are not
                        // yet snorkled cost nothing.
                        continue;

                    case (int)CrePieceStateEnum.Waiting:
                        // Pieces hold here until the snorkle animation reaches frame 7, then
                        // launch from 32 px right of the player. Each index starts 2 px higher
                        // than the one before it (i = 3 starts 6 px above player.Y), so several
                        // pieces launched together don't land on exactly the same spot.
                        if (AnimFrameNumSnorkle >= 7)
                        {
                            CresArray[i].State = (int)CrePieceStateEnum.Moving;
                            CresArray[i].X = player.X + 32;
                            CresArray[i].Y = player.Y - (i * 2);
                            // GlobalX and GlobalY are the launch point in 32 px tile units, e.g. a
                            // player.X of 96 gives 3.
                            CresArray[i].GlobalX = player.X / 32;
                            CresArray[i].GlobalY = player.Y / 32;
                            // With PUmagnet set, the Moving state just assigned is overridden, so
                            // the piece never falls and goes straight to the magnetized pull.
                            if (player.PUmagnet)
                            {
                                CresArray[i].State = (int)CrePieceStateEnum.Magnetized;
                            }
                        }
                        break;

                    case (int)CrePieceStateEnum.Moving:
                        int groundTile;
                        // TileCheck is sampled at the piece's X and again 32 px to its right. The
                        // piece counts as airborne only when both samples return 0, so a piece
                        // with either sample point on a tile stays where it is.
                        groundTile = TileCheck(CresArray[i].X, CresArray[i].Y);//Check to see if this cre piece is in the air, and move it down if it is.
                        if (groundTile == 0)
                        {
                            groundTile = TileCheck(CresArray[i].X + 32, CresArray[i].Y);
                        }
                        if (groundTile == 0)
                        {
                            // Falls 8 px per frame. The collision box is recomputed only on
                            // airborne frames, so a grounded piece keeps the box from its last
                            // frame in the air.
                            CresArray[i].Y += 8;
                            // Each rotation category places the 32×32 collision box at its own
                            // offset from the piece's X,Y. For example, with category 0 and the
                            // piece at (200, 300) the box starts at (216, 252). The Magnetized
                            // case repeats this same table, and a category outside 0 to 7 leaves
                            // the box unchanged.
                            switch (CresArray[i].RotationCategory)//Update colDetecRect to reflect movement through the air.
                            {
                                case 0:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 48;
                                    break;
                                case 1:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 56;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 48;
                                    break;
                                case 2:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 48;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 16;
                                    break;
                                case 3:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 8;
                                    break;
                                case 4:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 48;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 56;
                                    break;
                                case 5:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 56;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 8;
                                    break;
                                case 6:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 16;
                                    break;
                                case 7:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 48;
                                    break;
                            }
                        }
                        Rectangle colDetecRect;  //Check to see if Cre collides with repeat
                        Rectangle RParrayRect;
                        // Both boxes are 32×32; the RP box comes from the RParray entry at
                        // currentLevel.indexRP. Rectangle.Intersects needs a real overlap, so
                        // boxes that only share an edge do not count as contact.
                        colDetecRect = new Rectangle(CresArray[i].ColDetecX, CresArray[i].ColDetecY, 32, 32);
                        RParrayRect = new Rectangle(RParray[currentLevel.indexRP].ColDetecX, RParray[currentLevel.indexRP].ColDetecY, 32, 32);
                        if (colDetecRect.Intersects(RParrayRect))
                        {
                            // The sound chosen on the last-selected FentavexArray entry
                            // (TotalSoundsString at its SoundNumber) must equal the RP's required
                            // sound. On a mismatch, VerifyRP also moves the RP box back to the
                            // RP's own X,Y before returning false.
                            if (VerifyRP(FentavexArray[currentLevel.LastSelectedFawnik].TotalSoundsString[FentavexArray[currentLevel.LastSelectedFawnik].SoundNumber], RParray[currentLevel.indexRP].ReqSoundAsString))
                            {
                                 // VerifyOSR runs only after the sound matches, and it checks the
                                 // piece's shape, rotation and index against the active Fawnik. If
                                 // it returns false, control falls through to the failure steps
                                 // below, exactly as for a wrong sound.
                                 if (VerifyOSR(currentLevel.activeFawnik, CresArray[i].Shape, CresArray[i].Rotation, i)) //Here's where we get into ORDER STRING RELATION (ORS) TESTING!!! :)
                                 {
                                      // Snapped pieces are ignored by all later passes; RpIndex
                                      // records which RP entry the piece now belongs to.
                                      CresArray[i].State = (int)CrePieceStateEnum.Snapped;                                
                                      CresArray[i].RpIndex = currentLevel.indexRP;                               
                                      // With PUblueprints on and PUmagnet off, player.step records
                                      // the outcome. It is 7 while the RP is still incomplete and
                                      // 9 once the RP reads Complete. It becomes 10 when that
                                      // complete RP is the last one, e.g. indexRP 3 with totalRPs
                                      // 4.
                                      if ((player.PUblueprints) && (!player.PUmagnet) && (!(RParray[currentLevel.indexRP].Complete)))
                                      {
                                          player.step = 7;
                                      }
                                      if ( (player.PUblueprints) && (!player.PUmagnet) && (RParray[currentLevel.indexRP].Complete))
                                      {
                                          player.step = 9;
                                          if (currentLevel.indexRP == currentLevel.totalRPs - 1)
                                          {
                                              player.step = 10;
                                          } 
                                      }
                                      // This break leaves only the switch, so the failure steps
                                      // below are skipped and the loop goes on to the next piece.
                                      break;
                                 } 
                            }
                            // Reached when either check fails. The sparks slot gets a fresh cue
                            // from soundBank and plays only when the stored cue isn't already
                            // playing, so repeated failures in quick succession don't stack the
                            // sound.
                            if (!(currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].IsPlaying))
                            {
                                currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks");
                                currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].Play();
                            }
                            // A failed attempt sets step 8 when PUblueprints is on without
                            // PUmagnet. With both PUmagnet and PUblueprints on, step 50 is set
                            // instead.
                            if ((player.PUblueprints) && (!player.PUmagnet) && (!(RParray[currentLevel.indexRP].Complete)) )
                            {
                                player.step = 8;
                            }
                            if ((player.PUmagnet == true) && (player.PUblueprints == true) && (!(RParray[currentLevel.indexRP].Complete)))
                            {
                                player.step = 50;
                            }
                            // A failed attempt clears the pieces and restarts the RP at Ordinality
                            // 1. The return ends the pass at once, so the remaining indices are
                            // not visited this frame.
                            DestroyPieces();   //Destroys all the pieces on the screen, both cres and lineSegs.
                            RParray[currentLevel.indexRP].Ordinality = 1;  //resets the RP.Ordinality to 1.
                            return;
                        }

                        //Check to see if Player's collission rect comes into contact with cres' collission rect.  If so then reset collission and picture data
                        //and return the player to normal animation and create new piece.
                        Rectangle CresCollisRect;
                        Rectangle PlayerCollisRect;
                        // Pickup uses a much looser test than RP contact. It compares a 128×128
                        // box at the piece's X,Y against a 64×96 box at the player's X,Y.
                        CresCollisRect = new Rectangle((int)CresArray[i].X, (int)CresArray[i].Y, 128, 128);
                        PlayerCollisRect = new Rectangle((int)player.X, (int)player.Y, 64, 96);
                        // Only a player with HoldState 0 can pick up. On the pad, A counts only on
                        // the frame it changes from released to pressed; holding the keyboard A
                        // key retries on every frame.
                        if (player.HoldState == 0)  //Check A button and if player bumped into a cre piece.  If so, he'll pick it up.
                        {
                            if ((joystick.Buttons.A == ButtonState.Pressed && oldgamepadstate.Buttons.A != ButtonState.Pressed) || (keyboard.IsKeyDown(Keys.A)))
                            {
                                if (CresCollisRect.Intersects(PlayerCollisRect))
                                {
                                    // The piece jumps to the player's position. On the level whose
                                    // LevelTitle is "home", HoldState is left at 0, so the pickup
                                    // gate stays open there even while a piece is carried.
                                    CresArray[i].State = (int)CrePieceStateEnum.PickedUp;
                                    CresArray[i].X = player.X;
                                    CresArray[i].Y = player.Y;
                                    if (currentLevel.LevelTitle != "home")
                                    {
                                        player.HoldState = 1;
                                    }
                                    // m_AnimFrameNumPlayer is reset to 0 together with pickingUp,
                                    // so the player's animation counter starts again from its
                                    // first frame.
                                    player.pickingUp = true;
                                    m_AnimFrameNumPlayer = 0;

                                    // Under PUblueprints, the first pickup made at step 5 moves
                                    // the player on to step 6.
                                    if ( (player.PUblueprints == true) && (player.step == 5) )
                                    {
                                        player.step = 6;
                                    }

                                }
                            }
                        }
                        break;

                    case (int)CrePieceStateEnum.PickedUp:
                        // An off-center right stick sets Rotation directly from its direction:
                        // Atan2 of the negated Y and X, plus a quarter turn. So straight up gives
                        // 0, right gives π/2, down gives π and left gives 3π/2. Up-left gives
                        // -π/4, which the wrap below handles.
                        if ((joystick.ThumbSticks.Right.X != 0) || (joystick.ThumbSticks.Right.Y != 0))
                        {
                            float stickAngle = (float)Math.Atan2((-(joystick.ThumbSticks.Right.Y)), (joystick.ThumbSticks.Right.X));
                            CresArray[i].Rotation = stickAngle + MathHelper.PiOver2;
                            if (CresArray[i].Rotation < 0f)
                            {
                                // Adding a full turn to a negative angle keeps Rotation within 0
                                // to 2π, e.g. -π/4 becomes 7π/4.
                                CresArray[i].Rotation = MathHelper.TwoPi - Math.Abs(CresArray[i].Rotation);
                            }
                            // Flipped follows the stick's sideways motion since last frame. With
                            // the stick in the upper half, moving left clears Flipped and moving
                            // right sets it; in the lower half, including Y of exactly 0, the two
                            // directions are reversed.
                            if (joystick.ThumbSticks.Right.Y > 0)
                            {
                                if ((joystick.ThumbSticks.Right.X < oldgamepadstate.ThumbSticks.Right.X) && (CresArray[i].Flipped == true))
                                {
                                    CresArray[i].Flipped = false;
                                }
                                if ((joystick.ThumbSticks.Right.X > oldgamepadstate.ThumbSticks.Right.X) && (CresArray[i].Flipped == false))
                                {
                                    CresArray[i].Flipped = true;
                                }
                            }
                            else
                            {
                                if ((joystick.ThumbSticks.Right.X < oldgamepadstate.ThumbSticks.Right.X) && (CresArray[i].Flipped == false))
                                {
                                    CresArray[i].Flipped = true;
                                }
                                if ((joystick.ThumbSticks.Right.X > oldgamepadstate.ThumbSticks.Right.X) && (CresArray[i].Flipped == true))
                                {
                                    CresArray[i].Flipped = false;
                                }
                            }
                        }

                        // A right trigger past 0.8, or the R key, forces Flipped on and turns the
                        // piece 0.1 rad per frame, so a full turn takes about 63 frames. Going
                        // past 2π resets Rotation to 0, dropping the small overshoot.
                        if ((joystick.Triggers.Right > 0.8f) || (keyboard.IsKeyDown(Keys.R)))
                        {
                            if (CresArray[i].Flipped == false)
                            {
                                CresArray[i].Flipped = true;
                            }
                            CresArray[i].Rotation += 0.1f;
                            if (CresArray[i].Rotation > MathHelper.TwoPi)
                            {
                                CresArray[i].Rotation = 0f;
                            }
                        }

                        // A left trigger past 0.8, or the L key, forces Flipped off and turns the
                        // other way. Dropping below 0 jumps to exactly 2π.
                        if ((joystick.Triggers.Left > 0.8f) || (keyboard.IsKeyDown(Keys.L)))
                        {
                            if (CresArray[i].Flipped == true)
                            {
                                CresArray[i].Flipped = false;
                            }

                            CresArray[i].Rotation -= 0.1f;
                            if (CresArray[i].Rotation < 0f)
                            {
                                CresArray[i].Rotation = MathHelper.TwoPi;
                            }
                        }

                        // The category is refreshed every carried frame, so it is current when the
                        // piece is dropped and the falling code places its collision box.
                        CresArray[i].RotationCategory = TranslateRotationToCategory(CresArray[i].Rotation, i, CresArray[i].Shape);




                        //Check B button to see if player wants to release the piece on the ground.
                        if ((joystick.Buttons.B == ButtonState.Pressed && oldgamepadstate.Buttons.B != ButtonState.Pressed) || (keyboard.IsKeyDown(Keys.B)))
                        {
                            // Releasing hands the piece back to Moving and frees the player's
                            // hands. The code below still pins it to the player this frame, so it
                            // starts falling from the player's position on the next pass.
                            CresArray[i].State = (int)CrePieceStateEnum.Moving;
                            player.HoldState = 0;
                        }

                        //Force the cre piece snorkled from the player to stay close by.
                        CresArray[i].X = player.X;
                        // While carried, the piece is pinned to the player's X,Y every frame,
                        // which overrides any other movement.
                        CresArray[i].Y = player.Y;
                        CresArray[i].GlobalX = player.X / 32;
                        CresArray[i].GlobalY = player.Y / 32;
                        // Tile coordinates are clamped at 0, so a player left of or above the
                        // origin never yields a negative GlobalX or GlobalY.
                        if (CresArray[i].GlobalX < 0)
                        {
                            CresArray[i].GlobalX = 0;
                        }
                        if (CresArray[i].GlobalY < 0)
                        {
                            CresArray[i].GlobalY = 0;
                        }
                        break;

                    case (int)CrePieceStateEnum.Snapped:
                        // Snapped pieces stay fixed and nothing more is updated for them.
                        break;

                    case (int)CrePieceStateEnum.Magnetized:
                        // The RP's Shape is recomputed every frame from its Phonic and Ordinality.
                        // Cre pieces respond to the magnet only while it equals 1.
                        RParray[currentLevel.indexRP].Shape = SetRPShape(RParray[currentLevel.indexRP].Phonic, RParray[currentLevel.indexRP].Ordinality);
                        // The first Cre piece met while no magnet target is claimed becomes the
                        // single piece being pulled, and magnetizedPaused stops other pieces from
                        // claiming until it arrives. magneticPieceIndex is shared with
                        // SnorkledLines, so it holds an index into whichever array made the claim.
                        if ((!(currentLevel.magnetizedPaused)) && (RParray[currentLevel.indexRP].Shape == 1))
                        {
                            currentLevel.magneticPieceIndex = i;
                            currentLevel.magnetizedPaused = true;
                        }
                        if ((RParray[currentLevel.indexRP].Shape == 1) && (i == currentLevel.magneticPieceIndex))
                        {
                            // The pulled piece takes the RP's rotation. Flipped is set when
                            // ShouldCresBeFlipped returns true and is never cleared here.
                            CresArray[i].Rotation = RParray[currentLevel.indexRP].Rotation;
                            if (ShouldCresBeFlipped(RParray[currentLevel.indexRP].Phonic, RParray[currentLevel.indexRP].Ordinality) == true)
                            {
                                CresArray[i].Flipped = true;
                            }
                            CresArray[i].RotationCategory = TranslateRotationToCategory(CresArray[i].Rotation, i, CresArray[i].Shape);
                            // Uses the same offset table as the falling case in Moving, because
                            // here the piece moves without falling and its box would otherwise go
                            // stale.
                            switch (CresArray[i].RotationCategory)
                            {
                                case 0:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 48;
                                    break;
                                case 1:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 56;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 48;
                                    break;
                                case 2:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 48;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 16;
                                    break;
                                case 3:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 8;
                                    break;
                                case 4:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 48;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 56;
                                    break;
                                case 5:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X - 56;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 8;
                                    break;
                                case 6:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y + 16;
                                    break;
                                case 7:
                                    CresArray[i].ColDetecX = (int)CresArray[i].X + 16;
                                    CresArray[i].ColDetecY = (int)CresArray[i].Y - 48;
                                    break;
                            }
                            Rectangle magPieceRect;
                            Rectangle magRPRect;
                            magPieceRect = new Rectangle(CresArray[i].ColDetecX, CresArray[i].ColDetecY, 32, 32);
                            magRPRect = new Rectangle(RParray[currentLevel.indexRP].ColDetecX, RParray[currentLevel.indexRP].ColDetecY, 32, 32);
                            // On contact the piece returns to Moving, the magnet claim is released
                            // and the piece is lifted 10 px. On the next pass the Moving case runs
                            // the usual VerifyRP and VerifyOSR checks, as it would for a dropped
                            // piece. The return ends this pass.
                            if (magPieceRect.Intersects(magRPRect))
                            {
                                CresArray[i].State = (int)CrePieceStateEnum.Moving;
                                currentLevel.magnetizedPaused = false;
                                CresArray[i].Y = CresArray[i].Y - 10f;
                                return;
                            }
                            else
                            {
                                // Steering stops once the last RP in the level is Complete.
                                // Otherwise the piece moves 2 px per frame on each axis toward the
                                // RP box; from a box x of 100 to an RP box x of 140 takes 20
                                // frames. When the coordinates are equal, the else branch still
                                // moves 2 px, so that axis jitters until the boxes overlap.
                                if (RParray[currentLevel.totalRPs - 1].Complete == false)
                                {
                                    if (CresArray[i].ColDetecX < RParray[currentLevel.indexRP].ColDetecX)
                                    {
                                        CresArray[i].X = CresArray[i].X + 2f;
                                    }
                                    else
                                    {
                                        CresArray[i].X = CresArray[i].X - 2f;
                                    }
                                    if (CresArray[i].ColDetecY < RParray[currentLevel.indexRP].ColDetecY)
                                    {
                                        CresArray[i].Y = CresArray[i].Y + 2f;
                                    }
                                    else
                                    {
                                        CresArray[i].Y = CresArray[i].Y - 2f;
                                    }
                                }
                            }
                        }   
                        else
                        {
                            // A Cre piece that is not the claimed one sets step 50 when the
                            // last-selected FentavexArray entry's Name differs from the RP's
                            // Phonic.
                            if ((i != currentLevel.magneticPieceIndex) && (FentavexArray[currentLevel.LastSelectedFawnik].Name != RParray[currentLevel.indexRP].Phonic))
                            {
                                player.step = 50;
                            }
                        }  
                        
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the same state machine as SnorkledCres over the first passedLines entries of
        /// LineSegArray, with several differences. Launch happens at snorkle frame 6, and the
        /// collision-box offsets differ in categories 0 to 4. The stick angle is offset by a
        /// quarter turn the other way, and there is no Flipped handling. The magnet pull answers to
        /// RP Shape 2, and a failed RP contact never sets step 50.
        /// </summary>
        public void SnorkledLines(int passedLines, GamePadState joystick,KeyboardState keyboard)
        {
            for (int i = 0; i <= passedLines - 1; i++)
            {
                switch (LineSegArray[i].State)
                {
                    case (int)LineSegPieceStateEnum.NotSnorkled:
                        continue;

                    case (int)LineSegPieceStateEnum.Waiting:
                        // Launches one snorkle frame earlier than Cre pieces. The position, the 2
                        // px stagger per index and the tile coordinates follow the same rules.
                        if (AnimFrameNumSnorkle >= 6)
                        {
                            LineSegArray[i].State = (int)LineSegPieceStateEnum.Moving;
                            LineSegArray[i].X = player.X + 32;
                            LineSegArray[i].Y = player.Y - (i * 2);
                            LineSegArray[i].GlobalX = player.X / 32;
                            LineSegArray[i].GlobalY = player.Y / 32;
                            if (player.PUmagnet)
                            {
                                LineSegArray[i].State = (int)LineSegPieceStateEnum.Magnetized;
                            }
                        }
                        break;

                    case (int)LineSegPieceStateEnum.Moving:
                        int groundTile;
                        // Uses the same two-point ground test as for Cre pieces: the piece falls
                        // only when both samples read 0.
                        groundTile = TileCheck(LineSegArray[i].X, LineSegArray[i].Y);//Check to see if this lineseg piece is in the air, and move it down if it is.
                        if (groundTile == 0)
                        {
                            groundTile = TileCheck(LineSegArray[i].X + 32, LineSegArray[i].Y);
                        }

                        if (groundTile == 0)
                        {
                            LineSegArray[i].Y += 8;
                            // Uses the LineSeg offset table: with category 0 and the piece at
                            // (200, 300) the box starts at (184, 236). The Magnetized case below
                            // repeats this table.
                            switch (LineSegArray[i].RotationCategory)//Update colDetecRect to reflect movement through the air.
                            {
                                case 0:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 64;
                                    break;
                                case 1:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 56;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 56;
                                    break;
                                case 2:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 64;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 16;
                                    break;
                                case 3:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 56;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y;
                                    break;
                                case 4:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X + 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 56;
                                    break;
                                case 5:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 56;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y + 8;
                                    break;
                                case 6:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X + 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y + 16;
                                    break;
                                case 7:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X + 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 48;
                                    break;
                            }
                        }
                        Rectangle colDetecRect;  //Check to see if LineSeg collides with repeat
                        Rectangle RParrayRect;
                        colDetecRect = new Rectangle(LineSegArray[i].ColDetecX, LineSegArray[i].ColDetecY, 32, 32);
                        RParrayRect = new Rectangle(RParray[currentLevel.indexRP].ColDetecX, RParray[currentLevel.indexRP].ColDetecY, 32, 32);
                        // Follows the same RP contact sequence as SnorkledCres: the sound check,
                        // then VerifyOSR, then a snap on success. The break at the end of the
                        // success branch leaves only the switch.
                        if (colDetecRect.Intersects(RParrayRect))
                        {
                            if (VerifyRP(FentavexArray[currentLevel.LastSelectedFawnik].TotalSoundsString[FentavexArray[currentLevel.LastSelectedFawnik].SoundNumber], RParray[currentLevel.indexRP].ReqSoundAsString))
                            {
                                 if (VerifyOSR(currentLevel.activeFawnik, LineSegArray[i].Shape, LineSegArray[i].Rotation, i)) //Here's where we get into ORDER STRING RELATION (ORS) TESTING!!! :)
                                  {
                                        LineSegArray[i].State = (int)LineSegPieceStateEnum.Snapped;
                                        LineSegArray[i].RpIndex = currentLevel.indexRP;
                                        if ((player.PUblueprints) && (!player.PUmagnet) && (!(RParray[currentLevel.indexRP].Complete)))
                                        {
                                            player.step = 7;
                                        }
                                        if ((player.PUblueprints) && (!player.PUmagnet) && (RParray[currentLevel.indexRP].Complete))
                                        {
                                            player.step = 9;
                                            if (currentLevel.indexRP == currentLevel.totalRPs - 1)
                                            {
                                                player.step = 10;
                                            } 
                                        } 
                                        break;
                                } 
                            }
                            if (!(currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].IsPlaying))
                            {
                                currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks");
                                currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].Play();
                            }
                            // A failed attempt here sets only step 8, under PUblueprints without
                            // PUmagnet.
                            if ((player.PUblueprints) && (!player.PUmagnet) && (!(RParray[currentLevel.indexRP].Complete)))
                            {
                                player.step = 8;
                            }
                            // As with Cre pieces, DestroyPieces runs, the RP restarts at
                            // Ordinality 1 and the pass ends with the remaining indices unvisited.
                            DestroyPieces();   //Destroys all the pieces on the screen, both cres and lineSegs.
                            RParray[currentLevel.indexRP].Ordinality = 1;  //resets the RP.Ordinality to 1.
                            return;
                        }

                        //Check to see if Player's collission rect comes into contact with LineSeg' collission rect.  If so then reset collission and picture data
                        //and return the player to normal animation and create new piece.
                        Rectangle LineSegCollisRect;
                        Rectangle PlayerCollisRect;
                        LineSegCollisRect = new Rectangle((int)LineSegArray[i].X, (int)LineSegArray[i].Y, 128, 128);
                        PlayerCollisRect = new Rectangle((int)player.X, (int)player.Y, 64, 96);
                        // The pickup rules match SnorkledCres: an empty-handed player, a fresh pad
                        // A press or a held A key, and overlap of the 128×128 piece box with the
                        // 64×96 player box.
                        if (player.HoldState == 0)  //Check A button and if player bumped into a LineSeg piece.  If so, he'll pick it up.
                        {
                            if ((joystick.Buttons.A == ButtonState.Pressed && oldgamepadstate.Buttons.A != ButtonState.Pressed) || (keyboard.IsKeyDown(Keys.A)))
                            {
                                if (LineSegCollisRect.Intersects(PlayerCollisRect))
                                {
                                    LineSegArray[i].State = (int)LineSegPieceStateEnum.PickedUp;
                                    LineSegArray[i].X = player.X;
                                    LineSegArray[i].Y = player.Y;
                                    if (currentLevel.LevelTitle != "home")
                                    {
                                        player.HoldState = 1;
                                    }
                                    player.pickingUp = true;
                                    m_AnimFrameNumPlayer = 0;

                                    if ((player.PUblueprints == true) && (player.step == 5))
                                    {
                                        player.step = 6;
                                    }

                                }
                            }
                        }
                        break;

                    case (int)LineSegPieceStateEnum.PickedUp:
                        if ((joystick.ThumbSticks.Right.X != 0) || (joystick.ThumbSticks.Right.Y != 0))
                        {
                            // Line pieces subtract the quarter turn instead of adding it. Stick up
                            // gives -π, which wraps to π; right gives -π/2, which wraps to 3π/2;
                            // down gives 0 and left gives π/2.
                            float stickAngle = (float)Math.Atan2((-(joystick.ThumbSticks.Right.Y)), (joystick.ThumbSticks.Right.X));
                            LineSegArray[i].Rotation = stickAngle - MathHelper.PiOver2;
                            if (LineSegArray[i].Rotation < 0f)
                            {
                                LineSegArray[i].Rotation = MathHelper.TwoPi - Math.Abs(LineSegArray[i].Rotation);
                            }

                        }

                        // Triggers and the R and L keys turn the piece 0.1 rad per frame with the
                        // same wrap rules as Cre pieces, but they never touch Flipped.
                        if ((joystick.Triggers.Right > 0.8f) || (keyboard.IsKeyDown(Keys.R)))
                        {
                            LineSegArray[i].Rotation += 0.1f;
                            if (LineSegArray[i].Rotation > MathHelper.TwoPi)
                            {
                                LineSegArray[i].Rotation = 0f;
                            }
                        }

                        if ((joystick.Triggers.Left > 0.8f) || (keyboard.IsKeyDown(Keys.L)))
                        {
                            LineSegArray[i].Rotation -= 0.1f;
                            if (LineSegArray[i].Rotation < 0f)
                            {
                                LineSegArray[i].Rotation = MathHelper.TwoPi;
                            }
                        }

                        LineSegArray[i].RotationCategory = TranslateRotationToCategory(LineSegArray[i].Rotation, i, LineSegArray[i].Shape);


                        //Check B button to see if player wants to release the piece on the ground.
                        if ((joystick.Buttons.B == ButtonState.Pressed && oldgamepadstate.Buttons.B != ButtonState.Pressed) || (keyboard.IsKeyDown(Keys.B)))
                        {
                            // The released piece falls and is tested against the RP from the next
                            // pass on, starting from the player's position set just below.
                            LineSegArray[i].State = (int)LineSegPieceStateEnum.Moving;
                            player.HoldState = 0;
                        }

                        //Force the LineSeg piece snorkled from the player to stay close by.
                        LineSegArray[i].X = player.X;
                        LineSegArray[i].Y = player.Y;
                        LineSegArray[i].GlobalX = player.X / 32;
                        LineSegArray[i].GlobalY = player.Y / 32;
                        // Clamps at 0 for the same reason as in SnorkledCres.
                        if (LineSegArray[i].GlobalX < 0)
                        {
                            LineSegArray[i].GlobalX = 0;
                        }
                        if (LineSegArray[i].GlobalY < 0)
                        {
                            LineSegArray[i].GlobalY = 0;
                        }
                       
                        break;

                    case (int)LineSegPieceStateEnum.Snapped:
                        break;

                    case (int)LineSegPieceStateEnum.Magnetized:
                        // LineSeg pieces respond to the magnet only while the recomputed RP Shape
                        // equals 2.
                        RParray[currentLevel.indexRP].Shape = SetRPShape(RParray[currentLevel.indexRP].Phonic, RParray[currentLevel.indexRP].Ordinality);
                        if ((!(currentLevel.magnetizedPaused)) && (RParray[currentLevel.indexRP].Shape == 2))
                        {
                            currentLevel.magneticPieceIndex = i;
                            currentLevel.magnetizedPaused = true;
                        }
                        if ((RParray[currentLevel.indexRP].Shape == 2) && (i == currentLevel.magneticPieceIndex))
                        {
                            // The pulled piece takes the RP rotation with no flip check. Its box
                            // is then placed from the LineSeg offset table.
                            LineSegArray[i].Rotation = RParray[currentLevel.indexRP].Rotation;
                            LineSegArray[i].RotationCategory = TranslateRotationToCategory(LineSegArray[i].Rotation, i, LineSegArray[i].Shape);
                            switch (LineSegArray[i].RotationCategory)
                            {
                                case 0:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 64;
                                    break;
                                case 1:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 56;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 56;
                                    break;
                                case 2:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 64;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 16;
                                    break;
                                case 3:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 56;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y;
                                    break;
                                case 4:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X + 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 56;
                                    break;
                                case 5:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X - 56;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y + 8;
                                    break;
                                case 6:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X + 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y + 16;
                                    break;
                                case 7:
                                    LineSegArray[i].ColDetecX = (int)LineSegArray[i].X + 16;
                                    LineSegArray[i].ColDetecY = (int)LineSegArray[i].Y - 48;
                                    break;
                            }
                            Rectangle magPieceRect;
                            Rectangle magRPRect;
                            magPieceRect = new Rectangle(LineSegArray[i].ColDetecX, LineSegArray[i].ColDetecY, 32, 32);
                            magRPRect = new Rectangle(RParray[currentLevel.indexRP].ColDetecX, RParray[currentLevel.indexRP].ColDetecY, 32, 32);
                            // On contact the piece drops back to Moving, the claim is freed and
                            // the piece is lifted 10 px; the pass ends, and the next pass's Moving
                            // case runs the RP checks.
                            if (magPieceRect.Intersects(magRPRect))
                            {
                                LineSegArray[i].State = (int)LineSegPieceStateEnum.Moving;
                                currentLevel.magnetizedPaused = false;
                                LineSegArray[i].Y = LineSegArray[i].Y - 10f;
                                return;
                            }
                            else
                            {
                                
                                // Uses the same 2 px per axis approach as Cre pieces, halted once
                                // the level's last RP is Complete.
                                if (RParray[currentLevel.totalRPs - 1].Complete == false)
                                {
                                    if (LineSegArray[i].ColDetecX < RParray[currentLevel.indexRP].ColDetecX)
                                    {
                                        LineSegArray[i].X = LineSegArray[i].X + 2f;
                                    }
                                    else
                                    {
                                        LineSegArray[i].X = LineSegArray[i].X - 2f;
                                    }
                                    if (LineSegArray[i].ColDetecY < RParray[currentLevel.indexRP].ColDetecY)
                                    {
                                        LineSegArray[i].Y = LineSegArray[i].Y + 2f;
                                    }
                                    else
                                    {
                                        LineSegArray[i].Y = LineSegArray[i].Y - 2f;
                                    }
                                }
                            }
                        }                         
                        else   //Phonic not correct for a line piece.
                        {
                             // A LineSeg piece that is not the claimed one sets step 50 when the
                             // selected Fentavex Name doesn't match the RP's Phonic.
                             if ((i != currentLevel.magneticPieceIndex) && (FentavexArray[currentLevel.LastSelectedFawnik].Name != RParray[currentLevel.indexRP].Phonic)) 
                            {
                                player.step = 50;
                            }
                        }  
                        
                        break;
                }
            }
        }

        /// <summary>
        /// Compares the two sound strings by value with ordinal string equality, so two nulls also
        /// count as equal. On a mismatch it also resets the current RP's collision box to the RP's
        /// own X,Y, and callers get that side effect every time a sound check fails.
        /// </summary>
        public bool VerifyRP(string passedSelectedSound, string passedReqSound)
        {
            if (passedSelectedSound != passedReqSound)
            {
                RParray[currentLevel.indexRP].ColDetecX = RParray[currentLevel.indexRP].X;
                RParray[currentLevel.indexRP].ColDetecY = RParray[currentLevel.indexRP].Y;

                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
