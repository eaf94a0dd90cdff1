/*
 * Reports the saved project's name and path, its file hash, size and UTC write time, and its
 * ProjectVersion. Unlike OpenProjectResult, it has no ProjectId.
 */
using System;
using CyneRex.PublicApi.Contracts.Common;
using CyneRex.PublicApi.ProjectMaker.Dtos;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class SaveProjectResult : ResultBase
    {
        public string ProjectName { get; set; }
        public string ProjectPath { get; set; }

        public string FileHash { get; set; }
        public long? FileSizeBytes { get; set; }
        public DateTime? LastWriteTimeUtc { get; set; }

        /// <summary>
        /// Версия проекта (AssemblyVersion последней сборки), если доступна.
        /// </summary>
        public string ProjectVersion { get; set; }
    }
}
