// Stand-in for the Krypton toolkit: the header, drawing its image, its heading (the Text) and its description.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {

    public class KryptonHeader : Control {
        public KryptonHeader() {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Values = new HeaderValues(this);
        }

        public HeaderValues Values { get; }
        public HeaderStyle HeaderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateDisabled { get; } = new PaletteTriple();
        public PaletteTriple StateNormal { get; } = new PaletteTriple();

        protected override void OnTextChanged(System.EventArgs e) {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            int x = 4;
            Image image = Values.Image;
            if (image != null) {
                //the image at the left, as high as the header
                int height = Height - 8;
                int width = height * image.Width / image.Height;
                e.Graphics.DrawImage(image, x, 4, width, height);
                x += width + 6;
            }
            //the heading bold and bigger, the description below it
            using (Font bold = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold)) {
                TextRenderer.DrawText(e.Graphics, Text, bold, new Point(x, 4), ForeColor);
                int y = 4 + TextRenderer.MeasureText(Text, bold).Height;
                TextRenderer.DrawText(e.Graphics, Values.Description, Font, new Point(x, y), ForeColor);
            }
        }
    }
}
