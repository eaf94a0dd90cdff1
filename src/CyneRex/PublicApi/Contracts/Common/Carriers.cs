using System.Collections.Generic;
using CyneRex.PublicApi.ProjectMaker.Dtos;

namespace CyneRex.PublicApi.Contracts.Common;

/// <summary>
/// A result that reports structured semantic validation errors.
/// </summary>
public interface IValidationErrorCarrier
{
    IList<ValidationErrorDto> ValidationErrors { get; }
}

/// <summary>
/// A result that reports group-placement conflicts, so shared conflict handling can read them.
/// </summary>
public interface ILayoutConflictCarrier
{
    IList<LayoutConflictDto> LayoutConflicts { get; }
}
