/*
 * Maps a phonic number and a position number to a fixed piece angle and a shape code, using one
 * two-level switch in Game1. SetRPShape reads currentLevel.indexRP to choose the element of
 * RParray it turns, sets that element's Rotation and returns 1 or 2 as the shape code. A pair with
 * no entry falls through both switches to a return of 0 and writes nothing. No state is kept
 * between calls, so each call only overwrites the current piece's Rotation. A caller that changes
 * currentLevel.indexRP beforehand decides which piece the next call turns.
 */
using System;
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
        /// The result comes purely from table lookup: the outer switch picks the phonic, the inner
        /// switch picks the position, and each matched entry assigns Rotation and then returns.
        /// Neither input is range-checked, so any value outside the listed cases reaches return 0,
        /// including zero and negatives. currentLevel and RParray are only dereferenced inside a
        /// matched entry. An unknown pair therefore works even when no level is set, while a known
        /// pair needs currentLevel to be non-null and indexRP to be a valid index into RParray.
        /// </summary>
        public int SetRPShape(int passedPhonic, int passedOrdinality){
        // Phonics run from 1 to 70 with no gaps. Each section nests its own switch on the position
        // and ends with a break after it; C# requires that break because an unmatched position
        // leaves the inner switch without returning. The same angles recur across sections: 0,
        // MathHelper.PiOver2, MathHelper.Pi, 4.712388980384689673 (3π/2, cut to float precision
        // when stored), and the values 0.683189, 5.583186, 0.69 and 5.5. Every entry writes its
        // own copy of its angle.
        switch(passedPhonic) {
            // Phonic 1 covers positions 1 to 5. Positions 1 and 2 give shape 2 at angle 0 and
            // position 3 gives shape 1 at 0; positions 4 and 5 give shape 1 at π/2 and at π. For
            // example, SetRPShape(1, 4) writes π/2 and returns 1, while SetRPShape(1, 6)
            // matches no inner case, breaks out and returns 0.
            case 1: 
            { 
                // Every entry under this switch both assigns and returns, so no entry can run into
                // the next. Anyone adding a position has to write both statements, because a shape
                // code with no assignment leaves the piece at whatever angle the previous call
                // set.
                switch(passedOrdinality) {
                    case 1:
                        {
                            // Rotation is assigned before the return, so the piece and the
                            // returned code always change together. The index is read from
                            // currentLevel at call time, so the piece turned is whichever one
                            // indexRP names at that moment.
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            // Positions 1 and 2 of this phonic differ from position 3 only in this
                            // returned code, not in the angle, which is 0 for all three.
                            return 2;

                        }
                    case 2:
                        {
                            // The assignment replaces the old angle rather than adding to it.
                            // Calling twice with the same pair leaves the piece exactly where one
                            // call would, and the angle reached never depends on the angle before.
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 2 has three positions, all shape 1, set to 0, then 3π/2, then π. This 0,
            // 3π/2, π run on shape 1 also opens many later phonics. Position 4 or higher returns 0
            // and leaves the piece at the angle an earlier call gave it.
            case 2: 
            { 
                // As in every section, the position must match a case exactly, and there is no
                // range test. Positions only mean something from 1 up to the section's last case.
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            // 4.712388980384689673f carries more digits than a float holds. The
                            // compiler rounds it to the nearest float, about 4.712389, which is
                            // three times the π/2 value above.
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 3 repeats phonic 2's three shape-1 entries and adds positions 4 and 5 as
            // shape 2 at angle 0. SetRPShape(3, 5) therefore sets 0 and returns 2. Phonic 36 has
            // exactly this table.
            case 3: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 4 starts with shape 1 at 0 and uses shape 2 for positions 2 to 4. Only
            // position 4 turns the piece, to 3π/2, so SetRPShape(4, 4) returns 2 and leaves
            // Rotation near 4.712389.
            case 4: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 5 is phonic 3's five entries followed by position 6, shape 1 at π. Across the
            // six positions the returned code goes 1, 1, 1, 2, 2, 1 as the position steps up. The
            // first six entries of phonics 13, 42, 61 and 66 match this table.
            case 5: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 6 sets every position to angle 0 and varies only the shape: 2, 2, 1, 2 for
            // positions 1 to 4. Because the angle is always written as 0, a piece that an earlier
            // call left at π ends up at 0 here.
            case 6: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 7 gives two shape-2 positions at 0, then shape 1 set to π at position 3.
            // Phonic 9 is its first two entries.
            case 7: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 8 uses shape 2 throughout: at 0 for positions 1 and 2, then 0.683189 and
            // 5.583186 for positions 3 and 4. Phonics 50 and 60 use these two values in the same
            // order, 0.683189 first; most other phonics use them the other way round.
            case 8: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            // 0.683189f is stored as the nearest float. The same literal appears
                            // in many phonics, and each is a separate copy.
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 9 has only two positions, both shape 2 at 0. SetRPShape(9, 3) finds no entry
            // and returns 0 without reading currentLevel or indexing RParray.
            case 9: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 10 keeps every position at 0 and alternates shapes 2, 1, 2, 1, 2 over
            // positions 1 to 5, so an odd position gives 2 and an even one gives 1. Phonic 47
            // opens with the first four of these entries.
            case 10: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 11 is the first three entries of phonic 10: shapes 2, 1, 2, all at 0. Phonic
            // 14 is in turn its first two entries.
            case 11: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 12 matches phonic 1 entry for entry.
            case 12: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 13 runs nine positions: phonic 5's six entries, then shape 2 at 0, shape 1 at
            // π and shape 2 at 0. For instance, SetRPShape(13, 8) sets π and returns 1, and
            // SetRPShape(13, 10) returns 0 with no write.
            case 13: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 14 has two positions at angle 0, shape 2 and then shape 1.
            case 14: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 15 places a turned shape 2 between two shape-1 entries: shape 1 at 0, then
            // 5.583186 with code 2, then shape 1 at π.
            case 15: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            // Phonics 32 and 68 also place a turned shape 2 between shape-1
                            // entries at 0 and π. Here the angle is 5.583186, whereas they use the
                            // separate value 5.5.
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 16 uses shape 2 at both positions, first at 0 and then at 3π/2. Phonics 57
            // and 67 share these two opening entries.
            case 16: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 17 is two shape-2 entries, at 5.583186 and then 0.683189. Phonic 19 has the
            // same table, and phonic 18 repeats it twice.
            case 17: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 18 alternates 5.583186 and 0.683189 over four positions, all shape 2. Odd
            // positions give the larger value and even ones the smaller; SetRPShape(18, 3) writes
            // 5.583186 and returns 2.
            case 18: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 19 returns exactly what phonic 17 returns for positions 1 and 2, and 0 for
            // any position beyond them.
            case 19: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 20 stops alternating after position 2: positions 2 and 3 both set 0.683189,
            // and all three entries return shape 2.
            case 20: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 21 is all shape 2, set to 3π/2, then 0.683189, then 3π/2 again. Positions 1
            // and 3 therefore leave the piece in the same state.
            case 21: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 22 is the shape-1 run 0, 3π/2, π followed by shape 2 at 0. Phonic 69 has an
            // identical table.
            case 22: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 23 opens with shape 2 at 3π/2, then shape 1 at 0, 3π/2 and π. This four-entry
            // opening recurs at the start of phonics 27, 31, 33, 43, 48, 51, 55, 56 and 59, and at
            // positions 12 to 15 of phonic 64.
            case 23: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 24 has a single position, and its entry returns shape 2 without assigning
            // Rotation. It is the only matched entry that neither reads currentLevel nor indexes
            // RParray.
            case 24: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            // With no assignment, the piece keeps whatever angle the previous
                            // call, for any phonic, left on this element.
                            return 2;

                        }
                } break; 
            } 
            // Phonic 25 uses shape 1 throughout, stepping through 0, 3π/2, π and π/2 over
            // positions 1 to 4, so each of the four multiples of π/2 is used once. Phonics 37, 38,
            // 39, 40, 45, 52, 54 and 65 begin with these four entries.
            case 25: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 26 places shape 2 at 0 on either side of shape 1 at π, giving codes 2, 1, 2.
            // Phonics 29 and 44 extend this table.
            case 26: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 27 follows the phonic 23 opening with shape 2 at 0 at position 5 and shape 1
            // at 0 at position 6.
            case 27: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 28 is all at angle 0 with shapes 2, 2, 1, the same first three entries as
            // phonics 1, 6, 12 and 63.
            case 28: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 29 extends phonic 26 with shape 2 and then shape 1, both at 0, at positions 4
            // and 5. SetRPShape(29, 5) writes 0 and returns 1.
            case 29: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 30 has ten positions in three runs. First come four shape-2 entries
            // alternating 5.583186 and 0.683189, then four shape-1 entries at 0, 3π/2, π and π/2,
            // then shape 2 and shape 1 at 0. SetRPShape(30, 8) therefore writes π/2 and
            // returns 1.
            case 30: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 31 is the phonic 23 opening, then the shape-1 run 0, 3π/2, π at positions 5
            // to 7, then shapes 2, 2, 1 at 0. Its first eight entries equal phonic 48 and its
            // first nine equal phonic 51.
            case 31: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 32 sets shape 2 to 5.5 at position 2, a value used only here and in phonic
            // 68. The other positions are shape 1 at 0 and at π, then four entries at 0 with codes
            // 2, 2, 1, 2.
            case 32: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            // 5.5f is a literal of its own, apart from 5.583186f, so editing the
                            // 5.583186 entries leaves this one unchanged.
                            RParray[currentLevel.indexRP].Rotation = 5.5f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 33 plays the phonic 23 opening twice: positions 1 to 4 and 5 to 8 both give
            // shape 2 at 3π/2 followed by shape 1 at 0, 3π/2 and π. SetRPShape(33, n) thus equals
            // SetRPShape(33, n + 4) for n from 1 to 4.
            case 33: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 34 returns shape 2 everywhere except position 5, which returns 1. Only
            // position 2 turns the piece, to 3π/2; the rest set 0.
            case 34: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 35 gives shape 1 at 0, 3π/2 and π, then four shape-2 entries at 0, 5.583186,
            // 0.683189 and 0.69. The final 0.69 is a separate literal from 0.683189 and also
            // closes phonics 39 and 55.
            case 35: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 7:
                        {
                            // 0.69f is its own literal, so changing the 0.683189f entries leaves
                            // it as it is.
                            RParray[currentLevel.indexRP].Rotation = 0.69f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 36 is the shape-1 run 0, 3π/2, π followed by two shape-2 positions at 0. It
            // is identical to phonic 3, and phonics 41, 46, 49 and 50 begin the same way.
            case 36: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 37 is phonic 25's four shape-1 entries followed by four shape-2 entries
            // alternating 5.583186 and 0.683189. SetRPShape(37, 7) writes 5.583186 and returns 2.
            case 37: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 38 follows phonic 25's four shape-1 entries with shape 2 at 0, shape 1 at π
            // and shape 2 at 0. Phonic 70 opens with these same seven entries.
            case 38: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 39 is phonic 25's four shape-1 entries followed by shape 2 at 5.583186,
            // 0.683189 and 0.69, the same closing trio as phonics 35 and 55.
            case 39: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.69f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 40 adds one shape-2 position at 0 after phonic 25's four entries.
            // SetRPShape(40, 5) returns 2, and SetRPShape(40, 4) returns 1 at π/2.
            case 40: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 41 is phonic 36's first four entries followed by two pairs of shape 2 at
            // 5.583186 and then 0.683189.
            case 41: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 42 is phonic 5's six entries plus shape 2 at 0 at position 7. Phonics 61 and
            // 66 begin with these same seven entries.
            case 42: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 43 is the phonic 23 opening followed by two alternating 5.583186 / 0.683189
            // pairs on shape 2.
            case 43: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            // SetRPShape(43, 5) reaches this entry, writes 5.583186 to the current
                            // piece and returns 2. Position 7 gives the same result.
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 44 is phonic 26 with an extra shape 2 at 0 at position 4.
            case 44: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 45 plays phonic 25's shape-1 run of 0, 3π/2, π, π/2 twice. Every position
            // returns 1, and positions n and n + 4 set the same angle.
            case 45: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            // Positions 5 to 8 repeat positions 1 to 4 exactly, so SetRPShape(45,
                            // 7) and SetRPShape(45, 3) both write π and return 1.
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 46 gives shape 1 at 0, 3π/2 and π, then shapes 2, 2, 1, 2 at 0. Phonic 49 is
            // its first six entries, and phonic 64 opens with those same six.
            case 46: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 47 opens with phonic 10's pattern of 2, 1, 2, 1 at 0. It continues with shape
            // 1 at 3π/2 and π, two shape-2 entries at 0 and shape 1 at π, nine positions in all.
            case 47: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 48 is the phonic 23 opening, the shape-1 run 0, 3π/2, π at positions 5 to 7
            // and shape 2 at 0 at position 8. It equals phonic 31 cut short after its eighth
            // entry.
            case 48: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 49 returns 0 for position 7, the only position where it differs from phonic
            // 46.
            case 49: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 50 is phonic 36 followed by shape 2 at 0.683189 and then at 5.583186.
            case 50: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            // This entry and the next use 0.683189 before 5.583186, as phonics 8
                            // and 60 do, which is the reverse of the order in phonics 17 to 20, 30
                            // and the others.
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 51 is phonic 48's eight entries plus a ninth, shape 2 at 0. It equals phonic
            // 31 without its tenth position, so SetRPShape(51, 10) returns 0 where phonic 31
            // returns 1.
            case 51: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 52 is phonic 25's four shape-1 entries, then shape 2 and shape 1, both at 0.
            case 52: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 53 starts with the 5.583186 / 0.683189 alternation over four shape-2
            // positions. Four entries at 0 with codes 2, 2, 1, 2 follow, so position 7 is its only
            // shape 1.
            case 53: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 54 is the shape-1 run 0, 3π/2, π, π/2, then 0, 3π/2, π on shape 1 again, and
            // shape 2 at 0 at position 8.
            case 54: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 55 is the phonic 23 opening followed by the shape-2 trio 5.583186, 0.683189,
            // 0.69 also found in phonics 35 and 39.
            case 55: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.69f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 56 is the phonic 23 opening plus one shape 2 at 0 at position 5.
            case 56: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 57 sets shape 2 to 0 and then to 3π/2 over positions 1 and 2, then takes
            // shape 1 through 0, 3π/2 and π.
            case 57: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 58 runs eleven positions. After shape 2 at 0 and shape 1 at 0, 3π/2 and π, it
            // gives shape 2 at 0 twice and shape 1 at π, then codes 2, 2, 1, 2 at 0.
            // SetRPShape(58, 7) writes π and returns 1.
            case 58: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 11:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 59 has fifteen positions. In order: the phonic 23 opening, shape 2 at 0,
            // shape 1 at 0, 3π/2 and π, codes 2, 2 at 0, code 1 at π, and codes 2, 2, 1, 2 at 0.
            // Any position from 16 up returns 0.
            case 59: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 11:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 12:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 13:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 14:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 15:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 60 is phonic 8's four entries followed by codes 2, 1, 2 at 0.
            case 60: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 61 is phonic 42's seven entries plus shape 1 and then shape 2, both at 0, at
            // positions 8 and 9.
            case 61: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 62 is the four-position 5.583186 / 0.683189 alternation followed by shape 2
            // and then shape 1, both at 0.
            case 62: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 5.583186f;
                            return 2;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.683189f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 63 opens with phonic 12's five entries and continues with codes 2, 2, 1, 2 at 0.
            case 63: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 64 has fifteen positions. It starts with phonic 46's first six entries,
            // continues with shape 1 at 3π/2 and π, shape 2 twice at 0 and shape 1 at π, and ends
            // with the phonic 23 opening at positions 12 to 15. SetRPShape(64, 12) writes 3π/2 and
            // returns 2, while SetRPShape(64, 13) writes 0 and returns 1.
            case 64: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 11:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    // Position 12 is the only shape-2 entry in this phonic with an angle other
                    // than 0.
                    case 12:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 13:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 14:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 15:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 65 is phonic 25's four shape-1 entries followed by the phonic 23 opening at
            // positions 5 to 8.
            case 65: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                } break; 
            } 
            // Phonic 66 is phonic 42's seven entries followed by codes 2, 1, 2 at 0 at positions 8
            // to 10.
            case 66: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 67 is all shape 2, at 0, 3π/2 and 0, so positions 1 and 3 give the same
            // result.
            case 67: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 68 is phonic 32's first four entries, including the 5.5 angle at position 2.
            case 68: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            // This is the same 5.5 literal as phonic 32's position 2, written as a
                            // separate copy, so the two are edited independently.
                            RParray[currentLevel.indexRP].Rotation = 5.5f;
                            return 2;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 69 repeats phonic 22 exactly.
            case 69: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Phonic 70 has seventeen positions, the most of any phonic: phonic 38's seven
            // entries, then shape 1 at 0, 3π/2 and π, then codes 2, 2, 1, 2, 2, 1, 2. In that last
            // run only the shape 1 at position 13 is turned, to π.
            case 70: 
            { 
                switch(passedOrdinality) {
                    case 1:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 2:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 3:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 4:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.PiOver2;
                            return 1;

                        }
                    case 5:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 6:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 7:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 8:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 9:
                        {
                            RParray[currentLevel.indexRP].Rotation = 4.712388980384689673f;
                            return 1;

                        }
                    case 10:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 11:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 12:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 13:
                        {
                            RParray[currentLevel.indexRP].Rotation = MathHelper.Pi;
                            return 1;

                        }
                    case 14:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    case 15:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                    // Position 16 is the last shape-1 entry of this phonic, and unlike position 13
                    // it stays at angle 0.
                    case 16:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 1;

                        }
                    case 17:
                        {
                            RParray[currentLevel.indexRP].Rotation = 0.0f;
                            return 2;

                        }
                } break; 
            } 
            // Any phonic outside 1 to 70, including 0 and negatives, lands here and falls through
            // to return 0 without reading currentLevel or RParray.
            default: break; 
            
        }
        // Control reaches this line from default and from any matched phonic whose position has no
        // entry, since those sections break out after their inner switch. Apart from phonic 24's
        // single entry, a 0 result is the only outcome that leaves Rotation untouched, so a caller
        // can test for 0 to tell an unknown pair from shape 1 or 2.
        return 0;
        }
    }
}
