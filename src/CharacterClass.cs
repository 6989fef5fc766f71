/*
 * Holds one player's state (position, speeds, facing, animation counters, flags and help sound
 * settings) and stores level progress as integers in a storage container. Save writes an int array
 * to a text file with one decimal value per line. Load reads 24 values back, or creates a file of
 * 24 zeros when none exists yet. Both call OpenContainer, which blocks until the device hands over
 * the container, and both dispose that container before returning.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;

using Microsoft.Xna.Framework.Input;

namespace GarneTra
{
    public class CharacterClass
    {
        public float X;
        public float Y;

        public Boolean JumpState, FacingRight;
        public float xspeed;
        public float yspeed;

        public Boolean FacingLeft;

        public float vel;

        public float jCounter;

        public int HoldState;

        public int timer; // For the walking animation

        public int frame;

        public Boolean PUblueprints, PUhardhat, PUmagnet, PUjetpack;

        public int step;

        public PlayerIndex controllingPlayer;

        public string playerName;

        /// <summary>
        /// Given 24 slots by the constructor, the same count Load reads back; Save writes as many
        /// lines as the array it receives has entries.
        /// </summary>
        public int[] LevelSaveArray;

        public string GameName;

        public float angle;

        public int blinkingCursorX;
        public int blinkingCursorY;

        public int HelpConTotalSounds;
        public Cue HelpConActiveSoundCue;
        public int HelpConSoundNumber; // From 0 for a total of HelpConTotalSounds - 1
        public String[] HelpConTotalSoundsString;
        public int HelpConFrames;
        public int HelpConSpeed;

        public Boolean pickingUp;

        /// <summary>
        /// Sets starting values. Fields not assigned here, such as X, Y, angle, timer, frame and
        /// the power-up flags, keep the language defaults of zero, false or null.
        /// </summary>
        public CharacterClass()
        {
            JumpState = false;
            xspeed = 0;
            yspeed = 0;
            FacingRight = true;
            FacingLeft = false;
            vel = 0;
            jCounter = 0;
            HoldState = 0;
            LevelSaveArray = new int[24];
            step = 0;
            blinkingCursorX = 127;
            blinkingCursorY = 71;
            HelpConSpeed = 5;
            pickingUp = false;
        } // end CharacterClass()

        /// <summary>
        /// Writes each element of lsavearray as its own line, so {3, 0, 7} becomes the three lines
        /// "3", "0" and "7". It creates the file when it is absent and otherwise opens the existing
        /// one with write access. The container is disposed in both branches, so the caller never
        /// holds it afterwards.
        /// </summary>
        public static void Save(StorageDevice device, int[] lsavearray)
        {
            // Open a storage container
            StorageContainer container = OpenContainer(device, "Fentavex");
            container.GetFileNames("FentavexSaveFile.txt");
            container.FileExists("Fentavex");
            container.GetDirectoryNames("Fentavex");
            container.DirectoryExists("Fentavex");
            container.DisplayName.ToString();
            container.FileExists("FentavexSaveFile.txt");
            
            // Get the stream
            if (!(container.FileExists("FentavexSaveFile.txt")))
            {
                container.FileExists("FentavexSaveFile.txt");
                Stream FentavexSaveStream = container.CreateFile("FentavexSaveFile.txt");
                StreamWriter sw = new StreamWriter(FentavexSaveStream);
                for (int i = 0; i < lsavearray.Length; i++)
                {
                    sw.WriteLine(Convert.ToString(lsavearray[i]));
                }
                // Closing the writer flushes its buffered lines into the stream; closing it only
                // after the loop ends keeps every value in the file.
                sw.Close();
                FentavexSaveStream.Close();
                container.Dispose();
            }

            else
            {
                // The existing file is opened for writing rather than created again.
                Stream FentavexSaveStream = container.OpenFile("FentavexSaveFile.txt", FileMode.Open, FileAccess.Write);
            
                // Save data
                StreamWriter sw = new StreamWriter(FentavexSaveStream);
                for (int i = 0; i < lsavearray.Length; i++)
                {
                    sw.WriteLine(Convert.ToString(lsavearray[i]));
                } // end for
                sw.Close();
                FentavexSaveStream.Close();
                container.Dispose();
            // end else
            }
        } // end Save()

        /// <summary>
        /// Always returns a new 24-element array. When the file is missing, it writes 24 lines of
        /// "0" so that later loads find the file, and returns all zeros. Otherwise it reads the
        /// first 24 lines in order.
        /// </summary>
        public static int[] Load(StorageDevice device)

        {

            StorageContainer container = OpenContainer(device, "Fentavex");
            container.FileExists("FentavexSaveFile.txt");
            container.GetDirectoryNames("Fentavex");
            container.DirectoryExists("Fentavex");
            container.DisplayName.ToString();
            int[] lloadarray = new int[24];
            if (!(container.FileExists("FentavexSaveFile.txt")))
            {
                container.FileExists("FentavexSaveFile.txt");
                Stream FentavexSaveStream = container.CreateFile("FentavexSaveFile.txt");
                StreamWriter sw = new StreamWriter(FentavexSaveStream);
                 for (int i = 0; i < lloadarray.Length; i++)
                {
                 sw.WriteLine("0");
                 lloadarray[i] = 0;
                 }
                sw.Close();
                FentavexSaveStream.Close();
                container.Dispose();
                return lloadarray;
            }
            else
            {
                Stream FentavexSaveStream = container.OpenFile("FentavexSaveFile.txt", FileMode.Open, FileAccess.Read);

                StreamReader sr = new StreamReader(FentavexSaveStream);

                for (int i = 0; i < lloadarray.Length; i++)
                {
                    // ReadLine returns null past the end of the file, and Convert.ToInt32 turns
                    // null into 0, so a file with only 10 lines leaves slots 10 to 23 at 0. A line
                    // that is not a number throws FormatException.
                    lloadarray[i] = Convert.ToInt32(sr.ReadLine());
                }
                sr.Close();
                FentavexSaveStream.Close();
                container.Dispose();
                return lloadarray;
            } // end else
        } // end Load()

        /// <summary>
        /// Makes the asynchronous BeginOpenContainer/EndOpenContainer pair synchronous by waiting
        /// on the result's wait handle. The calling thread blocks until the container is ready. The
        /// caller owns the returned container and must dispose it.
        /// </summary>
        static StorageContainer OpenContainer(StorageDevice storageDevice, string saveGameName)
        {
            // Open a storage container
            IAsyncResult result = storageDevice.BeginOpenContainer(saveGameName, null, null);

            // Wait for the WaitHandle to become signaled
            result.AsyncWaitHandle.WaitOne();

            StorageContainer container = storageDevice.EndOpenContainer(result);

            // Close the wait handle
            result.AsyncWaitHandle.Close();

            return container;
        } // end OpenContainer;


    } // end CharacterClass
}
