/*
 * Modal prompt that asks for one line of text with caption, label and button texts set by the
 * caller. Show builds the dialog, prefills the text box, runs it modally and writes the text back
 * to the caller's string only when OK ends it. Pressing Return in the text box clicks OK, except
 * during the first 200 ms after creation.
 */
using System.Windows.Forms;
using System.Diagnostics;
using ComponentFactory.Krypton.Toolkit;

namespace Picturez
{
    public class StringDialog : KryptonForm
    {
        private readonly Stopwatch watch;

        #region DesignerElement

        private System.ComponentModel.IContainer components = null;
        private KryptonPanel MainkryptonPanel;
        private KryptonButton btnCancel;
        private KryptonButton btnOK;
        private KryptonTextBox textbox;
        private KryptonLabel label;

        #endregion DesignerElement

        /// <summary>
        /// Protected, so callers outside derived types go through Show, which disposes the dialog
        /// after use.
        /// </summary>
        protected StringDialog(string caption, string label, string okButton, string cancelButton, string defaultText = "")
        {
            InitializeComponent();
            this.watch = new Stopwatch();
            this.watch.Start();
            Text = caption;
            this.label.Text = label;
            this.btnOK.Text = okButton;
            this.btnCancel.Text = cancelButton;
            this.textbox.Text = defaultText;
        }
        public static DialogResult Show(ref string s, string caption, string label, string defaultText = "",
        string okButton = "OK", string cancelButton = "Cancel")
        {
            using (StringDialog dialog = new StringDialog(caption, label, okButton, cancelButton, defaultText))
            {
                return GetDialogResult(dialog, ref s);
            }
        }

        private static DialogResult GetDialogResult(StringDialog dialog, ref string s)
        {
            //the default text, if the caller gave one, else the string itself
            if (dialog.textbox.Text == "")
            {
                dialog.textbox.Text = s;
            }
            // On Cancel or closing the window, s keeps the value it had on entry.
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                s = dialog.textbox.Text;
            }
            return result;
        }


        /// <summary>
        /// The stopwatch runs from construction and resumes after each stop, so only a Return
        /// released more than 200 ms after the dialog was created confirms it; an earlier one is
        /// ignored.
        /// </summary>
        private void TextboxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.watch.Stop();
                if (this.watch.Elapsed.TotalMilliseconds > 200)
                {
                    this.btnOK.PerformClick();
                }
                else
                {
                    this.watch.Start();
                }
            }
        }


        #region DesignerSupply

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DialogResult values on btnOK and btnCancel make a click, including PerformClick from
        /// the Return handler, close the modal dialog with that result.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StringDialog));
            this.MainkryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.textbox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.MainkryptonPanel)).BeginInit();
            this.MainkryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainkryptonPanel
            // 
            this.MainkryptonPanel.Controls.Add(this.btnCancel);
            this.MainkryptonPanel.Controls.Add(this.btnOK);
            this.MainkryptonPanel.Controls.Add(this.textbox);
            this.MainkryptonPanel.Controls.Add(this.label);
            this.MainkryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.MainkryptonPanel.Name = "MainkryptonPanel";
            this.MainkryptonPanel.Size = new System.Drawing.Size(225, 113);
            this.MainkryptonPanel.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(118, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "cancel";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(13, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ok";
            this.btnOK.Values.ExtraText = "";
            this.btnOK.Values.Image = null;
            this.btnOK.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOK.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOK.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOK.Values.Text = "ok";
            // 
            // textbox
            // 
            this.textbox.Location = new System.Drawing.Point(108, 15);
            this.textbox.MaxLength = 50;
            this.textbox.Name = "textbox";
            this.textbox.Size = new System.Drawing.Size(100, 20);
            this.textbox.TabIndex = 0;
            this.textbox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextboxKeyUp);
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(13, 13);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(37, 20);
            this.label.TabIndex = 3;
            this.label.Text = "label";
            this.label.Values.ExtraText = "";
            this.label.Values.Image = null;
            this.label.Values.Text = "label";
            // 
            // StringDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 113);
            this.Controls.Add(this.MainkryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StringDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Caption";
            ((System.ComponentModel.ISupportInitialize)(this.MainkryptonPanel)).EndInit();
            this.MainkryptonPanel.ResumeLayout(false);
            this.MainkryptonPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion DesignerSupply

    }
}
