/*
 * Tests the AxSPCPlot ActiveX wrapper the way a host program uses it. CreatePlot builds each
 * control with the constructor and then CreateControl. Each test drives the control's properties
 * and methods and reads results back through GetSubfile, GetMatrix, log lines, file info and
 * counters. Shared helpers build the standard two-subfile spectrum, read one slot's Y matrix,
 * collect log lines, make a random temp folder and write small integer SPC files byte by byte. Bad
 * input surfaces as COMException, and use before CreateControl surfaces as
 * AxHost.InvalidActiveXStateException. The assembly attribute turns off xUnit's parallel
 * collections, so only one test drives a control at a time.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AxSPCLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The jobs of AxSPCPlot, each used as a program uses it: created, CreateControl, then its
    /// members. Windows Forms is used from one thread, so the tests do not run in parallel.
    /// </summary>
    public class AxSPCPlotTests
    {

        [Fact]
        public void MembersUsedBeforeTheControlExistsThrowNamingThem()
        {
            // CreateControl is never called here, so no ActiveX instance exists behind the
            // wrapper. A property get, a property set and a method call each throw, and each
            // message carries the member's name.
            using (AxSPCPlot plot = new AxSPCPlot()) {
                AxHost.InvalidActiveXStateException exception;
                exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plot.Caption);
                Assert.Contains("Caption", exception.Message);
                exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plot.AxisXLeft = 1.0);
                Assert.Contains("AxisXLeft", exception.Message);
                exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plot.Redraw());
                Assert.Contains("Redraw", exception.Message);
            }
        }

        [Fact]
        public void CreatingTheWindowAttachesTheControlAndItsEventsUntilDispose()
        {
            AxSPCPlot plot = CreatePlot();
            List<object> senders = new List<object>();
            // The handler records the sender, which must be the wrapper itself rather than the
            // underlying COM object.
            plot.SPCEvent += (sender, e) => senders.Add(sender);
            plot.Caption = "Hosted";
            Assert.Equal("Hosted", plot.Caption);
            // One Redraw raises exactly one SPCEvent while the control is hosted.
            plot.Redraw();
            Assert.Equal(new object[] { plot }, senders);
            plot.Dispose();
            // After Dispose the event sink is gone: Redraw returns without throwing and raises
            // nothing, so the list still holds one sender.
            plot.Redraw();
            Assert.Single(senders);
        }

        [Fact]
        public void EveryColourPropertyCrossesAsAnOleColourBothWays()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                // DeclaredOnly keeps the Color properties declared on AxSPCPlot itself and leaves
                // out inherited Control colours such as BackColor and ForeColor.
                PropertyInfo[] colours = typeof(AxSPCPlot).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(property => (property.PropertyType == typeof(Color))).ToArray();
                Assert.Equal(14, colours.Length);
                for (int index = 0; index < colours.Length; index++) {
                    // Each property gets its own colour, for example index 2 gives red 20, green
                    // 198, blue 5, so a swapped or dropped property fails the second loop.
                    colours[index].SetValue(plot, Color.FromArgb(10 * index, 200 - index, 3 + index));
                }
                for (int index = 0; index < colours.Length; index++) {
                    // ToArgb compares only the alpha and colour channels, not how the Color
                    // instance was built. An opaque colour survives the round trip through an OLE
                    // colour value.
                    Assert.Equal(Color.FromArgb(10 * index, 200 - index, 3 + index).ToArgb(), ((Color)colours[index].GetValue(plot)).ToArgb());
                }
            }
        }

        [Fact]
        public void OtherSettingsKeepWhatWasSetUntilDefaults()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                DateTime date = new DateTime(2026, 12, 14, 9, 30, 0);
                object camera = new double[] { 1.0, 2.0 };
                plot.Caption = "Raman";
                plot.DataLineWidth = 3;
                plot.AxisXRight = 4000.5;
                plot.Data3DShine = 0.25f;
                plot.Data3DCamera = camera;
                plot.SPCTimeDate = date;
                Assert.Equal("Raman", plot.Caption);
                Assert.Equal(3, plot.DataLineWidth);
                Assert.Equal(4000.5, plot.AxisXRight);
                Assert.Equal(0.25f, plot.Data3DShine);
                // Assert.Same shows that the object given to Data3DCamera comes back as the same
                // reference, not as a converted copy.
                Assert.Same(camera, plot.Data3DCamera);
                Assert.Equal(date, plot.SPCTimeDate);
                // Defaults resets the caption to empty, the line width to 1 and AxisXRight to 1.0.
                // Only these three settings are checked afterwards.
                plot.Defaults();
                Assert.Equal("", plot.Caption);
                Assert.Equal(1, plot.DataLineWidth);
                Assert.Equal(1.0, plot.AxisXRight);
            }
        }

        [Fact]
        public void SpectraAreCreatedGrownAndSelected()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                object y = new int[] { 1, 2, 3, 4, 5 };
                // Five integer Y values between X 10 and 50 give evenly spaced X: (50 - 10) / (5 -
                // 1) = 10, so X is 10, 20, 30, 40, 50. The integers come back as doubles.
                plot.CreateSpc("one.spc", ref y, 0, 10.0, 50.0, 1, 0);
                object yValues, xValues;
                double z;
                int points;
                // Slot 0 reads the slot just created. The first explicitly numbered slot is 1, as
                // the AddPoints call below shows.
                plot.GetSubfile(0, out yValues, out xValues, out z, out points);
                Assert.Equal(new double[] { 1, 2, 3, 4, 5 }, yValues);
                Assert.Equal(new double[] { 10, 20, 30, 40, 50 }, xValues);
                Assert.Equal(5, points);
                object more = new double[] { 6.0 };
                object none = null;
                // Appending one Y with no X array continues the existing spacing, so the sixth X
                // is 50 + 10 = 60.
                plot.AddPoints(1, 0, ref more, ref none, 0.0);
                plot.GetSubfile(1, out yValues, out xValues, out z, out points);
                Assert.Equal(60.0, ((double[])xValues)[5]);
                object rows = new double[,] { { 1, 2 }, { 3, 4 }, { 5, 6 } };
                object zValues = new double[] { 0.5, 1.5, 2.5 };
                object wValues = new double[] { 0, 0, 7 };
                // A 3 by 2 matrix becomes three subfiles of two points each, at Z 0.5, 1.5 and
                // 2.5. It is loaded as slot 2 and becomes the current slot.
                plot.CreateSpcEx("many.spc", ref rows, 0, ref none, 0.0, 1.0, 0, ref zValues, 0.0, 0.0, 0, ref wValues, 0.0, 0.0, 0, 0);
                Assert.Equal(2, plot.DataSlot);
                Assert.Equal(2, plot.DataNumSlots);
                // Subfile numbers count from 1: number 2 selects the middle row, {3, 4} at Z 1.5.
                plot.SetSubfileNumber(0, 2);
                plot.GetSubfile(0, out yValues, out xValues, out z, out points);
                Assert.Equal(new double[] { 3, 4 }, yValues);
                Assert.Equal(1.5, z);
                // In slot 2, plane 2 selects the subfile at Z 2.5, which is not the one that
                // subfile number 2 selects.
                plot.SetPlaneNumber(2, 2);
                plot.GetSubfile(2, out yValues, out xValues, out z, out points);
                Assert.Equal(2.5, z);
                object subfile = new double[] { 7, 8 };
                // With the second argument 1, the array goes in as a whole subfile at Z 3.5, and
                // GetSubfile for slot 2 then returns it.
                plot.AddPoints(2, 1, ref subfile, ref none, 3.5);
                plot.GetSubfile(2, out yValues, out xValues, out z, out points);
                Assert.Equal(new double[] { 7, 8 }, yValues);
                Assert.Equal(3.5, z);
                // Slot 2 has no fifth subfile, so selecting one throws.
                Assert.Throws<COMException>(() => plot.SetSubfileNumber(2, 5));
                object threeZ = new double[] { 1, 2, 3 };
                object twoRows = new double[,] { { 1 }, { 2 } };
                // Two rows of Y with three Z values do not match, so creation throws.
                Assert.Throws<COMException>(() => plot.CreateSpcEx("", ref twoRows, 0, ref none, 0.0, 1.0, 0, ref threeZ, 0.0, 0.0, 0, ref none, 0.0, 0.0, 0, 0));
            }
        }

        [Fact]
        public void DataIsReadAsAMatrixAndAsSPCData()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 4.0 });
                object yValues, xValues, zValues;
                int xPoints = 0, zPoints = 0;
                double xBegin = 0.0, xEnd = 0.0, zBegin = 0.0, zEnd = 0.0;
                // GetMatrix returns Y as subfiles by points, plus X and Z. Ranges come back as
                // first and last values: X has 3 points from 1 to 4 even though the spacing is
                // uneven, and Z has 2 from 10 to 20.
                plot.GetMatrix(0, 0, 0, out yValues, out xValues, out zValues, ref xPoints, ref xBegin, ref xEnd, ref zPoints, ref zBegin, ref zEnd);
                Assert.Equal(new double[,] { { 1, 2, 3 }, { 4, 5, 6 } }, yValues);
                Assert.Equal(new double[] { 1, 2, 4 }, xValues);
                Assert.Equal(new double[] { 10, 20 }, zValues);
                Assert.Equal(new object[] { 3, 1.0, 4.0, 2, 10.0, 20.0 }, new object[] { xPoints, xBegin, xEnd, zPoints, zBegin, zEnd });
                object data = null;
                // GetSPCData packs the current slot into one object, and SetSPCData loads that
                // object back as a new slot 2 with the same matrix.
                plot.GetSPCData(ref data);
                plot.SetSPCData(data);
                Assert.Equal(2, plot.DataSlot);
                Assert.Equal(Matrix(plot, 1), Matrix(plot, 2));
                object longer = new double[] { 9.0 };
                object none = null;
                // Appending to the first subfile only leaves subfiles of different lengths, so the
                // slot can no longer be read as a matrix.
                plot.AddPoints(2, 0, ref longer, ref none, 0.0);
                Assert.Throws<COMException>(() => Matrix(plot, 2));
            }
        }

        [Fact]
        public void FilesAreSavedOpenedAndClosed()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                string folder = CreateFolder();
                string file = Path.Combine(folder, "two.spc");
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 4.0 });
                plot.AddLogTextLine(0, 0, "baseline corrected", "");
                // A line with a source comes back prefixed, as "ana: smoothed". A line with an
                // empty source comes back unchanged.
                plot.AddLogTextLine(0, 0, "smoothed", "ana");
                plot.SaveFile(file, "", 0, 0);
                // Opening with first argument 0 adds a slot, here slot 2, and the log lines are
                // carried through the file.
                plot.OpenFile(0, file, "", 0, 0);
                Assert.Equal(2, plot.DataSlot);
                Assert.Equal(Matrix(plot, 1), Matrix(plot, 2));
                Assert.Equal(new string[] { "baseline corrected", "ana: smoothed" }, LogLines(plot, 2));
                // With arguments 1, 1 the slot count stays at two, and slot 2 then holds only the
                // second subfile, {4, 5, 6}.
                plot.OpenFile(1, file, "", 1, 1);
                Assert.Equal(2, plot.DataNumSlots);
                Assert.Equal(new double[,] { { 4, 5, 6 } }, Matrix(plot, 2));
                // Setting DataFile opens the file as new slot 3, and the getter returns the same
                // path.
                plot.DataFile = file;
                Assert.Equal(3, plot.DataSlot);
                Assert.Equal(file, plot.DataFile);
                plot.CloseFile(3);
                Assert.Equal(2, plot.DataNumSlots);
                // Slot 3 no longer exists, so a second close throws.
                Assert.Throws<COMException>(() => plot.CloseFile(3));
                string text = Path.Combine(folder, "notes.txt");
                File.WriteAllText(text, "not a spectrum");
                // Text that is not SPC data, a missing file, an unrecognised format name and
                // subfile argument 2 on a two-subfile file all throw. None of these failures adds
                // a slot.
                Assert.Throws<COMException>(() => plot.OpenFile(0, text, "", 0, 0));
                Assert.Throws<COMException>(() => plot.OpenFile(0, Path.Combine(folder, "missing.spc"), "", 0, 0));
                Assert.Throws<COMException>(() => plot.OpenFile(0, file, "JCAMP", 0, 0));
                Assert.Throws<COMException>(() => plot.OpenFile(0, file, "", 2, 0));
                Assert.Equal(2, plot.DataNumSlots);
            }
        }

        [Fact]
        public void FilesWithScaledIntegerYAreRead()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                string file = Path.Combine(CreateFolder(), "integers.spc");
                // The expected values follow from scaling by two to the power of the exponent
                // minus 32 for 32-bit Y: 65536 · 2^(16 - 32) = 1 and -131072 · 2^(16 - 32) = -2.
                File.WriteAllBytes(file, IntegerFile(false, 16, new int[] { 65536, -131072 }));
                plot.OpenFile(0, file, "", 0, 0);
                Assert.Equal(new double[,] { { 1, -2 } }, Matrix(plot, 0));
                // For 16-bit Y the power is the exponent minus 16: 4096 · 2^(3 - 16) = 0.5 and
                // 8192 · 2^(3 - 16) = 1.
                File.WriteAllBytes(file, IntegerFile(true, 3, new int[] { 4096, 8192 }));
                plot.OpenFile(0, file, "", 0, 0);
                Assert.Equal(new double[,] { { 0.5, 1 } }, Matrix(plot, 0));
            }
        }

        [Fact]
        public void BlobsURLsAndTheClipboardGiveTheDataBack()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                double[,] matrix = Matrix(plot, 1);
                object blob;
                // Each round trip below adds one slot, numbered 2 to 6 in turn, and each must
                // match slot 1's matrix.
                plot.SaveBlob(out blob, "", 0, 0);
                plot.OpenBlob(ref blob, "", 0, 0);
                Assert.Equal(matrix, Matrix(plot, 2));
                // Reading DataBlob saves the current slot, and assigning it opens that blob as
                // slot 3.
                plot.DataBlob = plot.DataBlob;
                Assert.Equal(matrix, Matrix(plot, 3));
                // The trailing slash makes the folder URI end with "/", so file names can be
                // appended directly.
                string folder = new Uri(CreateFolder() + "/").AbsoluteUri;
                plot.SaveURL(folder, "sent.spc");
                plot.OpenURL(folder + "sent.spc", "", 0, 0);
                Assert.Equal(matrix, Matrix(plot, 4));
                // Setting DataURL opens the URL as slot 5, and the getter returns the URL as
                // given.
                plot.DataURL = folder + "sent.spc";
                Assert.Equal(folder + "sent.spc", plot.DataURL);
                Assert.Equal(matrix, Matrix(plot, 5));
                plot.SaveClipboard(0);
                plot.OpenClipboard();
                Assert.Equal(matrix, Matrix(plot, 6));
                object text = "not SPC bytes";
                // A string instead of SPC bytes and a URL that does not exist both throw.
                Assert.Throws<COMException>(() => plot.OpenBlob(ref text, "", 0, 0));
                Assert.Throws<COMException>(() => plot.OpenURL(folder + "missing.spc", "", 0, 0));
            }
        }

        [Fact]
        public void LogLinesFileInfoAndStylesAreKeptPerSlot()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                // Log lines, file info and styles are set on one slot each. Each getter then shows
                // that the other slot keeps its unset default: an empty string, 0.0, or style 0
                // with colour 0.
                plot.AddLogTextLine(1, 0, "first", "");
                plot.AddLogTextLine(2, 0, "second", "bo");
                plot.SetFileInfoText(1, 3, "sample A");
                plot.SetFileInfoValue(2, 4, 0.75);
                plot.SetSlotStyle(1, 2, 0x00FF00u);
                Assert.Equal(new string[] { "first" }, LogLines(plot, 1));
                Assert.Equal(new string[] { "bo: second" }, LogLines(plot, 2));
                string text;
                plot.GetFileInfoText(1, 3, out text);
                Assert.Equal("sample A", text);
                plot.GetFileInfoText(2, 3, out text);
                Assert.Equal("", text);
                double value;
                plot.GetFileInfoValue(2, 4, out value);
                Assert.Equal(0.75, value);
                plot.GetFileInfoValue(1, 4, out value);
                Assert.Equal(0.0, value);
                int style;
                uint colour;
                plot.GetSlotStyle(1, out style, out colour);
                Assert.Equal(new object[] { 2, 0x00FF00u }, new object[] { style, colour });
                plot.GetSlotStyle(2, out style, out colour);
                Assert.Equal(new object[] { 0, 0u }, new object[] { style, colour });
                // Slot 5 does not exist, so both the writer and the reader throw.
                Assert.Throws<COMException>(() => plot.AddLogTextLine(5, 0, "none", ""));
                Assert.Throws<COMException>(() => plot.GetFileInfoText(5, 3, out text));
            }
        }

        [Fact]
        public void ArithmeticCombinesArraysAndSlots()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                object left = new double[] { 8, 10, 12 };
                object right = new int[] { 2, 5, 6 };
                object result = null;
                // Operation 0 adds element by element: 8 + 2, 10 + 5, 12 + 6. The int array is
                // widened to double.
                plot.CalcVV(0, ref left, ref right, ref result);
                Assert.Equal(new double[] { 10, 15, 18 }, result);
                // Operation 1 subtracts, and a slot operand uses that slot's first subfile Y, {1,
                // 2, 3}: 8 - 1, 10 - 2, 12 - 3.
                plot.CalcVS(1, ref left, 1, ref result);
                Assert.Equal(new double[] { 7, 8, 9 }, result);
                // Operation 2 multiplies: 1 · 2, 2 · 5, 3 · 6.
                plot.CalcSV(2, 1, ref right, ref result);
                Assert.Equal(new double[] { 2, 10, 18 }, result);
                // Operation 3 divides slot 1 by itself, giving 1 in each place.
                plot.CalcSS(3, 1, 1, ref result);
                Assert.Equal(new double[] { 1, 1, 1 }, result);
                object shorter = new double[] { 1, 2 };
                // Arrays of different length, operation 4 and the missing slot 9 each throw.
                Assert.Throws<COMException>(() => plot.CalcVV(0, ref left, ref shorter, ref result));
                Assert.Throws<COMException>(() => plot.CalcVV(4, ref left, ref right, ref result));
                Assert.Throws<COMException>(() => plot.CalcSS(0, 1, 9, ref result));
            }
        }

        [Fact]
        public void NumbersAreReadFromAndWrittenToText()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                double value;
                int used;
                // Parsing stops at the space, so the six characters "12.5e3" are used and " cm" is
                // left.
                plot.Text2Float(out value, "12.5e3 cm", out used);
                Assert.Equal(12500.0, value);
                Assert.Equal(6, used);
                // Text with no leading number uses nothing.
                plot.Text2Float(out value, "cm", out used);
                Assert.Equal(0, used);
                string text;
                // The result is padded on the left to the width of 8, and used reports that full
                // width.
                plot.Float2Text(3.14159, out text, 8, 3, out used);
                Assert.Equal("    3.14", text);
                Assert.Equal(8, used);
            }
        }

        [Fact]
        public void ViewCommandsScaleFindPeaksAndSwitchSlots()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                object y = new double[] { 1, 5, 2, 3, 9, 4 };
                // Six points from X 100 to 600 are spaced (600 - 100) / 5 = 100 apart.
                plot.CreateSpc("peaks.spc", ref y, 0, 100.0, 600.0, 0, 0);
                // AutoScale fits both axes to the data: X 100 to 600 and Y from the minimum 1 to
                // the maximum 9.
                plot.AutoScale(0, 0);
                Assert.Equal(new double[] { 100, 600, 1, 9 }, new double[] { plot.AxisXLeft, plot.AxisXRight, plot.AxisYBottom, plot.AxisYTop });
                // The first peak above level 4 is Y 5 at X 200, the second point.
                plot.NextPeak(0, 0.0, 4.0);
                Assert.Equal(new double[] { 200, 5 }, new double[] { plot.CursorXPos, plot.CursorYPos });
                plot.PeaksLevel = 4.0;
                // With PeaksLevel set to 4, Button 4 moves the cursor on to the next peak, Y 9 at
                // X 500.
                plot.Button(4);
                Assert.Equal(new double[] { 500, 9 }, new double[] { plot.CursorXPos, plot.CursorYPos });
                object shoulder = new int[] { 1, 3, 3, 5, 2 };
                plot.CreateSpc("shoulder.spc", ref shoulder, 0, 1.0, 5.0, 0, 0);
                // The flat pair 3, 3 is not reported. The peak found is Y 5 at X 4.
                plot.NextPeak(0, 0.0, 0.0);
                Assert.Equal(new double[] { 4, 5 }, new double[] { plot.CursorXPos, plot.CursorYPos });
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                // Slots are now peaks 1, shoulder 2 and spectrum 3. Button 2 leaves slot 1
                // selected.
                plot.Button(2);
                Assert.Equal(1, plot.DataSlot);
                int changes = plot.CountChanges;
                int statusChanges = plot.CountStatusChanges;
                plot.NoteAdd(0, 0, 500.0, 9.0, 0.0, "main peak");
                plot.Redraw();
                plot.PrintOnDC(0, 0, 0, 100, 100);
                // Together, the note, the redraw and the print advance CountChanges by one and
                // CountStatusChanges by two.
                Assert.Equal(changes + 1, plot.CountChanges);
                Assert.Equal(statusChanges + 2, plot.CountStatusChanges);
                Assert.Throws<COMException>(() => plot.Button(99));
            }
        }

        [Fact]
        public void StatusTextAndResourceTextsDescribeTheState()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                string status;
                // With nothing loaded, the status text reports no data.
                plot.GetStatusText(0, out status);
                Assert.Contains("no data", status);
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                plot.CursorXPos = 2.5;
                plot.GetStatusText(0, out status);
                // Once data is loaded, the status text shows the cursor X and the current slot's
                // name and point count.
                Assert.Contains("X=2.5", status);
                Assert.Contains("spectrum.spc: 3 points", status);
                string text;
                plot.ResourceText(1, out text);
                Assert.Equal("Data loaded", text);
                // An unknown resource number gives an empty string rather than an error.
                plot.ResourceText(99, out text);
                Assert.Equal("", text);
            }
        }

        [Fact]
        public void EventsArriveWithTheCountsTheyAdvance()
        {
            using (AxSPCPlot plot = CreatePlot()) {
                List<_DISPCPlotEvents_SPCEventEvent> events = new List<_DISPCPlotEvents_SPCEventEvent>();
                plot.SPCEvent += (sender, e) => events.Add(e);
                string file = Path.Combine(CreateFolder(), "counted.spc");
                CreateSpectrum(plot, new double[] { 1.0, 2.0, 3.0 });
                plot.SaveFile(file, "", 0, 0);
                plot.OpenFile(0, file, "", 0, 0);
                // The created slot and the opened file make two slots, and only the open counts as
                // a load.
                Assert.Equal(new int[] { 1, 2, 1 }, new int[] { plot.CountLoads, plot.CountSlots, plot.CountChanges });
                // Each event is shown as message, wparm and value. The last event, "1 2 1",
                // belongs to the open into slot 2 with load count 1.
                Assert.Equal(new string[] { "6 1 1", "2 1 1", "5 1 1", "6 2 2", "1 2 1" }, events.Select(e => e.msg + " " + e.wparm + " " + e.val));
                Assert.Equal(file, events[4].txt);
                plot.CountLoads = 0;
                plot.OpenFile(0, file, "", 0, 0);
                // After CountLoads is reset to 0, the next open again reports value 1, so the load
                // event's value follows CountLoads.
                Assert.Equal(1, events.Last().val);
            }
        }

        /// <summary>
        /// CreateControl creates the window and the ActiveX instance. Without it every member
        /// throws, as the first test shows.
        /// </summary>
        private static AxSPCPlot CreatePlot()
        {
            AxSPCPlot plot = new AxSPCPlot();
            plot.CreateControl();
            return plot;
        }

        /// <summary>
        /// A new slot "spectrum.spc" of two subfiles at Z 10 and 20: Y 1, 2, 3 and 4, 5, 6 over X.
        /// </summary>
        private static void CreateSpectrum(AxSPCPlot plot, double[] x)
        {
            object y = new double[,] { { 1, 2, 3 }, { 4, 5, 6 } };
            object xValues = x;
            object none = null;
            // X is passed explicitly and Z is null, so the Z range 10 to 20 spreads the two
            // subfiles to Z 10 and 20.
            plot.CreateSpcEx("spectrum.spc", ref y, 0, ref xValues, 0.0, 0.0, 0, ref none, 10.0, 20.0, 0, ref none, 0.0, 0.0, 0, 0);
        }

        private static double[,] Matrix(AxSPCPlot plot, int slot)
        {
            object yValues, xValues, zValues;
            int xPoints = 0, zPoints = 0;
            double xBegin = 0.0, xEnd = 0.0, zBegin = 0.0, zEnd = 0.0;
            // Only the Y matrix is kept. GetMatrix throws when the slot's subfiles cannot form a
            // matrix.
            plot.GetMatrix(slot, 0, 0, out yValues, out xValues, out zValues, ref xPoints, ref xBegin, ref xEnd, ref zPoints, ref zBegin, ref zEnd);
            return (double[,])yValues;
        }

        private static string[] LogLines(AxSPCPlot plot, int slot)
        {
            string line;
            int count;
            plot.GetLogTextLine(slot, 0, out line, out count);
            List<string> lines = new List<string>();
            for (int number = 1; number <= count; number++) {
                plot.GetLogTextLine(slot, number, out line, out count);
                lines.Add(line);
            }
            return lines.ToArray();
        }

        private static string CreateFolder()
        {
            // A random name gives each test its own new folder under the temp path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// An SPC file of one subfile, X 0 and 1, Y as 32-bit or 16-bit integers with the exponent.
        /// </summary>
        private static byte[] IntegerFile(bool sixteenBit, int exponent, int[] values)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // The first byte marks 16-bit Y, and the fourth byte holds the exponent.
            writer.Write(new byte[] { (byte)(sixteenBit ? 0x01 : 0), 0x4B, 0, (byte)exponent });
            writer.Write(values.Length);
            writer.Write(0.0);
            writer.Write(1.0);
            // Writing past the end of a MemoryStream fills the gap with zero bytes, so every unset
            // field is zero.
            stream.Position = 513;
            writer.Write((byte)exponent);
            stream.Position = 544;
            // Y values follow from position 544, as 16-bit or 32-bit little-endian integers.
            foreach (int value in values) {
                if (sixteenBit) {
                    writer.Write((short)value);
                }
                else {
                    writer.Write(value);
                }
            }
            return stream.ToArray();
        }
    }
}
