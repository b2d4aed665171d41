// Stand-in for the SunnyUI Windows Forms library (not served here): the controls that RotateForm's
// designer code sets up, with the members it sets and reads, on plain Windows Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIPanel : Panel
    {
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UILabel : Label
    {
    }

    /// <summary>A button that paints its caption centred on one line, clipped at its edges.</summary>
    public class UIButton : Button
    {
        public bool ShowFocusLine { get; set; }
        public Color ForeSelectedColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
        }
    }

    /// <summary>A text box that keeps a number when its Type says so.</summary>
    public class UITextBox : TextBox
    {
        public enum UIEditType
        {
            String,
            Integer,
            Double
        }

        public UIEditType Type { get; set; }
        public int ButtonSymbol { get; set; }
        public Color FillColor { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public ContentAlignment TextAlignment { get; set; }

        public double DoubleValue
        {
            get { return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : 0; }
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public int IntValue
        {
            get { return (int)Math.Round(DoubleValue); }
            set { Text = value.ToString(CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>An up-down box that keeps an integer between Minimum and Maximum.</summary>
    public class UIIntegerUpDown : UserControl
    {
        private readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill };

        public UIIntegerUpDown()
        {
            Controls.Add(box);
            Height = box.Height;
        }

        public int Value { get { return (int)box.Value; } set { box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value)); } }
        public int Maximum { get { return (int)box.Maximum; } set { box.Maximum = value; } }
        public int Minimum { get { return (int)box.Minimum; } set { box.Minimum = value; } }
        public ContentAlignment TextAlignment { get; set; }
    }
}
