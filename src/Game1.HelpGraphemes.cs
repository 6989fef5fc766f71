/*
 * Maps the position of the blinking help cursor to the sound cue names of the grapheme cell there,
 * and readies the first of those cues on the player object. The cursor is matched by exact pixel
 * coordinates against a grid of seventy cells: ten columns at x = 127 to 712 and seven rows at y =
 * 71 to 461, both stepping by 65. Each matched cell fills a fresh six-slot name array, writes the
 * cue count and a zero index into player.HelpConTotalSounds and player.HelpConSoundNumber, then
 * asks soundBank for the cue at that index. Positions off the grid fall through to the same result
 * as the cell at (127, 71).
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
    /// <summary>
    /// This is the main type for your game
    /// </summary>

    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /****************************************   HelpGraphemeFindGrapheme  ******************************************************
         *      This method returns the sounds of the grapheme under the blinking cursor
         *      for the help feature and prepares the cue of the first sound.
         ****************************************************************************************************************************/

        public string[] HelpGraphemeFindGrapheme(int bCursorX, int bCursorY)
        {
            // Six slots is the largest count any branch uses, since the cell at (712, 461) fills
            // all six. Cells with fewer sounds leave their remaining slots null, so readers of the
            // result should look only at the first player.HelpConTotalSounds entries. A new array
            // is made on each call, so a later call does not overwrite an array this method
            // returned earlier.
            string[] SoundCues = new string[6];

            // A branch matches only when both coordinates are exactly equal, so a cursor even one
            // pixel off a listed grid point matches nothing and ends in the fallback at the
            // bottom. Branches run row by row, left to right, and the first match returns. No two
            // branches share a point, so their order does not change which cell is picked.
            if (bCursorX == 127 && bCursorY == 71)
            {
                // This first cell writes the count before the name, while later branches write the
                // names first. The order of these two assignments does not matter, because neither
                // reads the other.
                player.HelpConTotalSounds = 1;
                SoundCues[0] = "b1";
                // The index is reset to 0 before the next line uses it to choose a name. Set
                // afterwards, the fetch would use whatever index a previous lookup left behind.
                // For example, a leftover index of 2 would read a null slot in this one-sound
                // array.
                player.HelpConSoundNumber = 0;
                // SoundBank.GetCue hands back a cue for the given name without starting playback.
                // Here the cue is only stored on the player, so nothing in this method makes a
                // sound. Every name written in this method must match a cue in the loaded sound
                // bank.
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);
                // Returning at once keeps later branches and the fallback from overwriting the
                // player fields just set.
                return SoundCues;

            }

            // Second column of the first row: x = 127 + 65 = 192, with y still 71.
            if (bCursorX == 192 && bCursorY == 71)
            {
                // This cell has two sounds, so its names fill slots 0 and 1 and slots 2 to 5 stay
                // null.
                SoundCues[0] = "c1";
                SoundCues[1] = "c2";
                // A count of 2 means a stepping index of 0 or 1 stays inside the filled slots. An
                // index of 2 would reach a null slot.
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                // Only the slot 0 cue, "c1", is fetched now; "c2" is only returned in the array
                // and is not fetched here.
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 71)
            {
                SoundCues[0] = "d1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 322 && bCursorY == 71)
            {
                SoundCues[0] = "f1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Fifth column of the first row, x = 127 + 4 × 65 = 387, another two-sound cell that
            // follows the same pattern as (192, 71).
            if (bCursorX == 387 && bCursorY == 71)
            {
                SoundCues[0] = "g1";
                SoundCues[1] = "g2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 452 && bCursorY == 71)
            {
                SoundCues[0] = "h1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 71)
            {
                SoundCues[0] = "j1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 582 && bCursorY == 71)
            {
                SoundCues[0] = "k1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 71)
            {
                SoundCues[0] = "l1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Last column of the first row; x = 127 + 9 × 65 = 712 is the largest x any branch
            // accepts.
            if (bCursorX == 712 && bCursorY == 71)
            {
                SoundCues[0] = "m1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Second row starts here: y moves from 71 to 136, one step of 65, and x starts again
            // at 127 with the same ten column values.
            if (bCursorX == 127 && bCursorY == 136)
            {
                SoundCues[0] = "n1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 192 && bCursorY == 136)
            {
                SoundCues[0] = "p1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 136)
            {
                SoundCues[0] = "qu1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 322 && bCursorY == 136)
            {
                SoundCues[0] = "r1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Two-sound cell in the second row. Its count of 2 matches the two names written, as
            // every branch's count matches the number of slots it fills.
            if (bCursorX == 387 && bCursorY == 136)
            {
                SoundCues[0] = "s1";
                SoundCues[1] = "s2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 452 && bCursorY == 136)
            {
                SoundCues[0] = "t1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 136)
            {
                SoundCues[0] = "v1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 582 && bCursorY == 136)
            {
                SoundCues[0] = "w1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 136)
            {
                SoundCues[0] = "x1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // The second row ends with a two-sound cell; after its return the checks move on to y
            // = 201.
            if (bCursorX == 712 && bCursorY == 136)
            {
                SoundCues[0] = "y1";
                SoundCues[1] = "y2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Third row, y = 71 + 2 × 65 = 201, starting again at column x = 127.
            if (bCursorX == 127 && bCursorY == 201)
            {
                SoundCues[0] = "z1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // First three-sound cell. Slots 0 to 2 are filled and the count is 3, so an index of 2
            // reads "a3" and an index of 3 would reach a null slot.
            if (bCursorX == 192 && bCursorY == 201)
            {
                // The names are written in slot order, so slot 0 holds the cue that is fetched
                // first, below.
                SoundCues[0] = "a1";
                SoundCues[1] = "a2";
                SoundCues[2] = "a3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 201)
            {
                SoundCues[0] = "e1";
                SoundCues[1] = "e2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 322 && bCursorY == 201)
            {
                SoundCues[0] = "i1";
                SoundCues[1] = "i2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Three-sound cell at column 5 of the third row, following the same pattern as (192,
            // 201).
            if (bCursorX == 387 && bCursorY == 201)
            {
                SoundCues[0] = "o1";
                SoundCues[1] = "o2";
                SoundCues[2] = "o3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // As a worked position, (452, 201) is column 6 (452 = 127 + 5 × 65) of row 3 (201 = 71
            // + 2 × 65), and it holds three names.
            if (bCursorX == 452 && bCursorY == 201)
            {
                SoundCues[0] = "u1";
                SoundCues[1] = "u2";
                SoundCues[2] = "u3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 201)
            {
                SoundCues[0] = "er1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 582 && bCursorY == 201)
            {
                SoundCues[0] = "ir1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 201)
            {
                SoundCues[0] = "ur1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 712 && bCursorY == 201)
            {
                SoundCues[0] = "wor1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Fourth row, y = 266; its first cell holds a single sound.
            if (bCursorX == 127 && bCursorY == 266)
            {
                SoundCues[0] = "ear1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 192 && bCursorY == 266)
            {
                SoundCues[0] = "sh1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 266)
            {
                SoundCues[0] = "ee1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Two-sound cell: slots 0 and 1 are filled and the count is 2.
            if (bCursorX == 322 && bCursorY == 266)
            {
                SoundCues[0] = "th1";
                SoundCues[1] = "th2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 387 && bCursorY == 266)
            {
                SoundCues[0] = "ay1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 452 && bCursorY == 266)
            {
                SoundCues[0] = "ai1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 266)
            {
                SoundCues[0] = "ow1";
                SoundCues[1] = "ow2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Four-sound cell: it fills slots 0 to 3 and sets the count to 4, leaving two of the
            // six slots null.
            if (bCursorX == 582 && bCursorY == 266)
            {
                SoundCues[0] = "ou1";
                SoundCues[1] = "ou2";
                SoundCues[2] = "ou3";
                SoundCues[3] = "ou4";
                player.HelpConTotalSounds = 4;
                player.HelpConSoundNumber = 0;
                // With the index at 0, this fetches "ou1"; the other three names reach the caller
                // only through the returned array.
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 266)
            {
                SoundCues[0] = "oy1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 712 && bCursorY == 266)
            {
                SoundCues[0] = "oi1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Fifth row, y = 331, beginning at column x = 127.
            if (bCursorX == 127 && bCursorY == 331)
            {
                SoundCues[0] = "aw1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 192 && bCursorY == 331)
            {
                SoundCues[0] = "au1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 331)
            {
                SoundCues[0] = "ew1";
                SoundCues[1] = "ew2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 322 && bCursorY == 331)
            {
                SoundCues[0] = "ui1";
                SoundCues[1] = "ui2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Three-sound cell in the middle of the fifth row.
            if (bCursorX == 387 && bCursorY == 331)
            {
                SoundCues[0] = "oo1";
                SoundCues[1] = "oo2";
                SoundCues[2] = "oo3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Three-sound cell; like the others, it sets the index to 0 after writing the count
            // and before fetching.
            if (bCursorX == 452 && bCursorY == 331)
            {
                SoundCues[0] = "ch1";
                SoundCues[1] = "ch2";
                SoundCues[2] = "ch3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 331)
            {
                SoundCues[0] = "ng1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Three-sound cell near the end of the fifth row; its slots 3 to 5 stay null.
            if (bCursorX == 582 && bCursorY == 331)
            {
                SoundCues[0] = "ea1";
                SoundCues[1] = "ea2";
                SoundCues[2] = "ea3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 331)
            {
                SoundCues[0] = "ar1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 712 && bCursorY == 331)
            {
                SoundCues[0] = "ck1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Sixth row, y = 396, which begins with a three-sound cell instead of a single one.
            if (bCursorX == 127 && bCursorY == 396)
            {
                SoundCues[0] = "ed1";
                SoundCues[1] = "ed2";
                SoundCues[2] = "ed3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 192 && bCursorY == 396)
            {
                SoundCues[0] = "or1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 396)
            {
                SoundCues[0] = "wh1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 322 && bCursorY == 396)
            {
                SoundCues[0] = "oa1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Three cells in a row at x = 387, 452 and 517 on y = 396 each hold three sounds and
            // use the same pattern.
            if (bCursorX == 387 && bCursorY == 396)
            {
                SoundCues[0] = "ey1";
                SoundCues[1] = "ey2";
                SoundCues[2] = "ey3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 452 && bCursorY == 396)
            {
                SoundCues[0] = "ei1";
                SoundCues[1] = "ei2";
                SoundCues[2] = "ei3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 396)
            {
                SoundCues[0] = "ie1";
                SoundCues[1] = "ie2";
                SoundCues[2] = "ie3";
                player.HelpConTotalSounds = 3;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Single-sound cell; only slot 0 is written, so slots 1 to 5 stay null.
            if (bCursorX == 582 && bCursorY == 396)
            {
                SoundCues[0] = "igh1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 396)
            {
                SoundCues[0] = "eigh1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 712 && bCursorY == 396)
            {
                SoundCues[0] = "kn1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Seventh and last row, y = 461. No branch accepts a y above 461 or an x above 712, so
            // such positions reach the fallback.
            if (bCursorX == 127 && bCursorY == 461)
            {
                SoundCues[0] = "gn1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 192 && bCursorY == 461)
            {
                SoundCues[0] = "wr1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 257 && bCursorY == 461)
            {
                SoundCues[0] = "ph1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 322 && bCursorY == 461)
            {
                SoundCues[0] = "dge1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 387 && bCursorY == 461)
            {
                SoundCues[0] = "oe1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 452 && bCursorY == 461)
            {
                SoundCues[0] = "gh1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 517 && bCursorY == 461)
            {
                SoundCues[0] = "ti1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // Two-sound cell in the last row, with slots 0 and 1 filled.
            if (bCursorX == 582 && bCursorY == 461)
            {
                SoundCues[0] = "si1";
                SoundCues[1] = "si2";
                player.HelpConTotalSounds = 2;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            if (bCursorX == 647 && bCursorY == 461)
            {
                SoundCues[0] = "ci1";
                player.HelpConTotalSounds = 1;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;

            }

            // The only cell that fills every slot of the array. Its count of 6 equals the array
            // length, so a count above six or a seventh name would need a larger array where it is
            // created at the top of the method.
            if (bCursorX == 712 && bCursorY == 461)
            {
                SoundCues[0] = "ough1";
                SoundCues[1] = "ough2";
                SoundCues[2] = "ough3";
                SoundCues[3] = "ough4";
                SoundCues[4] = "ough5";
                SoundCues[5] = "ough6";
                // The count reaches the array length here, so an index anywhere from 0 to 5 points
                // at a filled slot for this cell.
                player.HelpConTotalSounds = 6;
                player.HelpConSoundNumber = 0;
                player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);

                return SoundCues;
            }

            // Fallback for any position not on the grid, including negative values or values
            // between grid points. It repeats the first branch exactly, so every path through the
            // method returns with slot 0 named and a cue fetched, never an all-null array.
            player.HelpConTotalSounds = 1;
            SoundCues[0] = "b1";
            player.HelpConSoundNumber = 0;
            // As in every branch, the index is set to zero just before it is used, so this fetches
            // the cue named in slot 0, "b1".
            player.HelpConActiveSoundCue = soundBank.GetCue(SoundCues[player.HelpConSoundNumber]);
            // Nothing in the result tells the caller that the cursor missed the grid, because it
            // cannot be told apart from a hit on (127, 71).
            return SoundCues;
        } // end
    }
}
