namespace AirportMaker
{
    /// <summary>
    /// One mesh point. Output code writes the stored z (the height) as OBJ y and the stored y as
    /// OBJ z.
    /// </summary>
    public class Vertex
    {
        public float x;
        public float y;
        public float z;

        /// <summary>
        /// With heightSecond the numbers come as (x, height, z) and the height is stored last, in
        /// z; without it they are stored as given.
        /// </summary>
        public Vertex(float x, float y, float z, bool heightSecond)
        {
            this.x = x;
            this.y = heightSecond ? z : y;
            this.z = heightSecond ? y : z;
        }
    }
}
