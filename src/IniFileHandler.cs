using System;
using System.Text;
using System.Runtime.InteropServices;

namespace NorroMex
{
    /// <summary>
    /// Thin P/Invoke wrappers over the kernel32 profile calls. GetPrivateProfileString binds the
    /// wide entry, so nSize counts characters and must not exceed the StringBuilder's capacity.
    /// GetPrivateProfileStringByByteArray binds the ANSI entry and returns raw bytes in the system
    /// code page, which the caller must decode. The other two declare no CharSet, so they bind the
    /// ANSI entries too. Returned lengths exclude the terminating null, and a file name without a
    /// path is looked up in the Windows directory.
    /// </summary>
    internal class IniFileHandler
    {
        /// <summary>
        /// 任意のiniファイルの読み出し(Unicode専用)
        /// </summary>
        /// <param name="lpAppName">セクション名</param>
        /// <param name="lpKeyName">キー名</param>
        /// <param name="lpDefault">キーの値が取得できなかった場合に返される文字列</param>
        /// <param name="lpReturnedString">キーの値を格納するバッファ</param>
        /// <param name="nSize">キーの値を格納するバッファのサイズ</param>
        /// <param name="lpFileName">iniファイルへの絶対パス</param>
        /// <returns>取得した文字列の長さ</returns>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Unicode)]
        public static extern uint GetPrivateProfileString(
            String lpAppName, String lpKeyName, String lpDefault, 
            StringBuilder lpReturnedString, uint nSize, String lpFileName);
        /// <summary>
        /// 任意のiniファイルの読み出し(取得文字列をbyte[]経由でSJISに変換)
        /// </summary>
        /// <remarks>
        /// 理由は知らんが、Win7環境下でGetPrivateProfileStringを使用するとUnicodeに変換して文字列を返してくる
        /// </remarks>
        /// <param name="lpAppName">セクション名</param>
        /// <param name="lpKeyName">キー名</param>
        /// <param name="lpDefault">キーの値が取得できなかった場合に返される文字列</param>
        /// <param name="lpReturnedString">キーの値を格納するバッファ</param>
        /// <param name="nSize">キーの値を格納するバッファのサイズ</param>
        /// <param name="lpFileName">iniファイルへの絶対パス</param>
        /// <returns>取得した文字列の長さ</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA")]
        public static extern uint GetPrivateProfileStringByByteArray(
            String lpAppName, String lpKeyName, String lpDefault,
            Byte[] lpReturnedString, uint nSize, String lpFileName);
        /// <summary>
        /// 任意のiniファイルの読み出し
        /// </summary>
        /// <param name="lpAppName">セクション名</param>
        /// <param name="lpKeyName">キー名</param>
        /// <param name="nDefault">キーの値が取得できなかった場合に返される数値</param>
        /// <param name="lpFileName">iniファイルへの絶対パス</param>
        /// <returns>取得した数値</returns>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileInt(
            String lpAppName, String lpKeyName, int nDefault, String lpFileName);
        /// <summary>
        /// 任意のiniファイルの書き込み
        /// </summary>
        /// <param name="lpAppName">セクション名</param>
        /// <param name="lpKeyName">キー名</param>
        /// <param name="lpString">キーの値</param>
        /// <param name="lpFileName">iniファイルへの絶対パス</param>
        /// <returns>成功したらゼロ以外、失敗したらゼロ</returns>
        [DllImport("KERNEL32.DLL")]
        public static extern uint WritePrivateProfileString(
            String lpAppName, String lpKeyName, String lpString, String lpFileName);
    }
}
