/*
 * File-system abstraction addressed by string paths. It reads text, bytes, bitmaps or streams,
 * writes text, bytes or streams, and creates, tests, moves, copies, deletes and lists entries.
 * Move and Copy have overloads that target another IFsoLayer, so content can pass between layers.
 */
using System.Drawing;
using System.IO;
using FileAccess = System.IO.FileAccess;

namespace Branorex.IO.Fso
{
    public interface IFsoLayer
    {
        string ReadText(string path);

        byte[] ReadBytes(string path);

        Bitmap ReadBitmap(string path);

        Stream ReadStream(string path);

        void Write(string path, string content);

        void Write(string path, byte[] content);

        void Write(string path, Stream content);

        void CreateDirectory(string path);

        bool FileExists(string path);

        bool DirectoryExists(string path);

        void Move(string path, string newPath);

        void Move(string path, IFsoLayer destinationFso, string destinationPath);
        
        void Copy(string path, string newPath);

        void Copy(string path, IFsoLayer destinationFso, string destinationPath);

        void Delete(string path);

        void Clear(string rootPath);

        string[] GetFiles();
        string[] GetFiles(string path);

        string[] GetDirectories();
        string[] GetDirectories(string path);

        string[] GetFiles(SearchOption searchOption);
        string[] GetFiles(string path, SearchOption searchOption);
        /// <summary>
        /// The pattern narrows the results. searchOption defaults to TopDirectoryOnly, so
        /// subdirectories are searched only when AllDirectories is passed.
        /// </summary>
        string[] GetFiles(string path, string pattern, SearchOption searchOption = SearchOption.TopDirectoryOnly);
    }
}
