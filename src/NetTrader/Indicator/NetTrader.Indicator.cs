/*
 * Names the price and volume columns a data series can expose, including adjusted close.
 */
namespace NetTrader.Indicator
{
    public enum ColumnType
    {
        Open,
        High,
        Low,
        Close,
        Volume,
        AdjClose,
    }
}
