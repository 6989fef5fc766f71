/*
 * Draws the gameplay layer's sprites: the home map's completion checkmarks, the blueprints hint
 * text, the Fentavex creatures, the animated player, tiles, and the crescent and line segment
 * pieces with their translucent markers. DrawGamePlayStuff calls most of these between
 * spriteBatch.Begin and End, so each method needs a batch that is already open. World positions
 * become screen positions by subtracting currentMap.offsetx and offsety. Animation counters
 * advance inside the draw calls by m_ElapsedSeconds, so anything that is culled or not drawn does
 * not animate.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace GarneTra
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Called only while the level title is "home". For each level index from 1 to 23 it draws
        /// one 30x30 checkmark from tileSheet at a fixed world column on row y = 16*18 = 288. Index
        /// 0 is never read, so LevelSaveArray needs at least 24 entries. Example: level 1 sits at
        /// world x 640, so with offsetx 100 it appears at screen x 540 and screen y 288 - offsety.
        /// </summary>
        public void DrawCheckmarks(SpriteBatch spriteBatch)
        {

            // Only a stored value of exactly 1 draws a mark. Any other value, such as 0 or 2,
            // leaves that level unmarked.
            if (player.LevelSaveArray[1] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                // The x values grow from left to right but the steps vary, for example 224 between
                // levels 1 and 2 and 128 between levels 10 and 11. Each one matches the spot on
                // the home map where that level's mark belongs.
                Vector2 checkmarkLoc = new Vector2(640 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }

            if (player.LevelSaveArray[2] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(928 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[3] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(1152 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }

            if (player.LevelSaveArray[4] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(1376 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[5] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(1600 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }



            if (player.LevelSaveArray[6] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(1824 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }

            if (player.LevelSaveArray[7] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(2080 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[8] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(2304 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }



            if (player.LevelSaveArray[9] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(2528 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            // From here on the gaps shrink to 128 pixels in places. Moving one mark means editing
            // only its own x literal, because no formula links them.
            if (player.LevelSaveArray[10] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(2784 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[11] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(2912 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }



            if (player.LevelSaveArray[12] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(3040 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[13] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(3264 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }



            if (player.LevelSaveArray[14] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(3392 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }

            if (player.LevelSaveArray[15] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(3520 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }

            if (player.LevelSaveArray[16] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(3680 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }

            if (player.LevelSaveArray[17] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(3808 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[18] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(4032 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[19] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(4160 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[20] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(4288 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[21] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(4448 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[22] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(4640 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }


            if (player.LevelSaveArray[23] == 1)
            {

                Rectangle sourceRect = new Rectangle(77, 257, 30, 30);
                Vector2 checkmarkLoc = new Vector2(4896 - currentMap.offsetx, 16 * 18 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, checkmarkLoc, sourceRect, Color.White);
            }
        }
        /// <summary>
        /// Draws the same hint string twice. The first copy is dark blue at the title-safe top-left
        /// corner, and the second is white 2 pixels right and down. The white copy is drawn later,
        /// so it lies on top and the dark one shows as a shadow along its upper-left edges.
        /// </summary>
        public void DrawBPmessage(SpriteBatch spriteBatch)

        {
            Vector2 myPosition = new Vector2(TitleSafe.Left, TitleSafe.Top);
            // FindBlueprintsMessage is called once for each copy, each time with the current
            // player.step.
            spriteBatch.DrawString(Font, FindBlueprintsMessage(player.step), myPosition, Color.DarkBlue);

            // Changing this 2-pixel shift changes how thick the shadow looks. The dark copy must
            // stay first so the white text stays on top.
            myPosition.X = myPosition.X + 2;

            myPosition.Y = myPosition.Y + 2;
            spriteBatch.DrawString(Font, FindBlueprintsMessage(player.step), myPosition, Color.White);
        }

        /// <summary>
        /// Walks the first totalFentavex entries of FentavexArray and draws only those whose
        /// top-left screen point lies inside the viewport, bounds included. A creature whose corner
        /// is just off the left or top edge is skipped even if part of it would show, and its
        /// animation timers do not advance until it is back in view.
        /// </summary>
        public void DrawFentavex(SpriteBatch spriteBatch)
        {

            for (int count = 0; count < currentLevel.totalFentavex; count++)
            {
                // The test uses only the sprite's top-left point, compared against
                // viewportRect.Width and Height. A creature at exactly screen x = Width still
                // passes and is drawn fully off screen.
                if (!((FentavexArray[count].X - currentMap.offsetx) > viewportRect.Width || (FentavexArray[count].X - currentMap.offsetx) < 0 || (FentavexArray[count].Y - currentMap.offsety) < 0 || (FentavexArray[count].Y - currentMap.offsety) > (viewportRect.Height)))
                {

                    // States 0, 1, 3, 4, 5 and 6 have art. State 2 and any other value draw
                    // nothing.
                    switch (FentavexArray[count].State)
                    {
                        // State 0 walks through an 8-frame cycle on row y 0. When the elapsed time
                        // reaches AnimFrameDelayFawnik, the frame steps and the timer goes back to
                        // 0, so any time past the delay is dropped.
                        case 0: FentavexArray[count].AnimFrameElapsedFawnik += m_ElapsedSeconds;
                            if (FentavexArray[count].AnimFrameElapsedFawnik >= AnimFrameDelayFawnik)
                            {
                                int AnimFrameCountFawnik = 8;
                                FentavexArray[count].AnimFrameNumFawnik = (FentavexArray[count].AnimFrameNumFawnik + 1) % AnimFrameCountFawnik;
                                FentavexArray[count].AnimFrameElapsedFawnik = 0;
                            }

                            int xwalk = 0;
                            if (FentavexArray[count].FWalkRight == false)
                            {
                                // Frames for walking left start 512 pixels further right on the
                                // same row. Example: frame 3 facing left reads x = 3*64 + 512 =
                                // 704.
                                xwalk = 128 * 4;
                            }
                            Rectangle loadRect = new Rectangle(FentavexArray[count].AnimFrameNumFawnik * 64 + xwalk, 0, 64, 64);
                            Vector2 LoadLoc = new Vector2(FentavexArray[count].X - currentMap.offsetx, FentavexArray[count].Y - currentMap.offsety);
                            spriteBatch.Draw(FentavexWalkTurnSnorkle, LoadLoc, loadRect, Color.White);
                            break;
                        // State 1 shows one still frame at x 256. Its direction follows
                        // player.FacingLeft, not the creature's own FWalkRight, so it turns with
                        // the player.
                        case 1: int x = 0;

                            if (player.FacingLeft)
                            {
                                x = 128 * 4;
                            }
                            Rectangle loadRect1 = new Rectangle(256 + x, 0, 64, 64);
                            Vector2 LoadLoc1 = new Vector2(FentavexArray[count].X - currentMap.offsetx, FentavexArray[count].Y - currentMap.offsety);
                            spriteBatch.Draw(FentavexWalkTurnSnorkle, LoadLoc1, loadRect1, Color.White);
                            break;
                        // States 3 and 4 run the same code: an 8-frame cycle like state 0, but on
                        // row y 64.
                        case 3: FentavexArray[count].AnimFrameElapsedFawnik += m_ElapsedSeconds;
                            if (FentavexArray[count].AnimFrameElapsedFawnik >= AnimFrameDelayFawnik)
                            {
                                int AnimFrameCountFawnik1 = 8;
                                FentavexArray[count].AnimFrameNumFawnik = (FentavexArray[count].AnimFrameNumFawnik + 1) % AnimFrameCountFawnik1;
                                FentavexArray[count].AnimFrameElapsedFawnik = 0;
                            }
                            int xwalk1 = 0;
                            if (FentavexArray[count].FWalkRight == false)
                            {
                                xwalk1 = 128 * 4;
                            }
                            Rectangle loadRect2 = new Rectangle(FentavexArray[count].AnimFrameNumFawnik * 64 + xwalk1, 64, 64, 64);
                            Vector2 LoadLoc2 = new Vector2(FentavexArray[count].X - currentMap.offsetx, FentavexArray[count].Y - currentMap.offsety);
                            spriteBatch.Draw(FentavexWalkTurnSnorkle, LoadLoc2, loadRect2, Color.White);
                            break;

                        case 4: FentavexArray[count].AnimFrameElapsedFawnik += m_ElapsedSeconds;
                            if (FentavexArray[count].AnimFrameElapsedFawnik >= AnimFrameDelayFawnik)
                            {
                                int AnimFrameCountFawnik2 = 8;
                                FentavexArray[count].AnimFrameNumFawnik = (FentavexArray[count].AnimFrameNumFawnik + 1) % AnimFrameCountFawnik2;
                                FentavexArray[count].AnimFrameElapsedFawnik = 0;
                            }
                            int xwalk2 = 0;
                            if (FentavexArray[count].FWalkRight == false)
                            {
                                xwalk2 = 128 * 4;
                            }
                            Rectangle loadRect3 = new Rectangle(FentavexArray[count].AnimFrameNumFawnik * 64 + xwalk2, 64, 64, 64);
                            Vector2 LoadLoc3 = new Vector2(FentavexArray[count].X - currentMap.offsetx, FentavexArray[count].Y - currentMap.offsety);
                            spriteBatch.Draw(FentavexWalkTurnSnorkle, LoadLoc3, loadRect3, Color.White);
                            break;
                        // State 5 plays the snorkel animation with AnimFrameElapsedSnorkle and
                        // AnimFrameNumSnorkle. These are single Game1 fields shared by every
                        // creature, not per-creature values. The counter stops at 8 because of the
                        // <= 7 guard.
                        case 5: AnimFrameElapsedSnorkle += m_ElapsedSeconds;
                            if (AnimFrameElapsedSnorkle >= AnimFrameDelaySnorkle && (AnimFrameNumSnorkle <= 7))
                            {
                                AnimFrameNumSnorkle++;
                                AnimFrameElapsedSnorkle = 0;
                            }
                            // Once the shared counter reaches 8, the creature switches to state 1.
                            // This frame is still drawn as snorkel frame 8, and the counter is not
                            // reset in this method.
                            if (AnimFrameNumSnorkle >= 8)
                            {
                                FentavexArray[count].State = 1;

                            }
                            // Snorkel frames are 128x128 on row y 128 and are drawn from the same
                            // top-left point as the 64-pixel walking frames. State 5 starts at x
                            // 1024: frame 0 reads x 1024 and frame 8 reads x 2048.
                            Rectangle loadRect4 = new Rectangle(AnimFrameNumSnorkle * 128 + 128 * (9 - 1), 128, 128, 128);
                            Vector2 LoadLoc4 = new Vector2(FentavexArray[count].X - currentMap.offsetx, FentavexArray[count].Y - currentMap.offsety);
                            spriteBatch.Draw(FentavexWalkTurnSnorkle, LoadLoc4, loadRect4, Color.White);
                            break;
                        // State 6 uses the same shared counter and the same switch to state 1, but
                        // reads frames from x 0. Frames 0 to 8 therefore read x 0 to 1024.
                        case 6: AnimFrameElapsedSnorkle += m_ElapsedSeconds;
                            if (AnimFrameElapsedSnorkle >= AnimFrameDelaySnorkle && (AnimFrameNumSnorkle <= 7))
                            {
                                AnimFrameNumSnorkle++;
                                AnimFrameElapsedSnorkle = 0;
                            }
                            if (AnimFrameNumSnorkle >= 8)
                            {
                                FentavexArray[count].State = 1;

                            }
                            Rectangle loadRect5 = new Rectangle(AnimFrameNumSnorkle * 128, 128, 128, 128);
                            Vector2 LoadLoc5 = new Vector2(FentavexArray[count].X - currentMap.offsetx, FentavexArray[count].Y - currentMap.offsety);
                            spriteBatch.Draw(FentavexWalkTurnSnorkle, LoadLoc5, loadRect5, Color.White);
                            break;

                    }
                }
            }

        }

        /// <summary>
        /// Advances one shared frame counter and draws the player either from playerFR or playerFL,
        /// or from AnimationsCollection while picking up. The sprite is drawn 16 pixels left of and
        /// 32 pixels above the player's point.
        /// </summary>
        protected void DrawAnimatedPlayer(SpriteBatch spriteBatch)
        {

            m_AnimFrameElapsedPlayer += m_ElapsedSeconds;

            if (m_AnimFrameElapsedPlayer >= m_AnimFrameDelayPlayer)
            {
                // The frame count comes from the sheet's width. Example: a 512-pixel-wide playerFR
                // gives 8 frames, so the counter cycles 0 to 7.
                int AnimFrameCountPlayer = playerFR.Width / 64;

                m_AnimFrameNumPlayer = (m_AnimFrameNumPlayer + 1) % AnimFrameCountPlayer;

                m_AnimFrameElapsedPlayer = 0;
            }

            // The source width is a fixed eighth of the sheet width, while the frame step stays at
            // 64 pixels.
            Rectangle loadRect = new Rectangle(m_AnimFrameNumPlayer * 64, 0, playerFR.Width / 8, playerFR.Height);


            Vector2 LoadLoc = new Vector2(player.X - currentMap.offsetx - 16f, player.Y - currentMap.offsety - 32);

            // When the player is nearly still (xspeed between -1.1 and 1.1) and not picking up,
            // frame 0 is drawn. The counter keeps running underneath.
            if (player.xspeed > -1.1 && player.xspeed < 1.1 && !player.pickingUp)
            {
                loadRect.X = 0;
            }
            // A jump forces the fixed frame at x 128. Because it comes after the idle check, it
            // wins over it, and it also applies during a pickup.
            if (player.JumpState == true)
            {

                loadRect.X = 128;
            }




            // FacingRight and FacingLeft are tested separately. If both are true the player is
            // drawn twice, and if neither is true nothing is drawn.
            if (player.FacingRight)
            {
                if (player.pickingUp)
                {
                    loadRect.Y = 176;
                    spriteBatch.Draw(AnimationsCollection, LoadLoc, loadRect, Color.White);
                    // The pickup ends when the shared counter reaches 7. The counter is not reset
                    // when a pickup starts, so how long the animation runs depends on where the
                    // counter already was.
                    if (m_AnimFrameNumPlayer == 7)
                    {
                       player.pickingUp=false;
                    }
                }
                else
                {
                    spriteBatch.Draw(playerFR, LoadLoc, loadRect, Color.White);
                }
            }
            if (player.FacingLeft)
            {
                if (player.pickingUp)
                {
                    // Left-facing pickup frames sit 512 pixels to the right on the same
                    // AnimationsCollection row, y 176.
                    loadRect.X = loadRect.X + 64 * 8;
                    loadRect.Y = 176;
                    spriteBatch.Draw(AnimationsCollection, LoadLoc, loadRect, Color.White);
                    if (m_AnimFrameNumPlayer == 7)
                    {
                        player.pickingUp = false;
                    }
                }
                else
                {
                    spriteBatch.Draw(playerFL, LoadLoc, loadRect, Color.White);
                }
            }

        }
        /// <summary>
        /// Draws a 10x10 block from arrayTiles, each tile at the location and source rectangle
        /// stored in the tile itself. No map offset is applied here, so each tile's loc is used as
        /// given.
        /// </summary>
        protected void DrawTiles(SpriteBatch spriteBatch)
        {
            int row = 10;
            int column = 10;
            for (int rowCount = 0; rowCount < column; rowCount++)
            {
                for (int colCount = 0; colCount < row; colCount++)
                {
                    spriteBatch.Draw(tileSheet, arrayTiles[colCount, rowCount].loc, arrayTiles[colCount, rowCount].tileRect, Color.White);
                }
            }
        }
        /// <summary>
        /// Walks 20 rows of 25 columns of currentLevel.MapArray, indexed [column, row], and works
        /// out each tile's source rectangle and its 32-pixel screen cell.
        /// </summary>
        protected void DrawMap(SpriteBatch spriteBatch)
        {
            int row = 25;
            int column = 20;

            int x = 0;
            int y = 0;

            int mapX = 0;
            int mapY = 0;
            for (int rowCount = 0; rowCount < column; rowCount++)
            {
                for (int colCount = 0; colCount < row; colCount++)
                {

                    int mapnumber = currentLevel.MapArray[colCount, rowCount];

                    Vector2 tileLoc = new Vector2(x, y);
                    // A tile number n gives sheet column n % 10 and sheet row n / 10. Each
                    // 32-pixel tile is followed by a 4-pixel gutter, so x = col*36 + 4. Example: n
                    // = 23 gives column 3 and row 2, which is the rectangle (112, 76, 32, 32).
                    mapX = mapnumber % 10;
                    mapY = mapnumber / 10;
                    Rectangle tileRect = new Rectangle(mapX * 32 + 4 + 4 * mapX, mapY * 32 + 4 + 4 * mapY, 32, 32);

                    x = x + 32;
                }
                y = y + 32;
                x = 0;
            }
        }
        /// <summary>
        /// Draws every on-screen, non-Waiting crescent, then every on-screen, non-Waiting line
        /// segment, then the magnet target marker. All markers are translucent tileSheet squares
        /// with alpha set to 122.
        /// </summary>
        public void DrawPieces(SpriteBatch spriteBatch)
        {
            for (int count = 0; count < currentLevel.totalCrescents; count++)
            {

                if (CresPieceOnScreen(count))
                {

                    // Pieces still in the Waiting state are not drawn at all.
                    if (CresArray[count].State != (int)CrePieceStateEnum.Waiting)
                    {
                        Rectangle loadRect;
                        float rotation = CresArray[count].Rotation;
                        // A flipped crescent uses the right half of imageCres (x 128); an
                        // unflipped one uses the left half.
                        if (!(CresArray[count].Flipped))
                        {
                            loadRect = new Rectangle(0, 0, 128, 128);
                        }
                        else
                        {
                            loadRect = new Rectangle(128, 0, 128, 128);


                        }

                        // The origin (64, 64) is the middle of the 128x128 frame. That makes the
                        // crescent's X and Y its center and the point it rotates around. The int
                        // casts drop fractions, so the sprite moves in whole pixels.
                        Rectangle BigDestRect = new Rectangle((int)(CresArray[count].X - currentMap.offsetx), (int)(CresArray[count].Y - currentMap.offsety), 128, 128);
                        Vector2 vect = new Vector2(64, 64);
                        spriteBatch.Draw(imageCres, BigDestRect, loadRect, Color.White, rotation, vect, SpriteEffects.None, .5f);

                        // DotX == 0 means no dot, so a dot placed at world x 0 would never be
                        // shown. The dot art is the 31x31 top-left corner of imageLine.
                        if (CresArray[count].DotX != 0)
                        {
                            Rectangle loadRect2 = new Rectangle(0, 0, 31, 31);

                            Rectangle DotDestRect = new Rectangle((int)(CresArray[count].DotX - currentMap.offsetx), (int)(CresArray[count].DotY - currentMap.offsety), 32, 32);
                            spriteBatch.Draw(imageLine, DotDestRect, loadRect2, Color.White);
                        }
                        // A marker needs both ColDetecX and ColDetecY above 200. A point at 200 or
                        // less on either axis draws none.
                        if ((CresArray[count].State == (int)CrePieceStateEnum.Magnetized) && (CresArray[count].ColDetecX > 200) && (CresArray[count].ColDetecY > 200))
                        {

                            Color modulate = Color.White;
                            modulate.A = 122;


                            Vector2 Flamingloc = new Vector2(CresArray[count].ColDetecX - currentMap.offsetx, CresArray[count].ColDetecY - currentMap.offsety);

                            Rectangle loadRect1 = new Rectangle(220, 220, 32, 32);

                            spriteBatch.Draw(tileSheet, Flamingloc, loadRect1, modulate);


                        }
                        // This block also fires for PickedUp pieces, under the same above-200
                        // rule. It draws the same 32x32 marker at the collision point.
                        if (CresArray[count].State == (int)CrePieceStateEnum.PickedUp || (CresArray[count].State == (int)CrePieceStateEnum.Magnetized))
                        {
                            if ((CresArray[count].ColDetecX > 200) && (CresArray[count].ColDetecY > 200))
                            {
                                Color modulate1 = Color.White;
                                modulate1.A = 122;

                                Vector2 Flamingloc1 = new Vector2(CresArray[count].ColDetecX - currentMap.offsetx, CresArray[count].ColDetecY - currentMap.offsety);

                                Rectangle loadRect2 = new Rectangle(220, 220, 32, 32);

                                spriteBatch.Draw(tileSheet, Flamingloc1, loadRect2, modulate1);

                            }
                        }
                    }

                }
            }
            for (int count = 0; count < currentLevel.totalLineSegs; count++)
            {

                if (LineSegPieceOnScreen(count))
                {

                    if (LineSegArray[count].State != (int)LineSegPieceStateEnum.Waiting)
                    {
                        Rectangle loadRect;
                        Rectangle destRect;
                        Vector2 offsetV;
                        float rotation = LineSegArray[count].Rotation;
                        // An unflipped segment uses a 31x127 source stretched to 32x128 with its
                        // origin at (16, 64). A flipped one uses a shorter 32x97 source from (32,
                        // 30) with its origin at (16, 48). In both cases X and Y stay at the
                        // segment's center.
                        if (!(LineSegArray[count].Flipped))
                        {
                            loadRect = new Rectangle(0, 0, 31, 127);
                            destRect = new Rectangle((int)(LineSegArray[count].X - currentMap.offsetx), (int)(LineSegArray[count].Y - currentMap.offsety), 32, 128);
                            offsetV = new Vector2(16, 64);
                        }

                        else
                        {

                            loadRect = new Rectangle(32, 30, 32, 97);

                            destRect = new Rectangle((int)(LineSegArray[count].X - currentMap.offsetx), (int)(LineSegArray[count].Y - currentMap.offsety), 32, 97);
                            offsetV = new Vector2( 16, 48);

                        }


                        spriteBatch.Draw(imageLine, destRect, loadRect, Color.White, rotation, offsetV, SpriteEffects.None, .5f);


                        if (LineSegArray[count].DotX != 0)
                        {
                            Rectangle loadRect2 = new Rectangle(0, 0, 31, 31);

                            Rectangle DotDestRect = new Rectangle((int)(LineSegArray[count].DotX - currentMap.offsetx), (int)(LineSegArray[count].DotY - currentMap.offsety), 32, 32);
                            spriteBatch.Draw(imageLine, DotDestRect, loadRect2, Color.White);
                        }
                        // Segment markers are 20x20 and sit 5 pixels right of and below the
                        // collision point, where crescent markers use 32x32 with no shift.
                        if ((LineSegArray[count].State == (int)LineSegPieceStateEnum.Magnetized) && (LineSegArray[count].ColDetecX > 200) && (LineSegArray[count].ColDetecY > 200))
                        {

                            Vector2 Flamingloc = new Vector2((LineSegArray[count].ColDetecX + 5) - currentMap.offsetx, (LineSegArray[count].ColDetecY + 5) - currentMap.offsety);
                            Rectangle loadRect1 = new Rectangle(220, 220, 20, 20);
                            Color modulate = Color.White;
                            modulate.A = 122;
                            spriteBatch.Draw(tileSheet, Flamingloc, loadRect1, modulate);
                        }
                        // A picked-up segment whose RotationCategory is 20 gets no marker.
                        if ((LineSegArray[count].State == (int)LineSegPieceStateEnum.PickedUp) && LineSegArray[count].RotationCategory != 20 && (LineSegArray[count].ColDetecX > 200) && (LineSegArray[count].ColDetecY > 200))
                        {
                            Vector2 Flamingloc = new Vector2((LineSegArray[count].ColDetecX + 5) - currentMap.offsetx, (LineSegArray[count].ColDetecY + 5) - currentMap.offsety);
                            Rectangle loadRect1 = new Rectangle(220, 220, 20, 20);
                            Color modulate = Color.White;
                            modulate.A = 122;
                            spriteBatch.Draw(tileSheet, Flamingloc, loadRect1, modulate);
                        }
                    }
                }
            }
            // Shown only when the player has the magnet and the last entry of RParray is not
            // Complete. It also needs the current entry's ColDetecX to be above 64. totalRPs must
            // be at least 1, or the index becomes -1.
            if (player.PUmagnet && !(RParray[currentLevel.totalRPs - 1].Complete) && (RParray[currentLevel.indexRP].ColDetecX > 64))
            {
                Vector2 Flamingloc = new Vector2((RParray[currentLevel.indexRP].ColDetecX) - currentMap.offsetx, (RParray[currentLevel.indexRP].ColDetecY) - currentMap.offsety);

                // The source rectangle is (184, 112, 32, 32), because 7 * 16 = 112.
                Rectangle loadRect1 = new Rectangle(184, 7 * 16, 32, 32);
                Color modulate = Color.White;
                modulate.A = 122;
                spriteBatch.Draw(tileSheet, Flamingloc, loadRect1, modulate);
            }
        }
    }
}
