/*
 * Drives the options dialog through real modal message loops while reading and writing the shared
 * default settings. Each test starts from settings reset by the constructor and a scratch folder
 * that Dispose deletes. Show opens the dialog and runs a test body once it appears. Any dialog a
 * click opens blocks that click, so Answer arms a timer beforehand that finds the nested dialog by
 * title and presses its buttons. Picture writes small PNGs whose column colours fix their
 * luminance.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Clippy.Tests
{
    /// <summary>
    /// Tests run one after another because they share Settings.Default, the console and the
    /// open-forms list; parallel runs would see one another's values.
    /// </summary>
    public class OptionsTests : IDisposable
    {
        // Under the home folder, where Mono's folder dialog can find it.
        private readonly String folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetRandomFileName());
        /// <summary>
        /// The same instance the dialog reads and writes, so assertions can observe changes made
        /// through its controls.
        /// </summary>
        private Properties.Settings settings = Properties.Settings.Default;

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from these in-memory values;
        /// CancelOrClosingUndoesEveryChange expects 10, White and Black from here.
        /// </summary>
        public OptionsTests()
        {
            Directory.CreateDirectory(folder);
            settings.ItemsMax = 10;
            settings.appearanceUseColour = true;
            settings.appearanceColour = Color.White;
            settings.appearanceColourHighlight = Color.Black;
            settings.appearanceImage = String.Empty;
            settings.imageAutoSave = false;
            settings.imageSaveTo = String.Empty;
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>Opens the dialog as the start does and runs act once it is shown; act must close it.</summary>
        private static formOption Show(Action<formOption> act)
        {
            formOption form = new formOption();
            // Shown fires inside ShowDialog's modal loop, so act runs while the dialog is up; if
            // act never closes it, ShowDialog never returns and the test hangs.
            form.Shown += (sender, e) => act(form);
            form.ShowDialog();
            // Returned after closing so tests can still read its controls and fields.
            return form;
        }

        private static T Find<T>(Control parent, String name) where T : Control
        {
            // Searches all descendants; with no match the index throws, failing the test instead
            // of yielding null.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static T[] Children<T>(Form dialog) where T : Control
        {
            return dialog.Controls.OfType<T>().ToArray();
        }

        private static Button Button(Form dialog, String text)
        {
            // Returns null when no button carries that exact text, so the caller's PerformClick
            // would throw.
            return Array.Find(Children<Button>(dialog), button => button.Text == text);
        }

        /// <summary>Answers the next dialog titled title, from a timer, as a person would.</summary>
        private static Timer Answer(String title, Action<Form> act)
        {
            Timer timer = new Timer();
            // Polls every 100 ms; ticks run on the UI thread inside whichever modal loop is
            // active, which is why they still fire while a click blocks.
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // Waiting for Visible keeps the timer from acting on a dialog that is listed
                    // but not yet shown.
                    if (open.Text == title && open.Visible)
                    {
                        // Disposed before act so the timer cannot tick again while act runs or
                        // opens further dialogs; each Answer handles one dialog at most.
                        timer.Dispose();
                        act(open);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Has the colour dialog return colour, as it does when OK is clicked on the colour it was opened with.</summary>
        private void PickColour(Color colour)
        {
            settings.appearanceColour = colour;
            // Armed before the caller clicks, since that click blocks until the dialog closes.
            Answer("Color", dialog => Button(dialog, "OK").PerformClick());
        }

        /// <summary>Fills the file dialog's name box with path and clicks Open.</summary>
        private static Action<Form> PickFile(String path)
        {
            return dialog =>
            {
                // The file name box stands level with its label.
                Label label = Array.Find(Children<Label>(dialog), each => each.Text == "File name:");
                // Array.Find yields null if the label or box is missing, which throws here and
                // fails the test.
                Array.Find(Children<ComboBox>(dialog), box => box.Top == label.Top).Text = path;
                Button(dialog, "Open").PerformClick();
            };
        }

        private String Picture(String name, params Color[] columns)
        {
            String path = Path.Combine(folder, name);
            // Each column is one colour over both rows, so the mean luminance is the mean of the
            // column luminances.
            using (Bitmap bitmap = new Bitmap(columns.Length, 2))
            {
                for (Int32 x = 0; x < columns.Length; x++)
                {
                    bitmap.SetPixel(x, 0, columns[x]);
                    bitmap.SetPixel(x, 1, columns[x]);
                }
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void OpenShowsStoredSettings()
        {
            settings.ItemsMax = 7;
            settings.appearanceColour = Color.Red;
            settings.imageAutoSave = true;
            settings.imageSaveTo = folder;
            formOption form = Show(f => Find<Button>(f, "Cancel").PerformClick());
            Assert.Equal(7, Find<NumericUpDown>(form, "optionsLimit").Value);
            Assert.True(Find<RadioButton>(form, "appearanceColour").Checked);
            Assert.Equal(Color.Red, Find<Button>(form, "appearanceView").BackColor);
            Assert.True(Find<CheckBox>(form, "advancedSave").Checked);
            Assert.Equal(folder, Find<Button>(form, "advancedSavePath").Text);
            Assert.True(Find<Button>(form, "advancedSavePath").Enabled);

            // A second opening covers the image branch and the disabled path button.
            settings.appearanceUseColour = false;
            settings.appearanceImage = Picture("stored.png", Color.Blue);
            settings.imageAutoSave = false;
            form = Show(f => Find<Button>(f, "Cancel").PerformClick());
            Assert.True(Find<RadioButton>(form, "appearanceImage").Checked);
            Assert.NotNull(Find<Button>(form, "appearanceView").BackgroundImage);
            Assert.False(Find<Button>(form, "advancedSavePath").Enabled);
        }

        [Fact]
        public void StartPrintsWhetherSaveChangedTheItemLimit()
        {
            // Main writes to Console, so output is captured; the finally restores the real writer
            // even if Main throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Armed before Main because Main's ShowDialog blocks; the timer answers the dialog
                // Main opens.
                Answer("Options", f =>
                {
                    Find<NumericUpDown>(f, "optionsLimit").Value = 12;
                    // The limit is stored as soon as the control changes, before Save.
                    Assert.Equal(12, settings.ItemsMax);
                    Find<Button>(f, "Save").PerformClick();
                });
                // Main takes no parameters, so Invoke gets null arguments; each call runs a fresh
                // dialog.
                typeof(formOption).Assembly.EntryPoint.Invoke(null, null);
                Answer("Options", f => Find<Button>(f, "Save").PerformClick());
                typeof(formOption).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                Console.SetOut(console);
            }
            // One line per run: True after changing 10 to 12, then False when the second run keeps
            // 12.
            Assert.Equal("Item limit changed: True, limit: 12" + Environment.NewLine + "Item limit changed: False, limit: 12" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void ColourIsStoredAndPaintedWithHighlightByLuminance()
        {
            Show(f =>
            {
                // Luminance 148.6, just under 150; then 150.45, just over.
                PickColour(Color.FromArgb(0, 250, 10));
                // In colour mode this click opens the colour dialog that PickColour's timer
                // answers.
                Find<Button>(f, "appearanceView").PerformClick();
                Assert.Equal(Color.FromArgb(0, 250, 10), settings.appearanceColour);
                Assert.Equal(settings.appearanceColour, Find<Button>(f, "appearanceView").BackColor);
                // A colour under 150 counts as dark and gets a White highlight; one over gets
                // Black.
                Assert.Equal(Color.White, settings.appearanceColourHighlight);
                PickColour(Color.FromArgb(0, 255, 0));
                Find<Button>(f, "appearanceView").PerformClick();
                Assert.Equal(Color.Black, settings.appearanceColourHighlight);
                Find<Button>(f, "Save").PerformClick();
            });
        }

        [Fact]
        public void ImageIsAskedForShownAndStoredWithHighlightByMeanLuminance()
        {
            // Luminances 150.45 and 109.15 average 129.8, just under 130: dark. 130.98 is light.
            String dark = Picture("dark.png", Color.FromArgb(0, 255, 0), Color.FromArgb(0, 185, 0));
            String light = Picture("light.png", Color.FromArgb(0, 222, 0));
            Show(f =>
            {
                // Clicking the image option with no stored image asks for one at once.
                Answer("Open", PickFile(dark));
                Find<RadioButton>(f, "appearanceImage").PerformClick();
                Assert.NotNull(Find<Button>(f, "appearanceView").BackgroundImage);
                Assert.Equal(dark, settings.appearanceImage);
                Assert.False(settings.appearanceUseColour);
                Assert.Equal(Color.White, settings.appearanceColourHighlight);
                Answer("Open", PickFile(light));
                Find<Button>(f, "appearanceView").PerformClick();
                Assert.Equal(light, settings.appearanceImage);
                Assert.Equal(Color.Black, settings.appearanceColourHighlight);
                Find<Button>(f, "Save").PerformClick();
            });
        }

        [Fact]
        public void ImageDialogWithoutAPictureFallsBackToColour()
        {
            String note = Path.Combine(folder, "note.png");
            // Named .png but holding text, so loading it as a picture fails.
            File.WriteAllText(note, "not a picture");
            Action<Form> cancel = dialog => Button(dialog, "Cancel").PerformClick();
            Show(f =>
            {
                foreach (Action<Form> answer in new Action<Form>[] { cancel, PickFile(note) })
                {
                    Int32 askedAgain = 0;
                    Timer again = null;
                    // On the first Open dialog, arm a second watcher before answering, so a repeat
                    // request for a file is counted and cancelled rather than hanging the test.
                    Answer("Open", dialog =>
                    {
                        again = Answer("Open", twice => { askedAgain++; cancel(twice); });
                        answer(dialog);
                    });
                    // Blocks until the first dialog is answered, so again is set by the next line.
                    Find<RadioButton>(f, "appearanceImage").PerformClick();
                    again.Dispose();
                    // The dialog must give up after one refusal, leaving colour mode on and the
                    // image setting empty.
                    Assert.Equal(0, askedAgain);
                    Assert.True(Find<RadioButton>(f, "appearanceColour").Checked);
                    Assert.True(settings.appearanceUseColour);
                    Assert.Equal(String.Empty, settings.appearanceImage);
                }
                // A stored image that is gone is asked for as if none were stored.
                settings.appearanceImage = Path.Combine(folder, "gone.png");
                Answer("Open", cancel);
                Find<RadioButton>(f, "appearanceImage").PerformClick();
                Assert.True(Find<RadioButton>(f, "appearanceColour").Checked);
                Find<Button>(f, "Cancel").PerformClick();
            });
        }

        [Fact]
        public void AutoSaveBoxStoresAndEnablesThePath()
        {
            Show(f =>
            {
                // Setting Checked raises the same change event as a click.
                Find<CheckBox>(f, "advancedSave").Checked = true;
                Assert.True(settings.imageAutoSave);
                Assert.True(Find<Button>(f, "advancedSavePath").Enabled);
                Find<CheckBox>(f, "advancedSave").Checked = false;
                Assert.False(settings.imageAutoSave);
                Assert.False(Find<Button>(f, "advancedSavePath").Enabled);
                Find<Button>(f, "Save").PerformClick();
            });
        }

        [Fact]
        public void SaveFolderIsAskedForAndKeptWhenCancelled()
        {
            String chosen = Directory.CreateDirectory(Path.Combine(folder, "images")).FullName;
            settings.imageAutoSave = true;
            settings.imageSaveTo = folder;
            Show(f =>
            {
                Answer("Browse For Folder", dialog => Button(dialog, "Cancel").PerformClick());
                Find<Button>(f, "advancedSavePath").PerformClick();
                Assert.Equal(folder, settings.imageSaveTo);
                Answer("Browse For Folder", dialog =>
                {
                    // The test expects the tree to open with the stored folder selected, so images
                    // is one of its children once expanded.
                    TreeView tree = Children<TreeView>(dialog)[0];
                    tree.SelectedNode.Expand();
                    foreach (TreeNode node in tree.SelectedNode.Nodes)
                    {
                        if (node.Text == "images")
                        {
                            tree.SelectedNode = node;
                        }
                    }
                    Button(dialog, "OK").PerformClick();
                });
                Find<Button>(f, "advancedSavePath").PerformClick();
                Assert.Equal(chosen, settings.imageSaveTo);
                Assert.Equal(chosen, Find<Button>(f, "advancedSavePath").Text);
                Find<Button>(f, "Save").PerformClick();
            });
        }

        /// <summary>The changes that Save must write and Cancel must undo.</summary>
        private void ChangeLimitAutoSaveAndColour(formOption f)
        {
            // One change of each kind: a number, a check box, and a colour through the colour
            // dialog.
            Find<NumericUpDown>(f, "optionsLimit").Value = 30;
            Find<CheckBox>(f, "advancedSave").Checked = true;
            PickColour(Color.FromArgb(0, 0, 200));
            Find<Button>(f, "appearanceView").PerformClick();
        }

        [Fact]
        public void SaveWritesEveryChange()
        {
            Show(f =>
            {
                ChangeLimitAutoSaveAndColour(f);
                Find<Button>(f, "Save").PerformClick();
            });
            // Overwriting memory then calling Reload makes the asserts read what Save wrote, not
            // leftover in-memory values.
            settings.ItemsMax = 1;
            settings.imageAutoSave = false;
            settings.appearanceColour = Color.Red;
            settings.Reload();
            Assert.Equal(30, settings.ItemsMax);
            Assert.True(settings.imageAutoSave);
            Assert.Equal(Color.FromArgb(0, 0, 200), settings.appearanceColour);
            Assert.Equal(Color.White, settings.appearanceColourHighlight);
        }

        [Fact]
        public void CancelOrClosingUndoesEveryChange()
        {
            // By the Cancel button, then by the window's close button.
            foreach (Action<formOption> close in new Action<formOption>[] { f => Find<Button>(f, "Cancel").PerformClick(), f => f.Close() })
            {
                // Each close path gets a fresh dialog; Show returns once that path has closed it.
                formOption form = Show(f =>
                {
                    ChangeLimitAutoSaveAndColour(f);
                    close(f);
                });
                // Though the limit changed while open, a cancelled dialog must not report it.
                Assert.False(form.itemlimitchanged);
                Assert.Equal(10, settings.ItemsMax);
                Assert.False(settings.imageAutoSave);
                Assert.Equal(Color.White, settings.appearanceColour);
                Assert.Equal(Color.Black, settings.appearanceColourHighlight);
            }
        }
    }
}
