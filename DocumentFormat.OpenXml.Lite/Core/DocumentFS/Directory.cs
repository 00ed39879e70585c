/*
 * Models one folder of an in-memory document tree: each node holds its name, a parent link and its
 * own lists of child files and subfolders. Slash-separated names are resolved one segment at a
 * time starting from the node the call is made on, so "word/_rels/x.rels" means child "word", then
 * "_rels", then the file. Create calls make missing folders along the way and throw on a duplicate
 * leaf, Exists calls return false, and Get calls throw FileNotFoundException. Absolute paths are
 * rebuilt by walking Parent links up to the node named like DocumentFS.Root, and the Combine
 * helpers convert between relative references and package paths.
 */
using DocumentFormat.OpenXml.Lite.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DocumentFormat.OpenXml.Lite.Core.DocumentFS
{
    /// <summary>
    /// Represents a folder
    /// </summary>
    public class Directory
    {
        /// <summary>
        /// Name
        /// </summary>
        private string name;

        /// <summary>
        /// Parent
        /// </summary>
        private Directory parent;

        /// <summary>
        /// Gets or sets name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// Gets or sets parent.
        /// </summary>
        public Directory Parent
        {
            get
            {
                // Stays null for a node built with an empty parent string, as DocumentFS.Root is.
                return this.parent;
            }

            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Files
        /// </summary>
        private List<File> files = new List<File>();

        /// <summary>
        /// Directories
        /// </summary>
        private List<Directory> directories = new List<Directory>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">name.</param>
        private Directory(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">name.</param>
        /// <param name="parent">parent.</param>
        public Directory(string name, Directory parent)
            : this(name)
        {
            this.Parent = parent;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">name.</param>
        /// <param name="parent">parent.</param>
        public Directory(string name, string parent)
            : this(name)
        {
            // An empty parent string leaves Parent null, which is how DocumentFS.Root is built;
            // any other string is resolved as a path through DocumentFS.GetDirectory.
            if (parent != string.Empty)
            {
                this.Parent = DocumentFS.GetDirectory(parent);
            }
        }

        /// <summary>
        /// Gets files without directories.
        /// </summary>
        /// <returns>List of File</returns>
        public List<File> GetFiles()
        {
            // Returns the live list itself, so DocumentFS.Move can append to it directly; entries
            // added that way bypass CreateFile's duplicate-name check.
            return this.files;
        }

        /// <summary>
        /// Gets files and its directories recursively.
        /// </summary>
        /// <returns>List of File.</returns>
        public List<File> GetFilesRecursive() {
            // Depth-first: this folder's own files come first, then each subfolder's files in list
            // order.
            var output = new List<File>();
            output.AddRange(this.files);
            foreach (Directory directory in this.directories) {
                output.AddRange(directory.GetFilesRecursive());
            }

            return output;
        }
        
        /// <summary>
        /// Gets directories.
        /// </summary>
        /// <returns>List of Directory.</returns>
        public List<Directory> GetDirectories()
        {
            // Also the live list, mutated directly by DocumentFS.Move.
            return directories;
        }

        /// <summary>
        /// Creates a file.
        /// </summary>
        /// <param name="name">Filename.</param>
        /// <param name="obj">Novo objeto.</param>
        /// <returns>File.</returns>
        public File CreateFile(string name, ISerializable obj)
        {
            // A slash makes the name a relative path whose every segment but the last is a folder,
            // walked or created as needed: "word/_rels/document.xml.rels" creates word and _rels
            // if absent and then adds the file inside _rels.
            if (name.Contains('/'))
            {
                Directory current = this;
                string[] paths = name.Split('/');
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    if (current.ExistsDirectory(paths[i]))
                    {
                        current = current.GetDirectory(paths[i]);
                    }
                    else
                    {
                        current = current.CreateDirectory(paths[i]);
                    }
                }

                return current.CreateFile(paths[paths.Length - 1], obj);
            }
            else
            {
                // Names are unique per folder; the message shows the full path, e.g. "/S/word/" +
                // "document.xml" for sandbox S.
                if (this.files.Any(f => f.Name == name))
                {
                    throw new OpenXmlException("File already exists: " + GetPath() + name);
                }

                // Parent is this node, so the file's GetPath climbs from here.
                File file = new File(name, this, obj);
                files.Add(file);
                return file;
            }
        }

        /// <summary>
        /// Creates a directory.
        /// </summary>
        /// <param name="name">Directory name.</param>
        /// <returns>Directory.</returns>
        public Directory CreateDirectory(string name)
        {
            // Intermediate folders are reused if present, and only the last segment is checked for
            // duplicates, so "a/b" succeeds when a exists but throws when a/b already exists.
            if (name.Contains('/'))
            {
                Directory current = this;
                string[] paths = name.Split('/');
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    if (current.ExistsDirectory(paths[i]))
                    {
                        current = current.GetDirectory(paths[i]);
                    }
                    else
                    {
                        current = current.CreateDirectory(paths[i]);
                    }
                }

                return current.CreateDirectory(paths[paths.Length - 1]);
            }
            else
            {
                if (this.directories.Any(d => d.Name == name))
                {
                    throw new OpenXmlException("Directory already exists: " + GetPath() + name);
                }

                Directory directory = new Directory(name, this);
                directories.Add(directory);
                return directory;
            }
        }

        /// <summary>
        /// Remove a file
        /// </summary>
        /// <param name="name">file name.</param>
        /// <returns>True if could be removed, false if not.</returns>
        public bool RemoveFile(string name)
        {
            // Only the last segment is removed. The prefix, "a/b" for "a/b/c.xml", is resolved
            // with GetDirectory, so a missing parent folder throws FileNotFoundException instead
            // of returning false.
            if (name.Contains('/'))
            {
                string[] paths = name.Split('/');
                Directory directory = this.GetDirectory(string.Join("/", paths.Take(paths.Length - 1)));
                return directory.RemoveFile(paths[paths.Length - 1]);
            }
            else
            {
                File file = this.files.FirstOrDefault(f => f.Name == name);
                if (file == null)
                {
                    // False only when the leaf file is absent from its folder.
                    return false;
                }

                this.files.Remove(file);
            }
            
            return true;
        }

        /// <summary>
        /// Remove a directory.
        /// </summary>
        /// <param name="name">directory name.</param>
        /// <returns>True if could be removed, false if not.</returns>
        public bool RemoveDirectory(string name)
        {
            // Detaches the folder with its whole subtree; the removed node still holds its files
            // and subfolders, which DocumentFS.Move then reattaches elsewhere.
            if (name.Contains('/'))
            {
                string[] paths = name.Split('/');
                Directory directory = this.GetDirectory(string.Join("/", paths.Take(paths.Length - 1)));
                return directory.RemoveDirectory(paths[paths.Length - 1]);
            }
            else
            {
                Directory directory = this.directories.FirstOrDefault(d => d.Name == name);
                if (directory == null)
                {
                    return false;
                }

                this.directories.Remove(directory);
            }

            return true;
        }

        /// <summary>
        /// Verify if a file exists.
        /// </summary>
        /// <param name="name">Filename.</param>
        /// <returns>True if exists, false if not.</returns>
        public bool ExistsFile(string name)
        {
            // Unlike GetFile, a missing folder along the way yields false instead of throwing.
            if (name.Contains('/'))
            {
                Directory current = this;
                string[] paths = name.Split('/');
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    if (current.ExistsDirectory(paths[i]))
                    {
                        current = current.GetDirectory(paths[i]);
                    }
                    else
                    {
                        return false;
                    }
                }

                return current.ExistsFile(paths[paths.Length - 1]);
            }
            else
            {
                return this.files.FirstOrDefault(f => f.Name == name) != null;
            }
        }

        /// <summary>
        /// Verify if a directory exists.
        /// </summary>
        /// <param name="name">Directory name.</param>
        /// <returns>True if exists, false if not.</returns>
        public bool ExistsDirectory(string name)
        {
            if (name.Contains('/'))
            {
                Directory current = this;
                string[] paths = name.Split('/');
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    if (current.ExistsDirectory(paths[i]))
                    {
                        current = current.GetDirectory(paths[i]);
                    }
                    else
                    {
                        return false;
                    }
                }

                return current.ExistsDirectory(paths[paths.Length - 1]);
            }
            else
            {
                return this.directories.FirstOrDefault(f => f.Name == name) != null;
            }
        }

        /// <summary>
        /// Get a file.
        /// </summary>
        /// <param name="name">Filename.</param>
        /// <returns>File.</returns>
        public File GetFile(string name)
        {
            // Each folder on the way goes through GetDirectory, which throws if one is missing;
            // the explicit check then reports a missing leaf with the name of the folder searched.
            if (name.Contains('/'))
            {
                Directory current = this;
                string[] paths = name.Split('/');
                for (int i = 0; i < paths.Length - 1; i++)
                {
                    current = current.GetDirectory(paths[i]);
                }
                
                if(!current.ExistsFile(paths[paths.Length - 1]))
                {
                    throw new FileNotFoundException("File: " + paths[paths.Length - 1] + " not found in the directory: " + current.Name);
                }

                return current.GetFile(paths[paths.Length - 1]);
            }
            else
            {
                File file = this.files.FirstOrDefault(f => f.Name == name);
                if (file == null)
                {
                    throw new FileNotFoundException("File: " + name + " not found in the directory: " + Name);
                }

                return file;
            }
        }

        /// <summary>
        /// Gets a directory.
        /// </summary>
        /// <param name="name">name.</param>
        /// <returns>Directory.</returns>
        public Directory GetDirectory(string name)
        {
            // Here every segment, the last included, must be a folder: "a/b" returns b inside a,
            // and the first missing segment throws.
            if (name.Contains('/'))
            {
                Directory current = this;
                string[] paths = name.Split('/');
                foreach (string path in paths) {
                    if (!current.ExistsDirectory(path))
                    {
                        throw new FileNotFoundException("Directory: " + path + " not found in the directory: " + current.Name);
                    }
                    
                    current = current.GetDirectory(path);
                }

                return current;
            }
            else
            {
                Directory directory = this.directories.FirstOrDefault(d => d.Name == name);
                if (directory == null)
                {
                    throw new FileNotFoundException("Directory: " + name + " not found in the directory: " + Name);
                }

                return directory;
            }
        }

        /// <summary>
        /// Get the path.
        /// </summary>
        /// <returns>Path.</returns>
        public string GetPath()
        {
            Directory current = this;
            string path = string.Empty;
            // Builds the path from the inside out until reaching a node named like the root:
            // folder word in sandbox S gives "S/word/", then "/S/word/" once the root name is
            // prefixed. For the root itself the loop never runs and the result is "/".
            while (current.Name != DocumentFS.Root.Name)
            {
                path = current.Name + '/' + path;
                current = current.Parent;
            }

            path = DocumentFS.Root.Name + path;
            return path;
        }

        /// <summary>
        /// Gets the Xml Path.
        /// </summary>
        /// <returns>Xml Path.</returns>
        public string GetXmlPath()
        {
            string path = this.GetPath();
            // Skips the root name, the 36-character Guid text and the slash after it, i.e. the
            // sandbox folder: "/S/word/" becomes "word/" and the sandbox itself gives "". Only the
            // sandbox and folders below it have paths that long.
            int index = Guid.Empty.ToString().Length + DocumentFS.Root.Name.Length + 1;

            return path.Substring(index);
        }

        /// <summary>
        /// Combines a source and a relative path.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="relativePath">relative path.</param>
        /// <returns>New path.</returns>
        public static string Combine(Directory source, string relativePath) {
            // Every segment but the last is a step: ".." moves to the parent, anything else must
            // be an existing subfolder. The last segment is appended unchanged, so from word,
            // "../media/image1.png" ends at the sandbox's media folder and yields
            // "media/image1.png".
            Directory current = source;
            string[] paths = relativePath.Split('/');
            for (int i = 0; i < paths.Length - 1; i++) {
                if (paths[i] == "..") {
                    current = current.Parent;
                } else {
                    current = current.GetDirectory(paths[i]);
                }
            }

            return current.GetXmlPath() + paths[paths.Length - 1];
        }

        /// <summary>
        /// Combines a target and a relativeTo path.
        /// </summary>
        /// <param name="target">Target.</param>
        /// <param name="relativeTo">relative to.</param>
        /// <returns>New path.</returns>
        public static string Combine(File target, Directory relativeTo)
        {
            // Builds the relative path from folder relativeTo to file target: find the common path
            // prefix, resolve it to the shared ancestor folder, then climb from relativeTo up to
            // that ancestor.
            string common = string.Empty;
            string sourcePath = target.GetPath();
            string destinationPath = relativeTo.GetPath();

            for (int i = 0; i < destinationPath.Length && i < sourcePath.Length; i++)
            {
                if (sourcePath[i] != destinationPath[i])
                {
                    break;
                }

                common += sourcePath[i];
            }

            // A prefix that stops inside a name is cut back to its last slash: "/S/word/a.xml"
            // against "/S/words/" first gives "/S/word", which becomes "/S/".
            if (!common.EndsWith("/"))
            {
                common = common.Substring(0, common.LastIndexOf('/')) + "/";
            }

            // Empty segments from the leading and trailing slashes are skipped.
            Directory current = DocumentFS.Root;
            foreach (string directory in common.Split('/'))
            {
                if (directory == string.Empty)
                {
                    continue;
                }

                current = current.GetDirectory(directory);
            }

            string newPath = string.Empty;
            Directory ancestor = relativeTo;
            // Compared by reference; adds one "../" per level, none when relativeTo is the shared
            // folder.
            while (ancestor != current)
            {
                newPath += "../";
                ancestor = ancestor.Parent;
            }

            // Target "/S/word/media/image1.png" seen from "/S/word/_rels/" has prefix "/S/word/",
            // one climb, and gives "../media/image1.png".
            newPath += target.GetPath().Replace(common, "");

            return newPath;
        }
    }
}
