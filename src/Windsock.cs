/*
 * Builds a windsock as fixed Wavefront OBJ geometry and writes it out shifted by the object's X
 * and Y. The constructor fills two sets of lists once: an eight-sided pole and a one-triangle
 * sock. Vertices are kept as Vertex objects, while normals, texture coordinates and faces are kept
 * as ready OBJ text. GetWindsockOBJ then emits the pole lists followed by the sock lists. The sock
 * faces refer to vertex 51 and normal 23, so they stay correct only while the pole writes exactly
 * 50 vertices and 22 normals ahead of them.
 */
using System.Collections.Generic;
using System.Globalization;

namespace AirportMaker
{
    /// <summary>
    /// The geometry is the same for every instance; only X and Y, read when the OBJ text is
    /// produced, differ between windsocks.
    /// </summary>
    public class Windsock : SceneryObject
    {
        /// <summary>
        /// Pole geometry. Vertices stay as Vertex values so the X/Y offset can be added when they
        /// are written. The other lists are literal OBJ lines, and each line's 1-based position is
        /// the index the face lines use, so entries must not be reordered, merged or removed.
        /// </summary>
        private List<Vertex> _poleVertices = new List<Vertex>();
        private List<string> _poleNormals = new List<string>();
        private List<string> _poleTexVertices = new List<string>();
        private List<string> _poleFaces = new List<string>();

        /// <summary>
        /// Sock geometry, whose indices continue on from the pole's counts instead of starting
        /// again at 1.
        /// </summary>
        private List<Vertex> _windsockVertices = new List<Vertex>();
        private List<string> _windsockNormals = new List<string>();
        private List<string> _windsockTexVertices = new List<string>();
        private List<string> _windsockFaces = new List<string>();

        /// <summary>
        /// Stores the position and then builds every list. The order of the Build calls does not
        /// affect any index; only the order in which GetWindsockOBJ emits the lists does.
        /// </summary>
        public Windsock(int x, int y)
        {
            X = x;
            Y = y;
            BuildPoleVertices();
            BuildPoleNormals();
            BuildPoleTextures();
            BuildPoleFaces();

            BuildSockVertices();
            BuildSockNormals();
            BuildSockFaces();
        }

        /// <summary>
        /// Adds 50 vertices. Index 1 is a centre point and 2 to 9 an eight-point ring at 0 in the
        /// second coordinate. Five more eight-point rings follow at 1.6, 3.2, 4.8, 6.4 and 8, and
        /// index 50 is a centre point at 8. Ring k (k = 0..5) holds indices 2+8k to 9+8k; for
        /// example, the top ring is 42 to 49.
        /// </summary>
        private void BuildPoleVertices()
        {
            // 0.0354 is 0.05 × cos 45° rounded, so the diagonal points lie on the same circle of
            // radius 0.05 (in the first and third coordinates) as the axis points.
            _poleVertices.Add(new Vertex(0.0000f, 0.0f, -0.0000f, true));
            _poleVertices.Add(new Vertex(0.0354f, 0.0f, -0.0354f, true));

            _poleVertices.Add(new Vertex(0.05f, 0.0f, -0.0000f, true));

            _poleVertices.Add(new Vertex(-0.0000f, 0.0f, -0.05f, true));

            _poleVertices.Add(new Vertex(-0.0354f, 0.0f, -0.0354f, true));

            _poleVertices.Add(new Vertex(-0.05f, 0.0f, 0.0000f, true));

            _poleVertices.Add(new Vertex(-0.0354f, 0.0f, 0.0354f, true));

            _poleVertices.Add(new Vertex(0.0000f, 0.0f, 0.05f, true));

            _poleVertices.Add(new Vertex(0.0354f, 0.0f, 0.0354f, true));

            // Every upper ring lists its eight points in the same order as the bottom ring, so a
            // point's index rises by exactly 8 from one ring to the next.
            _poleVertices.Add(new Vertex(0.0354f, 1.6f, -0.0354f, true));
            _poleVertices.Add(new Vertex(0.05f, 1.6f, -0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0000f, 1.6f, -0.05f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 1.6f, -0.0354f, true));
            _poleVertices.Add(new Vertex(-0.05f, 1.6f, 0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 1.6f, 0.0354f, true));
            _poleVertices.Add(new Vertex(0.0000f, 1.6f, 0.05f, true));
            _poleVertices.Add(new Vertex(0.0354f, 1.6f, 0.0354f, true));

            _poleVertices.Add(new Vertex(0.0354f, 3.2f, -0.0354f, true));
            _poleVertices.Add(new Vertex(0.05f, 3.2f, -0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0000f, 3.2f, -0.05f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 3.2f, -0.0354f, true));
            _poleVertices.Add(new Vertex(-0.05f, 3.2f, 0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 3.2f, 0.0354f, true));
            _poleVertices.Add(new Vertex(0.0000f, 3.2f, 0.05f, true));
            _poleVertices.Add(new Vertex(0.0354f, 3.2f, 0.0354f, true));

            _poleVertices.Add(new Vertex(0.0354f, 4.8f, -0.0354f, true));
            _poleVertices.Add(new Vertex(0.05f, 4.8f, -0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0000f, 4.8f, -0.05f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 4.8f, -0.0354f, true));
            _poleVertices.Add(new Vertex(-0.05f, 4.8f, 0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 4.8f, 0.0354f, true));
            _poleVertices.Add(new Vertex(0.0000f, 4.8f, 0.05f, true));
            _poleVertices.Add(new Vertex(0.0354f, 4.8f, 0.0354f, true));

            _poleVertices.Add(new Vertex(0.0354f, 6.4f, -0.0354f, true));
            _poleVertices.Add(new Vertex(0.05f, 6.4f, -0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0000f, 6.4f, -0.05f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 6.4f, -0.0354f, true));
            _poleVertices.Add(new Vertex(-0.05f, 6.4f, 0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 6.4f, 0.0354f, true));
            _poleVertices.Add(new Vertex(0.0000f, 6.4f, 0.05f, true));
            _poleVertices.Add(new Vertex(0.0354f, 6.4f, 0.0354f, true));

            _poleVertices.Add(new Vertex(0.0354f, 8f, -0.0354f, true));
            _poleVertices.Add(new Vertex(0.05f, 8f, -0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0000f, 8f, -0.05f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 8f, -0.0354f, true));
            _poleVertices.Add(new Vertex(-0.05f, 8f, 0.0000f, true));
            _poleVertices.Add(new Vertex(-0.0354f, 8f, 0.0354f, true));
            _poleVertices.Add(new Vertex(0.0000f, 8f, 0.05f, true));
            _poleVertices.Add(new Vertex(0.0354f, 8f, 0.0354f, true));

            // Top cap centre, index 50; the sock vertices written after the pole therefore start
            // at 51.
            _poleVertices.Add(new Vertex(0.0000f, 8f, -0.0000f, true));
        }

        /// <summary>
        /// Adds 22 normals. Entry 1 points down for the bottom cap and entry 22 points up for the
        /// top cap; the rest are horizontal directions at 45° steps (0.7071 = cos 45°). Several
        /// repeat a direction and differ only in the sign of a zero (entries 2, 11 and 18 are all
        /// +x). Faces pick normals by position, so duplicates cannot be collapsed without
        /// renumbering the faces.
        /// </summary>
        private void BuildPoleNormals()
        {
            _poleNormals.Add("vn 0.0000 -1.0000 -0.0000");
            _poleNormals.Add("vn 1.0000 -0.0000 -0.0000");
            _poleNormals.Add("vn 0.7071 -0.0000 -0.7071");
            _poleNormals.Add("vn -0.0000 -0.0000 -1.0000");
            _poleNormals.Add("vn -0.7071 -0.0000 -0.7071");
            _poleNormals.Add("vn -1.0000 -0.0000 0.0000");
            _poleNormals.Add("vn -0.7071 -0.0000 0.7071");
            _poleNormals.Add("vn 0.0000 -0.0000 1.0000");
            _poleNormals.Add("vn 0.7071 -0.0000 0.7071");
            _poleNormals.Add("vn 0.7071 0.0000 -0.7071");
            _poleNormals.Add("vn 1.0000 0.0000 -0.0000");
            _poleNormals.Add("vn -0.0000 0.0000 -1.0000");
            _poleNormals.Add("vn -0.7071 0.0000 -0.7071");
            _poleNormals.Add("vn -1.0000 0.0000 0.0000");
            _poleNormals.Add("vn -0.7071 0.0000 0.7071");
            _poleNormals.Add("vn 0.0000 0.0000 1.0000");
            _poleNormals.Add("vn 0.7071 0.0000 0.7071");
            _poleNormals.Add("vn 1.0000 0.0000 0.0000");
            _poleNormals.Add("vn 0.0000 0.0000 -1.0000");
            _poleNormals.Add("vn -1.0000 -0.0000 -0.0000");
            _poleNormals.Add("vn -0.0000 0.0000 1.0000");
            _poleNormals.Add("vn 0.0000 1.0000 -0.0000");
        }

        /// <summary>
        /// Adds 56 texture coordinates: a cap centre at u 0.5 first (index 1) and last (index 56),
        /// with six rows of nine between them (1 + 54 + 1). Each row raises v by 0.2, matching the
        /// 1.6 ring spacing over the pole's length of 8 (1.6 / 8 = 0.2), and u steps by 0.125, one
        /// eighth per side.
        /// </summary>
        private void BuildPoleTextures()
        {
            _poleTexVertices.Add("vt 0.5000 0.0000 0.0000");

            // Vertex 2 is used with entry 2 (u 0.875) in some faces and with entry 5 (u -0.125) in
            // others, so a single position can carry two different u values.
            _poleTexVertices.Add("vt 0.8750 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.7500 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.0000 0.0000 1.0000");
            _poleTexVertices.Add("vt -0.1250 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.1250 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.2500 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.3750 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.5000 0.0000 1.0000");
            _poleTexVertices.Add("vt 0.6250 0.0000 1.0000");

            _poleTexVertices.Add("vt 0.8750 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.7500 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.0000 0.2000 1.0000");
            _poleTexVertices.Add("vt -0.1250 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.1250 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.2500 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.3750 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.5000 0.2000 1.0000");
            _poleTexVertices.Add("vt 0.6250 0.2000 1.0000");

            _poleTexVertices.Add("vt 0.8750 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.7500 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.0000 0.4000 1.0000");
            _poleTexVertices.Add("vt -0.1250 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.1250 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.2500 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.3750 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.5000 0.4000 1.0000");
            _poleTexVertices.Add("vt 0.6250 0.4000 1.0000");

            _poleTexVertices.Add("vt 0.8750 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.7500 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.0000 0.6000 1.0000");
            _poleTexVertices.Add("vt -0.1250 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.1250 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.2500 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.3750 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.5000 0.6000 1.0000");
            _poleTexVertices.Add("vt 0.6250 0.6000 1.0000");

            _poleTexVertices.Add("vt 0.8750 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.7500 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.0000 0.8000 1.0000");
            _poleTexVertices.Add("vt -0.1250 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.1250 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.2500 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.3750 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.5000 0.8000 1.0000");
            _poleTexVertices.Add("vt 0.6250 0.8000 1.0000");

            _poleTexVertices.Add("vt 0.8750 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.7500 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.0000 1.0000 1.0000");
            _poleTexVertices.Add("vt -0.1250 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.1250 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.2500 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.3750 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.5000 1.0000 1.0000");
            _poleTexVertices.Add("vt 0.6250 1.0000 1.0000");

            _poleTexVertices.Add("vt 0.5000 1.0000 0.0000");
        }

        /// <summary>
        /// Face lines use OBJ's v/vt/vn form with 1-based indices into the three lists above. First
        /// comes the bottom cap, a fan of 8 triangles around vertex 1 with downward normal 1. The
        /// sides follow with 2 triangles per side per band, 8 sides × 5 bands = 80. Last, the top
        /// cap fans 8 triangles around vertex 50 with normal 22.
        /// </summary>
        private void BuildPoleFaces()
        {
            // Each "s" line sets the smoothing group for the faces that follow it; the caps use
            // group 1 and the sides group 8.
            _poleFaces.Add("s 1");
            _poleFaces.Add("f 1/1/1 2/2/1 3/3/1");
            _poleFaces.Add("f 1/1/1 4/4/1 2/5/1");
            _poleFaces.Add("f 1/1/1 5/6/1 4/4/1");
            _poleFaces.Add("f 1/1/1 6/7/1 5/6/1");
            _poleFaces.Add("f 1/1/1 7/8/1 6/7/1");
            _poleFaces.Add("f 1/1/1 8/9/1 7/8/1");
            _poleFaces.Add("f 1/1/1 9/10/1 8/9/1");
            _poleFaces.Add("f 1/1/1 3/3/1 9/10/1");
            _poleFaces.Add("s 8");
            // The first band joins bottom ring 2 to 9 to ring 10 to 17. Each side's quad is split
            // into two triangles, here 3-10-11 and 3-2-10.
            _poleFaces.Add("f 3/3/2 10/11/3 11/12/2");
            _poleFaces.Add("f 3/3/2 2/2/3 10/11/3");
            _poleFaces.Add("f 2/5/3 12/13/4 10/14/3");
            _poleFaces.Add("f 2/5/3 4/4/4 12/13/4");
            _poleFaces.Add("f 4/4/4 13/15/5 12/13/4");
            _poleFaces.Add("f 4/4/4 5/6/5 13/15/5");
            _poleFaces.Add("f 5/6/5 14/16/6 13/15/5");
            _poleFaces.Add("f 5/6/5 6/7/6 14/16/6");
            _poleFaces.Add("f 6/7/6 15/17/7 14/16/6");
            _poleFaces.Add("f 6/7/6 7/8/7 15/17/7");
            _poleFaces.Add("f 7/8/7 16/18/8 15/17/7");
            _poleFaces.Add("f 7/8/7 8/9/8 16/18/8");
            _poleFaces.Add("f 8/9/8 17/19/9 16/18/8");
            _poleFaces.Add("f 8/9/8 9/10/9 17/19/9");
            // This last pair closes the loop by joining vertex 9 back to vertex 3 (and 17 back to
            // 11).
            _poleFaces.Add("f 9/10/9 11/12/2 17/19/9");
            _poleFaces.Add("f 9/10/9 3/3/2 11/12/2");
            // Each later band repeats the same index pattern with vertex indices 8 higher and
            // texture indices 9 higher, since each texture row has nine entries.
            _poleFaces.Add("f 11/12/2 18/20/10 19/21/11");
            _poleFaces.Add("f 11/12/2 10/11/3 18/20/10");
            _poleFaces.Add("f 10/14/3 20/22/12 18/23/10");
            _poleFaces.Add("f 10/14/3 12/13/4 20/22/12");
            _poleFaces.Add("f 12/13/4 21/24/13 20/22/12");
            _poleFaces.Add("f 12/13/4 13/15/5 21/24/13");
            _poleFaces.Add("f 13/15/5 22/25/14 21/24/13");
            _poleFaces.Add("f 13/15/5 14/16/6 22/25/14");
            _poleFaces.Add("f 14/16/6 23/26/15 22/25/14");
            _poleFaces.Add("f 14/16/6 15/17/7 23/26/15");
            _poleFaces.Add("f 15/17/7 24/27/16 23/26/15");
            _poleFaces.Add("f 15/17/7 16/18/8 24/27/16");
            _poleFaces.Add("f 16/18/8 25/28/17 24/27/16");
            _poleFaces.Add("f 16/18/8 17/19/9 25/28/17");
            _poleFaces.Add("f 17/19/9 19/21/11 25/28/17");
            _poleFaces.Add("f 17/19/9 11/12/2 19/21/11");
            _poleFaces.Add("f 19/21/11 26/29/10 27/30/18");
            _poleFaces.Add("f 19/21/11 18/20/10 26/29/10");
            _poleFaces.Add("f 18/23/10 28/31/19 26/32/10");
            _poleFaces.Add("f 18/23/10 20/22/12 28/31/19");
            _poleFaces.Add("f 20/22/12 29/33/13 28/31/19");
            _poleFaces.Add("f 20/22/12 21/24/13 29/33/13");
            _poleFaces.Add("f 21/24/13 30/34/20 29/33/13");
            _poleFaces.Add("f 21/24/13 22/25/14 30/34/20");
            _poleFaces.Add("f 22/25/14 31/35/7 30/34/20");
            _poleFaces.Add("f 22/25/14 23/26/15 31/35/7");
            _poleFaces.Add("f 23/26/15 32/36/21 31/35/7");
            _poleFaces.Add("f 23/26/15 24/27/16 32/36/21");
            _poleFaces.Add("f 24/27/16 33/37/9 32/36/21");
            _poleFaces.Add("f 24/27/16 25/28/17 33/37/9");
            _poleFaces.Add("f 25/28/17 27/30/18 33/37/9");
            _poleFaces.Add("f 25/28/17 19/21/11 27/30/18");
            _poleFaces.Add("f 27/30/18 34/38/3 35/39/2");
            _poleFaces.Add("f 27/30/18 26/29/10 34/38/3");
            _poleFaces.Add("f 26/32/10 36/40/4 34/41/3");
            _poleFaces.Add("f 26/32/10 28/31/19 36/40/4");
            _poleFaces.Add("f 28/31/19 37/42/5 36/40/4");
            _poleFaces.Add("f 28/31/19 29/33/13 37/42/5");
            _poleFaces.Add("f 29/33/13 38/43/14 37/42/5");
            _poleFaces.Add("f 29/33/13 30/34/20 38/43/14");
            _poleFaces.Add("f 30/34/20 39/44/15 38/43/14");
            _poleFaces.Add("f 30/34/20 31/35/7 39/44/15");
            _poleFaces.Add("f 31/35/7 40/45/8 39/44/15");
            _poleFaces.Add("f 31/35/7 32/36/21 40/45/8");
            _poleFaces.Add("f 32/36/21 41/46/17 40/45/8");
            _poleFaces.Add("f 32/36/21 33/37/9 41/46/17");
            _poleFaces.Add("f 33/37/9 35/39/2 41/46/17");
            _poleFaces.Add("f 33/37/9 27/30/18 35/39/2");
            _poleFaces.Add("f 35/39/2 42/47/10 43/48/11");
            _poleFaces.Add("f 35/39/2 34/38/3 42/47/10");
            _poleFaces.Add("f 34/41/3 44/49/12 42/50/10");
            _poleFaces.Add("f 34/41/3 36/40/4 44/49/12");
            _poleFaces.Add("f 36/40/4 45/51/13 44/49/12");
            _poleFaces.Add("f 36/40/4 37/42/5 45/51/13");
            _poleFaces.Add("f 37/42/5 46/52/14 45/51/13");
            _poleFaces.Add("f 37/42/5 38/43/14 46/52/14");
            _poleFaces.Add("f 38/43/14 47/53/15 46/52/14");
            _poleFaces.Add("f 38/43/14 39/44/15 47/53/15");
            _poleFaces.Add("f 39/44/15 48/54/16 47/53/15");
            _poleFaces.Add("f 39/44/15 40/45/8 48/54/16");
            _poleFaces.Add("f 40/45/8 49/55/17 48/54/16");
            _poleFaces.Add("f 40/45/8 41/46/17 49/55/17");
            _poleFaces.Add("f 41/46/17 43/48/11 49/55/17");
            _poleFaces.Add("f 41/46/17 35/39/2 43/48/11");

            // Top cap: a fan around centre vertex 50 with texture entry 56 and upward normal 22,
            // reusing the top ring 42 to 49.
            _poleFaces.Add("s 1");
            _poleFaces.Add("f 50/56/22 43/48/22 42/47/22");
            _poleFaces.Add("f 50/56/22 42/50/22 44/49/22");
            _poleFaces.Add("f 50/56/22 44/49/22 45/51/22");
            _poleFaces.Add("f 50/56/22 45/51/22 46/52/22");
            _poleFaces.Add("f 50/56/22 46/52/22 47/53/22");
            _poleFaces.Add("f 50/56/22 47/53/22 48/54/22");
            _poleFaces.Add("f 50/56/22 48/54/22 49/55/22");
            _poleFaces.Add("f 50/56/22 49/55/22 43/48/22");
        }

        /// <summary>
        /// A single triangle placed just above the pole's top (8.02 against 8 in the second
        /// coordinate). In the output these become vertices 51 to 53.
        /// </summary>
        private void BuildSockVertices()
        {
            _windsockVertices.Add(new Vertex(-0.0200f, 8.0200f, -0.0346f, true));
            _windsockVertices.Add(new Vertex(-0.0200f, 8.0200f, 0.0354f, true));
            _windsockVertices.Add(new Vertex(0.0400f, 8.0200f, -0.0000f, true));
        }

        /// <summary>
        /// This normal is written after the 22 pole normals, so the sock face refers to it as 23.
        /// </summary>
        private void BuildSockNormals()
        {
            _windsockNormals.Add("vn 0.0000 1.0000 -0.0000");
        }

        /// <summary>
        /// The v//vn form gives vertex and normal indices with no texture index, since the sock
        /// writes no vt lines.
        /// </summary>
        private void BuildSockFaces()
        {
            _windsockFaces.Add("s 1");
            _windsockFaces.Add("f 51//23 52//23 53//23");
        }

        /// <summary>
        /// Returns a new list of OBJ text lines, with the pole first and then the sock. The stored
        /// text lists are copied in unchanged; only vertex lines are formatted here, using the X
        /// and Y values current at call time. Calling again after X or Y change therefore shifts
        /// the output without rebuilding anything.
        /// </summary>
        public List<string> GetWindsockOBJ()
        {
            // A "." decimal separator keeps vertex numbers readable as OBJ whatever the current
            // culture; a culture that uses a comma would otherwise write 0,0354.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";

            List<string> vertices = new List<string>();
            // Lines starting with "#" are OBJ comments and blank lines are ignored; they only
            // label the sections.
            vertices.Add("#");
            vertices.Add("# object Pole");
            vertices.Add("#");
            vertices.Add("");
            foreach (Vertex vertex in _poleVertices)
            {
                // Each vertex is written as its x field plus X, then its z field, then its y field
                // plus Y, with four decimals each. For example, the pole's all-zero centre at X =
                // 10 and Y = 20 becomes "v 10.0000 0.0000 20.0000". The outer Format only joins
                // strings that are already formatted, so it needs no provider.
                vertices.Add(string.Format("v {0} {1} {2}",
                    string.Format(provider, "{0:0.0000}", vertex.x + this.X),
                    string.Format(provider, "{0:0.0000}", vertex.z),
                    string.Format(provider, "{0:0.0000}", vertex.y + this.Y)));
            }
            vertices.Add("");
            foreach (string normal in _poleNormals)
            {
                vertices.Add(normal);
            }
            vertices.Add("");
            foreach (string textureVertex in _poleTexVertices)
            {
                vertices.Add(textureVertex);
            }
            vertices.Add("");
            // "g" names the group and "usemtl" assigns the material name, written here as a
            // literal, to the faces that follow.
            vertices.Add("g Pole");
            vertices.Add("usemtl 01_Default");
            foreach (string face in _poleFaces)
            {
                vertices.Add(face);
            }
            vertices.Add("");

            // The sock section follows the pole; its indices depend on everything written above it
            // staying the same length.
            vertices.Add("#");
            vertices.Add("# object Windsack1");
            vertices.Add("#");
            vertices.Add("");
            // The sock uses the same offsets as the pole, so both move together and the sock stays
            // on top of the pole.
            foreach (Vertex vertex in _windsockVertices)
            {
                vertices.Add(string.Format("v {0} {1} {2}",
                    string.Format(provider, "{0:0.0000}", vertex.x + this.X),
                    string.Format(provider, "{0:0.0000}", vertex.z),
                    string.Format(provider, "{0:0.0000}", vertex.y + this.Y)));
            }
            vertices.Add("");
            foreach (string windsockNormal in _windsockNormals)
            {
                vertices.Add(windsockNormal);
            }

            // No vt block is written for the sock; its faces use the v//vn form.
            vertices.Add("");
            vertices.Add("g Windsack1");
            vertices.Add("usemtl 01_Default");
            foreach (string windsockFace in _windsockFaces)
            {
                vertices.Add(windsockFace);
            }

            return vertices;
        }
    }
}
