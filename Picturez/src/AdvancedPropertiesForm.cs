/*
 * Shows a fixed tool window at a given screen point with two radio buttons that write the
 * resize-quality choice straight into the Configuration it was handed. The constructor builds the
 * controls and checks the button that matches config.HighQuality. It then hooks the change
 * handlers and sets the captions from the LanguagesMain table. Each handler writes HighQuality
 * only when its own button becomes checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Picturez {

    /// <summary>
    /// Lets the user choose between high-quality and fast resizing for the configuration it was handed.
    /// </summary>
    public class AdvancedPropertiesForm : KryptonForm {

        private readonly Configuration config;
        private readonly LanguagesMain language;
        private KryptonPanel MainKryptonPanel;
        private KryptonLabel ResizeQualityKryptonLabel;
        private KryptonRadioButton HighQualityKryptonRadioButton;
        private KryptonRadioButton FastKryptonRadioButton;

        public AdvancedPropertiesForm(Point frmPos, Configuration config, LanguagesMain language) {
            InitializeComponent();
            this.config = config;
            this.language = language;
            // Manual start position is needed here, otherwise the Location set next would be
            // replaced by the default placement when the form is shown.
            StartPosition = FormStartPosition.Manual;
            Location = frmPos;

            //show the current value before the events are set
            HighQualityKryptonRadioButton.Checked = config.HighQuality;
            FastKryptonRadioButton.Checked = !config.HighQuality;
            HighQualityKryptonRadioButton.CheckedChanged += HighQualityKryptonRadioButtonCheckedChanged;
            FastKryptonRadioButton.CheckedChanged += FastKryptonRadioButtonCheckedChanged;
            SetStrings();
        }

        //set all strings to the values of the current language
        public void SetStrings() {
            // Indices 46, 36, 21 and 39 of LanguagesMain.Text give the title, the label and the
            // two button captions. They are reread on every call, so a call after the table is
            // switched shows the new language.
            Text = language.Text[46];
            ResizeQualityKryptonLabel.Text = language.Text[36];
            HighQualityKryptonRadioButton.Text = language.Text[21];
            FastKryptonRadioButton.Text = language.Text[39];
        }

        /// <summary>
        /// This runs both when the button gains the check and when it loses it. Only the gain
        /// writes, so HighQuality always matches the selected button.
        /// </summary>
        private void HighQualityKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (HighQualityKryptonRadioButton.Checked) {
                config.HighQuality = true;
            }
        }

        private void FastKryptonRadioButtonCheckedChanged(object sender, EventArgs e) {
            if (FastKryptonRadioButton.Checked) {
                config.HighQuality = false;
            }
        }

        private void InitializeComponent() {
            MainKryptonPanel = new KryptonPanel();
            ResizeQualityKryptonLabel = new KryptonLabel();
            HighQualityKryptonRadioButton = new KryptonRadioButton();
            FastKryptonRadioButton = new KryptonRadioButton();
            MainKryptonPanel.SuspendLayout();
            SuspendLayout();

            ResizeQualityKryptonLabel.Location = new Point(12, 12);
            ResizeQualityKryptonLabel.Size = new Size(200, 20);
            HighQualityKryptonRadioButton.Location = new Point(24, 38);
            HighQualityKryptonRadioButton.Size = new Size(188, 20);
            FastKryptonRadioButton.Location = new Point(24, 62);
            FastKryptonRadioButton.Size = new Size(188, 20);

            MainKryptonPanel.Controls.Add(ResizeQualityKryptonLabel);
            MainKryptonPanel.Controls.Add(HighQualityKryptonRadioButton);
            MainKryptonPanel.Controls.Add(FastKryptonRadioButton);
            MainKryptonPanel.Dock = DockStyle.Fill;

            ClientSize = new Size(225, 95);
            Controls.Add(MainKryptonPanel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MainKryptonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
