using Microsoft.Xna.Framework;

namespace GarneTra
{
    /// <summary>
    /// One tile of the tile sheet: where it is drawn and the part of the sheet it shows.
    /// </summary>
    public class TilesClass
    {
        public Vector2 loc;
        public Rectangle tileRect;

        public TilesClass(int index, Vector2 loc, Rectangle tileRect)
        {
            this.loc = loc;
            this.tileRect = tileRect;
        }
    } // end TilesClass
}
