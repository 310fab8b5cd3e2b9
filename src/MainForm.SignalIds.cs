/*
 * Adds to the main form a process-wide static set of signal IDs, where adding an ID already
 * present is ignored.
 */
using Newtonsoft.Json;
using NetTrader.Indicator;
using System.Collections.Generic;
using System.Management;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

namespace DalmeNo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        static HashSet<string> processedSignalIds = new HashSet<string>(); // 이미 처리한 신호 ID
    }
}
