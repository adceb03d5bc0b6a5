using System.Drawing;
using System.Windows.Forms;

namespace Picturez {
    /// <summary>
    /// A small window that holds a progress bar; the caller disposes pBar.Parent when it is done.
    /// </summary>
    public static class ProgressForm {
        /// <summary>
        /// The form is shown before this returns; the caller advances the bar, by Step with
        /// PerformStep, from minimum towards maximum.
        /// </summary>
        public static ProgressBar InitFormAndProgressBar(string title, Icon icon, int minimum, int maximum, int step) {
            Form form = new Form();
            form.Text = title;
            form.Icon = icon;
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ClientSize = new Size(300, 40);

            ProgressBar pBar = new ProgressBar();
            pBar.Minimum = minimum;
            pBar.Maximum = maximum;
            pBar.Step = step;
            pBar.Location = new Point(10, 10);
            pBar.Size = new Size(280, 20);
            form.Controls.Add(pBar);

            //the conversion runs on the ui thread, so the bar repaints itself on each step
            pBar.Invalidated += delegate { pBar.Update(); };
            form.Show();
            // Paints the new form at once, because no message loop runs while the caller works.
            form.Refresh();
            return pBar;
        }
    }
}
