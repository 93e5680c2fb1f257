/*
 * Converts images from a chosen folder into fixed-size 8-bit indexed bitmaps whose colours come
 * from a palette image, def.BMP. In automatic mode each converted file is saved at once; in manual
 * mode the result is previewed and saved by hand. Start-up reads the saved settings, then builds
 * the file lists, mode controls and localized texts; filling the size combo raises its change
 * handler, which sets the size folder name and persists the settings. Every route to a new output
 * goes through ConvertImage, which reads shared fields for size, rotation, anchor offsets and
 * zoom. Output names come from GetOutFileName, and the running number in those names advances in
 * SaveBitmapFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using System.Globalization;
using System.Configuration;
using System.Drawing.IshidaImageLib.ImageResize;

namespace PrilaNor
{
    public partial class ImageConverter : Form
    {
        /// <summary>
        /// Prefix of numbered output names; with the running number 7 and the extension below,
        /// GetOutFileName yields IMGSV007.BMP.
        /// </summary>
        private const string M_OUTFILE_START = "IMGSV";
        private const string M_OUTFILE_EXT = ".BMP";

        /// <summary>
        /// Folder whose image files fill both lists; list items hold bare file names, and this path
        /// is prepended when a file is loaded.
        /// </summary>
        private string mInputFolderPath = string.Empty;
        private string mOutputFolderPath = string.Empty;
        /// <summary>
        /// Subfolder segment for the chosen size, such as a separator plus SR66x49; SetSizeName
        /// sets it and it is appended to mOutputFolderPath.
        /// </summary>
        private string mOutputSizeName = string.Empty;
        /// <summary>
        /// Full path of the image currently previewed; an empty value makes ConvertImage and the
        /// anchor, rotate and zoom handlers do nothing.
        /// </summary>
        private string mInputFileName = string.Empty;
        private string mOutPutFileName = string.Empty;

        /// <summary>
        /// Multiplier for anchor moves; each arrow click shifts the offset by 5 times this value,
        /// so a value of 4 moves 20.
        /// </summary>
        private int mintAnchorAdjustValue = 1;

        /// <summary>
        /// Localized size captions indexed by size code 0 to 10; LoadLanguage fills slots 0 to 10
        /// and FillSizeCombo reads only those.
        /// </summary>
        private string[] mSizeNames = new string[20];
        /// <summary>
        /// Maps a combo index to a size code, because captions starting with // are left out of the
        /// combo and the two indexes then differ.
        /// </summary>
        private int[] mintSizes = new int[20];

        /// <summary>
        /// Result of the last conversion. It is kept for the Save button in manual mode and set to
        /// null once it has been written.
        /// </summary>
        private Bitmap outBitmap;
        /// <summary>
        /// File-based resources named iic are looked up in the application folder, not in embedded
        /// resources.
        /// </summary>
        private ResourceManager resourceMgr =
            ResourceManager.CreateFileBasedResourceManager("iic", Application.StartupPath, null);
        /// <summary>
        /// Running number for numbered output names; the file number box keeps it, and each save in
        /// numbered mode increments it.
        /// </summary>
        private int mintLastImage;
        /// <summary>
        /// 0 is automatic mode (convert and save on selection) and 1 is manual mode (preview, then
        /// Save); the mode radio buttons set it.
        /// </summary>
        private int mintMode;
        /// <summary>
        /// Passed to the resize call as the anchor argument; it is never assigned in this class, so
        /// it stays 0.
        /// </summary>
        private int mintAnchor;
        private int mintAnchorVertical;
        private int mintAnchorHorizontal;
        /// <summary>
        /// Rotation in degrees applied before resizing; btnRotate steps it through 0, 90, 180 and
        /// 270, and loading a different file resets it to 0.
        /// </summary>
        private int mintRotationAngle;
        /// <summary>
        /// 0 gives numbered IMGSV names and 1 gives the original name plus the suffix box text.
        /// </summary>
        private int mintFileName;
        /// <summary>
        /// Size code: 0 to 9 pick fixed dimensions in ConvertImage and folder names in SetSizeName,
        /// and any other value, in practice 10, is the custom size.
        /// </summary>
        private int mintSize;
        /// <summary>
        /// Once this is 10, the getResString overloads return the controls' existing text instead
        /// of looking up resources, and LoadLanguage leaves the window title alone.
        /// </summary>
        private int mintError;

        /// <summary>
        /// Culture used for every resource lookup and saved as the langId setting.
        /// </summary>
        private CultureInfo ci;

        public ImageConverter()
        {
            InitializeComponent();

            pbxOutput.SizeMode = PictureBoxSizeMode.CenterImage;
            pbxOriginal.SizeMode = PictureBoxSizeMode.Zoom;

            // Settings must be read first, because PopulateFiles, SetMode and LoadLanguage all
            // depend on the folders, mode, size and culture.
            ReadAppSettings();
            PopulateFiles();
            // Setting the radio buttons raises their CheckedChanged handlers, which save settings
            // and call SetStatus, so SetStatus also runs from here.
            SetMode();
            SetStatus();
            // Fills the size combo last; its selection raises cmbSize_SelectedIndexChanged, which
            // sets mOutputSizeName, and its ConvertImage call returns at once because no file is
            // loaded yet.
            LoadLanguage();
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            ConvertImage();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            dlgFolderBrowser.SelectedPath = mInputFolderPath;
            dlgFolderBrowser.ShowNewFolderButton = false;
            // The dialog result is not read; only an empty path stops the update below, so closing
            // the dialog with Cancel keeps the preset path and reloads that folder.
            dlgFolderBrowser.ShowDialog(this);

            if (dlgFolderBrowser.SelectedPath == null || dlgFolderBrowser.SelectedPath == string.Empty) { return; }

            mInputFolderPath = dlgFolderBrowser.SelectedPath;
            lblSource.Text = mInputFolderPath;
            SaveAppSettings();
            // Reloads both lists from the new folder and, when no output folder is set yet,
            // derives one from this folder.
            PopulateFiles();
            // In automatic mode this clears lbxFiles again, so files must be checked in the
            // checked list after each browse.
            SetStatus();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            int index;
            int i;
            switch (mintMode)
            {
                case 0:
                    // A missing or non-integer start number falls back to 1 before the loop
                    // begins.
                    if (!IsNumeric(tbFileNumber.Text)) { tbFileNumber.Text = "1"; }
                    mintLastImage = Convert.ToInt32(tbFileNumber.Text);
                    pgbFiles.Maximum = lbxFiles.Items.Count;
                    pgbFiles.Value = 0;
                    pgbFiles.Visible = true;
                    tabControl1.Enabled = false;
                    btnBrowse.Enabled = false;
                    btnStart.Enabled = false;
                    // Selecting each item drives the whole batch: lbxFiles_SelectedIndexChanged
                    // loads the file and converts it, and in mode 0 ConvertImage saves it and
                    // advances the running number.
                    for (i = 0; i < lbxFiles.Items.Count; i++)
                    {
                        // Lets the window repaint the preview and status label between files,
                        // because the loop runs on the UI thread.
                        Application.DoEvents();
                        lbxFiles.SetSelected(i, true);
                        pgbFiles.Value = i;
                        index = i + 1;
                        lblFileStatus.Text = "Converting Image " + index.ToString() + " of " + lbxFiles.Items.Count.ToString();
                    }
                    // The tab pages, browse and start buttons stay disabled during the batch, so
                    // settings cannot change mid-run.
                    pgbFiles.Visible = false;
                    tabControl1.Enabled = true;
                    btnBrowse.Enabled = true;
                    btnStart.Enabled = true;
                    break;
                case 1:
                    break;
                default:
                    break;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Creates the size subfolder before the dialog opens, so its initial directory exists.
            CheckDir(mOutputFolderPath + mOutputSizeName);
            // Builds the proposed name from the output folder, the size subfolder and
            // GetOutFileName; only the file name part is shown in the dialog.
            mOutPutFileName = mOutputFolderPath + mOutputSizeName + GetOutFileName();
            saveFileDialog1.InitialDirectory = mOutputFolderPath + mOutputSizeName;
            saveFileDialog1.Filter = "Bitmap Image|*.bmp";
            saveFileDialog1.Title = "Save an Image File";
            saveFileDialog1.FileName = Path.GetFileName(mOutPutFileName);

            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
            {
                // Saves in BMP format whatever extension the user typed; in numbered mode this
                // also increments the running number.
                SaveBitmapFile(saveFileDialog1.FileName, outBitmap);
                outBitmap = null;
                // Save stays disabled until the next conversion produces a new outBitmap.
                btnSave.Enabled = false;
            }
        }

        private void btnAnchorCenter_Click(object sender, EventArgs e)
        {
            if (mInputFileName.Length == 0) { return; }

            // Zero offsets put the crop back at the anchor's default position before ConvertImage
            // runs again.
            mintAnchorHorizontal = 0;
            mintAnchorVertical = 0;

            ConvertImage();
        }

        private void btnAnchorUp_Click(object sender, EventArgs e)
        {
            if (mInputFileName.Length == 0) { return; }

            // Up lowers the vertical offset and down raises it, in steps of 5 times
            // mintAnchorAdjustValue.
            mintAnchorVertical -= 5 * mintAnchorAdjustValue;

            ConvertImage();
        }

        private void btnAnchorDown_Click(object sender, EventArgs e)
        {
            if (mInputFileName.Length == 0) { return; }

            mintAnchorVertical += 5 * mintAnchorAdjustValue;

            ConvertImage();
        }

        private void btnAnchorLeft_Click(object sender, EventArgs e)
        {
            if (mInputFileName.Length == 0) { return; }

            // Left lowers the horizontal offset and right raises it; the offsets pass straight to
            // the resize call.
            mintAnchorHorizontal -= 5 * mintAnchorAdjustValue;

            ConvertImage();
        }

        private void btnAnchorRight_Click(object sender, EventArgs e)
        {
            if (mInputFileName.Length == 0) { return; }

            mintAnchorHorizontal += 5 * mintAnchorAdjustValue;

            ConvertImage();
        }

        private void btnRotate_Click(object sender, EventArgs e)
        {
            if (mInputFileName.Length == 0) { return; }

            // Each click adds 90 degrees clockwise and wraps from 270 back to 0; any other angle
            // is left unchanged.
            switch (mintRotationAngle)
            {
                case 0:
                    mintRotationAngle = 90;
                    break;
                case 90:
                    mintRotationAngle = 180;
                    break;
                case 180:
                    mintRotationAngle = 270;
                    break;
                case 270:
                    mintRotationAngle = 0;
                    break;
            }

            ConvertImage();
        }

        private void rbModeAuto_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being unchecked as well, so the mode is set only
            // on the checked one; settings are saved either way.
            if (rbModeAuto.Checked) { mintMode = 0; }
            SaveAppSettings();
            SetStatus();
        }

        private void rbModeManual_CheckedChanged(object sender, EventArgs e)
        {
            if (rbModeManual.Checked) { mintMode = 1; }
            SaveAppSettings();
            SetStatus();
        }

        private void rbFileNameIshida_CheckedChanged(object sender, EventArgs e)
        {
            // Numbered naming enables the start number box and disables the suffix box; the other
            // radio button does the reverse.
            if (rbFileNameIshida.Checked)
            {
                mintFileName = 0;
                tbFileNumber.Enabled = true;
                tbFileNameExt.Enabled = false;
            }
            SaveAppSettings();
        }

        private void rbFileNameOriginal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFileNameOriginal.Checked)
            {
                mintFileName = 1;
                tbFileNumber.Enabled = false;
                tbFileNameExt.Enabled = true;
            }
            SaveAppSettings();
        }

        private void aboutPrilaNorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutImageConverter AboutBox = new AboutImageConverter();
            AboutBox.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuSetLanguage1_Click(object sender, EventArgs e)
        {
            // Clears the resource failure flag so the lookup is attempted again for the newly
            // chosen culture.
            if (mintError == 10) { mintError = 0; }
            ci = null;
            ci = new CultureInfo("en-US");
            // Saves before reloading texts, so the chosen culture persists even if the resource
            // lookup then fails.
            SaveAppSettings();
            LoadLanguage();
        }

        private void mnuSetLanguage2_Click(object sender, EventArgs e)
        {
            if (mintError == 10) { mintError = 0; }
            ci = null;
            ci = new CultureInfo("ja-JP");
            SaveAppSettings();
            LoadLanguage();
        }

        private void openFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnBrowse_Click(sender, e);
        }

        private void lbxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the list can raise this event with no selection; that case is ignored.
                if (this.lbxFiles.SelectedItem == null) { return; }
                LoadPreviewImage((string)this.lbxFiles.SelectedItem);
                ConvertImage();
            }
            catch (Exception ex)
            {
                // A file that cannot be loaded or converted is reported here, so the batch in
                // btnStart_Click goes on to the next item.
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Mirrors checked files into the hidden lbxFiles, which btnStart_Click walks in automatic
        /// mode; it uses the selected item, which CheckOnClick and btnSelectAll_Click select before
        /// checking.
        /// </summary>
        private void lbxSelectFiles_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            if (e.NewValue == CheckState.Checked)
            {
                lbxFiles.Items.Add(lbxSelectFiles.SelectedItem.ToString());
            }
            else
            {
                lbxFiles.Items.Remove(lbxSelectFiles.SelectedItem.ToString());
            }
        }

        private void cmbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is translated through mintSizes because hidden captions shift the
            // indexes.
            mintSize = mintSizes[cmbSize.SelectedIndex];
            // Width and height boxes are shown only for the custom size code.
            gbxCustomSize.Visible = (mintSize == 10);
            SetSizeName();
            lblOutputFolder.Text = mOutputFolderPath + mOutputSizeName;
            SaveAppSettings();
            // Regenerates the preview at the new size; in automatic mode this also writes a file
            // for the current image.
            ConvertImage();

        }

        private void lblOpenExplorer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("explorer.exe", mOutputFolderPath);
        }

        private void lblChangeOutput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dlgFolderBrowser.SelectedPath = mOutputFolderPath;
            dlgFolderBrowser.ShowNewFolderButton = true;
            // As with browsing, only an empty path stops the update; the new-folder button is
            // allowed here because output folders may not exist yet.
            dlgFolderBrowser.ShowDialog(this);

            if (dlgFolderBrowser.SelectedPath == null || dlgFolderBrowser.SelectedPath == string.Empty) { return; }

            mOutputFolderPath = dlgFolderBrowser.SelectedPath;
            // Reapplies the size subfolder so the label shows the folder that files will actually
            // go to.
            SetSizeName();
            lblOutputFolder.Text = mOutputFolderPath + mOutputSizeName;
            SaveAppSettings();

        }

        private void trbZoomLevel_ValueChanged(object sender, EventArgs e)
        {

            // The track bar moves from -10 to 10; each change reconverts the current image with
            // the new zoom value.
            if (mInputFileName.Length == 0) { return; }
            ConvertImage();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Clears lbxFiles first, so checking every item below adds each file name exactly
            // once.
            btnUnSelectAll_Click(sender, e);
            for (int i = 0; i < this.lbxSelectFiles.Items.Count; i++)
            {
                // Selecting before checking makes the item the SelectedItem that
                // lbxSelectFiles_ItemCheck adds to lbxFiles.
                this.lbxSelectFiles.SetSelected(i, true);
                this.lbxSelectFiles.SetItemChecked(i, true);
            }
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            // Emptying lbxFiles directly keeps it in step, because the ItemCheck handler removes
            // by the selected item and not by the item being unchecked.
            lbxFiles.Items.Clear();
            for (int i = 0; i < this.lbxSelectFiles.Items.Count; i++)
            {
                this.lbxSelectFiles.SetItemChecked(i, false);
                // Each selection loads that file's preview, so the last item ends up shown.
                this.lbxSelectFiles.SetSelected(i, true);
            }
        }

        private void lbxSelectFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lbxSelectFiles.SelectedItem == null) { return; }
            LoadPreviewImage((string)this.lbxSelectFiles.SelectedItem);
        }

        private void PopulateFiles()
        {
            // With no input folder, Start is disabled and both lists keep their contents.
            if (mInputFolderPath == null || mInputFolderPath == string.Empty)
            {
                btnStart.Enabled = false;
                return;
            }
            else { btnStart.Enabled = true; }

            List<string> images = new List<string>();
            // Only the folder's top level is read; an invalid or missing path throws to the
            // caller.
            string[] fileList = System.IO.Directory.GetFiles(mInputFolderPath);

            foreach (string s in fileList)
            {
                // The extension match ignores case, so .JPG and .Png are accepted; all other files
                // are skipped.
                switch (Path.GetExtension(s).ToLower())
                {
                    case ".bmp":
                        images.Add(Path.GetFileName(s));
                        break;

                    case ".jpg":
                        images.Add(Path.GetFileName(s));
                        break;

                    case ".jpeg":
                        images.Add(Path.GetFileName(s));
                        break;

                    case ".png":
                        images.Add(Path.GetFileName(s));
                        break;

                }
            }

            // Both lists receive the same names, so lbxFiles starts with every file even in
            // automatic mode until SetStatus clears it.
            this.lbxFiles.Items.Clear();
            this.lbxFiles.Items.AddRange(images.ToArray());

            this.lbxSelectFiles.Items.Clear();
            this.lbxSelectFiles.Items.AddRange(images.ToArray());

            // A default output folder is set only when none is saved yet, so a chosen output
            // folder survives a new input folder.
            if (mOutputFolderPath == null || mOutputFolderPath == string.Empty)
            {
                // Set default image converted file path.
                mOutputFolderPath = Path.Combine(mInputFolderPath, "Converted");
            }
            lblOutputFolder.Text = mOutputFolderPath + mOutputSizeName;
        }

        private Image LoadOutImage()
        {
            return null;
        }

        private void ConvertImage()
        {
            // Nothing is converted until a file has been previewed through LoadPreviewImage.
            if (mInputFileName == "") { return; }

            pbxOutput.Image = null;
            pgbImage.Value = 0;
            pgbImage.Visible = false;

            // Bitmap.FromFile keeps the file open until the bitmap is disposed, which happens
            // below after the resize step.
            Bitmap inBitmap = (Bitmap)(Bitmap.FromFile(mInputFileName));

            pgbImage.Value = 5;

            // The palette image is loaded again on every conversion from the application folder
            // and is disposed once quantizing is done.
            Bitmap paletteBitmap = (Bitmap)Bitmap.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "def.BMP"));

            int nWidth = 0;
            int nHeight = 0;

            // Codes 0 to 9 are fixed target sizes; for example, code 3 gives 66 by 49.
            switch (mintSize)
            {
                case 0:	//Seriy Graph 324x159
                    nWidth = 324; nHeight = 159;
                    break;
                case 1:	//Seriy Media 480x234
                    nWidth = 480; nHeight = 234;
                    break;
                case 2:	//PTD/SP Series 84x47
                    nWidth = 84; nHeight = 47;
                    break;
                case 3:	//Ishida SR-2000 66x49
                    nWidth = 66; nHeight = 49;
                    break;
                case 4:	//Ishida SR-2000 135x49
                    nWidth = 135; nHeight = 49;
                    break;
                case 5:	//Ishida SR-2000 135x101
                    nWidth = 135; nHeight = 101;
                    break;
                case 6:	//Ishida SR-2000 122x94
                    nWidth = 122; nHeight = 94;
                    break;
                case 7:	//Ishida SR-2000 244x141
                    nWidth = 244; nHeight = 141;
                    break;
                case 8:	//Ishida SR-2000 122x101
                    nWidth = 122; nHeight = 101;
                    break;
                case 9:	//Ishida SR-2000 244x153
                    nWidth = 244; nHeight = 153;
                    break;
                default: //Custom
                    // Custom sizes take positive integers from the boxes; a blank, zero or
                    // non-numeric entry becomes 10 and is written back to the box.
                    if (IsNumeric(tbCustomWidth.Text) && Convert.ToInt32(tbCustomWidth.Text) > 0) { nWidth = Convert.ToInt32(tbCustomWidth.Text); }
                    else { nWidth = 10; tbCustomWidth.Text = nWidth.ToString(); }
                    if (IsNumeric(tbCustomHeight.Text) && Convert.ToInt32(tbCustomHeight.Text) > 0) { nHeight = Convert.ToInt32(tbCustomHeight.Text); }
                    else { nHeight = 10; tbCustomHeight.Text = nHeight.ToString(); }
                    break;
            }

            //rotate 90 degree 
            if (mintRotationAngle > 0)
            {
                System.Drawing.IshidaImageLib.ImageResize.IRotate oRotate = new ImageRotate();
                // The pre-rotation bitmap is disposed after Rotate returns a new one; the same
                // hand-off repeats for the resize step.
                Bitmap sourceBitmap = inBitmap;
                inBitmap = (Bitmap)oRotate.Rotate(inBitmap, mintRotationAngle);
                sourceBitmap.Dispose();
                oRotate = null;
            }

            System.Drawing.IshidaImageLib.ImageResize.IResize oResize = new ImageResize();

            Bitmap fullSizeBitmap = inBitmap;
            // The image is cut or scaled to the target size using the anchor code, track bar zoom
            // and the two anchor offsets.
            inBitmap = (Bitmap)oResize.Resize(inBitmap, nWidth, nHeight, mintAnchor, trbZoomLevel.Value, mintAnchorHorizontal, mintAnchorVertical);
            fullSizeBitmap.Dispose();

            pgbImage.Value = 20;

            System.Drawing.IshidaImageLib.ColorProcessing.IColor oColorChk = new System.Drawing.IshidaImageLib.ColorProcessing.ColorCheck();

            // The bitmap is checked against the palette image before quantizing.
            oColorChk.CheckColourTable(inBitmap, paletteBitmap);

            // Colours are reduced by an octree quantizer with Floyd-Steinberg dithering, driven
            // through a Euclidean quantizer wrapper.
            System.Drawing.IshidaImageLib.ColorProcessing.IColorQuantizer oQuantizer = new System.Drawing.IshidaImageLib.ColorProcessing.EuclideanQuantizer(
                new System.Drawing.IshidaImageLib.ColorProcessing.OctreeQuantizer(),
                new System.Drawing.IshidaImageLib.ColorProcessing.FloydSteinbergDithering());

            // The result is an 8-bit indexed bitmap built with the palette image; the intermediate
            // bitmaps are released right after.
            outBitmap = oQuantizer.Convert(inBitmap, paletteBitmap, PixelFormat.Format8bppIndexed);
            inBitmap.Dispose();
            paletteBitmap.Dispose();

            pgbImage.Value = 90;

            pgbImage.Value = 100;

            // The preview keeps showing the bitmap even after outBitmap is set to null below.
            pbxOutput.Image = outBitmap;
            pgbImage.Visible = false;
            // Automatic mode writes the file straight away under the size subfolder and increments
            // the running number; manual mode enables Save.
            if (mintMode == 0)
            {
                CheckDir(mOutputFolderPath + mOutputSizeName);
                mOutPutFileName = mOutputFolderPath + mOutputSizeName + GetOutFileName();
                SaveBitmapFile(mOutPutFileName, outBitmap);
                outBitmap = null;
            }
            else { btnSave.Enabled = true; }
        }

        private void CheckDir(string sFolderName)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(sFolderName);
                // Create does nothing when the folder already exists; a failure is reported and
                // the caller then carries on.
                di.Create();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error - ImageConverter - CheckDir", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string GetOutFileName()
        {
            // Starts with a directory separator because callers append the result directly to the
            // folder path.
            string sOutFileEnd = Path.DirectorySeparatorChar.ToString();
            switch (mintFileName)
            {
                case 0:
                    sOutFileEnd += M_OUTFILE_START;
                    // For example, mintLastImage 7 pads to 007, and 1000 stays 1000 since PadLeft
                    // never cuts.
                    sOutFileEnd += RightJustZero(mintLastImage, 3);
                    sOutFileEnd += M_OUTFILE_EXT;
                    break;
                case 1:
                    sOutFileEnd += Path.GetFileNameWithoutExtension(mInputFileName);
                    // In original-name mode the suffix box text is placed between the source name
                    // and .BMP, so photo with suffix _s gives photo_s.BMP.
                    sOutFileEnd += tbFileNameExt.Text;
                    sOutFileEnd += M_OUTFILE_EXT;
                    break;
            }
            return sOutFileEnd;
        }

        private void SetStatus()
        {
            switch (mintMode)
            {
                case 0:
                    // Automatic mode hides lbxFiles and empties it, so only files checked in
                    // lbxSelectFiles get converted; anchor and zoom controls are disabled.
                    lbxFiles.Items.Clear();
                    lbxFiles.Visible = false;
                    lbxSelectFiles.Visible = true;
                    btnSave.Visible = false;
                    gbxResizeOptions.Enabled = false;
                    btnSelectAll.Visible = true;
                    btnUnSelectAll.Visible = true;
                    break;
                case 1:
                    // Manual mode refills lbxFiles with every file, since it may have been emptied
                    // in automatic mode.
                    PopulateFiles();
                    lbxFiles.Visible = true;
                    lbxSelectFiles.Visible = false;
                    btnSave.Visible = true;
                    // Save becomes usable only after a conversion in ConvertImage enables it.
                    btnSave.Enabled = false;
                    gbxResizeOptions.Enabled = true;
                    btnSelectAll.Visible = false;
                    btnUnSelectAll.Visible = false;
                    break;
                default:
                    break;
            }
        }

        private string RightJustZero(int nInput, int nDigits)
        {
            string strPadded = nInput.ToString();
            strPadded = strPadded.PadLeft(nDigits, '0');
            return strPadded;
        }

        private void FillSizeCombo()
        {
            cmbSize.Items.Clear();

            // Scans size codes 0 to 10; a caption starting with // hides that size, and the next
            // visible one takes the lower combo index.
            for (int i = 0; i < 11; i++)
            {
                if (!mSizeNames[i].StartsWith("//"))
                {
                    mintSizes[cmbSize.Items.Count] = i;
                    cmbSize.Items.Add(mSizeNames[i]);
                    // Reselects the saved size; setting SelectedIndex raises
                    // cmbSize_SelectedIndexChanged during the fill.
                    if (i == mintSize) { cmbSize.SelectedIndex = cmbSize.Items.Count - 1; }
                }
            }

        }

        private void SetMode()
        {
            switch (mintMode)
            {
                case 0: rbModeAuto.Checked = true; break;
                case 1: rbModeManual.Checked = true; break;
            }

            switch (mintFileName)
            {
                case 0:
                    rbFileNameIshida.Checked = true;
                    tbFileNumber.Enabled = true;
                    tbFileNameExt.Enabled = false;
                    break;
                case 1:
                    rbFileNameOriginal.Checked = true;
                    tbFileNumber.Enabled = false;
                    tbFileNameExt.Enabled = true;
                    break;
            }
            // Setting this raises tbFileNumber_TextChanged, which resets mintLastImage to 1 on
            // every start.
            this.tbFileNumber.Text = "1";
        }

        private void SaveAppSettings()
        {
            try
            {
                PrilaNor.Properties.Settings.Default["strInputFolder"] = mInputFolderPath;
                PrilaNor.Properties.Settings.Default["strOutPutFolder"] = mOutputFolderPath;
                PrilaNor.Properties.Settings.Default["convMode"] = mintMode;
                PrilaNor.Properties.Settings.Default["convSize"] = mintSize;
                PrilaNor.Properties.Settings.Default["fileName"] = mintFileName;
                // The culture name is stored, and ReadAppSettings builds a CultureInfo from it on
                // the next start.
                PrilaNor.Properties.Settings.Default["langId"] = ci.Name;
                // Every handler that changes a mode, folder, size or language calls this, so
                // settings are written to disk immediately.
                PrilaNor.Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error - ImageConverter - SaveAppSettings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void ReadAppSettings()
        {
            try
            {
                mInputFolderPath = PrilaNor.Properties.Settings.Default["strInputFolder"].ToString();
                mOutputFolderPath = PrilaNor.Properties.Settings.Default["strOutPutFolder"].ToString();
                mintMode = (int)PrilaNor.Properties.Settings.Default["convMode"];
                mintSize = (int)PrilaNor.Properties.Settings.Default["convSize"];
                mintFileName = (int)PrilaNor.Properties.Settings.Default["fileName"];
                ci = new CultureInfo(PrilaNor.Properties.Settings.Default["langId"].ToString());
            }
            catch (ConfigurationException ex)
            {
                // The corrupted settings file path comes from the inner ConfigurationException
                // when one exists, otherwise from the caught one.
                string filename = ((ConfigurationException)(ex.InnerException ?? ex)).Filename;
                MessageBox.Show("PrilaNor has detected that your user settings file has become corrupted. \nThis may be due to a crash or improper exiting of the program. PrilaNor must reset your \nuser settings in order to continue. \n\nIshida Image converter will close automatically! \nPlease restart PrilaNor after pressing Ok button!", "Error - Ishida Image Conveter - ReadAppSettings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The user settings file is deleted and the process is killed, so the next start
                // runs with default settings.
                File.Delete(filename);
                PrilaNor.Properties.Settings.Default.Reload();
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception ex)
            {
                // Any other read error only shows a message, and the fields keep their initial
                // values.
                MessageBox.Show(ex.ToString(), "Error - ImageConverter - ReadAppSettings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void SaveBitmapFile(string fullpath, Bitmap bitmapdata)
        {
            // BMP is always the format written, whatever extension the path has.
            bitmapdata.Save(fullpath, System.Drawing.Imaging.ImageFormat.Bmp);
            // Only numbered naming advances the counter; writing it to the box also raises
            // tbFileNumber_TextChanged, which parses the same value.
            if (mintFileName == 0)
            {
                mintLastImage++;
                this.tbFileNumber.Text = mintLastImage.ToString();
            }
        }

        private void SaveJpegFile(string fullpath, Bitmap bitmapdata)
        {

            bitmapdata.Save(fullpath, System.Drawing.Imaging.ImageFormat.Jpeg);
            if (mintFileName == 0)
            {
                mintLastImage++;
                this.tbFileNumber.Text = mintLastImage.ToString();
            }
        }

        /// <summary>
        /// True only for text that parses as an int; decimals, blanks and values outside the int
        /// range give false.
        /// </summary>
        private static bool IsNumeric(object value)
        {
            try
            {
                int.Parse(value.ToString());
                return true;
            }
            catch (FormatException) { return false; }
            catch (OverflowException) { return false; }
        }

        private void SetSizeName()
        {
            switch (mintSize)
            {
                // Folder names carry a leading backslash so they can be appended straight to
                // mOutputFolderPath.
                case 0: mOutputSizeName = @"\UNI324x159"; break;
                case 1: mOutputSizeName = @"\UNI480x234"; break;
                case 2: mOutputSizeName = @"\UNI84x47"; break;
                case 3: mOutputSizeName = @"\SR66x49"; break;
                case 4: mOutputSizeName = @"\SR135x49"; break;
                case 5: mOutputSizeName = @"\SR135x101"; break;
                case 6: mOutputSizeName = @"\SR122x94"; break;
                case 7: mOutputSizeName = @"\SR244x141"; break;
                case 8: mOutputSizeName = @"\SR122x102"; break;
                case 9: mOutputSizeName = @"\SR244x153"; break;
                default: mOutputSizeName = @"\Custom"; break;
            }
            // Backslashes are converted to the platform directory separator.
            mOutputSizeName = mOutputSizeName.Replace('\\', Path.DirectorySeparatorChar);
        }

        private void LoadPreviewImage(string sFile)
        {
            // Rotation resets only when a different file is chosen, so reselecting the same file
            // keeps its rotation.
            if (Path.Combine(mInputFolderPath, sFile) != mInputFileName)
            {
                mInputFileName = Path.Combine(mInputFolderPath, sFile);
                mintRotationAngle = 0;
            }

            // The previous preview is disposed before the new one loads, which releases its file
            // handle.
            if (pbxOriginal.Image != null) { pbxOriginal.Image.Dispose(); }
            this.pbxOriginal.Image = null;
            Bitmap tempBitmap = (Bitmap)(Bitmap.FromFile(mInputFileName));
            pbxOriginal.Image = tempBitmap;
            // Shows the pixel format and original dimensions in the image data labels.
            lblOrigImage.Text = tempBitmap.PixelFormat.ToString();
            lblOrigWidth.Text = tempBitmap.Width.ToString();
            lblOrigHeight.Text = tempBitmap.Height.ToString();
        }

        private void LoadLanguage()
        {
            try
            {

                // Each control's text comes from a key built as ImageConverter_ plus the control
                // name, in the current culture.
                this.btnBrowse.Text = getResString(this.btnBrowse);
                this.btnSelectAll.Text = getResString(this.btnSelectAll);
                this.btnUnSelectAll.Text = getResString(this.btnUnSelectAll);
                this.gbxSource.Text = getResString(this.gbxSource);
                this.gbxImageData.Text = getResString(this.gbxImageData);
                this.lblImageFormat.Text = getResString(this.lblImageFormat);
                this.lblImageWidth.Text = getResString(this.lblImageWidth);
                this.lblImageHeight.Text = getResString(this.lblImageHeight);
                this.gbxOutPutPreview.Text = getResString(this.gbxOutPutPreview);
                this.btnStart.Text = getResString(this.btnStart);
                this.btnSave.Text = getResString(this.btnSave);
                this.gbxMode.Text = getResString(this.gbxMode);
                this.gbxFileName.Text = getResString(this.gbxFileName);
                this.gbxSize.Text = getResString(this.gbxSize);
                this.gbxCustomSize.Text = getResString(this.gbxCustomSize);
                this.gbxResizeOptions.Text = getResString(this.gbxResizeOptions);
                this.gbxAnchorPosition.Text = getResString(this.gbxAnchorPosition);
                this.lblZoomLevel.Text = getResString(this.lblZoomLevel);
                this.rbModeAuto.Text = getResString(this.rbModeAuto);
                this.rbModeManual.Text = getResString(this.rbModeManual);
                this.gbxOutputFolder.Text = getResString(this.gbxOutputFolder);

                this.lblChangeOutput.Text = getResString(this.lblChangeOutput);
                this.lblOpenExplorer.Text = getResString(this.lblOpenExplorer);
                this.rbFileNameIshida.Text = getResString(this.rbFileNameIshida);
                this.rbFileNameOriginal.Text = getResString(this.rbFileNameOriginal);
                this.lblSizeWidth.Text = getResString(this.lblSizeWidth);
                this.lblSizeHeight.Text = getResString(this.lblSizeHeight);
                this.tabPage1.Text = getResString(this.tabPage1);
                this.tabPage2.Text = getResString(this.tabPage2);
                this.mnuFile.Text = getResString(this.mnuFile);
                this.mnuHelp.Text = getResString(this.mnuHelp);
                this.mnuAbout.Text = getResString(this.mnuAbout);
                this.mnuOpenFolder.Text = getResString(this.mnuOpenFolder);
                this.mnuExit.Text = getResString(this.mnuExit);
                this.mnuEdit.Text = getResString(this.mnuEdit);
                this.mnuLanguage.Text = getResString(this.mnuLanguage);
                this.mnuSetLanguage2.Text = getResString(this.mnuSetLanguage2);
                this.btnRotate.Text = getResString(this.btnRotate);

                // The size captions are read here as well, so switching language rebuilds the size
                // combo with translated items.
                mSizeNames[0] = resourceMgr.GetString("ImageConverter_cmbSizeItem_1", ci);
                mSizeNames[1] = resourceMgr.GetString("ImageConverter_cmbSizeItem_2", ci);
                mSizeNames[2] = resourceMgr.GetString("ImageConverter_cmbSizeItem_3", ci);
                mSizeNames[3] = resourceMgr.GetString("ImageConverter_cmbSizeItem_4", ci);
                mSizeNames[4] = resourceMgr.GetString("ImageConverter_cmbSizeItem_5", ci);
                mSizeNames[5] = resourceMgr.GetString("ImageConverter_cmbSizeItem_6", ci);
                mSizeNames[6] = resourceMgr.GetString("ImageConverter_cmbSizeItem_7", ci);
                mSizeNames[7] = resourceMgr.GetString("ImageConverter_cmbSizeItem_8", ci);
                mSizeNames[8] = resourceMgr.GetString("ImageConverter_cmbSizeItem_9", ci);
                mSizeNames[9] = resourceMgr.GetString("ImageConverter_cmbSizeItem_10", ci);
                mSizeNames[10] = resourceMgr.GetString("ImageConverter_cmbSizeItem_11", ci);

                FillSizeCombo();

                // The title keeps its designer text while resource loading is flagged as failed.
                if (mintError != 10) { this.Text = resourceMgr.GetString("ImageConverter", ci); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error - ImageConverter - getResString", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private string getResString(Control Ctrl)
        {
            string sCtrl = string.Empty;
            // After a failed English lookup every later call returns the control's current text
            // without trying again.
            if (mintError == 10) { return Ctrl.Text; }

            try
            {
                // Holding the current text first means a failed lookup returns the text the
                // control already had.
                sCtrl = Ctrl.Text;
                sCtrl = resourceMgr.GetString("ImageConverter_" + Ctrl.Name, ci);
            }
            catch (MissingManifestResourceException)
            {
                MessageBox.Show("Cannot open the iic resourses file for the culture:" + ci.Name, "Error - ImageConverter_getResString", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A missing English resource file sets the flag; a missing resource for any other
                // culture switches ci to en-US, so later controls are looked up in English.
                if (ci.Name == "en-US")
                {
                    sCtrl = Ctrl.Text;
                    mintError = 10;
                }
                else { ci = new CultureInfo("en-US"); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error - ImageConverter_getResString", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return sCtrl;
        }

        private string getResString(ToolStripMenuItem Ctrl)
        {
            string sCtrl = string.Empty;
            // Menu items use the same key pattern, but any failure only shows a plain message and
            // keeps the existing text.
            if (mintError == 10) { return Ctrl.Text; }
            try
            {
                sCtrl = Ctrl.Text;
                sCtrl = resourceMgr.GetString("ImageConverter_" + Ctrl.Name, ci);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return sCtrl;
        }

        private Bitmap ConvertToGrayscale(Bitmap source)
        {
            Bitmap bm = new Bitmap(source.Width, source.Height);

            for (int y = 0; y < bm.Height; y++)
            {
                for (int x = 0; x < bm.Width; x++)
                {

                    Color c = source.GetPixel(x, y);
                    int grayscales = (int)((c.R * 0.3) + (c.G * 0.59) + (c.B * .11));
                    bm.SetPixel(x, y, Color.FromArgb(grayscales, grayscales, grayscales));
                }
            }

            return bm;
        }

        private void btnAchorValuePlus_Click(object sender, EventArgs e)
        {
            // Doubles the anchor step, so clicks go 1, 2, 4, 8 and each arrow press moves 5 times
            // that.
            mintAnchorAdjustValue *= 2;
            lblAchorValue.Text = mintAnchorAdjustValue.ToString();
        }

        private void btnAchorValueMinus_Click(object sender, EventArgs e)
        {
            // Halving stops at 1, so the step never drops to zero.
            if (mintAnchorAdjustValue > 1)
            {
                mintAnchorAdjustValue = mintAnchorAdjustValue/2;
                lblAchorValue.Text = mintAnchorAdjustValue.ToString();
            }
        }

        private void tbFileNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Values that do not fit a 16-bit integer or are not numeric restore the box to
                // the last valid number; the box holds at most 3 characters.
                mintLastImage = Convert.ToInt16(tbFileNumber.Text);
            }
            catch
            {
                tbFileNumber.Text = mintLastImage.ToString();
            }
        }

        private void tbCustomWidth_Leave(object sender, EventArgs e)
        {
            // Leaving either custom box reconverts, which also puts the fallback value 10 back
            // into an invalid box.
            ConvertImage();
        }

        private void tbCustomHeight_Leave(object sender, EventArgs e)
        {
            ConvertImage();
        }

    }
}
