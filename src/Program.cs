/*
 * Starts the application in one of up to five profile slots, each claimed by holding a named
 * global mutex. The first slot whose mutex is newly created becomes the profile index. That index
 * is set before the profile directory is initialised and, for slot 1, before old flat config files
 * are copied in.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
namespace DalmeNo
{
    internal static class Program
    {
        private static Mutex _profileMutex;
        private const int MAX_INSTANCES = 5;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 빈 슬롯 찾기
            int assignedInstance = -1;
            bool anyConflict = false;
            for (int i = 1; i <= MAX_INSTANCES; i++)
            {
                bool createdNew;
                // Requesting initial ownership keeps a newly created mutex held by this thread
                // until the form closes; the Global prefix makes the name visible across sessions.
                Mutex m = new Mutex(true, string.Format(@"Global\MangoTrading_UPBIT_{0}", i), out createdNew);
                if (createdNew)
                {
                    assignedInstance = i;
                    _profileMutex = m;
                    break;
                }
                // An existing mutex means another instance holds that slot, so its handle is
                // disposed. Example: with slots 1 and 2 busy, assignedInstance becomes 3 and
                // anyConflict is true.
                anyConflict = true;
                m.Dispose();
            }

            if (assignedInstance == -1)
            {
                MessageBox.Show(string.Format("최대 {0}개까지 실행 가능합니다.", MAX_INSTANCES),
                    Constants.PROGRAM_ALIAS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (anyConflict)
            {
                var result = MessageBox.Show(
                    string.Format("이미 실행 중인 인스턴스가 있습니다.\n계정 {0}번으로 추가 실행하시겠습니까?", assignedInstance),
                    Constants.PROGRAM_ALIAS + " 추가 실행",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.No)
                {
                    // Releasing frees the slot at once so a later launch can claim it.
                    _profileMutex.ReleaseMutex();
                    _profileMutex.Dispose();
                    return;
                }
            }

            Constants.ProfileIndex = assignedInstance;
            Constants.InitProfileDir();

            // 계정1에서 기존 플랫 파일이 있으면 마이그레이션
            if (assignedInstance == 1)
            {
                MigrateOldConfig();
            }

            Application.Run(new MainForm());
            // Runs after the main form closes, freeing this profile slot.
            _profileMutex.ReleaseMutex();
        }

        private static void MigrateOldConfig()
        {
            string oldDir = Application.StartupPath;
            MigrateFile(Path.Combine(oldDir, "configInfo.txt"), Constants.CONFIG_FILE_PATH);
            MigrateFile(Path.Combine(oldDir, "autoConfig.txt"), Constants.AUTO_FILE_PATH);
            MigrateFile(Path.Combine(oldDir, "orderList.txt"), Constants.ORDER_FILE_PATH);
        }

        private static void MigrateFile(string oldPath, string newPath)
        {
            // Copies only when the new file is absent, so an existing profile file is never
            // overwritten.
            if (File.Exists(oldPath) && !File.Exists(newPath))
            {
                File.Copy(oldPath, newPath);
            }
        }
    }
}
