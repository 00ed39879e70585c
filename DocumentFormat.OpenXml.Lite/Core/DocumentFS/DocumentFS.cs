using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    /// <summary>
    /// Manages the document filesystem.
    /// </summary>
    public class DocumentFS
    {
        /// <summary>
        /// Root directory.
        /// </summary>
        public static Directory Root = new Directory("/", string.Empty);

        /// <summary>
        /// Private constructor to prevent instantiation.
        /// </summary>
        private DocumentFS()
        {

        }

        /// <summary>
        /// Stores an instance of itself.
        /// </summary>
        private static DocumentFS instance = new DocumentFS();

        /// <summary>
        /// Moves a file from a path to another.
        /// </summary>
        /// <param name="source">Source path.</param>
        /// <param name="destination">Destination path.</param>
        /// <returns>True if done, false if not.</returns>
        public static bool Move(string source, string destination)
        {
            string sourceFile;
            string sourceDirectory;
            string destinationFile;
            string destinationDirectory;

            // Whether a path names a file depends only on ParseFile's regex: the last segment must
            // have a dotted extension.
            bool isSourceFile = ParseFile(source, out sourceFile, out sourceDirectory);
            bool isDestinationFile = ParseFile(destination, out destinationFile, out destinationDirectory);

            // Source and destination must both be files or both be directories; a mix returns
            // false.
            if (isSourceFile && isDestinationFile)
            {
                Directory sourceDir = GetDirectory(sourceDirectory);
                Directory destinationDir = GetDirectory(destinationDirectory);

                // GetFile throws if the source file is missing, before anything is removed.
                File file = sourceDir.GetFile(sourceFile);
                if (sourceDir.RemoveFile(sourceFile))
                {
                    // The destination gets a new File instance that shares the same Object.
                    return destinationDir.CreateFile(destinationFile, file.Object) != null;
                }
                else
                {
                    return false;
                }
            }
            else if (!isSourceFile && !isDestinationFile)
            {
                // Here the directory strings are the trimmed paths. The last segment is the
                // directory to move, and the rest is its parent.
                string[] sourceDirs = sourceDirectory.Split('/');
                string[] destinationDirs = destinationDirectory.Split('/');

                Directory sourceDir = GetDirectory(string.Join("/", sourceDirs.Take(sourceDirs.Length - 1)));
                Directory destinationDir = GetDirectory(string.Join("/", destinationDirs.Take(destinationDirs.Length - 1)));

                Directory directory = sourceDir.GetDirectories().FirstOrDefault(d => d.Name == sourceDirs.Last());
                if (sourceDir.RemoveDirectory(sourceDirs.Last()))
                {
                    Directory moved = destinationDir.CreateDirectory(destinationDirs.Last());
                    // The existing children are re-parented onto the new directory, so the moved
                    // subtree keeps its File and Directory instances.
                    directory.GetFiles().ForEach(f => { f.Parent = moved; moved.GetFiles().Add(f); });
                    directory.GetDirectories().ForEach(d => { d.Parent = moved; moved.GetDirectories().Add(d); });
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Verifies if a path exists.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>True if exists, false if not.</returns>
        public static bool Exists(string path)
        {
            string file;
            string directory;
            if (ParseFile(path, out file, out directory))
            {
                Directory dir = GetDirectory(directory);
                return dir.ExistsFile(file);
            }
            else
            {
                // Same split as in Move: the parent path is resolved, then the last segment is
                // checked in it.
                string[] paths = directory.Split('/');
                Directory dir = DocumentFS.GetDirectory(string.Join("/", paths.Take(paths.Length - 1)));

                return dir.ExistsDirectory(paths.Last());
            }
        }

        /// <summary>
        /// Gets a file from a path.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>File or null.</returns>
        public static File GetFile(string path)
        {
            string file;
            string directory;

            if (ParseFile(path, out file, out directory))
            {
                Directory dir = GetDirectory(directory);
                return dir.GetFile(file);
            }

            // A path that parses as a directory yields null rather than throwing.
            return null;
        }

        /// <summary>
        /// Gets a directory from a path.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>Directory.</returns>
        public static Directory GetDirectory(string path)
        {
            string file;
            string directory;

            // "", "/" and "//" all resolve to the root.
            if (path.Trim('/') == string.Empty)
            {
                return Root;
            }

            if (!ParseFile(path, out file, out directory))
            {
                string[] paths = directory.Split('/');
                // Recurses on the parent path down to the root. For example, "g/word" resolves "g"
                // from Root, then "word" inside it.
                Directory dir = DocumentFS.GetDirectory(string.Join("/", paths.Take(paths.Length - 1)));

                return dir.GetDirectory(paths.Last());
            }

            // A directory path whose last segment looks like a file name, such as "a/b.c", yields
            // null.
            return null;
        }

        /// <summary>
        /// Creates a sandbox (Directory with a guid name).
        /// </summary>
        /// <returns>Guid.</returns>
        public static Guid CreateSandbox()
        {
            // The sandbox name is the default 36-character GUID form, which the fixed offset in
            // GetXmlPath and XmlName depends on.
            Guid id = Guid.NewGuid();
            Root.CreateDirectory(id.ToString());
            return id;
        }

        /// <summary>
        /// Gets a sandbox.
        /// </summary>
        /// <param name="id">Guid.</param>
        /// <returns>Directory.</returns>
        public static Directory GetSandbox(Guid id)
        {
            return Root.GetDirectory(id.ToString());
        }

        /// <summary>
        /// Parses a file path.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <param name="directory">Output directory.</param>
        /// <param name="file">Output file.</param>
        /// <returns>True if it contains be parsed, false if not.</returns>
        private static bool ParseFile(string path, out string file, out string directory)
        {
            file = string.Empty;
            // On a non-match the out values stay as an empty file and the slash-trimmed path as
            // the directory, and callers split that directory.
            directory = path.Trim('/');

            // Optional leading slash; group 1 is everything up to the last '/'; group 2 is a last
            // segment with a dot and word characters. For example, "/g/word/document.xml" gives
            // "g/word" and "document.xml".
            string regex = @"^/?(?:(.*)/)?([^/]*\.\w+)$";
            Regex r = new Regex(regex);
            
            Match m = r.Match(path);
            if (m.Success)
            {
                file = m.Groups[2].Value;
                directory = m.Groups[1].Value;

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
