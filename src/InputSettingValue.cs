namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// One dropdown option of an input setting: the stored value plus an optional display label.
/// </summary>
public class InputSettingValue
{
    /// <summary>
    /// The stored value. Label, when set, is only what the user sees.
    /// </summary>
    public string Value { get; set; }

    public string Label { get; set; }
}
