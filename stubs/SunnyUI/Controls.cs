// Stand-in for the Sunny.UI control library, which is not served here. Each control is a thin
// subclass of its Windows Forms counterpart holding only the members the pages set or call;
// colours and styles are kept as plain properties.
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom,
        Blue,
        Red
    }

    public enum UIDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public class UIPage : Form
    {
        public bool AllowShowTitle { get; set; }

        public bool ShowTitle { get; set; }

        public Color TitleFillColor { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; }
    }

    public class UIButton : Button
    {
        public Font TipsFont { get; set; }

        /// <summary>
        /// Only stored in this stub; in Sunny.UI, setting Style applies that theme's colours to the
        /// control.
        /// </summary>
        public UIStyle Style { get; set; }

        public bool StyleCustomMode { get; set; }

        public Color FillColor { get => BackColor; set => BackColor = value; }

        public Color FillColor2 { get; set; }

        /// <summary>
        /// These colours are stored but nothing here paints with them, whereas Sunny.UI draws its
        /// buttons with their fill, hover, press, selected and border colours.
        /// </summary>
        public Color FillHoverColor { get; set; }

        public Color FillPressColor { get; set; }

        public Color FillSelectedColor { get; set; }

        public Color RectColor { get; set; }

        public Color RectHoverColor { get; set; }

        public Color RectPressColor { get; set; }

        public Color RectSelectedColor { get; set; }

        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILabel : Label
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIMarkLabel : UILabel
    {
    }

    public class UICheckBox : CheckBox
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIGroupBox : GroupBox
    {
        public ContentAlignment TextAlignment { get; set; }

        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public bool ShowText { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        public string Watermark { get; set; }

        public int IntValue { get => int.TryParse(Text, out int v) ? v : 0; set => Text = value.ToString(); }

        public double DoubleValue { get => double.TryParse(Text, out double v) ? v : 0; set => Text = value.ToString(); }

        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>
    /// An IPv4 text box: Value is the typed address, null while the text is not one.
    /// </summary>
    public class UIIPTextBox : TextBox
    {
        public event EventHandler ValueChanged;

        public bool ShowText { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        public Rectangle ZoomScaleRect { get; set; }

        public IPAddress Value
        {
            get => IPAddress.TryParse(Text, out IPAddress ip) ? ip : null;
            set => Text = value == null ? "" : value.ToString();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }
    }

    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public Color FillColor { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        public string Watermark { get; set; }

        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIDataGridView : DataGridView
    {
        public Color ScrollBarRectColor { get; set; }

        public Rectangle ZoomScaleRect { get; set; }

        /// <summary>
        /// Adds a text column named by its header text.
        /// </summary>
        public void AddColumn(string headerText, string dataPropertyName, int fillWeight, DataGridViewContentAlignment alignment, bool readOnly)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = headerText;
            column.HeaderText = headerText;
            column.DataPropertyName = dataPropertyName;
            column.FillWeight = fillWeight;
            column.DefaultCellStyle.Alignment = alignment;
            column.ReadOnly = readOnly;
            Columns.Add(column);
        }

        /// <summary>
        /// The current row's index, -1 when there is none.
        /// </summary>
        public int SelectedIndex
        {
            get => CurrentRow == null ? -1 : CurrentRow.Index;
            set
            {
                if (value < 0 || value >= Rows.Count)
                {
                    CurrentCell = null;
                }
                else
                {
                    CurrentCell = Rows[value].Cells[0];
                }
            }
        }
    }
}
