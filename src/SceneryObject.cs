using System;
using System.Collections.Generic;
using System.Globalization;

namespace AirportMaker
{
    /// <summary>
    /// Base of the exported objects. X and Y place the object on the ground and are added at
    /// output time: X to OBJ x and Y to OBJ z, so the stored vertices stay relative to the
    /// object's own origin.
    /// </summary>
    public abstract class SceneryObject
    {
        public int X { get; set; }
        public int Y { get; set; }

        /// <summary>
        /// Adds a flat rectangle from x1 to x2 along OBJ x and z1 to z2 along OBJ z, at the given
        /// height. Its four vertices run counter-clockwise seen from above, so its faces point up.
        /// </summary>
        protected static void AddRectangle(List<Vertex> vertices, float x1, float x2, float z1, float z2, float height)
        {
            float xMin = Math.Min(x1, x2), xMax = Math.Max(x1, x2);
            float zMin = Math.Min(z1, z2), zMax = Math.Max(z1, z2);
            vertices.Add(new Vertex(xMin, height, zMin, true));
            vertices.Add(new Vertex(xMin, height, zMax, true));
            vertices.Add(new Vertex(xMax, height, zMax, true));
            vertices.Add(new Vertex(xMax, height, zMin, true));
        }

        /// <summary>
        /// Writes rectangles from AddRectangle as one OBJ object, laid out as Windsock does. Each
        /// vertex gets its own normal and texture coordinate, so one index names all three; it
        /// counts from vertexOffset, since OBJ indices run across the whole file.
        /// </summary>
        protected List<string> GetRectanglesOBJ(string name, List<Vertex> vertices, int vertexOffset)
        {
            // A "." decimal separator is forced, as in Windsock.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            string[] texCorners = { "0.0000 0.0000", "0.0000 1.0000", "1.0000 1.0000", "1.0000 0.0000" };

            List<string> lines = new List<string>() { "#", "# object " + name, "#", "" };
            foreach (Vertex vertex in vertices)
            {
                lines.Add(string.Format(provider, "v {0:0.0000} {1:0.0000} {2:0.0000}",
                    vertex.x + this.X, vertex.z, vertex.y + this.Y));
            }
            lines.Add("");
            foreach (Vertex vertex in vertices)
            {
                lines.Add("vn 0.0000 1.0000 0.0000");
            }
            lines.Add("");
            for (int i = 0; i < vertices.Count; i++)
            {
                lines.Add("vt " + texCorners[i % 4] + " 0.0000");
            }
            lines.Add("");
            lines.Add("g " + name);
            lines.Add("usemtl 01_Default");
            lines.Add("s 1");
            // Two triangles per rectangle, each corner as "v/vt/vn" with one shared index.
            for (int i = vertexOffset + 1; i <= vertexOffset + vertices.Count; i += 4)
            {
                lines.Add(string.Format("f {0}/{0}/{0} {1}/{1}/{1} {2}/{2}/{2}", i, i + 1, i + 2));
                lines.Add(string.Format("f {0}/{0}/{0} {1}/{1}/{1} {2}/{2}/{2}", i, i + 2, i + 3));
            }
            lines.Add("");
            return lines;
        }
    }
}
