namespace GarneTra
{
    /// <summary>
    /// The camera over the map: its offset and the last step it moved.
    /// </summary>
    public class MapClass
    {
        public float offsetx;
        public float offsety;
        public float dx;
        public float dy;

        public MapClass(float offsetx, float offsety, float dx, float dy)
        {
            this.offsetx = offsetx;
            this.offsety = offsety;
            this.dx = dx;
            this.dy = dy;
        }
    } // end MapClass
}
