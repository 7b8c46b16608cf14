/*
 * A Windows Forms front end over one engine and one Mass_Trace, which the form creates at
 * construction and releases in Dispose. Open lists the regular files of a folder through opendir
 * and readdir, and remembers that folder. Choosing a list entry loads that file into the engine
 * with LoadSample. Extract hands the m/z and tolerance to ExtractEic, which fills the trace, and
 * plots the trace's points with ZedGraph. Clear releases the engine's buffers and empties the
 * plot.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZedGraph;

namespace MET_PRINENIX_FORM
{
    /// <summary>
    /// The main window: lists the files of a data folder, loads the chosen sample into the
    /// engine, extracts an ion chromatogram and plots it.
    /// </summary>
    internal unsafe class MainForm : Form
    {
        internal readonly TextBox folderBox = new TextBox { Left = 10, Top = 10, Width = 400 };
        internal readonly Button openButton = new Button { Left = 420, Top = 8, Text = "Open" };
        internal readonly ListBox fileList = new ListBox { Left = 10, Top = 40, Width = 200, Height = 420 };
        private readonly System.Windows.Forms.Label mzLabel = new System.Windows.Forms.Label { Left = 220, Top = 43, Width = 32, Text = "m/z" };
        internal readonly TextBox mzBox = new TextBox { Left = 252, Top = 40, Width = 80 };
        private readonly System.Windows.Forms.Label toleranceLabel = new System.Windows.Forms.Label { Left = 336, Top = 43, Width = 14, Text = "±" };
        internal readonly TextBox toleranceBox = new TextBox { Left = 350, Top = 40, Width = 45, Text = "10" };
        internal readonly RadioButton ppmButton = new RadioButton { Left = 400, Top = 40, Width = 50, Text = "ppm", Checked = true };
        internal readonly RadioButton daButton = new RadioButton { Left = 450, Top = 40, Width = 50, Text = "Da" };
        internal readonly Button extractButton = new Button { Left = 510, Top = 38, Text = "Extract" };
        internal readonly Button clearButton = new Button { Left = 590, Top = 38, Text = "Clear" };
        internal readonly ZedGraphControl graph = new ZedGraphControl { Left = 220, Top = 70, Width = 560, Height = 390 };
        /// <summary>
        /// The form owns this engine for its whole life; each loaded sample replaces the previous
        /// one in it.
        /// </summary>
        private CMET_PRINENIX_Engine* engine = Module1.CreateEngine();
        /// <summary>
        /// Raw memory is built into a Mass_Trace in place; each extraction overwrites it, and
        /// Dispose destructs it before freeing the memory.
        /// </summary>
        private Mass_Trace* trace = Module1.ConstructMassTrace((Mass_Trace*)Module1.@new(32u));
        /// <summary>
        /// Set by OpenFolder only after a successful listing, so it names the folder the list
        /// entries came from.
        /// </summary>
        private string folder;

        internal MainForm()
        {
            Text = "MET_PRINENIX";
            ClientSize = new Size(790, 470);
            Controls.AddRange(new Control[] { folderBox, openButton, fileList, mzLabel, mzBox, toleranceLabel, toleranceBox, ppmButton, daButton, extractButton, clearButton, graph });
            graph.GraphPane.Title.Text = "Extracted ion chromatogram";
            graph.GraphPane.XAxis.Title.Text = "Retention time";
            graph.GraphPane.YAxis.Title.Text = "Intensity";
            openButton.Click += (sender, e) => OpenFolder();
            fileList.SelectedIndexChanged += (sender, e) => OpenSample();
            extractButton.Click += (sender, e) => Extract();
            clearButton.Click += (sender, e) => Clear();
        }

        /// <summary>Shows a message through the program's MessageBox wrapper.</summary>
        private static void Show(string text)
        {
            // fixed pins both strings and yields NUL-terminated UTF-16 pointers, which stay valid
            // only inside this block.
            fixed (char* message = text, caption = "MET_PRINENIX")
            {
                Module1.MessageBox(null, message, caption, 0u);
            }
        }

        /// <summary>
        /// Lists the regular files of the folder in the field. An empty field or a folder that
        /// cannot be read shows a message and leaves the list as it was.
        /// </summary>
        private void OpenFolder()
        {
            string path = folderBox.Text.Trim();
            if (path.Length == 0)
            {
                Show("Enter a data folder.");
                return;
            }
            // The DIR layout keeps its own search path, so this ANSI copy is freed right after
            // opendir.
            IntPtr name = Marshal.StringToHGlobalAnsi(path);
            DIR* dir = Module1.opendir((sbyte*)name);
            Marshal.FreeHGlobal(name);
            if (dir == null)
            {
                Show("The folder cannot be read: " + path);
                return;
            }
            fileList.Items.Clear();
            for (dirent* entry = Module1.readdir(dir); entry != null; entry = Module1.readdir(dir))
            {
                // Type 32768 (S_IFREG) marks a regular file.
                if (*(int*)((byte*)entry + 268) == 32768)
                {
                    // The entry's name starts at byte 0 and ends at a NUL; new string(sbyte*)
                    // reads it in the system ANSI code page.
                    fileList.Items.Add(new string((sbyte*)entry));
                }
            }
            Module1.closedir(dir);
            folder = path;
        }

        /// <summary>Loads the chosen file into the engine, replacing the sample loaded before.</summary>
        private void OpenSample()
        {
            // Clear calls ClearSelected, which raises SelectedIndexChanged with nothing selected;
            // this return keeps that event from loading anything.
            if (fileList.SelectedItem == null)
            {
                return;
            }
            try
            {
                // LoadSample parses the whole file before releasing the old buffers, so a
                // FormatException on a bad line leaves the previous sample loaded.
                Module1.LoadSample(engine, Path.Combine(folder, (string)fileList.SelectedItem));
            }
            catch (Exception e) when (e is IOException || e is FormatException || e is UnauthorizedAccessException)
            {
                Show("The sample cannot be loaded: " + e.Message);
            }
        }

        /// <summary>
        /// Extracts the chromatogram of the m/z in the field with the tolerance in ppm or Da, and
        /// plots retention time against intensity.
        /// </summary>
        private void Extract()
        {
            double mz, tolerance;
            // Both numbers use the invariant culture: 181.07 parses, but 181,07 fails because
            // NumberStyles.Float allows no group separator.
            if (!double.TryParse(mzBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out mz)
                || !double.TryParse(toleranceBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out tolerance))
            {
                Show("Enter a number for the m/z and for the tolerance.");
                return;
            }
            // Offset 204 is the engine's vector of scan records, which LoadSample fills with one
            // record per scan.
            if (Module1.Size((std.vector_Spectrum_Scan*)((byte*)engine + 204)) == 0u)
            {
                Show("Open a sample first.");
                return;
            }
            // The tolerance goes in twice, as ppm and as Da, and ppmButton picks which one counts;
            // for example, m/z 181.07 at 10 ppm gives 181.07 * 10 / 1000000 = 0.0018107 Da.
            Module1.ExtractEic(engine, mz, tolerance, tolerance, ppmButton.Checked, trace);
            PointPairList points = new PointPairList();
            // The trace holds one Data_Point per extracted scan, each with its retention time and
            // summed intensity.
            Data_Point* point = Module1.Data(&trace->Chromatogram_Peak_Indexes);
            for (uint i = 0; i < Module1.Size(&trace->Chromatogram_Peak_Indexes); i++)
            {
                points.Add(point[i].rt, point[i].intensity);
            }
            // Dropping the old curve keeps only the latest extraction on the plot.
            graph.GraphPane.CurveList.Clear();
            graph.GraphPane.AddCurve("m/z " + mz.ToString(CultureInfo.InvariantCulture), points, Color.Blue, SymbolType.None);
            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>Empties the engine and the plot; choosing a file loads it again.</summary>
        private void Clear()
        {
            Module1.ReleaseBuffers(engine);
            fileList.ClearSelected();
            graph.GraphPane.CurveList.Clear();
            graph.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // engine is set to null below, so a second Dispose call skips this block; the trace is
            // released here too because the two are made together.
            if (engine != null)
            {
                Module1.ScalarDeletingDestructor(engine, 1u);
                engine = null;
                Module1.DestructMassTrace(trace);
                Module1.delete(trace);
            }
            base.Dispose(disposing);
        }
    }
}
