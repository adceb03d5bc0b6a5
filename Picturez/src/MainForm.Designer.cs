using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Picturez {
    /// <summary>
    /// Generated GUI elements by SharpDevelop
    /// </summary>
    public partial class MainForm : KryptonForm {
        private IContainer components;
        private KryptonManager kryptonManager;
        private KryptonPanel MainKryptonPanel;
        private KryptonListBox ImagesKryptonListBox;
        private KryptonPanel FormatKryptonPanel;
        private KryptonRadioButton BmpKryptonRadioButton;
        private KryptonRadioButton PngKryptonRadioButton;
        private KryptonRadioButton JpgKryptonRadioButton;
        private KryptonTextBox QualityKryptonTextBox;
        private TrackBar QualityTrackBar;
        private KryptonLabel QualityKryptonLabel;
        private KryptonButton ConvertKryptonButton;
        private KryptonPanel SizeKryptonPanel;
        private KryptonLabel HeightKryptonLabel;
        private KryptonLabel WidthKryptonLabel;
        private KryptonTextBox HeightKryptonTextBox;
        private KryptonTextBox WidthKryptonTextBox;
        private KryptonRadioButton BiggestLengthKryptonRadioButton;
        private KryptonRadioButton OriginalSizeKryptonRadioButton;
        private KryptonLabel XKryptonLabel;
        private KryptonRadioButton FixedSizeKryptonRadioButton;
        private KryptonTextBox BiggestLengthKryptonTextBox;
        private KryptonLabel BiggestLengthKryptonLabel;
        private KryptonCheckBox StretchKryptonCheckBox;
        private KryptonPanel PathKryptonPanel;
        private KryptonLabel OutputPathOverviewKryptonLabel;
        private KryptonLabel OutputPathKryptonLabel;
        private KryptonButton ChangePathKryptonButton;
        private KryptonCheckBox OriginalPathKryptonCheckBox;
        private KryptonCheckBox OverwriteKryptonCheckBox;
        private MenuStrip MenuStrip;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem OpenImageFilesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem CloseToolStripMenuItem;
        private ToolStripMenuItem UpdateToolStripMenuItem;
        private KryptonRadioButton EmfKryptonRadioButton;
        private KryptonRadioButton GifKryptonRadioButton;
        private KryptonRadioButton TifKryptonRadioButton;
        private KryptonRadioButton WmfKryptonRadioButton;
        private KryptonLabel PixelLabel2;
        private KryptonLabel PixelLabel1;
        private KryptonLabel PercentLabel;
        private ToolStripMenuItem LanguageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ConfigurationsToolStripMenuItem;
        private ToolStripMenuItem saveConfigToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem removeConfigToolStripMenuItem;
        private Label lbInfo;
        private ToolStripMenuItem AdvancedToolStripMenuItem;
        private ToolStripMenuItem InfoToolStripMenuItem;
        private ToolStripMenuItem NewToolStripMenuItem;
        private ToolStripMenuItem RemoveImagesToolStripMenuItem;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.MainKryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbInfo = new System.Windows.Forms.Label();
            this.PathKryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.OverwriteKryptonCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ChangePathKryptonButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.OriginalPathKryptonCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.OutputPathKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.OutputPathOverviewKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SizeKryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.PixelLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PixelLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.StretchKryptonCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.BiggestLengthKryptonTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.BiggestLengthKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.FixedSizeKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.XKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.HeightKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.WidthKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.HeightKryptonTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.WidthKryptonTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.BiggestLengthKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.OriginalSizeKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.ConvertKryptonButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.FormatKryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.PercentLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.WmfKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.TifKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.GifKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.EmfKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.QualityKryptonLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.QualityKryptonTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.QualityTrackBar = new System.Windows.Forms.TrackBar();
            this.BmpKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.PngKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.JpgKryptonRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.ImagesKryptonListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenImageFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.LanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigurationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.AdvancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainKryptonPanel)).BeginInit();
            this.MainKryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PathKryptonPanel)).BeginInit();
            this.PathKryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SizeKryptonPanel)).BeginInit();
            this.SizeKryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormatKryptonPanel)).BeginInit();
            this.FormatKryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTrackBar)).BeginInit();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainKryptonPanel
            // 
            this.MainKryptonPanel.Controls.Add(this.lbInfo);
            this.MainKryptonPanel.Controls.Add(this.PathKryptonPanel);
            this.MainKryptonPanel.Controls.Add(this.SizeKryptonPanel);
            this.MainKryptonPanel.Controls.Add(this.ConvertKryptonButton);
            this.MainKryptonPanel.Controls.Add(this.FormatKryptonPanel);
            this.MainKryptonPanel.Controls.Add(this.ImagesKryptonListBox);
            this.MainKryptonPanel.Controls.Add(this.MenuStrip);
            this.MainKryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainKryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.MainKryptonPanel.Name = "MainKryptonPanel";
            this.MainKryptonPanel.Size = new System.Drawing.Size(503, 554);
            this.MainKryptonPanel.TabIndex = 0;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.BackColor = System.Drawing.Color.White;
            this.lbInfo.Font = new System.Drawing.Font("Cambria", 9.8F);
            this.lbInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbInfo.Location = new System.Drawing.Point(14, 490);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(58, 16);
            this.lbInfo.TabIndex = 13;
            this.lbInfo.Text = "Picturez";
            this.lbInfo.Visible = false;
            // 
            // PathKryptonPanel
            // 
            this.PathKryptonPanel.Controls.Add(this.OverwriteKryptonCheckBox);
            this.PathKryptonPanel.Controls.Add(this.ChangePathKryptonButton);
            this.PathKryptonPanel.Controls.Add(this.OriginalPathKryptonCheckBox);
            this.PathKryptonPanel.Controls.Add(this.OutputPathKryptonLabel);
            this.PathKryptonPanel.Controls.Add(this.OutputPathOverviewKryptonLabel);
            this.PathKryptonPanel.Location = new System.Drawing.Point(12, 362);
            this.PathKryptonPanel.Name = "PathKryptonPanel";
            this.PathKryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.PathKryptonPanel.Size = new System.Drawing.Size(479, 119);
            this.PathKryptonPanel.TabIndex = 12;
            // 
            // OverwriteKryptonCheckBox
            // 
            this.OverwriteKryptonCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.OverwriteKryptonCheckBox.Location = new System.Drawing.Point(4, 86);
            this.OverwriteKryptonCheckBox.Name = "OverwriteKryptonCheckBox";
            this.OverwriteKryptonCheckBox.Size = new System.Drawing.Size(187, 26);
            this.OverwriteKryptonCheckBox.TabIndex = 4;
            this.OverwriteKryptonCheckBox.Text = "OverwriteKryptonCheckBox";
            this.OverwriteKryptonCheckBox.Values.ExtraText = "";
            this.OverwriteKryptonCheckBox.Values.Image = null;
            this.OverwriteKryptonCheckBox.Values.Text = "OverwriteKryptonCheckBox";
            this.OverwriteKryptonCheckBox.CheckedChanged += new System.EventHandler(this.OverwriteKryptonCheckBoxCheckedChanged);
            // 
            // ChangePathKryptonButton
            // 
            this.ChangePathKryptonButton.AutoSize = true;
            this.ChangePathKryptonButton.Location = new System.Drawing.Point(368, 86);
            this.ChangePathKryptonButton.Name = "ChangePathKryptonButton";
            this.ChangePathKryptonButton.Size = new System.Drawing.Size(90, 28);
            this.ChangePathKryptonButton.TabIndex = 3;
            this.ChangePathKryptonButton.Text = "Change";
            this.ChangePathKryptonButton.Values.ExtraText = "";
            this.ChangePathKryptonButton.Values.Image = null;
            this.ChangePathKryptonButton.Values.ImageStates.ImageCheckedNormal = null;
            this.ChangePathKryptonButton.Values.ImageStates.ImageCheckedPressed = null;
            this.ChangePathKryptonButton.Values.ImageStates.ImageCheckedTracking = null;
            this.ChangePathKryptonButton.Values.Text = "Change";
            this.ChangePathKryptonButton.Click += new System.EventHandler(this.ChangePathKryptonButtonClick);
            // 
            // OriginalPathKryptonCheckBox
            // 
            this.OriginalPathKryptonCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.OriginalPathKryptonCheckBox.Location = new System.Drawing.Point(4, 55);
            this.OriginalPathKryptonCheckBox.Name = "OriginalPathKryptonCheckBox";
            this.OriginalPathKryptonCheckBox.Size = new System.Drawing.Size(203, 26);
            this.OriginalPathKryptonCheckBox.TabIndex = 2;
            this.OriginalPathKryptonCheckBox.Text = "OriginalPathKryptonCheckBox";
            this.OriginalPathKryptonCheckBox.Values.ExtraText = "";
            this.OriginalPathKryptonCheckBox.Values.Image = null;
            this.OriginalPathKryptonCheckBox.Values.Text = "OriginalPathKryptonCheckBox";
            this.OriginalPathKryptonCheckBox.CheckedChanged += new System.EventHandler(this.OriginalPathKryptonCheckBoxCheckedChanged);
            // 
            // OutputPathKryptonLabel
            // 
            this.OutputPathKryptonLabel.AutoSize = false;
            this.OutputPathKryptonLabel.Location = new System.Drawing.Point(4, 30);
            this.OutputPathKryptonLabel.Name = "OutputPathKryptonLabel";
            this.OutputPathKryptonLabel.Size = new System.Drawing.Size(454, 25);
            this.OutputPathKryptonLabel.TabIndex = 1;
            this.OutputPathKryptonLabel.Text = "OutputPathKryptonLabel";
            this.OutputPathKryptonLabel.Values.ExtraText = "";
            this.OutputPathKryptonLabel.Values.Image = null;
            this.OutputPathKryptonLabel.Values.Text = "OutputPathKryptonLabel";
            // 
            // OutputPathOverviewKryptonLabel
            // 
            this.OutputPathOverviewKryptonLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.OutputPathOverviewKryptonLabel.Location = new System.Drawing.Point(4, 4);
            this.OutputPathOverviewKryptonLabel.Name = "OutputPathOverviewKryptonLabel";
            this.OutputPathOverviewKryptonLabel.Size = new System.Drawing.Size(216, 26);
            this.OutputPathOverviewKryptonLabel.TabIndex = 0;
            this.OutputPathOverviewKryptonLabel.Text = "OutputPathOverviewKryptonLabel";
            this.OutputPathOverviewKryptonLabel.Values.ExtraText = "";
            this.OutputPathOverviewKryptonLabel.Values.Image = null;
            this.OutputPathOverviewKryptonLabel.Values.Text = "OutputPathOverviewKryptonLabel";
            // 
            // SizeKryptonPanel
            // 
            this.SizeKryptonPanel.Controls.Add(this.PixelLabel2);
            this.SizeKryptonPanel.Controls.Add(this.PixelLabel1);
            this.SizeKryptonPanel.Controls.Add(this.StretchKryptonCheckBox);
            this.SizeKryptonPanel.Controls.Add(this.BiggestLengthKryptonTextBox);
            this.SizeKryptonPanel.Controls.Add(this.BiggestLengthKryptonLabel);
            this.SizeKryptonPanel.Controls.Add(this.FixedSizeKryptonRadioButton);
            this.SizeKryptonPanel.Controls.Add(this.XKryptonLabel);
            this.SizeKryptonPanel.Controls.Add(this.HeightKryptonLabel);
            this.SizeKryptonPanel.Controls.Add(this.WidthKryptonLabel);
            this.SizeKryptonPanel.Controls.Add(this.HeightKryptonTextBox);
            this.SizeKryptonPanel.Controls.Add(this.WidthKryptonTextBox);
            this.SizeKryptonPanel.Controls.Add(this.BiggestLengthKryptonRadioButton);
            this.SizeKryptonPanel.Controls.Add(this.OriginalSizeKryptonRadioButton);
            this.SizeKryptonPanel.Location = new System.Drawing.Point(224, 145);
            this.SizeKryptonPanel.Name = "SizeKryptonPanel";
            this.SizeKryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.SizeKryptonPanel.Size = new System.Drawing.Size(267, 211);
            this.SizeKryptonPanel.TabIndex = 11;
            // 
            // PixelLabel2
            // 
            this.PixelLabel2.Location = new System.Drawing.Point(104, 78);
            this.PixelLabel2.Name = "PixelLabel2";
            this.PixelLabel2.Size = new System.Drawing.Size(36, 20);
            this.PixelLabel2.TabIndex = 17;
            this.PixelLabel2.Text = "Pixel";
            this.PixelLabel2.Values.ExtraText = "";
            this.PixelLabel2.Values.Image = null;
            this.PixelLabel2.Values.Text = "Pixel";
            // 
            // PixelLabel1
            // 
            this.PixelLabel1.Location = new System.Drawing.Point(211, 184);
            this.PixelLabel1.Name = "PixelLabel1";
            this.PixelLabel1.Size = new System.Drawing.Size(36, 20);
            this.PixelLabel1.TabIndex = 16;
            this.PixelLabel1.Text = "Pixel";
            this.PixelLabel1.Values.ExtraText = "";
            this.PixelLabel1.Values.Image = null;
            this.PixelLabel1.Values.Text = "Pixel";
            // 
            // StretchKryptonCheckBox
            // 
            this.StretchKryptonCheckBox.Enabled = false;
            this.StretchKryptonCheckBox.Location = new System.Drawing.Point(18, 131);
            this.StretchKryptonCheckBox.Name = "StretchKryptonCheckBox";
            this.StretchKryptonCheckBox.Size = new System.Drawing.Size(158, 20);
            this.StretchKryptonCheckBox.TabIndex = 10;
            this.StretchKryptonCheckBox.Text = "StretchKryptonCheckBox";
            this.StretchKryptonCheckBox.Values.ExtraText = "";
            this.StretchKryptonCheckBox.Values.Image = null;
            this.StretchKryptonCheckBox.Values.Text = "StretchKryptonCheckBox";
            this.StretchKryptonCheckBox.CheckedChanged += new System.EventHandler(this.StretchKryptonCheckBoxCheckedChanged);
            // 
            // BiggestLengthKryptonTextBox
            // 
            this.BiggestLengthKryptonTextBox.Enabled = false;
            this.BiggestLengthKryptonTextBox.Location = new System.Drawing.Point(18, 78);
            this.BiggestLengthKryptonTextBox.Name = "BiggestLengthKryptonTextBox";
            this.BiggestLengthKryptonTextBox.Size = new System.Drawing.Size(80, 20);
            this.BiggestLengthKryptonTextBox.TabIndex = 9;
            this.BiggestLengthKryptonTextBox.Text = "1280";
            this.BiggestLengthKryptonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BiggestLengthKryptonTextBoxKeyUp);
            // 
            // BiggestLengthKryptonLabel
            // 
            this.BiggestLengthKryptonLabel.Location = new System.Drawing.Point(18, 53);
            this.BiggestLengthKryptonLabel.Name = "BiggestLengthKryptonLabel";
            this.BiggestLengthKryptonLabel.Size = new System.Drawing.Size(161, 20);
            this.BiggestLengthKryptonLabel.TabIndex = 8;
            this.BiggestLengthKryptonLabel.Text = "BiggestLengthKryptonLabel";
            this.BiggestLengthKryptonLabel.Values.ExtraText = "";
            this.BiggestLengthKryptonLabel.Values.Image = null;
            this.BiggestLengthKryptonLabel.Values.Text = "BiggestLengthKryptonLabel";
            // 
            // FixedSizeKryptonRadioButton
            // 
            this.FixedSizeKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.FixedSizeKryptonRadioButton.Location = new System.Drawing.Point(5, 106);
            this.FixedSizeKryptonRadioButton.Name = "FixedSizeKryptonRadioButton";
            this.FixedSizeKryptonRadioButton.Size = new System.Drawing.Size(199, 26);
            this.FixedSizeKryptonRadioButton.TabIndex = 7;
            this.FixedSizeKryptonRadioButton.Text = "FixedSizeKryptonRadioButton";
            this.FixedSizeKryptonRadioButton.Values.ExtraText = "";
            this.FixedSizeKryptonRadioButton.Values.Image = null;
            this.FixedSizeKryptonRadioButton.Values.Text = "FixedSizeKryptonRadioButton";
            this.FixedSizeKryptonRadioButton.CheckedChanged += new System.EventHandler(this.FixedSizeKryptonRadioButtonCheckedChanged);
            // 
            // XKryptonLabel
            // 
            this.XKryptonLabel.Location = new System.Drawing.Point(104, 184);
            this.XKryptonLabel.Name = "XKryptonLabel";
            this.XKryptonLabel.Size = new System.Drawing.Size(16, 20);
            this.XKryptonLabel.TabIndex = 6;
            this.XKryptonLabel.Text = "x";
            this.XKryptonLabel.Values.ExtraText = "";
            this.XKryptonLabel.Values.Image = null;
            this.XKryptonLabel.Values.Text = "x";
            // 
            // HeightKryptonLabel
            // 
            this.HeightKryptonLabel.Location = new System.Drawing.Point(125, 156);
            this.HeightKryptonLabel.Name = "HeightKryptonLabel";
            this.HeightKryptonLabel.Size = new System.Drawing.Size(47, 20);
            this.HeightKryptonLabel.TabIndex = 5;
            this.HeightKryptonLabel.Text = "Height";
            this.HeightKryptonLabel.Values.ExtraText = "";
            this.HeightKryptonLabel.Values.Image = null;
            this.HeightKryptonLabel.Values.Text = "Height";
            // 
            // WidthKryptonLabel
            // 
            this.WidthKryptonLabel.Location = new System.Drawing.Point(18, 156);
            this.WidthKryptonLabel.Name = "WidthKryptonLabel";
            this.WidthKryptonLabel.Size = new System.Drawing.Size(43, 20);
            this.WidthKryptonLabel.TabIndex = 4;
            this.WidthKryptonLabel.Text = "Width";
            this.WidthKryptonLabel.Values.ExtraText = "";
            this.WidthKryptonLabel.Values.Image = null;
            this.WidthKryptonLabel.Values.Text = "Width";
            // 
            // HeightKryptonTextBox
            // 
            this.HeightKryptonTextBox.Enabled = false;
            this.HeightKryptonTextBox.Location = new System.Drawing.Point(125, 181);
            this.HeightKryptonTextBox.Name = "HeightKryptonTextBox";
            this.HeightKryptonTextBox.Size = new System.Drawing.Size(80, 20);
            this.HeightKryptonTextBox.TabIndex = 3;
            this.HeightKryptonTextBox.Text = "800";
            this.HeightKryptonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HeightKryptonTextBoxKeyUp);
            // 
            // WidthKryptonTextBox
            // 
            this.WidthKryptonTextBox.Enabled = false;
            this.WidthKryptonTextBox.Location = new System.Drawing.Point(18, 181);
            this.WidthKryptonTextBox.Name = "WidthKryptonTextBox";
            this.WidthKryptonTextBox.Size = new System.Drawing.Size(80, 20);
            this.WidthKryptonTextBox.TabIndex = 2;
            this.WidthKryptonTextBox.Text = "1280";
            this.WidthKryptonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WidthKryptonTextBoxKeyUp);
            // 
            // BiggestLengthKryptonRadioButton
            // 
            this.BiggestLengthKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.BiggestLengthKryptonRadioButton.Location = new System.Drawing.Point(5, 28);
            this.BiggestLengthKryptonRadioButton.Name = "BiggestLengthKryptonRadioButton";
            this.BiggestLengthKryptonRadioButton.Size = new System.Drawing.Size(229, 26);
            this.BiggestLengthKryptonRadioButton.TabIndex = 1;
            this.BiggestLengthKryptonRadioButton.Text = "BiggestLengthKryptonRadioButton";
            this.BiggestLengthKryptonRadioButton.Values.ExtraText = "";
            this.BiggestLengthKryptonRadioButton.Values.Image = null;
            this.BiggestLengthKryptonRadioButton.Values.Text = "BiggestLengthKryptonRadioButton";
            this.BiggestLengthKryptonRadioButton.CheckedChanged += new System.EventHandler(this.BiggestLengthKryptonRadioButtonCheckedChanged);
            // 
            // OriginalSizeKryptonRadioButton
            // 
            this.OriginalSizeKryptonRadioButton.Checked = true;
            this.OriginalSizeKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.OriginalSizeKryptonRadioButton.Location = new System.Drawing.Point(5, 3);
            this.OriginalSizeKryptonRadioButton.Name = "OriginalSizeKryptonRadioButton";
            this.OriginalSizeKryptonRadioButton.Size = new System.Drawing.Size(98, 26);
            this.OriginalSizeKryptonRadioButton.TabIndex = 0;
            this.OriginalSizeKryptonRadioButton.Text = "Original Size";
            this.OriginalSizeKryptonRadioButton.Values.ExtraText = "";
            this.OriginalSizeKryptonRadioButton.Values.Image = null;
            this.OriginalSizeKryptonRadioButton.Values.Text = "Original Size";
            this.OriginalSizeKryptonRadioButton.CheckedChanged += new System.EventHandler(this.OriginalSizeKryptonRadioButtonCheckedChanged);
            // 
            // ConvertKryptonButton
            // 
            this.ConvertKryptonButton.AutoSize = true;
            this.ConvertKryptonButton.Location = new System.Drawing.Point(12, 514);
            this.ConvertKryptonButton.Name = "ConvertKryptonButton";
            this.ConvertKryptonButton.Size = new System.Drawing.Size(479, 28);
            this.ConvertKryptonButton.TabIndex = 10;
            this.ConvertKryptonButton.Text = "Convert";
            this.ConvertKryptonButton.Values.ExtraText = "";
            this.ConvertKryptonButton.Values.Image = null;
            this.ConvertKryptonButton.Values.ImageStates.ImageCheckedNormal = null;
            this.ConvertKryptonButton.Values.ImageStates.ImageCheckedPressed = null;
            this.ConvertKryptonButton.Values.ImageStates.ImageCheckedTracking = null;
            this.ConvertKryptonButton.Values.Text = "Convert";
            this.ConvertKryptonButton.Click += new System.EventHandler(this.ConvertKryptonButtonClick);
            // 
            // FormatKryptonPanel
            // 
            this.FormatKryptonPanel.Controls.Add(this.PercentLabel);
            this.FormatKryptonPanel.Controls.Add(this.WmfKryptonRadioButton);
            this.FormatKryptonPanel.Controls.Add(this.TifKryptonRadioButton);
            this.FormatKryptonPanel.Controls.Add(this.GifKryptonRadioButton);
            this.FormatKryptonPanel.Controls.Add(this.EmfKryptonRadioButton);
            this.FormatKryptonPanel.Controls.Add(this.QualityKryptonLabel);
            this.FormatKryptonPanel.Controls.Add(this.QualityKryptonTextBox);
            this.FormatKryptonPanel.Controls.Add(this.QualityTrackBar);
            this.FormatKryptonPanel.Controls.Add(this.BmpKryptonRadioButton);
            this.FormatKryptonPanel.Controls.Add(this.PngKryptonRadioButton);
            this.FormatKryptonPanel.Controls.Add(this.JpgKryptonRadioButton);
            this.FormatKryptonPanel.Location = new System.Drawing.Point(224, 27);
            this.FormatKryptonPanel.Name = "FormatKryptonPanel";
            this.FormatKryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.FormatKryptonPanel.Size = new System.Drawing.Size(267, 112);
            this.FormatKryptonPanel.TabIndex = 9;
            // 
            // PercentLabel
            // 
            this.PercentLabel.Location = new System.Drawing.Point(241, 28);
            this.PercentLabel.Name = "PercentLabel";
            this.PercentLabel.Size = new System.Drawing.Size(21, 20);
            this.PercentLabel.TabIndex = 15;
            this.PercentLabel.Text = "%";
            this.PercentLabel.Values.ExtraText = "";
            this.PercentLabel.Values.Image = null;
            this.PercentLabel.Values.Text = "%";
            // 
            // WmfKryptonRadioButton
            // 
            this.WmfKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.WmfKryptonRadioButton.Location = new System.Drawing.Point(161, 82);
            this.WmfKryptonRadioButton.Name = "WmfKryptonRadioButton";
            this.WmfKryptonRadioButton.Size = new System.Drawing.Size(53, 26);
            this.WmfKryptonRadioButton.TabIndex = 14;
            this.WmfKryptonRadioButton.Text = "Wmf";
            this.WmfKryptonRadioButton.Values.ExtraText = "";
            this.WmfKryptonRadioButton.Values.Image = null;
            this.WmfKryptonRadioButton.Values.Text = "Wmf";
            this.WmfKryptonRadioButton.CheckedChanged += new System.EventHandler(this.WmfKryptonRadioButtonCheckedChanged);
            // 
            // TifKryptonRadioButton
            // 
            this.TifKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.TifKryptonRadioButton.Location = new System.Drawing.Point(85, 57);
            this.TifKryptonRadioButton.Name = "TifKryptonRadioButton";
            this.TifKryptonRadioButton.Size = new System.Drawing.Size(45, 26);
            this.TifKryptonRadioButton.TabIndex = 13;
            this.TifKryptonRadioButton.Text = "Tiff";
            this.TifKryptonRadioButton.Values.ExtraText = "";
            this.TifKryptonRadioButton.Values.Image = null;
            this.TifKryptonRadioButton.Values.Text = "Tiff";
            this.TifKryptonRadioButton.CheckedChanged += new System.EventHandler(this.TifKryptonRadioButtonCheckedChanged);
            // 
            // GifKryptonRadioButton
            // 
            this.GifKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.GifKryptonRadioButton.Location = new System.Drawing.Point(85, 82);
            this.GifKryptonRadioButton.Name = "GifKryptonRadioButton";
            this.GifKryptonRadioButton.Size = new System.Drawing.Size(42, 26);
            this.GifKryptonRadioButton.TabIndex = 12;
            this.GifKryptonRadioButton.Text = "Gif";
            this.GifKryptonRadioButton.Values.ExtraText = "";
            this.GifKryptonRadioButton.Values.Image = null;
            this.GifKryptonRadioButton.Values.Text = "Gif";
            this.GifKryptonRadioButton.CheckedChanged += new System.EventHandler(this.GifKryptonRadioButtonCheckedChanged);
            // 
            // EmfKryptonRadioButton
            // 
            this.EmfKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.EmfKryptonRadioButton.Location = new System.Drawing.Point(161, 57);
            this.EmfKryptonRadioButton.Name = "EmfKryptonRadioButton";
            this.EmfKryptonRadioButton.Size = new System.Drawing.Size(47, 26);
            this.EmfKryptonRadioButton.TabIndex = 11;
            this.EmfKryptonRadioButton.Text = "Emf";
            this.EmfKryptonRadioButton.Values.ExtraText = "";
            this.EmfKryptonRadioButton.Values.Image = null;
            this.EmfKryptonRadioButton.Values.Text = "Emf";
            this.EmfKryptonRadioButton.CheckedChanged += new System.EventHandler(this.EmfKryptonRadioButtonCheckedChanged);
            // 
            // QualityKryptonLabel
            // 
            this.QualityKryptonLabel.Location = new System.Drawing.Point(11, 28);
            this.QualityKryptonLabel.Name = "QualityKryptonLabel";
            this.QualityKryptonLabel.Size = new System.Drawing.Size(49, 20);
            this.QualityKryptonLabel.TabIndex = 10;
            this.QualityKryptonLabel.Text = "Quality";
            this.QualityKryptonLabel.Values.ExtraText = "";
            this.QualityKryptonLabel.Values.Image = null;
            this.QualityKryptonLabel.Values.Text = "Quality";
            // 
            // QualityKryptonTextBox
            // 
            this.QualityKryptonTextBox.Location = new System.Drawing.Point(186, 28);
            this.QualityKryptonTextBox.Name = "QualityKryptonTextBox";
            this.QualityKryptonTextBox.Size = new System.Drawing.Size(55, 20);
            this.QualityKryptonTextBox.TabIndex = 4;
            this.QualityKryptonTextBox.Text = "100";
            this.QualityKryptonTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.QualityKryptonTextBoxKeyUp);
            // 
            // QualityTrackBar
            // 
            this.QualityTrackBar.AutoSize = false;
            this.QualityTrackBar.BackColor = System.Drawing.Color.White;
            this.QualityTrackBar.Location = new System.Drawing.Point(76, 26);
            this.QualityTrackBar.Maximum = 100;
            this.QualityTrackBar.Minimum = 1;
            this.QualityTrackBar.Name = "QualityTrackBar";
            this.QualityTrackBar.Size = new System.Drawing.Size(104, 25);
            this.QualityTrackBar.TabIndex = 3;
            this.QualityTrackBar.Value = 100;
            this.QualityTrackBar.Scroll += new System.EventHandler(this.QualityTrackBarScroll);
            //
            // BmpKryptonRadioButton
            // 
            this.BmpKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.BmpKryptonRadioButton.Location = new System.Drawing.Point(5, 82);
            this.BmpKryptonRadioButton.Name = "BmpKryptonRadioButton";
            this.BmpKryptonRadioButton.Size = new System.Drawing.Size(51, 26);
            this.BmpKryptonRadioButton.TabIndex = 2;
            this.BmpKryptonRadioButton.Text = "Bmp";
            this.BmpKryptonRadioButton.Values.ExtraText = "";
            this.BmpKryptonRadioButton.Values.Image = null;
            this.BmpKryptonRadioButton.Values.Text = "Bmp";
            this.BmpKryptonRadioButton.CheckedChanged += new System.EventHandler(this.BmpKryptonRadioButtonCheckedChanged);
            // 
            // PngKryptonRadioButton
            // 
            this.PngKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.PngKryptonRadioButton.Location = new System.Drawing.Point(5, 57);
            this.PngKryptonRadioButton.Name = "PngKryptonRadioButton";
            this.PngKryptonRadioButton.Size = new System.Drawing.Size(47, 26);
            this.PngKryptonRadioButton.TabIndex = 1;
            this.PngKryptonRadioButton.Text = "Png";
            this.PngKryptonRadioButton.Values.ExtraText = "";
            this.PngKryptonRadioButton.Values.Image = null;
            this.PngKryptonRadioButton.Values.Text = "Png";
            this.PngKryptonRadioButton.CheckedChanged += new System.EventHandler(this.PngKryptonRadioButtonCheckedChanged);
            // 
            // JpgKryptonRadioButton
            // 
            this.JpgKryptonRadioButton.Checked = true;
            this.JpgKryptonRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.JpgKryptonRadioButton.Location = new System.Drawing.Point(5, 3);
            this.JpgKryptonRadioButton.Name = "JpgKryptonRadioButton";
            this.JpgKryptonRadioButton.Size = new System.Drawing.Size(45, 26);
            this.JpgKryptonRadioButton.TabIndex = 0;
            this.JpgKryptonRadioButton.Text = "Jpg";
            this.JpgKryptonRadioButton.Values.ExtraText = "";
            this.JpgKryptonRadioButton.Values.Image = null;
            this.JpgKryptonRadioButton.Values.Text = "Jpg";
            this.JpgKryptonRadioButton.CheckedChanged += new System.EventHandler(this.JpgKryptonRadioButtonCheckedChanged);
            // 
            // ImagesKryptonListBox
            // 
            this.ImagesKryptonListBox.AccessibleDescription = "";
            this.ImagesKryptonListBox.AlwaysActive = false;
            this.ImagesKryptonListBox.Location = new System.Drawing.Point(12, 27);
            this.ImagesKryptonListBox.Name = "ImagesKryptonListBox";
            this.ImagesKryptonListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ImagesKryptonListBox.Size = new System.Drawing.Size(206, 329);
            this.ImagesKryptonListBox.TabIndex = 7;
            // 
            // MenuStrip
            // 
            this.MenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.FileToolStripMenuItem,
						this.ConfigurationsToolStripMenuItem,
						this.AdvancedToolStripMenuItem,
						this.InfoToolStripMenuItem,
						this.UpdateToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(503, 24);
            this.MenuStrip.TabIndex = 0;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.NewToolStripMenuItem,
						this.OpenImageFilesToolStripMenuItem,
						this.RemoveImagesToolStripMenuItem,
						this.toolStripSeparator1,
						this.LanguageToolStripMenuItem,
						this.toolStripSeparator2,
						this.CloseToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "&File";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.NewToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.NewToolStripMenuItem.Text = "New";
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItemClick);
            // 
            // OpenImageFilesToolStripMenuItem
            // 
            this.OpenImageFilesToolStripMenuItem.Name = "OpenImageFilesToolStripMenuItem";
            this.OpenImageFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenImageFilesToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.OpenImageFilesToolStripMenuItem.Text = "&Open image file(s)";
            this.OpenImageFilesToolStripMenuItem.Click += new System.EventHandler(this.OpenImageFilesToolStripMenuItemClick);
            // 
            // RemoveImagesToolStripMenuItem
            // 
            this.RemoveImagesToolStripMenuItem.Name = "RemoveImagesToolStripMenuItem";
            this.RemoveImagesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.RemoveImagesToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.RemoveImagesToolStripMenuItem.Text = "Remove image(s)";
            this.RemoveImagesToolStripMenuItem.Click += new System.EventHandler(this.RemoveImagesToolStripMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(248, 6);
            // 
            // LanguageToolStripMenuItem
            // 
            this.LanguageToolStripMenuItem.Name = "LanguageToolStripMenuItem";
            this.LanguageToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.LanguageToolStripMenuItem.Text = "LanguageToolStripMenuItem";
            this.LanguageToolStripMenuItem.Click += new System.EventHandler(this.LanguageToolStripMenuItemClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(248, 6);
            // 
            // CloseToolStripMenuItem
            // 
            this.CloseToolStripMenuItem.Name = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.CloseToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
            this.CloseToolStripMenuItem.Text = "CloseToolStripMenuItem";
            this.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItemClick);
            // 
            // ConfigurationsToolStripMenuItem
            // 
            this.ConfigurationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.saveConfigToolStripMenuItem,
						this.removeConfigToolStripMenuItem,
						this.toolStripSeparator3});
            this.ConfigurationsToolStripMenuItem.Name = "ConfigurationsToolStripMenuItem";
            this.ConfigurationsToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.ConfigurationsToolStripMenuItem.Text = "&Configurations";
            // 
            // saveConfigToolStripMenuItem
            // 
            this.saveConfigToolStripMenuItem.Name = "saveConfigToolStripMenuItem";
            this.saveConfigToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.saveConfigToolStripMenuItem.Text = "Save config";
            this.saveConfigToolStripMenuItem.Click += new System.EventHandler(this.SaveConfigToolStripMenuItemClick);
            // 
            // removeConfigToolStripMenuItem
            // 
            this.removeConfigToolStripMenuItem.Name = "removeConfigToolStripMenuItem";
            this.removeConfigToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.removeConfigToolStripMenuItem.Text = "Remove config";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // AdvancedToolStripMenuItem
            // 
            this.AdvancedToolStripMenuItem.Name = "AdvancedToolStripMenuItem";
            this.AdvancedToolStripMenuItem.Size = new System.Drawing.Size(128, 20);
            this.AdvancedToolStripMenuItem.Text = "Advanced Properties";
            this.AdvancedToolStripMenuItem.Click += new System.EventHandler(this.AdvancedToolStripMenuItemClick);
            // 
            // InfoToolStripMenuItem
            // 
            this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
            this.InfoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.InfoToolStripMenuItem.Text = "Info";
            this.InfoToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
            // 
            // UpdateToolStripMenuItem
            // 
            this.UpdateToolStripMenuItem.BackColor = System.Drawing.Color.Orange;
            this.UpdateToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.UpdateToolStripMenuItem.Name = "UpdateToolStripMenuItem";
            this.UpdateToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.UpdateToolStripMenuItem.Text = "Update";
            this.UpdateToolStripMenuItem.Visible = false;
            this.UpdateToolStripMenuItem.Click += new System.EventHandler(this.UpdateToolStripMenuItemClick);
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 554);
            this.Controls.Add(this.MainKryptonPanel);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "MainForm";
            this.Text = "Picturez";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainFormDragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.MainFormDragOver);
            ((System.ComponentModel.ISupportInitialize)(this.MainKryptonPanel)).EndInit();
            this.MainKryptonPanel.ResumeLayout(false);
            this.MainKryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PathKryptonPanel)).EndInit();
            this.PathKryptonPanel.ResumeLayout(false);
            this.PathKryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SizeKryptonPanel)).EndInit();
            this.SizeKryptonPanel.ResumeLayout(false);
            this.SizeKryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormatKryptonPanel)).EndInit();
            this.FormatKryptonPanel.ResumeLayout(false);
            this.FormatKryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QualityTrackBar)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
