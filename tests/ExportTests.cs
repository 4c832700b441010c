/*
 * Runs Form1's export end to end and checks the written files. Each test builds a fresh Form1,
 * sets private controls through the reflection helper Private, and calls SaveOBJ into its own
 * temporary folder. The four files are read back, and Vertices groups their vertex lines by
 * object. The tests then check object names, heights, placement offsets, marking positions, face
 * indices and decimal separators. No state passes between tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AirportMaker.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Sets Form1's controls, runs its SaveOBJ on a fresh folder and returns the four files'
        /// lines by their ending (G.obj, G.mtl, O.obj, O.mtl).
        /// </summary>
        static Dictionary<string, string[]> Export(Action<Form1> setControls)
        {
            // A GUID folder name keeps each export apart, so one test never reads files written by
            // another.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            using (Form1 form = new Form1())
            {
                setControls(form);
                // SaveOBJ gets a base path without an extension; the reads below show it appends
                // G.obj, G.mtl, O.obj and O.mtl to it.
                Private.Call(form, "SaveOBJ", Path.Combine(folder, "field"));
            }
            // The form is already disposed here, and the files are read before the folder is
            // deleted.
            Dictionary<string, string[]> files = new Dictionary<string, string[]>();
            foreach (string ending in new[] { "G.obj", "G.mtl", "O.obj", "O.mtl" })
                files[ending] = File.ReadAllLines(Path.Combine(folder, "field" + ending));
            Directory.Delete(folder, true);
            return files;
        }

        static void Set(Form1 form, string name, decimal value)
        {
            // NumericUpDown.Value throws for a value outside Minimum..Maximum rather than clamping
            // it.
            Private.Field<NumericUpDown>(form, name).Value = value;
        }

        /// <summary>
        /// The "v" lines of each "# object NAME" block as (x, y, z), in file order.
        /// </summary>
        static Dictionary<string, List<float[]>> Vertices(string[] lines)
        {
            Dictionary<string, List<float[]>> objects = new Dictionary<string, List<float[]>>();
            // current is null until the first object header; GetRectanglesOBJ writes that header
            // before any v line.
            List<float[]> current = null;
            foreach (string line in lines)
            {
                // Substring(9) drops the nine-character "# object " prefix and keeps the name, for
                // example Grass1.
                if (line.StartsWith("# object "))
                    objects[line.Substring(9)] = current = new List<float[]>();
                else if (line.StartsWith("v "))
                    current.Add(line.Substring(2).Split(' ').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray());
            }
            return objects;
        }

        [Fact]
        public void GenerateWritesGrassMarkingsAndWindsockFiles()
        {
            // An empty setter leaves the form's default control values to drive the export.
            Dictionary<string, string[]> files = Export(form => { });

            Assert.Equal("# AirportMaker 0.1 (c) Alex Carter 2018", files["G.obj"][0]);
            Assert.Contains("mtllib fieldG.mtl", files["G.obj"]);
            Assert.Contains("mtllib fieldO.mtl", files["O.obj"]);
            Assert.Equal("newmtl 01_Default", files["G.mtl"][0]);
            Assert.Equal("newmtl 01_Default", files["O.mtl"][0]);
            // The numeric suffixes show the material index running on from the grass (1) to the
            // markings (2).
            Assert.Equal(new[] { "Grass1", "Grasspaint2" }, Vertices(files["G.obj"]).Keys);
            Assert.Equal(new[] { "Pole", "Windsack1" }, Vertices(files["O.obj"]).Keys);
            Assert.All(files["G.obj"].Where(line => line.StartsWith("usemtl")), line => Assert.Equal("usemtl 01_Default", line));
            // The grass lies flat on the ground and the markings just above it.
            Assert.All(Vertices(files["G.obj"])["Grass1"], v => Assert.Equal(0f, v[1]));
            // 0.02 is GroundMarking's MarkingHeight; parsing "0.0200" gives the same float as
            // 0.02f.
            Assert.All(Vertices(files["G.obj"])["Grasspaint2"], v => Assert.Equal(0.02f, v[1]));
        }

        [Fact]
        public void GrassAndWindsockWithTheSameOffsetsStandOnTheSamePoint()
        {
            // Both objects get the same offsets, 30 and 40, so their ground positions can be
            // compared.
            Dictionary<string, string[]> files = Export(form =>
            {
                Set(form, "numGrassOffX", 30);
                Set(form, "numGrassOffY", 40);
                Set(form, "numWindOffX", 30);
                Set(form, "numWindOffY", 40);
            });

            List<float[]> grass = Vertices(files["G.obj"])["Grass1"];
            float[] poleFoot = Vertices(files["O.obj"])["Pole"][0];
            // The first pole vertex is its foot: x = 30 at ground height, and the Y offset of 40
            // appears as OBJ z = -40.
            Assert.Equal(new[] { 30f, 0f, -40f }, poleFoot);
            // The mean of the four corners is the rectangle's centre; it must match the pole foot
            // to three decimals.
            Assert.Equal(poleFoot[0], grass.Average(v => v[0]), 3);
            Assert.Equal(poleFoot[2], grass.Average(v => v[2]), 3);
        }

        [Fact]
        public void CornerStripsRunOutsideTheRunwayForOuterAndInsideOtherwise()
        {
            // Runway 100 m wide: the long-edge strips reach 51 m from the centre line, an outer
            // end strip 54 m.
            Func<string, float> widest = corners => Vertices(Export(form =>
                Private.Field<ComboBox>(form, "cbCorners").Text = corners)["G.obj"])["Grasspaint2"].Max(v => Math.Abs(v[2]));

            // Outer: half width 50 plus endStrip 4 gives 54. Inner: endStrip -4 keeps the end
            // strip between 46 and 50, so the long-edge strip's 50 + 1 = 51 is widest.
            Assert.Equal(54f, widest("Outer"));
            Assert.Equal(51f, widest("Inner"));
            // Text matching no list entry gives the same 51 as Inner.
            Assert.Equal(51f, widest("typed text"));
        }

        [Fact]
        public void SideMarkersAreSpacedEvenlyAlongBothLongEdges()
        {
            // Three markers give dist = 800 / 4 = 200, so the centres are 400 - 200 = 200, then 0,
            // then -200.
            List<float[]> marks = Vertices(Export(form => Set(form, "numMarker", 3))["G.obj"])["Grasspaint2"];

            // 8 corner strips and 2 x 3 side markers, 4 vertices each.
            Assert.Equal(4 * (8 + 6), marks.Count);
            // Runway 800 m long: side markers 6 m long, centred at 200, 0 and -200.
            List<float[]> sideMarks = marks.Skip(4 * 8).ToList();
            // GroundMarking adds the eight corner rectangles first, so skipping 32 vertices leaves
            // only side markers, each spanning its centre ± 3.
            Assert.Equal(new[] { -203f, -197f, -3f, 3f, 197f, 203f }, sideMarks.Select(v => v[0]).Distinct().OrderBy(x => x));
            // Half of the side-marker vertices lie on positive z, one marker on each long edge at
            // every centre.
            Assert.Equal(sideMarks.Count / 2, sideMarks.Count(v => v[2] > 0));
        }

        [Fact]
        public void TheMarkingStyleNamesTheMarkingObject()
        {
            string[] lines = Export(form =>
                Private.Field<ComboBox>(form, "cbMarkerStyle").Text = "Painted concrete block")["G.obj"];

            // This style switches the prefix from Grasspaint to Asphaltpaint in both the header
            // and the g line.
            Assert.Contains("# object Asphaltpaint2", lines);
            Assert.Contains("g Asphaltpaint2", lines);
        }

        [Theory]
        [InlineData(true, "Grass1 Grasspaint2")]
        [InlineData(false, "Grasspaint1")]
        public void EveryFaceNamesVerticesNormalsAndTexturesOfItsOwnObject(bool exportGrass, string objects)
        {
            // checkBox1 decides whether grass is exported; without grass, the markings take
            // material index 1.
            string[] lines = Export(form => Private.Field<CheckBox>(form, "checkBox1").Checked = exportGrass)["G.obj"];

            Assert.Equal(objects.Split(' '), Vertices(lines).Keys);
            // v, vt and vn count the lines of each kind seen so far; objectStart is the first
            // vertex index of the current object.
            int v = 0, vt = 0, vn = 0, objectStart = 1;
            foreach (string line in lines)
            {
                if (line.StartsWith("# object "))
                    objectStart = v + 1;
                v += line.StartsWith("v ") ? 1 : 0;
                vt += line.StartsWith("vt ") ? 1 : 0;
                vn += line.StartsWith("vn ") ? 1 : 0;
                if (!line.StartsWith("f "))
                    continue;
                foreach (string corner in line.Substring(2).Split(' '))
                {
                    int[] index = corner.Split('/').Select(int.Parse).ToArray();
                    // OBJ indices are 1-based and file-wide, so each vertex index must fall within
                    // the current object's own v lines.
                    Assert.InRange(index[0], objectStart, v);
                    // Texture and normal indices only need to name lines already written earlier
                    // in the file.
                    Assert.InRange(index[1], 1, vt);
                    Assert.InRange(index[2], 1, vn);
                }
            }
        }

        [Fact]
        public void NumbersKeepADotUnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes "," as its decimal separator, so formatting without a forced separator
            // would give "-75,5000".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Width 151 gives a half width of 75.5, a fractional value; the default length
                // 1000 puts the first corner at x = -500.
                string[] lines = Export(form => Set(form, "numGrassWidth", 151))["G.obj"];

                Assert.Contains("v -500.0000 0.0000 -75.5000", lines);
                Assert.DoesNotContain(lines, line => line.StartsWith("v ") && line.Contains(","));
            }
            finally
            {
                // Restored in finally, so later tests run under the original culture even if an
                // assert fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
