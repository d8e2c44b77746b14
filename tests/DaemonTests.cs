/*
 * Exercises IDaemon over the D-Bus session bus: the static constructor registers IceDaemon.Daemon
 * under the daemon's name and path, then fetches one proxy that every fact shares.
 */
namespace Novell.IceDesktop.Tests
{
    using DBus;
    using Xunit;

    public class DaemonTests
    {
        static readonly IDaemon daemon;

        static DaemonTests ()
        {
            IceDaemon.Daemon.Serve ();
            daemon = Bus.Session.GetObject<IDaemon> ("Novell.ICEDesktop.Daemon", new ObjectPath ("/Novell/ICEDesktop/Daemon"));
        }

        [Fact]
        public void DaemonAnswersAndSignals ()
        {
            string heard = null;
            bool shutdown = false;
            // Handlers are attached before the calls that raise the signals, and the asserts
            // follow both calls.
            daemon.Authenticated += (server, username) => heard = server + " " + username;
            daemon.ShutdownEvent += () => shutdown = true;
            Assert.True (daemon.Ping ());
            daemon.Authenticate ("http://teaming", "alice", "secret");
            daemon.Shutdown ();
            Assert.Equal ("http://teaming alice", heard);
            Assert.True (shutdown);
        }

        [Fact]
        public void GetsWorkspaceFile ()
        {
            Assert.Equal ("a.txt", daemon.GetFileByPath ("/ws/a.txt").Name);
        }

        [Fact]
        public void CreatesCalendarItems ()
        {
            // Two component strings give two statuses.
            Assert.Equal (2, daemon.CreateCalendarItems ("ws", "cal", new[] { "a", "b" }).Length);
        }
    }
}
