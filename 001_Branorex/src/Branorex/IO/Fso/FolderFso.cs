/*
 * Maps store paths onto files under one root folder: each call turns its relative path into a full
 * path with GetFullPath, and listings turn full paths back with GetRelativePath. Copy reads each
 * file under a source and writes it to any IFsoLayer, and Move is Copy followed by Delete, so a
 * move can go to another store. Writes create missing parent folders first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Branorex.IO.Fso
{
    /// <summary>
    /// A file store over a folder on disk; paths are relative to the folder and the listed
    /// paths use '/' between their parts.
    /// </summary>
    public sealed class FolderFso : IFsoLayer
    {
        public FolderFso(string root)
        {
            // Kept absolute so GetRelativePath can cut it off the full paths that Directory
            // returns, by its length.
            Root = Path.GetFullPath(root);
        }

        public string Root { get; private set; }

        public string GetFullPath(string path)
        {
            // Both slash kinds are accepted: backslashes become '/' and each '/' then becomes the
            // platform separator; null means the root itself.
            return Path.Combine(Root, (path ?? "").Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar));
        }

        private string GetRelativePath(string fullPath)
        {
            // Expects a path under Root: for Root "C:\r" and "C:\r\a\b.txt" the cut leaves
            // "\a\b.txt", the trim gives "a\b.txt" and the result is "a/b.txt".
            return fullPath.Substring(Root.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
        }

        public string ReadText(string path) { return File.ReadAllText(GetFullPath(path)); }

        public byte[] ReadBytes(string path) { return File.ReadAllBytes(GetFullPath(path)); }

        /// <summary>
        /// The file is read whole into memory first, so the Bitmap does not keep it open.
        /// </summary>
        public Bitmap ReadBitmap(string path) { return new Bitmap(new MemoryStream(ReadBytes(path))); }

        public Stream ReadStream(string path) { return File.OpenRead(GetFullPath(path)); }

        public void Write(string path, string content) { Write(path, System.Text.Encoding.UTF8.GetBytes(content)); }

        public void Write(string path, byte[] content)
        {
            string fullPath = GetFullPath(path);
            // Missing parent folders are created so a write to a new subpath succeeds.
            Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
            File.WriteAllBytes(fullPath, content);
        }

        public void Write(string path, Stream content)
        {
            // Copies the stream from its current position into memory and writes it in one piece.
            var buffer = new MemoryStream();
            content.CopyTo(buffer);
            Write(path, buffer.ToArray());
        }

        public void CreateDirectory(string path) { Directory.CreateDirectory(GetFullPath(path)); }

        public bool FileExists(string path) { return File.Exists(GetFullPath(path)); }

        public bool DirectoryExists(string path) { return Directory.Exists(GetFullPath(path)); }

        public void Move(string path, string newPath) { Move(path, this, newPath); }

        public void Move(string path, IFsoLayer destinationFso, string destinationPath)
        {
            // Delete runs only after Copy returns, so a copy that throws leaves the source in
            // place.
            Copy(path, destinationFso, destinationPath);
            Delete(path);
        }

        public void Copy(string path, string newPath) { Copy(path, this, newPath); }

        public void Copy(string path, IFsoLayer destinationFso, string destinationPath)
        {
            if (DirectoryExists(path))
            {
                // A folder is copied file by file with its tree: for folder "a/b", the listed file
                // "a/b/c/d.txt" loses the prefix and slash and goes to destinationPath +
                // "/c/d.txt".
                string folder = GetRelativePath(GetFullPath(path));
                foreach (string file in GetFiles(path, SearchOption.AllDirectories))
                    destinationFso.Write(destinationPath + "/" + file.Substring(folder.Length).TrimStart('/'), ReadBytes(file));
                return;
            }
            destinationFso.Write(destinationPath, ReadBytes(path));
        }

        public void Delete(string path)
        {
            string fullPath = GetFullPath(path);
            // Folders go with all their contents; a path that is neither is ignored.
            if (Directory.Exists(fullPath))
                Directory.Delete(fullPath, true);
            else if (File.Exists(fullPath))
                File.Delete(fullPath);
        }

        public void Clear(string rootPath)
        {
            // Only the contents of rootPath are removed; the folder itself stays.
            foreach (string file in GetFiles(rootPath))
                Delete(file);
            foreach (string directory in GetDirectories(rootPath))
                Delete(directory);
        }

        public string[] GetFiles() { return GetFiles("", "*", SearchOption.TopDirectoryOnly); }

        public string[] GetFiles(string path) { return GetFiles(path, "*", SearchOption.TopDirectoryOnly); }

        public string[] GetFiles(SearchOption searchOption) { return GetFiles("", "*", searchOption); }

        public string[] GetFiles(string path, SearchOption searchOption) { return GetFiles(path, "*", searchOption); }

        public string[] GetFiles(string path, string pattern, SearchOption searchOption = SearchOption.TopDirectoryOnly)
        {
            string fullPath = GetFullPath(path);
            // A missing folder yields an empty array; names are relative to Root and sorted
            // ordinally.
            return Directory.Exists(fullPath)
                ? Directory.GetFiles(fullPath, pattern, searchOption).Select(GetRelativePath).OrderBy(name => name, StringComparer.Ordinal).ToArray()
                : new string[0];
        }

        public string[] GetDirectories() { return GetDirectories(""); }

        public string[] GetDirectories(string path)
        {
            string fullPath = GetFullPath(path);
            return Directory.Exists(fullPath)
                ? Directory.GetDirectories(fullPath).Select(GetRelativePath).OrderBy(name => name, StringComparer.Ordinal).ToArray()
                : new string[0];
        }
    }
}
