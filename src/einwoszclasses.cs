/*
 * Plain data holders with public fields. PiecesClass describes a placed piece: local and global
 * position, collision point, shape, rotation and flip. Squitch pairs a shape with a frame and
 * timing values. RPclass describes a target with shape, rotation, order, completion flag and
 * required sound. Their constructors only set a few starting values, and the other fields keep
 * their defaults.
 */
using System;
using Microsoft.Xna.Framework.Audio;

namespace GarneTra
{
    class PiecesClass
    {
        public float X;
        public float Y;

        public int ColDetecX;
        public int ColDetecY;

        public int DotX;
        public int DotY;

        public float GlobalX;
        public float GlobalY;

        public int Shape;
        public float Rotation;

        public int RotationCategory;

        public int State;

        public bool Flipped;

        public int RpIndex;

        /// <summary>
        /// Sets DotX and DotY to 0, which are already their defaults; every other field also starts
        /// at zero or false.
        /// </summary>
        public PiecesClass()
        {
            DotX = 0;
            DotY = 0;
        }


    } // end PiecesClass

    class Squitch
    {
        public int shape;
        public bool flipped;
        public float rotation;
        public float x;
        public float y;
        public int frame;
        public double animElapsed;
        public double animDelay;

        /// <summary>
        /// Starts unflipped with no elapsed animation time and an animDelay of 0.1. The shape,
        /// position, rotation and frame fields stay at zero.
        /// </summary>
        public Squitch()
        {
            flipped = false;

            animElapsed = 0;
            animDelay = 0.1;
        }
    } // end Squitch


    class RPclass
    {
        public int X;
        public int Y;

        public int ColDetecX;
        public int ColDetecY;

        public int State;

        public int Shape;

        public float Rotation;

        public int Ordinality;

        public bool Complete;

        public int ReqSound;
        public String ReqSoundAsString;

        public int Slot;

        public int Phonic;

        /// <summary>
        /// Complete starts false. The numeric fields start at zero and ReqSoundAsString starts as
        /// null until assigned.
        /// </summary>
        public RPclass()
        {
            Complete = false;
        }


    } // end RPclass


}
