using System.Collections.Generic;

namespace AirportMaker
{
    /// <summary>
    /// The grass surface: one flat rectangle at ground level (OBJ y = 0), its length along OBJ x
    /// and its width along OBJ z, centred on the point that X and Y give.
    /// </summary>
    public class Grass : SceneryObject
    {
        private List<Vertex> _vertices = new List<Vertex>();

        public Grass(int width, int length, int offsetX, int offsetY)
        {
            X = offsetX;
            Y = offsetY;
            AddRectangle(_vertices, -length / 2f, length / 2f, -width / 2f, width / 2f, 0f);
        }

        /// <summary>
        /// The object is named Grass followed by materialIndex; its faces count from vertexOffset.
        /// </summary>
        public List<string> GetGrassOBJ(int vertexOffset, int materialIndex)
        {
            return GetRectanglesOBJ("Grass" + materialIndex, _vertices, vertexOffset);
        }

        /// <summary>
        /// The number of vertices GetGrassOBJ writes, and as many normals and texture coordinates.
        /// </summary>
        public int GetAllVertexCount()
        {
            return _vertices.Count;
        }
    }
}
