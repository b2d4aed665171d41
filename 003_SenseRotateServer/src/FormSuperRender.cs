/*
 * Displays an image in the embedded HWindowControl with overlay objects on top, with the view held
 * as an image part (row1, column1, row2, column2) in image coordinates. SetHImage replaces the
 * image, empties the overlay list and fits the part; DispObj appends an overlay; Redraw clears the
 * window and repaints the image and then every overlay. Dragging shifts the part, the wheel scales
 * it about the cursor, and a resize refits it, which discards any pan or zoom.
 */
using HalconDotNet;

namespace Sense.RotateServer
{
    /// <summary>
    /// Display control: shows an image in its HWindowControl with objects drawn over it, kept in a
    /// display list so that panning (mouse drag) and zooming (mouse wheel) redraw them.
    /// </summary>
    public class FormSuperRender : UserControl
    {
        public HWindowControl HWin { get; } = new HWindowControl();

        /// <summary>A mouse drag pans the view.</summary>
        public bool CanMove { get; set; } = true;

        /// <summary>The mouse wheel zooms the view.</summary>
        public bool CanWheel { get; set; } = true;

        private HImage? image;
        private int imageWidth, imageHeight;
        /// <summary>
        /// Display list replayed in insertion order by every Redraw; SetHImage empties it.
        /// </summary>
        private readonly List<ObjectItem> objects = new List<ObjectItem>();
        /// <summary>
        /// Visible part with inclusive ends; it may reach past the image edges, and the margin
        /// shows as empty window.
        /// </summary>
        private double row1, column1, row2, column2;
        /// <summary>
        /// Last cursor position of an active left-button drag; null when no drag is active.
        /// </summary>
        private Point? dragFrom;

        public FormSuperRender()
        {
            HWin.Dock = DockStyle.Fill;
            Controls.Add(HWin);
            HWin.HandleCreated += (s, e) => Redraw();
            HWin.Resize += (s, e) => { FitImage(); Redraw(); };
            // Focusing the window lets it receive wheel events; only the left button starts a
            // drag.
            HWin.MouseDown += (s, e) => { HWin.Focus(); dragFrom = e.Button == MouseButtons.Left ? e.Location : null; };
            HWin.MouseUp += (s, e) => dragFrom = null;
            HWin.MouseMove += HWin_MouseMove;
            HWin.MouseWheel += HWin_MouseWheel;
        }

        /// <summary>Shows the whole image and forgets the objects drawn over the last one; null shows nothing.</summary>
        public void SetHImage(HImage? hImage)
        {
            image = hImage;
            objects.Clear();
            if (image != null)
            {
                HOperatorSet.GetImagePointer1(image, out _, out _, out HTuple width, out HTuple height);
                imageWidth = width.I;
                imageHeight = height.I;
            }
            FitImage();
            Redraw();
        }

        /// <summary>Draws an object over the image and keeps it for later redraws.</summary>
        public void DispObj(HObject hobj, string color = "blue", string draw = "margin")
        {
            objects.Add(new ObjectItem(hobj, color, draw));
            Redraw();
        }

        /// <summary>The image part that fills the window, keeping the image's proportions.</summary>
        private void FitImage()
        {
            // A minimised or zero-sized window keeps the last part instead of dividing by zero.
            if (image == null || HWin.ClientSize.Width <= 0 || HWin.ClientSize.Height <= 0)
                return;
            // Example: a 1000x500 image in a 400x400 window gives scale 0.4 and a 1000x1000 part,
            // so column1=0, row1=-250, column2=999, row2=749, which centres the image vertically.
            double scale = Math.Min((double)HWin.ClientSize.Width / imageWidth, (double)HWin.ClientSize.Height / imageHeight);
            double partWidth = HWin.ClientSize.Width / scale, partHeight = HWin.ClientSize.Height / scale;
            column1 = (imageWidth - partWidth) / 2;
            row1 = (imageHeight - partHeight) / 2;
            column2 = column1 + partWidth - 1;
            row2 = row1 + partHeight - 1;
        }

        private void Redraw()
        {
            HWindow window = HWin.HalconWindow;
            if (window == null)
                return;
            window.ClearWindow();
            if (image == null)
                return;
            window.SetPart(row1, column1, row2, column2);
            window.DispObj(image);
            foreach (ObjectItem item in objects)
            {
                // Colour and draw mode are set for each overlay because the window keeps them
                // between calls.
                window.SetColor(item.Color);
                window.SetDraw(item.Draw);
                window.DispObj(item.Object);
            }
        }

        private void HWin_MouseMove(object? sender, MouseEventArgs e)
        {
            if (!CanMove || dragFrom == null || e.Button != MouseButtons.Left || image == null)
                return;
            // One window pixel spans this many image pixels; rows use the same factor because
            // fitting and zooming keep both axes at one scale.
            double perPixel = (column2 - column1 + 1) / HWin.ClientSize.Width;
            double dx = (e.X - dragFrom.Value.X) * perPixel, dy = (e.Y - dragFrom.Value.Y) * perPixel;
            // Subtracting moves the part against the drag, so the image follows the cursor; at 2.5
            // image pixels per window pixel, a 10-pixel drag shifts it by 25.
            column1 -= dx; column2 -= dx; row1 -= dy; row2 -= dy;
            dragFrom = e.Location;
            Redraw();
        }

        private void HWin_MouseWheel(object? sender, MouseEventArgs e)
        {
            if (!CanWheel || image == null)
                return;
            // 0.8 and 1.25 are reciprocals, so one step in and one step out restore the part.
            double factor = e.Delta > 0 ? 0.8 : 1.25;
            double atColumn = column1 + e.X * (column2 - column1 + 1) / HWin.ClientSize.Width;
            double atRow = row1 + e.Y * (row2 - row1 + 1) / HWin.ClientSize.Height;
            // Scaling distances from the image point under the cursor keeps that point fixed; for
            // columns 0..999, a width of 400 and X=200, atColumn=500, and zooming in gives
            // 100..899.2.
            column1 = atColumn - (atColumn - column1) * factor;
            column2 = atColumn + (column2 - atColumn) * factor;
            row1 = atRow - (atRow - row1) * factor;
            row2 = atRow + (row2 - atRow) * factor;
            Redraw();
        }
    }
}
