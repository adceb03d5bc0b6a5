// Stand-in for the Krypton toolkit: palette settings, kept as plain values that change nothing on screen.
namespace ComponentFactory.Krypton.Toolkit {

    public class PaletteBack {
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class PaletteBorder {
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class PaletteText {
        public PaletteImageStyle ImageStyle { get; set; }
        public PaletteTextTrim Trim { get; set; }
    }

    public class PaletteImage {
        public PaletteImageEffect Effect { get; set; }
    }

    //image, text and extra text of a content
    public class PaletteContent {
        public PaletteImage Image { get; } = new PaletteImage();
        public PaletteText LongText { get; } = new PaletteText();
        public PaletteText ShortText { get; } = new PaletteText();
    }

    //back, border and content of a button, header or form
    public class PaletteTriple {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteContent Content { get; } = new PaletteContent();
    }

    public class PaletteForm {
        public PaletteBack Back { get; } = new PaletteBack();
        public PaletteBorder Border { get; } = new PaletteBorder();
        public PaletteTriple Header { get; } = new PaletteTriple();
    }
}
