#region Using Statements
#if NETFX_CORE
using Windows.Storage;
#else
using System.IO.IsolatedStorage;
#endif
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

#if NETFX_CORE
#endif

#endregion

namespace GarneTra
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region draw 

        protected override void Draw(GameTime gameTime)
        {
            switch (currentLevel.gameState)
            {
                #region "title"
                case "title":
                    {
                        GraphicsDevice.Clear(Color.CornflowerBlue);

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                        Vector2 titleImagePosition = new Vector2(0,0);
                        
                        spriteBatch.Draw(titleImage, titleImagePosition, Color.White);

                        Vector2 titlePos = new Vector2(viewportRect.Right / 2 - 200, viewportRect.Bottom / 2 + 150);
                        spriteBatch.DrawString(spriteFont, Resource1.pressStart, titlePos, Color.Yellow);
                  
                        spriteBatch.End();
                        }
                    break;
                #endregion

                #region "play"
                case "play":
                    {
                        DrawGamePlayStuff();
                        }
                    break;
                #endregion

                #region "pause"
                case "pause":
                    {
                        Vector2 textPosition = new Vector2(viewportRect.Right / 2 - 200, viewportRect.Bottom / 2 - 150);

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        ScrollMap(spriteBatch);

                        Rectangle replicatedRect = new Rectangle(116, 154, 1, 1);

                        Rectangle destinationRect = new Rectangle(graphics.GraphicsDevice.Viewport.X,
                                                    graphics.GraphicsDevice.Viewport.Y,
                                                    graphics.GraphicsDevice.Viewport.Width,
                                                    graphics.GraphicsDevice.Viewport.Height);
                        
                        if(opacity < 0.7f ) opacity += 0.01f; 
                        Vector4 colorOp = new Vector4(100f, 100f, 100f, opacity);
                        Color colorOp2 = new Color(colorOp);
                        spriteBatch.Draw(tileSheet, destinationRect, replicatedRect, colorOp2);

                        spriteBatch.DrawString(spriteFont, "Paused", textPosition, Color.Yellow);
                        textPosition.X = textPosition.X + 30;
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "press Start button or", textPosition, Color.GreenYellow);
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "A to continue", textPosition, Color.GreenYellow);
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "Y for Help", textPosition, Color.Yellow);

                        spriteBatch.End();
                    }
                    break;
                #endregion

                #region "SaveFailed"
                case "SaveFailed":
                    {
                        Vector2 textPosition = new Vector2(viewportRect.Right / 2 - 200, viewportRect.Bottom / 2 - 150);

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        ScrollMap(spriteBatch);

                        Rectangle replicatedRect = new Rectangle(116, 154, 1, 1);

                        Rectangle destinationRect = new Rectangle(graphics.GraphicsDevice.Viewport.X,
                                                    graphics.GraphicsDevice.Viewport.Y,
                                                    graphics.GraphicsDevice.Viewport.Width,
                                                    graphics.GraphicsDevice.Viewport.Height);

                        if (opacity < 0.7f) opacity += 0.01f;
                        Vector4 colorOp = new Vector4(100f, 100f, 100f, opacity);
                        Color colorOp2 = new Color(colorOp);
                        spriteBatch.Draw(tileSheet, destinationRect, replicatedRect, colorOp2);

                        spriteBatch.DrawString(spriteFont, "Unable To Save/Load", textPosition, Color.Yellow);
                        textPosition.X = textPosition.X + 30;
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "Could not save/load game data", textPosition, Color.GreenYellow);
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "press A to continue", textPosition, Color.GreenYellow);

                        spriteBatch.End();
                    }
                    break;
                #endregion

                #region "fade"
                case "fade":
                    {
                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        ScrollMap(spriteBatch);

                        Rectangle replicatedRect = new Rectangle(116, 154, 1, 1);

                        Rectangle destinationRect = new Rectangle(
                            graphics.GraphicsDevice.Viewport.X,
                            graphics.GraphicsDevice.Viewport.Y,
                            graphics.GraphicsDevice.Viewport.Width,
                            graphics.GraphicsDevice.Viewport.Height);

                        AnimFrameElapsedDoor += m_ElapsedSeconds;
                        if (AnimFrameElapsedDoor >= AnimFrameDelayDoor)
                        {
                            if (AnimFrameNumDoor < 7)
                                AnimFrameNumDoor = AnimFrameNumDoor + 1;
                            AnimFrameElapsedDoor = 0;
                        }
                        Rectangle sourceRectangleDoor = new Rectangle(AnimFrameNumDoor * 64, 80, 64, 96);
                        Vector2 positionDoor = new Vector2(AnimLocTopLeftXDoor - 32, player.Y - currentMap.offsety - 32);

                        if (opacity < 0.7f) {
                            opacity += 0.01f; 
                            spriteBatch.Draw(AnimationsCollection, positionDoor, sourceRectangleDoor, Color.White);
                        }
                        else
                        {
                            LoadTextFileLevel(currentLevel.LevelTitle + ".lev");
                            currentLevel.gameState = "play";
                            opacity = 1;
                        }

                        Vector4 colorOp = new Vector4(100f, 100f, 100f, opacity);
                        Color colorOp2 = new Color(colorOp);
                        spriteBatch.Draw(tileSheet, destinationRect, replicatedRect, colorOp2);
                       
                        spriteBatch.End();
                    }
                    break;
                #endregion // fade


                #region "video"
                case "video":
                    {
                        GraphicsDevice.Clear(Color.CornflowerBlue);

                        if (Vplayer.State != MediaState.Stopped)
                        {
                            #region vplayer code
                            videoTexture = Vplayer.GetTexture();
                            #endregion
                        }

                        Rectangle fullScreen = new Rectangle(
                            GraphicsDevice.Viewport.X,
                            GraphicsDevice.Viewport.Y,
                            GraphicsDevice.Viewport.Width,
                            GraphicsDevice.Viewport.Height);

                        if (videoTexture != null)
                        {
                            spriteBatch.Begin();
                            spriteBatch.Draw(videoTexture, fullScreen, Color.White);
                            Vector2 vidPos = new Vector2(viewportRect.Right / 2 - 200, viewportRect.Bottom / 2 - 300);
                            spriteBatch.DrawString(spriteFont, Resource1.vidMsg, vidPos, Color.Yellow);

                            spriteBatch.End();
                        }



                    }
                    break;
                #endregion // video

                #region "help"
                case "help":
                    {
                        //opening help screen (help1ImageMessage)

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                        Rectangle replicatedRect = new Rectangle(116, 154, 1, 1);

                        Rectangle destinationRect = new Rectangle(
                            graphics.GraphicsDevice.Viewport.X,
                            graphics.GraphicsDevice.Viewport.Y,
                            graphics.GraphicsDevice.Viewport.Width,
                            graphics.GraphicsDevice.Viewport.Height);

                        if (opacity < 0.7f) opacity += 0.01f;
                        Vector4 colorOp = new Vector4(100f, 100f, 100f, opacity);
                        Color colorOp2 = new Color(colorOp);
                        spriteBatch.Draw(tileSheet, destinationRect, replicatedRect, colorOp2);

                        Vector2 help1screenPos = new Vector2(0, 0);
                        spriteBatch.Draw(Help1Image, help1screenPos, Color.White);

                        spriteBatch.End();
                    }
                    break;
                #endregion // help1 - change to Help screen

                #region case "helpConstruction" - start typing constructions;
                case "helpConstruction":
                    {
                        Vector2 help1screenPos = new Vector2(0, 0);

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                        spriteBatch.Draw(HelpConstructions, help1screenPos, Color.White);

                        Color blinkingTransparent = Color.White;
                        blinkingTransparent.A = 122;
                        #region code to blink the char
                        Vector2 blinkingCursorPosition = new Vector2(
                            player.blinkingCursorX,
                            player.blinkingCursorY);

                        spriteBatch.Draw(tileSheet, blinkingCursorPosition, new Rectangle(220, 220, 32, 32), blinkingTransparent);
                        #endregion 

                    #region animating button state

                        HelpConElapsed += m_ElapsedSeconds;
                        if (HelpConElapsed >= m_AnimFrameDelayPlayer * player.HelpConSpeed)
                        {
                            HelpConNum = (HelpConNum + 1) % player.HelpConFrames;
                            HelpConElapsed = 0; // reset
                        }

                        Vector2 positionCons = new Vector2(689,251);
                        Rectangle sourceRectangleCons = new Rectangle(player.blinkingCursorX + 54 + HelpConNum * 33, player.blinkingCursorY, 33, 33);

                        spriteBatch.Draw(HelpConstructions, positionCons, sourceRectangleCons, Color.White, 0, Vector2.Zero, 10, SpriteEffects.None, 0.5f);  

#endregion

                        spriteBatch.End();

                    }
                    break;
                #endregion //helpConstruction

                #region "helpGraphemes"
                case "helpGraphemes":
                    {

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        Vector2 help1BlockPos = new Vector2(0, 0);

                        spriteBatch.Draw(HelpGraphemes, help1BlockPos, Color.White);

                        Color blinkingTransparent = Color.White;
                        blinkingTransparent.A = 122;
#region code to blink the char
                        Vector2 blinkingCursorPosition = new Vector2(
                            player.blinkingCursorX,
                            player.blinkingCursorY);

                        spriteBatch.Draw(tileSheet, blinkingCursorPosition, new Rectangle(220, 220, 32, 32), blinkingTransparent);

                        blinkingCursorPosition.X = blinkingCursorPosition.X + 32;
                        spriteBatch.Draw(tileSheet, blinkingCursorPosition, new Rectangle(220, 220, 32, 32), blinkingTransparent);

                        blinkingCursorPosition.X = blinkingCursorPosition.X - 32;
                        blinkingCursorPosition.Y = blinkingCursorPosition.Y + 32;
                        spriteBatch.Draw(tileSheet, blinkingCursorPosition, new Rectangle(220, 220, 32, 32), blinkingTransparent);
                        
                        blinkingCursorPosition.X = blinkingCursorPosition.X + 32;
                        spriteBatch.Draw(tileSheet, blinkingCursorPosition, new Rectangle(220, 220, 32, 32), blinkingTransparent);
#endregion 
                        spriteBatch.End();

                    }
                    break; 
                #endregion // helpGraphemes

                #region case "helpControls"
                case "helpControls":
                    {
                        Vector2 help1screenPos = new Vector2(0, 0);

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);

                        spriteBatch.Draw(HelpControls, help1screenPos, Color.White);

                        spriteBatch.End();

                    }
                    break;
                #endregion //helpControls

                #region "quit"
                case "quit":
                    {
                        Vector2 textPosition = new Vector2(viewportRect.Right / 2 - 200, viewportRect.Bottom / 2 - 150);

                        spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
                        ScrollMap(spriteBatch);

                        Rectangle replicatedRect = new Rectangle(116, 154, 1, 1);

                        Rectangle destinationRect = new Rectangle(graphics.GraphicsDevice.Viewport.X,
                                                    graphics.GraphicsDevice.Viewport.Y,
                                                    graphics.GraphicsDevice.Viewport.Width,
                                                    graphics.GraphicsDevice.Viewport.Height);

                        if (opacity < 0.7f) opacity += 0.01f;
                        Vector4 colorOp = new Vector4(100f, 100f, 100f, opacity);
                        Color colorOp2 = new Color(colorOp);
                        spriteBatch.Draw(tileSheet, destinationRect, replicatedRect, colorOp2);

                        spriteBatch.DrawString(spriteFont, "Quit to XBOX 360 Dashboard?", textPosition, Color.Yellow);
                        textPosition.X = textPosition.X + 30;
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "A Button to Quit,", textPosition, Color.GreenYellow);
                        textPosition.Y = textPosition.Y + 50;
                        spriteBatch.DrawString(spriteFont, "B Button to Cancel", textPosition, Color.MediumVioletRed);
                        spriteBatch.End();
                    }
                    break;
                #endregion //quit

                #region "default"
                default:
                    currentLevel.gameState = "play";
                    DrawGamePlayStuff();
                    break;
                #endregion //default

            } // of switch

            base.Draw(gameTime);
        }

        private void DrawGamePlayStuff()
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend);
            DrawMap(spriteBatch);
            ScrollMap(spriteBatch);

            if (currentLevel.LevelTitle == "home")
            {
                DrawPowerUps(spriteBatch);
                DrawCheckmarks(spriteBatch);
                Vector2 tutPos = new Vector2(viewportRect.Right / 2 - 200, viewportRect.Bottom / 2 - 300);
                spriteBatch.DrawString(spriteFont, Resource1.TutMsg, tutPos, Color.Yellow);
            }

            DrawPieces(spriteBatch);
            if (currentLevel.totalSquitch > 0) DrawSquitch(spriteBatch);
            if (currentLevel.totalSquitchLineSegs > 0) DrawSquitchLineSegs(spriteBatch);

            DrawAnimatedPlayer(spriteBatch);
            DrawFentavex(spriteBatch);

            if (player.PUblueprints) DrawBPmessage(spriteBatch);

            if (opacity > 0f)
            {
                opacity -= 0.01f;
                Rectangle replicatedRect = new Rectangle(116, 154, 1, 1);

                Rectangle destinationRect = new Rectangle(graphics.GraphicsDevice.Viewport.X,
                                            graphics.GraphicsDevice.Viewport.Y,
                                            graphics.GraphicsDevice.Viewport.Width,
                                            graphics.GraphicsDevice.Viewport.Height);

                Vector4 colorOp = new Vector4(100f, 100f, 100f, opacity);
                Color colorOp2 = new Color(colorOp);
                spriteBatch.Draw(tileSheet, destinationRect, replicatedRect, colorOp2);
            }

            spriteBatch.End();
        }

        public void DrawPowerUps(SpriteBatch spriteBatch)
        {
            if (!player.PUblueprints)
            {
                //build blueprints at 8,10 = 256,320
                Rectangle sourceRect = new Rectangle(112, 292, 32, 32);
                Vector2 position = new Vector2(256 - currentMap.offsetx, 320 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, position, sourceRect, Color.White);
            }

            if (!player.PUmagnet)
            {
                //build magnet at 3,10 = 96,320
                Rectangle sourceRect = new Rectangle(148, 292, 32, 32);
                Vector2 position = new Vector2(96 - currentMap.offsetx, 320 - currentMap.offsety);
                spriteBatch.Draw(tileSheet, position, sourceRect, Color.White);
            }
        }
#endregion draw
    }
}
