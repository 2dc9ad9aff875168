/*
 * Stand-in for the Steamworks.NET assembly, which no package registry here serves. It holds only
 * the members SteamManager.cs calls and behaves as Steam does on a machine with no signed-in Steam
 * client: SteamAPI.Init answers false, so the launcher's Steam check refuses to go on. A build
 * for players replaces this file with the Steamworks.NET assembly and Steam's native library.
 */
#pragma warning disable CS0660, CS0661 // only the operators SteamManager uses
namespace Steamworks
{
    public struct CSteamID
    {
        public static readonly CSteamID Nil = new CSteamID();
        public ulong m_SteamID;

        public static bool operator ==(CSteamID x, CSteamID y)
        {
            return x.m_SteamID == y.m_SteamID;
        }

        public static bool operator !=(CSteamID x, CSteamID y)
        {
            return !(x == y);
        }
    }

    public static class SteamAPI
    {
        /// <summary>
        /// No Steam client runs here, so initialization always fails.
        /// </summary>
        public static bool Init()
        {
            return false;
        }

        public static void Shutdown()
        {
        }

        public static void RunCallbacks()
        {
        }
    }

    public static class Packsize
    {
        public static bool Test()
        {
            return true;
        }
    }

    public static class DllCheck
    {
        public static bool Test()
        {
            return true;
        }
    }

    public static class SteamUser
    {
        /// <summary>
        /// With no signed-in user there is no Steam ID.
        /// </summary>
        public static CSteamID GetSteamID()
        {
            return CSteamID.Nil;
        }
    }

    public static class SteamUtils
    {
        public static string GetSteamUILanguage()
        {
            return "english";
        }
    }
}
