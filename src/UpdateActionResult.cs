/*
 * Carries a ValidationErrors list, and the class is declared as an IValidationErrorCarrier.
 */
using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class UpdateActionResult : ResultBase, IValidationErrorCarrier
    {
        public IList<ValidationErrorDto> ValidationErrors { get; set; }
    }
}
