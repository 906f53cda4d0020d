namespace PritaRel
{
    /// <summary>
    /// The kind of a recovered file, taken from its extension by Common.GetFileType.
    /// </summary>
    public enum FileType
    {
        Photo,
        Video,
        Audio,
        Document,
        Archive,
        Other
    }

    /// <summary>
    /// A recovered file: its full path and its kind.
    /// </summary>
    public class FileDetails
    {
        public string SFileName { get; set; }
        public FileType ObjFileType { get; set; }
    }
}
