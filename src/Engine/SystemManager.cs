using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// 系统工具: 本地时间和MD5.
    /// </summary>
    public class SystemManager : MonoBehaviour
    {
        /// <summary>
        /// 本地时间, 单位秒 (seconds from 1970-01-01 on the local clock).
        /// </summary>
        public static int GetLocSystemTime()
        {
            return (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// MD5 of the UTF-8 text as 32 lower-case hex digits.
        /// </summary>
        public static string EncryptByMD5(string text)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
