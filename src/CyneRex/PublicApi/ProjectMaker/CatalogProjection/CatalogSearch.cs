using System;
using System.Collections.Generic;
using System.Linq;
using CyneRex.PublicApi.ProjectMaker.Dtos;

namespace CyneRex.PublicApi.ProjectMaker.CatalogProjection;

/// <summary>
/// Поиск по снимку каталога: рейтинговое совпадение терминов с описаниями, именем действия, тегом категории
/// и именами параметров. Чистая функция над проецированным снимком. Возвращает набор совпадений под лимит ответа.
/// </summary>
public static class CatalogSearch
{
    private static readonly char[] TermSeparators = { ' ', ',', ';', '\t', '\n', '\r' };

    /// <param name="query">Термины через пробел/запятую; пусто → отдать весь каталог (под лимитом).</param>
    /// <param name="type">Необязательный фильтр по категории (тег).</param>
    /// <param name="maxResults">Максимум отдаваемых совпадений; полное число — в <see cref="SearchResult.TotalMatches"/>.</param>
    public static SearchResult Find(List<ActionCategoryDto> categories, string? query, string? type, int maxResults)
    {
        if (categories is null) throw new ArgumentNullException(nameof(categories));
        // Zero or negative limits fall back to 20 rather than returning nothing.
        if (maxResults <= 0) maxResults = 20;

        var terms = ExtractTerms(query);
        var hasQuery = terms.Count > 0;
        var typeFilter = !string.IsNullOrWhiteSpace(type);

        var hits = new List<SearchHit>();
        var typeSeq = 0;
        foreach (var cat in categories)
        {
            // The category filter ignores case here, while CatalogSchema.TryBuild compares tags
            // exactly.
            if (typeFilter && !string.Equals(cat.Tag, type, StringComparison.OrdinalIgnoreCase)) continue;
            foreach (var at in cat.Actions)
            {
                // Counted per action type, not per category or variant, so all variants of one
                // type share a GroupKey. Types filtered out never get a number.
                typeSeq++;
                foreach (var v in at.Variants)
                {
                    // With no terms Score returns 1 for every variant, so an empty query lists the
                    // whole filtered catalog with equal scores, ordered by type and then action.
                    var s = Score(terms, cat.Tag, at, v);
                    // With terms, a zero score means nothing matched and the variant is dropped.
                    // Without terms nothing is dropped.
                    if (hasQuery && s == 0) continue;
                    // TotalMatches считается под тем же typeFilter, до срезания: честное «обрезано».
                    hits.Add(new SearchHit
                    {
                        Type = cat.Tag,
                        Action = v.Action,
                        Description = v.Description,
                        ActionTypeDescription = at.Description,
                        Parameters = v.Parameters.Select(p => p.Name).ToList(),
                        Score = s,
                        GroupKey = typeSeq
                    });
                }
            }
        }

        // Детерминированный порядок: рейтинг убывает; внутри одинакового рейтинга — тип, затем действие.
        var ranked = hits
            .OrderByDescending(h => h.Score)
            .ThenBy(h => h.Type, StringComparer.Ordinal)
            .ThenBy(h => h.Action, StringComparer.Ordinal)
            .ToList();
        var total = ranked.Count;
        // Ranking happens before the cut, so the limit always keeps the highest scores.
        // TotalMatches counts every hit, giving for example 35 total, 20 returned and Truncated
        // true.
        var returned = ranked.Take(maxResults).ToList();
        return new SearchResult { Hits = returned, TotalMatches = total, Truncated = total > returned.Count, HasQuery = hasQuery };
    }

    /// <summary>
    /// Проекция в wire-поставку <see cref="FindActionsResult"/>. description типа приходит один раз — на первом
    /// совпадении своего типа; дальнейшие — null.
    /// </summary>
    public static FindActionsResult ToWireResult(SearchResult result)
    {
        if (result is null) throw new ArgumentNullException(nameof(result));
        var seenTypeDesc = new HashSet<int>();
        return new FindActionsResult
        {
            TotalMatches = result.TotalMatches,
            Truncated = result.Truncated,
            Results = result.Hits.Select(h => new ActionSearchHitDto
            {
                Type = h.Type,
                Action = h.Action,
                Description = h.Description,
                ActionTypeDescription = seenTypeDesc.Add(h.GroupKey) ? h.ActionTypeDescription : null,
                Parameters = result.HasQuery ? h.Parameters.Take(5).ToList() : null,
                ParameterCount = h.Parameters.Count
            }).ToList()
        };
    }

    private static List<string> ExtractTerms(string? query)
    {
        if (string.IsNullOrWhiteSpace(query)) return new List<string>(0);
        // Terms are lowercased and deduplicated, so "Copy copy" scores like one term and a repeat
        // cannot inflate the rank.
        return query!.Split(TermSeparators, StringSplitOptions.RemoveEmptyEntries)
            .Select(t => t.Trim().ToLowerInvariant())
            .Where(t => t.Length > 0)
            .Distinct()
            .ToList();
    }

    private static int Score(List<string> terms, string typeTag, ActionTypeDto type, ActionVariantDto variant)
    {
        if (terms.Count == 0) return 1;
        var action = variant.Action.ToLowerInvariant();
        var cat = typeTag.ToLowerInvariant();
        var actDesc = variant.Description.ToLowerInvariant();
        var typeDesc = type.Description.ToLowerInvariant();

        var score = 0;
        foreach (var term in terms)
        {
            // Each term adds 3 for the action description and 3 for the action name, 2 for the
            // type description and 1 for the tag. Example: "file" found in the action name and one
            // parameter scores 4.
            if (actDesc.Contains(term)) score += 3;
            if (action.Contains(term)) score += 3;
            if (typeDesc.Contains(term)) score += 2;
            if (cat.Contains(term)) score += 1;
            foreach (var p in variant.Parameters)
            {
                // The break counts a term at most once across parameters, however many names
                // contain it.
                if (p.Name.ToLowerInvariant().Contains(term)) { score += 1; break; }
            }
        }
        return score;
    }

    /// <summary>Одно совпадение упорядоченного поиска по каталогу.</summary>
    public sealed class SearchHit
    {
        public string Type { get; set; } = string.Empty;
        public string Action { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string ActionTypeDescription { get; set; } = string.Empty;
        public List<string> Parameters { get; set; } = new();
        /// <summary>Внутренний рейтинг совпадения; снаружи не уходит.</summary>
        public int Score { get; set; }
        /// <summary>Ключ группировки в выдаче: порядковый номер типа, чьё description идёт один раз на первом совпадении (<see cref="ToWireResult"/>).</summary>
        public int GroupKey { get; set; }
    }

    /// <summary>Результат поиска, до проекции в wire-поставку <see cref="FindActionsResult"/>.</summary>
    public sealed class SearchResult
    {
        /// <summary>Полное число совпадений под фильтром, до среза лимита.</summary>
        public int TotalMatches { get; set; }
        public bool Truncated { get; set; }
        public bool HasQuery { get; set; }
        public List<SearchHit> Hits { get; set; } = new();
    }
}
