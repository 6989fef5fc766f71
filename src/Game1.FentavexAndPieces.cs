/*
 * Runs the per-frame logic for the creatures in FentavexArray and for the crescent and
 * line-segment pieces they carry. FentavexUpdate moves each entry through an integer state
 * machine: walking (0), held by the player (1), turning (3 and 4) and releasing (5 and 6). It
 * reads gamepad and keyboard input, using oldgamepadstate to detect new gamepad presses. Grabbing
 * a creature calls DestroyPieces, and releasing with Y calls DestroyPieces and then MakePieces,
 * which appends new pieces after the current totals. Pieces moves currentLevel.indexRP on once the
 * current entry is complete and then passes the piece totals to SnorkledCres and SnorkledLines.
 * Both paths also advance the tutorial counter player.step.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace GarneTra
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Handles only the first currentLevel.totalFentavex entries. State 2 has no case, so an
        /// entry in that state is left unchanged.
        /// </summary>
        public void FentavexUpdate(GamePadState joystick, KeyboardState keyboard)
        {
            for (int i = 0; i < currentLevel.totalFentavex; i++)
            {
                switch (FentavexArray[i].State)
                {
                    case 0: //didn't pick up
                        {
                            // Clamps the tile column so it never goes below zero before this
                            // frame's movement.
                            if (FentavexArray[i].GlobalX < 0)
                            {
                                FentavexArray[i].GlobalX = 0;
                            }
                            //check for wall

                            if (FentavexArray[i].FWalkRight) //if facing right]
                            {
                                // Probes the tile just past the right edge (X+48) at Y+20. Any
                                // non-zero tile counts as a wall, which reverses the creature and
                                // starts the left-turn animation in state 3.
                                int rightTile = TileCheck(FentavexArray[i].X + 48, FentavexArray[i].Y + 20);
                                if (rightTile != 0)
                                {
                                    // FWalkRight is cleared here, so the left-facing check below
                                    // also runs in this same frame and probes the tile at X.
                                    FentavexArray[i].FWalkRight = false;
                                    FentavexArray[i].SpeedX = -4;
                                    FentavexArray[i].AnimFrameNumFawnik = 0;
                                    FentavexArray[i].State = 3;
                                }
                            }

                            if (FentavexArray[i].FWalkRight == false) //if facing left
                            {
                                // Probes at X itself. A hit reverses the creature to the right and
                                // starts the state 4 turn animation.
                                int leftTile = TileCheck(FentavexArray[i].X, FentavexArray[i].Y + 20);
                                if (leftTile != 0)
                                {
                                    FentavexArray[i].FWalkRight = true;
                                    FentavexArray[i].SpeedX = 4;
                                    FentavexArray[i].AnimFrameNumFawnik = 0;
                                    FentavexArray[i].State = 4;
                                }
                            }

                            // Moves the creature horizontally every frame, even on a frame where
                            // it just turned.
                            FentavexArray[i].X += FentavexArray[i].SpeedX;
                            // GlobalX changes by SpeedX/4, which is ±1 at the speeds of ±4 set
                            // above, whenever X%32 is under 3. While X stays on multiples of 4,
                            // only residue 0 passes. For example, stepping from 28 to 32 adds 1,
                            // so the column changes once per 32-pixel tile.
                            if ((FentavexArray[i].X % 32) < 3)
                            {
                                FentavexArray[i].GlobalX = FentavexArray[i].GlobalX + (FentavexArray[i].SpeedX / 4);
                            }

                            // Samples the two tiles under the feet (X+8 and X+31 at Y+64). The
                            // creature falls by SpeedY only when both are empty, so either point
                            // landing on a tile holds it up.
                            int result = TileCheck(FentavexArray[i].X + 8, FentavexArray[i].Y + 64);
                            if (result == 0)
                            {
                                result = TileCheck(FentavexArray[i].X + 31, FentavexArray[i].Y + 64);
                            }
                            if (result == 0)
                            {
                                FentavexArray[i].Y += FentavexArray[i].SpeedY;
                            }
                            // Only clamps GlobalY. The fall above changes Y but never recomputes
                            // GlobalY.
                            if (FentavexArray[i].GlobalY < 0)
                            {
                                FentavexArray[i].GlobalY = 0;
                            }

                            //check if player is colliding

                            if (player.HoldState == 0)
                            {
                                // Pixel positions are cast to int for the box test. The creature
                                // box is 64x64 and the player box is 64x96.
                                Rectangle fentavexRect = new Rectangle((int)FentavexArray[i].X, (int)FentavexArray[i].Y, 64, 64);
                                Rectangle playerRect = new Rectangle((int)player.X, (int)player.Y, 64, 96);
                                if (playerRect.Intersects(fentavexRect))
                                {
                                    // The gamepad A counts only on the frame it goes down. The
                                    // keyboard A counts on every frame it is held. Because the two
                                    // are combined with XOR, a fresh gamepad press while the A key
                                    // is also held does nothing.
                                    if ((joystick.Buttons.A == ButtonState.Pressed && oldgamepadstate.Buttons.A != ButtonState.Pressed) ^ keyboard.IsKeyDown(Keys.A))
                                    {
                                        // Equivalent to indexRP < totalRPs. Loose pieces are only
                                        // cleared while the index points at a valid RParray entry.
                                        if (currentLevel.indexRP + 1 <= currentLevel.totalRPs)
                                        {
                                            DestroyPieces();
                                        }
                                        // On the level titled "home", HoldState stays 0. That
                                        // keeps the grab checks of later entries in this loop, and
                                        // in later frames, active.
                                        if (currentLevel.LevelTitle != "home")
                                        {
                                            player.HoldState = 1;
                                        }
                                        FentavexArray[i].State = 1; //change state
                                        // Sets SoundNumber to the last index so that the first A
                                        // press in state 1 increments it and wraps to 0. For
                                        // example, with TotalSounds 3 it is set to 2, and the next
                                        // press gives 3, which wraps to 0.
                                        FentavexArray[i].SoundNumber = FentavexArray[i].TotalSounds - 1;

                                        //intro step
                                        if (player.PUblueprints)
                                        {
                                            // Tutorial transitions on grab: step 2 or 5 goes to 3.
                                            // Step 8 without the magnet goes to 3 if the
                                            // creature's Name matches the current RParray Phonic,
                                            // otherwise to 81. Step 81 goes to 3 only on a match.
                                            // Step 50 and step 51 follow the same pattern. Step 9
                                            // without the magnet goes to 90.
                                            if (player.step == 2) player.step = 3;
                                            if (player.step == 5) player.step = 3;
                                            if ((player.step == 81) && (!player.PUmagnet) && (FentavexArray[i].Name == RParray[currentLevel.indexRP].Phonic)) player.step = 3;
                                            if ((!player.PUmagnet) && (player.step == 8))
                                            {
                                                player.step = 3;
                                                if (FentavexArray[i].Name != RParray[currentLevel.indexRP].Phonic) player.step = 81;                                             
                                            }
                                            if ((player.step == 51) && (FentavexArray[i].Name == RParray[currentLevel.indexRP].Phonic)) player.step = 3;
                                            if (player.step == 50)
                                            {
                                                player.step = 3;
                                                if (FentavexArray[i].Name != RParray[currentLevel.indexRP].Phonic) player.step = 51;                                              
                                            }
                                            if ((!player.PUmagnet) && (player.step == 9))
                                            {
                                                player.step = 90;
                                            }
                                        }
                                                                              
                                        // Starts the player's pick-up pose. While pickingUp is
                                        // true, the held creature is drawn at the player's Y
                                        // instead of above it.
                                        player.pickingUp = true;
                                        m_AnimFrameNumPlayer = 0;//restart non splorkling animation
                                    }
                                }
                            }
                        }
                        break;
                    // Copies the held creature's name, its index and its piece counts into
                    // currentLevel. DestroyPieces reads activeCrescentsAmt and activeLineSegsAmt
                    // from there.
                    case 1: //got pieces off
                        {
                            currentLevel.activeFawnik = FentavexArray[i].Name;
                            currentLevel.LastSelectedFawnik = i;
                            currentLevel.activeCrescentsAmt = FentavexArray[i].Crescents;
                            currentLevel.activeLineSegsAmt = FentavexArray[i].LineSegs;

                            //set the x of fentavex relative to player
                            FentavexArray[i].X = player.X - 32;
                            // Places the creature 32 pixels left of the player when the player
                            // faces left, and at the player's X when facing right.
                            if (player.FacingRight)
                            {
                                FentavexArray[i].X = player.X;
                            }
                            
                            //player holding it over head :D
                            if (!player.pickingUp)
                            {
                                // Lifted 16 pixels above the player once the pick-up pose is over.
                                FentavexArray[i].Y = player.Y - 16;
                            }
                            else
                            {
                                FentavexArray[i].Y = player.Y;
                            }
                            // Derives tile coordinates by dividing the pixel position by 32. For
                            // example, a player X of 96 gives column 3.
                            FentavexArray[i].GlobalX = player.X / 32;
                            FentavexArray[i].GlobalY = player.Y / 32;

                            // Unlike the grab, this A check is not edge-detected for the gamepad.
                            // Holding A therefore replays the next name sound each time the
                            // previous cue stops. ActiveSoundCue is read before any cue is fetched
                            // here, so it must already be set when the entry reaches state 1.
                            if (((joystick.Buttons.A == ButtonState.Pressed) ^ keyboard.IsKeyDown(Keys.A)) && (!(FentavexArray[i].ActiveSoundCue.IsPlaying)))
                            {//fawnik say name
                                FentavexArray[i].SoundNumber++;
                                // Wraps the sound index so it stays within 0..TotalSounds-1.
                                // TotalSoundsString must hold at least TotalSounds names.
                                if (FentavexArray[i].SoundNumber >= FentavexArray[i].TotalSounds)
                                {
                                    FentavexArray[i].SoundNumber = 0;
                                }
                                // Fetches a fresh cue for each playback and keeps it, so the
                                // IsPlaying test above can see when it ends.
                                FentavexArray[i].ActiveSoundCue = soundBank.GetCue(FentavexArray[i].TotalSoundsString[FentavexArray[i].SoundNumber]);
                                FentavexArray[i].ActiveSoundCue.Play();
                            }

                            // B puts the creature back to walking and frees the player. The
                            // 8-pixel nudge moves it off its held position. Tutorial step 4
                            // advances to 5.
                            if ((joystick.Buttons.B == ButtonState.Pressed && oldgamepadstate.Buttons.B != ButtonState.Pressed) ^ keyboard.IsKeyDown(Keys.B))
                            {//drop pieces and return to walking state
                                player.HoldState = 0;
                                 FentavexArray[i].State = 0; //change state
                                FentavexArray[i].AnimFrameNumFawnik = 0;
                                FentavexArray[i].X += 8;
                                if ((player.PUblueprints) && (player.step == 4))
                                {
                                    player.step = 5;
                                }
                            }
                            
                            
                            // Y uses OR rather than XOR, so pressing the gamepad Y and the Y key
                            // together still triggers the release.
                            if ((joystick.Buttons.Y == ButtonState.Pressed && oldgamepadstate.Buttons.Y != ButtonState.Pressed) || keyboard.IsKeyDown(Keys.Y))
                            { //drop pieces and enter animating state
                                
                                // The release animation follows the player's facing: state 5 when
                                // facing left, state 6 when facing right. HoldState is not cleared
                                // here; states 5 and 6 clear it later.
                                FentavexArray[i].State = 5; //change state
                                if (player.FacingRight)
                                {
                                    FentavexArray[i].State = 6;
                                }
                                // Order matters here. DestroyPieces first compacts the surviving
                                // pieces to the front. MakePieces then starts writing at the
                                // current totals. The totals are raised only afterwards, so the
                                // new pieces land directly after the survivors.
                                if (currentLevel.indexRP + 1 <= currentLevel.totalRPs)
                                {
                                    DestroyPieces();
                                }
                                MakePieces(FentavexArray[i].Crescents, FentavexArray[i].LineSegs);
                                currentLevel.totalCrescents += FentavexArray[i].Crescents;
                                currentLevel.totalLineSegs += FentavexArray[i].LineSegs;
                                // Restarts the release animation counter that states 5 and 6 wait
                                // on.
                                AnimFrameNumSnorkle = 0;
                                // Tutorial step 3, or step 90 without the magnet, advances to 4 on
                                // release.
                                if ((player.PUblueprints) && (player.step == 3))
                                {
                                    player.step = 4;
                                }
                                if ((player.PUblueprints) && (!player.PUmagnet) && (player.step == 90))
                                {
                                    player.step = 4;
                                }
                            }

                            // While the tutorial is at step 2, the hold is cancelled at the end of
                            // every frame in which a creature is held.
                            if ((player.PUblueprints) && (player.step == 2)) //test for failure state at start
                            {
                                player.HoldState = 0;
                                FentavexArray[i].State = 0;
                            }
                        }
                        break;
                    // Turning state: the creature does not move or fall. This method never
                    // advances AnimFrameNumFawnik; it only returns the creature to walking once
                    // the counter reaches 7.
                    case 3: //animation going left
                        {
                            if (FentavexArray[i].AnimFrameNumFawnik >= 7)
                            {
                                FentavexArray[i].State = 0;
                                FentavexArray[i].AnimFrameNumFawnik = 0;
                            }
                            // The creature can still be grabbed mid-turn. The grab rules and
                            // tutorial transitions are the same as in state 0.
                            if (player.HoldState == 0)
                            {
                                Rectangle fentavexRect = new Rectangle((int)FentavexArray[i].X, (int)FentavexArray[i].Y, 64, 64);
                                Rectangle playerRect = new Rectangle((int)player.X, (int)player.Y, 64, 96);
                                if (playerRect.Intersects(fentavexRect))
                                {
                                    if ((joystick.Buttons.A == ButtonState.Pressed && oldgamepadstate.Buttons.A != ButtonState.Pressed) ^ keyboard.IsKeyDown(Keys.A))
                                    {
                                        if (currentLevel.indexRP + 1 <= currentLevel.totalRPs)
                                        {
                                            DestroyPieces();
                                        }
                                        if (currentLevel.LevelTitle != "home")
                                        {
                                            player.HoldState = 1;
                                        }
                                        FentavexArray[i].State = 1; //change state
                                        FentavexArray[i].SoundNumber = FentavexArray[i].TotalSounds - 1;

                                        //intro step
                                        if (player.PUblueprints)
                                        {
                                            // The extra PUblueprints tests inside this block are
                                            // always true here. The transitions match the
                                            // walking-state grab.
                                            if (player.step == 2) player.step = 3;
                                            if ((player.step == 5) && player.PUblueprints) player.step = 3;
                                            if ((player.step == 81) && player.PUblueprints && (!player.PUmagnet) && (FentavexArray[i].Name == RParray[currentLevel.indexRP].Phonic)) player.step = 3;
                                            if ((player.step == 8)&& player.PUblueprints && (!player.PUmagnet)) 
                                            { player.step = 3;
                                            if (FentavexArray[i].Name != RParray[currentLevel.indexRP].Phonic) player.step = 81;
                                            }
                                            
                                            if ((player.step == 51) && player.PUblueprints && (FentavexArray[i].Name == RParray[currentLevel.indexRP].Phonic)) player.step = 3;
                                            if ((player.step == 50) && player.PUblueprints)
                                            {
                                                player.step = 3;
                                                if (FentavexArray[i].Name != RParray[currentLevel.indexRP].Phonic) player.step = 51;
                                            }
                                            if ((player.PUblueprints)&& (!player.PUmagnet) && (player.step == 9))
                                            {
                                                player.step = 90;
                                            }
                                        }

                                        
                                        
                                        // Starts the player's pick-up pose and restarts the player
                                        // animation, as in the walking-state grab.
                                        player.pickingUp = true;
                                        m_AnimFrameNumPlayer = 0;//restart non splorkling animation
                                    }
                                }
                            }
                        }
                        break;
                    // Mirror of state 3 for a creature that turned to face right.
                    case 4: //animation going right
                        {
                            // Returns to walking after 7 frames, with AnimFrameNumFawnik reset so
                            // walking starts from its first frame.
                            if (FentavexArray[i].AnimFrameNumFawnik >= 7)
                            {
                                FentavexArray[i].State = 0;
                                FentavexArray[i].AnimFrameNumFawnik = 0;
                            }
                            // The grab is identical to the walking and left-turn states.
                            if (player.HoldState == 0)
                            {
                                Rectangle fentavexRect = new Rectangle((int)FentavexArray[i].X, (int)FentavexArray[i].Y, 64, 64);
                                Rectangle playerRect = new Rectangle((int)player.X, (int)player.Y, 64, 96);
                                if (playerRect.Intersects(fentavexRect))
                                {
                                    if ((joystick.Buttons.A == ButtonState.Pressed && oldgamepadstate.Buttons.A != ButtonState.Pressed) ^ keyboard.IsKeyDown(Keys.A))
                                    {
                                        if (currentLevel.indexRP + 1 <= currentLevel.totalRPs)
                                        {
                                            DestroyPieces();
                                        }
                                        if (currentLevel.LevelTitle != "home")
                                        {
                                            player.HoldState = 1;
                                        }
                                        FentavexArray[i].State = 1; //change state
                                        FentavexArray[i].SoundNumber = FentavexArray[i].TotalSounds - 1;

                                        //intro step
                                        if (player.PUblueprints)
                                        {
                                            // Same tutorial transitions as in states 0 and 3.
                                            if (player.step == 2) player.step = 3;
                                            if ((player.step == 5) && player.PUblueprints) player.step = 3;
                                            if ((player.step == 81) && player.PUblueprints && (!player.PUmagnet) && (FentavexArray[i].Name == RParray[currentLevel.indexRP].Phonic)) player.step = 3;
                                            if ((player.step == 8) && player.PUblueprints && (!player.PUmagnet))
                                            {
                                                player.step = 3;
                                                if (FentavexArray[i].Name != RParray[currentLevel.indexRP].Phonic) player.step = 81;
                                            }

                                            if ((player.step == 51) && player.PUblueprints && (FentavexArray[i].Name == RParray[currentLevel.indexRP].Phonic)) player.step = 3;
                                            if ((player.step == 50) && player.PUblueprints)
                                            {
                                                player.step = 3;
                                                if (FentavexArray[i].Name != RParray[currentLevel.indexRP].Phonic) player.step = 51;
                                            }
                                            if ((player.PUblueprints) && (!player.PUmagnet) && (player.step == 9))
                                            {
                                                player.step = 90;
                                            }
                                        }



                                        // Starts the player's pick-up pose for the grabbed
                                        // creature.
                                        player.pickingUp = true;
                                        m_AnimFrameNumPlayer = 0;//restart non splorkling animation
                                    }
                                }
                            }
                        }
                        break;
                    case 5: //player snorkling animating

                        // Both the release animation reaching frame 7 and the magnet are needed to
                        // return to walking. Without PUmagnet, the entry stays in state 5 and
                        // keeps following the player.
                        if ((AnimFrameNumSnorkle >= 7) && player.PUmagnet)
                        {//back to waling state
                            FentavexArray[i].State = 0;
                            player.HoldState = 0;
                        }
                        // Keeps the creature 96 pixels to the left of the player while the release
                        // plays.
                        FentavexArray[i].X = player.X - 96;
                        // GlobalX here is still the value written at the end of the previous
                        // frame. Near the left edge (column under 10), the creature is turned
                        // right and placed at pixel 32 as it returns to walking.
                        if ((player.PUmagnet)&&(FentavexArray[i].GlobalX<10)&&(AnimFrameNumSnorkle>=7))
                        {//change direction
                            FentavexArray[i].FWalkRight = true;
                            FentavexArray[i].FacingRight = true;
                            FentavexArray[i].X = 32;
                        }
                        // Held 48 pixels above the player during the release, higher than the 16
                        // used in state 1.
                        if (!player.pickingUp)
                        {
                            FentavexArray[i].Y = player.Y - 48;
                        }
                        else
                        {
                            FentavexArray[i].Y = player.Y;
                        }
                        // Keeps the tile position tied to the player, as in state 1.
                        FentavexArray[i].GlobalX = player.X / 32;
                        FentavexArray[i].GlobalY = player.Y / 32;

                        break;
                    // Right-facing release: the same rules as state 5, with the creature at the
                    // player's X and no direction change.
                    case 6://look right
                         if ((AnimFrameNumSnorkle >= 7) && player.PUmagnet)
                         {//back to waling state
                            FentavexArray[i].State = 0;
                            player.HoldState = 0;
                         }
                        // Positioned at the player's X, with the same vertical lift as state 5.
                        FentavexArray[i].X = player.X;
                        if (!player.pickingUp)
                        {
                            FentavexArray[i].Y = player.Y - 48;
                        }
                        else
                        {
                            FentavexArray[i].Y = player.Y;
                        }
                        // Tile coordinates follow the player, as in states 1 and 5.
                        FentavexArray[i].GlobalX = player.X / 32;
                        FentavexArray[i].GlobalY = player.Y / 32;

                        break;
                }
            }
        }

        /// <summary>
        /// Runs the phonic progression and then passes the current piece totals and input to
        /// SnorkledCres and SnorkledLines.
        /// </summary>
        public void Pieces(GamePadState joystick, KeyboardState keyboard)
        {
            // Advances only while a next entry exists. For example, with totalRPs 3, a complete
            // entry 1 moves the index to 2, but a complete entry 2 stays, because 3 < 3 fails. The
            // new entry's Ordinality starts at 1.
            if ((RParray[currentLevel.indexRP].Complete) && (currentLevel.indexRP+1<currentLevel.totalRPs))//go to next phonics if complete
            {
                currentLevel.indexRP+=1;
                RParray[currentLevel.indexRP].Ordinality = 1;
                if ((player.PUmagnet) && (player.step == 4))
                {
                    player.step = 44;
                }
            }
            // Checked every frame, so once the last entry is complete with the magnet, step is
            // forced to 54 regardless of its previous value.
            if ((player.PUmagnet) && (RParray[currentLevel.totalRPs-1].Complete))
            {
                player.step = 54;
            }

            SnorkledCres(currentLevel.totalCrescents,joystick,keyboard);
            SnorkledLines(currentLevel.totalLineSegs,joystick,keyboard);
                        
        }

        /// <summary>
        /// Removes loose pieces, turning each one into a Squitch record that keeps its position,
        /// rotation and flip and starts at frame 0. It first resets the current RParray entry's
        /// collision point to its own X and Y.
        /// </summary>
        public void DestroyPieces()
        {
            RParray[currentLevel.indexRP].ColDetecX = RParray[currentLevel.indexRP].X;
            RParray[currentLevel.indexRP].ColDetecY = RParray[currentLevel.indexRP].Y;
            // The totals shrink inside the loops below, so the loop bounds use copies taken before
            // any removal.
            int oldTotalCrescents = currentLevel.totalCrescents;
            int oldTotalLineSegs = currentLevel.totalLineSegs;

            //crescents
            if ((currentLevel.totalCrescents - currentLevel.activeCrescentsAmt) >= 0)
            {
                // Every index below the old total must hold a piece. The compaction after each
                // loop keeps survivors in slots 0..total-1 to maintain that rule.
                for (int cres = 0; cres < oldTotalCrescents; cres++)
                {
                    // Any crescent that is not Snapped is removed. Shape 1 marks the squitch as a
                    // crescent. squitchPieces must have room at index totalSquitch.
                    if (CresArray[cres].State != (int)CrePieceStateEnum.Snapped)
                    {//dead
                        squitchPieces[currentLevel.totalSquitch] = new Squitch();
                        squitchPieces[currentLevel.totalSquitch].x = CresArray[cres].X;
                        squitchPieces[currentLevel.totalSquitch].y = CresArray[cres].Y;
                        squitchPieces[currentLevel.totalSquitch].shape = 1;
                        squitchPieces[currentLevel.totalSquitch].rotation = CresArray[cres].Rotation;
                        squitchPieces[currentLevel.totalSquitch].flipped = CresArray[cres].Flipped;
                        squitchPieces[currentLevel.totalSquitch].frame = 0;
                        currentLevel.totalSquitch++;
                        currentLevel.totalCrescents--;
                        CresArray[cres] = null;
                        // Starts the sparks cue only if it is not already playing, so several
                        // removals in one call produce one sound. levelSounds must already hold a
                        // cue at this index.
                        if (!currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].IsPlaying)
                        {//tune sound effect for dying squitch
                            currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks");
                            currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].Play();
                        }
                    }
                    else
                    {//not dead
                        // A Snapped crescent is removed only if it belongs to the current entry
                        // and that entry is not complete. Snapped crescents of other entries, or
                        // of a completed current entry, stay.
                        if ((CresArray[cres].RpIndex == currentLevel.indexRP) && (!RParray[currentLevel.indexRP].Complete))
                        {//only fodder for the correct ordinality


                            squitchPieces[currentLevel.totalSquitch] = new Squitch();
                            squitchPieces[currentLevel.totalSquitch].x = CresArray[cres].X;
                            squitchPieces[currentLevel.totalSquitch].y = CresArray[cres].Y;
                            squitchPieces[currentLevel.totalSquitch].shape = 1;
                            squitchPieces[currentLevel.totalSquitch].rotation = CresArray[cres].Rotation;
                            squitchPieces[currentLevel.totalSquitch].frame = 0;
                            squitchPieces[currentLevel.totalSquitch].flipped = CresArray[cres].Flipped;
                            currentLevel.totalSquitch++;
                            CresArray[cres] = null;//destroy it
                            currentLevel.totalCrescents--;
                            // Each removed snapped piece lowers the current entry's Ordinality by
                            // one.
                            RParray[currentLevel.indexRP].Ordinality = RParray[currentLevel.indexRP].Ordinality - 1;//decrease ordinality
                            {//tune sound effect for dying squitch
                                if (!currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].IsPlaying)
                                {//tune sound effect for dying squitch
                                    currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks");
                                    currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].Play();
                                }
                            }
                        }
                    }
                }
                //the pieces left move to the front, where the loops over totalCrescents and MakePieces look for them
                System.Array.Copy(System.Array.FindAll(CresArray, piece => piece != null), CresArray, currentLevel.totalCrescents);
            }

            //linesegs
            if ((currentLevel.totalLineSegs - currentLevel.activeLineSegsAmt) >= 0)
            {
                // Same pass for line segments, with shape 2 and their own squitch array and
                // counter.
                for (int line = 0; line < oldTotalLineSegs; line++)
                {
                    // Any line segment that is not Snapped is removed and counted into
                    // squitchLineSegs.
                    if (LineSegArray[line].State != (int)LineSegPieceStateEnum.Snapped)
                    {//dead

                        squitchLineSegs[currentLevel.totalSquitchLineSegs] = new Squitch();
                        squitchLineSegs[currentLevel.totalSquitchLineSegs].x = LineSegArray[line].X;
                        squitchLineSegs[currentLevel.totalSquitchLineSegs].y = LineSegArray[line].Y;
                        squitchLineSegs[currentLevel.totalSquitchLineSegs].shape = 2;
                        squitchLineSegs[currentLevel.totalSquitchLineSegs].rotation = LineSegArray[line].Rotation;
                        squitchLineSegs[currentLevel.totalSquitchLineSegs].flipped = LineSegArray[line].Flipped;
                        squitchLineSegs[currentLevel.totalSquitchLineSegs].frame = 0;
                        currentLevel.totalSquitchLineSegs++;
                        LineSegArray[line] = null;
                        currentLevel.totalLineSegs--;
                        if (!currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].IsPlaying)
                        {//tune sound effect for dying squitch
                            currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks");
                            currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].Play();
                        }
                    }
                    else
                    {//not dead
                        // As with crescents, only snapped segments of the current, incomplete
                        // entry are removed.
                        if ((LineSegArray[line].RpIndex == currentLevel.indexRP) && (!RParray[currentLevel.indexRP].Complete))//only fodder for uncompleted ordinality
                        {
                            squitchLineSegs[currentLevel.totalSquitchLineSegs] = new Squitch();
                            squitchLineSegs[currentLevel.totalSquitchLineSegs].x = LineSegArray[line].X;
                            squitchLineSegs[currentLevel.totalSquitchLineSegs].y = LineSegArray[line].Y;
                            squitchLineSegs[currentLevel.totalSquitchLineSegs].shape = 2;
                            squitchLineSegs[currentLevel.totalSquitchLineSegs].rotation = LineSegArray[line].Rotation;
                            squitchLineSegs[currentLevel.totalSquitchLineSegs].flipped = LineSegArray[line].Flipped;
                            squitchLineSegs[currentLevel.totalSquitchLineSegs].frame = 0;
                            currentLevel.totalSquitchLineSegs++;
                            LineSegArray[line] = null;
                            currentLevel.totalLineSegs--;
                            // Each removed snapped segment lowers the current entry's Ordinality
                            // by one, as for crescents.
                            RParray[currentLevel.indexRP].Ordinality = RParray[currentLevel.indexRP].Ordinality - 1;//decrease ordinality
                            if (!currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].IsPlaying)
                            {//tune sound effect for dying squitch
                                currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks");
                                currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks].Play();
                            }
                        }
                    }
                }
                //the pieces left move to the front, where the loops over totalLineSegs and MakePieces look for them
                System.Array.Copy(System.Array.FindAll(LineSegArray, piece => piece != null), LineSegArray, currentLevel.totalLineSegs);
            }
        }

        /// <summary>
        /// Appends new pieces starting at the current totals but does not raise them; the caller
        /// adds the counts afterwards. For example, with totalCrescents 2 and passedCrescents 3,
        /// slots 2, 3 and 4 are filled. A count of 0 creates nothing.
        /// </summary>
        public void MakePieces(int passedCrescents, int passedLineSegs)
        {
            for (int cres = currentLevel.totalCrescents; cres <= (currentLevel.totalCrescents + passedCrescents - 1); cres++)
            {
                CresArray[cres] = new PiecesClass();
                // Each piece appears 32 pixels right of the player. Its Y rises by 2 pixels per
                // array index, so slot 4 starts 8 pixels above the player.
                CresArray[cres].X = player.X + 32;
                CresArray[cres].Y = player.Y - (cres * 2);
                CresArray[cres].GlobalX = player.X / 32;
                CresArray[cres].GlobalY = player.Y / 32;
                CresArray[cres].Shape = 1;
                // Gives each piece a random starting angle from 0 up to 2π radians.
                CresArray[cres].Rotation = (float)random.NextDouble() * MathHelper.TwoPi;
                CresArray[cres].State = (int)CrePieceStateEnum.Waiting;
                CresArray[cres].Flipped = false;
            }

            // Line segments are appended the same way, from totalLineSegs onward, with the same
            // placement and random rotation.
            for (int line = currentLevel.totalLineSegs; line <= (currentLevel.totalLineSegs + passedLineSegs - 1); line++)
            {
                LineSegArray[line] = new PiecesClass();
                LineSegArray[line].X = player.X + 32;
                LineSegArray[line].Y = player.Y - (line * 2);
                LineSegArray[line].GlobalX = player.X / 32;
                LineSegArray[line].GlobalY = player.Y / 32;
                LineSegArray[line].Shape = 2;
                LineSegArray[line].Rotation = (float)random.NextDouble() * MathHelper.TwoPi;
                LineSegArray[line].State = (int)LineSegPieceStateEnum.Waiting;
            }
        }

    }
}
