/*
 * Checks that FormSuperRender scales a loaded image to fill its window and draws regions over it
 * in the requested colour and mode. It then checks that setting the image to null leaves the
 * window black.
 */
using System.Drawing;
using System.Windows.Forms;
using HalconDotNet;
using Sense.RotateServer;
using Vision.Tests;
using Xunit;

namespace RotateServer.Tests;

public class DisplayTests
{
    [Fact]
    public void DisplayShowsTheWholeImageWithObjectsInTheirColours()
    {
        using var form = new Form { ClientSize = new Size(240, 200) };
        var render = new FormSuperRender { Dock = DockStyle.Fill };
        form.Controls.Add(render);
        form.Show();
        Application.DoEvents();

        using HImage image = Shapes.Image(Enumerable.Repeat((byte)90, 120 * 100).ToArray(), 120, 100);
        render.SetHImage(image);
        var square = new HRegion();
        square.GenRectangle1(10, 10, 29, 29);
        render.DispObj(square, "green", "fill");
        var frame = new HRegion();
        frame.GenRectangle1(60, 60, 89, 109);
        render.DispObj(frame, "red", "margin");
        Application.DoEvents();

        using var shown = new Bitmap(240, 200);
        render.HWin.DrawToBitmap(shown, new Rectangle(0, 0, 240, 200));
        // The 120 x 100 image fills the 240 x 200 window: each image pixel is 2 x 2 window pixels.
        Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), shown.GetPixel(40, 40).ToArgb());
        // Window (100, 40) is image row 20, column 50, which lies outside both regions, so the
        // image's own gray value shows.
        Assert.Equal(Color.FromArgb(90, 90, 90).ToArgb(), shown.GetPixel(100, 40).ToArgb());
        // Window (121, 150) is image row 75, column 60, which is the left edge of the frame, so in
        // margin mode it is red.
        Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(121, 150).ToArgb());
        // Window (160, 150) is image row 75, column 80, which is inside the frame but off its
        // margin, so margin mode leaves it gray.
        Assert.Equal(Color.FromArgb(90, 90, 90).ToArgb(), shown.GetPixel(160, 150).ToArgb());

        render.SetHImage(null);
        Application.DoEvents();
        render.HWin.DrawToBitmap(shown, new Rectangle(0, 0, 240, 200));
        // The square that was green at this point is gone, so removing the image clears the window
        // rather than only the image.
        Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(40, 40).ToArgb());
    }
}
