using System;
using System.Collections.Generic;
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.Dtos;

namespace CyneRex.PublicApi.ProjectMaker.CatalogProjection;

/// <summary>
/// Детальная схема действия по пути категория + действие: типизированные параметры и результаты,
/// discriminator категории, список acceptedBindings действия и тела принимаемых привязок категории.
/// </summary>
public static class CatalogSchema
{
    /// <summary>
    /// Ищет действие в категориях с заданным тегом; если не найдено — возвращает null.
    /// </summary>
    public static GetActionSchemaResult? TryBuild(List<ActionCategoryDto> categories, string type, string action)
    {
        if (categories is null) throw new ArgumentNullException(nameof(categories));
        foreach (var c in categories)
        {
            // Tag and action name are compared exactly and with case.
            if (c.Tag != type) continue;
            // The first variant with this action name wins within the category. A duplicate name
            // in a later type of the same category is never reached.
            var pair = c.Actions.SelectMany(a => a.Variants.Select(v => (a, v)))
                .FirstOrDefault(x => x.v.Action == action);
            // A category with a matching tag but no such action does not end the search. Later
            // categories with the same tag are still tried.
            if (pair.v is null) continue;
            var accepted = pair.v.AcceptedBindings ?? new List<string>(0);
            // Only the category bindings named by the variant are returned, in category order.
            // Names with no matching binding are silently skipped.
            var bindings = (c.Bindings ?? new List<BindingDto>(0)).Where(b => accepted.Contains(b.Name)).ToList();
            return new GetActionSchemaResult
            {
                Type = c.Tag,
                Action = pair.v.Action,
                Description = pair.v.Description,
                ActionTypeDescription = pair.a.Description,
                SchemaVersion = pair.v.SchemaVersion,
                Parameters = pair.v.Parameters,
                Results = pair.v.Results,
                BindingDiscriminator = c.BindingDiscriminator,
                AcceptedBindings = accepted.Count == 0 ? null : accepted,
                Bindings = bindings.Count == 0 ? null : bindings
            };
        }
        return null;
    }
}
