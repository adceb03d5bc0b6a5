// Stand-in for the Krypton toolkit: the Values of the controls (texts and images they show).
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {

    //Text and ExtraText (shown below the text) and Image of a label or button
    public class ContentValues {
        private readonly Control owner;
        private string text = "", extraText = "";
        private Image image;

        public ContentValues(Control owner) {
            this.owner = owner;
        }

        public string Text {
            get { return text; }
            set { text = value ?? ""; Show(); }
        }

        public string ExtraText {
            get { return extraText; }
            set { extraText = value ?? ""; Show(); }
        }

        public Image Image {
            get { return image; }
            set {
                image = value;
                if (owner is ButtonBase button) {
                    button.Image = value;
                    //the image left of the text (Mono moves the text even for no image)
                    if (value != null) {
                        button.TextImageRelation = TextImageRelation.ImageBeforeText;
                    }
                }
                else {
                    ((Label)owner).Image = value;
                }
            }
        }

        //the plain control shows both texts (Control.Text is not hidden by the Krypton controls' Text)
        internal void Show() {
            string shown = owner.RightToLeft == RightToLeft.Yes ? RightToLeftOrder(text) : text;
            owner.Text = extraText.Length == 0 ? shown : shown + "\n" + extraText;
        }

        //Windows lays out ":Left" in a right-to-left label as "Left:", Mono draws it as it is
        private static string RightToLeftOrder(string s) {
            int n = 0;
            while (n < s.Length && !char.IsLetterOrDigit(s[n])) {
                n++;
            }
            return s.Substring(n) + s.Substring(0, n);
        }
    }

    public class ButtonValues : ContentValues {
        public ButtonValues(Control owner) : base(owner) { }

        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }

    public class ButtonImageStates {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    //Heading (the header's Text), Description and Image of a header
    public class HeaderValues {
        private readonly Control owner;
        private string description = "";
        private Image image;

        public HeaderValues(Control owner) {
            this.owner = owner;
        }

        public string Heading {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public string Description {
            get { return description; }
            set { description = value ?? ""; owner.Invalidate(); }
        }

        public Image Image {
            get { return image; }
            set { image = value; owner.Invalidate(); }
        }
    }
}
