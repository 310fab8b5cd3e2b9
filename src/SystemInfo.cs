using Newtonsoft.Json.Linq;

namespace DalmeNo
{
    /// <summary>
    /// 텔레그램 sendMessage 응답. ok 는 "True" / "False" (응답에 없으면 null).
    /// </summary>
    public class SystemInfo
    {
        public string ok { get; set; }

        public SystemInfo(string json)
        {
            JObject obj = JObject.Parse(json);
            ok = (string)obj["ok"];
        }
    }
}
