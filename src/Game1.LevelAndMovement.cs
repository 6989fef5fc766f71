/*
 * Loads a level from a text file, draws the tile map and short explosion animations offset by the
 * camera, and moves the player through the tile map. Each frame, the movement methods turn pad and
 * keyboard input into speeds. They probe tiles through TileCheck to stop at walls, land, or bump
 * the head, and CameraHandle then moves the map offset that every draw subtracts from world
 * positions. Every probe goes through TileCheck, which also runs the goal and door logic, so any
 * probe touching tile 87 or 51 can play sounds, mark completion, start a save or change the level
 * title. LoadTextFileLevel creates currentLevel, currentMap and levelSounds, which the other
 * methods read.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.IO;
using Microsoft.Xna.Framework.Storage;

namespace GarneTra
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Advances and draws each live squitch piece, then frees it once its animation has run
        /// out. The animation is timed here, inside the draw call, by adding m_ElapsedSeconds to
        /// each piece.
        /// </summary>
        public void DrawSquitch(SpriteBatch spriteBatch)
        {
            // The bound is copied before the loop, so the decrements below do not shorten the
            // current pass. Slots past the old count are never visited, and null slots in the
            // range are skipped.
            int totalSquitch = currentLevel.totalSquitch;
            for (int i = 0; i <= totalSquitch - 1; i++)
            {
                if (squitchPieces[i] != null)
                {
                    //animate bits of squitch explosion
                    if (squitchPieces[i].frame <= 3)
                    {
                        // The elapsed time is reset to 0 rather than reduced by the delay, so any
                        // leftover time is dropped, and a piece advances at most one frame per
                        // call.
                        squitchPieces[i].animElapsed += m_ElapsedSeconds;

                        if (squitchPieces[i].animElapsed >= squitchPieces[i].animDelay)
                        {
                            // Frames 0 to 3 are drawn. A piece that reaches 4 here is still drawn
                            // this call (with source x 512, or 1024 when flipped) and is removed
                            // on the next call.
                            squitchPieces[i].frame++;
                            squitchPieces[i].animElapsed = 0;
                        }
                        //drawing of squitch explosion animation
                        Rectangle source = new Rectangle(squitchPieces[i].frame * 128, 360, 128, 128);

                        //128 for left hand side, 512 for right
                        if (squitchPieces[i].flipped)
                        {
                            // Flipped pieces use a second strip of cells. For example, frame 2
                            // reads x 256 normally and x 768 when flipped, both on row y 360.
                            source.X = 512 + (squitchPieces[i].frame * 128);
                        }

                        // The world position minus the map offset gives the screen position.
                        // Because the origin is set to the cell centre, the piece's x,y is where
                        // its centre lands and where it rotates around.
                        Rectangle destination = new Rectangle((int)(squitchPieces[i].x - currentMap.offsetx), (int)(squitchPieces[i].y - currentMap.offsety), 128, 128);

                        // Half of the 128-pixel cell, so the rotation turns the sprite about its
                        // middle.
                        Vector2 origin = new Vector2(64, 64);

                        // Drawn at layer depth 0.5 with no sprite effects. Mirroring comes only
                        // from picking the flipped cells.
                        spriteBatch.Draw(AnimationsCollection, destination, source, Color.White, squitchPieces[i].rotation, origin, SpriteEffects.None, .5f);
                    }
                    else //squitch destruction
                    {
                        // Freeing the slot and decrementing the total happen together, so the
                        // total follows the number of pieces freed. The freed slot stays in the
                        // array as null.
                        squitchPieces[i] = null;
                        currentLevel.totalSquitch--;
                    }
                }
            }
        }

        //ditto
        public void DrawSquitchLineSegs(SpriteBatch spritebatch)
        {
            // Uses the same timing and removal rules as DrawSquitch, with the bound copied before
            // the loop. These segments have no flipped strip.
            int totalSquitchLineSegs = currentLevel.totalSquitchLineSegs;
            for (int i = 0; i <= totalSquitchLineSegs - 1; i++)
            {
                if (squitchLineSegs[i] != null)
                {
                    //animate bits of squitch explosion
                    if (squitchLineSegs[i].frame <= 3)
                    {
                        squitchLineSegs[i].animElapsed += m_ElapsedSeconds;

                        if (squitchLineSegs[i].animElapsed >= squitchLineSegs[i].animDelay)
                        {
                            // One frame step per delay period, with the leftover time dropped when
                            // the counter resets to 0.
                            squitchLineSegs[i].frame++;
                            squitchLineSegs[i].animElapsed = 0;
                        }//animating squitch explosion

                        // The cells start at x 600 on row 0. For example, frame 3 reads x 984.
                        Rectangle source = new Rectangle(600 + (squitchLineSegs[i].frame * 128), 0, 128, 128);

                        // Centred and rotated the same way as the squitch pieces: the map offset
                        // is subtracted and the origin is the cell centre.
                        Rectangle destination = new Rectangle((int)(squitchLineSegs[i].x - currentMap.offsetx), (int)(squitchLineSegs[i].y - currentMap.offsety), 128, 128);

                        Vector2 origin = new Vector2(64, 64);

                        //drawing the squitch line seg
                        spriteBatch.Draw(AnimationsCollection, destination, source, Color.White, squitchLineSegs[i].rotation, origin, SpriteEffects.None, .5f);
                    }
                    else //squitch destruction
                    {
                        // The segment is removed on the call after frame 4 is reached, and the
                        // level total is decremented to match.
                        squitchLineSegs[i] = null;
                        currentLevel.totalSquitchLineSegs--;
                    }
                }

            }
        }
        /// <summary>
        /// Tests only the piece's anchor point, not its size, so a piece whose point is just off
        /// the viewport reports false even if part of it would show. All four edges count as on
        /// screen.
        /// </summary>
        public bool CresPieceOnScreen(int passedIndex)//checks whether a cre piece is on screen or not
        {
            //criteria for determining whether object is on screen
            if ((CresArray[passedIndex].X - currentMap.offsetx) > viewportRect.Right) return false;
            // Each check converts world space to screen space by subtracting the camera offset
            // kept in currentMap.
            if ((CresArray[passedIndex].X - currentMap.offsetx) < viewportRect.Left) return false;
            if ((CresArray[passedIndex].Y - currentMap.offsety) > viewportRect.Bottom) return false;
            if ((CresArray[passedIndex].Y - currentMap.offsety) < viewportRect.Top) return false;

            // Reached only when the point lies within all four viewport edges.
            return true;
        }

        /// <summary>
        /// Same point-in-viewport test as CresPieceOnScreen, applied to LineSegArray.
        /// </summary>
        public bool LineSegPieceOnScreen(int passedIndex)//ditto looking for linesegs on screen
        {
            if ((LineSegArray[passedIndex].X - currentMap.offsetx) > viewportRect.Right) return false;
            if ((LineSegArray[passedIndex].X - currentMap.offsetx) < viewportRect.Left) return false;
            if ((LineSegArray[passedIndex].Y - currentMap.offsety) > viewportRect.Bottom) return false;
            if ((LineSegArray[passedIndex].Y - currentMap.offsety) < viewportRect.Top) return false;
            // A point exactly on an edge passes, because each comparison is strict.
            return true;
        }

        /// <summary>
        /// Draws the visible window of the tile map with per-pixel scrolling. The offset is split
        /// into a whole tile index plus a sub-tile remainder, and the remainder shifts every tile
        /// up and left.
        /// </summary>
        protected void ScrollMap(SpriteBatch spriteBatch)
        {
            // These are window sizes in tiles, not pixels. With the -1 start, the loops cover 42
            // columns and 25 rows, so partly visible tiles on each edge are filled.
            int viewPortWidth = 41;
            int viewportHeight = 24;
            int CurrentMapValue;
            int tileCol = 0;
            int tileRow = 0;
            //getting which tile it is on

            int tileNumOfy = (int)currentMap.offsety / 32;
            // The cast happens before the division. For example, an offset of 100.7 gives tile 3
            // with a remainder of 4, so the first whole column is drawn at x -4.
            int tileNumOfx = (int)currentMap.offsetx / 32;
            // Always the pixel part of the offset within its tile. It is 0 to 31 for non-negative
            // offsets.
            int Xtracker = (int)currentMap.offsetx - (tileNumOfx * 32);
            // The vertical remainder, worked out the same way as Xtracker.
            int Ytracker = (int)currentMap.offsety - (tileNumOfy * 32);

            // The outer loop walks columns and the inner loop walks rows. The array is indexed
            // [column, row], matching TileCheck and LoadTiles.
            for (int count2 = -1; count2 < viewPortWidth; count2++)
            {
                for (int count1 = -1; count1 < viewportHeight; count1++)
                {
                    // Only cells inside the map are read from MapArray, so scrolling past any edge
                    // never indexes outside the array.
                    if (tileNumOfx + count2 < currentLevel.MapWidth && tileNumOfy + count1 < currentLevel.MapHeight
                        && (tileNumOfx + count2 >= 0) && (tileNumOfy + count1 >= 0))
                    {
                        // The stored value is a tile-sheet index with the tens digit as row and
                        // the units digit as column, so it assumes a 10-wide sheet.
                        CurrentMapValue = currentLevel.MapArray[count2 + tileNumOfx, count1 + tileNumOfy];

                        Vector2 location = new Vector2((count2 * 32) - Xtracker, (count1 * 32) - Ytracker);

                        // For example, the value 23 gives column 3 and row 2.
                        tileCol = CurrentMapValue % 10;
                        tileRow = CurrentMapValue / 10;

                        // Cells sit on a 36-pixel pitch (32 plus a 4-pixel gutter), starting at 4.
                        // Value 23 reads from (112, 76), the same rectangle LoadTiles builds for
                        // tile 23.
                        Rectangle source = new Rectangle(((tileCol) * 32) + 4 + (4 * tileCol), ((tileRow) * 32) + 4 + (4 * tileRow), 32, 32);

                        spriteBatch.Draw(this.tileSheet, location, source, Color.White);
                    }
                    else
                    {
                        // Cells outside the map are drawn with one fixed filler tile, so the
                        // screen is never left blank past the map edges.
                        Vector2 location = new Vector2((count2 * 32) - Xtracker, (count1 * 32) - Ytracker);
                        Rectangle source = new Rectangle(220, 4, 32, 32);
                        spriteBatch.Draw(this.tileSheet, location, source, Color.White);
                    }
                }
            }
        }
        
        //loaders
        public void LoadLevel()
        {
            // Always loads the hub level; the other level files are chosen through LevelTitle.
            LoadTextFileLevel("home.lev");
        }
        /// <summary>
        /// Reads a level description from Content/ and rebuilds currentLevel, the RP array, the
        /// Fentavex array, the level cues, the camera and the player's start. A null name returns,
        /// and a missing file does nothing, leaving the previous level state in place.
        /// </summary>
        public void LoadTextFileLevel(string level)
        {
            if (level == null) return;
            // For example, "home.lev" becomes "Content/home.lev".
            string lev = String.Format("Content/{0}", level);

            if (File.Exists(lev))
            {
                string line = null;
                // The reader is closed only after the loop finishes normally.
                TextReader aTextFile = new StreamReader(new FileStream(lev, FileMode.Open, FileAccess.Read));
                // Each pass reads one whole level record. If the file held several, each later
                // record would overwrite currentLevel and refill the arrays from index 0.
                while ((line = aTextFile.ReadLine()) != null)
                {
                    //general level data
                    string newLevtitle = line;
                    // The header is one value per line in a fixed order: title, map data file,
                    // sprite file, phrase cue name, completion flag, info text, and start point.
                    string newMapDataFileName = aTextFile.ReadLine();
                    string newSpriteFilename = aTextFile.ReadLine();
                    string newPhraseString = aTextFile.ReadLine();
                    string newLevelComplete = aTextFile.ReadLine();
                    string newLevelInfo = aTextFile.ReadLine();
                    string startLoc = aTextFile.ReadLine();

                    // The start point is written as "x,y". For example, "12,5.5" gives xpt 12 and
                    // ypt 5.5. A line without a comma would make Substring throw.
                    int commaIndex = startLoc.IndexOf(',');
                    float xpt = Convert.ToSingle(startLoc.Substring(0, commaIndex));
                    float ypt = Convert.ToSingle(startLoc.Remove(0, commaIndex + 1));

                    // The totals are parsed later, at construction. The counts actually read are
                    // kept separately in rpCounter and FentavexCounter.
                    string totalRPsString = aTextFile.ReadLine();
                    string totalFentavexStr = aTextFile.ReadLine();
                    // This line is the opening RP tag. It is read but not parsed, and the loop
                    // below reads lines until it meets "</RP>".
                    string RPstring = aTextFile.ReadLine();
                    //read in the RP data, first line RP open tag<RP>
                    int rpCounter = 0;

                    int dotIndex, semicolonIndex, colonIndex;

                    // The closing tag is tested twice: once to skip parsing it, and once to end
                    // the loop. If the file ends before the tag, ReadLine returns null and the
                    // next IndexOf throws.
                    while (RPstring != "</RP>")
                    {
                        RPstring = aTextFile.ReadLine(); //nextLine

                        if (RPstring != "</RP>")
                        {
                            // Each RP line has the form slot.phonic;sound:column,row, and the
                            // separators must appear in that order.
                            dotIndex = RPstring.IndexOf('.');
                            semicolonIndex = RPstring.IndexOf(';');
                            colonIndex = RPstring.IndexOf(':');
                            commaIndex = RPstring.IndexOf(',');

                            int newRPnum = Convert.ToInt32(RPstring.Substring(0, dotIndex));
                            // Field lengths are taken from the gaps between separators. For
                            // "3.12;5:40,9", the dot is at 1 and the semicolon at 4, so this reads
                            // "12". The sound is "5", the column is "40" and the row is "9".
                            int newForPhonic = Convert.ToInt32(RPstring.Substring(dotIndex + 1, semicolonIndex - 1 - dotIndex));
                            int newRPsoundin = Convert.ToInt32(RPstring.Substring(semicolonIndex + 1, colonIndex - 1 - semicolonIndex));
                            int newColDetecX = Convert.ToInt32(RPstring.Substring(colonIndex + 1, commaIndex - 1 - colonIndex));
                            int newColDetecY = Convert.ToInt32(RPstring.Substring(commaIndex + 1, RPstring.Length - 1 - commaIndex));

                            // Each entry is newly created, and rpCounter only grows, so at most
                            // one RP is written per line. The array must be large enough for every
                            // RP line.
                            RParray[rpCounter] = new RPclass();

                            RParray[rpCounter].ReqSound = newRPsoundin;
                            RParray[rpCounter].Slot = newRPnum;
                            RParray[rpCounter].Phonic = newForPhonic;
                            RParray[rpCounter].Complete = false;
                            RParray[rpCounter].Ordinality = 1;

                            // Pixel position from tile coordinates. Column 40, row 9 gives (1280,
                            // 288). The raw tile coordinates are kept as well for collision.
                            RParray[rpCounter].X = newColDetecX * 32;
                            RParray[rpCounter].Y = newColDetecY * 32;

                            RParray[rpCounter].ColDetecX = newColDetecX;
                            RParray[rpCounter].ColDetecY = newColDetecY;
                            //display the right items
                            SetRPSound(newForPhonic, newRPsoundin, rpCounter);
                            //magnetic prompt
                            if (player.PUmagnet == true)
                            {
                                // With the magnet power-up held, the shape is picked as if the
                                // ordinality were 1, overriding whatever SetRPSound chose.
                                RParray[rpCounter].Shape = SetRPShape(newForPhonic, 1);//force set ordinality to 1  displays magnetized answers
                            }
                            rpCounter++;
                        }
                    }
                    // This line is the opening Fentavex tag. It is read but not parsed, and the
                    // loop ends at "</F>" just like the RP loop.
                    string fentavexString = aTextFile.ReadLine();
                    int FentavexCounter = 0;

                    while (fentavexString != "</F>")
                    {
                        fentavexString = aTextFile.ReadLine();
                        if (fentavexString != "</F>")
                        {
                            // Each Fentavex line has the form number:x,y, where x and y are tile
                            // units and may be fractional.
                            int fentavexColon = fentavexString.IndexOf(':');
                            int fentavexComma = fentavexString.IndexOf(',');

                            int newForNum = Convert.ToInt32(fentavexString.Substring(0, fentavexColon));
                            // For "2:10.5,3", the colon is at 1 and the comma at 6, so x is "10.5"
                            // and y is "3". Convert.ToSingle uses the current culture's decimal
                            // separator.
                            float newFXposGlobal = Convert.ToSingle(fentavexString.Substring(fentavexColon + 1, fentavexComma - 1 - fentavexColon));
                            float newFYposGlobal = Convert.ToSingle(fentavexString.Substring(fentavexComma + 1, fentavexString.Length - 1 - fentavexComma));

                            // The constructor gets the pixel position ((336, 96) in the example),
                            // while GlobalX and GlobalY below keep the tile units.
                            FentavexArray[FentavexCounter] = new FawnikClass(newFXposGlobal * 32, newFYposGlobal * 32);
                            FentavexArray[FentavexCounter].Name = newForNum;

                            // Runs after Name is set, because it is passed the name and the slot
                            // index.
                            LoadFawnikSoundsAndPieces(FentavexArray[FentavexCounter].Name, FentavexCounter);

                            FentavexArray[FentavexCounter].GlobalX = newFXposGlobal;
                            FentavexArray[FentavexCounter].GlobalY = newFYposGlobal;

                            // Each creature starts with speed -8, 8, in the falling state and not
                            // walking right, with a random starting animation frame from 0 to 4.
                            FentavexArray[FentavexCounter].SpeedX = -8;
                            FentavexArray[FentavexCounter].SpeedY = 8;

                            FentavexArray[FentavexCounter].Fall = true;
                            FentavexArray[FentavexCounter].FWalkRight = false;
                            FentavexArray[FentavexCounter].AnimFrameNumFawnik = random.Next(5);

                            FentavexCounter++;

                        }
                    }

                    // The level is built after both lists are read, because it needs the counts
                    // actually loaded (rpCounter, FentavexCounter) as well as the totals stated in
                    // the file.
                    currentLevel = new LevelClass(newLevtitle, newMapDataFileName, newSpriteFilename, newPhraseString, newLevelComplete, newLevelInfo, xpt, ypt, Convert.ToInt32(totalRPsString), Convert.ToInt32(totalFentavexStr), rpCounter, FentavexCounter, 0, 0, 0, 0);

                    //set all sound effects on the queue
                    currentLevel.levelSounds = new Cue[4];


                    // TileCheck relies on these slots: 0 is the success cue, 1 is the level's
                    // phrase cue, and 3 is the door cue.
                    currentLevel.levelSounds[0] = soundBank.GetCue("goodjob"); // goodjob is currentLevel.levelSoundsArray[0]
                    // The phrase line from the header is used directly as a cue name, so it must
                    // match a cue in the sound bank.
                    currentLevel.levelSounds[1] = soundBank.GetCue(currentLevel.PhraseString); // phrase one is currentLevel.levelSoundsArray[1];
                    currentLevel.levelSounds[(int)LevelSoundsEnum.Sparks] = soundBank.GetCue("sparks"); // squitch sounds is currentLevel.levelSoundsArray[2]
                    currentLevel.levelSounds[3] = soundBank.GetCue("doorOpenSound");

                    // The camera starts at offset 0,0. CameraHandle moves it toward the player on
                    // its first call.
                    currentMap = new MapClass(0, 0, 0, 0);


                    // The player's start is twice the file values, while the level keeps the raw
                    // xpt and ypt.
                    player.X = xpt * 2;
                    player.Y = ypt * 2;
                }
                // Only reached after the last record has been read.
                aTextFile.Close();
            }

        }
        //creates array of tiles used to draw the level
        public void LoadTiles()
        {
            // Builds a 10 by 10 grid of tile entries whose source rectangles follow the same
            // 36-pixel pitch as ScrollMap. Entry (col, row) has id col + row*10 and a location of
            // col*32, row*32.
            int columns = 10;
            int rows = 10;
            int borderWidth = 4;
            int borderHeight = 4;
            int borderWidth2 = 4;
            int borderHeight2 = 4;

            // The array is indexed [column, row].
            arrayTiles = new TilesClass[columns, rows];
            for (int row = 0; row < rows; row++)
            {
                for (int col = 0; col < columns; col++)
                {
                    //the declaration of the clipping rect

                    //rect declaration

                    Rectangle source = new Rectangle(borderWidth2, borderHeight2, 32, 32);

                    //vec declaration

                    Vector2 location = new Vector2(col * 32, row * 32);

                    //the declaration of tilesArray[rows, columns]

                    arrayTiles[col, row] = new TilesClass((col + (row * columns)), location, source);   //source to make rect clipping with


                    //now advance the x border width
                    borderWidth2 = borderWidth2 + 32 + borderWidth;
                }
                //Now we advance the "Y" border that we use for the source Rectangle. 
                //reset it to initial location
                borderWidth2 = borderWidth;
                // After each row, x returns to 4 and y moves down 36. Row 2, column 3 therefore
                // gets source (112, 76) and id 23.
                borderHeight2 = borderHeight2 + 32 + borderHeight;
            }
        }

        //update
        public void CameraHandle()//keeps the map centered
        {
            // Horizontal scrolling always snaps: after the add, offsetx equals player.X minus half
            // the viewport width. For example, a width of 1280 and a player at 2000 give an offset
            // of 1360.
            currentMap.dx = player.X - currentMap.offsetx - (viewportRect.Right / 2) ;
            currentMap.offsetx += currentMap.dx;
            
            // Vertical scrolling happens only when the player's screen y leaves scrollBox. With
            // Top above Bottom, the two tests can't both be true, so either one triggers it.
            if (player.Y - currentMap.offsety < scrollBox.Top ^  player.Y - currentMap.offsety > scrollBox.Bottom)
            {
                // The distance from the player's screen y to the middle of the title-safe area.
                currentMap.dy = player.Y - currentMap.offsety - (TitleSafe.Bottom / 2);

                // Near the bottom of the screen the camera jumps instead of easing. It places the
                // player 110 pixels below the title-safe middle. For example, with a bottom of
                // 720, a screen y of 600 gives dy 240, so the offset gains 130 and the player
                // lands at 470.
                if (player.Y - currentMap.offsety > TitleSafe.Bottom - 250)
                {
                     currentMap.offsety += currentMap.dy - 110;
                }
                else
                {
                    // Otherwise the camera closes 2.5 percent of the gap on each call.
                    currentMap.offsety = currentMap.offsety + (currentMap.dy * 0.025f);
                }
            }
            
        }

        /// <summary>
        /// Sets the player's horizontal speed and facing from stick, d-pad and arrow keys, then
        /// applies damping and a cap.
        /// </summary>
        public void PlayerMoveX(GamePadState joystick, KeyboardState keyboard)
        {
            // A partly tilted stick sets the speed outright to 3 or -3, which the damping below
            // leaves at 2.7 or -2.7.
            if (joystick.ThumbSticks.Left.X < -.2f && joystick.ThumbSticks.Left.X > -.8f)   // <- Moving Left thumb stick
            {
                player.xspeed = -3;
                player.FacingLeft = true;
                player.FacingRight = false;
            }
            else if (joystick.ThumbSticks.Left.X > .2f && joystick.ThumbSticks.Left.X < .8f)   // -> Moving Right thumb stick
            {
                player.xspeed = 3;
                player.FacingLeft = false;
                player.FacingRight = true;
            }
            if ((joystick.ThumbSticks.Left.X <= -.8f) ^ joystick.DPad.Left == ButtonState.Pressed ^ keyboard.IsKeyDown(Keys.Left))      // <-----
            {
                // Full input adds 1.1 on each call. With the 0.9 damping, the speed settles near
                // 9.9 because (v + 1.1) * 0.9 = v at v = 9.9.
                player.xspeed -= 1.1f;

                player.FacingLeft = true;
                player.FacingRight = false;
            }
            if ((joystick.ThumbSticks.Left.X >= .8f) ^ joystick.DPad.Right == ButtonState.Pressed ^ keyboard.IsKeyDown(Keys.Right))    // ----->
            {
                player.xspeed += 1.1f;

                player.FacingLeft = false;
                player.FacingRight = true;
            }

            // With no input, the speed decays by 10 percent per call but never reaches exactly
            // zero.
            player.xspeed = player.xspeed * .9f;

            // Caps the speed at 31, just under one 32-pixel tile per step.
            if (player.xspeed > 31)
            {
                player.xspeed = 31;
            }
            if (player.xspeed < -31)
            {
                player.xspeed = -31;
            } //Speed
        }

        /// <summary>
        /// Stops horizontal motion at solid tiles by probing the leading edge at three heights (16
        /// above y, and 16 and 48 below), then snaps X to the tile grid. Zero speed takes the left
        /// branch.
        /// </summary>
        public void PlayerCollisionDetection()
        {
            if (player.xspeed > 0)
            {
                bool blockedRight = false;
                // Probes stop at the first solid hit. Each probe also runs TileCheck's door and
                // goal logic, so these can trigger it too.
                int newTile = TileCheck(player.X + 32, player.Y - 16);

                if (newTile == 0)
                {
                    newTile = TileCheck(player.X + 32, player.Y + 16);
                }
                if (newTile == 0)
                {
                    newTile = TileCheck(player.X + 32, player.Y + 48);

                }
                // TileCheck returns non-zero only for solid tiles 6 to 46, so door and goal tiles
                // never block.
                if (newTile != 0)
                {
                    player.xspeed = 0;
                    blockedRight = true;
                }

                if (blockedRight)
                {
                    int move = (int)player.X;
                    move /= 32;
                    move *= 32;

                    // X is rounded down to a multiple of 32. For example, 100.7 becomes 96.
                    player.X = move;
                }
            }
            else //xspeed < 0
            {
                bool blockedLeft = false;
                int newTile = TileCheck(player.X, player.Y - 16);
                if (newTile == 0)
                {
                    newTile = TileCheck(player.X, player.Y + 16);
                }
                if (newTile == 0)
                {
                    newTile = TileCheck(player.X, player.Y + 48);
                }
                if (newTile != 0)
                {
                    player.xspeed = 0;
                    blockedLeft = true;
                }

                if (blockedLeft)
                {
                    int move = (int)player.X;
                    move /= 32;
                    move *= 32;
                    // X is rounded down to a multiple of 32 and 31 is added. For example, 70
                    // becomes 95.
                    player.X = move + 31;
                }
            }
        }
        /// <summary>
        /// Handles jumping, gravity, landing and head bumps. vel is an upward velocity that is
        /// subtracted from Y while JumpState is set, and falling off a ledge uses the same state.
        /// </summary>
        public void PlayerMoveY(GamePadState joystick, KeyboardState keyboard)
        {
            // && binds looser than ^, so the jump starts only when the input test passes and the
            // player is neither jumping nor picking something up.
            if (joystick.ThumbSticks.Left.Y > .25f ^ joystick.DPad.Up == ButtonState.Pressed ^ keyboard.IsKeyDown(Keys.Up) && !player.JumpState && !player.pickingUp)
            {
                player.JumpState = true;
                // Start values for a jump: 16 pixels upward on the first step, with the counter
                // cleared.
                player.vel = 16f;
                player.jCounter = 0f;
            }

            if (player.JumpState == true)                   //If Player is in jumping state...
            {
                // Y grows downward, so subtracting a positive vel moves the player up.
                player.Y -= player.vel;

                //Checks to see if user is pressing the jump button
                player.vel -= player.jCounter;

                // The counter stops growing at 3 or above. While the button is held it grows by
                // 0.1 per call, so vel drops slowly (16, 15.9, 15.7, ...). Letting go adds 1 per
                // call, which cuts the jump short.
                if (player.jCounter < 3f)
                {
                    if (joystick.ThumbSticks.Left.Y > .25f ^ joystick.DPad.Up == ButtonState.Pressed ^ keyboard.IsKeyDown(Keys.Up))
                    {
                        //Adds time to jCounter
                        player.jCounter += .1f;
                    }
                    else
                    {
                        //Player stops jumping if they let go of the jump button
                        player.jCounter += 1f;
                    }
                }
            }

            //Check is the feet of the character are on the ground
            int GroundCheck = TileCheck(player.X + 1, player.Y + 64);

            // Feet are probed one pixel below the 64-pixel body, near both sides (x+1 and x+31).
            if (GroundCheck == 0)
            {
                GroundCheck = TileCheck(player.X + 31, player.Y + 64);
            }


            if (GroundCheck == 0)
            {
                // Gravity acts only once upward motion has ended. The player is then put into the
                // jump state and vel drops by 3.2 per call, down to the -31 cap.
                if (player.vel <= 0)
                {
                    player.JumpState = true;
                    player.vel -= 3.2f;
                }
            }
            else
            {
                //bottom of the jump block test
                if (player.vel < 0)
                {
                    // Landing happens only while moving down. Y is snapped to a multiple of 32 and
                    // the jump counter is cleared, so the next jump starts fresh.
                    player.JumpState = false;
                    player.vel = 0;
                    player.yspeed = 0;

                    int move = (int)player.Y;
                    move /= 32;
                    move *= 32;

                    player.Y = move;

                    player.jCounter = 0;
                }
            }

            // The head test runs only while rising. It probes 32 pixels above y, just inside both
            // sides.
            if (player.JumpState && player.vel > 0)
            {
                //tops of the jump blocks
                GroundCheck = TileCheck(player.X + 4, player.Y - 32);
                if (GroundCheck == 0)
                {
                    GroundCheck = TileCheck(player.X + 30, player.Y - 32);
                }
                //ground is a misnomer, it is a test for the head
                if (GroundCheck != 0)
                {
                    // Hitting a ceiling turns the motion downward right away and moves Y to the
                    // top of its tile row plus 33. For example, 170 becomes 193.
                    player.vel = -1;
                    player.yspeed = 1;

                    int move = (int)player.Y;
                    move /= 32;
                    move *= 32;
                    move = move + 33;

                    player.Y = move;

                    player.jCounter = 0;
                }
            }

            // Both velocities are capped. vel stays within plus or minus 31 (just under one tile
            // per call), and yspeed stays within -10 and 20.
            if (player.vel > 31)
            {
                player.vel = 31;
            }
            if (player.vel < -31)
            {
                player.vel = -31;
            } //Speed cap
            if (player.yspeed > 20)
            {
                player.yspeed = 20;
            }
            if (player.yspeed < -10)
            {
                player.yspeed = -10;
            }//player yspeed cap
        }

        /// <summary>
        /// Returns the map tile at a pixel position if it is solid (6 to 46), and 0 otherwise. As a
        /// side effect, it runs goal logic for tile 87 and door logic for tile 51. Every movement
        /// probe goes through here.
        /// </summary>
        public int TileCheck(float xp, float yp)
        {
            // The cast truncates toward zero, so pixels -31 to -1 land in column 0, not -1.
            int tile_column = (int)xp;
            int tile_row = (int)yp;

            tile_column /= 32;
            tile_row /= 32;


            // Positions outside the map read as 0, which is empty and triggers nothing.
            int new_tile = 0;
            if ((tile_column >= 0) && (tile_column < currentLevel.MapWidth) && (tile_row >= 0) && (tile_row < currentLevel.MapHeight))
            {
                new_tile = currentLevel.MapArray[tile_column, tile_row];
            }

            // Goal tile. The level counts as solved when the last RP in the array (index totalRPs
            // - 1) is Complete.
            if (new_tile == 87)
            {
                if (RParray[currentLevel.totalRPs - 1].Complete == false)
                {
                    if (currentLevel.levelSounds[1].IsPlaying == false)
                    {
                        // A new cue is fetched before each playback, because an XACT cue instance
                        // plays only once. The IsPlaying check stops repeated probes from
                        // restarting it.
                        currentLevel.levelSounds[1] = soundBank.GetCue(currentLevel.PhraseString);
                        currentLevel.levelSounds[1].Play();
                        if (player.PUblueprints == true && player.step == 1)
                        {
                            player.step = 2;
                        }
                    }
                }
                else
                {
                    if (currentLevel.levelSounds[0].IsPlaying == false)
                    {
                        currentLevel.levelSounds[0] = soundBank.GetCue("goodjob");
                        currentLevel.levelSounds[0].Play();
                    }

                    // Marks the level done every time the goal tile is probed after completion.
                    currentLevel.LevelComplete = "Y";

                    if (player.PUblueprints == true && player.PUmagnet == false)
                    {
                        player.step = 10;
                    }
                }
            }
            // Door tile. It reads the A button or A key directly rather than the states passed to
            // the movement methods. It acts only when the player is not holding anything, is not
            // jumping, and the game is in "play".
            if (new_tile == 51)
            {
                KeyboardState keyboardState = Keyboard.GetState();
                if (GamePad.GetState(player.controllingPlayer).Buttons.A == ButtonState.Pressed || keyboardState.IsKeyDown(Keys.A))
                {
                    if (player.HoldState == 0 && player.JumpState == false && currentLevel.gameState == "play")
                    {

                        //play effect
                        if (currentLevel.levelSounds[3].IsPlaying == false)
                        {
                            currentLevel.levelSounds[3] = soundBank.GetCue("doorOpenSound");
                            currentLevel.levelSounds[3].Play();
                        }

                        if (currentLevel.LevelTitle == "home")
                        {
                            //determine level title that user is going to go to
                            currentLevel.LevelTitle = FindWhichLevel(player.X, player.Y);

                            if (player.PUblueprints == true && player.step == 0)
                            {
                                player.step = 1;
                            }
                        }

                        else
                        {
                            //if level has been completed, save the game
                            if (RParray[currentLevel.totalRPs - 1].Complete && !player.PUblueprints && !player.PUhardhat && !player.PUjetpack && !player.PUmagnet)
                            {

                                // The save slot is chosen by LevelNameToNumber. Unmatched titles
                                // map to 0.
                                player.LevelSaveArray[LevelNameToNumber(currentLevel.LevelTitle)] = 1;

                                try
                                {
                                    if (!Guide.IsTrialMode)
                                    {
                                        //saves the game each time a level is completed
                                        if (Gamer.SignedInGamers[player.controllingPlayer] != null) //only save if signed
                                        {                                        
                                            //only save if guide isn't visible;
                                            if (!Guide.IsVisible)
                                            {
                                                m_resultStorage = null;
                                                // Asks asynchronously for a storage device, and
                                                // DoSave runs when the player chooses. This is
                                                // skipped in trial mode, with no signed-in gamer, or
                                                // while the Guide is open.
                                                StorageDevice.BeginShowSelector(player.controllingPlayer, DoSave, null);
                                            }
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                    // Any exception here marks the state "SaveFailed", which also
                                    // stops the fade below.
                                    currentLevel.gameState = "SaveFailed";
                                }
                            }

                            //back to station
                            player.step = 0;//forced progression
                            // Leaving a level clears the blueprint and magnet power-ups, the held
                            // item and the magnet pause, whether or not it was solved.
                            player.PUblueprints = false;
                            player.PUmagnet = false;
                            player.HoldState = 0; //dump pick
                            currentLevel.magnetizedPaused = false;


                            //change current level    
                            currentLevel.LevelTitle = "home";

                        }


                        // play door anim


                        AnimFrameNumDoor = 0;  //reset door anim
                        // The door animation is placed at the door's column in screen space.
                        AnimLocTopLeftXDoor = (tile_column * 32) - (int)currentMap.offsetx;
                        
                        if (currentLevel.gameState != "SaveFailed")
                        {
                            currentLevel.gameState = "fade";
                        }
                    }

                }
            }

            // Only tiles 6 to 46 count as solid, so 51, 87 and anything else return 0 and can be
            // walked through.
            if ((new_tile > 5) && (new_tile < 47) )
            {
                return new_tile;
            }
            return 0;
        }

        /// <summary>
        /// Maps a position in the hub to a level title. The player must be standing at y exactly
        /// 352, and each band covers x values above its lower bound up to and including its upper
        /// bound. For example, x 900 gives "Bat". Any other position gives "home".
        /// </summary>
        private string FindWhichLevel(float pX, float pY)
        {
            if ((pX > 500) && (pX <= 800) && pY == 352)
                return "Cat";
            else if ((pX > 800) && (pX <= 1050) && pY == 352)
                return "Bat";
            else if ((pX > 1050) && (pX <= 1280) && pY == 352)
                return "Tab";
            else if ((pX > 1280) && (pX <= 1500) && pY == 352)
                return "Tub";
            else if ((pX > 1500) && (pX <= 1730) && pY == 352)
                return "Back";
            else if ((pX > 1730) && (pX <= 1950) && pY == 352)
                return "Push";
            else if ((pX > 1950) && (pX <= 2200) && pY == 352)
                return "Cycle";
            else if ((pX > 2200) && (pX <= 2400) && pY == 352)
                return "Eight";
            else if ((pX > 2400) && (pX <= 2700) && pY == 352)
                return "Rat";
            else if ((pX > 2700) && (pX <= 2870) && pY == 352)
                return "Sat";
            else if ((pX > 2870) && (pX <= 3000) && pY == 352)
                return "Tack";
            else if ((pX > 3000) && (pX <= 3150) && pY == 352)
                return "Bit";
            else if ((pX > 3150) && (pX <= 3333) && pY == 352)
                return "Stop";
            else if ((pX > 3333) && (pX <= 3460) && pY == 352)
                return "BatTTWOSTORY";
            else if ((pX > 3460) && (pX <= 3600) && pY == 352)
                return "Run";
            else if ((pX > 3600) && (pX <= 3750) && pY == 352)
                return "Edge";
            else if ((pX > 3750) && (pX <= 4000) && pY == 352)
                return "Down";
            else if ((pX > 4000) && (pX <= 4116) && pY == 352)
                return "Fall";
            else if ((pX > 4116) && (pX <= 4236) && pY == 352)
                return "Turn";
            else if ((pX > 4236) && (pX <= 4385) && pY == 352)
                return "Street";
            else if ((pX > 4385) && (pX <= 4563) && pY == 352)
                return "Grant";
            else if ((pX > 4563) && (pX <= 4790) && pY == 352)
                return "Cough";
            else if ((pX > 4790) && pY == 352)
                return "Weigh";
            else
                return "home";
        }

        /// <summary>
        /// Maps a level file name to its save slot from 1 to 23. "home" and any unmatched name give
        /// 0.
        /// </summary>
        private int LevelNameToNumber(string level)
        {
            if (level == "home")
                return 0;
            if (level == "Cat.lev")
                return 1;
            if (level == "Bat.lev")
                return 2;
            if (level == "Tab.lev")
                return 3;
            if (level == "Tub.lev")
                return 4;
            if (level == "Back.lev")
                return 5;
            if (level == "Push.lev")
                return 6;
            if (level == "Cycle.lev")
                return 7;
            if (level == "Eight.lev")
                return 8;
            if (level == "Rat.lev")
                return 9;
            if (level == "Sat.lev")
                return 10;
            if (level == "Tack.lev")
                return 11;
            if (level == "Bit.lev")
                return 12;
            if (level == "Stop.lev")
                return 13;
            if (level == "BatTTWOSTORY.lev")
                return 14;
            if (level == "Run.lev")
                return 15;
            if (level == "Edge.lev")
                return 16;
            if (level == "Down.lev")
                return 17;
            if (level == "Fall.lev")
                return 18;
            if (level == "Turn.lev")
                return 19;
            if (level == "Street.lev")
                return 20;
            if (level == "Grant.lev")
                return 21;
            if (level == "Cough.lev")
                return 22;
            if (level == "Weigh.lev")
                return 23;
            return 0;
        }
    }
}
