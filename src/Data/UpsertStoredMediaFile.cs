/*
 * Defines two shapes for a stored media file: an upsert form whose Id may be left null, and a view
 * that always carries a FileId. Both start Binary as an empty array.
 */
namespace Landeza.Shared.Data
{
    public class UpsertStoredMediaFileForm
    {
        public Guid? Id { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public long Size { get; set; }
        public byte[] Binary { get; set; } = Array.Empty<byte>();
    }

    public class ViewStoredMediaFile
    {
        public Guid FileId { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public long Size { get; set; }
        public byte[] Binary { get; set; } = Array.Empty<byte>();
    }
}
