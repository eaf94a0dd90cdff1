namespace CyneRex.PublicApi.ProjectMaker.Rendering
{
    using System;
    using System.Globalization;
    using CyneRex.PublicApi.ProjectMaker.Dtos;

    /// <summary>
    /// The one place the size of a rendered diagram is decided.
    /// </summary>
    public sealed class DiagramFrame
    {
        /// <summary>
        /// Schema pixels painted by the frame.
        /// </summary>
        public DiagramBoundsDto Region { get; set; }

        /// <summary>
        /// Output pixels per schema pixel.
        /// </summary>
        public float Scale { get; set; }

        /// <summary>
        /// Output width. Never above <see cref="DiagramFramePlanner.MaxImageSide"/>.
        /// </summary>
        public int PixelWidth { get; set; }

        /// <summary>
        /// Output height. Never above <see cref="DiagramFramePlanner.MaxImageSide"/>.
        /// </summary>
        public int PixelHeight { get; set; }

        /// <summary>
        /// True when a fixed <c>scale</c> did not fit the longest side and only the top-left window of the region survived.
        /// </summary>
        public bool IsTruncated { get; set; }

        /// <summary>
        /// Why the frame is what it is when the caller could not have known: a missing viewport, a cropped region. Empty when nothing surprised.
        /// </summary>
        public string Note { get; set; }
    }

    /// <summary>
    /// Turns what the caller asked for plus where the drawing actually sits into a concrete frame.
    /// </summary>
    public static class DiagramFramePlanner
    {
        /// <summary>
        /// The longest side of any image. A request above it is clamped rather than refused.
        /// </summary>
        public const int MaxImageSide = 4000;

        /// <summary>
        /// The longest side of a <see cref="DiagramImageMode.Full"/> image when the caller gave no size at all.
        /// </summary>
        public const int DefaultLongSide = 1280;

        /// <summary>
        /// The box a blank schema is read as, so an empty schema still gets a deterministic image.
        /// </summary>
        private const float FallbackRegionWidth = 400f;

        /// <summary>
        /// The height of <see cref="FallbackRegionWidth"/>.
        /// </summary>
        private const float FallbackRegionHeight = 300f;

        /// <summary>
        /// Plans a frame.
        /// </summary>
        /// <param name="input">What the caller asked for.</param>
        /// <param name="source">Where the drawing is and how zoomed the window was.</param>
        /// <param name="frame">The frame, or null when it could not be planned.</param>
        /// <param name="error">Why planning failed: conflicting parameters.</param>
        /// <returns>True when <paramref name="frame"/> is set.</returns>
        public static bool TryPlan(GetDiagramImageInput input, DiagramFrameSource source, out DiagramFrame frame, out string error)
        {
            frame = null;
            error = null;

            // A null input reads as all zeros in Full mode, which plans the default-sized image of
            // the whole schema.
            float requestedScale = input?.Scale ?? 0f;
            int maxWidth = input?.MaxWidth ?? 0;
            int maxHeight = input?.MaxHeight ?? 0;
            DiagramImageMode mode = input?.Mode ?? DiagramImageMode.Full;

            // Negative values are refused outright, unlike oversized ones, which are clamped just
            // below.
            if (requestedScale < 0f || maxWidth < 0 || maxHeight < 0)
            {
                error = "scale, maxWidth and maxHeight cannot be negative.";
                return false;
            }

            // Zero means "not given", so a scale of 0 alongside a box is accepted and treated as
            // no scale.
            if (requestedScale > 0f && (maxWidth > 0 || maxHeight > 0))
            {
                error = "scale cannot be combined with maxWidth or maxHeight. Pass scale to fix the drawing size, or maxWidth/maxHeight to fit the image into a box.";
                return false;
            }

            // A box of 0 still means "no limit on this side" after clamping, because Min keeps 0.
            maxWidth = Math.Min(maxWidth, MaxImageSide);
            maxHeight = Math.Min(maxHeight, MaxImageSide);

            DiagramBoundsDto region = SelectRegion(mode, source, out var note);

            // Example: a 2000 x 1000 content region with no size given scales by 1280 / 2000 =
            // 0.64, giving 1280 x 640.
            float scale = requestedScale > 0f ? requestedScale : FitScale(region, maxWidth, maxHeight, NaturalScale(mode, source));

            bool truncated = false;
            // Only a caller-fixed scale can get here with an oversized region, since FitScale
            // already caps its result at MaxImageSide over the longer side. Example: scale 2
            // allows 2000 schema pixels per side.
            float longest = MaxImageSide / scale;
            if (region.Width > longest || region.Height > longest)
            {
                // X and Y are kept, so the crop always keeps the top-left corner of the region.
                region = new DiagramBoundsDto
                {
                    X = region.X,
                    Y = region.Y,
                    Width = Math.Min(region.Width, longest),
                    Height = Math.Min(region.Height, longest),
                };
                truncated = true;
                note = Join(
                    note,
                    $"scale {Format(scale)} does not fit {MaxImageSide} pixels per side, " +
                    "so only the top-left part of the region is in the frame. Drop scale to get the whole thing scaled down instead.");
            }

            frame = new DiagramFrame
            {
                Region = region,
                Scale = scale,
                PixelWidth = ToPixels(region.Width, scale),
                PixelHeight = ToPixels(region.Height, scale),
                IsTruncated = truncated,
                Note = note,
            };

            return true;
        }

        private static DiagramBoundsDto SelectRegion(DiagramImageMode mode, DiagramFrameSource source, out string note)
        {
            note = null;

            // A Visible request without a usable viewport falls through to the whole content,
            // keeping its note.
            if (mode == DiagramImageMode.Visible)
            {
                if (IsUsable(source?.Viewport))
                {
                    return Copy(source.Viewport);
                }

                note = "The schema window has no visible area to read, so the whole schema was drawn instead.";
            }

            if (IsUsable(source?.Content))
            {
                return Copy(source.Content);
            }

            // Blank content still yields a 400 x 300 region, so the scale division never sees a
            // zero extent.
            note = Join(note, "The schema reported nothing to draw, so the image is empty canvas.");
            return new DiagramBoundsDto
            {
                Width = FallbackRegionWidth,
                Height = FallbackRegionHeight,
            };
        }

        /// <summary>
        /// Only Visible mode follows the window zoom, so a Full image never borrows a zoom it was
        /// not drawn at.
        /// </summary>
        private static float NaturalScale(DiagramImageMode mode, DiagramFrameSource source)
        {
            if (mode != DiagramImageMode.Visible)
            {
                return 1f;
            }

            float zoom = source?.Zoom ?? 0f;
            return zoom > 0f ? zoom : 1f;
        }

        private static float FitScale(DiagramBoundsDto region, int maxWidth, int maxHeight, float natural)
        {
            float longestSide = MaxImageSide;
            // With no box, the longer side is fitted to DefaultLongSide. With one box side, the
            // other side falls back to MaxImageSide. Example: maxWidth 800 on a 1600 x 400 region
            // gives min(0.5, 10) = 0.5.
            float fit = maxWidth <= 0 && maxHeight <= 0
                ? DefaultLongSide / Math.Max(region.Width, region.Height)
                : Math.Min((maxWidth > 0 ? maxWidth : MaxImageSide) / region.Width, (maxHeight > 0 ? maxHeight : MaxImageSide) / region.Height);

            // A fitted image is never drawn larger than its natural scale, so a small schema is
            // not blown up past 1:1 or the window zoom.
            return Math.Min(Math.Min(fit, natural), longestSide / Math.Max(region.Width, region.Height));
        }

        private static int ToPixels(float extent, float scale)
        {
            // Rounding can land one pixel past the cap, and a tiny extent can round to 0, so the
            // result is held to 1..MaxImageSide.
            return Math.Max(1, Math.Min(MaxImageSide, (int)Math.Round(extent * scale)));
        }

        private static bool IsUsable(DiagramBoundsDto bounds)
        {
            return bounds != null && bounds.Width > 0f && bounds.Height > 0f;
        }

        private static DiagramBoundsDto Copy(DiagramBoundsDto bounds)
        {
            return new DiagramBoundsDto
            {
                X = bounds.X,
                Y = bounds.Y,
                Width = bounds.Width,
                Height = bounds.Height,
            };
        }

        private static string Join(string first, string second)
        {
            // A null or empty first part leaves no leading space in the note.
            return string.IsNullOrEmpty(first) ? second : first + " " + second;
        }

        private static string Format(float value)
        {
            return value.ToString("0.####", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// What the drawing window reports about itself. Every field can be missing: a schema that was never drawn has no bounds at all.
    /// </summary>
    public sealed class DiagramFrameSource
    {
        /// <summary>
        /// The smallest rectangle holding every diagram element, or a zero-size box when there isn't one.
        /// </summary>
        public DiagramBoundsDto Content { get; set; }

        /// <summary>
        /// The part of the diagram that is on screen right now, in the same pixels as <see cref="Content"/>.
        /// </summary>
        public DiagramBoundsDto Viewport { get; set; }

        /// <summary>
        /// The schema zoom factor, where 1 means one schema pixel is one drawn pixel. Zero when unknown.
        /// </summary>
        public float Zoom { get; set; }
    }
}
