using System;

namespace DalmeNo
{
    /// <summary>
    /// 원화(KRW) 마켓 주문 가격 단위(호가 단위)로 가격을 움직인다.
    /// 표: 업비트 개발자 센터 "원화(KRW) 마켓 주문 가격 단위" (2025-07-31 변경 반영).
    /// </summary>
    public class HogaPrice
    {
        // 구간 하한(이상), 호가 단위. 큰 가격부터.
        private static readonly decimal[,] KRW_TICKS =
        {
            { 1000000m, 1000m },
            { 500000m, 500m },
            { 100000m, 100m },
            { 50000m, 50m },
            { 10000m, 10m },
            { 5000m, 5m },
            { 1000m, 1m },
            { 100m, 1m },
            { 10m, 0.01m },
            { 1m, 0.001m },
            { 0.1m, 0.0001m },
            { 0.01m, 0.00001m },
            { 0.001m, 0.000001m },
            { 0.0001m, 0.0000001m },
            { 0m, 0.00000001m },
        };

        /// <summary>
        /// price 를 호가 단위 ticks 개만큼 올리거나(양수) 내린(음수) 주문 가능 가격.
        /// ticks 가 0 이면 price 를 그 구간의 호가 단위에 맞춘(반올림) 가격.
        /// 구간 경계를 넘으면 넘어간 구간의 단위를 쓴다. (market 은 KRW 마켓만 쓴다)
        /// </summary>
        public double getHogaPriceCoin(string market, double price, int ticks)
        {
            decimal p = (decimal)price;
            decimal unit = TickUnit(p, false);
            p = Math.Round(p / unit, MidpointRounding.AwayFromZero) * unit;

            for (int i = 0; i < ticks; i++)
            {
                p += TickUnit(p, false);
            }
            for (int i = 0; i > ticks; i--)
            {
                // 내려갈 때는 바로 아래 구간 기준 (예: 1000 → 999)
                decimal down = TickUnit(p, true);
                if (p - down <= 0) break;
                p -= down;
            }
            return (double)p;
        }

        // below: true 면 p 바로 아래 가격이 속한 구간의 단위
        private static decimal TickUnit(decimal p, bool below)
        {
            for (int i = 0; i < KRW_TICKS.GetLength(0) - 1; i++)
            {
                if (below ? p > KRW_TICKS[i, 0] : p >= KRW_TICKS[i, 0])
                {
                    return KRW_TICKS[i, 1];
                }
            }
            return KRW_TICKS[KRW_TICKS.GetLength(0) - 1, 1];
        }
    }
}
