// Signs in to the ICE Desktop daemon, serving the stand-in where none runs, then looks up a file.
namespace Example
{
    using System;
    using DBus;
    using Novell.IceDesktop;

    class Program
    {
        static void Main (string[] args)
        {
            // When nothing owns the bus name, this process registers its own Daemon so GetObject
            // below has an object to reach.
            if (!Bus.Session.NameHasOwner ("Novell.ICEDesktop.Daemon"))
                IceDaemon.Daemon.Serve ();
            IDaemon daemon = Bus.Session.GetObject<IDaemon> ("Novell.ICEDesktop.Daemon", new ObjectPath ("/Novell/ICEDesktop/Daemon"));
            // Subscribe before Authenticate so the signal that call raises is not missed.
            daemon.Authenticated += (server, username) => Console.WriteLine ("Signed in to {0} as {1}", server, username);
            // Needs at least four arguments; fewer throws IndexOutOfRangeException.
            daemon.Authenticate (args [0], args [1], args [2]);
            FileInfo file = daemon.GetFileByPath (args [3]);
            Console.WriteLine ("{0} at {1}", file.Name, file.Path);
        }
    }
}
