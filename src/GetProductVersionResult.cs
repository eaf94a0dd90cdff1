using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos;

public class GetProductVersionResult : ResultBase
{
    /// <summary>"webproject" or "desktopproject" — from the <c>--variant</c> argv to ProjectMaker.exe.</summary>
    public string ProductVariant { get; set; }

    /// <summary>
    /// ZennoPoster product version, e.g. <c>9.10.2.0</c>. Resolved from the host DLL
    /// <c>FileVersion</c> through the launch-pin / embedded-catalog fallback chain.
    /// </summary>
    public string ProductVersion { get; set; }
}
