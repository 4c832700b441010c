using System.Collections.Generic;

namespace AirportMaker
{
    /// <summary>
    /// The runway markings as the preview draws them, with its pixel sizes read as meters. The
    /// runway is centred at the origin, its length along OBJ x and its width along OBJ z.
    /// </summary>
    public class GroundMarking : SceneryObject
    {
        /// <summary>
        /// Width of every strip: the preview's 2 pixel pen.
        /// </summary>
        private const float StripWidth = 2f;

        /// <summary>
        /// Height above the grass, as the sock sits 0.02 over the pole top.
        /// </summary>
        private const float MarkingHeight = 0.02f;

        private List<Vertex> _vertices = new List<Vertex>();
        private MarkingType _markingType;

        public GroundMarking(int runwayWidth, int runwayLength, int markerCount, CornerType corners, MarkingType markingType)
        {
            _markingType = markingType;
            float halfLength = runwayLength / 2f;
            float halfWidth = runwayWidth / 2f;
            float halfStrip = StripWidth / 2;
            // The end strip runs 4 m from the long edge: outside the runway for outer corners,
            // inside it for inner ones.
            float endStrip = corners == CornerType.Outer ? 4 : -4;
            // An L at each corner, at both ends (end = 1 or -1) of both long edges (side = 1 or -1).
            foreach (float end in new float[] { 1, -1 })
            {
                foreach (float side in new float[] { 1, -1 })
                {
                    // On the long edge, 6 m from the corner toward the runway's middle.
                    AddRectangle(_vertices, end * halfLength, end * (halfLength - 6),
                        side * (halfWidth - halfStrip), side * (halfWidth + halfStrip), MarkingHeight);
                    // Along the runway's end, just inside it.
                    AddRectangle(_vertices, end * halfLength, end * (halfLength - StripWidth),
                        side * halfWidth, side * (halfWidth + endStrip), MarkingHeight);
                }
            }
            // Side markers 6 m long on each long edge, centred at steps of dist from one end.
            float dist = (float)runwayLength / (markerCount + 1);
            for (int i = 1; i <= markerCount; i++)
            {
                float centre = halfLength - i * dist;
                foreach (float side in new float[] { 1, -1 })
                {
                    AddRectangle(_vertices, centre - 3, centre + 3,
                        side * (halfWidth - halfStrip), side * (halfWidth + halfStrip), MarkingHeight);
                }
            }
        }

        /// <summary>
        /// The object is named after the marking type (Grasspaint or Asphaltpaint) followed by
        /// materialIndex; its faces count from vertexOffset.
        /// </summary>
        public List<string> GetGrassPaintOBJ(int vertexOffset, int materialIndex)
        {
            return GetRectanglesOBJ(_markingType.ToString() + materialIndex, _vertices, vertexOffset);
        }
    }
}
