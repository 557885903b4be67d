// Stand-in for Microsoft.WindowsAPICodePack.Shell (the Windows API Code Pack's shell objects; not served).
// Only what the program uses: the Computer folder, file system folders and files with their display names
// and parents, built on System.IO (drives, directories and files; hidden items are left out as the shell does).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public enum DisplayNameType
    {
        RelativeToDesktop,
        FileSystemPath
    }

    /// <summary>
    /// An item of the shell's namespace: a drive, folder or file, or the Computer folder.
    /// </summary>
    public abstract class ShellObject
    {
        internal ShellObject(string parsingName)
        {
            ParsingName = parsingName;
        }

        internal string ParsingName { get; private set; }

        public virtual bool IsFileSystemObject
        {
            get { return true; }
        }

        /// <summary>
        /// The containing folder; a drive's parent is the Computer folder, which has none.
        /// </summary>
        public virtual ShellObject Parent
        {
            get
            {
                DirectoryInfo parent = Directory.GetParent(ParsingName);
                return parent == null ? (ShellObject)KnownFolders.Computer : new ShellFileSystemFolder(parent.FullName);
            }
        }

        /// <summary>
        /// The item's full path (both for <see cref="DisplayNameType.RelativeToDesktop" /> and
        /// <see cref="DisplayNameType.FileSystemPath" />).
        /// </summary>
        public string GetDisplayName(DisplayNameType displayNameType)
        {
            return ParsingName;
        }
    }

    /// <summary>
    /// A shell item that holds other items.
    /// </summary>
    public abstract class ShellContainer : ShellObject, IEnumerable<ShellObject>
    {
        internal ShellContainer(string parsingName)
            : base(parsingName)
        {
        }

        public abstract IEnumerator<ShellObject> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A drive or folder of the file system.
    /// </summary>
    public class ShellFileSystemFolder : ShellContainer
    {
        internal ShellFileSystemFolder(string path)
            : base(Path.GetFullPath(path))
        {
        }

        public override IEnumerator<ShellObject> GetEnumerator()
        {
            foreach (FileSystemInfo entry in new DirectoryInfo(ParsingName).EnumerateFileSystemInfos())
            {
                if ((entry.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
                {
                    continue;
                }

                if (entry is DirectoryInfo)
                {
                    yield return new ShellFileSystemFolder(entry.FullName);
                }
                else
                {
                    yield return new ShellFile(entry.FullName);
                }
            }
        }
    }

    /// <summary>
    /// A file of the file system.
    /// </summary>
    public class ShellFile : ShellObject
    {
        internal ShellFile(string path)
            : base(Path.GetFullPath(path))
        {
        }
    }

    /// <summary>
    /// The shell's known folders that the program uses.
    /// </summary>
    public static class KnownFolders
    {
        /// <summary>
        /// The Computer folder: it holds the machine's drives.
        /// </summary>
        public static ShellContainer Computer
        {
            get { return new ComputerFolder(); }
        }

        private sealed class ComputerFolder : ShellContainer
        {
            internal ComputerFolder()
                : base("::{20D04FE0-3AEA-1069-A2D8-08002B30309D}")
            {
            }

            public override bool IsFileSystemObject
            {
                get { return false; }
            }

            public override ShellObject Parent
            {
                get { return null; }
            }

            public override IEnumerator<ShellObject> GetEnumerator()
            {
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    yield return new ShellFileSystemFolder(drive.RootDirectory.FullName);
                }
            }
        }
    }
}
