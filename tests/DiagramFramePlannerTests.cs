/*
 * Checks how TryPlan picks the drawn region, the scale and the pixel size for a diagram image.
 * Negative sizes, and a scale combined with a box, are refused with a message and a null frame. A
 * box fit never goes past the mode's natural scale, and no side goes past 4000 pixels. A missing
 * viewport or empty content falls back with an explanatory note. A fixed scale that is too large
 * keeps the top-left part and marks the frame as truncated.
 */
using CyneRex.PublicApi.ProjectMaker.Dtos;
using CyneRex.PublicApi.ProjectMaker.Rendering;
using Xunit;

namespace CyneRex.PublicApi.ProjectMaker.Tests;

public class DiagramFramePlannerTests
{
    /// <summary>
    /// Width and height come first; the position defaults to the origin.
    /// </summary>
    private static DiagramBoundsDto Box(float width, float height, float x = 0, float y = 0) => new() { X = x, Y = y, Width = width, Height = height };

    /// <summary>
    /// On failure, the error text becomes the assertion message. On success, the error must be
    /// null.
    /// </summary>
    private static DiagramFrame Plan(GetDiagramImageInput input, DiagramFrameSource source)
    {
        Assert.True(DiagramFramePlanner.TryPlan(input, source, out var frame, out var error), error);
        Assert.Null(error);
        return frame;
    }

    [Fact]
    public void TryPlan_FullWithNoSizeFitsTheLongSideTo1280()
    {
        // Full mode ignores the viewport and the zoom: 1280/2000 gives 0.64, and 1000×0.64 gives
        // 640.
        var frame = Plan(new GetDiagramImageInput { Mode = DiagramImageMode.Full }, new DiagramFrameSource { Content = Box(2000, 1000, 10, 20), Viewport = Box(50, 50), Zoom = 2 });

        Assert.Equal((10f, 20f, 2000f, 1000f), (frame.Region.X, frame.Region.Y, frame.Region.Width, frame.Region.Height));
        Assert.Equal(0.64f, frame.Scale, 4);
        Assert.Equal((1280, 640, false, null), (frame.PixelWidth, frame.PixelHeight, frame.IsTruncated, frame.Note));
    }

    /// <summary>
    /// Negative values are checked first. A non-zero scale with either box side is refused as well.
    /// </summary>
    [Theory]
    [InlineData(-1f, 0, 0, "scale, maxWidth and maxHeight cannot be negative.")]
    [InlineData(0f, -1, 0, "scale, maxWidth and maxHeight cannot be negative.")]
    [InlineData(0f, 0, -1, "scale, maxWidth and maxHeight cannot be negative.")]
    [InlineData(2f, 100, 0, "scale cannot be combined with maxWidth or maxHeight. Pass scale to fix the drawing size, or maxWidth/maxHeight to fit the image into a box.")]
    [InlineData(2f, 0, 100, "scale cannot be combined with maxWidth or maxHeight. Pass scale to fix the drawing size, or maxWidth/maxHeight to fit the image into a box.")]
    public void TryPlan_RefusesNegativeValuesAndScaleWithABox(float scale, int maxWidth, int maxHeight, string expected)
    {
        var input = new GetDiagramImageInput { Scale = scale, MaxWidth = maxWidth, MaxHeight = maxHeight };

        Assert.False(DiagramFramePlanner.TryPlan(input, new DiagramFrameSource { Content = Box(100, 100) }, out var frame, out var error));
        Assert.Null(frame);
        Assert.Equal(expected, error);
    }

    /// <summary>
    /// Row 1: 800/1600 gives 0.5. Row 3: the box allows 2, but Full is capped at 1. Row 5:
    /// Visible's natural scale is the zoom, 1.5, so 600×300. Row 6: a zoom of 0 counts as 1. Row 7:
    /// the 4000 limit gives 4000/8000, so 0.5.
    /// </summary>
    [Theory]
    [InlineData(DiagramImageMode.Full, 1600f, 400f, 800, 0, 3f, 0.5f, 800, 200)]
    [InlineData(DiagramImageMode.Full, 400f, 1600f, 0, 800, 3f, 0.5f, 200, 800)]
    [InlineData(DiagramImageMode.Full, 400f, 200f, 800, 800, 3f, 1f, 400, 200)]
    [InlineData(DiagramImageMode.Full, 400f, 200f, 0, 0, 3f, 1f, 400, 200)]
    [InlineData(DiagramImageMode.Visible, 400f, 200f, 2000, 2000, 1.5f, 1.5f, 600, 300)]
    [InlineData(DiagramImageMode.Visible, 400f, 200f, 2000, 2000, 0f, 1f, 400, 200)]
    [InlineData(DiagramImageMode.Full, 8000f, 2000f, 10000, 0, 1f, 0.5f, 4000, 1000)]
    public void TryPlan_FitsABoxWithoutScalingPastTheNaturalScale(DiagramImageMode mode, float width, float height, int maxWidth, int maxHeight, float zoom, float scale, int pixelWidth, int pixelHeight)
    {
        var frame = Plan(new GetDiagramImageInput { Mode = mode, MaxWidth = maxWidth, MaxHeight = maxHeight },
            new DiagramFrameSource { Content = Box(width, height), Viewport = Box(width, height), Zoom = zoom });

        Assert.Equal(scale, frame.Scale, 4);
        Assert.Equal((pixelWidth, pixelHeight, false), (frame.PixelWidth, frame.PixelHeight, frame.IsTruncated));
    }

    [Fact]
    public void TryPlan_FallsBackWithANoteWhenThereIsNothingToRead()
    {
        // A zero-width viewport makes the planner draw the whole 800×600 content. 1280/800 gives
        // 1.6, hence 1280×960.
        var visible = Plan(new GetDiagramImageInput { Mode = DiagramImageMode.Visible }, new DiagramFrameSource { Content = Box(800, 600, 5, 5), Viewport = Box(0, 300), Zoom = 2 });
        Assert.Equal((5f, 800f, 600f), (visible.Region.X, visible.Region.Width, visible.Region.Height));
        Assert.Equal((1280, 960), (visible.PixelWidth, visible.PixelHeight));
        Assert.Equal("The schema window has no visible area to read, so the whole schema was drawn instead.", visible.Note);

        // A null input is accepted. Empty content becomes a 400×300 blank canvas.
        var blank = Plan(null, new DiagramFrameSource { Content = Box(0, 0) });
        Assert.Equal((400f, 300f, 400, 300), (blank.Region.Width, blank.Region.Height, blank.PixelWidth, blank.PixelHeight));
        Assert.Equal("The schema reported nothing to draw, so the image is empty canvas.", blank.Note);

        // With a null source, both fallbacks apply, and their notes are joined by a space.
        var both = Plan(new GetDiagramImageInput { Mode = DiagramImageMode.Visible }, null);
        Assert.Equal("The schema window has no visible area to read, so the whole schema was drawn instead. The schema reported nothing to draw, so the image is empty canvas.", both.Note);
    }

    [Fact]
    public void TryPlan_FixedScaleThatDoesNotFitKeepsTheTopLeftPart()
    {
        // Scale 2 would make 3000 wide into 6000 pixels. The region is cut to 2000 wide from its
        // top-left corner (5,6), giving 4000×2000 pixels.
        var frame = Plan(new GetDiagramImageInput { Scale = 2 }, new DiagramFrameSource { Content = Box(3000, 1000, 5, 6) });

        Assert.Equal((5f, 6f, 2000f, 1000f), (frame.Region.X, frame.Region.Y, frame.Region.Width, frame.Region.Height));
        Assert.Equal((2f, 4000, 2000, true), (frame.Scale, frame.PixelWidth, frame.PixelHeight, frame.IsTruncated));
        Assert.StartsWith("scale 2 does not fit 4000 pixels per side", frame.Note);

        // A fixed scale that fits is used as is, even above 1, with no note.
        var fits = Plan(new GetDiagramImageInput { Scale = 3 }, new DiagramFrameSource { Content = Box(1000, 100) });
        Assert.Equal((3f, 3000, 300, false, null), (fits.Scale, fits.PixelWidth, fits.PixelHeight, fits.IsTruncated, fits.Note));
    }
}
