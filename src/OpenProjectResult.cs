/*
 * Reports the opened project's name, path and id, plus its file hash, size and UTC write time. The
 * size and time are nullable and may be absent.
 */
using System;
using CyneRex.PublicApi.Contracts.Common;

namespace CyneRex.PublicApi.ProjectMaker.Dtos
{
    public class OpenProjectResult : ResultBase
    {
        public string ProjectName { get; set; }
        public string ProjectPath { get; set; }
        public string ProjectId { get; set; }

        public string FileHash { get; set; }
        public long? FileSizeBytes { get; set; }
        public DateTime? LastWriteTimeUtc { get; set; }

        public string ProjectVersion { get; set; }
    }
}
