/*
 * Shows a top-down preview of a runway, its grass area, corner and side markers, and a windsock,
 * and writes them out as two OBJ/MTL pairs. When the numeric controls or the corner combo change,
 * GenerateScheme redraws the off-screen bitmap and Invalidate makes the panel's Paint handler copy
 * it to the screen. Saving turns the control values into GroundMarking, Grass and Windsock objects
 * and joins their OBJ lines into files. In windsock placement mode, a click on the panel is mapped
 * back to windsock offsets, and setting those values triggers the same redraw path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace AirportMaker
{
    public class Form1 : Form
    {
        /// <summary>
        /// The bitmap is the same size as panel1, 450x500. The scheme is drawn here once per
        /// change, and Paint only copies it, so ordinary repaints never redraw the geometry.
        /// </summary>
        Bitmap _bmpScheme = new Bitmap(450, 500);
        AboutDialog about = new AboutDialog();
        /// <summary>
        /// True while windsock placement mode is on; panel clicks do nothing otherwise.
        /// </summary>
        bool _windsockMouse;
        
        public Form1()
        {
            InitializeComponent();
            // GenerateScheme reads control values, so it must run after InitializeComponent.
            // Running it here keeps the first paint from showing an empty bitmap.
            GenerateScheme();
            // Fix double buffer issues on preview panel
            typeof(Panel).InvokeMember("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.SetProperty,
                null, panel1, new object[] { true });
            // Appends the version to the title that InitializeComponent set.
            this.Text += " " + Application.ProductVersion;
            
        }
        
        /// <summary>
        /// Material for the G file, with white ambient and diffuse colour. It has the same name as
        /// the O material, but each sits in its own .mtl file.
        /// </summary>
        List<string> BuildMaterialG()
        {
            return new List<string>() {
                "newmtl 01_Default",
                "    Ns 10.0000",
                "    Ni 1.5000",
                "    d 1.0000",
                "    Tr 0.0000",
                "    Tf 1.0000 1.0000 1.0000",
                "    illum 2",
                "    Ka 1.0000 1.0000 1.0000",
                "    Kd 1.0000 1.0000 1.0000",
                "    Ks 0.0000 0.0000 0.0000",
                "    Ke 0.0000 0.0000 0.0000"
            };
        }

        /// <summary>
        /// Material for the windsock's O file; it matches the G material except for grey ambient
        /// and diffuse colour.
        /// </summary>
        List<string> BuildMaterialO()
        {
            return new List<string>() {
                "newmtl 01_Default",
                "    Ns 10.0000",
                "    Ni 1.5000",
                "    d 1.0000",
                "    Tr 0.0000",
                "    Tf 1.0000 1.0000 1.0000",
                "    illum 2",
                "    Ka 0.2078 0.2078 0.2078",
                "    Kd 0.2078 0.2078 0.2078",
                "    Ks 0.0000 0.0000 0.0000",
                "    Ke 0.0000 0.0000 0.0000"
            };
        }

        /// <summary>
        /// The pixels-per-metre scale comes from grass size alone. With the defaults, width 150 is
        /// not greater than length 1000, so scale = 480/1000 = 0.48.
        /// </summary>
        void GenerateScheme()
        {
            float scale;  // scaling factor
            // Scale proportionally according to grass dimensions
            if (numGrassWidth.Value > numGrassLength.Value)
                scale = 430 / (float)numGrassWidth.Value;
            else
                scale = 480 / (float)numGrassLength.Value;
            // Create drawing surface for panel
            Graphics g = Graphics.FromImage(_bmpScheme);
            Pen pen = new Pen(Color.Black);
            Pen penY = new Pen(Color.Yellow, 2);            
            // Draw background
            g.FillRectangle(Brushes.White, 0, 0, 451, 501);
            // Draw grass
            float gw, gh, xo, yo;
            gw = (float)numGrassWidth.Value / 2 * scale;
            gh = (float)numGrassLength.Value / 2 * scale;
            xo = (float)numGrassOffX.Value * scale;
            yo = (float)numGrassOffY.Value * scale;
            // Model X runs up the panel and model Y runs left, both measured from the axis
            // crossing at (225, 250). With a grass X offset of 50 at scale 0.48, the rectangle
            // moves up 24 px.
            g.FillRectangle(Brushes.Green, 225-gw-yo, 250-gh-xo, gw*2, gh*2);
            // Draw runway
            float rw, rh;
            rw = (float)numRwyWidth.Value / 2 * scale;
            rh = (float)numRwyLength.Value / 2 * scale;
            // The runway is always centred on the axis crossing; only the grass and the windsock
            // take offsets.
            g.FillRectangle(Brushes.ForestGreen, 225- rw, 250- rh, rw * 2, rh * 2);
            // Draw corner markers
            int inner = 0;
            // Any text but "Outer" counts as inner. That moves each 4 px horizontal corner tick
            // from outside the runway edge to inside it.
            if (cbCorners.Text != "Outer")
                inner = 4;
            // Each corner gets a 6 px tick along the long edge here and a 4 px cross tick below,
            // set 1 px in from the runway end.
            g.DrawLine(penY, 225 - rw, 250 - rh, 225-rw, 250 - rh + 6);
            g.DrawLine(penY, 225 + rw, 250 - rh, 225+rw, 250 - rh + 6);
            g.DrawLine(penY, 225 - rw - 4 + inner, 250 - rh + 1, 225 - rw + inner, 250 - rh + 1);
            g.DrawLine(penY, 225 + rw + 4 - inner, 250 - rh + 1, 225 + rw - inner, 250 - rh + 1);
            g.DrawLine(penY, 225 - rw, 250 + rh, 225 - rw, 250 + rh - 6);
            g.DrawLine(penY, 225 + rw, 250 + rh, 225 + rw, 250 + rh -6);
            g.DrawLine(penY, 225 - rw - 4 + inner, 250 + rh - 1, 225 - rw + inner, 250 + rh - 1);
            g.DrawLine(penY, 225 + rw + 4 - inner, 250 + rh - 1, 225 + rw - inner, 250 + rh - 1);
            // Draw side markers
            float dist = rh*2 / ((float)numMarker.Value+1);
            float oy = 250 - rh;  // start point
            for ( int i = 1; i <= numMarker.Value; i++ )
            {
                // Each side marker is a 6 px tick centred on its position, drawn on both long
                // edges.
                g.DrawLine(penY, 225 - rw, oy - 3 + i*dist, 225 - rw, oy + 3 + i*dist);
                g.DrawLine(penY, 225 + rw, oy - 3 + i * dist, 225 + rw, oy + 3 + i * dist);
            }
            // Draw windsock
            float wox, woy;
            wox = (float)numWindOffX.Value * scale;
            woy = (float)numWindOffY.Value * scale;
            // The 8 px dot is centred on the windsock, using the same swapped axes as the grass.
            g.FillEllipse(Brushes.Red, 225-4-woy, 250-4-wox, 8, 8);
            // Draw axes
            g.DrawLine(pen, 225, 0, 225, 500);
            // The axes are drawn last so they sit on top of the grass and runway.
            g.DrawLine(pen, 0, 250, 451, 250);
            // This runs on every change, so the pens and the Graphics are released each time.
            pen.Dispose();
            penY.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Writes four files by adding "G.obj", "G.mtl", "O.obj" and "O.mtl" to the chosen path.
        /// The mtllib lines hold only the file name, so each OBJ looks for its MTL in the same
        /// folder.
        /// </summary>
        void SaveOBJ(string filename)
        {
            string basename;
            CornerType corners = CornerType.Outer;
            MarkingType marker = MarkingType.Grasspaint;
            basename = Path.GetFileName(filename);
            // These use the same text tests as the preview, so anything but "Outer" or "Painted
            // grass" picks the other option.
            if (cbCorners.Text != "Outer")
                corners = CornerType.Inner;
            if (cbMarkerStyle.Text != "Painted grass")
                marker = MarkingType.Asphaltpaint;
            GroundMarking mark = new GroundMarking((int)numRwyWidth.Value, (int)numRwyLength.Value, (int)numMarker.Value, corners, marker);
            // The preview's Y offset runs against OBJ z, so it is negated here and for the grass:
            // given the same offsets, the two stand at the same point.
            Windsock wind = new Windsock((int)numWindOffX.Value, -(int)numWindOffY.Value);
            List<string> output = new List<string>();
            // Save grass marking
            output.Add("# AirportMaker 0.1 (c) Alex Carter 2018");
            output.Add("");
            output.Add("mtllib " + basename + "G.mtl");
            output.Add("");
            List<string> lines;
            if ( checkBox1.Checked )
            {
                Grass grass = new Grass((int)numGrassWidth.Value, (int)numGrassLength.Value, (int)numGrassOffX.Value, -(int)numGrassOffY.Value);
                // The grass and the marking share one OBJ file. The marking is given the grass
                // vertex count so its vertex numbering starts after the grass vertices; without
                // grass it starts at 0.
                output.AddRange(grass.GetGrassOBJ(0, 1));
                output.AddRange(mark.GetGrassPaintOBJ(grass.GetAllVertexCount(), 2));
            }
            else
            {
                output.AddRange(mark.GetGrassPaintOBJ(0, 1));
            }
            // File.WriteAllLines replaces any existing files with these names.
            File.WriteAllLines(filename + "G.mtl", BuildMaterialG());
            File.WriteAllLines(filename + "G.obj", output);
            // Save windsock environment
            lines = new List<string>();
            lines.Add("# AirportMaker 0.1 (c) Alex Carter 2018");
            lines.Add("");
            lines.Add("mtllib " + basename + "O.mtl");
            lines.Add("");
            lines.AddRange(wind.GetWindsockOBJ());
            File.WriteAllLines(filename + "O.mtl", BuildMaterialO());
            File.WriteAllLines(filename + "O.obj", lines);
        }

        /// <summary>
        /// Nothing is written if the dialog is cancelled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveOBJ(saveFileDialog1.FileName);
            }            
        }

        /// <summary>
        /// Only copies the prepared bitmap; all drawing happens in GenerateScheme.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(_bmpScheme, 0, 0);
        }

        /// <summary>
        /// Shared handler for the numeric controls and the corner combo: rebuild the bitmap, then
        /// Invalidate to trigger Paint.
        /// </summary>
        private void numRwyWidth_ValueChanged(object sender, EventArgs e)
        {
            GenerateScheme();
            panel1.Invalidate();
        }

        // Toggle the windsock placement mode
        private void button2_Click(object sender, EventArgs e)
        {
            // The button colour and the panel cursor show whether placement mode is on.
            _windsockMouse = !_windsockMouse;
            if ( _windsockMouse )
            {
                button2.BackColor = Color.LightGreen;
                panel1.Cursor = Cursors.Cross;
            }
            else
            {
                button2.BackColor = SystemColors.Control;
                panel1.Cursor = Cursors.Arrow;
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            if ( _windsockMouse )
            {
                // Click carries no coordinates, so the current screen cursor position is converted
                // to panel coordinates.
                Point ptCursor = panel1.PointToClient(Cursor.Position);
                float scale;
                // This must match the scale in GenerateScheme, or clicks would land away from the
                // drawn dot.
                if (numGrassWidth.Value > numGrassLength.Value)
                    scale = 430 / (float)numGrassWidth.Value;
                else
                    scale = 480 / (float)numGrassLength.Value;
                // Screen-to-model inverse of the preview mapping: panel Y maps to the X offset and
                // panel X to the Y offset, both measured from the axis crossing at (225, 250).
                // Example: scale 0.48, click at Y=202 gives X offset (250-202)/0.48 = 100 m.
                // At small scales a click can map past the controls' range; it is held at the limit.
                numWindOffX.Value = Math.Max(numWindOffX.Minimum, Math.Min(numWindOffX.Maximum, (decimal)((250 - ptCursor.Y) / scale)));
                // Setting Value fires ValueChanged, which redraws the preview with the dot at the
                // clicked point.
                numWindOffY.Value = Math.Max(numWindOffY.Minimum, Math.Min(numWindOffY.Maximum, (decimal)((225 - ptCursor.X) / scale)));
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The same dialog instance is reused and shown modally each time.
            about.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control ranges set here bound the values read elsewhere. The grass width minimum of
        /// 10 and length minimum of 100 keep the scale divisor from being zero, and the marker
        /// count stays between 1 and 20.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new Button();
            this.numGrassLength = new NumericUpDown();
            this.label3 = new Label();
            this.numGrassWidth = new NumericUpDown();
            this.label4 = new Label();
            this.numGrassOffY = new NumericUpDown();
            this.label5 = new Label();
            this.numGrassOffX = new NumericUpDown();
            this.label6 = new Label();
            this.numWindOffY = new NumericUpDown();
            this.label7 = new Label();
            this.numWindOffX = new NumericUpDown();
            this.label8 = new Label();
            this.groupBox1 = new GroupBox();
            this.cbMarkerStyle = new ComboBox();
            this.cbCorners = new ComboBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.numMarker = new NumericUpDown();
            this.label9 = new Label();
            this.numRwyLength = new NumericUpDown();
            this.numRwyWidth = new NumericUpDown();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.checkBox1 = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.saveFileDialog1 = new SaveFileDialog();
            this.button3 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassOffY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassOffX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindOffY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindOffX)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMarker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRwyLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRwyWidth)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(321, 521);
            this.button1.Name = "button1";
            this.button1.Size = new Size(145, 39);
            this.button1.TabIndex = 0;
            this.button1.Text = "Generate OBJ files";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // numGrassLength
            // 
            this.numGrassLength.Increment = 10M;
            this.numGrassLength.Location = new Point(92, 72);
            this.numGrassLength.Maximum = 2500M;
            this.numGrassLength.Minimum = 100M;
            this.numGrassLength.Name = "numGrassLength";
            this.numGrassLength.Size = new Size(88, 20);
            this.numGrassLength.TabIndex = 8;
            this.numGrassLength.Value = 1000M;
            this.numGrassLength.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Length:";
            // 
            // numGrassWidth
            // 
            this.numGrassWidth.Increment = 10M;
            this.numGrassWidth.Location = new Point(92, 33);
            this.numGrassWidth.Maximum = 1000M;
            this.numGrassWidth.Minimum = 10M;
            this.numGrassWidth.Name = "numGrassWidth";
            this.numGrassWidth.Size = new Size(88, 20);
            this.numGrassWidth.TabIndex = 6;
            this.numGrassWidth.Value = 150M;
            this.numGrassWidth.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(38, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Width:";
            // 
            // numGrassOffY
            // 
            this.numGrassOffY.Location = new Point(92, 151);
            this.numGrassOffY.Maximum = 500M;
            this.numGrassOffY.Minimum = -500M;
            this.numGrassOffY.Name = "numGrassOffY";
            this.numGrassOffY.Size = new Size(88, 20);
            this.numGrassOffY.TabIndex = 12;
            this.numGrassOffY.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 153);
            this.label5.Name = "label5";
            this.label5.Size = new Size(48, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Offset Y:";
            // 
            // numGrassOffX
            // 
            this.numGrassOffX.Location = new Point(92, 112);
            this.numGrassOffX.Maximum = 500M;
            this.numGrassOffX.Minimum = -500M;
            this.numGrassOffX.Name = "numGrassOffX";
            this.numGrassOffX.Size = new Size(88, 20);
            this.numGrassOffX.TabIndex = 10;
            this.numGrassOffX.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 114);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Offset X:";
            // 
            // numWindOffY
            // 
            this.numWindOffY.Location = new Point(89, 66);
            this.numWindOffY.Maximum = 1000M;
            this.numWindOffY.Minimum = -1000M;
            this.numWindOffY.Name = "numWindOffY";
            this.numWindOffY.Size = new Size(88, 20);
            this.numWindOffY.TabIndex = 16;
            this.numWindOffY.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 68);
            this.label7.Name = "label7";
            this.label7.Size = new Size(48, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Offset Y:";
            // 
            // numWindOffX
            // 
            this.numWindOffX.Location = new Point(89, 27);
            this.numWindOffX.Maximum = 1000M;
            this.numWindOffX.Minimum = -1000M;
            this.numWindOffX.Name = "numWindOffX";
            this.numWindOffX.Size = new Size(88, 20);
            this.numWindOffX.TabIndex = 14;
            this.numWindOffX.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(9, 29);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Offset X:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbMarkerStyle);
            this.groupBox1.Controls.Add(this.cbCorners);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.numMarker);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.numRwyLength);
            this.groupBox1.Controls.Add(this.numRwyWidth);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(11, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(304, 231);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Runway parameters (meters)";
            // 
            // cbMarkerStyle
            // 
            this.cbMarkerStyle.FormattingEnabled = true;
            this.cbMarkerStyle.Items.AddRange(new object[] {
            "Painted grass",
            "Painted concrete block"});
            this.cbMarkerStyle.Location = new Point(123, 189);
            this.cbMarkerStyle.Name = "cbMarkerStyle";
            this.cbMarkerStyle.Size = new Size(162, 21);
            this.cbMarkerStyle.TabIndex = 27;
            this.cbMarkerStyle.Text = "Painted grass";
            // 
            // cbCorners
            // 
            this.cbCorners.FormattingEnabled = true;
            this.cbCorners.Items.AddRange(new object[] {
            "Outer",
            "Inner"});
            this.cbCorners.Location = new Point(123, 149);
            this.cbCorners.Name = "cbCorners";
            this.cbCorners.Size = new Size(162, 21);
            this.cbCorners.TabIndex = 26;
            this.cbCorners.Text = "Outer";
            this.cbCorners.SelectedIndexChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(12, 192);
            this.label10.Name = "label10";
            this.label10.Size = new Size(72, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Marking style:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 152);
            this.label11.Name = "label11";
            this.label11.Size = new Size(81, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Corner markers:";
            // 
            // numMarker
            // 
            this.numMarker.Location = new Point(146, 109);
            this.numMarker.Maximum = 20M;
            this.numMarker.Minimum = 1M;
            this.numMarker.Name = "numMarker";
            this.numMarker.Size = new Size(58, 20);
            this.numMarker.TabIndex = 23;
            this.numMarker.Value = 7M;
            this.numMarker.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(12, 111);
            this.label9.Name = "label9";
            this.label9.Size = new Size(96, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Side marker count:";
            // 
            // numRwyLength
            // 
            this.numRwyLength.Increment = 10M;
            this.numRwyLength.Location = new Point(146, 69);
            this.numRwyLength.Maximum = 2000M;
            this.numRwyLength.Minimum = 100M;
            this.numRwyLength.Name = "numRwyLength";
            this.numRwyLength.Size = new Size(88, 20);
            this.numRwyLength.TabIndex = 21;
            this.numRwyLength.Value = 800M;
            this.numRwyLength.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // numRwyWidth
            // 
            this.numRwyWidth.Location = new Point(146, 30);
            this.numRwyWidth.Maximum = 500M;
            this.numRwyWidth.Minimum = 10M;
            this.numRwyWidth.Name = "numRwyWidth";
            this.numRwyWidth.Size = new Size(88, 20);
            this.numRwyWidth.TabIndex = 19;
            this.numRwyWidth.Value = 100M;
            this.numRwyWidth.ValueChanged += new EventHandler(this.numRwyWidth_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Length:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Width:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.numGrassWidth);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numGrassLength);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.numGrassOffX);
            this.groupBox2.Controls.Add(this.numGrassOffY);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new Point(11, 252);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(303, 190);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Grass surface (meters)";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(213, 25);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(56, 30);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Export\r\ngrass";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.numWindOffX);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.numWindOffY);
            this.groupBox3.Location = new Point(14, 455);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(300, 102);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Windsock (meters)";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Location = new Point(321, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(450, 500);
            this.panel1.TabIndex = 20;
            this.panel1.Click += new EventHandler(this.panel1_Click);
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // button2
            // 
            this.button2.Location = new Point(472, 520);
            this.button2.Name = "button2";
            this.button2.Size = new Size(145, 39);
            this.button2.TabIndex = 21;
            this.button2.Text = "Place windsock by mouse";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(669, 520);
            this.button3.Name = "button3";
            this.button3.Size = new Size(102, 39);
            this.button3.TabIndex = 22;
            this.button3.Text = "About";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(783, 568);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "AirportMaker";
            ((System.ComponentModel.ISupportInitialize)(this.numGrassLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassOffY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGrassOffX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindOffY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWindOffX)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMarker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRwyLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRwyWidth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private NumericUpDown numGrassLength;
        private Label label3;
        private NumericUpDown numGrassWidth;
        private Label label4;
        private NumericUpDown numGrassOffY;
        private Label label5;
        private NumericUpDown numGrassOffX;
        private Label label6;
        private NumericUpDown numWindOffY;
        private Label label7;
        private NumericUpDown numWindOffX;
        private Label label8;
        private GroupBox groupBox1;
        private ComboBox cbMarkerStyle;
        private ComboBox cbCorners;
        private Label label10;
        private Label label11;
        private NumericUpDown numMarker;
        private Label label9;
        private NumericUpDown numRwyLength;
        private NumericUpDown numRwyWidth;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// Sized 450x500 to match _bmpScheme, so the copied bitmap fills the panel exactly.
        /// </summary>
        private Panel panel1;
        private Button button2;
        private SaveFileDialog saveFileDialog1;
        private CheckBox checkBox1;
        private Button button3;
    }
}
