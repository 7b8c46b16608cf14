/*
 * Drives the main window through its controls the way a user would and checks the folder listing,
 * the extracted points in ppm and in Da, clearing, and the messages for missing or bad input.
 * SetUp gives each test a fresh temporary folder holding two data files and a subfolder, plus a
 * newly shown form, and TearDown disposes the form and deletes the folder. Extract fills the
 * fields, clicks the button and flattens every curve of the graph into [x, y] pairs. Message runs
 * an action and captures any message box that it opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MET_PRINENIX_FORM;
using NUnit.Framework;

namespace Tests
{
    /// <summary>The main window used as a person would, and the extraction rules behind it.</summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class MainFormTests
    {
        string dir;
        MainForm form;

        [SetUp]
        public void Open()
        {
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "folder"));
            // The expected results below show that the space, tab and comma lines all parse and
            // that the blank line adds no scan. At 100 with 10 ppm the window is ±0.001, so scan 1
            // keeps only 100.000 (10) and scan 2 keeps 99.9995 (20).
            File.WriteAllText(Path.Combine(dir, "sample.txt"),
                "1.0 100.000 10\n1.0\t100.004\t5\n1.0,200,7\n\n2.0 99.9995 20\n2.0 150 1\n3.0 300 4\n");
            // Scan 1 at 100 ± 0.5 Da sums 100.5 (1) and 99.5 (4) to 5 and leaves out 100.50000001
            // (2). Scan 2 at 500 ± 1 Da keeps 501 (8) and leaves out 501.0000001 (16).
            File.WriteAllText(Path.Combine(dir, "edges.txt"),
                "1 100.5 1\n1 100.50000001 2\n1 99.5 4\n2 501 8\n2 501.0000001 16\n");
            form = new MainForm();
            form.Show();
        }

        [TearDown]
        public void Close()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>Runs the action and returns the text of the message box it shows, closing it.</summary>
        static string Message(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while the action is
            // blocked inside the modal message box, and it can find and close that box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box != null)
                {
                    // Reads a private field named msgbox_text through reflection when the box type
                    // has one. Otherwise it falls back to the form's Text.
                    text = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) ?? box.Text;
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            // Null when no message box appeared while the action ran.
            return text;
        }

        void Choose(string file)
        {
            // Clearing the selection first makes choosing the file that is already selected still
            // count as a change of selection.
            form.fileList.SelectedIndex = -1;
            form.fileList.SelectedItem = file;
        }

        double[][] Extract(string mz, string tolerance, bool ppm)
        {
            form.mzBox.Text = mz;
            form.toleranceBox.Text = tolerance;
            (ppm ? form.ppmButton : form.daButton).Checked = true;
            form.extractButton.PerformClick();
            return form.graph.GraphPane.CurveList.SelectMany(c => Enumerable.Range(0, c.Points.Count).Select(i => new[] { c.Points[i].X, c.Points[i].Y })).ToArray();
        }

        [Test]
        public void OpenChooseExtractInPpmAndDaThenClearAndExtractAgain()
        {
            form.folderBox.Text = dir;
            form.openButton.PerformClick();
            // Only the two files are listed, in name order; the subfolder "folder" created in
            // SetUp does not appear.
            CollectionAssert.AreEqual(new[] { "edges.txt", "sample.txt" }, form.fileList.Items.Cast<string>());
            Choose("sample.txt");

            // 10 ppm of 100 is 0.001: 100.004 is outside, 99.9995 inside; scan 3 has no point near.
            Assert.AreEqual(new[] { new[] { 1.0, 10 }, new[] { 2.0, 20 }, new[] { 3.0, 0 } }, Extract("100", "10", true));
            // With ±0.005 Da, both 100.000 (10) and 100.004 (5) fall in scan 1, giving 15.
            Assert.AreEqual(new[] { new[] { 1.0, 15 }, new[] { 2.0, 20 }, new[] { 3.0, 0 } }, Extract("100", "0.005", false));

            form.clearButton.PerformClick();
            Assert.AreEqual(0, form.graph.GraphPane.CurveList.Count);
            form.fileList.SelectedItem = "sample.txt";
            // At 200 ± 1 Da only the comma-separated line of scan 1 matches, so scan 1 gets 7 and
            // the others get 0.
            Assert.AreEqual(new[] { new[] { 1.0, 7 }, new[] { 2.0, 0 }, new[] { 3.0, 0 } }, Extract("200", "1", false));
        }

        [Test]
        public void ToleranceEdgeIsInsideAndJustPastIsOutside()
        {
            form.folderBox.Text = dir;
            form.openButton.PerformClick();
            Choose("edges.txt");
            // 0.5 Da around 100 takes 100.5 and 99.5 but not 100.50000001.
            Assert.AreEqual(new[] { new[] { 1.0, 5 }, new[] { 2.0, 0 } }, Extract("100", "0.5", false));
            // 2000 ppm of 500 is 1 Da: 501 is on the edge, 501.0000001 past it.
            Assert.AreEqual(new[] { new[] { 1.0, 0 }, new[] { 2.0, 8 } }, Extract("500", "2000", true));
        }

        [Test]
        public void EmptyFieldsAndNoSampleShowAMessageAndChangeNothing()
        {
            Assert.AreEqual("Enter a data folder.", Message(() => form.openButton.PerformClick()));
            form.folderBox.Text = Path.Combine(dir, "missing");
            StringAssert.StartsWith("The folder cannot be read", Message(() => form.openButton.PerformClick()));
            // A failed open leaves the file list empty.
            Assert.AreEqual(0, form.fileList.Items.Count);

            Assert.AreEqual("Open a sample first.", Message(() => Extract("100", "10", true)));
            form.folderBox.Text = dir;
            form.openButton.PerformClick();
            Choose("sample.txt");
            Assert.AreEqual("Enter a number for the m/z and for the tolerance.", Message(() => Extract("", "10", true)));
            Assert.AreEqual("Enter a number for the m/z and for the tolerance.", Message(() => Extract("100", "x", true)));
            // None of the rejected extractions drew a curve.
            Assert.AreEqual(0, form.graph.GraphPane.CurveList.Count);
        }
    }
}
