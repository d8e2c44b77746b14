// A stand-in for the native ICE Desktop daemon, which can't be had here; it serves the calls of IDaemon that the example and the tests make.
namespace IceDaemon
{
    using DBus;
    using Novell.IceDesktop;

    [Interface ("Novell.ICEDesktop.Daemon")]
    public class Daemon : System.MarshalByRefObject
    {
        public event AuthenticatedHandler Authenticated;
        public event ShutdownEventHandler ShutdownEvent;

        public bool Ping ()
        {
            return true;
        }

        public void Authenticate (string hostUrl, string username, string password)
        {
            Authenticated (hostUrl, username);
        }

        public FileInfo GetFileByPath (string path)
        {
            return new FileInfo { ID = path, Path = path, Name = System.IO.Path.GetFileName (path) };
        }

        public CalComponentStatus[] CreateCalendarItems (string workspaceid, string folderid, string[] comps)
        {
            CalComponentStatus[] statuses = new CalComponentStatus [comps.Length];
            for (int i = 0; i < comps.Length; i++)
                statuses [i].ID = folderid + i;
            return statuses;
        }

        public void Shutdown ()
        {
            ShutdownEvent ();
        }

        public static void Serve ()
        {
            Bus.Session.Register (new ObjectPath ("/Novell/ICEDesktop/Daemon"), new Daemon ());
            Bus.Session.RequestName ("Novell.ICEDesktop.Daemon");
        }
    }
}
