using System.ComponentModel;
using System.Windows.Forms;

namespace Picturez
{
    partial class ImageCutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(ImageCutForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.mMenuStrip = new MenuStrip();
            this.mItem_File = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Item_close = new ToolStripMenuItem();
            this.FastcutsToolStripMenuItem = new ToolStripMenuItem();
            this.SaveFastcutToolStripMenuItem = new ToolStripMenuItem();
            this.RemoveFastcutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparatorFastcuts = new ToolStripSeparator();
            this.mItem_options = new ToolStripMenuItem();
            this.mItem_useFastCut = new ToolStripMenuItem();
            this.mSeparator1_options = new ToolStripSeparator();
            this.mItem_LineStrength = new ToolStripMenuItem();
            this.ComboBox_LineStrength = new ToolStripComboBox();
            this.mSeparator2_options = new ToolStripSeparator();
            this.mItem_language = new ToolStripMenuItem();
            this.mItem_info = new ToolStripMenuItem();
            this.WorkingPanel = new Panel();
            this.CutOptionsPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.RotationNumericUpDown = new NumericUpDown();
            this.lbRotation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbRotateAngle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.downNumericUpDown = new NumericUpDown();
            this.upNumericUpDown = new NumericUpDown();
            this.rightNumericUpDown = new NumericUpDown();
            this.leftNumericUpDown = new NumericUpDown();
            this.mButton_ratio = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.mButton_ok = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.mLabel_cutOptions = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_newDimension = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_aspectRatio = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_new = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mComboBox_ratio = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.mLabel_origDimension = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mRadioButton_landscapeFormat = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.mLabel_original = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mRadioButton_portraitFormat = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.mLabel_picDimensions = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_cuttingHandle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_left = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_down = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_right = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mLabel_up = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mMenuStrip.SuspendLayout();
            ((ISupportInitialize)(this.CutOptionsPanel)).BeginInit();
            this.CutOptionsPanel.SuspendLayout();
            ((ISupportInitialize)(this.RotationNumericUpDown)).BeginInit();
            ((ISupportInitialize)(this.downNumericUpDown)).BeginInit();
            ((ISupportInitialize)(this.upNumericUpDown)).BeginInit();
            ((ISupportInitialize)(this.rightNumericUpDown)).BeginInit();
            ((ISupportInitialize)(this.leftNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mMenuStrip
            // 
            this.mMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.mMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                this.mItem_File, this.FastcutsToolStripMenuItem, this.mItem_options, this.mItem_info
            });
            this.mMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mMenuStrip.Name = "mMenuStrip";
            this.mMenuStrip.Size = new System.Drawing.Size(696, 24);
            this.mMenuStrip.TabIndex = 2;
            this.mMenuStrip.Text = "menuStrip1";
            // 
            // mItem_File
            // 
            this.mItem_File.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.saveToolStripMenuItem, this.saveAsToolStripMenuItem, this.toolStripSeparator1, this.Item_close
            });
            this.mItem_File.Name = "mItem_File";
            this.mItem_File.Size = new System.Drawing.Size(46, 20);
            this.mItem_File.Text = "&Datei";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((Keys) ((Keys.Control | Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.saveToolStripMenuItem.Text = "Speichern";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItemClick);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.saveAsToolStripMenuItem.Text = "Speichern als";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // Item_close
            // 
            this.Item_close.Name = "Item_close";
            this.Item_close.ShortcutKeys = ((Keys) ((Keys.Control | Keys.Q)));
            this.Item_close.Size = new System.Drawing.Size(170, 22);
            this.Item_close.Text = "Schließen";
            this.Item_close.Click += new System.EventHandler(this.ItemCloseClick);
            // 
            // FastcutsToolStripMenuItem
            // 
            this.FastcutsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.SaveFastcutToolStripMenuItem, this.RemoveFastcutToolStripMenuItem, this.toolStripSeparatorFastcuts
            });
            this.FastcutsToolStripMenuItem.Name = "FastcutsToolStripMenuItem";
            this.FastcutsToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.FastcutsToolStripMenuItem.Text = "Fastcuts";
            // 
            // SaveFastcutToolStripMenuItem
            // 
            this.SaveFastcutToolStripMenuItem.Name = "SaveFastcutToolStripMenuItem";
            this.SaveFastcutToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.SaveFastcutToolStripMenuItem.Text = "Save fastcut";
            this.SaveFastcutToolStripMenuItem.Click += new System.EventHandler(this.SaveFastcutToolStripMenuItemClick);
            // 
            // RemoveFastcutToolStripMenuItem
            // 
            this.RemoveFastcutToolStripMenuItem.Name = "RemoveFastcutToolStripMenuItem";
            this.RemoveFastcutToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.RemoveFastcutToolStripMenuItem.Text = "Remove fastcut";
            // 
            // toolStripSeparatorFastcuts
            // 
            this.toolStripSeparatorFastcuts.Name = "toolStripSeparatorFastcuts";
            this.toolStripSeparatorFastcuts.Size = new System.Drawing.Size(153, 6);
            // 
            // mItem_options
            // 
            this.mItem_options.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.mItem_useFastCut, this.mSeparator1_options, this.mItem_LineStrength, this.mSeparator2_options,
                this.mItem_language
            });
            this.mItem_options.Name = "mItem_options";
            this.mItem_options.Size = new System.Drawing.Size(90, 20);
            this.mItem_options.Text = "Einstellungen";
            // 
            // mItem_useFastCut
            // 
            this.mItem_useFastCut.Name = "mItem_useFastCut";
            this.mItem_useFastCut.ShortcutKeys = ((Keys) ((Keys.Control | Keys.L)));
            this.mItem_useFastCut.Size = new System.Drawing.Size(210, 22);
            this.mItem_useFastCut.Text = "Schnellcut nutzen";
            this.mItem_useFastCut.Click += new System.EventHandler(this.ItemUseFastCutClick);
            // 
            // mSeparator1_options
            // 
            this.mSeparator1_options.Name = "mSeparator1_options";
            this.mSeparator1_options.Size = new System.Drawing.Size(207, 6);
            // 
            // mItem_LineStrength
            // 
            this.mItem_LineStrength.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.ComboBox_LineStrength
            });
            this.mItem_LineStrength.Name = "mItem_LineStrength";
            this.mItem_LineStrength.Size = new System.Drawing.Size(210, 22);
            this.mItem_LineStrength.Text = "Linienstärke der Slider";
            // 
            // ComboBox_LineStrength
            // 
            this.ComboBox_LineStrength.Items.AddRange(new object[]
            {
                "1", "2", "3", "4", "5", "6", "7"
            });
            this.ComboBox_LineStrength.Name = "ComboBox_LineStrength";
            this.ComboBox_LineStrength.Size = new System.Drawing.Size(121, 23);
            this.ComboBox_LineStrength.TextChanged += new System.EventHandler(this.ComboBoxLineStrengthTextChanged);
            // 
            // mSeparator2_options
            // 
            this.mSeparator2_options.Name = "mSeparator2_options";
            this.mSeparator2_options.Size = new System.Drawing.Size(207, 6);
            // 
            // mItem_language
            // 
            this.mItem_language.Name = "mItem_language";
            this.mItem_language.Size = new System.Drawing.Size(210, 22);
            this.mItem_language.Text = "Sprache";
            this.mItem_language.Click += new System.EventHandler(this.ItemLanguageClick);
            // 
            // mItem_info
            // 
            this.mItem_info.Name = "mItem_info";
            this.mItem_info.Size = new System.Drawing.Size(40, 20);
            this.mItem_info.Text = "Info";
            this.mItem_info.Click += new System.EventHandler(this.ItemInfoClick);
            // 
            // WorkingPanel
            // 
            this.WorkingPanel.BorderStyle = BorderStyle.FixedSingle;
            this.WorkingPanel.Location = new System.Drawing.Point(0, 55);
            this.WorkingPanel.Name = "WorkingPanel";
            this.WorkingPanel.Size = new System.Drawing.Size(478, 327);
            this.WorkingPanel.TabIndex = 4;
            // 
            // CutOptionsPanel
            // 
            this.CutOptionsPanel.Controls.Add(this.RotationNumericUpDown);
            this.CutOptionsPanel.Controls.Add(this.lbRotation);
            this.CutOptionsPanel.Controls.Add(this.lbRotateAngle);
            this.CutOptionsPanel.Controls.Add(this.downNumericUpDown);
            this.CutOptionsPanel.Controls.Add(this.upNumericUpDown);
            this.CutOptionsPanel.Controls.Add(this.rightNumericUpDown);
            this.CutOptionsPanel.Controls.Add(this.leftNumericUpDown);
            this.CutOptionsPanel.Controls.Add(this.mButton_ratio);
            this.CutOptionsPanel.Controls.Add(this.mButton_ok);
            this.CutOptionsPanel.Controls.Add(this.mLabel_cutOptions);
            this.CutOptionsPanel.Controls.Add(this.mLabel_newDimension);
            this.CutOptionsPanel.Controls.Add(this.mLabel_aspectRatio);
            this.CutOptionsPanel.Controls.Add(this.mLabel_new);
            this.CutOptionsPanel.Controls.Add(this.mComboBox_ratio);
            this.CutOptionsPanel.Controls.Add(this.mLabel_origDimension);
            this.CutOptionsPanel.Controls.Add(this.mRadioButton_landscapeFormat);
            this.CutOptionsPanel.Controls.Add(this.mLabel_original);
            this.CutOptionsPanel.Controls.Add(this.mRadioButton_portraitFormat);
            this.CutOptionsPanel.Controls.Add(this.mLabel_picDimensions);
            this.CutOptionsPanel.Controls.Add(this.mLabel_cuttingHandle);
            this.CutOptionsPanel.Controls.Add(this.mLabel_left);
            this.CutOptionsPanel.Controls.Add(this.mLabel_down);
            this.CutOptionsPanel.Controls.Add(this.mLabel_right);
            this.CutOptionsPanel.Controls.Add(this.mLabel_up);
            this.CutOptionsPanel.Location = new System.Drawing.Point(490, 10);
            this.CutOptionsPanel.Name = "CutOptionsPanel";
            this.CutOptionsPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridHeaderColumnCustom1;
            this.CutOptionsPanel.Size = new System.Drawing.Size(200, 450);
            this.CutOptionsPanel.TabIndex = 25;
            // 
            // RotationNumericUpDown
            // 
            this.RotationNumericUpDown.Location = new System.Drawing.Point(110, 299);
            this.RotationNumericUpDown.Maximum = new decimal(new int[]
            {
                3600,
                0,
                0,
                0
            });
            this.RotationNumericUpDown.Minimum = new decimal(new int[]
            {
                3600,
                0,
                0,
                -2147483648
            });
            this.RotationNumericUpDown.Name = "RotationNumericUpDown";
            this.RotationNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.RotationNumericUpDown.TabIndex = 22;
            this.RotationNumericUpDown.ValueChanged += new System.EventHandler(this.RotationNumericUpDownValueChanged);
            this.RotationNumericUpDown.KeyUp += new KeyEventHandler(this.RotationNumericUpDownKeyUp);
            // 
            // lbRotation
            // 
            this.lbRotation.Location = new System.Drawing.Point(13, 261);
            this.lbRotation.Name = "lbRotation";
            this.lbRotation.Size = new System.Drawing.Size(88, 20);
            this.lbRotation.TabIndex = 23;
            this.lbRotation.TabStop = false;
            this.lbRotation.Text = "kryptonLabel1";
            this.lbRotation.Values.ExtraText = "";
            this.lbRotation.Values.Image = null;
            this.lbRotation.Values.Text = "kryptonLabel1";
            // 
            // lbRotateAngle
            // 
            this.lbRotateAngle.Location = new System.Drawing.Point(31, 299);
            this.lbRotateAngle.Name = "lbRotateAngle";
            this.lbRotateAngle.RightToLeft = RightToLeft.Yes;
            this.lbRotateAngle.Size = new System.Drawing.Size(28, 20);
            this.lbRotateAngle.TabIndex = 24;
            this.lbRotateAngle.TabStop = false;
            this.lbRotateAngle.Text = "left";
            this.lbRotateAngle.Values.ExtraText = "";
            this.lbRotateAngle.Values.Image = null;
            this.lbRotateAngle.Values.Text = "left";
            // 
            // downNumericUpDown
            // 
            this.downNumericUpDown.Location = new System.Drawing.Point(110, 223);
            this.downNumericUpDown.Name = "downNumericUpDown";
            this.downNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.downNumericUpDown.TabIndex = 15;
            this.downNumericUpDown.ValueChanged += new System.EventHandler(this.DownNumericUpDownValueChanged);
            this.downNumericUpDown.KeyUp += new KeyEventHandler(this.DownNumericUpDownKeyUp);
            // 
            // upNumericUpDown
            // 
            this.upNumericUpDown.Location = new System.Drawing.Point(110, 198);
            this.upNumericUpDown.Name = "upNumericUpDown";
            this.upNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.upNumericUpDown.TabIndex = 2;
            this.upNumericUpDown.ValueChanged += new System.EventHandler(this.UpNumericUpDownValueChanged);
            this.upNumericUpDown.KeyUp += new KeyEventHandler(this.UpNumericUpDownKeyUp);
            // 
            // rightNumericUpDown
            // 
            this.rightNumericUpDown.Location = new System.Drawing.Point(110, 173);
            this.rightNumericUpDown.Name = "rightNumericUpDown";
            this.rightNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.rightNumericUpDown.TabIndex = 1;
            this.rightNumericUpDown.ValueChanged += new System.EventHandler(this.RightNumericUpDownValueChanged);
            this.rightNumericUpDown.KeyUp += new KeyEventHandler(this.RightNumericUpDownKeyUp);
            // 
            // leftNumericUpDown
            // 
            this.leftNumericUpDown.Location = new System.Drawing.Point(110, 147);
            this.leftNumericUpDown.Name = "leftNumericUpDown";
            this.leftNumericUpDown.Size = new System.Drawing.Size(72, 20);
            this.leftNumericUpDown.TabIndex = 0;
            this.leftNumericUpDown.ValueChanged += new System.EventHandler(this.LeftNumericUpDownValueChanged);
            this.leftNumericUpDown.KeyUp += new KeyEventHandler(this.LeftNumericUpDownKeyUp);
            // 
            // mButton_ratio
            // 
            this.mButton_ratio.AutoSize = true;
            this.mButton_ratio.Enabled = false;
            this.mButton_ratio.Location = new System.Drawing.Point(162, 64);
            this.mButton_ratio.Name = "mButton_ratio";
            this.mButton_ratio.Size = new System.Drawing.Size(34, 28);
            this.mButton_ratio.TabIndex = 6;
            this.mButton_ratio.Text = "Los";
            this.mButton_ratio.Values.ExtraText = "";
            this.mButton_ratio.Values.Image = null;
            this.mButton_ratio.Values.ImageStates.ImageCheckedNormal = null;
            this.mButton_ratio.Values.ImageStates.ImageCheckedPressed = null;
            this.mButton_ratio.Values.ImageStates.ImageCheckedTracking = null;
            this.mButton_ratio.Values.Text = "Los";
            this.mButton_ratio.Click += new System.EventHandler(this.ButtonRatioClick);
            // 
            // mButton_ok
            // 
            this.mButton_ok.AutoSize = true;
            this.mButton_ok.Location = new System.Drawing.Point(13, 407);
            this.mButton_ok.Name = "mButton_ok";
            this.mButton_ok.Size = new System.Drawing.Size(90, 28);
            this.mButton_ok.TabIndex = 21;
            this.mButton_ok.Text = "OK";
            this.mButton_ok.Values.ExtraText = "";
            this.mButton_ok.Values.Image = null;
            this.mButton_ok.Values.ImageStates.ImageCheckedNormal = null;
            this.mButton_ok.Values.ImageStates.ImageCheckedPressed = null;
            this.mButton_ok.Values.ImageStates.ImageCheckedTracking = null;
            this.mButton_ok.Values.Text = "OK";
            this.mButton_ok.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // mLabel_cutOptions
            // 
            this.mLabel_cutOptions.Location = new System.Drawing.Point(13, 12);
            this.mLabel_cutOptions.Name = "mLabel_cutOptions";
            this.mLabel_cutOptions.Size = new System.Drawing.Size(46, 20);
            this.mLabel_cutOptions.TabIndex = 0;
            this.mLabel_cutOptions.Text = "Label1";
            this.mLabel_cutOptions.Values.ExtraText = "";
            this.mLabel_cutOptions.Values.Image = null;
            this.mLabel_cutOptions.Values.Text = "Label1";
            // 
            // mLabel_newDimension
            // 
            this.mLabel_newDimension.Location = new System.Drawing.Point(97, 382);
            this.mLabel_newDimension.Name = "mLabel_newDimension";
            this.mLabel_newDimension.Size = new System.Drawing.Size(88, 20);
            this.mLabel_newDimension.TabIndex = 20;
            this.mLabel_newDimension.TabStop = false;
            this.mLabel_newDimension.Text = "kryptonLabel2";
            this.mLabel_newDimension.Values.ExtraText = "";
            this.mLabel_newDimension.Values.Image = null;
            this.mLabel_newDimension.Values.Text = "kryptonLabel2";
            // 
            // mLabel_aspectRatio
            // 
            this.mLabel_aspectRatio.Location = new System.Drawing.Point(28, 39);
            this.mLabel_aspectRatio.Name = "mLabel_aspectRatio";
            this.mLabel_aspectRatio.Size = new System.Drawing.Size(88, 20);
            this.mLabel_aspectRatio.TabIndex = 2;
            this.mLabel_aspectRatio.TabStop = false;
            this.mLabel_aspectRatio.Text = "kryptonLabel1";
            this.mLabel_aspectRatio.Values.ExtraText = "";
            this.mLabel_aspectRatio.Values.Image = null;
            this.mLabel_aspectRatio.Values.Text = "kryptonLabel1";
            // 
            // mLabel_new
            // 
            this.mLabel_new.Location = new System.Drawing.Point(31, 382);
            this.mLabel_new.Name = "mLabel_new";
            this.mLabel_new.RightToLeft = RightToLeft.Yes;
            this.mLabel_new.Size = new System.Drawing.Size(88, 20);
            this.mLabel_new.TabIndex = 19;
            this.mLabel_new.TabStop = false;
            this.mLabel_new.Text = "kryptonLabel4";
            this.mLabel_new.Values.ExtraText = "";
            this.mLabel_new.Values.Image = null;
            this.mLabel_new.Values.Text = "kryptonLabel4";
            // 
            // mComboBox_ratio
            // 
            this.mComboBox_ratio.AlwaysActive = false;
            this.mComboBox_ratio.DropDownWidth = 91;
            this.mComboBox_ratio.FormattingEnabled = false;
            this.mComboBox_ratio.Items.AddRange(new object[]
            {
                "Egal",
                "3 x 4",
                "20 x 25",
                "13 x 18",
                "10 x 15",
                "9 x 13"
            });
            this.mComboBox_ratio.Location = new System.Drawing.Point(120, 36);
            this.mComboBox_ratio.Name = "mComboBox_ratio";
            this.mComboBox_ratio.Size = new System.Drawing.Size(77, 21);
            this.mComboBox_ratio.TabIndex = 3;
            this.mComboBox_ratio.Text = "kryptonComboBox1";
            this.mComboBox_ratio.SelectedIndexChanged += new System.EventHandler(this.ComboBoxRatioSelectedIndexChanged);
            // 
            // mLabel_origDimension
            // 
            this.mLabel_origDimension.Location = new System.Drawing.Point(97, 357);
            this.mLabel_origDimension.Name = "mLabel_origDimension";
            this.mLabel_origDimension.Size = new System.Drawing.Size(88, 20);
            this.mLabel_origDimension.TabIndex = 18;
            this.mLabel_origDimension.TabStop = false;
            this.mLabel_origDimension.Text = "kryptonLabel5";
            this.mLabel_origDimension.Values.ExtraText = "";
            this.mLabel_origDimension.Values.Image = null;
            this.mLabel_origDimension.Values.Text = "kryptonLabel5";
            // 
            // mRadioButton_landscapeFormat
            // 
            this.mRadioButton_landscapeFormat.Checked = true;
            this.mRadioButton_landscapeFormat.Enabled = false;
            this.mRadioButton_landscapeFormat.Location = new System.Drawing.Point(28, 64);
            this.mRadioButton_landscapeFormat.Name = "mRadioButton_landscapeFormat";
            this.mRadioButton_landscapeFormat.Size = new System.Drawing.Size(139, 20);
            this.mRadioButton_landscapeFormat.TabIndex = 4;
            this.mRadioButton_landscapeFormat.Text = "kryptonRadioButton1";
            this.mRadioButton_landscapeFormat.Values.ExtraText = "";
            this.mRadioButton_landscapeFormat.Values.Image = null;
            this.mRadioButton_landscapeFormat.Values.Text = "kryptonRadioButton1";
            this.mRadioButton_landscapeFormat.CheckedChanged += new System.EventHandler(this.RadioButtonLandscapeFormatCheckedChanged);
            // 
            // mLabel_original
            // 
            this.mLabel_original.Location = new System.Drawing.Point(31, 357);
            this.mLabel_original.Name = "mLabel_original";
            this.mLabel_original.RightToLeft = RightToLeft.Yes;
            this.mLabel_original.Size = new System.Drawing.Size(88, 20);
            this.mLabel_original.TabIndex = 17;
            this.mLabel_original.TabStop = false;
            this.mLabel_original.Text = "kryptonLabel6";
            this.mLabel_original.Values.ExtraText = "";
            this.mLabel_original.Values.Image = null;
            this.mLabel_original.Values.Text = "kryptonLabel6";
            // 
            // mRadioButton_portraitFormat
            // 
            this.mRadioButton_portraitFormat.Enabled = false;
            this.mRadioButton_portraitFormat.Location = new System.Drawing.Point(28, 89);
            this.mRadioButton_portraitFormat.Name = "mRadioButton_portraitFormat";
            this.mRadioButton_portraitFormat.Size = new System.Drawing.Size(139, 20);
            this.mRadioButton_portraitFormat.TabIndex = 5;
            this.mRadioButton_portraitFormat.Text = "kryptonRadioButton1";
            this.mRadioButton_portraitFormat.Values.ExtraText = "";
            this.mRadioButton_portraitFormat.Values.Image = null;
            this.mRadioButton_portraitFormat.Values.Text = "kryptonRadioButton1";
            // 
            // mLabel_picDimensions
            // 
            this.mLabel_picDimensions.Location = new System.Drawing.Point(8, 332);
            this.mLabel_picDimensions.Name = "mLabel_picDimensions";
            this.mLabel_picDimensions.Size = new System.Drawing.Size(88, 20);
            this.mLabel_picDimensions.TabIndex = 16;
            this.mLabel_picDimensions.TabStop = false;
            this.mLabel_picDimensions.Text = "kryptonLabel1";
            this.mLabel_picDimensions.Values.ExtraText = "";
            this.mLabel_picDimensions.Values.Image = null;
            this.mLabel_picDimensions.Values.Text = "kryptonLabel1";
            // 
            // mLabel_cuttingHandle
            // 
            this.mLabel_cuttingHandle.Location = new System.Drawing.Point(13, 123);
            this.mLabel_cuttingHandle.Name = "mLabel_cuttingHandle";
            this.mLabel_cuttingHandle.Size = new System.Drawing.Size(88, 20);
            this.mLabel_cuttingHandle.TabIndex = 7;
            this.mLabel_cuttingHandle.TabStop = false;
            this.mLabel_cuttingHandle.Text = "kryptonLabel1";
            this.mLabel_cuttingHandle.Values.ExtraText = "";
            this.mLabel_cuttingHandle.Values.Image = null;
            this.mLabel_cuttingHandle.Values.Text = "kryptonLabel1";
            // 
            // mLabel_left
            // 
            this.mLabel_left.Location = new System.Drawing.Point(31, 147);
            this.mLabel_left.Name = "mLabel_left";
            this.mLabel_left.RightToLeft = RightToLeft.Yes;
            this.mLabel_left.Size = new System.Drawing.Size(28, 20);
            this.mLabel_left.TabIndex = 8;
            this.mLabel_left.TabStop = false;
            this.mLabel_left.Text = "left";
            this.mLabel_left.Values.ExtraText = "";
            this.mLabel_left.Values.Image = null;
            this.mLabel_left.Values.Text = "left";
            // 
            // mLabel_down
            // 
            this.mLabel_down.Location = new System.Drawing.Point(31, 223);
            this.mLabel_down.Name = "mLabel_down";
            this.mLabel_down.RightToLeft = RightToLeft.Yes;
            this.mLabel_down.Size = new System.Drawing.Size(88, 20);
            this.mLabel_down.TabIndex = 14;
            this.mLabel_down.TabStop = false;
            this.mLabel_down.Text = "kryptonLabel1";
            this.mLabel_down.Values.ExtraText = "";
            this.mLabel_down.Values.Image = null;
            this.mLabel_down.Values.Text = "kryptonLabel1";
            // 
            // mLabel_right
            // 
            this.mLabel_right.Location = new System.Drawing.Point(31, 173);
            this.mLabel_right.Name = "mLabel_right";
            this.mLabel_right.RightToLeft = RightToLeft.Yes;
            this.mLabel_right.Size = new System.Drawing.Size(46, 20);
            this.mLabel_right.TabIndex = 10;
            this.mLabel_right.TabStop = false;
            this.mLabel_right.Text = "Label1";
            this.mLabel_right.Values.ExtraText = "";
            this.mLabel_right.Values.Image = null;
            this.mLabel_right.Values.Text = "Label1";
            // 
            // mLabel_up
            // 
            this.mLabel_up.Location = new System.Drawing.Point(31, 198);
            this.mLabel_up.Name = "mLabel_up";
            this.mLabel_up.RightToLeft = RightToLeft.Yes;
            this.mLabel_up.Size = new System.Drawing.Size(88, 20);
            this.mLabel_up.TabIndex = 12;
            this.mLabel_up.TabStop = false;
            this.mLabel_up.Text = "kryptonLabel1";
            this.mLabel_up.Values.ExtraText = "";
            this.mLabel_up.Values.Image = null;
            this.mLabel_up.Values.Text = "kryptonLabel1";
            // 
            // ImageCutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (191)))), ((int) (((byte) (219)))),
                                                           ((int) (((byte) (255)))));
            this.ClientSize = new System.Drawing.Size(696, 472);
            this.Controls.Add(this.CutOptionsPanel);
            this.Controls.Add(this.WorkingPanel);
            this.Controls.Add(this.mMenuStrip);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "ImageCutForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Picturez";
            this.FormClosing +=
                new FormClosingEventHandler(this.ImageCutFormFormClosing);
            this.mMenuStrip.ResumeLayout(false);
            this.mMenuStrip.PerformLayout();
            ((ISupportInitialize)(this.CutOptionsPanel)).EndInit();
            this.CutOptionsPanel.ResumeLayout(false);
            this.CutOptionsPanel.PerformLayout();
            ((ISupportInitialize)(this.RotationNumericUpDown)).EndInit();
            ((ISupportInitialize)(this.downNumericUpDown)).EndInit();
            ((ISupportInitialize)(this.upNumericUpDown)).EndInit();
            ((ISupportInitialize)(this.rightNumericUpDown)).EndInit();
            ((ISupportInitialize)(this.leftNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Controls

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private MenuStrip mMenuStrip;
        private ToolStripMenuItem mItem_File;
        private ToolStripMenuItem Item_close;
        private ToolStripMenuItem mItem_options;
        private ToolStripMenuItem mItem_useFastCut;
        private ToolStripSeparator mSeparator1_options;
        private ToolStripMenuItem mItem_LineStrength;
        private ToolStripComboBox ComboBox_LineStrength;
        private ToolStripMenuItem mItem_language;
        private ToolStripSeparator mSeparator2_options;
        private ToolStripMenuItem mItem_info;
        private Panel WorkingPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel CutOptionsPanel;
        private NumericUpDown downNumericUpDown;
        private NumericUpDown upNumericUpDown;
        private NumericUpDown rightNumericUpDown;
        private NumericUpDown leftNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonButton mButton_ratio;
        private ComponentFactory.Krypton.Toolkit.KryptonButton mButton_ok;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_cutOptions;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_newDimension;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_aspectRatio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_new;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox mComboBox_ratio;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_origDimension;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton mRadioButton_landscapeFormat;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_original;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton mRadioButton_portraitFormat;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_picDimensions;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_cuttingHandle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_left;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_down;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_right;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel mLabel_up;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private NumericUpDown RotationNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRotation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRotateAngle;
        private ToolStripMenuItem FastcutsToolStripMenuItem;
        private ToolStripMenuItem SaveFastcutToolStripMenuItem;
        private ToolStripMenuItem RemoveFastcutToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorFastcuts;
        #endregion
    }
}
