/*
 * Declares the contract for talking to the ICE Desktop daemon over D-Bus, together with the signal
 * delegates, enums and structs that travel across that bus. The Interface attribute gives the bus
 * interface name under which the remote methods and signals are looked up. Callers invoke methods
 * on the interface and subscribe to its events, and every argument and result is built from
 * strings, unsigned integers, booleans, these enums and these flat structs.
 */
namespace Novell.IceDesktop
{
    using DBus;

    /// <summary>
    /// This is a managed proxy of the native ICE Desktop daemon process, that allows you
    /// to talk RPC to the native process, and have it do some work for you and then send
    /// back a reply. This proxy also listens to signals emitted by the native process. A
    /// signal is a notification that something happened in the native daemon world, that a
    /// managed client app might be interested in knowing about.
    /// </summary>
    [Interface("Novell.ICEDesktop.Daemon")]
    public interface IDaemon
    {
        /// <summary>
        /// Each event's delegate, declared below, fixes what that signal carries: Disconnected and
        /// Authenticated pass server and username, AuthenticationNeeded only the server,
        /// FileDownloadCompleteEvent a file path, and ShutdownEvent nothing.
        /// </summary>
        event DisconnectedHandler Disconnected;
        event AuthenticatedHandler Authenticated;
        event AuthenticationNeededHandler AuthenticationNeeded;
        event ShutdownEventHandler ShutdownEvent;
        event FileDownloadCompleteHandler FileDownloadCompleteEvent;
        bool Ping ();
        void Authenticate (string hostUrl, string username, string password);
        CalComponentStatus[] CreateCalendarItems(string workspaceid, string folderid, string[] comps);
        void CheckAuthentication(string hostUrl);
        /// <summary>
        /// Deletion returns bare uint values, whereas creation and modification return
        /// CalComponentStatus, which pairs an ID with its uint Status.
        /// </summary>
        uint[] DeleteCalendarItems(string workspaceid, string folderid, string[] ids);
        void Disconnect ();
        void CacheRefresh ();
        FileSystemInfo GetFileSystemInformation(string directoryPath);
        FileInfo[] EnumerateWorkspaces();
        FileInfo[] EnumerateFiles(string directoryPath);
        AccountInfo GetDefaultAccountInfo();
        FileInfo[] GetCalendarFolders(string sessionId, string workspaceid);
        /// <summary>
        /// The caller supplies a timestamp string, and the result carries its own Timestamp next to
        /// the Added, Modified and Deleted string arrays.
        /// </summary>
        CalComponentChanges GetCalendarItemChanges(string sessionId, string workspaceid, string folderid, string timestamp);
        FileInfo CreateLocalFile(string filePath);
        void DeleteLocalFile(string filePath);
        User GetCurrentUser();
        FileInfo GetFileByPath(string path);
        FileInfo GetFileById(string fileID);
        LockInfo GetFileLockInformation(string filePath);
        FileVersion[] GetFileVersions(string fileID);
        FileVersion[] GetFileVersionsByPath(string filePath);
        User GetUser(string userID);
        User[] GetUsers(string workspaceID);
        void LockFile(string filePath);
        void RevertFileVersionToCurrent(string fileVersionID);
        CalComponentStatus ModifyCalendarItem(string workspaceid, string folderid, string oldComp, string newComp);
        FileInfo[] QueryFiles(string workspaceID, string query);
        void Shutdown();
        void SyncNow ();
        void SyncFileByPath(string filePath);
        void UnlockFile(string filePath);
        void UpdateLocalFile(string filePath);
    }

	public delegate void ShutdownEventHandler ();
	public delegate void DisconnectedHandler (string server, string username);
	public delegate void AuthenticatedHandler (string server, string username);
	public delegate void AuthenticationNeededHandler (string server);
	public delegate void FileDownloadCompleteHandler (string filePath);

    /// <summary>
    /// None is 0, so it is the default value of a FolderType field, and Any is 10.
    /// </summary>
    public enum FolderType
    {
        None,
        Generic,
        File,
        Photo,
        Blog,
        Wiki,
        MileStone,
        Calendar,
        Task,
        Discussion,
		Any
    }

	/// <summary>
	/// Numbering starts at 1, so Critical is 1 and Least is 5, and a default-initialised Priority
	/// of 0 matches no member.
	/// </summary>
	public enum Priority {
		Critical = 1,
		High,
		Medium,
		Low,
		Least
	}

	/// <summary>
	/// NeedsAction is 1 through Cancelled at 4, and 0 matches no member.
	/// </summary>
	public enum TaskStatus{
		NeedsAction = 1,
		InProcess,
		Completed,
		Cancelled
    }

    /// <summary>
    /// Each value is a distinct bit, so Recent | Modified gives 18 and tests true for both under a
    /// bitwise AND.
    /// </summary>
    public enum QueryType {
        All = 1,
        Recent = 2,
        Viewed = 4,
        Downloaded = 8,
        Modified = 16,
        Active = 32
    }

    /// <summary>
    /// These are distinct bits as well, so Organization | MyTeams is 6.
    /// </summary>
    public enum QueryLevel {
        All = 1,
        Organization = 2,
        MyTeams = 4
    }

    /// <summary>
    /// The daemon structs are value types with public fields, and their string fields default to
    /// null until assigned.
    /// </summary>
    public struct FileInfo
    {
        public string ID;
        public string Name;
        public string Path;
        public FolderType Type;
    }

    public struct FileSystemInfo
    {
        public string WorkspaceID;
        public string FolderID;
    }

    public struct FileVersion
    {
        public string ID;
        public uint Number;
    }

    public struct LockInfo
    {
        /// <summary>
        /// UserID sits beside the Locked flag in a single result.
        /// </summary>
        public bool Locked;
        public string UserID;
    }

    public struct User
    {
        public string ID;
        public string Name;
    }

    public struct AccountInfo
    {
        public string HostUrl;
        public string Username;
    }

    public struct CalComponentStatus
    {
        public string ID;
        public uint Status;
    }

    public struct CalComponentChanges
    {
        public string Timestamp;
        public string[] Added;
        public string[] Modified;
        public string[] Deleted;
    }
}
