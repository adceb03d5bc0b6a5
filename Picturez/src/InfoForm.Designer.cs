using ComponentFactory.Krypton.Toolkit;

namespace Picturez
{
    partial class InfoForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonLabel labelReleaseDate;
        private KryptonHeader kryptonHeader1;
        private KryptonLabel labelDeveloper;
        private KryptonButton buttonOk;
        private KryptonLinkLabel linkLabelEmail;
        private KryptonLabel labelEmail;
        private KryptonLinkLabel linkLabelWebsite;
        private KryptonLabel labelWebsite;

        /// <summary>
        /// Disposing resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new KryptonManager(this.components);
            this.kryptonPanel = new KryptonPanel();
            this.buttonOk = new KryptonButton();
            this.linkLabelEmail = new KryptonLinkLabel();
            this.labelEmail = new KryptonLabel();
            this.linkLabelWebsite = new KryptonLinkLabel();
            this.labelWebsite = new KryptonLabel();
            this.labelReleaseDate = new KryptonLabel();
            this.kryptonHeader1 = new KryptonHeader();
            this.labelDeveloper = new KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPaletteMode = PaletteModeManager.Office2007Blue;
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.buttonOk);
            this.kryptonPanel.Controls.Add(this.linkLabelEmail);
            this.kryptonPanel.Controls.Add(this.labelEmail);
            this.kryptonPanel.Controls.Add(this.linkLabelWebsite);
            this.kryptonPanel.Controls.Add(this.labelWebsite);
            this.kryptonPanel.Controls.Add(this.labelReleaseDate);
            this.kryptonPanel.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel.Controls.Add(this.labelDeveloper);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PaletteMode = PaletteMode.Global;
            this.kryptonPanel.PanelBackStyle = PaletteBackStyle.PanelClient;
            this.kryptonPanel.Size = new System.Drawing.Size(279, 221);
            this.kryptonPanel.StateCommon.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonPanel.StateDisabled.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonPanel.StateNormal.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonPanel.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.AutoSize = true;
            this.buttonOk.ButtonStyle = ButtonStyle.Standalone;
            this.buttonOk.Location = new System.Drawing.Point(177, 181);
            this.buttonOk.Name = "mButton_OK";
            this.buttonOk.OverrideDefault.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.OverrideDefault.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideDefault.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.OverrideDefault.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideDefault.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.OverrideDefault.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideDefault.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.OverrideFocus.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.OverrideFocus.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideFocus.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.OverrideFocus.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideFocus.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.OverrideFocus.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.OverrideFocus.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.PaletteMode = PaletteMode.Global;
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.StateCommon.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateCommon.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateCommon.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.StateCommon.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateCommon.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateCommon.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateCommon.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateDisabled.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateDisabled.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.StateDisabled.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateDisabled.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.StateDisabled.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateDisabled.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateDisabled.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateDisabled.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateNormal.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateNormal.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.StateNormal.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateNormal.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.StateNormal.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateNormal.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateNormal.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateNormal.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StatePressed.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StatePressed.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.StatePressed.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StatePressed.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.StatePressed.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StatePressed.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StatePressed.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StatePressed.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateTracking.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateTracking.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.buttonOk.StateTracking.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateTracking.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.buttonOk.StateTracking.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateTracking.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.StateTracking.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.buttonOk.StateTracking.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            this.buttonOk.Values.ExtraText = "";
            this.buttonOk.Values.Image = null;
            this.buttonOk.Values.ImageStates.ImageCheckedNormal = null;
            this.buttonOk.Values.ImageStates.ImageCheckedPressed = null;
            this.buttonOk.Values.ImageStates.ImageCheckedTracking = null;
            this.buttonOk.Values.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // linkLabelEmail
            // 
            this.linkLabelEmail.LabelStyle = LabelStyle.NormalControl;
            this.linkLabelEmail.LinkBehavior = KryptonLinkBehavior.AlwaysUnderline;
            this.linkLabelEmail.Location = new System.Drawing.Point(12, 189);
            this.linkLabelEmail.Name = "mLinkLabel_Email";
            this.linkLabelEmail.OverrideFocus.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.OverrideFocus.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverrideFocus.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverrideFocus.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverrideFocus.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverrideNotVisited.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.OverrideNotVisited.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverrideNotVisited.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverrideNotVisited.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverrideNotVisited.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverridePressed.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.OverridePressed.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverridePressed.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverridePressed.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverridePressed.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverrideVisited.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.OverrideVisited.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverrideVisited.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.OverrideVisited.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.OverrideVisited.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.PaletteMode = PaletteMode.Global;
            this.linkLabelEmail.Size = new System.Drawing.Size(159, 24);
            this.linkLabelEmail.StateCommon.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.StateCommon.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.StateCommon.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.StateCommon.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.StateCommon.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.StateDisabled.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.StateDisabled.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.StateDisabled.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.StateDisabled.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.StateDisabled.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.StateNormal.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelEmail.StateNormal.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.StateNormal.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.StateNormal.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelEmail.StateNormal.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelEmail.TabIndex = 6;
            this.linkLabelEmail.Text = "admin@author.example";
            this.linkLabelEmail.Values.ExtraText = "";
            this.linkLabelEmail.Values.Image = null;
            this.linkLabelEmail.Values.Text = "admin@author.example";
            this.linkLabelEmail.LinkClicked += new System.EventHandler(this.LinkLabelEmailLinkClicked);
            // 
            // labelEmail
            // 
            this.labelEmail.LabelStyle = LabelStyle.BoldPanel;
            this.labelEmail.Location = new System.Drawing.Point(12, 168);
            this.labelEmail.Name = "mLabel_Email";
            this.labelEmail.PaletteMode = PaletteMode.Global;
            this.labelEmail.Size = new System.Drawing.Size(53, 30);
            this.labelEmail.StateCommon.Image.Effect = PaletteImageEffect.Inherit;
            this.labelEmail.StateCommon.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelEmail.StateCommon.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelEmail.StateCommon.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelEmail.StateCommon.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelEmail.StateDisabled.Image.Effect = PaletteImageEffect.Inherit;
            this.labelEmail.StateDisabled.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelEmail.StateDisabled.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelEmail.StateDisabled.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelEmail.StateDisabled.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelEmail.StateNormal.Image.Effect = PaletteImageEffect.Inherit;
            this.labelEmail.StateNormal.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelEmail.StateNormal.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelEmail.StateNormal.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelEmail.StateNormal.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelEmail.TabIndex = 5;
            this.labelEmail.Text = "Email";
            this.labelEmail.Values.ExtraText = "";
            this.labelEmail.Values.Image = null;
            this.labelEmail.Values.Text = "Email";
            // 
            // linkLabelWebsite
            // 
            this.linkLabelWebsite.LabelStyle = LabelStyle.NormalControl;
            this.linkLabelWebsite.LinkBehavior = KryptonLinkBehavior.AlwaysUnderline;
            this.linkLabelWebsite.Location = new System.Drawing.Point(12, 143);
            this.linkLabelWebsite.Name = "mLinkLabel_Website";
            this.linkLabelWebsite.OverrideFocus.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.OverrideFocus.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverrideFocus.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverrideFocus.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverrideFocus.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverrideNotVisited.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.OverrideNotVisited.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverrideNotVisited.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverrideNotVisited.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverrideNotVisited.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverridePressed.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.OverridePressed.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverridePressed.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverridePressed.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverridePressed.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverrideVisited.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.OverrideVisited.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverrideVisited.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.OverrideVisited.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.OverrideVisited.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.PaletteMode = PaletteMode.Global;
            this.linkLabelWebsite.Size = new System.Drawing.Size(138, 24);
            this.linkLabelWebsite.StateCommon.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.StateCommon.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.StateCommon.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.StateCommon.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.StateCommon.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.StateDisabled.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.StateDisabled.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.StateDisabled.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.StateDisabled.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.StateDisabled.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.StateNormal.Image.Effect = PaletteImageEffect.Inherit;
            this.linkLabelWebsite.StateNormal.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.StateNormal.LongText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.StateNormal.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.linkLabelWebsite.StateNormal.ShortText.Trim = PaletteTextTrim.Inherit;
            this.linkLabelWebsite.TabIndex = 4;
            this.linkLabelWebsite.Text = "www.author.example";
            this.linkLabelWebsite.Values.ExtraText = "";
            this.linkLabelWebsite.Values.Image = null;
            this.linkLabelWebsite.Values.Text = "www.author.example";
            this.linkLabelWebsite.LinkClicked += new System.EventHandler(this.LinkLabelWebsiteLinkClicked);
            // 
            // labelWebsite
            // 
            this.labelWebsite.LabelStyle = LabelStyle.BoldPanel;
            this.labelWebsite.Location = new System.Drawing.Point(12, 122);
            this.labelWebsite.Name = "mLabel_Website";
            this.labelWebsite.PaletteMode = PaletteMode.Global;
            this.labelWebsite.Size = new System.Drawing.Size(73, 30);
            this.labelWebsite.StateCommon.Image.Effect = PaletteImageEffect.Inherit;
            this.labelWebsite.StateCommon.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelWebsite.StateCommon.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelWebsite.StateCommon.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelWebsite.StateCommon.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelWebsite.StateDisabled.Image.Effect = PaletteImageEffect.Inherit;
            this.labelWebsite.StateDisabled.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelWebsite.StateDisabled.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelWebsite.StateDisabled.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelWebsite.StateDisabled.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelWebsite.StateNormal.Image.Effect = PaletteImageEffect.Inherit;
            this.labelWebsite.StateNormal.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelWebsite.StateNormal.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelWebsite.StateNormal.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelWebsite.StateNormal.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelWebsite.TabIndex = 3;
            this.labelWebsite.Text = "Website";
            this.labelWebsite.Values.ExtraText = "";
            this.labelWebsite.Values.Image = null;
            this.labelWebsite.Values.Text = "Website";
            // 
            // labelReleaseDate
            // 
            this.labelReleaseDate.LabelStyle = LabelStyle.BoldPanel;
            this.labelReleaseDate.Location = new System.Drawing.Point(153, 70);
            this.labelReleaseDate.Name = "mLabel_ReleaseDate";
            this.labelReleaseDate.PaletteMode = PaletteMode.Global;
            this.labelReleaseDate.Size = new System.Drawing.Size(89, 72);
            this.labelReleaseDate.StateCommon.Image.Effect = PaletteImageEffect.Inherit;
            this.labelReleaseDate.StateCommon.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelReleaseDate.StateCommon.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelReleaseDate.StateCommon.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelReleaseDate.StateCommon.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelReleaseDate.StateDisabled.Image.Effect = PaletteImageEffect.Inherit;
            this.labelReleaseDate.StateDisabled.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelReleaseDate.StateDisabled.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelReleaseDate.StateDisabled.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelReleaseDate.StateDisabled.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelReleaseDate.StateNormal.Image.Effect = PaletteImageEffect.Inherit;
            this.labelReleaseDate.StateNormal.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelReleaseDate.StateNormal.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelReleaseDate.StateNormal.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelReleaseDate.StateNormal.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelReleaseDate.TabIndex = 2;
            this.labelReleaseDate.Text = "Release";
            this.labelReleaseDate.Values.ExtraText = "07.09.2008\r\nVersion 1.0";
            this.labelReleaseDate.Values.Image = null;
            this.labelReleaseDate.Values.Text = "Release";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.AutoSize = false;
            this.kryptonHeader1.HeaderStyle = HeaderStyle.Primary;
            this.kryptonHeader1.Location = new System.Drawing.Point(12, 12);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.PaletteMode = PaletteMode.Global;
            this.kryptonHeader1.Size = new System.Drawing.Size(231, 52);
            this.kryptonHeader1.StateCommon.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.kryptonHeader1.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateCommon.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.kryptonHeader1.StateCommon.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateCommon.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.kryptonHeader1.StateCommon.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateCommon.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.kryptonHeader1.StateDisabled.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateDisabled.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.kryptonHeader1.StateDisabled.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateDisabled.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.kryptonHeader1.StateDisabled.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateDisabled.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.kryptonHeader1.StateDisabled.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateDisabled.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.kryptonHeader1.StateNormal.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateNormal.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.kryptonHeader1.StateNormal.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateNormal.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.kryptonHeader1.StateNormal.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateNormal.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.kryptonHeader1.StateNormal.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.kryptonHeader1.StateNormal.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Text = "InfoForm";
            this.kryptonHeader1.Values.Description = "Version 1.0";
            this.kryptonHeader1.Values.Heading = "InfoForm";
            this.kryptonHeader1.Values.Image = null;
            // 
            // labelDeveloper
            // 
            this.labelDeveloper.LabelStyle = LabelStyle.BoldPanel;
            this.labelDeveloper.Location = new System.Drawing.Point(12, 70);
            this.labelDeveloper.Name = "mLabel_Developer";
            this.labelDeveloper.PaletteMode = PaletteMode.Global;
            this.labelDeveloper.Size = new System.Drawing.Size(88, 52);
            this.labelDeveloper.StateCommon.Image.Effect = PaletteImageEffect.Inherit;
            this.labelDeveloper.StateCommon.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelDeveloper.StateCommon.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelDeveloper.StateCommon.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelDeveloper.StateCommon.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelDeveloper.StateDisabled.Image.Effect = PaletteImageEffect.Inherit;
            this.labelDeveloper.StateDisabled.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelDeveloper.StateDisabled.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelDeveloper.StateDisabled.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelDeveloper.StateDisabled.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelDeveloper.StateNormal.Image.Effect = PaletteImageEffect.Inherit;
            this.labelDeveloper.StateNormal.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelDeveloper.StateNormal.LongText.Trim = PaletteTextTrim.Inherit;
            this.labelDeveloper.StateNormal.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.labelDeveloper.StateNormal.ShortText.Trim = PaletteTextTrim.Inherit;
            this.labelDeveloper.TabIndex = 0;
            this.labelDeveloper.Text = "Developer";
            this.labelDeveloper.Values.ExtraText = "Jan Beispiel";
            this.labelDeveloper.Values.Image = null;
            this.labelDeveloper.Values.Text = "Developer";
            // 
            // InfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 221);
            this.Controls.Add(this.kryptonPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoForm";
            this.StateActive.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.StateActive.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.StateActive.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.StateActive.Header.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.StateActive.Header.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.StateActive.Header.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.StateActive.Header.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.StateActive.Header.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.StateActive.Header.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.StateActive.Header.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.StateActive.Header.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.StateCommon.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.StateCommon.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.StateCommon.Header.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.StateCommon.Header.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.StateCommon.Header.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.StateCommon.Header.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.StateCommon.Header.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.StateCommon.Header.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.StateCommon.Header.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.StateCommon.Header.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.StateInactive.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.StateInactive.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.StateInactive.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.StateInactive.Header.Back.ImageStyle = PaletteImageStyle.Inherit;
            this.StateInactive.Header.Border.DrawBorders = PaletteDrawBorders.Inherit;
            this.StateInactive.Header.Border.ImageStyle = PaletteImageStyle.Inherit;
            this.StateInactive.Header.Content.Image.Effect = PaletteImageEffect.Inherit;
            this.StateInactive.Header.Content.LongText.ImageStyle = PaletteImageStyle.Inherit;
            this.StateInactive.Header.Content.LongText.Trim = PaletteTextTrim.Inherit;
            this.StateInactive.Header.Content.ShortText.ImageStyle = PaletteImageStyle.Inherit;
            this.StateInactive.Header.Content.ShortText.Trim = PaletteTextTrim.Inherit;
            this.Text = "Info";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InfoFormFormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
