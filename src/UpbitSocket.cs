namespace DalmeNo
{
    /// <summary>
    /// 업비트 public websocket 현재가(ticker) 메시지
    /// </summary>
    public class UpbitSocket
    {
        public string type { get; set; }
        public string code { get; set; }
        public double trade_price { get; set; }
        public double signed_change_rate { get; set; }
    }
}
