using System.Reflection;
using System.Windows.Forms;
using HalconDotNet;
using Sense.RotateServer;
using Vision.Tests;
using Xunit;

// Windows Forms under Mono is not thread-safe: the forms of these tests are made one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RotateServer.Tests;

/// <summary>RotateForm and RotateServer as the form calls them, with their files in a folder of the test's own.</summary>
public class RotateFormTests : IDisposable
{
    const int Width = 240, Height = 200;
    readonly string folder = Path.Combine(Path.GetTempPath(), "rotate-" + Guid.NewGuid().ToString("N"));
    readonly Sense.RotateServer.RotateServer server = new Sense.RotateServer.RotateServer();

    public RotateFormTests() { RotateForm.SPath = folder; }

    public void Dispose() { Directory.Delete(folder, true); }

    [Fact]
    public void InitDataSavesTheModelImageThatReadsBack()
    {
        byte[] gray = Shapes.Gray(Width, Height, 90, 100, 0);
        using var form = new RotateForm(4);

        Assert.True(form.InitData(4, gray, Width, Height));

        Assert.True(server.IsModelImageExist(4));
        Assert.Equal(gray, Shapes.Pixels(server.ReadModelImg(4)));
    }

    [Fact]
    public void SavedModelIsFoundByCalAngleInATurnedCopy()
    {
        using var form = new RotateForm(5);
        using HImage model = Shapes.Image(Shapes.Gray(Width, Height, 90, 100, 0), Width, Height);
        var rectangle = new HRegion();
        rectangle.GenRectangle1(50, 70, 130, 135);
        HXLDCont edges = model.ReduceDomain(rectangle).EdgesSubPix("canny", 1.0, 20, 40).SelectShapeXld("contlength", "and", 10, 999999);
        var shapeModel = new HShapeModel();
        shapeModel.CreateShapeModelXld(edges, "auto", new HTuple(0).TupleRad(), new HTuple(360).TupleRad(), "auto", "auto", "use_polarity", 5);
        Assert.True(server.SaveModel(5, shapeModel));
        Assert.True(server.IsModleExist(5));

        using HImage turned = Shapes.Image(Shapes.Gray(Width, Height, 110, 120, -0.6), Width, Height);
        double score = server.CalAngle(5, turned, out HTuple row, out HTuple column, out HTuple angle);

        Assert.True(score > 0.9);
        Assert.InRange(Math.Abs(angle[0].D - (2 * Math.PI - 0.6)), 0, Math.PI / 180);

        // With a window of angles that leaves the part's angle out, nothing is found.
        APSerializer.XmlSerialize(new MatchInfo { angleStart = 0, angleEnd = 90 }, Path.Combine(folder, "5", "matchParams.xml"));
        Assert.Equal(0, server.CalAngle(5, turned, out row, out _, out _));
        Assert.Equal(0, row.Length);
    }

    [Fact]
    public void ParameterEditedInTheGridIsSavedAndShownByTheNextForm()
    {
        PropertyGrid Grid(RotateForm form) => (PropertyGrid)form.Controls.Find("proGrid2", true).Single();
        using (var form = new RotateForm(6))
        {
            ((MatchInfo)Grid(form).SelectedObject).minScore = 55;
            typeof(RotateForm).GetMethod("proGrid2_PropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(form, new object?[] { Grid(form), null });
            Assert.Equal(55, form.FineMatchs[0].minScore);
        }

        using var next = new RotateForm(6);
        Assert.Equal(55, ((MatchInfo)Grid(next).SelectedObject).minScore);
        // The model check of the next form searches with the stored values too.
        Assert.Equal(55, next.FineMatchs[0].minScore);
    }
}
