/*
 * Helpers of the game class that turn small numeric keys into content: dialog step numbers into
 * resource text, location and ordinality pairs into a flip decision, and a cursor row and column
 * into letter sound cues with animation settings. Assets are loaded with a fallback from the most
 * specific culture suffix to the plain name. A storage device chosen through an asynchronous
 * selector is stored in m_storage and then used to write or read player.LevelSaveArray, and any
 * failure is reported through currentLevel.gameState. Screen rectangles are derived from the
 * graphics device viewport, and letter picking updates the player's HelpCon fields, soundBank cues
 * and HelpConNum together.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.GamerServices;

#endregion

namespace GarneTra
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    /// 
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Blueprints for ship upgrades to be displayed as required by dialog.
        /// </summary>
        /// 


        public string FindBlueprintsMessage(int step)
        {
            // The step number picks one resource string, so each step maps to exactly one message.
            // Steps 0 to 10 and 44, 50, 51, 54, 81 and 90 have their own text; any other value,
            // including negatives, falls to the default.
            switch (step)
            {

                case 0:
                    // Step 0 has two variants, chosen by whether the player already has the magnet
                    // power-up.
                    if (player.PUmagnet == true)
                    {

                        // The three resource strings are joined with "\n\r", a line feed followed
                        // by a carriage return, so they appear as separate lines in the dialog.
                        return Resource1.String1 + "\n\r" + Resource1.s0b + "\n\r" + Resource1.s0c;

                    }
                    else
                    {
                        // Without the magnet, step 0 returns this single string instead of the
                        // three-part text.
                        return Resource1.s0d;

                    }


                case 1:

                    return Resource1.s1a;

                    

                case 2:

                    // Both resource strings are joined with no separator, so any spacing between
                    // them has to be inside the resources.
                    return Resource1.s1b + Resource1.s1c;

                    

                case 3:

                    return Resource1.s2;

                    

                case 4:

                    // Step 4 also depends on the magnet flag, like step 0. The other steps ignore
                    // it.
                    if (player.PUmagnet == true)
                        return Resource1.s5;

                    else
                        return Resource1.s5NoMagnet;

                    
                case 5:

                    return Resource1.s5aa;

                    

                case 6:

                    return Resource1.s6;

                    

                case 7:

                    return Resource1.s7;

                    

                case 8:

                    return Resource1.s8;

                    

                case 9:

                    return Resource1.s9;

                    

                case 10:
                    return Resource1.s10;

                    

                case 44:
                    return Resource1.s44;

                    
                case 50:

                    return Resource1.s50;

                    

                case 51:

                    return Resource1.s51;

                    

                case 54:

                    return Resource1.s54;

                    

                case 81:

                    return Resource1.s81;

                    

                case 90:

                    return Resource1.s90;

                    
                // Unlisted steps never throw. For example, step 12 or step 45 returns the literal
                // "Blueprints", so callers always get a non-null string.
                default:

                    return "Blueprints";
            
            }
          
        }
        /// <summary>
        /// Loads a localized version of an asset based on the currently
        /// selected language's culture preferences. If no localized version
        /// exists, the language-agnostic version will be returned instead.
        /// 
        /// The file system names of localized assets have cultural information
        /// embedded into them by following the format
        /// "asset.language.xnb", where the two-letter ISO language code is
        /// used to communicate the current language. If one does not exist,
        /// "asset.xnb" will be loaded. For example, if an asset named
        /// "menus\mainmenu" is being loaded and the selected language's
        /// currenct culture name is "en-US", all of the follow asset names
        /// will be checked for the presence of the file system path:
        /// 
        /// 1. menus\mainmenu.en-US.xnb
        /// 2. menus\mainmenu.en.xnb
        /// 3. menus\mainmenu.xnb
        /// </summary>
        /// <typeparam name="T">
        /// The type of asset to load.
        /// </typeparam>
        /// <param name="assetName">
        /// The case-insensitive name of the asset's source file without the
        /// .xnb extension.
        /// </param>
        /// <returns>
        /// The asset being loaded.
        /// </returns>
        private T LoadLocalizedAsset<T>(string assetName)
        {
            // The loop below returns as soon as one load succeeds, so this value is returned only
            // from inside the loop after a successful load.
            T asset = default(T);

            // Start with the current culture and back off one step at a time...
            string[] culturesToCheck = new string[]
            {
            System.Globalization.CultureInfo.CurrentCulture.Name,
            System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName
            };

            // Only two culture-specific names are tried, in order: the full culture name first,
            // then the two-letter language code. A match on the first means the second is never
            // tried.
            foreach (string culture in culturesToCheck)
            {
                // Attempt to load the culture-specific asset
                string locAssetName = assetName + '.' + culture;
                // Only ContentLoadException is caught here. Any other exception from the content
                // manager leaves this method immediately and skips the remaining fallbacks.
                try
                {
                    asset = Content.Load<T>(locAssetName);
                }
                catch (ContentLoadException)
                {
                    // If this attempt fails, we'll get an exception
                    // and move on to the next culture
                    continue;
                }
                // Returning from inside the loop stops at the first culture that loads, which
                // gives the more specific name priority.
                return asset;
            }

            // If we didn't find any culture-specific asset, load the default
            return Content.Load<T>(assetName);
        }

       

        /// <summary>
        /// Returns true only for the listed phonic and ordinality pairs. Some phonic values (1, 6,
        /// 7, 10, 11, 12 and 14) return true for any ordinality, while the rest need a matching
        /// ordinality as well. Anything not listed returns false.
        /// </summary>
        public bool ShouldCresBeFlipped(int passedPhonic, int passedOrdinality)
        {


            // The phonic checks run in sequence and the first match returns. Phonic 1 is true
            // whatever ordinality is passed, for example (1, 0) or (1, 99).
            if (passedPhonic == 1) //Chamberlaito's garden
                return true;

            // Phonic 5 needs ordinality 6 as well. For example, (5, 6) returns true, but (5, 3)
            // falls through every later check to false.
            if (passedPhonic == 5 && passedOrdinality == 6) //Merry cresent   
                return true;

            if (passedPhonic == 6) //Schnick Station
                return true;

            if (passedPhonic == 7) //Aubergine Circle
                return true;

            if (passedPhonic == 10) //Justice Alley
                return true;

            if (passedPhonic == 11) //Madrigal Cresent
                return true;

            if (passedPhonic == 12) //Frost Flats
                return true;

            if (passedPhonic == 14) //Rechoquez Street
                return true;

            if (passedPhonic == 15 && passedOrdinality == 3) //QQ
                return true;

            if (passedPhonic == 27 && passedOrdinality == 6) //Gift Gulch
                return true;

            if (passedPhonic == 28 && passedOrdinality == 3) //Maiden Lane
                return true;
         
            if (passedPhonic == 29 && passedOrdinality == 5) //Velvet Vortex
                return true;

            if (passedPhonic == 30 && passedOrdinality == 10) //Themsythm Straight
                return true;

            if (passedPhonic == 31 && passedOrdinality == 10) //Lynch Way
                return true;

            // These nested ifs have no else, so a phonic 32 with another ordinality, such as (32,
            // 4), continues on to the later checks and then returns false.
            if (passedPhonic == 32)
                if (passedOrdinality == 3 || passedOrdinality == 6) //Stratagem Parkway
                    return true;

            if (passedPhonic == 34 && passedOrdinality == 5 ) //Dewdrop Road
                return true;

            if (passedPhonic == 46 && passedOrdinality == 6) //Secret Service Stage
                return true;

            if (passedPhonic == 47)
                if (passedOrdinality == 2 || passedOrdinality == 9) //Prince Place
                    return true;


            if (passedPhonic == 49 && passedOrdinality == 6) //Jubilee Market
                return true;

            if (passedPhonic == 52 && passedOrdinality == 6) //Excalibur Station
                return true;

            if (passedPhonic == 53 && passedOrdinality == 7) //Wedge Way
                return true;

            if (passedPhonic == 58)
                if (passedOrdinality == 7 || passedOrdinality == 10) //Enchantment Island
                    return true;

            if (passedPhonic == 59)
                if (passedOrdinality == 11 || passedOrdinality == 14) //Whereabouts Walk
                    return true;

            if (passedPhonic == 60 && passedOrdinality == 6) //Saphire Lane
                return true;

            if (passedPhonic == 61)
                if (passedOrdinality == 6 || passedOrdinality == 8) //Angel Gardens
                    return true;

            if (passedPhonic == 62 && passedOrdinality == 6) // DDA Campus
                return true;

            // Phonic 63 accepts four ordinalities, 3, 4, 5 and 8, the most of any entry. Any other
            // ordinality for 63 falls through to false.
            if (passedPhonic == 63)
                if (passedOrdinality == 8 || passedOrdinality == 3 || passedOrdinality == 4 || passedOrdinality == 5) //DDA Dome
                    return true;

            if (passedPhonic == 64 && passedOrdinality == 11) //Aitch Acres
                return true;

            if (passedPhonic == 66)
                if (passedOrdinality == 6 || passedOrdinality == 9 ) //Ghostly Gardens
                    return true;

            if (passedPhonic == 68 && passedOrdinality == 3) //Armada Avenue
                return true;

            if (passedPhonic == 70)
                if (passedOrdinality == 13 || passedOrdinality == 16 ) //Park Place
                    return true;


            // Reached for every pair not matched above, including negative or zero values.
            return false;
        }
        /// <summary>
        /// Completes an asynchronous storage-device selection and saves player.LevelSaveArray to
        /// the chosen device. It must receive the IAsyncResult from the matching selector call,
        /// because EndShowSelector is called on it.
        /// </summary>
        public void DoSave(IAsyncResult m_resultStorage)
        {
            try
            {
                // The selected device is kept in the shared m_storage field, so a later save or
                // load replaces it.
                m_storage = StorageDevice.EndShowSelector(m_resultStorage);

                // If no device is returned, or the device is not connected, nothing is saved and
                // gameState is left unchanged. The player gets no failure state in that case.
                if (m_storage != null)
                    if (m_storage.IsConnected)
                    {
                        CharacterClass.Save(m_storage, player.LevelSaveArray);
                    }
            }
            catch (Exception)
            {
                // Any exception, whether from ending the selector or from the save itself, is
                // swallowed here and only marks the current level's state as "SaveFailed".
                currentLevel.gameState = "SaveFailed";
            }
        }

        /// <summary>
        /// Mirrors DoSave but reads the save data into the player instead of writing it. It needs
        /// the same kind of selector result.
        /// </summary>
        public void DoLoad(System.IAsyncResult m_resultStorage)
        {
            try
            {
                m_storage = StorageDevice.EndShowSelector(m_resultStorage);

                 if (m_storage != null)
                    if (m_storage.IsConnected)
                    {
                        // The player's array is replaced only after Load returns. If Load throws,
                        // the previous LevelSaveArray is kept.
                        player.LevelSaveArray = CharacterClass.Load(m_storage);
                    }
            }
            catch (Exception)
            {
                // A failed load sets the same "SaveFailed" state string as a failed save, so the
                // two cases cannot be told apart through gameState.
                currentLevel.gameState = "SaveFailed";
            }
        }

        /// <summary>
        /// Returns a rectangle that is centered in the viewport and covers the given fraction of
        /// its width and height. A percent of 1 gives the full viewport size at position 0,0.
        /// </summary>
        protected Microsoft.Xna.Framework.Rectangle GetTitleSafeArea(float percent)
        {
            Microsoft.Xna.Framework.Rectangle retval = new Microsoft.Xna.Framework.Rectangle(graphics.GraphicsDevice.Viewport.X, graphics.GraphicsDevice.Viewport.Y,
                                                                                                     graphics.GraphicsDevice.Viewport.Width,
                                                                                                     graphics.GraphicsDevice.Viewport.Height);
            // Half of the unused fraction goes on each side. For a 1280x720 viewport and percent
            // 0.9, border is 0.05, X is 64, Y is 36, Width is 1152 and Height is 648.
            float border = (1 - percent) / 2;
            // X and Y are recomputed from the width and height alone, so the viewport X and Y set
            // in the constructor are replaced by these values.
            retval.X = (int)(border * retval.Width);
            retval.Y = (int)(border * retval.Height);
            // The size is cast to int, so fractional pixels are truncated. Because X and Y are
            // computed first, they still use the full viewport size.
            retval.Width = (int)(percent * retval.Width);
            retval.Height = (int)(percent * retval.Height);
            return retval;
        }

        /// <summary>
        /// Uses the same arithmetic as GetTitleSafeArea, so the same percent gives the same
        /// rectangle.
        /// </summary>
        protected Microsoft.Xna.Framework.Rectangle GetScrollBoxArea(float percent)
        {
            Microsoft.Xna.Framework.Rectangle retval = new Microsoft.Xna.Framework.Rectangle(graphics.GraphicsDevice.Viewport.X, graphics.GraphicsDevice.Viewport.Y,
                                                                                                     graphics.GraphicsDevice.Viewport.Width,
                                                                                                     graphics.GraphicsDevice.Viewport.Height);
            float border = (1 - percent) / 2;
            retval.X = (int)(border * retval.Width);
            retval.Y = (int)(border * retval.Height);
            retval.Width = (int)(percent * retval.Width);
            retval.Height = (int)(percent * retval.Height);
            return retval;
        }


        /// <summary>
        /// Maps a cursor position on the letter grid to the sound cue names for one letter and
        /// prepares the player's letter animation and first cue. Rows are matched by exact Y values
        /// 33 apart, from 71 to 467, giving 13 rows. X below 397 selects the left column (A to M)
        /// and anything else selects the right column (N to Z).
        /// </summary>
        public string [] HelpConFindLetter(int bCursorX, int bCursorY)
        {
            // The array always has three slots. A letter with fewer sounds leaves its unused slots
            // null, so callers should read only player.HelpConTotalSounds entries.
            string[] SoundCues = new string[3];
            HelpConNum = 0; // the new letter's animation starts at its first frame

            // The Y value must equal a row value exactly. For example, Y 72 matches no row and
            // takes the default branch, whatever the X value.
            switch (bCursorY)
            {
                case 71: //A
                    // X equal to 397 or more counts as the right column. For example, (396, 71)
                    // gives A and (397, 71) gives N.
                    if (bCursorX < 397)
                    {
                        //Give upper case A - each is named with a followng numeric - 
                        //this can be called by letter number.
                        SoundCues[0] = "a1";                       
                        SoundCues[1] = "a2";
                        SoundCues[2] = "a3";
                        // Each branch sets the same four player fields: the sound count, the
                        // starting index 0, the first cue fetched from soundBank, and the frame
                        // count for the animation.
                        player.HelpConTotalSounds = 3;
                        player.HelpConSoundNumber = 0;
                        // The cue is fetched by the same name stored in slot 0, so the first sound
                        // to play always matches SoundCues[0].
                        player.HelpConActiveSoundCue = soundBank.GetCue("a1");
                        player.HelpConFrames = 4;
                       

                    }
                    else
                    { //Give N
                        SoundCues[0] = "n1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("n1");
                        player.HelpConFrames = 3;
                       
                    }

                    // Every case returns here rather than breaking, so the player fields set above
                    // are the only side effects besides HelpConNum.
                    return SoundCues;

                case 104: //B
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "b1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("b1");
                        player.HelpConFrames = 6;
                       
                    }
                    else
                    {
                        SoundCues[0] = "o1";
                       
                        SoundCues[1] = "o2";
                        SoundCues[2] = "o3";
                        player.HelpConTotalSounds = 3;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("o1");
                        player.HelpConFrames = 4;
                       
                    }

                    return SoundCues;

                case 137: //C
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "c1";
                        
                        SoundCues[1] = "c2";
                        player.HelpConTotalSounds = 2;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("c1");
                        player.HelpConFrames = 3;
                       
                    }
                    else
                    {
                        SoundCues[0] = "p1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("p1");
                        player.HelpConFrames = 5;
                       
                    }

                    return SoundCues;

                case 170: //D
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "d1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("d1");
                        player.HelpConFrames = 5;
                       
                    }
                    else
                    {
                        // The fourth row's right column uses the cue name "qu1" rather than a
                        // single-letter name.
                        SoundCues[0] = "qu1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("qu1");
                        player.HelpConFrames = 6;
                       
                    }

                    return SoundCues;

                case 203: //E
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "e1";
                        
                        SoundCues[1] = "e2";
                        SoundCues[2] = "e3";
                        player.HelpConTotalSounds = 3;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("e1");
                        player.HelpConFrames = 4;
                       
                    }
                    else
                    {
                        
                        SoundCues[0] = "r1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("r1");
                        player.HelpConFrames = 2;
                       
                    }

                    return SoundCues;

                case 236: //F
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "f1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("f1");
                        player.HelpConFrames = 4;
                       
                    }
                    else
                    {
                        // S has two cue names, so slot 2 of the returned array stays null and
                        // HelpConTotalSounds is 2.
                        SoundCues[0] = "s1";
                        SoundCues[1] = "s2";
                        player.HelpConTotalSounds = 2;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("s1");
                        player.HelpConFrames = 3;
                       
                    }

                    return SoundCues;

                case 269: //G
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "g1";
                        
                        SoundCues[1] = "g2";
                        player.HelpConTotalSounds = 2;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("g1");
                        player.HelpConFrames = 6;
                       
                    }
                    else
                    {
                        SoundCues[0] = "t1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("t1");
                        player.HelpConFrames = 2;
                       
                    }

                    return SoundCues;

                case 302: //H
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "h1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("h1");
                        player.HelpConFrames = 4;
                       
                    }
                    else
                    {
                        SoundCues[0] = "u1";

                        SoundCues[1] = "u2";
                        SoundCues[2] = "u3";
                        player.HelpConTotalSounds = 3;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("u1");
                        player.HelpConFrames = 3;
                       
                    }

                    return SoundCues;

                case 335: //I
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "i1";
                        
                        SoundCues[1] = "i2";
                        player.HelpConTotalSounds = 2;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("i1");
                        player.HelpConFrames = 2;
                       
                    }
                    else
                    {
                        SoundCues[0] = "v1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("v1");
                        player.HelpConFrames = 2;
                       
                    }

                    return SoundCues;

                case 368: //J
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "j1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("j1");
                        player.HelpConFrames = 3;
                       
                    }
                    else
                    {
                        SoundCues[0] = "w1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("w1");
                        player.HelpConFrames = 4;
                       
                    }

                    return SoundCues;

                case 401: //K
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "k1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("k1");
                        player.HelpConFrames = 4;
                       
                    }
                    else
                    {
                        SoundCues[0] = "x1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("x1");
                        player.HelpConFrames = 2;
                       
                    }

                    return SoundCues;

                case 434: //L
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "l1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("l1");
                        player.HelpConFrames = 2;
                       
                    }
                    else
                    {
                        SoundCues[0] = "y1";

                        SoundCues[1] = "y2";
                        SoundCues[2] = "y3";
                        player.HelpConTotalSounds = 3;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("y1");
                        player.HelpConFrames = 3;
                       
                    }

                    return SoundCues;

                case 467: //M
                    if (bCursorX < 397)
                    {
                        SoundCues[0] = "m1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("m1");
                        player.HelpConFrames = 5;
                       
                    }
                    else
                    {
                        SoundCues[0] = "z1";
                        player.HelpConTotalSounds = 1;
                        player.HelpConSoundNumber = 0;
                        player.HelpConActiveSoundCue = soundBank.GetCue("z1");
                        player.HelpConFrames = 3;
                       
                    }

                    return SoundCues;

                // Any Y that matches no row gets the "b1" cue with one sound and 5 frames, so the
                // method never returns an empty first slot.
                default: //If not a matching letter
                    player.HelpConTotalSounds = 1;
                    SoundCues[0] = "b1";
                    player.HelpConSoundNumber = 0;
                    player.HelpConActiveSoundCue = soundBank.GetCue("b1");
                    player.HelpConFrames = 5;
                    // The default shares the "b1" cue name with B but uses 5 frames, where B uses
                    // 6.
                    return SoundCues;

            }

        }
    }
}
