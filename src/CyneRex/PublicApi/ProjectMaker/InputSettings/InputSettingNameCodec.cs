namespace CyneRex.PublicApi.ProjectMaker.InputSettings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using CyneRex.PublicApi.ProjectMaker.Dtos;

    /// <summary>
    /// Knows how value options are written inside a name.
    ///
    /// An option list type such as DropDown keeps its options inside the name itself. Writing
    /// "Region {north|south}" is what gives an input a dropdown of two values, so addressing
    /// the options as values is really writing them back into that name.
    ///
    /// <para>The separators are kept in this one file, so nowhere else may re-read a name
    /// by hand.</para>
    /// </summary>
    public static class InputSettingNameCodec
    {
        /// <summary>
        /// What splits a label from its value inside one option.
        /// </summary>
        private const string LabelSeparator = ":";

        /// <summary>
        /// What splits one option from the next.
        /// </summary>
        private const char OptionSeparator = '|';

        /// <summary>
        /// How a DropDownMultiSelect joins its picked options together, so one value can be
        /// several of them at once. Inside one option it cannot start an option.
        /// </summary>
        private const string MultiSelectJoin = ", ";

        /// <summary>
        /// The lookahead is greedy, so the display name runs up to the last '{' when there are
        /// several.
        /// </summary>
        private static readonly Regex DisplayPart = new Regex(@".*(?=\{)");

        /// <summary>
        /// The greedy match spans from the first '{' to the last '}', so nested or repeated braces
        /// stay inside the content.
        /// </summary>
        private static readonly Regex BracketPart = new Regex(@"(?<=\{).*(?=})");

        /// <summary>
        /// True when the stored name carries an option list at all.
        /// </summary>
        /// <param name="storedName">The stored name.</param>
        /// <returns>False for a plain name.</returns>
        public static bool HasBracketSection(string storedName)
        {
            return !string.IsNullOrEmpty(storedName) && storedName.IndexOf('{') >= 0;
        }

        /// <summary>
        /// Reads the name a person sees, the part a prompt shows.
        /// </summary>
        /// <param name="storedName">The stored name.</param>
        /// <returns>The part before the brace, or the whole name when it has none.</returns>
        public static string GetDisplayName(string storedName)
        {
            // A name with no braces is returned as is. A name with only '}' is returned whole,
            // because the display pattern needs '{'.
            if (string.IsNullOrEmpty(storedName) || (storedName.IndexOf('{') < 0 && storedName.IndexOf('}') < 0))
            {
                return storedName;
            }

            var match = DisplayPart.Match(storedName);
            return match.Success ? match.Value : storedName;
        }

        /// <summary>
        /// Reads what is between the braces, without the braces themselves.
        /// </summary>
        /// <param name="storedName">The stored name.</param>
        /// <returns>The options, or empty when there are none.</returns>
        public static string GetBracketContent(string storedName)
        {
            if (string.IsNullOrEmpty(storedName))
            {
                return string.Empty;
            }

            var match = BracketPart.Match(storedName);
            return match.Success ? match.Value ?? string.Empty : string.Empty;
        }

        /// <summary>
        /// Reads the options out of a stored name.
        ///
        /// When every option is written as label:value, each yields both. Otherwise every
        /// option yields its raw text as the value alone.
        /// </summary>
        /// <param name="storedName">The stored name.</param>
        /// <returns>The options, or null when there are none to show.</returns>
        public static IList<InputSettingValue> ParseValues(string storedName)
        {
            // A stored name without '{' has no option list, so null is returned rather than an
            // empty list.
            if (!HasBracketSection(storedName))
            {
                return null;
            }

            // A '{' with no closing '}' gives empty content, which splits into one empty option.
            var options = GetBracketContent(storedName).Split(OptionSeparator)
                .Select(o => new { Raw = o, Parts = Split(o) })
                .ToList();

            // Labels apply only when every option splits into exactly two parts. A single
            // unlabelled option ends the labelled reading for the whole list, matching the
            // all-or-none rule of TryBuildStoredName.
            var labelled = options.All(o => o.Parts.Length == 2);
            return options.Select(o => labelled
                ? new InputSettingValue { Label = o.Parts[0], Value = o.Parts[1] }
                : new InputSettingValue { Value = o.Raw })
            .ToList();
        }

        /// <summary>
        /// Writes the stored name back: the display name, then its options inside braces.
        /// </summary>
        /// <param name="displayName">The name a person sees.</param>
        /// <param name="values">The options, or null for a plain name.</param>
        /// <param name="labelsSupported">True when the type lets its options carry labels.</param>
        /// <param name="commaSpaceBreaksValues">True for a multi-select type, whose one value may hold several options.</param>
        /// <param name="storedName">The name to write, or null when it cannot be encoded.</param>
        /// <param name="error">Why it cannot, when it failed.</param>
        /// <returns>True when the name was written.</returns>
        public static bool TryBuildStoredName(string displayName, IList<InputSettingValue> values, bool labelsSupported, bool commaSpaceBreaksValues, out string storedName, out string error)
        {
            storedName = null;
            error = null;

            if (string.IsNullOrEmpty(displayName))
            {
                error = "'name' is required.";
                return false;
            }

            // This check runs even when values is empty, so a braced name is refused whether or
            // not options follow.
            if (displayName.IndexOf('{') >= 0 || displayName.IndexOf('}') >= 0)
            {
                error = "A name cannot contain braces when 'values' is given, because the braces are where the values are stored.";
                return false;
            }

            // No values writes the plain display name with no empty braces, so HasBracketSection
            // stays false for it.
            if (values == null || values.Count == 0)
            {
                storedName = displayName;
                return true;
            }

            // Null entries count as unlabelled here, and are refused later for their missing
            // value.
            var labelled = values.Count(v => !string.IsNullOrEmpty(v?.Label));
            if (labelled != 0 && labelled != values.Count)
            {
                error = "Either every value carries a label or none does: the project stores one option list and cannot mark up part of it.";
                return false;
            }

            if (labelled != 0 && !labelsSupported)
            {
                error = "This type shows the value itself, so its values cannot carry labels.";
                return false;
            }

            var builder = new StringBuilder(displayName).Append('{');
            for (int i = 0; i < values.Count; i++)
            {
                var value = values[i];
                if (string.IsNullOrEmpty(value?.Value))
                {
                    error = "Every value needs a non-empty 'value'.";
                    return false;
                }

                // Checks run per option while building, so the first bad option fails the call and
                // no stored name is returned.
                if (!IsEncodable(value.Value, commaSpaceBreaksValues, "value", out error))
                {
                    return false;
                }

                // Label checks run only for labelled lists, where every label is known to be
                // non-empty.
                if (labelled != 0 && !IsEncodable(value.Label, commaSpaceBreaksValues, "label", out error))
                {
                    return false;
                }

                if (i > 0)
                {
                    builder.Append(OptionSeparator);
                }

                if (labelled != 0)
                {
                    builder.Append(value.Label).Append(LabelSeparator);
                }

                builder.Append(value.Value);
            }

            storedName = builder.Append('}').ToString();
            return true;
        }

        private static bool IsEncodable(string text, bool commaSpaceBreaksValues, string field, out string error)
        {
            error = null;
            // Each separator must stay out of the text, or ParseValues would split the option
            // differently from how it was written.
            if (text.IndexOf('{') >= 0 || text.IndexOf('}') >= 0 || text.IndexOf(OptionSeparator) >= 0 || text.IndexOf(LabelSeparator, StringComparison.Ordinal) >= 0)
            {
                error = "A " + field + " cannot contain any of { } | : because those separate the stored option list.";
                return false;
            }

            if (commaSpaceBreaksValues && text.IndexOf(MultiSelectJoin, StringComparison.Ordinal) >= 0)
            {
                error = "A " + field + " of a DropDownMultiSelect cannot contain \", \": that is how the picked values are joined together.";
                return false;
            }

            return true;
        }

        private static string[] Split(string option)
        {
            // Empty parts are dropped, so "a:" or ":b" count as one part and the list reads as
            // unlabelled.
            return option.Split(new[] { LabelSeparator }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
