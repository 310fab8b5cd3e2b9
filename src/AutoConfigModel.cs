using Newtonsoft.Json;

namespace DalmeNo
{
    /// <summary>
    /// 매수종목 / 제외종목 한 건. autoConfig.txt 에 JSON 배열로 저장된다.
    /// </summary>
    public class AutoConfigModel
    {
        public string 구분 { get; set; }
        public bool 사용여부 { get; set; }
        public string 종목코드 { get; set; }
        public string 종목명 { get; set; }

        [JsonConstructor]
        public AutoConfigModel(string 구분, bool 사용여부, string 종목코드, string 종목명)
        {
            this.구분 = 구분;
            this.사용여부 = 사용여부;
            this.종목코드 = 종목코드;
            this.종목명 = 종목명;
        }
    }
}
