/*
 * Wraps the Steamworks API as a process-wide singleton: Initialize calls SteamAPI.Init and records
 * whether it succeeded, and the finalizer of the Current instance shuts Steam down if it was
 * initialized. The static helpers report the Steam UI language and build a per-account folder
 * under the roaming application data directory.
 */
using Steamworks;
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ValleyLauncher
{
    public class SteamManager
    {
        /// <summary>
        /// Set only after a successful Init, so a failed attempt can be retried but any call after
        /// a success throws.
        /// </summary>
        static protected bool s_EverInitialized = false;
        protected bool m_bInitialized;
        public static SteamManager Current { get; } = new SteamManager();
        public static bool Initialized { get { return SteamManager.Current.m_bInitialized; } }

        public void Initialize()
        {
            if (s_EverInitialized)
            {
                throw new System.Exception("Tried to Initialize the SteamAPI twice in one session!");
            }

            Packsize.Test();
            DllCheck.Test();

            m_bInitialized = SteamAPI.Init();
            if (!m_bInitialized)
            {
                return;
            }

            s_EverInitialized = true;
        }

        ~SteamManager()
        {
            if (Current != this)
            {
                return;
            }

            if (!m_bInitialized)
            {
                return;
            }

            SteamAPI.Shutdown();
        }

        /// <summary>
        /// Pumps Steam callbacks, but only once initialized.
        /// </summary>
        protected virtual void Update()
        {
            if (!m_bInitialized)
            {
                return;
            }

            SteamAPI.RunCallbacks();
        }
        #region Win Api Hack
        const int CSIDL_APPDATA = 26;                // 通常 C:\Users\{user}\AppData\Roaming
        const int MAX_PATH = 260;

        [DllImport("shell32.dll")]
        static extern bool SHGetSpecialFolderPath(
            IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);
        #endregion
        public static string GetSavePath()
        {
            StringBuilder path = new StringBuilder(MAX_PATH);
            // The Steam ID is formatted as 16 uppercase hex digits, so ID 0 (no user available)
            // gives sixteen zeros; the folder is created if absent, and the returned path ends in
            // a backslash.
            ulong _steamId = 0;
            if (SteamUser.GetSteamID() != CSteamID.Nil)
                _steamId = SteamUser.GetSteamID().m_SteamID;
            //エクスプローラーから入るような引数にして互換性を保つ
            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_APPDATA, false);
            var dataPath = string.Format("{0}\\SOSAWL\\{1:X16}\\", path, _steamId);
            System.IO.Directory.CreateDirectory(dataPath);
            return dataPath;
        }
        /// <summary>
        /// Returns the Steam client's UI language string, such as "japanese" or "latam", which
        /// ConfigViewModel maps to language indices.
        /// </summary>
        public static string GetCurrentGameLanguage()
        {
            return SteamUtils.GetSteamUILanguage();
        }
    }
}
