namespace DalmeNo
{
    /// <summary>
    /// 시그널 중계 서버에서 받은 메시지 (제어 메시지 또는 트레이딩뷰 주문 신호).
    /// </summary>
    public class TradingViewModel
    {
        public string type { get; set; }
        public string exchange { get; set; }
        public string ticker { get; set; }
        public string tickername { get; set; }
        public string price { get; set; }
        public string action { get; set; }
        public string timenow { get; set; }
    }
}
