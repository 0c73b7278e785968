// Stand-in for the toolset: resource names, resource types and folder-backed resource repositories.
using System;
using System.IO;
using System.Linq;

namespace OEIShared.Utils
{
    public class OEIResRef
    {
        public OEIResRef(string value) { Value = value; }

        public string Value { get; }

        public override string ToString() { return Value; }
    }

    public static class BWResourceTypes
    {
        /// <summary>The numeric resource type for a file extension, 0 for one the toolset does not know.</summary>
        public static ushort GetResourceType(string extension)
        {
            switch (extension.ToLowerInvariant())
            {
                case "nss": return 2009;
                case "dlg": return 2029;
                default: return 0;
            }
        }
    }
}

namespace OEIShared.IO
{
    using OEIShared.Utils;

    public interface IResourceEntry
    {
        OEIResRef ResRef { get; }
        string FileName { get; }
    }

    public class DirectoryResourceEntry : IResourceEntry
    {
        public DirectoryResourceEntry(OEIResRef resRef, string fileName) { ResRef = resRef; FileName = fileName; }

        public OEIResRef ResRef { get; }
        public string FileName { get; }

        public override string ToString() { return ResRef + " (" + FileName + ")"; }
    }

    /// <summary>The files of one folder; a missing or unnamed folder holds nothing.</summary>
    public class DirectoryResourceRepository
    {
        private readonly string directory;

        public DirectoryResourceRepository(string directory) { this.directory = directory; }

        /// <summary>The file &lt;resref&gt;.&lt;ext&gt; of that type in the folder, else null.</summary>
        public IResourceEntry FindResource(OEIResRef resRef, ushort resourceType)
        {
            if (directory == null || !Directory.Exists(directory))
                return null;
            string file = Directory.GetFiles(directory, resRef.Value + ".*")
                .FirstOrDefault(f => BWResourceTypes.GetResourceType(Path.GetExtension(f).TrimStart('.')) == resourceType);
            return file == null ? null : new DirectoryResourceEntry(resRef, file);
        }
    }
}
