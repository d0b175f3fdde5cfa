using System;
using System.Security.Cryptography;
using System.Text;

namespace ManagedCSharp
{
    /// <summary>
    /// ホストアプリケーションがライブラリ全体に設定する値と、プロキシパスワードの暗号化
    /// Settings that the host application sets for the whole library, and the proxy-password codec.
    /// </summary>
    public class ManagedClass
    {
        public static float rateSpD = 1;        // 表示倍率(付箋のフォントサイズを割る)
        public static int IsPView2 = 0;         // 共有サーバの場合は1
        public static int LicenseMode = 0;      // 0:フリー版 1～3:正式版

        /// <summary>
        /// 現在のユーザーで暗号化し、Base64文字列にする
        /// </summary>
        public static string Tocry(string str)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(str), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Tocryで暗号化した文字列を元に戻す。未保存(空)の場合は空文字列
        /// </summary>
        public static string Fromcry(string str)
        {
            if (str == "")
            {
                return "";
            }
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(str), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
