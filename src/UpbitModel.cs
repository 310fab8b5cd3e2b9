using System;

namespace DalmeNo
{
    /// <summary>
    /// 업비트 Open API 응답 모델 (프로그램이 읽는 필드만)
    /// </summary>
    public class UpbitModel
    {
        // 마켓 코드 (GET /v1/market/all)
        public class MarketCodes
        {
            public string market { get; set; }
            public string korean_name { get; set; }
            public string english_name { get; set; }
        }

        // 현재가 (GET /v1/ticker)
        public class Ticker
        {
            public string market { get; set; }
            public double trade_price { get; set; }
            public double signed_change_rate { get; set; }
            public double acc_trade_price_24h { get; set; }
        }

        // 내 주문 체결 (private websocket myOrder)
        public class MyOrder
        {
            public string type { get; set; }
            public string code { get; set; }
            public string uuid { get; set; }
            public string ask_bid { get; set; }
            public string state { get; set; }
            public string stream_type { get; set; }
            public string price { get; set; }
            public string volume { get; set; }
        }

        // 전체 계좌 조회 (GET /v1/accounts), 숫자는 문자열로 온다
        public class Accounts
        {
            public class Response
            {
                public string currency { get; set; }
                public string balance { get; set; }
                public string locked { get; set; }
                public string avg_buy_price { get; set; }
            }
        }

        // 주문 (GET /v1/orders/open)
        public class Order
        {
            public class Response
            {
                public string uuid { get; set; }
                public string side { get; set; }
                public string market { get; set; }
                public DateTime created_at { get; set; }
                public double price { get; set; }
                public double volume { get; set; }
                public double remaining_volume { get; set; }
            }
        }
    }
}
