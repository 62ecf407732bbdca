/*
 * Versioned metadata with optional OriginalCreatorId and OriginalContentId guids.
 */
using System;

namespace Landeza.Shared
{
    public class ViewSharedMetadata
    {
        public int Version { get; set; } = 1;

        public Guid? OriginalCreatorId { get; set; }
        public Guid? OriginalContentId { get; set; }
    }
}
