/*
 * Drives the main window end to end through its private controls, which are read by reflection.
 * Each test writes the settings the window reads on start into Settings.Default, builds the
 * window, then acts on it through PerformClick and property setters and checks the controls, the
 * preview bitmaps and the files written. Modal windows the main one opens are answered from
 * Windows Forms timers, which tick on the UI thread even inside a modal loop. Tests run one at a
 * time because they share Settings.Default and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PrilaNor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrilaNor.Tests
{
    // Drives the real main window as Program.Main builds it, with settings seeded first
    // and pictures made in a folder of the test's own.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own empty folder; the
        /// GUID keeps the folders of separate runs apart.
        /// </summary>
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "PrilaNorTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The window under test; it stays null until Start runs.
        /// </summary>
        private PrilaNor.ImageConverter mForm;

        public FormTests()
        {
            Directory.CreateDirectory(mFolder);
        }

        /// <summary>
        /// Runs after every test. A window the test has already disposed is skipped, then the
        /// folder is deleted recursively, together with any Converted output written into it.
        /// </summary>
        public void Dispose()
        {
            if (mForm != null && !mForm.IsDisposed) { mForm.Dispose(); }
            Directory.Delete(mFolder, true);
        }

        /// <summary>
        /// Reads a private instance field by name. Internal so that fields of other forms, such as
        /// the about box, can be read too. If no field has that name, GetField returns null and the
        /// call throws NullReferenceException.
        /// </summary>
        internal static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private T Get<T>(string name)
        {
            return Get<T>(mForm, name);
        }

        // A picture: left half red, right half blue, both colours of def.BMP's palette.
        private void MakePicture(string name, int width, int height, ImageFormat format)
        {
            // The bitmap is cleared blue, then the left width / 2 columns are painted red, so an
            // odd width gets one extra blue column. For 40 x 20 that is columns 0 to 19 red and 20
            // to 39 blue.
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Blue);
                graphics.FillRectangle(Brushes.Red, 0, 0, width / 2, height);
                // The format argument decides how the file is encoded, whatever its extension is.
                bitmap.Save(Path.Combine(mFolder, name), format);
            }
        }

        /// <summary>
        /// Writes every setting the window reads on start, then builds and shows the window. The
        /// output folder is left empty; the tests expect the window to derive it under the input
        /// folder. Showing the window matters: Control.Visible reports false while the form is
        /// hidden, and focus changes only reach a visible form.
        /// </summary>
        private void Start(int mode, int size, int fileName = 0, string langId = "en-US")
        {
            Settings.Default.strInputFolder = mFolder;
            Settings.Default.strOutPutFolder = "";
            Settings.Default.convMode = mode;
            Settings.Default.convSize = size;
            Settings.Default.fileName = fileName;
            Settings.Default.langId = langId;
            mForm = new PrilaNor.ImageConverter();
            mForm.Show();
        }

        /// <summary>
        /// The output preview is cast to Bitmap; it is null until something has been converted.
        /// </summary>
        private Bitmap Output()
        {
            return (Bitmap)Get<PictureBox>("pbxOutput").Image;
        }

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so a disabled or
        /// hidden button does nothing here.
        /// </summary>
        private void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        [Fact]
        public void StartRestoresSettingsAndFillsSizeList()
        {
            // Mode 1 is expected to check the manual radio button and fileName 1 the original-name
            // one. Size 5 is the sixth of eleven size entries, and its subfolder is added to the
            // output path.
            Start(mode: 1, size: 5, fileName: 1);

            // The whole title is compared, including its trailing space.
            Assert.Equal("PrilaNor -  ISHIDA CO.,LTD ", mForm.Text);
            Assert.True(Get<RadioButton>("rbModeManual").Checked);
            Assert.True(Get<RadioButton>("rbFileNameOriginal").Checked);
            ComboBox sizes = Get<ComboBox>("cmbSize");
            Assert.Equal(11, sizes.Items.Count);
            Assert.Equal("Ishida SR-2000 135x101", sizes.SelectedItem);
            Assert.Equal("Custom", sizes.Items[10]);
            Assert.Equal(Path.Combine(mFolder, "Converted", "SR135x101"), Get<LinkLabel>("lblOutputFolder").Text);
        }

        [Fact]
        public void SourceFolderListsOnlyPictures()
        {
            MakePicture("a.png", 8, 8, ImageFormat.Png);
            MakePicture("b.JPG", 8, 8, ImageFormat.Jpeg);
            MakePicture("c.jpeg", 8, 8, ImageFormat.Jpeg);
            MakePicture("d.bmp", 8, 8, ImageFormat.Bmp);
            MakePicture("e.gif", 8, 8, ImageFormat.Gif);
            File.WriteAllText(Path.Combine(mFolder, "notes.txt"), "not a picture");

            Start(mode: 1, size: 0);

            // Only png, jpg, jpeg and bmp are expected, with the extension matched regardless of
            // case (b.JPG); the gif and the text file are left out. Both lists are sorted before
            // the comparison, so listing order does not matter.
            string[] expected = { "a.png", "b.JPG", "c.jpeg", "d.bmp" };
            foreach (ListBox list in new ListBox[] { Get<ListBox>("lbxFiles"), Get<CheckedListBox>("lbxSelectFiles") })
            {
                Assert.Equal(expected, list.Items.Cast<string>().OrderBy(s => s));
            }
        }

        [Fact]
        public void SelectingFileShowsPreviewWithFormatAndSize()
        {
            MakePicture("a.jpg", 30, 20, ImageFormat.Jpeg);
            // In mode 0 the checked list is the file list in use; selecting a file only previews
            // it.
            Start(mode: 0, size: 0);

            Get<CheckedListBox>("lbxSelectFiles").SelectedIndex = 0;

            Assert.Equal(new Size(30, 20), Get<PictureBox>("pbxOriginal").Image.Size);
            // A JPEG saved from the default 32bpp bitmap is expected to read back as 24bpp, shown
            // as the name of the pixel format. Previewing creates no Converted folder.
            Assert.Equal("Format24bppRgb", Get<Label>("lblOrigImage").Text);
            Assert.Equal("30", Get<Label>("lblOrigWidth").Text);
            Assert.Equal("20", Get<Label>("lblOrigHeight").Text);
            Assert.False(Directory.Exists(Path.Combine(mFolder, "Converted")));
        }

        [Fact]
        public void LanguageMenuRelabelsWindowAndIsSaved()
        {
            Start(mode: 1, size: 3);
            ComboBox sizes = Get<ComboBox>("cmbSize");

            // Switching to ja-JP relabels the buttons, the menus and the custom entry of the size
            // list, and keeps the chosen size index. The language goes into
            // Settings.Default.langId at once, and switching back restores the English labels.
            Get<ToolStripMenuItem>("mnuSetLanguage2").PerformClick();
            Assert.Equal("参照", Get<Button>("btnBrowse").Text);
            Assert.Equal("ファイル", Get<ToolStripMenuItem>("mnuFile").Text);
            Assert.Equal("カスタム", sizes.Items[10]);
            Assert.Equal(3, sizes.SelectedIndex);
            Assert.Equal("ja-JP", Settings.Default.langId);

            Get<ToolStripMenuItem>("mnuSetLanguage1").PerformClick();
            Assert.Equal("Browse", Get<Button>("btnBrowse").Text);
            Assert.Equal("Custom", sizes.Items[10]);
            Assert.Equal("en-US", Settings.Default.langId);
        }

        [Fact]
        public void SettingsAreRememberedForNextStart()
        {
            Start(mode: 0, size: 0);
            // Each control is moved away from its starting value, so each check after the restart
            // can only pass if the changed value was saved.
            Get<RadioButton>("rbModeManual").Checked = true;
            Get<ComboBox>("cmbSize").SelectedIndex = 4;
            Get<RadioButton>("rbFileNameOriginal").Checked = true;
            Get<ToolStripMenuItem>("mnuSetLanguage2").PerformClick();
            // The window is expected to have written its settings with Save by this point, because
            // Reload below brings back only what was saved.
            mForm.Dispose();

            // A value not saved is dropped by Reload: what follows comes from the saved file.
            Settings.Default.convSize = 9;
            Settings.Default.Reload();
            // This window is built but not shown, so the checks below rely on the constructor
            // alone to restore the settings.
            mForm = new PrilaNor.ImageConverter();

            Assert.True(Get<RadioButton>("rbModeManual").Checked);
            Assert.Equal(4, Get<ComboBox>("cmbSize").SelectedIndex);
            Assert.True(Get<RadioButton>("rbFileNameOriginal").Checked);
            Assert.Equal("参照", Get<Button>("btnBrowse").Text);
            // The output folder is saved as the input folder's Converted subfolder, without the
            // size subfolder.
            Assert.Equal(Path.Combine(mFolder, "Converted"), Settings.Default.strOutPutFolder);
        }

        [Fact]
        public void ExitClosesWindow()
        {
            Start(mode: 0, size: 0);
            bool closed = false;
            mForm.FormClosed += (sender, e) => closed = true;

            // Close raises FormClosed before it returns, so the flag is already set when
            // PerformClick returns.
            Get<ToolStripMenuItem>("mnuExit").PerformClick();

            Assert.True(closed);
        }

        [Fact]
        public void ManualConversionShowsPaletteBitmapOfChosenSize()
        {
            MakePicture("a.png", 100, 60, ImageFormat.Png);
            Start(mode: 1, size: 3);
            // Save starts disabled because nothing has been converted yet.
            Assert.False(Get<Button>("btnSave").Enabled);

            Get<ListBox>("lbxFiles").SelectedIndex = 0;

            Bitmap output = Output();
            Assert.Equal(PixelFormat.Format8bppIndexed, output.PixelFormat);
            // Size index 3 is expected to give a 66 x 49 output. The 100 x 60 picture becomes an
            // 8bpp indexed bitmap whose palette matches def.BMP entry for entry.
            Assert.Equal(new Size(66, 49), output.Size);
            using (Image palette = Image.FromFile(Path.Combine(Application.StartupPath, "def.BMP")))
            {
                // Colours are compared as ARGB integers, because Color equality also compares the
                // colour's name and kind.
                Assert.Equal(palette.Palette.Entries.Select(c => c.ToArgb()), output.Palette.Entries.Select(c => c.ToArgb()));
            }
            Assert.True(Get<Button>("btnSave").Enabled);
            // Manual conversion only previews; nothing is written to disk until Save.
            Assert.False(Directory.Exists(Path.Combine(mFolder, "Converted")));
        }

        // Answers each window opened over the main one with its accept button, noting its title.
        private Timer AnswerDialogs(List<string> titles)
        {
            // The timer is started before any click that opens a modal window. Its ticks run
            // inside that window's message loop, so the window can be answered before the click
            // returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList copies the open forms first, because closing a dialog changes
                // Application.OpenForms while it is being walked. A form without an AcceptButton
                // would throw NullReferenceException inside the tick.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != mForm).ToList())
                {
                    titles.Add(dialog.Text);
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        private void Tick(CheckedListBox files, string name)
        {
            // The item is selected before it is ticked, so the selection follows the file ticked
            // last. An unknown name gives index -1, and SetSelected then throws
            // ArgumentOutOfRangeException.
            files.SetSelected(files.Items.IndexOf(name), true);
            files.SetItemChecked(files.Items.IndexOf(name), true);
        }

        [Fact]
        public void AutomaticConversionSavesEachTickedFileOnce()
        {
            MakePicture("a.png", 40, 40, ImageFormat.Png);
            MakePicture("b.bmp", 40, 40, ImageFormat.Bmp);
            MakePicture("c.jpg", 40, 40, ImageFormat.Jpeg);
            // Size index 2 is expected to give 84 x 47 output in the UNI84x47 subfolder.
            Start(mode: 0, size: 2);
            var dialogs = new List<string>();
            Timer timer = AnswerDialogs(dialogs);
            // The folder dialog opens on the saved folder; OK keeps it.
            Get<ToolStripMenuItem>("mnuOpenFolder").PerformClick();
            CheckedListBox files = Get<CheckedListBox>("lbxSelectFiles");
            Tick(files, "a.png");
            Tick(files, "c.jpg");
            string sizeFolder = Path.Combine(mFolder, "Converted", "UNI84x47");

            // The conversion is expected to finish before Click returns, because the files are
            // checked right after it.
            Click("btnStart");

            // With numbered names, the two ticked files become IMGSV001 and IMGSV002 in the order
            // they were converted. The number field then holds the next free number, 3.
            Assert.Equal(new[] { "IMGSV001.BMP", "IMGSV002.BMP" }, Directory.GetFiles(sizeFolder).Select(Path.GetFileName).OrderBy(s => s));
            using (Image saved = Image.FromFile(Path.Combine(sizeFolder, "IMGSV002.BMP")))
            {
                Assert.Equal(PixelFormat.Format8bppIndexed, saved.PixelFormat);
                Assert.Equal(new Size(84, 47), saved.Size);
            }
            Assert.Equal("3", Get<TextBox>("tbFileNumber").Text);
            Assert.Equal("Converting Image 2 of 2", Get<Label>("lblFileStatus").Text);

            // After everything is unticked, ticking b.bmp and then pressing Select all leaves all
            // three files ticked for the second run.
            Click("btnUnSelectAll");
            Tick(files, "b.bmp");
            Click("btnSelectAll");
            Get<RadioButton>("rbFileNameOriginal").Checked = true;
            // With original names, the suffix goes between the name and the .BMP extension: a.png
            // becomes a_s.BMP.
            Get<TextBox>("tbFileNameExt").Text = "_s";
            Click("btnStart");
            // Unticking the file last converted takes away the hidden list's selection: no error box either.
            files.SetItemChecked(files.SelectedIndex, false);
            // Disposing the timer stops it, so no dialog is answered after this point.
            timer.Dispose();

            Assert.Equal(new[] { "a_s.BMP", "b_s.BMP", "c_s.BMP" }, Directory.GetFiles(sizeFolder, "*_s.BMP").Select(Path.GetFileName).OrderBy(s => s));
            // The folder holds the 2 numbered files plus the 3 renamed ones, 5 in all.
            Assert.Equal(5, Directory.GetFiles(sizeFolder).Length);
            // Only the folder dialog opened: no error box.
            Assert.Equal(new string[0], dialogs.Skip(1));
        }

        [Fact]
        public void FramingControlsMoveRotateAndZoomThePicture()
        {
            MakePicture("a.png", 40, 20, ImageFormat.Png);
            // The custom size 40 x 20 matches the 40 x 20 picture. At zoom 0 the fit is min(40/40,
            // 20/20) = 1, so the picture fills the output exactly: red in columns 0 to 19, blue in
            // 20 to 39.
            Start(mode: 1, size: 10);
            Get<TextBox>("tbCustomWidth").Text = "40";
            Get<TextBox>("tbCustomHeight").Text = "20";
            Get<TrackBar>("trbZoomLevel").Value = 0;
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Get<ListBox>("lbxFiles").SelectedIndex = 0;
            Assert.Equal(Color.Red.ToArgb(), Output().GetPixel(2, 10).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Output().GetPixel(37, 10).ToArgb());

            // One press of the plus button, then Anchor right, is expected to move the picture
            // right far enough that column 8 shows white ground while column 12 is still red.
            Click("btnAchorValuePlus");
            Click("btnAnchorRight");
            Assert.Equal(Color.White.ToArgb(), Output().GetPixel(8, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Output().GetPixel(12, 10).ToArgb());
            // Centring puts the picture back at x = 0, so column 2 is red again.
            Click("btnAnchorCenter");
            Assert.Equal(Color.Red.ToArgb(), Output().GetPixel(2, 10).ToArgb());

            // Turned clockwise, the 20 x 40 picture fits at 10 x 20, red on top.
            Click("btnRotate");
            // The fit is min(40/20, 20/40) = 0.5, and the 10 x 20 picture is drawn at x = (40 -
            // 10) / 2 = 15. Columns 15 to 24 hold it, so column 12 is white.
            Assert.Equal(Color.White.ToArgb(), Output().GetPixel(12, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Output().GetPixel(20, 3).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Output().GetPixel(20, 16).ToArgb());
            // Three more turns make four in all, which brings back the unturned picture for the
            // zoom check.
            Click("btnRotate");
            Click("btnRotate");
            Click("btnRotate");

            // Zoom -10 halves the fitted picture: 20 x 10, centred.
            Get<TrackBar>("trbZoomLevel").Value = -10;
            // The scale is 1 x 2^(-10/10) = 0.5. The picture is drawn at x = 10 and y = 5, so
            // columns 10 to 19 are red, 20 to 29 are blue, and rows 0 to 4 are white.
            Assert.Equal(Color.White.ToArgb(), Output().GetPixel(8, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Output().GetPixel(13, 10).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Output().GetPixel(27, 10).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Output().GetPixel(20, 2).ToArgb());
        }

        [Fact]
        public void CustomSizeUsesFieldsAndTurnsTextIntoTen()
        {
            MakePicture("a.png", 40, 40, ImageFormat.Png);
            Start(mode: 1, size: 10);
            // Size index 10 is the custom entry, which is expected to show the custom size fields.
            Assert.True(Get<GroupBox>("gbxCustomSize").Visible);
            Get<TextBox>("tbCustomWidth").Text = "abc";
            Get<TextBox>("tbCustomHeight").Text = "30";

            Get<ListBox>("lbxFiles").SelectedIndex = 0;

            // The width "abc" is expected to be used as 10 and written back into the field, while
            // the valid height 30 is kept.
            Assert.Equal(new Size(10, 30), Output().Size);
            Assert.Equal("10", Get<TextBox>("tbCustomWidth").Text);

            // A decimal, a number too big for a whole number and 0 are no width either: leaving the field turns each into 10.
            foreach (string width in new[] { "12.5", "3000000000", "0" })
            {
                // 3000000000 is above int.MaxValue, which is 2147483647.
                Get<TextBox>("tbCustomWidth").Text = width;
                // Activating the width box and then the height box moves focus off the width box,
                // which is expected to run its leave handling as a user's tab would.
                mForm.ActiveControl = Get<TextBox>("tbCustomWidth");
                mForm.ActiveControl = Get<TextBox>("tbCustomHeight");
                Assert.Equal("10", Get<TextBox>("tbCustomWidth").Text);
            }
        }

        [Fact]
        public void AboutBoxShowsProductAndVersionAndOkClosesIt()
        {
            Start(mode: 0, size: 0);
            string product = null, version = null;
            // The about box opens with ShowDialog, which blocks the click below. The timer reads
            // the box while it is open and presses OK; Stop comes first so the tick does not run
            // again.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                // Single requires exactly one about box to be open when the timer fires.
                AboutImageConverter about = Application.OpenForms.OfType<AboutImageConverter>().Single();
                product = Get<Label>(about, "lblProductName").Text;
                version = Get<Label>(about, "lblVersion").Text;
                Get<Button>(about, "btnOK").PerformClick();
            };
            timer.Start();

            Get<ToolStripMenuItem>("mnuAbout").PerformClick();

            // The product and version come from the assembly attributes that the about box reads
            // in its constructor.
            Assert.Equal("PrilaNor", product);
            Assert.Equal("Version 1.0.0.0", version);
            Assert.Empty(Application.OpenForms.OfType<AboutImageConverter>());
        }
    }
}
