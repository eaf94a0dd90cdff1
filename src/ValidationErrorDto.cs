namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// One structured semantic validation error.
/// </summary>
public class ValidationErrorDto
{
}
