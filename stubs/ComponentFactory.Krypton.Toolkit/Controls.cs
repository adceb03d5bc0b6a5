// Stand-in for the Krypton toolkit: its controls, each a plain Windows Forms control with the Krypton members Picturez uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit {

    public class KryptonManager : Component {
        public KryptonManager(IContainer container) {
            container.Add(this);
        }

        /// <summary>
        /// The palette mode is only stored in this stub and changes nothing on screen, whereas in
        /// Krypton, setting GlobalPaletteMode restyles every control whose PaletteMode is Global.
        /// </summary>
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>
    /// The State palettes here are plain objects that nothing reads, so the form keeps the Windows
    /// Forms look; a Krypton form draws its own chrome from them.
    /// </summary>
    public class KryptonForm : Form {
        public PaletteForm StateActive { get; } = new PaletteForm();
        public PaletteForm StateCommon { get; } = new PaletteForm();
        public PaletteForm StateInactive { get; } = new PaletteForm();
    }

    public class KryptonPanel : Panel, ISupportInitialize {
        /// <summary>
        /// Back style and palette states are stored but never painted in this stub, unlike Krypton,
        /// which draws the panel background from them.
        /// </summary>
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteBack StateCommon { get; } = new PaletteBack();
        public PaletteBack StateDisabled { get; } = new PaletteBack();
        public PaletteBack StateNormal { get; } = new PaletteBack();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class KryptonLabel : Label {
        public KryptonLabel() {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        //the text without the extra text; Control.Text shows both
        public new string Text {
            get { return Values.Text; }
            set { Values.Text = value; }
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
        public PaletteContent StateDisabled { get; } = new PaletteContent();
        public PaletteContent StateNormal { get; } = new PaletteContent();

        protected override void OnRightToLeftChanged(EventArgs e) {
            base.OnRightToLeftChanged(e);
            Values.Show();
        }
    }

    public class KryptonLinkLabel : LinkLabel {
        public KryptonLinkLabel() {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public new string Text {
            get { return Values.Text; }
            set { Values.Text = value; }
        }

        public new event EventHandler LinkClicked;

        public new KryptonLinkBehavior LinkBehavior {
            get { return (KryptonLinkBehavior)base.LinkBehavior; }
            set { base.LinkBehavior = (LinkBehavior)value; }
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
        public PaletteContent StateDisabled { get; } = new PaletteContent();
        public PaletteContent StateNormal { get; } = new PaletteContent();
        public PaletteContent OverrideFocus { get; } = new PaletteContent();
        public PaletteContent OverrideNotVisited { get; } = new PaletteContent();
        public PaletteContent OverridePressed { get; } = new PaletteContent();
        public PaletteContent OverrideVisited { get; } = new PaletteContent();

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e) {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonButton : Button {
        public KryptonButton() {
            Values = new ButtonValues(this);
        }

        public new string Text {
            get { return Values.Text; }
            set { Values.Text = value; }
        }

        public ButtonValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateDisabled { get; } = new PaletteTriple();
        public PaletteTriple StateNormal { get; } = new PaletteTriple();
        public PaletteTriple StatePressed { get; } = new PaletteTriple();
        public PaletteTriple StateTracking { get; } = new PaletteTriple();
        public PaletteTriple OverrideDefault { get; } = new PaletteTriple();
        public PaletteTriple OverrideFocus { get; } = new PaletteTriple();
    }

    public class KryptonCheckBox : CheckBox {
        public KryptonCheckBox() {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public new string Text {
            get { return Values.Text; }
            set { Values.Text = value; }
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonRadioButton : RadioButton {
        public KryptonRadioButton() {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public new string Text {
            get { return Values.Text; }
            set { Values.Text = value; }
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonTextBox : TextBox {
    }

    public class KryptonListBox : ListBox {
        public bool AlwaysActive { get; set; }

        //the inner list of the Krypton list box: here the control itself
        public ListBox ListBox => this;
    }

    public class KryptonComboBox : ComboBox {
        public bool AlwaysActive { get; set; }

        //true while the combo box has the focus
        public bool IsActive => ContainsFocus;
    }
}
