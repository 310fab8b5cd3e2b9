using Bithumb.API;
using EX_API_Server_Proxy;
using EXM.API;
using EXM.BITMAX_;
using EXM.Exchange;
using EXM.OKX;
using EXM.OKX.Response;
using EXM.Struct;
using MangoTrading.Form;
using MangoTrading.Form.Signal;
using MangoTrading.Root;
using MangoTrading.Root.Type;
using MangoTrading.XrayLog;
using MetroFramework;
using MetroFramework.Controls;
using Newtonsoft.Json;
using NetTrader.Indicator;
using System.Collections.Generic;
using System.Management;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using WindowsFormsApp1;

namespace DalmeNo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so it is shared by every MainForm in this process but not across instances. It
        /// is never cleared, so it only grows while the program runs.
        /// </summary>
        static HashSet<string> processedSignalIds = new HashSet<string>(); // 이미 처리한 신호 ID
    }
}
