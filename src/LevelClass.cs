/*
 * Builds one level's state from the constructor's arguments and its comma-separated map file. The
 * titles, texts and totals are copied as given, the RP index starts at zero and the state starts
 * at "title". The map is read from the Content folder at once, so a missing or empty file makes
 * the constructor throw.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Audio;

/******************************* LEVEL CLASS  ****************************************
 *      Holds one level read from its .lev file: its map, totals, sounds and state.
 *      The map file holds one line a tile row, its tile numbers separated by commas.
 ************************************************************************************/
namespace GarneTra
{
    public class LevelClass
    {
        public string LevelTitle;
        public string PhraseString;
        public string LevelComplete;

        public string gameState;

        public int[,] MapArray;
        public int MapWidth;
        public int MapHeight;

        public int totalRPs;
        public int totalFentavex;
        public int indexRP;

        public int totalCrescents;
        public int totalLineSegs;
        public int totalSquitch;
        public int totalSquitchLineSegs;

        public int activeFawnik;
        public int LastSelectedFawnik;
        public int activeCrescentsAmt;
        public int activeLineSegsAmt;

        public bool magnetizedPaused;
        public int magneticPieceIndex;

        public Cue[] levelSounds;

        public LevelClass(string levTitle, string mapDataFileName, string spriteFileName, string phraseString,
            string levelComplete, string levelInfo, float startX, float startY, int declaredRPs, int declaredFentavex,
            int rpCount, int fentavexCount, int crescents, int lineSegs, int squitch, int squitchLineSegs)
        {
            LevelTitle = levTitle;
            PhraseString = phraseString;
            LevelComplete = levelComplete;
            totalRPs = rpCount;
            totalFentavex = fentavexCount;
            totalCrescents = crescents;
            totalLineSegs = lineSegs;
            totalSquitch = squitch;
            totalSquitchLineSegs = squitchLineSegs;
            indexRP = 0;
            gameState = "title";

            // The row count gives MapHeight and the first row's entry count gives MapWidth; every
            // later row needs at least that many entries or indexing throws, and any extra entries
            // are dropped.
            string[] rows = File.ReadAllLines(String.Format("Content/{0}", mapDataFileName));
            MapHeight = rows.Length;
            MapWidth = rows[0].Split(',').Length;
            // Indexed [column, row], so rows "1,2,3" and "4,5,6" give a width of 3, a height of 2
            // and MapArray[2,1] of 6; an empty entry, such as one left by a trailing comma, makes
            // Convert.ToInt32 throw.
            MapArray = new int[MapWidth, MapHeight];
            for (int row = 0; row < MapHeight; row++)
            {
                string[] tiles = rows[row].Split(',');
                for (int col = 0; col < MapWidth; col++)
                {
                    MapArray[col, row] = Convert.ToInt32(tiles[col]);
                }
            }
        }
    } // end LevelClass
}
