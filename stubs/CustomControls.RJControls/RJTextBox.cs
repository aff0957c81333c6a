// Stand-in for the outside "RJ Controls" library's RJTextBox (namespace CustomControls.RJControls),
// which no package registry serves: a borderless TextBox inside a UserControl that draws its own
// border or underline, swaps colours and fonts on focus and shows a placeholder while empty.
// Texts is the text (the property the forms bind; a value set in code reaches the bound row);
// _TextChanged, KeyUp and Leave come as from a text box. BorderRadius is kept but corners are drawn
// square (every form sets it to 0).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls.RJControls
{
    [DefaultEvent("_TextChanged")]
    public class RJTextBox : UserControl
    {
        private readonly TextBox textBox1 = new TextBox();
        private readonly Label placeholder = new Label();
        private Color borderColor = Color.MediumSlateBlue;
        private Color borderFocusColor = Color.HotPink;
        private int borderSize = 2;
        private bool underlinedStyle;
        private bool isFocused;
        private bool fromBinding;

        public event EventHandler _TextChanged;

        public RJTextBox()
        {
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Dock = DockStyle.Fill;
            textBox1.TextChanged += (s, e) => { ShowPlaceholder(); _TextChanged?.Invoke(this, e); };
            textBox1.KeyUp += (s, e) => OnKeyUp(e);
            textBox1.Enter += (s, e) => SetFocused(true);
            textBox1.Leave += (s, e) => SetFocused(false);
            placeholder.Dock = DockStyle.Fill;
            placeholder.BackColor = Color.Transparent;
            placeholder.ForeColor = Color.DarkGray;
            placeholder.Visible = false;
            placeholder.Click += (s, e) => textBox1.Focus();
            Controls.Add(textBox1);
            Controls.Add(placeholder);
            placeholder.BringToFront();
            Padding = new Padding(10, 7, 10, 7);
            Size = new Size(250, 30);
            BackColor = SystemColors.Window;
            ForeColor = Color.DimGray;
            // Mono writes a binding's value only when the control validates. A Texts binding
            // raises Format just before it sets Texts; any other set (from code) is written here.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Element is Binding b && b.PropertyName == nameof(Texts) && e.Action == CollectionChangeAction.Add)
                    b.Format += (s2, e2) => fromBinding = true;
            };
        }

        [Bindable(true)]
        public string Texts
        {
            get => textBox1.Text;
            set
            {
                bool enCodigo = !fromBinding;
                fromBinding = false;
                textBox1.Text = value ?? string.Empty;
                if (enCodigo)
                    foreach (Binding b in DataBindings)
                        if (b.PropertyName == nameof(Texts) && b.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                            b.WriteValue();
            }
        }

        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }
        public Color BorderFocusColor { get => borderFocusColor; set { borderFocusColor = value; Invalidate(); } }
        public int BorderSize { get => borderSize; set { borderSize = value; Invalidate(); } }
        public int BorderRadius { get; set; }
        public bool UnderlinedStyle { get => underlinedStyle; set { underlinedStyle = value; Invalidate(); } }

        public Color BkColorFocus { get; set; }
        public Color BkColorLosFocus { get; set; }
        public Color FRColorFocus { get; set; }
        public Color FRColorLosFocus { get; set; }
        public Font FontFocused { get; set; }
        public Font FontLostFocused { get; set; }
        public bool SelectAllFocus { get; set; }

        public Color PlaceholderColor { get => placeholder.ForeColor; set => placeholder.ForeColor = value; }
        public string PlaceholderText { get => placeholder.Text; set { placeholder.Text = value; ShowPlaceholder(); } }

        public bool PasswordChar { get => textBox1.UseSystemPasswordChar; set => textBox1.UseSystemPasswordChar = value; }
        public bool Multiline { get => textBox1.Multiline; set => textBox1.Multiline = value; }
        public int MaxLenghtText { get => textBox1.MaxLength; set => textBox1.MaxLength = value; }
        public HorizontalAlignment TextAlign { get => textBox1.TextAlign; set => textBox1.TextAlign = value; }

        public override Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; textBox1.BackColor = value; }
        }

        public override Color ForeColor
        {
            get => base.ForeColor;
            set { base.ForeColor = value; textBox1.ForeColor = value; }
        }

        public override Font Font
        {
            get => base.Font;
            set { base.Font = value; textBox1.Font = value; placeholder.Font = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox1.Focus();
        }

        /// <summary>
        /// Under Mono a box whose value was refused while the focus was coming here is left as
        /// this control's ActiveControl; selecting it when the focus comes again would throw, so
        /// the inner text box takes the focus instead.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0007 && ActiveControl != null && !Contains(ActiveControl))
                textBox1.Focus();
            else
                base.WndProc(ref m);
        }

        private void SetFocused(bool focused)
        {
            isFocused = focused;
            Color back = focused ? BkColorFocus : BkColorLosFocus;
            Color fore = focused ? FRColorFocus : FRColorLosFocus;
            Font font = focused ? FontFocused : FontLostFocused;
            if (!back.IsEmpty) BackColor = back;
            if (!fore.IsEmpty) ForeColor = fore;
            if (font != null) textBox1.Font = font;
            if (focused && SelectAllFocus) textBox1.SelectAll();
            ShowPlaceholder();
            Invalidate();
        }

        private void ShowPlaceholder()
        {
            placeholder.Visible = !isFocused && textBox1.Text.Length == 0 && !string.IsNullOrEmpty(placeholder.Text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(isFocused ? borderFocusColor : borderColor, borderSize) { Alignment = PenAlignment.Inset })
            {
                if (underlinedStyle)
                    e.Graphics.DrawLine(pen, 0, Height - borderSize / 2f, Width, Height - borderSize / 2f);
                else
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 0.5f, Height - 0.5f);
            }
        }
    }
}
