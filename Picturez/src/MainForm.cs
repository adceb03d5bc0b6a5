using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using SBIP;

namespace Picturez {

    /// <summary>
    /// Shows all the GUI elements and listens to the input-gate (Named pipe) for other instances of Picturez.
    /// It immplements the actions of the GUI elements.
    /// </summary>
    public partial class MainForm : KryptonForm {

        /// <summary>
        /// Holds the most recently opened advanced form, so SetStrings can relabel it while it is
        /// still open.
        /// </summary>
        private AdvancedPropertiesForm advancedPropertiesForm;
        private readonly Configurations configs;
        private readonly LanguagesMain language;
        private readonly List<string> images;
        private bool isUpdateable;
        private readonly Thread pipeThread;
        private readonly AutoUpdater updater;
        /// <summary>
        /// Passed by ref to the name dialog, so it keeps the last entered name between save
        /// attempts.
        /// </summary>
        private string tmpConfigName = "Name";

        public MainForm(IEnumerable<string> startImages) {
            InitializeComponent();

            language = new LanguagesMain();

            //Standard Language is english
            if (System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName != "de") {
                // Any non-German culture switches to English; German systems keep the language
                // LanguagesMain starts with.
                language.Text = LanguagesMain.English;
            }
            SetStrings();

            //load the last saved configuration
            configs = Program.LoadXml(XmlTypes.Config) as Configurations;
            // configs must be loaded first, because Current reads configs.CurrentConfig.
            SetGuiToCurrentConfiguration();
            UpdateConfigToolStripMenuItems();

            //add the paths of the images to show in the listbox
            images = new List<string>();
            // images must exist and language must be set before this, because AddImages adds to
            // images and reads language.Text.
            AddImages(startImages);
            //an event that calls the method of the image-cutting form when double-clicked on an image in the listbox
            ImagesKryptonListBox.ListBox.MouseDoubleClick += ImagesKryptonListBoxMouseDoubleClick;

            //allow drop on mainform
            AllowDrop = true;

            //check for updates
            updater = new AutoUpdater(Program.OptionsFile,
                "https://updates.example/updates/Picturez/update.csv", Program.ProgramPath, Program.ProgramExe);
            // The handler is attached before the check starts so a result is not missed.
            updater.OnCheckUpdateEvent += UpdateAvailable;
            updater.CheckUpdateAsThread();

            //start listener for other instances (wait for connection and put piped text into the listbox)
            pipeThread = new Thread(Listener);
            // The listener blocks on the pipe, so it runs on its own thread.
            pipeThread.Start();
        }


        //opens the image-cutting form of the doubleclicked image
        private void ImagesKryptonListBoxMouseDoubleClick(object sender, MouseEventArgs e) {
            // SelectedIndex is -1 when nothing is selected. The index also selects the path in
            // images, which relies on both lists being aligned.
            if (ImagesKryptonListBox.Items.Count == 0 || ImagesKryptonListBox.SelectedIndex < 0) {
                return;
            }
            ImageCutForm form = new ImageCutForm(images[ImagesKryptonListBox.SelectedIndex]);
            form.Show(this);
        }

        //kills the listener-thread and the secound process, because this would also survive
        private void MainFormFormClosing(object sender, FormClosingEventArgs e) {

            // Settings are saved first. GetProcessesByName also returns this process, so the kill
            // loop ends the current process too, and nothing after it can run.
            Program.SaveXml(configs); //save the last settings

            //kill the second process (in case this process started another)
            pipeThread.Abort();

            //close all other instances (in the case another instance started another one and this one is not waiting)
            Process[] instances = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            // This kills every process with this process name, including this one.
            foreach (Process i in instances) {
                i.Kill();
            }
        }

        //show user, that he's allowed to drop something
        private void MainFormDragOver(object sender, DragEventArgs dea) {
            if (dea.Data.GetDataPresent(DataFormats.FileDrop)) {
                // The effect is set only for file drops; otherwise it stays at its default and the
                // drop is refused.
                dea.Effect = DragDropEffects.Move;
            }
        }

        //add the dropped images to the image-"list"
        private void MainFormDragDrop(object sender, DragEventArgs dea) {
            if (dea.Data.GetDataPresent(DataFormats.FileDrop)) {
                // FileDrop data is an array of full paths.
                string[] dragFiles = (string[])dea.Data.GetData(DataFormats.FileDrop);
                AddImages(dragFiles);
            }
        }

        //if the trackbar was slided, the changes will display here
        private void QualityTrackBarScroll(object sender, EventArgs e) {
            QualityKryptonTextBox.Text = QualityTrackBar.Value.ToString();
            Current.JpgQuality = (byte)QualityTrackBar.Value;
        }

        //to change the output directory
        private void ChangePathKryptonButtonClick(object sender, EventArgs e) {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK) {
                Current.Path = dlg.SelectedPath;
                if (Current.Path.Length > 80) {
                    // The label shows at most 80 characters. For a 100-character path, steps is
                    // 23, so the last 77 characters are kept and "..." is put in front.
                    int steps = Current.Path.Length - 80 + 3;
                    OutputPathKryptonLabel.Text = "..." + Current.Path.Substring(steps);
                }
                else {
                    OutputPathKryptonLabel.Text = Current.Path;
                }
            }
        }

        //the convert method
        private void ConvertKryptonButtonClick(object sender, EventArgs e) {

            //output path verifying
            if (Current.Path == "" && !Current.UseOriginalPath) {
                // This stops before the progress bar is created when no output folder is set and
                // the original folder is not used.
                MessageBoxOk.Show(language.Text[14], "", false);
                OutputPathKryptonLabel.Text = language.Text[14];
                return;
            }

            //initialize the progressbar
            ProgressBar pBar = ProgressForm.InitFormAndProgressBar(language.Text[16], Icon, 0, images.Count, 1);

            //convert every image
            if (Current.UseOriginalPath) {
                if (OriginalSizeKryptonRadioButton.Checked) {
                    for (int i = 0; i < images.Count; i++) {
                        ImageConverter.ConvertTo(Current.DotnetImageFormat, images[i],
                                                 Current.FileOverwriting, Current.JpgQuality, Current.HighQuality);
                        pBar.PerformStep();
                    }
                }
                else if (BiggestLengthKryptonRadioButton.Checked) {
                    for (int i = 0; i < images.Count; i++) {
                        ImageConverter.ConvertTo(Current.DotnetImageFormat, images[i],
                                                 Current.FileOverwriting, Current.JpgQuality, Current.BiggestLength, Current.HighQuality);
                        pBar.PerformStep();
                    }
                }
                else {
                    for (int i = 0; i < images.Count; i++) {
                        // The inverse of StretchImage is passed, not the flag itself.
                        ImageConverter.ConvertTo(Current.DotnetImageFormat, images[i],
                                 Current.FileOverwriting, Current.JpgQuality, Current.Width, Current.Height,
                                 !Current.StretchImage, Current.HighQuality);
                        pBar.PerformStep();
                    }
                }
            }
            else {
                if (OriginalSizeKryptonRadioButton.Checked) {
                    for (int i = 0; i < images.Count; i++) {
                        ImageConverter.ConvertTo(Current.DotnetImageFormat, images[i],
                                                 Current.Path + @"\" + ImagesKryptonListBox.Items[i], Current.JpgQuality, Current.FileOverwriting, Current.HighQuality);
                        pBar.PerformStep();
                    }
                }
                else if (BiggestLengthKryptonRadioButton.Checked) {
                    for (int i = 0; i < images.Count; i++) {
                        ImageConverter.ConvertTo(Current.DotnetImageFormat, images[i],
                                                 Current.Path + @"\" + ImagesKryptonListBox.Items[i], Current.JpgQuality, Current.BiggestLength, Current.FileOverwriting, Current.HighQuality);

                        pBar.PerformStep();
                    }
                }
                else {
                    for (int i = 0; i < images.Count; i++) {
                        ImageConverter.ConvertTo(Current.DotnetImageFormat, images[i],
                                        Current.Path + @"\" + ImagesKryptonListBox.Items[i], Current.JpgQuality, Current.Width, Current.Height,
                                        !Current.StretchImage, Current.FileOverwriting, Current.HighQuality);
                        pBar.PerformStep();
                    }
                }
            }
            // The progress window is disposed only after the message box is confirmed with OK.
            if (MessageBoxOk.Show(language.Text[17], "", false) == DialogResult.OK) {
                pBar.Parent.Dispose();
            }
        }

        //accept the new size of the biggest side from the user
        private void BiggestLengthKryptonTextBoxKeyUp(object sender, KeyEventArgs e) {
            //set the value of the current configuration to the changed value if its correct, if not set it to default
            if (!int.TryParse(BiggestLengthKryptonTextBox.Text, out Current.BiggestLength) ||
                                                            Current.BiggestLength < 1) {
                Current.BiggestLength = 1280;
                BiggestLengthKryptonTextBox.Text = "1280";
            }
        }

        //accept the new height of the user
        private void HeightKryptonTextBoxKeyUp(object sender, KeyEventArgs e) {
            //set the value of the current configuration to the changed value if its correct, if not set it to default
            if (!int.TryParse(HeightKryptonTextBox.Text, out Current.Height) ||
                                                    Current.Height < 1) {
                Current.Height = 800;
                HeightKryptonTextBox.Text = "800";
            }
        }

        //accept the new quality of the user
        private void QualityKryptonTextBoxKeyUp(object sender, KeyEventArgs e) {
            //set the value of the current configuration to the changed value if its correct, if not set it to default
            if (byte.TryParse(QualityKryptonTextBox.Text, out Current.JpgQuality) &&
                                             Current.JpgQuality <= 100 && Current.JpgQuality >= 1) {
                QualityTrackBar.Value = Current.JpgQuality;
            }
            else {
                // Any rejected input resets the trackbar, the configuration and the textbox
                // together to 100.
                QualityTrackBar.Value = 100;
                Current.JpgQuality = 100;
                QualityKryptonTextBox.Text = "100";
            }
        }

        //accept the new width of the user
        private void WidthKryptonTextBoxKeyUp(object sender, KeyEventArgs e) {
            //set the value of the current configuration to the changed value if its correct, if not set it to default
            if (!int.TryParse(WidthKryptonTextBox.Text, out Current.Width) ||
                                                        Current.Width < 1) {
                Current.Width = 1280;
                WidthKryptonTextBox.Text = "1280";
            }
        }

        //view the about-messagebox
        private void AboutToolStripMenuItemClick(object sender, EventArgs e) {
            Program.ShowInfoForm(Icon);
        }

        //show the advanced properties
        private void AdvancedToolStripMenuItemClick(object sender, EventArgs e) {
            // The advanced form opens at the right edge of this window.
            Point frmPos = new Point(Location.X + Size.Width, Location.Y);

            // Each click creates a new form; the field keeps only the latest one.
            advancedPropertiesForm = new AdvancedPropertiesForm(frmPos, Current, language);
            advancedPropertiesForm.Show();
        }

        //closes the app
        private void CloseToolStripMenuItemClick(object sender, EventArgs e) {
            Close();
            Program.ReduceMemoryUsage();
        }

        //change the gui languages
        private void LanguageToolStripMenuItemClick(object sender, EventArgs e) {
            if (language.Text == LanguagesMain.German) {
                language.Text = LanguagesMain.English;
                SetStrings();
            }
            else {
                language.Text = LanguagesMain.German;
                SetStrings();
            }
        }

        //load a configuration
        private void LoadConfigItemsClick(object sender, EventArgs e) {
            ToolStripMenuItem clickedItem = sender as ToolStripMenuItem;

            if (clickedItem != null) {
                // The stored configuration is cloned so edits made through the GUI do not change
                // the saved entry.
                Current = configs.Find(clickedItem.Text).Clone() as Configuration;
                SetGuiToCurrentConfiguration();
            }
        }

        //remove all loaded images
        private void NewToolStripMenuItemClick(object sender, EventArgs e) {
            RemoveAllImages();
        }

        //open the dialog to choose new images
        private void OpenImageFilesToolStripMenuItemClick(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            dialog.Filter = "Image Files(*.jpg;*.jpeg;*.bmp;*.png;*.emf;*.gif;*.tif;*.tiff;*.wmf)|*.jpg;*.jpeg;*.bmp;*.png;*.emf;*.gif;*.tif;*.tiff;*.wmf";

            if (dialog.ShowDialog() == DialogResult.OK) {
                AddImages(dialog.FileNames);
            }
        }

        //remove a configuration
        private void RemoveConfigItemsClick(object sender, EventArgs e) {
            //confirm that the user wants to delete the config
            if (MessageBoxOkCancel.Show(language.Text[41], language.Text[42]) == DialogResult.Cancel) {
                return;
            }
            ToolStripMenuItem clickedItem = sender as ToolStripMenuItem;

            if (clickedItem != null) {
                string name = clickedItem.Text;

                // The change is saved at once and both menus are rebuilt.
                configs.Remove(name);
                Program.SaveXml(configs);
                UpdateConfigToolStripMenuItems();

                // Long names are shortened to 15 characters: the first 12 plus "...".
                if (name.Length > 15) {
                    name = name.Substring(0, 12) + "...";
                }

                name = "\"" + name + "\"";
                UpdateInfoLabel(language.Text[43] + name + language.Text[45]);
            }
        }

        //remove the selected images
        private void RemoveImagesToolStripMenuItemClick(object sender, EventArgs e) {
            RemoveSelectedImages();
        }

        //save the current configuration
        private void SaveConfigToolStripMenuItemClick(object sender, EventArgs e) {
            //ask for a config name if the current has no name
            if (StringDialog.Show(ref tmpConfigName, language.Text[29], language.Text[30],
                                                                Current.Name, "OK", language.Text[31]) == DialogResult.Cancel) {
                return;
            }
            //confirm that the user wants to overwrite the existing one
            if (configs.Exists(tmpConfigName)) {
                if (MessageBoxOkCancel.Show(language.Text[33], language.Text[32]) == DialogResult.Cancel) {
                    // Declining the overwrite opens the save dialog again. tmpConfigName still
                    // holds the rejected name, and this call returns after the nested one
                    // finishes.
                    saveConfigToolStripMenuItem.PerformClick();
                    return;
                }
                Current.Name = tmpConfigName;
                configs.Remove(Current);
            }
            else {
                Current.Name = tmpConfigName;
            }
            //add the current config to the list
            configs.AddAsFirst(Current.Clone() as Configuration);

            Program.SaveXml(configs);
            UpdateConfigToolStripMenuItems();

            string name = Current.Name;

            // Same shortening: names over 15 characters become the first 12 plus "...".
            if (name.Length > 15) {
                name = name.Substring(0, 12) + "...";
            }

            name = "\"" + name + "\"";
            UpdateInfoLabel(language.Text[43] + name + language.Text[44]);
        }

        //if the current version of the app is not the newest, start the updater
        private void UpdateToolStripMenuItemClick(object sender, EventArgs e) {
            if (isUpdateable) {
                if (MessageBoxOkCancel.Show(language.Text[26], language.Text[25]) == DialogResult.OK) {
                    VistaSecurity.RestartElevatedForUpdate();
                }
            }
            else {
                if (MessageBoxOkCancel.Show(language.Text[47], language.Text[25]) == DialogResult.OK) {
                    Process.Start("http://code.google.com/p/picturez/");
                }
            }
        }

        //only enable the textbox if the radio button is checked
        private void BiggestLengthKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            // Enabled is toggled, not set from Checked. CheckedChanged fires on both check and
            // uncheck, so this stays correct only while the textbox starts enabled exactly when
            // the radio button starts checked.
            BiggestLengthKryptonTextBox.Enabled = !BiggestLengthKryptonTextBox.Enabled;
            if (BiggestLengthKryptonRadioButton.Checked) {
                Current.ResizeVersion = ResizeVersion.BiggestLength;
            }
        }

        //sets the image format to bmp if the particular checkbutton was clicked
        private void BmpKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (BmpKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Bmp;
            }
        }

        //sets the image format to emf if the particular checkbutton was clicked
        private void EmfKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (EmfKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Emf;
            }
        }

        //only enable the textbox if the radio button is checked
        private void FixedSizeKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            // These are toggled on every check and uncheck, so their starting Enabled state must
            // match the button's starting Checked state.
            WidthKryptonTextBox.Enabled = !WidthKryptonTextBox.Enabled;
            HeightKryptonTextBox.Enabled = !HeightKryptonTextBox.Enabled;
            StretchKryptonCheckBox.Enabled = !StretchKryptonCheckBox.Enabled;
            if (FixedSizeKryptonRadioButton.Checked) {
                Current.ResizeVersion = ResizeVersion.FixedSize;
            }
        }

        //sets the image format to gif if the particular checkbutton was clicked
        private void GifKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (GifKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Gif;
            }
        }

        //sets the image format to jpg if the particular checkbutton was clicked
        //also only enable the trackbar if the radio button is checked
        private void JpgKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            // The quality controls are toggled, so their starting Enabled state must match whether
            // Jpg starts checked.
            QualityKryptonTextBox.Enabled = !QualityKryptonTextBox.Enabled;
            QualityTrackBar.Enabled = !QualityTrackBar.Enabled;
            if (JpgKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Jpg;
            }
        }

        //determines if the output path or the original path should be used
        private void OriginalPathKryptonCheckBoxCheckedChanged(object sender, EventArgs e) {
            Current.UseOriginalPath = OriginalPathKryptonCheckBox.Checked;
            // The path controls are toggled, so their starting Enabled state must be the opposite
            // of the checkbox's starting state.
            OutputPathKryptonLabel.Enabled = !OutputPathKryptonLabel.Enabled;
            ChangePathKryptonButton.Enabled = !ChangePathKryptonButton.Enabled;
        }

        //make the size not automatically changeable
        private void OriginalSizeKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (OriginalSizeKryptonRadioButton.Checked) {
                Current.ResizeVersion = ResizeVersion.No;
            }
        }

        //determines if an existing image should be overwritten or a number added if it exists
        private void OverwriteKryptonCheckBoxCheckedChanged(object sender, EventArgs e) {
            Current.FileOverwriting = OverwriteKryptonCheckBox.Checked;
        }

        //sets the image format to png if the particular checkbutton was clicked
        private void PngKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (PngKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Png;
            }
        }

        //determines if the image should be stretched or not
        private void StretchKryptonCheckBoxCheckedChanged(object sender, EventArgs e) {
            Current.StretchImage = StretchKryptonCheckBox.Checked;
        }

        //sets the image format to tif if the particular checkbutton was clicked
        private void TifKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (TifKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Tif;
            }
        }

        //sets the image format to wmf if the particular checkbutton was clicked
        private void WmfKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (WmfKryptonRadioButton.Checked) {
                Current.Format = ImageFormats.Wmf;
            }
        }

        //an alternative for easier access
        private Configuration Current {
            get {
                return configs.CurrentConfig;
            }
            set {
                configs.CurrentConfig = value;
            }
        }

        //adding new images to the list
        public void AddImages(IEnumerable<string> newImages) {
            // The list box is cleared and rebuilt from images, so new files are appended to the
            // existing ones. The same path can appear more than once.
            ImagesKryptonListBox.Items.Clear();
            bool isWrong = false;
            string text = language.Text[23];

            foreach (string image in newImages) {
                int dotIndex = image.LastIndexOf('.');
                // The extension includes the dot and is lower-cased; a name without a dot passes
                // "" to IsImage.
                string extension = dotIndex < 0 ? "" : image.Substring(dotIndex).ToLower();
                if (Program.IsImage(extension)) {
                    images.Add(image);
                }
                else {
                    isWrong = true;
                    // Rejected files are listed under the header text, by file name only, one per
                    // line.
                    text = (text + image.Remove(0, image.LastIndexOf(Path.DirectorySeparatorChar) + 1)) + "\n";
                }
            }
            //adding the filename to the listbox.items
            foreach (string imagePath in images) {
                // If there is no separator, LastIndexOf returns -1, so Remove(0, 0) keeps the
                // whole string.
                ImagesKryptonListBox.Items.Add(imagePath.Remove(0, imagePath.LastIndexOf(Path.DirectorySeparatorChar) + 1));
            }

            // This restores and activates the window so it comes forward when images arrive from
            // another instance.
            WindowState = FormWindowState.Normal;
            Activate();

            if (isWrong) {
                MessageBoxOk.Show(text, language.Text[24], false);
            }
        }

        //creates a string for a ToolTipText of a config-item, contains the info of the configuration
        private string GetToolTipTextOfConfigToolStripMenuItems(Configuration c) {
            string toolTipText = "Format: ";
            toolTipText += c.Format + " \n";

            if (c.Format == ImageFormats.Jpg) {
                toolTipText += language.Text[2] + " = " + c.JpgQuality + " \n";
            }

            switch (c.ResizeVersion) {
                case ResizeVersion.FixedSize:
                    toolTipText += language.Text[6] + ": " + language.Text[7] + " = "
                                   + c.Width + ", " + language.Text[8] + " = " + c.Height + " \n";
                    toolTipText += language.Text[10] + ": " + (c.StretchImage ? language.Text[34] : language.Text[35]) + " \n";
                    break;
                case ResizeVersion.BiggestLength:
                    toolTipText += language.Text[5] + " = " + c.BiggestLength + " \n";
                    break;
                case ResizeVersion.No:
                    toolTipText += language.Text[4] + " \n";
                    break;
            }

            toolTipText += language.Text[36] + ": " + (c.HighQuality ? language.Text[21] : language.Text[39]) + " \n";

            toolTipText += language.Text[12] + ": " + (c.UseOriginalPath ? language.Text[34] : language.Text[35]) + " \n";
            toolTipText += language.Text[15] + ": " + (c.FileOverwriting ? language.Text[34] : language.Text[35]) + " \n";

            // The output path line is left out when no path is set.
            if (c.Path != "") {
                toolTipText += language.Text[40] + ": " + c.Path + " \n";
            }

            return toolTipText;
        }

        //get the gui-elements ready according to the current config
        private void SetGuiToCurrentConfiguration() {
            // Checking a radio button raises its CheckedChanged handler, which writes the same
            // format back into Current.
            switch (Current.Format) {
                case ImageFormats.Bmp:
                    BmpKryptonRadioButton.Checked = true;
                    break;
                case ImageFormats.Emf:
                    EmfKryptonRadioButton.Checked = true;
                    break;
                case ImageFormats.Gif:
                    GifKryptonRadioButton.Checked = true;
                    break;
                case ImageFormats.Jpg:
                    JpgKryptonRadioButton.Checked = true;
                    break;
                case ImageFormats.Png:
                    PngKryptonRadioButton.Checked = true;
                    break;
                case ImageFormats.Tif:
                    TifKryptonRadioButton.Checked = true;
                    break;
                case ImageFormats.Wmf:
                    WmfKryptonRadioButton.Checked = true;
                    break;
            }
            // Assigning TrackBar.Value throws if JpgQuality lies outside the trackbar's
            // Minimum..Maximum.
            QualityTrackBar.Value = Current.JpgQuality;
            QualityKryptonTextBox.Text = QualityTrackBar.Value.ToString();

            switch (Current.ResizeVersion) {
                case ResizeVersion.No:
                    OriginalSizeKryptonRadioButton.Checked = true;
                    break;
                case ResizeVersion.BiggestLength:
                    BiggestLengthKryptonRadioButton.Checked = true;
                    break;
                case ResizeVersion.FixedSize:
                    FixedSizeKryptonRadioButton.Checked = true;
                    break;
            }
            BiggestLengthKryptonTextBox.Text = Current.BiggestLength.ToString();
            StretchKryptonCheckBox.Checked = Current.StretchImage;
            HeightKryptonTextBox.Text = Current.Height.ToString();
            WidthKryptonTextBox.Text = Current.Width.ToString();
            OutputPathKryptonLabel.Text = Current.Path;
            // CheckedChanged runs only when the value actually changes, so the toggling handlers
            // only fire when the loaded setting differs from the checkbox's current state.
            OriginalPathKryptonCheckBox.Checked = Current.UseOriginalPath;
            OverwriteKryptonCheckBox.Checked = Current.FileOverwriting;
        }

        //set all strings to the values of the current language
        private void SetStrings() {
            // The advanced form may never have been opened, or may already be closed.
            if (advancedPropertiesForm != null && !advancedPropertiesForm.IsDisposed) {
                advancedPropertiesForm.SetStrings();
            }
            FileToolStripMenuItem.Text = language.Text[00];
            OpenImageFilesToolStripMenuItem.Text = language.Text[01];
            QualityKryptonLabel.Text = language.Text[02];
            ConvertKryptonButton.Text = language.Text[03];
            OriginalSizeKryptonRadioButton.Text = language.Text[04];
            BiggestLengthKryptonRadioButton.Text = language.Text[05];
            FixedSizeKryptonRadioButton.Text = language.Text[06];
            WidthKryptonLabel.Text = language.Text[07];
            HeightKryptonLabel.Text = language.Text[08];
            BiggestLengthKryptonLabel.Text = language.Text[09];
            StretchKryptonCheckBox.Text = language.Text[10];
            OutputPathOverviewKryptonLabel.Text = language.Text[11];
            OriginalPathKryptonCheckBox.Text = language.Text[12];
            ChangePathKryptonButton.Text = language.Text[13];
            OverwriteKryptonCheckBox.Text = language.Text[15];
            InfoToolStripMenuItem.Text = language.Text[18];
            NewToolStripMenuItem.Text = language.Text[19];
            RemoveImagesToolStripMenuItem.Text = language.Text[20];
            CloseToolStripMenuItem.Text = language.Text[22];
            LanguageToolStripMenuItem.Text = language.Text[27];
            AdvancedToolStripMenuItem.Text = language.Text[46];
            ConfigurationsToolStripMenuItem.Text = language.Text[28];
            saveConfigToolStripMenuItem.Text = language.Text[29];
            removeConfigToolStripMenuItem.Text = language.Text[49];
        }

        //processes the keyboard-input for the whole programm
        protected override bool ProcessDialogKey(Keys keyData) {
            // Escape clears the selection and Ctrl+A selects every image. The base handler still
            // runs afterward.
            switch (keyData) {
                case Keys.Escape:
                    for (int i = 0; i < ImagesKryptonListBox.Items.Count; i++) {
                        ImagesKryptonListBox.SetSelected(i, false);
                    }
                    break;
                case Keys.Control | Keys.A:
                    for (int i = 0; i < ImagesKryptonListBox.Items.Count; i++) {
                        ImagesKryptonListBox.SetSelected(i, true);
                    }
                    break;
            }
            return base.ProcessDialogKey(keyData);
        }

        //remove all selected images
        private void RemoveSelectedImages() {
            // The selected indices are copied first because removing items changes
            // SelectedIndices. Removal runs from the highest index down so lower indices stay
            // valid; with 1 and 3 selected, 3 goes before 1.
            int[] selectedIndices = new int[ImagesKryptonListBox.SelectedIndices.Count];
            ImagesKryptonListBox.SelectedIndices.CopyTo(selectedIndices, 0);
            for (int i = selectedIndices.Length - 1; i > -1; i--) {
                ImagesKryptonListBox.Items.RemoveAt(selectedIndices[i]);
                // The same index is removed from images so it stays aligned with the list box.
                images.RemoveAt(selectedIndices[i]);
            }
        }

        //remove all images in the lists
        private void RemoveAllImages() {
            ImagesKryptonListBox.Items.Clear();
            images.Clear();
        }

        //tells the gui of an available update
        private void UpdateAvailable(bool updateable) {
            // The menu item is shown either way; isUpdateable decides what clicking it does.
            UpdateToolStripMenuItem.Visible = true;
            isUpdateable = updateable;
        }

        //updates the configs within the dropdown menu
        private void UpdateConfigToolStripMenuItems() {
            //update fileToolStripMenuDropDown
            ToolStripItem[] ts = new ToolStripItem[configs.Configs.Count + 3];
            ts[0] = ConfigurationsToolStripMenuItem.DropDownItems[0];
            ts[1] = ConfigurationsToolStripMenuItem.DropDownItems[1];
            ts[2] = ConfigurationsToolStripMenuItem.DropDownItems[2];
            int n = 3;
            foreach (Configuration c in configs.Configs) {
                ToolStripMenuItem tempTs = new ToolStripMenuItem();
                tempTs.AutoToolTip = true;
                tempTs.Size = new Size(154, 22);
                tempTs.Text = c.Name;
                tempTs.ToolTipText = GetToolTipTextOfConfigToolStripMenuItems(c);
                tempTs.Click += LoadConfigItemsClick;
                ts[n] = tempTs;
                n++;
            }
            ConfigurationsToolStripMenuItem.DropDownItems.Clear();
            ConfigurationsToolStripMenuItem.DropDownItems.AddRange(ts);

            //update deleteToolStripMenuDropDown
            ToolStripItem[] ts2 = new ToolStripItem[configs.Configs.Count];
            n = 0;
            foreach (Configuration c in configs.Configs) {
                ToolStripMenuItem tempTs = new ToolStripMenuItem();
                tempTs.AutoToolTip = true;
                tempTs.Size = new Size(154, 22);
                tempTs.Text = c.Name;
                tempTs.ToolTipText = GetToolTipTextOfConfigToolStripMenuItems(c);
                tempTs.Click += RemoveConfigItemsClick;
                ts2[n] = tempTs;
                n++;
            }
            removeConfigToolStripMenuItem.DropDownItems.Clear();
            removeConfigToolStripMenuItem.DropDownItems.AddRange(ts2);
        }

        //update the info-label with some text
        private void UpdateInfoLabel(string text) {
            lbInfo.Visible = true;
            lbInfo.Text = text;

            // Every call starts its own 10-second timer, which stops and disposes itself on its
            // first tick. An earlier timer can hide newer text before 10 s have passed.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 10000;
            t.Tick += delegate(object sender, EventArgs e) {
                System.Windows.Forms.Timer st = (System.Windows.Forms.Timer)sender;
                st.Stop();
                st.Dispose();
                lbInfo.Visible = false;
            };
            t.Start();
        }

        //The listener part of the two methods. It listens for other pipe connections, reads them out and add the images to the app.
        //Aborting this thread also kills the secound process.
        private void Listener() {
            try {
                while (true) {
                    // Max instances is 1, and a new server stream is created for each connection
                    // after the previous client is done. The other instance must open a pipe with
                    // this exact name.
                    using (NamedPipeServerStream pipeInput =
                                                new NamedPipeServerStream("PicturezPipe", PipeDirection.In, 1)) {
                        // Wait for a connection
                        pipeInput.WaitForConnection();
                        // Disposing the reader also disposes the pipe stream.
                        using (StreamReader sr = new StreamReader(pipeInput)) {
                            //extract the text from the pipe
                            List<string> pipeStrings = new List<string>();
                            // Each line is one path, and ReadLine returns null only after the
                            // sender closes its end.
                            while (true) {
                                string line = sr.ReadLine();
                                if (line == null) {
                                    break;
                                }
                                else {
                                    pipeStrings.Add(line);
                                }
                            }
                            //add the images (on the thread of the window, that owns its controls)
                            try {
                                // Invoke runs AddImages on the UI thread, which owns the controls,
                                // and blocks until it finishes.
                                Invoke((MethodInvoker)delegate { AddImages(pipeStrings); });
                            }
                            catch (Exception e) {
                                //show a error box if something bad happend (unknown thread-problem that throw exception and kills operation)
                                MessageBoxOk.Show("Photos could not be added (internal thread error). Please restart Picturez.\n"
                                               + " Error message: \n" + e.Message, "", true);
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException) {
                //the window closes (MainFormFormClosing): no error to show
            }
            catch (Exception e) {
                //show the shortend exception msg
                MessageBoxOk.Show("Error: No listener for other instances started. "
                               + "But you can still work with Picturez.\n"
                               + " Error message: \n" + e.Message,
                                                                    "No listener", true);
            }
        }
    }
}
