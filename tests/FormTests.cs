/*
 * Tests the running window, the preview drawing, mouse placement of the windsock and the About
 * box. Private reads designer fields and calls handlers by name through reflection. One test
 * starts the built executable under mono and polls the X window tree until a window with the
 * expected title appears. The others show a Form1 in the test process, change controls and then
 * inspect the preview bitmap, the offset controls or the About dialog. The assembly attribute
 * makes all tests run one after another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests open forms on one X display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AirportMaker.Tests
{
    /// <summary>
    /// Reaches Form1's designer fields and handlers, which are private as Visual Studio makes them.
    /// </summary>
    static class Private
    {
        public static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            // Invoke wraps any exception the method throws in a TargetInvocationException.
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    public class FormTests
    {
        [Fact]
        public void StartOpensTheMainWindowWithItsVersionInTheTitle()
        {
            // The executable is looked up beside the test assembly.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AirportMaker.exe");
            // stderr is redirected so that a crashed program's output can become the failure
            // message.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true };
            using (Process program = Process.Start(start))
            {
                try
                {
                    bool shown = false;
                    // Polls up to 60 times, 500 ms apart (about 30 s), and stops early once the
                    // window shows or the program exits.
                    for (int i = 0; i < 60 && !shown && !program.HasExited; i++)
                    {
                        Thread.Sleep(500);
                        ProcessStartInfo list = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
                        using (Process xwininfo = Process.Start(list))
                        {
                            // The title is matched together with its surrounding quotes, as the
                            // tree listing prints names in quotes.
                            shown = xwininfo.StandardOutput.ReadToEnd().Contains("\"AirportMaker 0.1\"");
                        }
                    }
                    Assert.True(shown, program.HasExited ? program.StandardError.ReadToEnd() : "no window titled \"AirportMaker 0.1\"");
                }
                finally
                {
                    // Killing only a running process keeps the program from outliving the test.
                    if (!program.HasExited)
                        program.Kill();
                }
            }
        }

        [Fact]
        public void ChangingAValueRedrawsThePreviewWhereItIsDrawn()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // The bitmap is fetched once, and every later assert reads this same object, so
                // redraws must paint into it.
                Bitmap preview = Private.Field<Bitmap>(form, "_bmpScheme");
                // Grass 150 x 1000 gives scale 0.48; the runway is 100 x 800 around (225, 250).
                Assert.Equal(Color.ForestGreen.ToArgb(), preview.GetPixel(215, 200).ToArgb());

                // At scale 0.48 the runway's 48 px spans x 201 to 249; width 120 gives 57.6 px,
                // about 196 to 254, so x = 251 becomes runway.
                Private.Field<NumericUpDown>(form, "numRwyWidth").Value = 120;
                Assert.Equal(Color.ForestGreen.ToArgb(), preview.GetPixel(251, 300).ToArgb());

                Private.Field<NumericUpDown>(form, "numGrassOffX").Value = 100;
                Assert.Equal(Color.White.ToArgb(), preview.GetPixel(195, 470).ToArgb());

                Private.Field<NumericUpDown>(form, "numWindOffY").Value = 100;
                // 100 m at scale 0.48 is 48 px, which moves the windsock to x = 225 - 48 = 177,
                // near the runway's centre row.
                Assert.Equal(Color.Red.ToArgb(), preview.GetPixel(177, 247).ToArgb());

                // The outer corner strip at the top left runs left of the runway edge, the inner
                // one right of it.
                Assert.Equal(Color.Yellow.ToArgb(), preview.GetPixel(194, 59).ToArgb());
                // Index 1 selects inner corners.
                Private.Field<ComboBox>(form, "cbCorners").SelectedIndex = 1;
                Assert.Equal(Color.Green.ToArgb(), preview.GetPixel(194, 59).ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), preview.GetPixel(200, 59).ToArgb());
            }
        }

        [Fact]
        public void PlacingTheWindsockByMouseSetsItsOffsetsOnlyInThatMode()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Panel panel = Private.Field<Panel>(form, "panel1");
                Button button = Private.Field<Button>(form, "button2");
                NumericUpDown offsetX = Private.Field<NumericUpDown>(form, "numWindOffX");
                NumericUpDown offsetY = Private.Field<NumericUpDown>(form, "numWindOffY");
                // Moves the real cursor first, because OnClick with EventArgs.Empty carries no
                // coordinates.
                Action<Point> clickAt = point =>
                {
                    Cursor.Position = panel.PointToScreen(point);
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { EventArgs.Empty });
                };

                // At scale 0.48, (177, 202) lies 100 m up and 100 m left of the axis crossing.
                clickAt(new Point(177, 202));
                // Before button2 is pressed, a click leaves the offsets unchanged.
                Assert.Equal(0m, offsetX.Value);

                // button2 turns on placing mode, shown by a light green button and a cross cursor.
                button.PerformClick();
                Assert.Equal(Color.LightGreen, button.BackColor);
                Assert.Equal(Cursors.Cross, panel.Cursor);
                clickAt(new Point(177, 202));
                // 202 is 48 px above 250 and 177 is 48 px left of 225; 48 / 0.48 = 100 m each,
                // with up giving offset X and left giving offset Y.
                Assert.Equal(100.0, (double)offsetX.Value, 3);
                Assert.Equal(100.0, (double)offsetY.Value, 3);

                // At grass length 2500 (scale 0.192) the top edge maps past 1000 m and is held there.
                Private.Field<NumericUpDown>(form, "numGrassLength").Value = 2500;
                // y = 2 is 248 px up, and 248 / 0.192 ≈ 1292 m is held at 1000; x = 177 is 48 px
                // left, and 48 / 0.192 = 250 m.
                clickAt(new Point(177, 2));
                Assert.Equal(1000m, offsetX.Value);
                Assert.Equal(250.0, (double)offsetY.Value, 3);

                // Reset, so the last click can show that nothing changes.
                offsetX.Value = 0;
                // A second press leaves placing mode.
                button.PerformClick();
                Assert.Equal(Cursors.Arrow, panel.Cursor);
                clickAt(new Point(177, 202));
                Assert.Equal(0m, offsetX.Value);
            }
        }

        [Fact]
        public void AboutShowsNameVersionAndCopyrightAndOpensAgainAfterOK()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Form1 creates the dialog once and keeps it in this field, so the handler can be
                // attached before it opens.
                Form about = Private.Field<Form>(form, "about");
                List<string> texts = new List<string>();
                int opened = 0;
                // On each showing, the handler records every control's text and queues an OK
                // click. BeginInvoke defers that click until the modal loop runs, so the dialog
                // closes and the button click returns.
                about.VisibleChanged += (sender, e) =>
                {
                    if (!about.Visible)
                        return;
                    opened++;
                    Button ok = null;
                    foreach (Control control in about.Controls)
                    {
                        texts.Add(control.Text);
                        if (control.Text == "OK")
                            ok = (Button)control;
                    }
                    about.BeginInvoke(new Action(ok.PerformClick));
                };

                Private.Field<Button>(form, "button3").PerformClick();
                // After OK the dialog is hidden, not disposed, so the second click can show it
                // again.
                Assert.False(about.Visible);
                Private.Field<Button>(form, "button3").PerformClick();

                // opened counts visible transitions, one for each showing.
                Assert.Equal(2, opened);
                Assert.Contains("AirportMaker", texts);
                // The constructor builds this text from Application.ProductVersion.
                Assert.Contains("Version 0.1", texts);
                Assert.Contains("(c) Alex Carter 2018", texts);
            }
        }
    }
}
