// Stand-in for the storefront's client library (Steamworks.NET), which no registry here serves and
// whose client this machine lacks. It keeps the storefront's sign-in and ownership check in force:
// Init answers "not signed in" unless a test's own code sets SignedIn.
namespace Steamworks
{
    public struct AppId_t
    {
        public uint m_AppId;

        public AppId_t(uint value)
        {
            m_AppId = value;
        }
    }

    public static class SteamAPI
    {
        internal static bool SignedIn;

        public static bool RestartAppIfNecessary(AppId_t unOwnAppID)
        {
            return false;
        }

        public static bool Init()
        {
            return SignedIn;
        }

        public static void Shutdown()
        {
        }
    }
}
