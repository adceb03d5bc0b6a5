// Stand-in for the Krypton toolkit: the enums, with the values Picturez uses.
namespace ComponentFactory.Krypton.Toolkit {

    public enum PaletteModeManager { Office2007Blue }

    public enum PaletteMode { Global }

    public enum PaletteBackStyle { PanelClient, PanelAlternate, GridHeaderColumnCustom1 }

    public enum PaletteImageStyle { Inherit }

    public enum PaletteDrawBorders { Inherit }

    public enum PaletteImageEffect { Inherit }

    public enum PaletteTextTrim { Inherit }

    public enum ButtonStyle { Standalone }

    public enum LabelStyle { NormalControl, BoldControl, BoldPanel }

    public enum HeaderStyle { Primary }

    //same numbers as System.Windows.Forms.LinkBehavior
    public enum KryptonLinkBehavior { AlwaysUnderline = 1 }
}
