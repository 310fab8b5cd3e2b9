using Newtonsoft.Json;

namespace DalmeNo
{
    /// <summary>
    /// 잔고 종목별 주문 설정. orderList.txt 에 JSON 배열로 저장된다.
    /// 예전 파일에 없는 항목은 null 로 읽히고, loadOrder 에서 "0" 으로 바뀐다.
    /// </summary>
    public class OrderModel
    {
        public string 구분 { get; set; }
        public string 종목코드 { get; set; }
        public string 분할매수횟수 { get; set; }
        public string 분할매도횟수 { get; set; }
        public string 목표수익율 { get; set; }
        public string 스탑기준율 { get; set; }
        public string 매매가능수량 { get; set; }
        public string 강제청산 { get; set; }
        public string 트레이딩뷰매수횟수 { get; set; }
        public string 분할매수횟수이익 { get; set; }
        public string 분할매도횟수손실 { get; set; }
        public string 목표수익율손실 { get; set; }
        public string 스탑기준율손실 { get; set; }

        // 역직렬화도 이 생성자를 쓴다 (파라미터 이름 = JSON 속성 이름)
        [JsonConstructor]
        public OrderModel(string 구분, string 종목코드, string 분할매수횟수, string 분할매도횟수, string 목표수익율, string 스탑기준율,
            string 매매가능수량, string 강제청산, string 트레이딩뷰매수횟수, string 분할매수횟수이익, string 분할매도횟수손실,
            string 목표수익율손실, string 스탑기준율손실)
        {
            this.구분 = 구분;
            this.종목코드 = 종목코드;
            this.분할매수횟수 = 분할매수횟수;
            this.분할매도횟수 = 분할매도횟수;
            this.목표수익율 = 목표수익율;
            this.스탑기준율 = 스탑기준율;
            this.매매가능수량 = 매매가능수량;
            this.강제청산 = 강제청산;
            this.트레이딩뷰매수횟수 = 트레이딩뷰매수횟수;
            this.분할매수횟수이익 = 분할매수횟수이익;
            this.분할매도횟수손실 = 분할매도횟수손실;
            this.목표수익율손실 = 목표수익율손실;
            this.스탑기준율손실 = 스탑기준율손실;
        }
    }
}
