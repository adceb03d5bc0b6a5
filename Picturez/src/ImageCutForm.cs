/*
 * Crops and rotates one image file in a window. The constructor reads the file into memory and
 * hands it to an ImageCut control whose four sliders mark the cut. The left, right, top and bottom
 * number boxes are kept in step with those sliders: OnSliderMoved copies slider positions into the
 * boxes, and the ValueChanged handlers move the sliders back. Each box value is also written into
 * the Current fastcut of a Fastcuts collection loaded from XML, which can be saved under a name,
 * loaded again or removed through menus that UpdateFastcutToolStripMenuItems rebuilds. Every cut
 * or rotation goes through ProcessImage, which swaps the bitmap, adds an asterisk to the title and
 * builds a new ImageCut through CalcWindowSize.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using SBIP.Forms;

#endregion

namespace Picturez
{
    public partial class ImageCutForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Layout sizes in pixels, subtracted from the primary monitor size in Init and
        /// CalcWindowSize.
        /// </summary>
        private const byte TaskbarHeight = 45;
        private const byte NamebarMenubarToolbarHeight = 80;
        private const byte SpaceBetweenPanel = 10;
        private const byte ImagecutDistanceToImage = 50;

        #region Fields

        /// <summary>
        /// Flipped on every CheckedChanged of the landscape button. True makes the ratio
        /// width/height; false makes it height/width.
        /// </summary>
        private bool isLandScapeFormat = true;

        /// <summary>
        /// True only while SetGuiToCurrentFastcut fills the number boxes. It lets the ValueChanged
        /// handlers move the sliders even while imageCut has focus.
        /// </summary>
        private bool isSettingGuiToCurrentFastcut;

        private readonly Fastcuts fastcuts;

        /// <summary>
        /// Stays false through Init, so the TextChanged that CalcWindowSize triggers does not write
        /// the options file or touch imageCut. It is set true at the end of Init.
        /// </summary>
        private bool isComboBoxTextChangedEventSetted;

        /// <summary>
        /// Set by ProcessImage and cleared only by Save. While it is true, closing the form asks
        /// for confirmation.
        /// </summary>
        private bool isImageEdited;

        private readonly string path;

        /// <summary>
        /// The current working bitmap, replaced by ProcessImage after each cut or rotation.
        /// </summary>
        private Bitmap image;

        //the format of the file at path, that File > Save writes
        private ImageFormat format;

        /// <summary>
        /// Rebuilt by CalcWindowSize every time image changes, so its event handler and its place
        /// in WorkingPanel are set up again each time.
        /// </summary>
        private ImageCut imageCut;

        private LanguagesImageCut language;

        /// <summary>
        /// Kept between calls, so the name dialog reopens with the last name typed, including after
        /// the overwrite prompt is cancelled.
        /// </summary>
        private string tmpFastcutName = "Name";

        private static readonly string NL = Environment.NewLine;

        #endregion

        #region Properties

        /// <summary>
        /// Forwards to fastcuts.Current, so the number-box handlers write directly into the state
        /// that saving a fastcut later names and stores.
        /// </summary>
        private Fastcut Current
        {
            get { return fastcuts.Current; }
            set { fastcuts.Current = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// A file whose lowercased extension Program.IsImage refuses gets a message and Dispose,
        /// and the constructor returns before InitializeComponent. Otherwise the designer controls
        /// are created first, because Init moves and resizes them.
        /// </summary>
        public ImageCutForm(string path)
        {
            string extension = Path.GetExtension(path).ToLower();

            if (!Program.IsImage(extension))
            {
                // Keeps only the text after the last backslash: "C:\pics\a.jpg" becomes "a.jpg".
                // With no backslash, LastIndexOf gives -1, Remove(0, 0) removes nothing, and the
                // whole path is kept.
                string name = path.Remove(0, path.LastIndexOf('\\') + 1);
                MessageBoxOk.Show("\"" + name + "\" cannot be edit by Picturez.", "No supported image file");
                Dispose();
                return;
            }
            InitializeComponent();
            this.path = path;
            // Loaded before Init, because SetStrings, called from Init, builds the fastcut menus
            // from this collection.
            fastcuts = Program.LoadXml(XmlTypes.Fastcut) as Fastcuts;
            Init();
        }

        #endregion

        #region Methods

        private void Init()
        {
            // Appends the file name to the designer title, for example "Picturez - a.jpg".
            Text = Text + " - " + path.Remove(0, path.LastIndexOf('\\') + 1);
            language = new LanguagesImageCut();
            // Only a current culture other than "de" switches the table to English; for "de" the
            // table set by the LanguagesImageCut constructor stays.
            if (CultureInfo.CurrentCulture.TwoLetterISOLanguageName != "de")
            {
                language.Text = LanguagesImageCut.English;
            }

            // The window spans the primary monitor width and its height minus TaskbarHeight; a
            // 1920x1080 screen gives 1920x1035.
            Height = SystemInformation.PrimaryMonitorSize.Height - TaskbarHeight;
            Width = SystemInformation.PrimaryMonitorSize.Width;

            // With a 1035-pixel-high, 1920-pixel-wide window, the panel becomes 1035-80-10-25 =
            // 920 high and 1920-10-8 = 1902 wide.
            WorkingPanel.Height = Height - NamebarMenubarToolbarHeight - SpaceBetweenPanel - 25;
            WorkingPanel.Width = Width - SpaceBetweenPanel - 8;

            // Moves the options panel from the form into WorkingPanel, 10 pixels from its top
            // right corner; with the numbers above, x = 1902-200-10 = 1692.
            WorkingPanel.Controls.Add(CutOptionsPanel);
            CutOptionsPanel.Location = new Point(
                (WorkingPanel.Width - CutOptionsPanel.Width) - SpaceBetweenPanel, SpaceBetweenPanel);

            // Must come before CalcWindowSize, which builds ImageCut from image; it also sets
            // format for Save.
            image = NewBitmapFromPath();

            CalcWindowSize();
            SetStrings();

            isComboBoxTextChangedEventSetted = true;
        }

        /// <summary>
        /// Loads a Fastcut by its name.
        /// </summary>
        /// <param name="name">The name of the Fastcut.</param>
        private void LoadFastcut(string name)
        {
            // Current receives a clone, so later box edits do not change the stored entry. The
            // collection is saved with its new Current before the GUI is set to it.
            Fastcut fc = fastcuts.Find(name);
            Current = fc.Clone() as Fastcut;
            Program.SaveXml(fastcuts);
            SetGuiToCurrentFastcut();
        }

        private void ItemCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ItemInfoClick(object sender, EventArgs e)
        {
            Program.ShowInfoForm(Icon);
        }

        private void ItemLanguageClick(object sender, EventArgs e)
        {
            // Switches to the other string table, stores the choice as "Language;..." at index 5
            // of the options file, and relabels every control.
            if (language.Text == LanguagesImageCut.German)
            {
                IOFile.WriteLine(Program.OptionsFile, 5, "Language;English");
                language.Text = LanguagesImageCut.English;
                SetStrings();
            }
            else
            {
                IOFile.WriteLine(Program.OptionsFile, 5, "Language;German");
                language.Text = LanguagesImageCut.German;
                SetStrings();
            }
        }

        private void ItemUseFastCutClick(object sender, EventArgs e)
        {
            // Selects entry 0, which SetStrings labels with language.Text[12]. The ratio handler
            // then sets Ratio to 0, so an aspect ratio does not constrain the fastcut margins.
            mComboBox_ratio.SelectedIndex = 0;
            // With an empty Current name, a message is shown instead of loading anything.
            if (Current.Name == "")
            {
                MessageBoxOk.Show(language.Text[44], language.Text[43]);
            }
            else
            {
                // Reloads the stored fastcut of that name, which replaces any margin edits held in
                // Current.
                LoadFastcut(Current.Name);
            }
        }

        /// <summary>
        /// Click handler of each load entry made by UpdateFastcutToolStripMenuItems; the entry text
        /// is the fastcut name.
        /// </summary>
        private void LoadFastcutItemsClick(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                LoadFastcut(item.Text);
            }
        }

        /// <summary>
        /// Asks first. On OK it deletes by the entry's name, saves, and rebuilds both menus so the
        /// name leaves both the load and the remove lists.
        /// </summary>
        private void RemoveFastcutItemsClick(object sender, EventArgs e)
        {
            if (MessageBoxOkCancel.Show(language.Text[27], language.Text[30]) == DialogResult.Cancel)
            {
                return;
            }
            var item = sender as ToolStripMenuItem;
            if (item != null)
            {
                fastcuts.Remove(item.Text);
                Program.SaveXml(fastcuts);
                UpdateFastcutToolStripMenuItems();
            }
        }

        private void SaveFastcutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // StringDialog writes the typed name back into tmpFastcutName through ref.
            if (StringDialog.Show(ref tmpFastcutName, language.Text[13], language.Text[14], tmpFastcutName, "OK",
                                  language.Text[15]) == DialogResult.Cancel)
            {
                return;
            }
            if (fastcuts.Exists(tmpFastcutName))
            {
                // Cancel on the overwrite prompt reopens the name dialog through PerformClick so
                // another name can be typed; OK replaces the existing entry.
                if (MessageBoxOkCancel.Show(language.Text[19], language.Text[18]) == DialogResult.Cancel)
                {
                    SaveFastcutToolStripMenuItem.PerformClick();
                    return;
                }
                Current.Name = tmpFastcutName;
                // Current now carries the duplicate name and is removed from the collection before
                // its clone is added.
                fastcuts.Remove(Current);
            }
            else
            {
                Current.Name = tmpFastcutName;
            }
            // Stores a clone, so Current keeps following the GUI without altering the saved entry;
            // new and replaced entries go to the front.
            fastcuts.AddAsFirst(Current.Clone() as Fastcut);
            Program.SaveXml(fastcuts);
            UpdateFastcutToolStripMenuItems();
        }

        private void SaveToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Overwrites the source file in the format last read from it. This works because
            // NewBitmapFromPath reads the file into memory and leaves it unlocked. The Replace
            // removes every asterisk from the title.
            image.Save(path, format);
            isImageEdited = false;
            Text = Text.Replace("*", "");
        }

        private void SaveAsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The filter order fixes FilterIndex 1 to 7 as PNG, JPEG, BMP, TIFF, GIF, EMF, WMF.
            // Save As leaves isImageEdited and the asterisk as they are.
            var dialog = new SaveFileDialog();
            dialog.Filter = "PNG (*.png)|*.png|JPEG Files(*.jpg;*.jpeg)|*.jpg;*.jpeg|BMP (*.bmp)|*.bmp|TIFF Files(*.tif;*.tiff)|*.tif;*.tiff|GIF (*.gif)|*.gif|EMF (*.emf)|*.emf|WMF (*.wmf)|*.wmf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                switch (dialog.FilterIndex)
                {
                    case 1:
                        image.Save(dialog.FileName, ImageFormat.Png);
                        break;
                    case 2:
                        // A bitmap whose RawFormat is already JPEG uses the default Save; any
                        // other goes through JpegEncoder with 100 as its third argument.
                        if (image.RawFormat.Equals(ImageFormat.Jpeg))
                        {
                            image.Save(dialog.FileName, ImageFormat.Jpeg);
                        }
                        else
                        {
                            JpegEncoder.SaveJpeg(dialog.FileName, image, 100);
                        }
                        break;
                    case 3:
                        image.Save(dialog.FileName, ImageFormat.Bmp);
                        break;
                    case 4:
                        image.Save(dialog.FileName, ImageFormat.Tiff);
                        break;
                    case 5:
                        image.Save(dialog.FileName, ImageFormat.Gif);
                        break;
                    case 6:
                        image.Save(dialog.FileName, ImageFormat.Emf);
                        break;
                    case 7:
                        image.Save(dialog.FileName, ImageFormat.Wmf);
                        break;
                }
            }
        }

        /// <summary>
        /// Hands the area between the sliders to ProcessImage, which makes it the new image and
        /// builds a new ImageCut around it.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            ProcessImage(imageCut.GetCuttedImage());
        }

        /// <summary>
        /// Moves the left slider by zero, the same call the ratio handler ends with after setting
        /// Ratio.
        /// </summary>
        private void ButtonRatioClick(object sender, EventArgs e)
        {
            imageCut.MoveSlider(0, Slider.Left);
        }

        /// <summary>
        /// The box holds a margin from the lower edge, while BottomPosition is measured from the
        /// top. If the margin plus TopPosition would leave less than MinSizeOfImage, the box snaps
        /// back to the current margin. Otherwise the slider moves by the difference: with
        /// OriginalHeight 600, BottomPosition 550 and a new value of 80, it moves 600-550-80 = -30.
        /// The move is skipped while imageCut has focus outside fastcut loading, because then the
        /// value came from a drag.
        /// </summary>
        private void DownNumericUpDownValueChanged(object sender, EventArgs e)
        {
            Current.Bottom = (int) downNumericUpDown.Value;
            if (!imageCut.Focused || isSettingGuiToCurrentFastcut)
            {
                if (Current.Bottom + imageCut.TopPosition > imageCut.OriginalHeight - imageCut.MinSizeOfImage)
                {
                    downNumericUpDown.Value = imageCut.OriginalHeight - imageCut.BottomPosition;
                }
                else
                {
                    imageCut.MoveSlider(imageCut.OriginalHeight - imageCut.BottomPosition - Current.Bottom,
                                        Slider.Bottom);
                }
            }
        }

        /// <summary>
        /// Snaps back if the new left edge would come within MinSizeOfImage of RightPosition.
        /// Otherwise it moves by the difference: LeftPosition 20 and a new value of 35 move the
        /// slider 15.
        /// </summary>
        private void LeftNumericUpDownValueChanged(object sender, EventArgs e)
        {
            Current.Left = (int) leftNumericUpDown.Value;
            if (!imageCut.Focused || isSettingGuiToCurrentFastcut)
            {
                if (imageCut.RightPosition - Current.Left < imageCut.MinSizeOfImage)
                {
                    leftNumericUpDown.Value = imageCut.LeftPosition;
                }
                else
                {
                    imageCut.MoveSlider(Current.Left - imageCut.LeftPosition, Slider.Left);
                }
            }
        }

        /// <summary>
        /// Mirrors the bottom handler horizontally: OriginalWidth 800, RightPosition 760 (a margin
        /// of 40) and a new value of 60 give a move of 800-760-60 = -20.
        /// </summary>
        private void RightNumericUpDownValueChanged(object sender, EventArgs e)
        {
            Current.Right = (int) rightNumericUpDown.Value;
            if (!imageCut.Focused || isSettingGuiToCurrentFastcut)
            {
                if (Current.Right + imageCut.LeftPosition > imageCut.OriginalWidth - imageCut.MinSizeOfImage)
                {
                    rightNumericUpDown.Value = imageCut.OriginalWidth - imageCut.RightPosition;
                }
                else
                {
                    imageCut.MoveSlider(imageCut.OriginalWidth - imageCut.RightPosition - Current.Right,
                                        Slider.Right);
                }
            }
        }

        /// <summary>
        /// Snaps back if BottomPosition would lie less than MinSizeOfImage below the new top.
        /// Otherwise it moves by the difference from TopPosition.
        /// </summary>
        private void UpNumericUpDownValueChanged(object sender, EventArgs e)
        {
            Current.Top = (int) upNumericUpDown.Value;
            if (!imageCut.Focused || isSettingGuiToCurrentFastcut)
            {
                if (imageCut.BottomPosition - Current.Top < imageCut.MinSizeOfImage)
                {
                    upNumericUpDown.Value = imageCut.TopPosition;
                }
                else
                {
                    imageCut.MoveSlider(Current.Top - imageCut.TopPosition, Slider.Top);
                }
            }
        }

        private void RotationNumericUpDownValueChanged(object sender, EventArgs e)
        {
            // Returns early when the value already matches Current. This makes the KeyUp call and
            // SetGuiToCurrentFastcut harmless when nothing changed.
            if (Current.Rotation == RotationNumericUpDown.Value) return;
            Current.Rotation = (int)RotationNumericUpDown.Value;
            // Negative values wrap by 3600, so -900 becomes 2700 and -3600 becomes 0.
            if (Current.Rotation < 0) Current.Rotation += 3600;
            // A full turn or zero reloads the unrotated file instead of running the filter.
            if (Current.Rotation == 0 || Current.Rotation == 3600)
            {
                ProcessImage(NewBitmapFromPath());
                return;
            }
            // The value maps to (3600 - value) / 10.0: 2700 gives 90.0 and 900 gives 270.0. Each
            // rotation starts from a fresh copy of the file, so angles do not stack, and any
            // earlier cut is discarded.
            RotateBilinear r = new RotateBilinear((3600 - Current.Rotation) / 10.0, false);
            // The freshly loaded source is disposed after Apply; the result is what ProcessImage
            // keeps.
            using (Bitmap source = NewBitmapFromPath())
            {
                ProcessImage(r.Apply(source));
            }
        }

        /// <summary>
        /// KeyUp reruns the ValueChanged logic so typed digits take effect at once. Enter moves
        /// focus to imageCut, after which box changes caused by drags are not pushed back to the
        /// sliders. The four margin KeyUp handlers below follow the same pattern.
        /// </summary>
        private void RotationNumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            RotationNumericUpDownValueChanged(sender, e);
            if (e.KeyCode == Keys.Enter) imageCut.Focus();
        }

        private void LeftNumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            LeftNumericUpDownValueChanged(sender, e);
            if (e.KeyCode == Keys.Enter) imageCut.Focus();
        }

        private void RightNumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            RightNumericUpDownValueChanged(sender, e);
            if (e.KeyCode == Keys.Enter) imageCut.Focus();
        }

        private void UpNumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            UpNumericUpDownValueChanged(sender, e);
            if (e.KeyCode == Keys.Enter) imageCut.Focus();
        }

        private void DownNumericUpDownKeyUp(object sender, KeyEventArgs e)
        {
            DownNumericUpDownValueChanged(sender, e);
            if (e.KeyCode == Keys.Enter) imageCut.Focus();
        }

        private void ComboBoxRatioSelectedIndexChanged(object sender, EventArgs e)
        {
            // The first entry, language.Text[12], means any ratio: Ratio becomes 0 and the
            // orientation and ratio button controls are disabled.
            if (mComboBox_ratio.Text == language.Text[12])
            {
                imageCut.Ratio = 0;
                mRadioButton_landscapeFormat.Enabled = false;
                mRadioButton_portraitFormat.Enabled = false;
                mButton_ratio.Enabled = false;
                return;
            }
            mRadioButton_landscapeFormat.Enabled = true;
            mRadioButton_portraitFormat.Enabled = true;
            mButton_ratio.Enabled = true;
            string ratio = mComboBox_ratio.Text;
            // Parses "W x H": the text before the first space is the width, and the text from the
            // last space on is the height. "13 x 18" gives 13/18 ≈ 0.722 in landscape and 18/13 ≈
            // 1.385 in portrait.
            float width = float.Parse(ratio.Substring(0, ratio.IndexOf(' ')));
            float height = float.Parse(ratio.Substring(ratio.LastIndexOf(' '), ratio.Length - ratio.LastIndexOf(' ')));
            if (isLandScapeFormat)
            {
                imageCut.Ratio = width/height;
            }
            else
            {
                imageCut.Ratio = height/width;
            }
            imageCut.MoveSlider(0, Slider.Left);
        }

        private void ComboBoxLineStrengthTextChanged(object sender, EventArgs e)
        {     
            byte lineStrength;
            // Accepts 0 to 7. Other text, a negative number or a value over 7 resets the box to
            // "3", which raises this handler again with valid text.
            if (!byte.TryParse(ComboBox_LineStrength.Text, out lineStrength) || lineStrength > 7) 
            { 
                ComboBox_LineStrength.Text = "3"; 
                lineStrength = 3;
            }
            if (isComboBoxTextChangedEventSetted)
            {
                string data = "LineStrength" + ";" + ComboBox_LineStrength.Text;
                // Stores "LineStrength;n" at index 4 of the options file, the same index
                // ReadByte(4) reads in CalcWindowSize.
                IOFile.WriteLine(Program.OptionsFile, 4, data);
                imageCut.LineStrength = lineStrength;
                imageCut.Refresh();
            }
        }

        private void RadioButtonLandscapeFormatCheckedChanged(object sender, EventArgs e)
        {
            // Wired only to the landscape button, and its CheckedChanged fires on both check and
            // uncheck. The ratio is then recomputed for the new orientation.
            isLandScapeFormat = !isLandScapeFormat;
            ComboBoxRatioSelectedIndexChanged(sender, e);
        }

        private Bitmap NewBitmapFromPath()
        {
            //from a copy in memory: the file stays free to be saved over
            var newImage = new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
            // Records the file's format for Save; 32-bit RGB and ARGB bitmaps are then passed
            // through ImageConverter.ARGBToRGB.
            format = newImage.RawFormat;
            if (newImage.PixelFormat == PixelFormat.Format32bppRgb ||
                newImage.PixelFormat == PixelFormat.Format32bppArgb)
            {
                newImage = ImageConverter.ARGBToRGB(newImage);
            }
            return newImage;
        }

        /// <summary>
        /// Resets all slider values and moves the sliders back to left, right, top and bottom.
        /// </summary>
        private void ResetSlidersAndValues()
        {
            // Each call moves a slider by its distance to the image edge: left by -LeftPosition to
            // 0, right by OriginalWidth - RightPosition to the full width, and the same for top
            // and bottom.
            imageCut.MoveSlider(-imageCut.LeftPosition, Slider.Left);
            imageCut.MoveSlider(imageCut.OriginalWidth - imageCut.RightPosition, Slider.Right);
            imageCut.MoveSlider(-imageCut.TopPosition, Slider.Top);
            imageCut.MoveSlider(imageCut.OriginalHeight - imageCut.BottomPosition, Slider.Bottom);
        }

        /// <summary>
        /// Sets the GUI to the values of the current Fastcut.
        /// </summary>
        private void SetGuiToCurrentFastcut()
        {
            isSettingGuiToCurrentFastcut = true;

            // Cloned first, because resetting the sliders and setting the boxes write into Current
            // through the ValueChanged handlers.
            var fc = (Fastcut)Current.Clone();

            ResetSlidersAndValues();

            // Aligns Current with the box, so the rotation handler's early return fails only when
            // fc.Rotation differs, and only then rotates and rebuilds imageCut.
            Current.Rotation = (int)RotationNumericUpDown.Value;
            RotationNumericUpDown.Value = fc.Rotation;

            // Rejects margins that leave less than MinSizeOfImage on either axis. For example,
            // width 800, MinSizeOfImage 50, left 400 and right 380 give 780 > 750, so the fastcut
            // is rejected, the file is reloaded and a message is shown.
            if ((imageCut.OriginalWidth - imageCut.MinSizeOfImage < fc.Right + fc.Left) ||
                (imageCut.OriginalHeight - imageCut.MinSizeOfImage < fc.Top + fc.Bottom))
            {
                MessageBoxOk.Show(language.Text[42], language.Text[43]);
                ProcessImage(NewBitmapFromPath());
            }
            else
            {
                leftNumericUpDown.Value = fc.Left;
                rightNumericUpDown.Value = fc.Right;
                upNumericUpDown.Value = fc.Top;
                downNumericUpDown.Value = fc.Bottom;
            }
            isSettingGuiToCurrentFastcut = false;
        }

        /// <summary>
        /// Sets all strings as GUI.
        /// </summary>
        private void SetStrings()
        {
            // The indexes must match the LanguagesImageCut tables; the same indexes are used in
            // the message boxes and tooltips.
            mLabel_cutOptions.Text = language.Text[0];
            mLabel_aspectRatio.Text = language.Text[1];
            mRadioButton_landscapeFormat.Text = language.Text[2];
            mRadioButton_portraitFormat.Text = language.Text[3];
            mLabel_cuttingHandle.Text = language.Text[4];
            mLabel_left.Text = language.Text[5];
            mLabel_right.Text = language.Text[6];
            mLabel_up.Text = language.Text[7];
            mLabel_down.Text = language.Text[8];
            mLabel_picDimensions.Text = language.Text[9];
            mLabel_original.Text = language.Text[10];
            mLabel_new.Text = language.Text[11];
            mComboBox_ratio.Text = language.Text[12];
            // Relabels item 0 so the ratio handler's text comparison with language.Text[12] holds
            // in both languages. The menus are rebuilt so tooltips use the new language.
            mComboBox_ratio.Items[0] = language.Text[12];
            mItem_File.Text = language.Text[17];
            Item_close.Text = language.Text[20];
            mItem_options.Text = language.Text[22];
            mItem_useFastCut.Text = language.Text[23];
            mItem_LineStrength.Text = language.Text[26];
            mItem_language.Text = language.Text[31];
            mButton_ratio.Text = language.Text[32];
            saveToolStripMenuItem.Text = language.Text[38];
            saveAsToolStripMenuItem.Text = language.Text[39];
            lbRotation.Text = language.Text[40];
            lbRotateAngle.Text = language.Text[41];
            FastcutsToolStripMenuItem.Text = language.Text[24];
            SaveFastcutToolStripMenuItem.Text = language.Text[16];
            RemoveFastcutToolStripMenuItem.Text = language.Text[21];
            UpdateFastcutToolStripMenuItems();
        }

        private void CalcWindowSize()
        {
            // Space left for the image: with a 1920-pixel-wide window, 1920-200-20-50 = 1650 wide,
            // and 920-50 = 870 high.
            float w = Width - CutOptionsPanel.Width - SpaceBetweenPanel*2 - ImagecutDistanceToImage;
            float h = WorkingPanel.Height - ImagecutDistanceToImage;
            imageCut = new ImageCut(image, w, h);
            // Subscribes on the new instance; ProcessImage disposes the previous one before this
            // runs.
            imageCut.OnSliderMoved += OnSliderMoved;
            imageCut.DistanceToImage = ImagecutDistanceToImage;
            imageCut.LineStrength = ReadByte(4);
            imageCut.ColorRolloverSlider = Color.Red;
            imageCut.Initialize();
            // Centres the control in the part of WorkingPanel left of the options panel: an
            // ImageCut 1200 wide gives (1902-200-10-1200)/2 = 246.
            int x = (WorkingPanel.Width - CutOptionsPanel.Width - SpaceBetweenPanel - imageCut.Width)/2;
            int y = (WorkingPanel.Height - imageCut.Height)/2;
            imageCut.Location = new Point(x, y);
            WorkingPanel.Controls.Add(imageCut);
            ComboBox_LineStrength.Text = imageCut.LineStrength.ToString(CultureInfo.InvariantCulture);
            mLabel_origDimension.Text = imageCut.OriginalWidth + " x " + imageCut.OriginalHeight;
            // Maxima are set before OnSliderMoved fills the boxes, since NumericUpDown throws
            // ArgumentOutOfRangeException for a Value above Maximum.
            leftNumericUpDown.Maximum = imageCut.OriginalWidth;
            rightNumericUpDown.Maximum = imageCut.OriginalWidth;
            upNumericUpDown.Maximum = imageCut.OriginalHeight;
            downNumericUpDown.Maximum = imageCut.OriginalHeight;
            OnSliderMoved();
        }

        /// <summary>
        /// Updates the items into the FastcutsToolStripMenuItems.
        /// </summary>
        private void UpdateFastcutToolStripMenuItems()
        {
            // The first three existing entries (save, remove, separator) are kept, then one load
            // entry per fastcut follows, so those three must stay first.
            var items = new ToolStripItem[fastcuts.All.Count + 3];
            items[0] = FastcutsToolStripMenuItem.DropDownItems[0]; // Save fastcuts
            items[1] = FastcutsToolStripMenuItem.DropDownItems[1]; // Remove fastcuts
            items[2] = FastcutsToolStripMenuItem.DropDownItems[2]; // Separator

            int n = 3;
            foreach (Fastcut fc in fastcuts.All)
            {
                var item = new ToolStripMenuItem();
                item.AutoToolTip = true;
                item.Size = new Size(154, 22);
                item.Text = fc.Name;
                item.ToolTipText = GetToolTipTextOfFastcutToolStripMenuItems(fc);
                item.Click += LoadFastcutItemsClick;
                items[n] = item;
                n++;
            }
            FastcutsToolStripMenuItem.DropDownItems.Clear();
            FastcutsToolStripMenuItem.DropDownItems.AddRange(items);

            // The remove menu gets its own item objects, because a ToolStripItem can belong to
            // only one collection at a time.
            items = new ToolStripItem[fastcuts.All.Count];
            n = 0;
            foreach (Fastcut fc in fastcuts.All)
            {
                var item = new ToolStripMenuItem();
                item.AutoToolTip = true;
                item.Size = new Size(154, 22);
                item.Text = fc.Name;
                item.ToolTipText = GetToolTipTextOfFastcutToolStripMenuItems(fc);
                item.Click += RemoveFastcutItemsClick;
                items[n] = item;
                n++;
            }
            RemoveFastcutToolStripMenuItem.DropDownItems.Clear();
            RemoveFastcutToolStripMenuItem.DropDownItems.AddRange(items);
        }

        /// <summary>
        /// Gets a ToolTipText for a Fastcut's item.
        /// </summary>
        /// <param name="fc">The Fastcut.</param>
        /// <returns></returns>
        private string GetToolTipTextOfFastcutToolStripMenuItems(Fastcut fc)
        {
            // Each tooltip line drops the first character of the label string and appends the
            // value, one line each for left, right, top, bottom and rotation.
            string result = language.Text[5].Substring(1) + ": " + fc.Left + NL;
            result = result + language.Text[6].Substring(1) + ": " + fc.Right + NL;
            result = result + language.Text[7].Substring(1) + ": " + fc.Top + NL;
            result = result + language.Text[8].Substring(1) + ": " + fc.Bottom + NL;
            result = result + language.Text[41].Substring(1) + ": " + fc.Rotation + NL;
            return result;
        }

        /// <summary>
        /// When the user presses a key, this method will be called. Here you can handle pressed keys.
        /// </summary>
        /// <param name="keyData">The key code which is being pressed.</param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Arrow keys move the selected slider by one: Left and Right move the vertical ones,
            // Up and Down the horizontal ones. Tab and Shift+Tab cycle a fixed ring: ratio combo,
            // left, right, up, down, rotation, OK. Focus anywhere else jumps to the combo.
            // Returning true marks the key as handled.
            switch (keyData)
            {
                case Keys.Left:
                    imageCut.MoveSelectedVerticalSlider(-1);
                    break;
                case Keys.Right:
                    imageCut.MoveSelectedVerticalSlider(1);
                    break;
                case Keys.Up:
                    imageCut.MoveSelectedHorizontalSlider(-1);
                    break;
                case Keys.Down:
                    imageCut.MoveSelectedHorizontalSlider(1);
                    break;
                case Keys.Shift | Keys.Tab:
                    if (mComboBox_ratio.IsActive)
                    {
                        mButton_ok.Focus();
                        return true;
                    }
                    if (mButton_ok.Focused)
                    {
                        RotationNumericUpDown.Focus();
                        return true;
                    }
                    if (RotationNumericUpDown.Focused)
                    {
                        downNumericUpDown.Focus();
                        return true;
                    }
                    if (downNumericUpDown.Focused)
                    {
                        upNumericUpDown.Focus();
                        return true;
                    }
                    if (upNumericUpDown.Focused)
                    {
                        rightNumericUpDown.Focus();
                        return true;
                    }
                    if (rightNumericUpDown.Focused)
                    {
                        leftNumericUpDown.Focus();
                        return true;
                    }
                    if (leftNumericUpDown.Focused)
                    {
                        mComboBox_ratio.Focus();
                        return true;
                    }
                    mComboBox_ratio.Focus();
                    return true;
                case Keys.Tab:
                    if (mComboBox_ratio.IsActive)
                    {
                        leftNumericUpDown.Focus();
                        return true;
                    }
                    if (leftNumericUpDown.Focused)
                    {
                        rightNumericUpDown.Focus();
                        return true;
                    }
                    if (rightNumericUpDown.Focused)
                    {
                        upNumericUpDown.Focus();
                        return true;
                    }
                    if (upNumericUpDown.Focused)
                    {
                        downNumericUpDown.Focus();
                        return true;
                    }
                    if (downNumericUpDown.Focused)
                    {
                        RotationNumericUpDown.Focus();
                        return true;
                    }
                    if (RotationNumericUpDown.Focused)
                    {
                        mButton_ok.Focus();
                        return true;
                    }
                    if (mButton_ok.Focused)
                    {
                        mComboBox_ratio.Focus();
                        return true;
                    }
                    mComboBox_ratio.Focus();
                    return true;
                case Keys.Enter:
                    // Enter cuts as the OK button does; ButtonOkClick ignores its arguments, so
                    // null is passed.
                    ButtonOkClick(null, null);
                    break;
            }
            return false;
        }

        private void ProcessImage(Bitmap b)
        {
            // The asterisk is added only once, and Save removes it.
            isImageEdited = true;
            if (!Text.Contains("*"))
            {
                Text += "*";
            }

            // Converting to greyscale.
            if (b.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                ImageConverter.SetColorPaletteToGray(b);
            }

            // The old control is removed, disposed and released before CalcWindowSize builds a new
            // one sized to the new bitmap, with fresh maxima and dimension labels.
            image = b;
            Controls.Remove(imageCut);
            imageCut.Dispose();
            imageCut = null;
            Program.ReduceMemoryUsage();
            CalcWindowSize();
        }

        #region Events

        /// <summary>
        /// An event handler which is called when a slider has moved.
        /// </summary>
        public void OnSliderMoved()
        {
            // Converts slider coordinates into margins, for example a right margin of 800-760 =
            // 40. The ValueChanged these assignments raise move no slider while imageCut has
            // focus, outside fastcut loading.
            leftNumericUpDown.Value = imageCut.LeftPosition;
            rightNumericUpDown.Value = imageCut.OriginalWidth - imageCut.RightPosition;
            upNumericUpDown.Value = imageCut.TopPosition;
            downNumericUpDown.Value = imageCut.OriginalHeight - imageCut.BottomPosition;
            mLabel_newDimension.Text = imageCut.ActualWidth + " x " + imageCut.ActualHeight;
        }

        /// <summary>
        /// Reads a byte from the config file.
        /// </summary>
        /// <param name="line">Line number of the data in the config file.</param>
        /// <returns>The byte from the config file.</returns>
        private static byte ReadByte(int line)
        {
            // Lines have the form "Key;value", so "LineStrength;3" yields 3. Without a ';',
            // IndexOf gives -1 and the whole line is parsed.
            string buffer = IOFile.ReadLine(Program.OptionsFile, line);

            buffer = buffer.Substring(buffer.IndexOf(';') + 1);
            return byte.Parse(buffer);
        }

        #endregion

        #region Events

        private void ImageCutFormFormClosing(object sender, FormClosingEventArgs e)
        {
            if (isImageEdited)
            {
                if (MessageBoxOkCancel.Show(language.Text[36], language.Text[37]) == DialogResult.Cancel)
                {
                    // Cancel on the prompt keeps the form open with its unsaved edits.
                    e.Cancel = true;
                }
            }
        }

        #endregion

        #endregion
    }
}
