using System.Collections.Generic;

namespace DalmeNo
{
    /// <summary>
    /// 프로그램 전체에서 같이 쓰는 상태 (로그인 여부, 종목설정, 매수/제외 목록, 마켓 목록).
    /// </summary>
    public static class Common
    {
        // 원화 마켓 ("KRW-" + 통화코드)
        public const string COMMON_MARKET = "KRW";

        public static bool isLogin = false;

        // 잔고 종목별 설정 (orderList.txt)
        public static List<OrderModel> orderList = new List<OrderModel>();

        // 매수종목 / 제외종목 목록 (autoConfig.txt)
        public static List<AutoConfigModel> autoConfigList = new List<AutoConfigModel>();

        // 로그인 후 거래소에서 받은 마켓 목록
        public static List<UpbitModel.MarketCodes> marketList = new List<UpbitModel.MarketCodes>();
    }
}
