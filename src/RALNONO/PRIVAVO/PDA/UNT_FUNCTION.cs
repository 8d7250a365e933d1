/*
 * Plays a WAV file through the native PlaySound function, picking the Winmm.dll or the CoreDll.dll
 * import from the running OS version. PlaySoundFileCE builds the flags from its synchronous switch
 * and returns the native call's result, or false when the Winmm branch cannot find the file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
//==============================================================================
// 單元名稱：PDA專案程式碼
//==============================================================================

namespace RALNONO.PRIVAVO.PDA
{
    internal class UNT_FUNCTION
    {
        //參考網址 http://msdn.microsoft.com/zh-tw/library/windows/desktop/dd743680(v=vs.85).aspx
        protected const int SND_SYNC = 0;
        /// <summary>
        /// These are flag bits for PlaySound and can be combined with OR. The method below sends
        /// SND_FILENAME, plus SND_ASYNC when the caller does not want to wait for the sound to end.
        /// </summary>
        protected const int SND_ASYNC = 1;
        protected const int SND_NODEFAULT = 2;
        protected const int SND_MEMORY = 4;
        protected const int SND_LOOP = 8;
        protected const int SND_NOSTOP = 16;
        protected const int SND_NOWAIT = 8192; //0x00002000
        protected const int SND_ALIAS = 65536; //0x00010000
        protected const int SND_ALIAS_ID = 1114112; //0x00110000
        protected const int SND_FILENAME = 131072; //0x00020000
        protected const int SND_RESOURCE = 262148; //0x00040004
        protected const int SND_PURGE = 64; //0x00000040
        protected const int SND_APPLICATION = 128; //0x00000080

        #region //PlaySound
        /// <summary>
        /// Winmm.dll is the desktop Windows multimedia library, and CoreDll.dll below is its
        /// Windows CE counterpart. Both map to the same native export.
        /// </summary>
        [DllImport("Winmm.dll", EntryPoint = "PlaySound", CharSet = CharSet.Auto)]
        protected static extern bool PlaySoundA(string strFile, IntPtr hMod, int flag);

        [DllImport("CoreDll.dll", EntryPoint = "PlaySound", CharSet = CharSet.Auto)]
        protected static extern bool PlaySound(string strFile, IntPtr hMod, int flag);
        #endregion

        #region    //Win7編譯正常 // Win CE 7 會無法播放
        /// <summary>
        /// 播放WAV音效檔
        /// 判別Windows OS版本：Win7/CE6/CE7--音效播放機制差異
        /// 是否為win7： ((System.Environment.OSVersion.Version.Major == 5) && (System.Environment.OSVersion.Version.Minor == 1)) || ((System.Environment.OSVersion.Version.Major == 6) && (System.Environment.OSVersion.Version.Minor == 1))
        /// 是不是小於win CE 7
        /// System.Version v1 = new System.Version("6.2");
        /// if (System.Environment.OSVersion.Version.CompareTo(v1) < 0) 
        /// </summary>
        /// <param name="strSoundFile"></param>
        /// <param name="bSynch"></param>
        /// <returns></returns>
        public bool PlaySoundFileCE(string strSoundFile, bool bSynch)
        {
            System.Version v1 = new System.Version("6.2");
            // Takes this branch for version 5.1, version 6.1, or anything at 6.2 or above. For
            // example, 6.1 fails the second test, so the negated whole is true. Version 5.0 passes
            // all three inner tests and falls to the CoreDll branch.
            if (!(((System.Environment.OSVersion.Version.Major != 5) || (System.Environment.OSVersion.Version.Minor != 1)) &&
               ((System.Environment.OSVersion.Version.Major != 6) || (System.Environment.OSVersion.Version.Minor != 1)) &&
               (System.Environment.OSVersion.Version.CompareTo(v1) < 0)))
            {
                // The existence check is made only on this branch. A missing file here returns
                // false without calling into native code.
                if (File.Exists(strSoundFile))
                {
                    int flag;
                    if (!bSynch)
                        flag = SND_FILENAME | SND_ASYNC;
                    else
                        flag = SND_FILENAME;

                    return PlaySoundA(strSoundFile, IntPtr.Zero, flag);
                }
                else return false;
            }
            else
            {
                int flag;
                if (!bSynch)
                    flag = SND_FILENAME | SND_ASYNC;
                else
                    flag = SND_FILENAME;

                // This branch passes the path straight through, so a missing file is reported only
                // by PlaySound's own return value.
                return PlaySound(strSoundFile, IntPtr.Zero, flag);
            }
        }

        #endregion
    }
}
