using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DalmeNo
{
    /// <summary>
    /// 공용 함수: 로그 출력, 파일 읽기/쓰기, 키 마스킹, 비밀값 암호화.
    /// </summary>
    public static class CommonFunction
    {
        /// <summary>
        /// 로그창에 한 줄 추가하고 끝으로 스크롤. 소켓 스레드에서 부르면 UI 스레드로 넘긴다.
        /// </summary>
        public static void WriteMessage(TextBox textBox, string message)
        {
            if (textBox.InvokeRequired)
            {
                textBox.BeginInvoke(new Action(() => WriteMessage(textBox, message)));
                return;
            }

            textBox.AppendText(message + "\r\n");
            textBox.SelectionStart = textBox.TextLength;
            textBox.ScrollToCaret();
        }

        // 파일이 없으면 ""
        public static string ReadFile(string path)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            return File.ReadAllText(path, Encoding.UTF8);
        }

        public static void WriteFile(string path, string text)
        {
            File.WriteAllText(path, text, new UTF8Encoding(false));
        }

        /// <summary>
        /// 앞 showStart 글자와 뒤 showEnd 글자만 보이고 나머지는 '*'.
        /// 보이는 부분이 전체 길이 이상이면 전부 가린다.
        /// </summary>
        public static string GetMaskedValue(string value, int showStart, int showEnd)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            if (showStart + showEnd >= value.Length)
            {
                return new string('*', value.Length);
            }
            return value.Substring(0, showStart)
                + new string('*', value.Length - showStart - showEnd)
                + value.Substring(value.Length - showEnd);
        }

        /// <summary>
        /// 현재 사용자 DPAPI 로 암호화해서 Base64 로. 빈 값은 "" 그대로.
        /// </summary>
        public static string EncryptField(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// EncryptField 의 역. 빈 값은 "", 풀 수 없는 값(Base64 아님, 다른 사용자/PC 의 값)은 null.
        /// </summary>
        public static string DecryptField(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (CryptographicException)
            {
                return null;
            }
        }
    }
}
