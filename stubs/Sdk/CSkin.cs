// Stand-in for the CSkin control library (CCWin.*), which no registry serves: plain Windows Forms
// controls that take the members the designer files set. Skin art and rounded drawing are not
// rebuilt; the colours that map onto a plain control are applied.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }

    public enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public class SkinMenuStrip : MenuStrip
    {
        /// <summary>
        /// Unlike CSkin, which paints the strip with these colours, radii and images, the stub only
        /// stores them; only Base and BaseFore reach the control, as BackColor and ForeColor.
        /// </summary>
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Color Base { get => BackColor; set => BackColor = value; }
        public Color BaseFore { get => ForeColor; set => ForeColor = value; }
        public bool BaseForeAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Color BaseHoverFore { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public Color BaseItemBorder { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public Image BaseItemDown { get; set; }
        public Color BaseItemHover { get; set; }
        public Image BaseItemMouse { get; set; }
        public Color BaseItemPressed { get; set; }
        public int BaseItemRadius { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public Color BaseItemSplitter { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }

        /// <summary>
        /// Draws the items' text and no background of its own, so Base shows.
        /// </summary>
        private class PlainRenderer : ToolStripRenderer
        {
        }

        public SkinMenuStrip()
        {
            Renderer = new PlainRenderer();
        }
    }

    public class SkinPanel : Panel
    {
        /// <summary>
        /// The state and background images are only stored, so the panel draws as a plain Panel,
        /// not with CSkin's image backgrounds.
        /// </summary>
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinButton : Button
    {
        public Color BaseColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// The border, hover and pressed colours and images are only stored; unlike CSkin's button,
        /// only BaseColor changes how it looks.
        /// </summary>
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Color DownBaseColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool IsDrawBorder { get; set; }
        public bool IsDrawGlass { get; set; }
        public Image MouseBack { get; set; }
        public Color MouseBaseColor { get; set; }
        public Image NormlBack { get; set; }

        public SkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            ForeColor = Color.White;
        }
    }

    /// <summary>
    /// The text box inside a SkinTextBox; WaterText is the hint it stands for while empty.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        public Color WaterColor { get; set; }
        /// <summary>
        /// WaterText and WaterColor are only stored; unlike CSkin, no hint text is drawn while the
        /// box is empty.
        /// </summary>
        public string WaterText { get; set; }
    }

    /// <summary>
    /// A panel holding one WaterTextBox, SkinTxt; the text members are those of SkinTxt.
    /// </summary>
    public class SkinTextBox : Panel
    {
        public WaterTextBox SkinTxt { get; } = new WaterTextBox();

        public Image DownBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public char IsPasswordChat { get => SkinTxt.PasswordChar; set => SkinTxt.PasswordChar = value; }
        public bool IsSystemPasswordChar { get => SkinTxt.UseSystemPasswordChar; set => SkinTxt.UseSystemPasswordChar = value; }
        public string[] Lines { get => SkinTxt.Lines; set => SkinTxt.Lines = value; }
        public int MaxLength { get => SkinTxt.MaxLength; set => SkinTxt.MaxLength = value; }
        public Image MouseBack { get; set; }
        public ControlState MouseState { get; set; }
        public bool Multiline { get => SkinTxt.Multiline; set => SkinTxt.Multiline = value; }
        public Image NormlBack { get; set; }
        public bool ReadOnly { get => SkinTxt.ReadOnly; set => SkinTxt.ReadOnly = value; }
        public ScrollBars ScrollBars { get => SkinTxt.ScrollBars; set => SkinTxt.ScrollBars = value; }
        public override string Text { get => SkinTxt.Text; set => SkinTxt.Text = value; }
        public HorizontalAlignment TextAlign { get => SkinTxt.TextAlign; set => SkinTxt.TextAlign = value; }
        public Color WaterColor { get => SkinTxt.WaterColor; set => SkinTxt.WaterColor = value; }
        public string WaterText { get => SkinTxt.WaterText; set => SkinTxt.WaterText = value; }
        public bool WordWrap { get => SkinTxt.WordWrap; set => SkinTxt.WordWrap = value; }

        public SkinTextBox()
        {
            Controls.Add(SkinTxt);
        }
    }
}
