using System.Windows.Forms;

namespace Picturez {
    /// <summary>
    /// A message box with an OK button, with the error icon where an error is reported.
    /// </summary>
    public static class MessageBoxOk {
        /// <summary>
        /// Reports with the information icon; call the three-argument overload to show an error.
        /// </summary>
        public static DialogResult Show(string text, string caption) {
            return Show(text, caption, false);
        }

        /// <summary>
        /// Only the error flag picks the icon; otherwise the box shows the information icon.
        /// </summary>
        public static DialogResult Show(string text, string caption, bool isError) {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK,
                                   isError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// A question with the buttons OK and Cancel.
    /// </summary>
    public static class MessageBoxOkCancel {
        /// <summary>
        /// The result is OK or Cancel, so callers should go ahead only on DialogResult.OK.
        /// </summary>
        public static DialogResult Show(string text, string caption) {
            return MessageBox.Show(text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
