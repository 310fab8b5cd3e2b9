/*
 * Drives automatic trading from the exchange's live ticker feed. Each ticker message refreshes the
 * BTC change label and the matching holdings row in stockDataGridView, then applies the configured
 * buy and sell rules to that item. Per-item state lives in two places: the grid cells and the
 * OrderModel in Common.orderList. Where both exist, the order record wins, and each rule step that
 * changes a stage counter or trailing target writes both and calls saveOrder. A buy attempt ends
 * the message. Full sells zero the local tradable quantity so later sell rules skip. The lists
 * buyWaterItemList, buyWaterUpItemList and divideLossItemList stop the same rule group from
 * ordering an item twice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;
using System.Drawing.Printing;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using System.Net.WebSockets;
using System.Globalization;

namespace DalmeNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Handles one ticker message from the socket. It refreshes the matching holdings row, then
        /// runs staged buys, staged rises, trailing stops, take-profit, staged sells and stop-loss
        /// for that item. Any exception is caught at the bottom and written to the message box.
        /// </summary>
        private void Ws_OnMessage(string requestMsg)
        {
            // The handler does nothing until all three flags are set. Ticker messages that arrive
            // before then are dropped, not queued.
            if (!isAccount) return;
            if (!isAccount2) return;
            if (!isRequestMarket) return;
            try
            {
                // Deserialization sits inside the try, so malformed JSON ends in the catch at the
                // bottom and is only reported in the message box. Afterwards only code, type,
                // trade_price and signed_change_rate are read from the result.
                UpbitSocket res = JsonConvert.DeserializeObject<UpbitSocket>(requestMsg);

                string itemCode = res.code;
                // itemName is used only in log lines and in the ItemInfo entries added to the
                // guard lists below.
                string itemName = getMarketName(itemCode);
                // Only ticker messages are processed. Any other type falls through with no change
                // to the grid.
                if ("ticker".Equals(res.type) && isAccount)
                {
                    if (itemCode.Equals("KRW-BTC"))
                    {
                        // signed_change_rate is a fraction, so it is scaled to percent and shown
                        // with two decimals: 0.0123 becomes "1.23" in red, -0.004 becomes "-0.40"
                        // in blue, and exactly 0 stays black. After updating this label, a KRW-BTC
                        // message carries on to the holdings rows like any other code.
                        double changeRate = res.signed_change_rate * 100;
                        btcRateLabel.Text = string.Format("{0:F2}", changeRate);
                        if (changeRate > 0)
                        {
                            btcRateLabel.ForeColor = Color.Red;
                        }else if (changeRate < 0)
                        {
                            btcRateLabel.ForeColor = Color.Blue;
                        }
                        else
                        {
                            btcRateLabel.ForeColor = Color.Black;
                        }
                    }
                    // This first pass is display only. It recomputes price, return, value and
                    // profit for the first row whose code matches, stops at that row and places no
                    // orders. It also runs for items excluded from selling below.
                    for (int i = 0; i < stockDataGridView.RowCount; i++)
                    { 
                        if (itemCode.Equals(stockDataGridView["잔고_종목코드", i].Value.ToString()))
                        {
                            double curPrice = res.trade_price;
                            // Grid cells hold formatted text such as "1,234.5", so thousands
                            // separators are stripped before parsing. Parsing uses the current
                            // culture, the same culture string.Format uses when this handler
                            // writes these cells.
                            double quantity = double.Parse(stockDataGridView["잔고_보유수량", i].Value.ToString().Replace(",", ""));
                            double availableQuantity = double.Parse(stockDataGridView["잔고_가능수량", i].Value.ToString().Replace(",", ""));
                            double purchasePrice = double.Parse(stockDataGridView["잔고_매입가", i].Value.ToString().Replace(",", ""));
                            double purchaseTotalPrice = double.Parse(stockDataGridView["잔고_매입금액", i].Value.ToString().Replace(",", ""));
                            double evalPrice = quantity * curPrice;
                            double evalTotalPrice = evalPrice - purchaseTotalPrice;
                            // Worked numbers: bought at 50,000 and trading at 52,000 gives a rate
                            // of 4.0. Holding 0.5, worth 26,000, against a purchase total of
                            // 25,000 gives a profit of 1,000. The rate compares unit prices, while
                            // the profit compares totals. A purchase price of 0 makes the rate
                            // infinite or NaN in double arithmetic instead of throwing.
                            double rate = 100 * (curPrice - purchasePrice) / purchasePrice;

                            // The custom format keeps thousands separators and up to eight
                            // decimals with no trailing zeros, so 52000 shows as "52,000" and
                            // 0.00012345 as "0.00012345". Value and profit use N0 and are rounded
                            // to whole numbers.
                            stockDataGridView["잔고_현재가", i].Value = string.Format("{0:#,##0.########}", res.trade_price);
                            stockDataGridView["잔고_수익률", i].Value = string.Format("{0:F2}", rate);
                            stockDataGridView["잔고_평가금액", i].Value = string.Format("{0:N0}", evalPrice);
                            stockDataGridView["잔고_평가손익", i].Value = string.Format("{0:N0}", evalTotalPrice);
                            // Same colour rule as the BTC label: red for a gain, blue for a loss,
                            // black for exactly zero.
                            if (evalTotalPrice > 0)
                            {
                                stockDataGridView["잔고_평가손익", i].Style.ForeColor = Color.Red;
                            }
                            else if (evalTotalPrice < 0)
                            {
                                stockDataGridView["잔고_평가손익", i].Style.ForeColor = Color.Blue;
                            }
                            else
                            {
                                stockDataGridView["잔고_평가손익", i].Style.ForeColor = Color.Black;
                            }

                            if (rate > 0)
                            {
                                stockDataGridView["잔고_수익률", i].Style.ForeColor = Color.Red;
                            }
                            else if (rate < 0)
                            {
                                stockDataGridView["잔고_수익률", i].Style.ForeColor = Color.Blue;
                            }
                            else
                            {
                                stockDataGridView["잔고_수익률", i].Style.ForeColor = Color.Black;
                            }

                            break;
                        }
                    }

                    // An item with a "매도제외" entry in Common.autoConfigList keeps its display
                    // refresh but skips every rule below, buys as well as sells, because this
                    // return ends the whole message.
                    if (Common.autoConfigList.Find(o => o.구분.Equals("매도제외") && o.종목코드.Equals(itemCode)) != null)
                    {
                        return;
                    }

                    // This second pass applies the trading rules to the matching row. It reads the
                    // values from the grid again instead of reusing those of the first pass.
                    for (int i = 0; i < stockDataGridView.RowCount; i++)
                    {
                        // A row with an empty code cell stops the scan for this message, so rows
                        // after it are never checked for a match.
                        if(stockDataGridView["잔고_종목코드", i].Value == null)
                        {
                            return;
                        }
                        if (itemCode.Equals(stockDataGridView["잔고_종목코드", i].Value.ToString()))
                        {
                            // 필요한 재료
                            double curPrice = res.trade_price;                                      // 현재가
                            // Decimal keeps fractional coin amounts exact for the sell orders
                            // below. The display pass used double because it only formats values.
                            Decimal quantity = Decimal.Parse(stockDataGridView["잔고_보유수량", i].Value.ToString().Replace(",", ""));                       // 보유수량
                            Decimal availableQuantity = Decimal.Parse(stockDataGridView["잔고_가능수량", i].Value.ToString().Replace(",", ""));              // 가능수량
                            double purchasePrice = double.Parse(stockDataGridView["잔고_매입가", i].Value.ToString().Replace(",", ""));                     // 매입가
                            double purchaseTotalPrice = double.Parse(stockDataGridView["잔고_매입금액", i].Value.ToString().Replace(",", ""));              // 매입금액
                            double rate = 100 * (curPrice - purchasePrice) / purchasePrice;                                                                  // 수익률
                            // Unlike the three counters below, this cell has no null fallback, so
                            // an empty cell throws and the message ends in the catch. The counters
                            // below read an empty cell as 0, meaning no stage has run yet.
                            int waterCount = int.Parse(stockDataGridView["잔고_분할매수횟수", i].Value.ToString().Replace(",", ""));                          // 분할매수횟수
                            int divideCount = int.Parse((stockDataGridView["잔고_분할매도횟수", i].Value ?? "0").ToString().Replace(",", ""));                          // 분할매도횟수
                            int waterUpCount = int.Parse((stockDataGridView["잔고_분할매수횟수이익", i].Value ?? "0").ToString().Replace(",", ""));                        // 분할매수횟수(추가)
                            int divideLossCount = int.Parse((stockDataGridView["잔고_분할매도횟수손실", i].Value ?? "0").ToString().Replace(",", ""));                    // 분할매도횟수(추가)

                            // 주문TDB확인
                            OrderModel orderModel = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                            // When Common.orderList holds a record for the item, its stage
                            // counters and tradable quantity replace the grid values. List.Find
                            // returns the first record with this code, so any later duplicate is
                            // never read. A null counter reads as 0, but the tradable quantity
                            // text must be present, or Replace throws.
                            if (orderModel != null)
                            {
                                waterCount = int.Parse((orderModel.분할매수횟수 ?? "0").Replace(",", ""));                                          // 분할매수횟수
                                divideCount = int.Parse((orderModel.분할매도횟수 ?? "0").Replace(",", ""));                                          // 분할매도횟수
                                waterUpCount = int.Parse((orderModel.분할매수횟수이익 ?? "0").Replace(",", ""));                                      // 분할매수횟수(추가)
                                divideLossCount = int.Parse((orderModel.분할매도횟수손실 ?? "0").Replace(",", ""));                                  // 분할매도횟수(추가)
                                availableQuantity = decimal.Parse(orderModel.매매가능수량.Replace(",",""));                                       // 가능수량
                            }
                            
                            
                            // 분할매수 매수 요청
                            if (isTrading && autoBuyAllCheckBox.Checked && waterCheckBox.Checked)
                            {
                                // Stage selection: only the stage whose number equals the current
                                // count is considered, so stages run strictly in order 1 to 5. If
                                // no enabled stage matches, stageAmount stays 0 and no order is
                                // placed.
                                double stageRate = 0;
                                double stageAmount = 0;
                                // The counter holds the number of staged buys already made: 0
                                // picks stage 1 and 4 picks stage 5. From 5 on, no stage is
                                // picked.
                                if (waterCheckBox1.Checked && waterCount == 0)
                                {
                                    stageRate = (double)waterRateNumericUpDown1.Value;
                                    // In fixed-amount mode the up-down value is cast to int, so
                                    // any fraction is dropped before it becomes the order amount.
                                    stageAmount = (int)waterCountNumericUpDown1.Value;
                                    if (waterRadioButton1.Checked)
                                    {
                                        // Percent mode sizes the order from the amount already
                                        // invested: a purchase total of 1,000,000 at 30 percent
                                        // gives 300,000. The percent is truncated to a whole
                                        // number first, and the product is truncated to int again.
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterPercentNumericUpDown1.Value) * 0.01));
                                    }
                                }
                                else if (waterCheckBox2.Checked && waterCount == 1)
                                {
                                    stageRate = (double)waterRateNumericUpDown2.Value;
                                    stageAmount = (int)waterCountNumericUpDown2.Value;
                                    if (waterRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterPercentNumericUpDown2.Value) * 0.01));
                                    }
                                }
                                else if (waterCheckBox3.Checked && waterCount == 2)
                                {
                                    stageRate = (double)waterRateNumericUpDown3.Value;
                                    stageAmount = (int)waterCountNumericUpDown3.Value;
                                    if (waterRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterPercentNumericUpDown3.Value) * 0.01));
                                    }
                                }
                                else if (waterCheckBox4.Checked && waterCount == 3)
                                {
                                    stageRate = (double)waterRateNumericUpDown4.Value;
                                    stageAmount = (int)waterCountNumericUpDown4.Value;
                                    if (waterRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterPercentNumericUpDown4.Value) * 0.01));
                                    }
                                }
                                else if (waterCheckBox5.Checked && waterCount == 4)
                                {
                                    stageRate = (double)waterRateNumericUpDown5.Value;
                                    stageAmount = (int)waterCountNumericUpDown5.Value;
                                    if (waterRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterPercentNumericUpDown5.Value) * 0.01));
                                    }
                                }
                                // buyWaterItemList works as a once-only guard: an item already
                                // listed is not bought by this rule again. The staged profit sells
                                // below add to this same list, so such a sell also blocks further
                                // staged buys of the item.
                                bool isWater = true;
                                // 분할매수 할 종목이  있으면
                                for (int index = 0; index < buyWaterItemList.Count; index++)
                                {
                                    ItemInfo info = buyWaterItemList[index];
                                    if (itemCode.Equals(info.itemCode))
                                    {

                                        // 주문중에 종목이 있으면
                                        isWater = false;
                                        break;
                                    }
                                }
                                // The rate must be at or below the stage rate: a stage rate of -5
                                // fires at -5.0 or -6.2 but not at -4.9. The test stageAmount > 0
                                // also confirms that some stage matched.
                                if (isWater && rate <= stageRate && stageAmount > 0 && isTrading && autoBuyCheckBox.Checked)
                                {

                                    // Convert.ToInt64 rounds the unit count to the nearest whole
                                    // number, ties to even. 300,000 at 52,000 is 5.77 and orders 6
                                    // units, while 100,000 at 60,000,000 is 0.0017 and rounds to
                                    // 0, so no order is placed. Because of the rounding, the
                                    // actual spend can be above or below stageAmount.
                                    decimal quantityToOrder = Convert.ToInt64(stageAmount / curPrice);

                                    if (quantityToOrder > 0)
                                    {

                                        // A buyOrder result of 0 is taken as success. Any other
                                        // value is logged as a failure with the item and leaves
                                        // the stage counter unchanged.
                                        int buyResult = buyOrder("매수주문(분할)",itemCode, quantityToOrder, curPrice, stageAmount);


                                        if (buyResult == 0)
                                        {
                                            // 매수 체결 인덱스 증가
                                            waterCount++;
                                            // The grid and the order record both get the new
                                            // count. The next tick then reads the same stage
                                            // number whichever of the two sources it uses.
                                            stockDataGridView["잔고_구분", i].Value = "분할매수";
                                            stockDataGridView["잔고_분할매수횟수", i].Value = waterCount.ToString();
                                            stockDataGridView["잔고_구분", i].Style.BackColor = Color.Yellow;
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.구분 = "분할매수";
                                                orderInfo.분할매수횟수 = waterCount.ToString();
                                            }

                                            ItemInfo info = new ItemInfo(itemCode, itemName);
                                            // The item is listed only after a successful order. A
                                            // failed order leaves it unlisted, so a later tick may
                                            // try the same stage again.
                                            buyWaterItemList.Add(info);
                                            saveOrder();
                                        }
                                        else
                                        {
                                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                            CommonFunction.WriteMessage(messageTextBox, "분할매수 매수주문이 실패하였습니다.");
                                            CommonFunction.WriteMessage(messageTextBox, "[분할매수 매수요청 실패][" + itemCode + "][" + itemName + "][" + buyResult.ToString() + "]");
                                        }
                                        // Any buy attempt, successful or not, ends the handling of
                                        // this message. No rise buy or sell rule runs on the same
                                        // tick as a staged buy order.
                                        return;
                                    }
                                }
                            }

                            // 물타기(불타기) 매수 요청
                            if (isTrading && autoBuyAllCheckBox.Checked && waterUpCheckBox.Checked)
                            {
                                double stageRate = 0;
                                double stageAmount = 0;
                                if (waterUpCheckBox1.Checked && waterUpCount == 0)
                                {
                                    stageRate = (double)waterUpRateNumericUpDown1.Value;
                                    stageAmount = (int)waterUpCountNumericUpDown1.Value;
                                    if (waterUpRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterUpPercentNumericUpDown1.Value) * 0.01));
                                    }
                                }
                                else if (waterUpCheckBox2.Checked && waterUpCount == 1)
                                {
                                    stageRate = (double)waterUpRateNumericUpDown2.Value;
                                    stageAmount = (int)waterUpCountNumericUpDown2.Value;
                                    if (waterUpRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterUpPercentNumericUpDown2.Value) * 0.01));
                                    }
                                }
                                else if (waterUpCheckBox3.Checked && waterUpCount == 2)
                                {
                                    stageRate = (double)waterUpRateNumericUpDown3.Value;
                                    stageAmount = (int)waterUpCountNumericUpDown3.Value;
                                    if (waterUpRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterUpPercentNumericUpDown3.Value) * 0.01));
                                    }
                                }
                                else if (waterUpCheckBox4.Checked && waterUpCount == 3)
                                {
                                    stageRate = (double)waterUpRateNumericUpDown4.Value;
                                    stageAmount = (int)waterUpCountNumericUpDown4.Value;
                                    if (waterUpRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterUpPercentNumericUpDown4.Value) * 0.01));
                                    }
                                }
                                else if (waterUpCheckBox5.Checked && waterUpCount == 4)
                                {
                                    stageRate = (double)waterUpRateNumericUpDown5.Value;
                                    stageAmount = (int)waterUpCountNumericUpDown5.Value;
                                    if (waterUpRadioButton1.Checked)
                                    {
                                        stageAmount = (int)(purchaseTotalPrice * (((int)waterUpPercentNumericUpDown5.Value) * 0.01));
                                    }
                                }
                                bool isWaterUp = true;
                                
                                // 분할매수 할 종목이  있으면
                                for (int index = 0; index < buyWaterUpItemList.Count; index++)
                                {
                                    ItemInfo info = buyWaterUpItemList[index];
                                    if (itemCode.Equals(info.itemCode))
                                    {

                                        // 주문중에 종목이 있으면
                                        isWaterUp = false;
                                        break;
                                    }
                                }
                                if (isWaterUp && rate >= stageRate && stageAmount > 0 && isTrading && autoBuyCheckBox.Checked)
                                {

                                    // Same rounding as the staged buy: an amount worth half a unit
                                    // or less orders nothing.
                                    decimal quantityToOrder = Convert.ToInt64(stageAmount / curPrice);

                                    if (quantityToOrder > 0)
                                    {

                                        int buyResult = buyOrder("매수주문(불타기)", itemCode, quantityToOrder, curPrice, stageAmount);

                                        if (buyResult == 0)
                                        {

                                            waterUpCount++;
                                            stockDataGridView["잔고_구분", i].Value = "불타기";
                                            stockDataGridView["잔고_분할매수횟수이익", i].Value = waterUpCount.ToString();
                                            // Orange marks a rise buy in the status column, and
                                            // yellow marks a staged buy.
                                            stockDataGridView["잔고_구분", i].Style.BackColor = Color.Orange;
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.구분 = "불타기";
                                                orderInfo.분할매수횟수이익 = waterUpCount.ToString();
                                            }

                                            ItemInfo info = new ItemInfo(itemCode, itemName);
                                            buyWaterUpItemList.Add(info);
                                            saveOrder();

                                        }else
                                        {
                                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                            CommonFunction.WriteMessage(messageTextBox, "불타기 매수주문이 실패하였습니다.");
                                            CommonFunction.WriteMessage(messageTextBox, "[불타기 매수요청 실패][" + itemCode + "][" + itemName + "][" + buyResult.ToString() + "]");
                                        }
                                        // As with staged buys, the attempt ends the message
                                        // whatever its result.
                                        return;
                                    }
                                }
                            }

                            // 자동매도가 체크되어 있으면
                            if (isTrading && autoSellAllCheckBox.Checked && availableQuantity > 0)
                            {
                                // 트레일링
                                if (sellTypeCheckBox3.Checked)
                                {
                                    double startRate = (double)startProfitNumericUpDown3.Value;
                                    double stopRate = (double)stopProfitNumericUpDown3.Value;

                                    Object targetRateLossObj = stockDataGridView["잔고_목표수익율손실", i].Value;
                                    Object stopBaseRateObj = stockDataGridView["잔고_스탑기준율손실", i].Value;
                                    // An empty or missing cell reads as 0, and a target of 0 means
                                    // not armed, so a stored target of exactly 0.00 also reads as
                                    // not armed. These two values come only from the grid, never
                                    // from the order record.
                                    double targetRateLoss = (targetRateLossObj == null || string.IsNullOrEmpty(targetRateLossObj.ToString())) ? 0 : double.Parse(targetRateLossObj.ToString());
                                    double stopBaseRate = (stopBaseRateObj == null || string.IsNullOrEmpty(stopBaseRateObj.ToString())) ? 0 : double.Parse(stopBaseRateObj.ToString());


                                    // 스탑기준율과 트레일링 등록여부로 포함
                                    if (targetRateLoss != 0)
                                    {
                                        // 손실STOP 낮음
                                        if (rate > stopBaseRate)
                                        {

                                            // The tradable quantity is set to "0" in the order
                                            // record and the grid, and saved, before the sell is
                                            // sent. The local value is zeroed after the sell
                                            // whatever the result, and a failed sell is only
                                            // written to the message box.
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.매매가능수량 = "0";
                                            }

                                            stockDataGridView["잔고_가능수량", i].Value = "0";
                                            stockDataGridView["잔고_구분", i].Value = "트레일링손실청산";
                                            saveOrder();


                                            int sellResult = sellOrder("매도주문(트레일링스탑손실)", itemCode, availableQuantity, curPrice);
                                            availableQuantity = 0;

                                            if (sellResult != 0)
                                            {
                                                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                                CommonFunction.WriteMessage(messageTextBox, "자동주문 매도주문이 실패하였습니다.");
                                                CommonFunction.WriteMessage(messageTextBox, "[자동주문 매도요청 실패][" + itemCode + "][" + itemName + "][" + sellResult.ToString() + "]");

                                            }

                                        }
                                        else if (rate < targetRateLoss)
                                        {
                                            // On a new low, target and stop base move down
                                            // together and keep a gap of exactly stopRate.
                                            double newStopBaseRate = rate + stopRate;

                                            stockDataGridView["잔고_목표수익율손실", i].Value = string.Format("{0:F2}", rate);
                                            stockDataGridView["잔고_스탑기준율손실", i].Value = string.Format("{0:F2}", newStopBaseRate);

                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.목표수익율손실 = string.Format("{0:F2}", rate);
                                                orderInfo.스탑기준율손실 = string.Format("{0:F2}", newStopBaseRate);
                                            }
                                            saveOrder();

                                        }

                                    }
                                    else
                                    {

                                        // Arming happens only when the rate is at or below the
                                        // start rate. It sets the status to "트레일링손실" in grey and
                                        // places the stop base stopRate away from the arming rate.
                                        if (rate <= startRate)
                                        {
                                            double newStopBaseRate = rate + stopRate;

                                            stockDataGridView["잔고_구분", i].Value = "트레일링손실";
                                            stockDataGridView["잔고_목표수익율손실", i].Value = string.Format("{0:F2}", rate);
                                            stockDataGridView["잔고_구분", i].Style.BackColor = Color.LightGray;
                                            stockDataGridView["잔고_스탑기준율손실", i].Value = string.Format("{0:F2}", newStopBaseRate);

                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.구분 = "트레일링손실";
                                                orderInfo.목표수익율손실 = string.Format("{0:F2}", rate);
                                                orderInfo.스탑기준율손실 = string.Format("{0:F2}", newStopBaseRate);
                                            }
                                            saveOrder();

                                        }

                                    }


                                }
                               
                                // Profit trailing is the mirror image. It arms when the rate
                                // reaches startRate, raises target and stop base on each new high,
                                // and sells all tradable units once the rate drops below the stop
                                // base. With start 5 and stop -1.5: 5.2 arms at 5.20 and 3.70, 8
                                // moves them to 8.00 and 6.50, and 6.4 sells. Only a negative
                                // stopRate puts the stop base below the target.
                                if (sellTypeCheckBox2.Checked)
                                {
                                    


                                    double startRate = (double)startProfitNumericUpDown.Value;
                                    double stopRate = (double)stopProfitNumericUpDown.Value;

                                    // 트레일링 설정 중일 때
                                    if (stockDataGridView["잔고_구분", i].Value.ToString().Equals("트레일링"))
                                    {
                                        // Both cells hold the F2 text written when trailing was
                                        // armed or raised, and they are parsed with no null check.
                                        double targetRate = double.Parse(stockDataGridView["잔고_목표수익율", i].Value.ToString());
                                        double stopBaseRate = double.Parse(stockDataGridView["잔고_스탑기준율", i].Value.ToString());


                                        if (rate < stopBaseRate)
                                        {

                                            // Only a successful sell zeroes the grid and
                                            // order-record quantities and marks "이익청산". A failed
                                            // sell leaves everything in place and writes no
                                            // message, so the next tick can try again.
                                            int sellResult = sellOrder("매도주문(트레일링스탑)", itemCode, availableQuantity, curPrice);
                                            if (sellResult == 0)
                                            {
                                                stockDataGridView["잔고_가능수량", i].Value = "0";
                                                stockDataGridView["잔고_구분", i].Value = "이익청산";

                                                OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                                if (orderInfo != null)
                                                {
                                                    orderInfo.구분 = "이익청산";
                                                    orderInfo.매매가능수량 = "0";
                                                }
                                                availableQuantity = 0;
                                            }


                                        }
                                        else if (rate > targetRate)
                                        {
                                            double newStopBaseRate = rate + stopRate;

                                            stockDataGridView["잔고_목표수익율", i].Value = string.Format("{0:F2}",rate);
                                            stockDataGridView["잔고_스탑기준율", i].Value = string.Format("{0:F2}", newStopBaseRate);


                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.목표수익율 = string.Format("{0:F2}", rate);
                                                orderInfo.스탑기준율 = string.Format("{0:F2}", newStopBaseRate);
                                            }
                                            saveOrder();

                                        }


                                    }
                                    else
                                    {
                                        
                                        // Arming records the current rate as the target and places
                                        // the stop base stopRate away from it.
                                        if (rate >= startRate)
                                        {
                                            double newStopBaseRate = rate + stopRate;

                                            stockDataGridView["잔고_구분", i].Value = "트레일링";
                                            stockDataGridView["잔고_목표수익율", i].Value = string.Format("{0:F2}", rate);
                                            stockDataGridView["잔고_구분", i].Style.BackColor = Color.LightGray;
                                            stockDataGridView["잔고_스탑기준율", i].Value = string.Format("{0:F2}", newStopBaseRate);

                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.구분 = "트레일링";
                                                orderInfo.목표수익율 = string.Format("{0:F2}", rate);
                                                orderInfo.스탑기준율 = string.Format("{0:F2}", newStopBaseRate);
                                            }
                                            saveOrder();

                                        }

                                    }


                                }

                                // 이익실현
                                if (takeProfitCheckBox.Checked && availableQuantity > 0)
                                {
                                    double takeProfit = (double)takeProfitNumericUpDown.Value;
                                    // Take-profit sells all tradable units once the rate reaches
                                    // the set value: with 10, a rate of 10.0 sells and 9.99 does
                                    // not. Success zeroes the order record and the local quantity,
                                    // but leaves the grid's quantity cell as it is.
                                    if (rate >= takeProfit)
                                    {
                                        int sellResult = sellOrder("매도주문(이익실현)", itemCode, availableQuantity, curPrice);

                                        if (sellResult == 0)
                                        {
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.매매가능수량 = "0";
                                            }
                                            availableQuantity = 0;
                                        }
                                    }
                                }

                                // 분할매수이익실현
                                if (waterResetBuyCheckBox.Checked && waterCount > 0 && availableQuantity > 0)
                                {
                                    // This rule applies only to items with at least one staged
                                    // buy. It sells all tradable units once the rate reaches this
                                    // value, and it does not reset the staged-buy counter.
                                    double waterResetRate = (double)waterProfitNumericUpDown.Value;

                                    if (rate >= waterResetRate)
                                    {
                                        int sellResult = sellOrder("매도주문(분할매수이익실현)", itemCode, availableQuantity, curPrice);

                                        if (sellResult == 0)
                                        {
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.매매가능수량 = "0";
                                            }
                                            availableQuantity = 0;
                                        }
                                    }

                                }

                                // 분할매도이익실현
                                if (divideCheckBox.Checked)
                                {
                                    double div1Rate = (double)divideRateNumericUpDown1.Value;
                                    double div2Rate = (double)divideRateNumericUpDown2.Value;
                                    double div3Rate = (double)divideRateNumericUpDown3.Value;
                                    double div4Rate = (double)divideRateNumericUpDown4.Value;
                                    double div5Rate = (double)divideRateNumericUpDown5.Value;
                                    // cutIndex starts from the stored stage count and advances by
                                    // at most one stage per tick. It is written back only when the
                                    // sell succeeds.
                                    int cutIndex = divideCount;

                                    // 이익청산 초기화
                                    double resetSellRate = (double)divideResetSellNumericUpDown.Value;
                                    // Reset rule: once at least one staged profit sell has run, a
                                    // fall of the rate below the reset rate sells all that is
                                    // left. The stage counter is not cleared here; a successful
                                    // sell zeroes the tradable quantity, as the other full sells do.
                                    if (divideResetSellCheckBox.Checked && availableQuantity > 0 && cutIndex > 0 && rate < resetSellRate)
                                    {
                                        int sellResult = sellOrder("매도주문(분할매도이익실현)", itemCode, availableQuantity, curPrice);
                                        if (sellResult != 0)
                                        {
                                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                            CommonFunction.WriteMessage(messageTextBox, "자동주문 매도주문이 실패하였습니다.");
                                            CommonFunction.WriteMessage(messageTextBox, "[자동주문 매도요청 실패][" + itemCode + "][" + itemName + "][" + sellResult.ToString() + "]");

                                        }
                                        else
                                        {
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.매매가능수량 = "0";
                                            }
                                            availableQuantity = 0;
                                        }
                                    }
                                    // After a successful reset sell above, the quantity is zero
                                    // here, so no staged sell follows it on the same tick.
                                    if (availableQuantity > 0)
                                    {
                                        // The five-way test is only a quick filter; the chosen
                                        // stage must also be checked and match cutIndex. With
                                        // cutIndex 1, div2Rate 5 and a rate of 6, stage 2 is
                                        // chosen even if the rate passes div3Rate too. A stage
                                        // whose checkbox is off halts the sequence there, because
                                        // later stages need cutIndex to pass it.
                                        if (rate >= div1Rate || rate >= div2Rate || rate >= div3Rate || rate >= div4Rate || rate >= div5Rate)
                                        {

                                            decimal quantityToDiv = 0;
                                            if (divideCheckBox1.Checked && rate >= div1Rate && cutIndex == 0)
                                            {
                                                if (divideRadioButton1.Checked)
                                                {
                                                    // Percent mode sells a share of the total held
                                                    // quantity, not of the tradable quantity. For
                                                    // example, 2.5 held at 20 percent gives 0.5. The
                                                    // value goes through a double string and is parsed
                                                    // back to decimal, exponent form such as 2E-05 too.
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideCountNumericUpDown1.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    // Amount mode sells a fixed currency amount: 100,000
                                                    // at a price of 52,000 sells about 1.923 units, with
                                                    // the fraction kept.
                                                    quantityToDiv = (Decimal)((double)(divideAmountNumericUpDown1.Value) / curPrice);
                                                }
                                                
                                                cutIndex = 1;
                                            }
                                            else if (divideCheckBox2.Checked && rate >= div2Rate && cutIndex == 1)
                                            {
                                                if (divideRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideCountNumericUpDown2.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideAmountNumericUpDown2.Value) / curPrice);
                                                }

                                                cutIndex = 2;
                                            }
                                            else if (divideCheckBox3.Checked && rate >= div3Rate && cutIndex == 2)
                                            {
                                                if (divideRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideCountNumericUpDown3.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideAmountNumericUpDown3.Value) / curPrice);
                                                }

                                                cutIndex = 3;
                                            }
                                            else if (divideCheckBox4.Checked && rate >= div4Rate && cutIndex == 3)
                                            {
                                                if (divideRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideCountNumericUpDown4.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideAmountNumericUpDown4.Value) / curPrice);
                                                }

                                                cutIndex = 4;
                                            }
                                            else if (divideCheckBox5.Checked && rate >= div5Rate && cutIndex == 4)
                                            {
                                                if (divideRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideCountNumericUpDown5.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideAmountNumericUpDown5.Value) / curPrice);
                                                }

                                                cutIndex = 5;
                                            }
                                            // Profit-side staged sells use buyWaterItemList, the
                                            // staged-buy list, as their guard. While an item is
                                            // listed, it gets no staged profit sell, and the add
                                            // below also blocks its staged buys.
                                            bool isDivide = true;
                                            for (int index = 0; index < buyWaterItemList.Count; index++)
                                            {
                                                if (itemCode.Equals(buyWaterItemList[index].itemCode))
                                                {

                                                    // 주문중에 종목이 있으면
                                                    isDivide = false;
                                                    break;
                                                }
                                            }
                                            if (quantityToDiv > 0 && isDivide)
                                            {
                                                // The sell is capped at what is tradable: 0.5 wanted
                                                // with 0.3 available sells 0.3.
                                                if (availableQuantity < quantityToDiv)
                                                {
                                                    quantityToDiv = availableQuantity;
                                                }
                                                // The item is listed before the sell is sent, so it
                                                // stays listed and blocks retries even when the sell
                                                // fails.
                                                ItemInfo info = new ItemInfo(itemCode, itemName);
                                                buyWaterItemList.Add(info);

                                                // The stage counter and remainder are recorded and
                                                // saved only when the exchange takes the sell. The
                                                // remainder keeps its decimal places, for example
                                                // 1.6 left is stored and shown as "1.6", and that
                                                // text is what the next tick parses back.
                                                int sellResult = sellOrder("매도주문(분할매도이익" + cutIndex.ToString() + ")", itemCode, quantityToDiv, curPrice);
                                                if (sellResult == 0)
                                                {
                                                    availableQuantity -= quantityToDiv;
                                                    stockDataGridView["잔고_가능수량", i].Value = string.Format("{0:#,##0.########}", availableQuantity);
                                                    stockDataGridView["잔고_구분", i].Value = "매도이익";
                                                    stockDataGridView["잔고_구분", i].Style.BackColor = Color.Yellow;
                                                    stockDataGridView["잔고_분할매도횟수", i].Value = cutIndex.ToString();

                                                    OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                                    if (orderInfo != null)
                                                    {
                                                        orderInfo.구분 = "분할매도이익";
                                                        orderInfo.분할매도횟수 = cutIndex.ToString();
                                                        orderInfo.매매가능수량 = string.Format("{0:#,##0.########}", availableQuantity);
                                                    }
                                                    saveOrder();
                                                }
                                            }

                                        }
                                    }


                                }

                                //분할매도손실
                                if (divideLossCheckBox.Checked)
                                {
                                    // Loss-side staged sells mirror the profit side: each stage
                                    // fires when the rate is at or below its stage rate, using its
                                    // own counter and its own guard list. For example, with
                                    // div1Rate -3 and 30 percent of 2 units held, a rate of -3.5
                                    // at stage 0 sells 0.6. This side has no reset step that sells
                                    // everything.
                                    double div1Rate = (double)divideLossRateNumericUpDown1.Value;
                                    double div2Rate = (double)divideLossRateNumericUpDown2.Value;
                                    double div3Rate = (double)divideLossRateNumericUpDown3.Value;
                                    double div4Rate = (double)divideLossRateNumericUpDown4.Value;
                                    double div5Rate = (double)divideLossRateNumericUpDown5.Value;
                                    int cutIndex = divideLossCount;
                                    if (availableQuantity > 0)
                                    {
                                        if (rate <= div1Rate || rate <= div2Rate || rate <= div3Rate || rate <= div4Rate || rate <= div5Rate)
                                        {

                                            decimal quantityToDiv = 0;
                                            if (divideLossCheckBox1.Checked && rate <= div1Rate && cutIndex == 0)
                                            {
                                                if (divideLossRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideLossCountNumericUpDown1.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideLossAmountNumericUpDown1.Value) / curPrice);
                                                }
                                                cutIndex = 1;
                                            }
                                            else if (divideLossCheckBox2.Checked && rate <= div2Rate && cutIndex == 1)
                                            {
                                                if (divideLossRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideLossCountNumericUpDown2.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideLossAmountNumericUpDown2.Value) / curPrice);
                                                }
                                                
                                                cutIndex = 2;
                                            }
                                            else if (divideLossCheckBox3.Checked && rate <= div3Rate && cutIndex == 2)
                                            {
                                                if (divideLossRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideLossCountNumericUpDown3.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideLossAmountNumericUpDown3.Value) / curPrice);
                                                }

                                                cutIndex = 3;
                                            }
                                            else if (divideLossCheckBox4.Checked && rate <= div4Rate && cutIndex == 3)
                                            {
                                                if (divideLossRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) * (((int)divideLossCountNumericUpDown4.Value) * 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideLossAmountNumericUpDown4.Value) / curPrice);
                                                }

                                                cutIndex = 4;
                                            }
                                            else if (divideLossCheckBox5.Checked && rate <= div5Rate && cutIndex == 4)
                                            {
                                                if (divideLossRadioButton1.Checked)
                                                {
                                                    quantityToDiv = decimal.Parse((((double)quantity) *(((int)divideLossCountNumericUpDown5.Value)* 0.01)).ToString(), NumberStyles.Float);
                                                }
                                                else
                                                {
                                                    quantityToDiv = (Decimal)((double)(divideLossAmountNumericUpDown5.Value) / curPrice);
                                                }

                                                cutIndex = 5;
                                            }
                                            // divideLossItemList is read and filled only here, so
                                            // it blocks repeat loss-side staged sells but never
                                            // blocks buys.
                                            bool isDivide = true;
                                            for(int index = 0;index< divideLossItemList.Count; index++)
                                            {
                                                if (itemCode.Equals(divideLossItemList[index].itemCode))
                                                {

                                                    // 주문중에 종목이 있으면
                                                    isDivide = false;
                                                    break;
                                                }
                                            }
                                            if (quantityToDiv > 0 && isDivide)
                                            {
                                                if (availableQuantity < quantityToDiv)
                                                {
                                                    quantityToDiv = availableQuantity;
                                                }
                                                // As on the profit side, the item is listed before
                                                // the result is known and stays listed if the sell
                                                // fails.
                                                ItemInfo info = new ItemInfo(itemCode, itemName);
                                                divideLossItemList.Add(info);
                                                // As on the profit side, the stage advances and state
                                                // is saved only when the exchange takes the sell.
                                                int sellResult = sellOrder("매도주문(분할매도손실" + cutIndex.ToString() + ")", itemCode, quantityToDiv, curPrice);
                                                if (sellResult == 0)
                                                {
                                                    availableQuantity -= quantityToDiv;
                                                    stockDataGridView["잔고_가능수량", i].Value = string.Format("{0:#,##0.########}", availableQuantity);
                                                    stockDataGridView["잔고_구분", i].Value = "분할매도손실";
                                                    stockDataGridView["잔고_구분", i].Style.BackColor = Color.LightCoral;
                                                    stockDataGridView["잔고_분할매도횟수손실", i].Value = cutIndex.ToString();

                                                    OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                                    if (orderInfo != null)
                                                    {
                                                        orderInfo.구분 = "분할매도손실";
                                                        orderInfo.분할매도횟수손실 = cutIndex.ToString();
                                                        orderInfo.매매가능수량 = string.Format("{0:#,##0.########}", availableQuantity);
                                                    }
                                                    saveOrder();
                                                }
                                            }

                                        }
                                    }


                                }

                                // 손실제한
                                if (stopLossCheckBox.Checked && availableQuantity > 0)
                                {
                                    // Stop-loss is the last rule. It sells everything still
                                    // tradable when the rate is at or below the limit: -10 fires
                                    // at -10.0 or -12. After a partial staged loss sell on the
                                    // same tick, it sells the remainder. Success zeroes only the
                                    // order record's quantity, and a failure is written to the
                                    // message box.
                                    double stopLoss = (double)stopLossNumericUpDown.Value;
                                    if (rate <= stopLoss)
                                    {

                                        int sellResult = sellOrder("매도주문(손실제한)", itemCode, availableQuantity, curPrice);
                                        if (sellResult == 0)
                                        {
                                            OrderModel orderInfo = Common.orderList.Find(o => o.종목코드.Equals(itemCode));
                                            if (orderInfo != null)
                                            {
                                                orderInfo.매매가능수량 = "0";
                                            }
                                        }else
                                        {
                                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                            CommonFunction.WriteMessage(messageTextBox, "매도주문(손실제한)이 실패하였습니다.");
                                            CommonFunction.WriteMessage(messageTextBox, "[매도주문(손실제한) 실패][" + itemCode + "][" + itemName + "][" + sellResult.ToString() + "]");

                                        }
                                    }
                                }

                            }
                            

                        }

                    }

                }
                
            }
            catch (Exception ex)
            {
                // Parse errors from grid cells, missing columns and order errors all end up here.
                // The rest of the message is skipped, and the error is shown in the message box.
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, string.Format("[Ws_OnMessage]오류가 발생하였습니다.\r\n[{0}]", ex.Message));
            }
        }
    }
}
