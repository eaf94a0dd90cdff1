namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// The outcome of one item of a batch call.
/// </summary>
public class BatchItemOutcome
{
}
