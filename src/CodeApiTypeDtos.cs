namespace CyneRex.PublicApi.ProjectMaker.Dtos;

/// <summary>
/// Summary of one public type, listed when GetCodeApiInput.TypeName is not set.
/// </summary>
public class CodeApiTypeSummaryDto
{
}

/// <summary>
/// Deep public surface of the type named by GetCodeApiInput.TypeName.
/// </summary>
public class CodeApiTypeDto
{
}
