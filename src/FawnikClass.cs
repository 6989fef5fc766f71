/*
 * Holds a creature's state as public fields: local and global position, speed, facing and walking
 * direction, state, counters, animation timing and a sound cue with its list of sound names. The
 * constructor sets only the starting position and the first frame. Every other field keeps its
 * default until other code assigns it, so ActiveSoundCue and TotalSoundsString are null at first.
 */
using System;

using Microsoft.Xna.Framework.Audio;

/******************************* FAWNIK CLASS  ***************************************
 *      This is used to implement character movement, crescents, and active sounds.
 ************************************************************************************/
namespace GarneTra
{
    public class FawnikClass
    {
        public float X;
        public float Y;

        public float GlobalX;
        public float GlobalY;

        public float SpeedX;
        public float SpeedY;

        public bool FacingRight;
        public bool FWalkRight;

        public int Name;

        public int State;

        public bool Snorkle;

        public int Crescents;

        public int LineSegs;

        public int TotalSounds;
        public Cue ActiveSoundCue;
        public int SoundNumber;
        public String[] TotalSoundsString;

        public Boolean Fall;

        public int Ftimer; // For the walking animation

        public int Fframe;

        public int AnimFrameNumFawnik;

        public double AnimFrameElapsedFawnik;

        public FawnikClass(float fX, float fY)
        {
            X = fX;
            Y = fY;
            Fframe = 0;
        } // enf FawnikClass

    } // end FawnikClass    
}
