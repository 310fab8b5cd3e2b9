/*
 * Holds the program-wide constants, the server addresses and the per-profile file paths. Each
 * address is read once, when the class is first used, from its environment variable; if that
 * variable is not set, the built-in default is used. The profile paths are properties recomputed
 * on every read, so they follow whatever ProfileIndex holds at that moment.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DalmeNo
{
    /// <summary>
    /// 프로그램 상수, 프로필(계정 슬롯)별 파일 경로, 외부 서버 주소.
    /// 서버 주소는 환경변수로 바꿀 수 있다 (README 참고).
    /// </summary>
    public static class Constants
    {
        public const string PROGRAM_ALIAS = "DalmeNo 업비트 자동매매";
        public const string PROGRAM_ID = "DALMENO_UPBIT";
        public const string APP_VERSION = "1.0.8";

        // 외부 서버 주소
        public static readonly string UPBIT_API_URL = Setting("DALMENO_UPBIT_API_URL", "https://api.upbit.com");
        public static readonly string UPBIT_WS_URL = Setting("DALMENO_UPBIT_WS_URL", "wss://api.upbit.com/websocket/v1");
        public static readonly string UPBIT_WS_PRIVATE_URL = Setting("DALMENO_UPBIT_WS_PRIVATE_URL", "wss://api.upbit.com/websocket/v1/private");
        public static readonly string TELEGRAM_API_URL = Setting("DALMENO_TELEGRAM_API_URL", "https://api.telegram.org");
        public static readonly string RELAY_WS_URL = Setting("DALMENO_RELAY_WS_URL", "wss://ws.signalhub.example");
        public static readonly string LICENSE_URL = Setting("DALMENO_LICENSE_URL", "https://auth.signalhub.example/approve");
        public static readonly string VERSION_URL = Setting("DALMENO_VERSION_URL", "https://auth.signalhub.example/version");

        // 프로필 슬롯 (Program.Main 에서 지정, 1~5)
        public static int ProfileIndex = 1;

        public static string PROFILE_DIR
        {
            // Builds a folder under the executable's directory, so ProfileIndex 3 gives
            // StartupPath\profile3; no range check is done here.
            get { return Path.Combine(Application.StartupPath, "profile" + ProfileIndex); }
        }

        public static string CONFIG_FILE_PATH { get { return Path.Combine(PROFILE_DIR, "configInfo.txt"); } }
        public static string AUTO_FILE_PATH { get { return Path.Combine(PROFILE_DIR, "autoConfig.txt"); } }
        public static string ORDER_FILE_PATH { get { return Path.Combine(PROFILE_DIR, "orderList.txt"); } }

        /// <summary>
        /// Must run before the profile files are written, because File.WriteAllText does not create
        /// missing folders; if the folder already exists, CreateDirectory does nothing.
        /// </summary>
        public static void InitProfileDir()
        {
            Directory.CreateDirectory(PROFILE_DIR);
        }

        private static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value.TrimEnd('/');
        }
    }
}
