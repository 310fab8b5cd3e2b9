namespace DalmeNo
{
    /// <summary>
    /// 매수/물타기/불타기/분할손절 한 종목 (코드, 이름).
    /// </summary>
    public class ItemInfo
    {
        public string itemCode { get; set; }
        public string itemName { get; set; }

        public ItemInfo(string itemCode, string itemName)
        {
            this.itemCode = itemCode;
            this.itemName = itemName;
        }
    }
}
