using System.Collections.Generic;
using CyneRex.PublicApi.Contracts.OpenApi.Schema;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    /// <summary>
    /// Ссылка действия на имя таблицы и набор операций Get/Put/All.
    /// Для каждой задекларированной таблицы задаются три флага: что из неё
    /// читает действие (IsGet), записывает (IsPut) и использует как весь
    /// датасет (IsAll).
    /// </summary>
    public class TableBindingInput
    {
        [OpenApiField(Description = "Имя таблицы из Tables секции бандла")]
        public string Name { get; set; }

        /// <summary>
        /// Each flag turns one operation on this table on or off, independently of the others.
        /// </summary>
        public bool IsPut { get; set; }
        public bool IsGet { get; set; }
        public bool IsAll { get; set; }
    }

    /// <summary>
    /// Ссылка действия на имя списка и набор операций. Недоступные для списка
    /// операции Add/Remove/Count запросите в AdditionalOperations, через
    /// запятую.
    /// </summary>
    public class ListBindingInput
    {
        [OpenApiField(Description = "Имя списка из Lists секции")]
        public string Name { get; set; }

        public bool IsPut { get; set; }
        public bool IsGet { get; set; }
        public bool IsAll { get; set; }

        /// <summary>
        /// A comma-separated string, for example "Add,Remove", naming list operations beyond Put,
        /// Get and All.
        /// </summary>
        public string AdditionalOperations { get; set; }
    }

    /// <summary>
    /// Ссылка действия на имя Google-документа. При наличии HeadersList
    /// действие использует определённый набор тегов из документа, иначе
    /// выбирает все доступные теги.
    /// </summary>
    public class GoogleSpreadsheetBindingInput
    {
        [OpenApiField(Description = "Имя документа из GoogleSpreadsheets секции")]
        public string Name { get; set; }

        /// <summary>
        /// When this is null, the action uses all of the document's tags.
        /// </summary>
        public IList<string> HeadersList { get; set; }
    }

    /// <summary>
    /// Биндинги действия к таблицам, спискам и Google-документам.
    /// </summary>
    public partial class BindingsInput
    {
        /// <summary>
        /// Each collection binds the action to resources by name, so the names must match the
        /// declared sections.
        /// </summary>
        public IList<TableBindingInput> Tables { get; set; }
        public IList<ListBindingInput> Lists { get; set; }
        public IList<GoogleSpreadsheetBindingInput> GoogleSpreadsheets { get; set; }
    }
}
