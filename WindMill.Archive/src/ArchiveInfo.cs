/*
 * Holds an archive's metadata as a mutable settings object: version, archive and document
 * identifiers, root folder name, and password, shadow-archive and read-only flags. Also declares a
 * file mode enum with two values. The constructors form a chain. Each shorter overload supplies
 * one more default and delegates to the next, and the five-parameter constructor is the only one
 * that assigns fields.
 */
using System;

namespace WindMill.Archive
{
    public sealed class ArchiveInfo
    {
        Version _archiveVersion;
        string _archiveID;
        string _documentID;
        bool _passWordProtected;
        string _rootFolderName;
        bool _useShadowArchive;
        bool _isReadOnly;

        /// <summary>
        /// With no arguments the chain gives archive ID "ArchiveId", document ID "DocumentId",
        /// version 1.0, root folder "Root Folder" and no password protection.
        /// </summary>
        public ArchiveInfo()
            : this("ArchiveId")
        {
        }

        public ArchiveInfo(string archiveID)
            : this(archiveID, "DocumentId")
        {
        }

        public ArchiveInfo(string archiveID, string documentID)
            : this(archiveID, documentID, new Version(1, 0))
        {
        }

        public ArchiveInfo(string archiveID, string documentID, Version version)
            : this(archiveID, documentID, version, "Root Folder", false)
        {
        }

        public ArchiveInfo(string archiveID, string documentID, Version version, string rootFolderName)
            : this(archiveID, documentID, version, rootFolderName, false)
        {
        }

        /// <summary>
        /// ReadOnly and UseShadowArchive are not parameters, so every constructor leaves both
        /// false; callers must set them through the properties afterwards.
        /// </summary>
        public ArchiveInfo(string archiveID, string documentID, Version version, string rootFolderName, bool passWordProtected)
        {
            this._documentID = documentID;
            this._archiveVersion = version;
            this._archiveID = archiveID;
            this._passWordProtected = passWordProtected;
            this._rootFolderName = rootFolderName;
            this._isReadOnly = false;
            this._useShadowArchive = false;
        }

        public Version ArchiveVersion
        {
            get { return _archiveVersion; }
            set { _archiveVersion = value; }
        }

        public string RootFolderName
        {
            get { return _rootFolderName; }
            set { _rootFolderName = value; }
        }

        public string ArchiveID
        {
            get { return _archiveID; }
            set { _archiveID = value; }
        }

        public string DocumentID
        {
            get { return _documentID; }
            set { _documentID = value; }
        }

        public bool PassWordProtected
        {
            get { return _passWordProtected; }
            set { _passWordProtected = value; }
        }

        public bool UseShadowArchive
        {
            get { return _useShadowArchive; }
            set { _useShadowArchive = value; }
        }

        public bool ReadOnly
        {
            get { return _isReadOnly; }
            set { _isReadOnly = value; }
        }
    }

    /// <summary>
    /// OPEN_READ has the value 0, so an uninitialised or default FILEMODE means open for reading.
    /// </summary>
    public enum FILEMODE
    {
        OPEN_READ = 0,
        OPEN_WRITE = 1
    }
}
