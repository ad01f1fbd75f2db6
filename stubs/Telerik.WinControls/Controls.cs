// Stands in for the Telerik WinForms controls: form, button, text boxes, label, check box and progress bar on plain Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public RadFormRootElement RootElement { get; } = new RadFormRootElement();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        public string ThemeName { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Text box that shows its NullText in grey while it is empty and has no focus.</summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        private string _nullText = string.Empty;

        public string NullText
        {
            get { return _nullText; }
            set { _nullText = value ?? string.Empty; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && _nullText.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, _nullText, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }

    public class RadTextBoxControl : TextBox, ISupportInitialize
    {
        public bool IsReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// Label whose Text may hold html-like markup (&lt;html&gt;, &lt;b&gt;, &lt;span&gt;, &lt;br&gt; ...). Text gives back the
    /// markup as it was set; the label shows it as plain text with the tags taken out. Sizes itself to its text unless
    /// AutoSize is turned off.
    /// </summary>
    public class RadLabel : Label, ISupportInitialize
    {
        private static readonly Regex LineBreak = new Regex(@"<br\s*/?>|</p>", RegexOptions.IgnoreCase);
        private static readonly Regex Tag = new Regex(@"<[^>]*>");
        private string _markup = string.Empty;

        public RadLabel()
        {
            AutoSize = true;
            UseMnemonic = false;
        }

        public new string Text
        {
            get { return _markup; }
            set
            {
                _markup = value ?? string.Empty;
                base.Text = ToPlainText(_markup);
            }
        }

        internal static string ToPlainText(string markup)
        {
            string text = LineBreak.Replace(markup, "\n");
            text = Tag.Replace(text, string.Empty);
            return WebUtility.HtmlDecode(text);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Check box whose ToggleState is its CheckState under another name, so Checked follows either;
    /// ToggleStateChanged is raised when the check state changes.</summary>
    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        private ToggleState _toggleStateRaised;

        public event StateChangedEventHandler ToggleStateChanged;

        // Mono raises CheckedChanged alone when Checked is set, so either event may tell of a new toggle state.
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            OnToggleStateChanged();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            OnToggleStateChanged();
        }

        private void OnToggleStateChanged()
        {
            if (ToggleState == _toggleStateRaised) return;
            _toggleStateRaised = ToggleState;
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        public ToggleState ToggleState
        {
            get
            {
                switch (CheckState)
                {
                    case CheckState.Checked: return ToggleState.On;
                    case CheckState.Indeterminate: return ToggleState.Indeterminate;
                    default: return ToggleState.Off;
                }
            }
            set
            {
                switch (value)
                {
                    case ToggleState.On: CheckState = CheckState.Checked; break;
                    case ToggleState.Indeterminate: CheckState = CheckState.Indeterminate; break;
                    default: CheckState = CheckState.Unchecked; break;
                }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Progress bar drawing the part Value1 of Maximum and its Text over the bar.</summary>
    public class RadProgressBar : Control, ISupportInitialize
    {
        private int _maximum = 100;
        private int _value1;

        public RadProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        public int Value1
        {
            get { return _value1; }
            set { _value1 = value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            e.Graphics.Clear(SystemColors.Window);
            if (_maximum > 0 && _value1 > 0)
            {
                int width = (int)((long)bounds.Width * Math.Min(_value1, _maximum) / _maximum);
                using (Brush bar = new SolidBrush(Color.FromArgb(120, 180, 240)))
                {
                    e.Graphics.FillRectangle(bar, 0, 0, width, bounds.Height);
                }
            }
            ControlPaint.DrawBorder(e.Graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            base.OnPaint(e);
        }
    }
}
