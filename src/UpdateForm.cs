using System;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace DalmeNo
{
    /// <summary>
    /// 업데이트 안내 창: 실행중인 버전과 버전 서버의 최신 버전을 보여준다. 내려받기는 하지 않는다.
    /// </summary>
    public class UpdateForm : Form
    {
        private Label versionLabel = new Label();
        private Label newestLabel = new Label();
        private Button closeButton = new Button();

        public UpdateForm()
        {
            this.Text = Constants.PROGRAM_ALIAS + " 업데이트";
            this.ClientSize = new Size(360, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            versionLabel.SetBounds(20, 20, 320, 20);
            versionLabel.Text = "현재 버전 : " + Constants.APP_VERSION;
            newestLabel.SetBounds(20, 50, 320, 20);
            newestLabel.Text = "최신 버전 : 확인중...";
            closeButton.SetBounds(260, 88, 80, 28);
            closeButton.Text = "닫기";
            closeButton.DialogResult = DialogResult.OK;
            this.AcceptButton = closeButton;
            this.Controls.AddRange(new Control[] { versionLabel, newestLabel, closeButton });
            this.Load += UpdateForm_Load;
        }

        private async void UpdateForm_Load(object sender, EventArgs e)
        {
            string newest = await RequestNewestVersion();
            newestLabel.Text = newest == null ? "최신 버전 : 버전 서버에 연결할 수 없습니다." : "최신 버전 : " + newest;
        }

        /// <summary>
        /// 버전 서버가 알려주는 최신 버전. 응답이 없으면 null.
        /// </summary>
        public static async Task<string> RequestNewestVersion()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(5);
                    string json = await client.GetStringAsync(Constants.VERSION_URL);
                    return (string)JObject.Parse(json)["version"];
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("[RequestNewestVersion]" + ex.Message);
                return null;
            }
        }
    }
}
