// Stand-in for the SunnyUI Windows Forms library (not served here): its form, tip and message box,
// with the members that RotateForm and AppUtil call, on plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle
    {
        Blue,
        Red,
        Orange
    }

    public class UIForm : Form
    {
        public void ShowInfoTip(string text, int delay = 1000) { Tip.Show(text, delay, Color.SteelBlue); }

        public void ShowSuccessTip(string text, int delay = 1000) { Tip.Show(text, delay, Color.SeaGreen); }

        public void ShowErrorTip(string text, int delay = 1000) { Tip.Show(text, delay, Color.Firebrick); }
    }

    /// <summary>A short-lived message on its own borderless window, closed by a timer; it outlives the form that showed it.</summary>
    static class Tip
    {
        public static void Show(string text, int delay, Color color)
        {
            var tip = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                ShowInTaskbar = false,
                TopMost = true,
                BackColor = color,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(16)
            };
            tip.Controls.Add(new Label { Text = text, AutoSize = true, ForeColor = Color.White });
            var timer = new Timer { Interval = Math.Max(1, delay) };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                tip.Close();
            };
            tip.Show();
            timer.Start();
        }
    }

    /// <summary>A message box whose IsOK tells whether the user chose OK.</summary>
    public class UIMessageForm : Form
    {
        public bool IsOK { get; private set; }

        public void ShowMessage(string message, string title, bool showCancel, UIStyle style)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 160);
            Color accent = style == UIStyle.Red ? Color.Firebrick : style == UIStyle.Orange ? Color.DarkOrange : Color.SteelBlue;
            Controls.Add(new Label { Text = message, ForeColor = accent, Location = new Point(16, 16), Size = new Size(388, 90) });
            var ok = new Button { Text = "OK", Name = "OK", Location = new Point(showCancel ? 210 : 300, 116), DialogResult = DialogResult.OK };
            ok.Click += (s, e) => IsOK = true;
            Controls.Add(ok);
            AcceptButton = ok;
            if (showCancel)
            {
                var cancel = new Button { Text = "Cancel", Name = "Cancel", Location = new Point(300, 116), DialogResult = DialogResult.Cancel };
                Controls.Add(cancel);
                CancelButton = cancel;
            }
        }
    }
}
