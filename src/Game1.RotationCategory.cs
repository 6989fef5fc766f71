/*
 * Turns a piece's rotation angle, in radians, into a discrete rotation category. It stores that
 * category and a collision-detection origin, offset from the piece's X and Y, on the chosen
 * element of CresArray or LineSegArray. CResShape pieces (shape 1) also split on Flipped, giving
 * 0–3 unflipped and 4–7 flipped, while LineSegs (shape 2) give 0–4. A return of 10 or 20 marks an
 * angle or shape with no category, and the piece's fields are then left unchanged.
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
        //New Limited Rotation Code Begin=================
        public int TranslateRotationToCategory(float passedRotationFloat, int whichPiece, int whichShape)
        {
            // whichShape picks the array, 1 for CresArray and 2 for LineSegArray, and whichPiece
            // must be a valid index into it.
            switch (whichShape)
            {
                case 1: //CResShape================================================
                    // The four bands are open at both ends and leave gaps at 0.7–0.9, 2.2–2.5,
                    // 3.8–4.1 and 5.3–5.6. An angle in a gap, or exactly on a bound, matches no
                    // band and ends at the break.
                    if (passedRotationFloat > 0.9f && passedRotationFloat < 2.2f)
                    {
                        // As the angle grows, the unflipped category counts down: 0 near zero, 3
                        // near 1.57, 2 near 3.14 and 1 near 4.7.
                        if (CresArray[whichPiece].Flipped == false)
                        {
                            CresArray[whichPiece].RotationCategory = 3;
                            // X and Y are truncated to int before the offset is added. For
                            // example, angle 1.5 unflipped with X = 100.7 and Y = 50 gives
                            // category 3, ColDetecX 116 and ColDetecY 66.
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X + 16;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y + 16;
                            return 3;
                        }
                        else
                        {
                            CresArray[whichPiece].RotationCategory = 7;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X + 16;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y - 48;
                            return 7;
                        }
                    }
                    else if (passedRotationFloat > 2.5f && passedRotationFloat < 3.8f)
                    {
                        if (CresArray[whichPiece].Flipped == false)
                        {
                            CresArray[whichPiece].RotationCategory = 2;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X - 48;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y + 16;
                            return 2;
                        }
                        else
                        {
                            CresArray[whichPiece].RotationCategory = 6;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X + 16;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y + 16;
                            return 6;
                        }
                    }
                    else if (passedRotationFloat > 4.1f && passedRotationFloat < 5.3f)
                    {
                        if (CresArray[whichPiece].Flipped == false)
                        {
                            CresArray[whichPiece].RotationCategory = 1;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X - 48;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y - 48;
                            return 1;
                        }
                        else
                        {
                            CresArray[whichPiece].RotationCategory = 5;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X - 48;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y + 16;
                            return 5;
                        }
                    }
                    else if (passedRotationFloat > 5.6f || passedRotationFloat < 0.7f)
                    {
                        // This band wraps around zero, so negative angles and angles past 2π also
                        // land in category 0 or 4.
                        if (CresArray[whichPiece].Flipped == false)
                        {
                            CresArray[whichPiece].RotationCategory = 0;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X + 16;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y - 48;
                            return 0;
                        }
                        else
                        {
                            CresArray[whichPiece].RotationCategory = 4;
                            CresArray[whichPiece].ColDetecX = (int)CresArray[whichPiece].X - 48;
                            CresArray[whichPiece].ColDetecY = (int)CresArray[whichPiece].Y - 48;
                            return 4;
                        }
                    }
                    // Gap angles and NaN, which fails every comparison, arrive here and drop to
                    // the final return 10.
                    break;


                case 2: //LineSegs===========================
                    // Category 0 takes the arc around zero from both sides, [0, 0.3) and [5.85,
                    // 2π] inclusive.
                    if ((passedRotationFloat >= 0f && passedRotationFloat < 0.3f) || (passedRotationFloat >= 5.85f && passedRotationFloat <= MathHelper.TwoPi))
                    {
                        LineSegArray[whichPiece].RotationCategory = 0;
                        LineSegArray[whichPiece].ColDetecX = (int)LineSegArray[whichPiece].X - 16;
                        LineSegArray[whichPiece].ColDetecY = (int)LineSegArray[whichPiece].Y - 64;
                        return 0;
                    }
                    else if (passedRotationFloat >= 5.383186f && passedRotationFloat < 5.85f)
                    {
                        LineSegArray[whichPiece].RotationCategory = 1;
                        LineSegArray[whichPiece].ColDetecX = (int)LineSegArray[whichPiece].X - 48;
                        LineSegArray[whichPiece].ColDetecY = (int)LineSegArray[whichPiece].Y - 48;
                        return 1;
                    }
                    else if (passedRotationFloat >= 4.2f && passedRotationFloat < 5.383186f)
                    {

                        LineSegArray[whichPiece].RotationCategory = 2;
                        LineSegArray[whichPiece].ColDetecX = (int)LineSegArray[whichPiece].X - 64;
                        LineSegArray[whichPiece].ColDetecY = (int)LineSegArray[whichPiece].Y - 16;
                        return 2;
                    }
                    else if (passedRotationFloat >= 0.3f && passedRotationFloat < 0.9f)
                    {
                        // Category 4 sits just above zero, so going down from 2π the order is 0,
                        // 1, 2, 3, and going up from zero it is 0, 4.
                        LineSegArray[whichPiece].RotationCategory = 4;
                        LineSegArray[whichPiece].ColDetecX = (int)LineSegArray[whichPiece].X + 16;
                        LineSegArray[whichPiece].ColDetecY = (int)LineSegArray[whichPiece].Y - 48;
                        return 4;
                    }
                    else if (passedRotationFloat >= 0.9f && passedRotationFloat < 3.667723f)
                    {
                        // [0.9, 3.667723) has no category. Returning 20 without touching
                        // RotationCategory or ColDetecX/Y keeps this apart from every valid
                        // category.
                        return 20;
                    }
                    else if (passedRotationFloat >= 3.667723f && passedRotationFloat < 4.2f)
                    {
                        LineSegArray[whichPiece].RotationCategory = 3;
                        LineSegArray[whichPiece].ColDetecX = (int)LineSegArray[whichPiece].X - 48;
                        LineSegArray[whichPiece].ColDetecY = (int)LineSegArray[whichPiece].Y + 16;
                        return 3;
                    }
                    else
                    {
                        // Reached by negative angles, angles above 2π and NaN, which also give 20.
                        return 20;
                    }

                // Any other shape number returns 10 without reading either array.
                default:
                    return 10;
                    
            }

            // Only the CResShape break reaches this line.
            return 10;
        }

        //New Limited Rotation Code End===================
    }
}
