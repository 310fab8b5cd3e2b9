/*
 * Loads the Upbit account into two grids: held coins with profit figures and per-coin trading
 * settings, and open orders, plus six summary labels. The two refreshes are guarded by the shared
 * flags isAccount, isAccount2 and isRequestMarket: each returns early unless they are true, and
 * each clears its own flag while it runs. Per-coin settings go around in a loop. Common.orderList
 * is read from the order file at startup, merged into the holdings rows on refresh, then rebuilt
 * from the grid and written back. The same file also handles show and hide masking for the key and
 * token text boxes, which keep their real values in backing fields.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalmeNo
{
    #region MainForm
    /// <summary>
    /// 메인 폼
    /// </summary>
    public partial class MainForm : Form
    {
        #region 계좌정보 가져오기

        /// <summary>
        /// 계좌 미체결 가져오기
        /// </summary>
        private async void requestAccount2()
        {

            // The guards run in this order: login, client object, then the three busy flags. A
            // failed login check shows a warning, and the other checks return silently.
            if (!Common.isLogin)
            {// 로그인 여부 확인
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (upbit == null)
            {
                return;
            }

            /**
             * isAccount(계좌 조회 여부) 이 true 일 경우 가능
             * isAccount2(계좌 미체결 여부) 이 true 일 경우 가능
             * isRequestMarket(마켓 조회 여부) 이 true 일 경우 가능
             */
            if (!isAccount)
            {
                return;
            }

            if (!isAccount2)
            {
                return;
            }

            if (!isRequestMarket)
            {
                return;
            }

            // Waits one second before fetching. The flag checks above run before this wait, and
            // isAccount2 is cleared only after it.
            await Task.Delay(1000);

            try
            {
                // 미체결 가져오기
                isAccount2 = false;
                // The grid is cleared before the fetch, so it stays empty if GetOrderList throws.
                outstandingDataGridView.Rows.Clear();
                foreach (UpbitModel.Order.Response item in upbit.GetOrderList())
                {
                    string uuid = item.uuid; // 주문 번호
                    string 종목코드 = item.market;
                    // An order whose market has no name from getMarketName is left out of the
                    // grid.
                    string 종목명 = getMarketName(종목코드);
                    if (!string.IsNullOrEmpty(종목명))
                    {
                        double 주문수량 = item.volume;
                        double 주문가격 = item.price;
                        double 미체결수량 = item.remaining_volume;
                        string 주문구분 = item.side;
                        DateTime created_at = item.created_at;
                        // Upbit reports "ask" for sell and "bid" for buy. Any other side value is
                        // shown unchanged.
                        if ("ask".Equals(주문구분))
                        {
                            주문구분 = "매도";
                        }
                        else if ("bid".Equals(주문구분))
                        {
                            주문구분 = "매수";
                        }

                        // Every order is inserted at row 0, so the grid lists orders in the
                        // reverse of the order the API returned them.
                        outstandingDataGridView.Rows.Insert(0);
                        outstandingDataGridView["미체결_주문번호", 0].Value = uuid;
                        outstandingDataGridView["미체결_종목코드", 0].Value = 종목코드;
                        outstandingDataGridView["미체결_종목명", 0].Value = 종목명;
                        // Quantities are shown with eight decimals and prices with two. For
                        // example, a volume of 0.5 becomes "0.50000000".
                        outstandingDataGridView["미체결_주문수량", 0].Value = string.Format("{0:F8}", 주문수량);
                        outstandingDataGridView["미체결_주문가격", 0].Value = string.Format("{0:F2}", 주문가격);
                        outstandingDataGridView["미체결_미체결수량", 0].Value = string.Format("{0:F8}", 미체결수량);
                        outstandingDataGridView["미체결_주문구분", 0].Value = 주문구분;
                        outstandingDataGridView["미체결_시간", 0].Value = created_at.ToString("yyyy-MM-dd HH:mm:ss");
                        outstandingDataGridView["미체결_주문취소", 0].Value = "주문취소";
                    }

                }

                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "미체결내역을 조회 하었습니다.");

            }
            catch (Exception exception)
            {
                // Restores the flag after a failure so the next refresh is not blocked. The
                // assignment after the catch restores it on success as well.
                isAccount2 = true;
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, string.Format("[requestAccount2]오류가 발생하였습니다.\r\n[{0}]", exception.Message));
            }
            isAccount2 = true;
        }

        /// <summary>
        /// Finds the holdings row whose code cell equals the given market code, or returns -1. The
        /// loop does not stop at a match, so if a code appears twice the last row wins. It assumes
        /// every row has a code cell value.
        /// </summary>
        private int getStockDataGridViewRow(string 종목코드)
        {
            int ret = -1;
            for (int i = 0; i < stockDataGridView.RowCount; i++)
            {
                if (종목코드.Equals(stockDataGridView["잔고_종목코드", i].Value.ToString()))
                {
                    ret = i;
                }
            }
            return ret;
        }

        /// <summary>
        /// 계좌 정보 가져오기
        /// </summary>
        private async void requestAccount()
        {
            // Guard order is the same as in requestAccount2, but this refresh does not depend on
            // isAccount2.
            if (!Common.isLogin)
            {// 로그인 여부 확인
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (upbit == null)
            {
                return;
            }

            /**
             * isAccount(계좌 조회 여부) 이 true 일 경우 가능
             * isRequestMarket(마켓 조회 여부) 이 true 일 경우 가능
             */
            if (!isAccount)
            {
                return;
            }

            if (!isRequestMarket)
            {
                return;
            }

            await Task.Delay(1000);
            // The loading image is hidden on every exit path: the null-accounts return, the
            // per-coin catch, the outer catch and the final line.
            loadingPictureBox.Show();
            try
            {
                // 업비트 계좌 잔고
                isAccount = false;
                // coinAccountList is rebuilt from scratch and ends up holding only the coins that
                // get a grid row in this pass.
                coinAccountList = new List<string>();
                List<UpbitModel.Accounts.Response> accounts = upbit.GetAccount();
                // A null account list leaves the grid and the labels unchanged, restores the busy
                // flag and stops.
                if (accounts == null)
                {
                    isAccount = true;
                    loadingPictureBox.Hide();
                    return;
                }

                // Removes rows for coins no longer in the account. It walks from the bottom so
                // that RemoveAt does not shift the rows still to be checked. Grid codes carry the
                // Common.COMMON_MARKET prefix and a dash, which are stripped so the code compares
                // with the bare currency name.
                if (stockDataGridView.RowCount > 0)
                {
                    for (int i = stockDataGridView.RowCount - 1; i >= 0; i--)
                    {
                        string 종목코드 = stockDataGridView["잔고_종목코드", i].Value.ToString();
                        종목코드 = 종목코드.Replace(Common.COMMON_MARKET + "-", "");
                        if (accounts.Find(o => o.currency.Equals(종목코드)) == null)
                        {
                            stockDataGridView.Rows.RemoveAt(i);
                        }
                    }
                }

                // amount1 is the cash balance, amount3 the total purchase cost, amount4 the total
                // profit or loss, and amount5 the total valuation. amount2 and amount6 are derived
                // after the loop.
                int stockRow = 0;
                int idx = 1;
                double amount1 = 0;
                double amount2 = 0;
                double amount3 = 0;
                double amount4 = 0;
                double amount5 = 0;
                double amount6 = 0;
                foreach (UpbitModel.Accounts.Response item in accounts)
                {
                    // Each coin has its own try, so one bad entry is logged to the console and
                    // skipped while the rest of the loop continues.
                    try
                    {
                        // The KRW row is the cash balance, with the cash locked in open buy orders.
                        // It only feeds amount1 and never gets a grid row.
                        if ("KRW".Equals(item.currency))
                        {
                            amount1 = double.Parse(item.balance) + double.Parse(item.locked);
                            continue;
                        }

                        string 종목코드 = Common.COMMON_MARKET + "-" + item.currency;
                        string 종목명 = getMarketName(종목코드);
                        // Coins without a market name, or with a zero ticker price below, are
                        // logged and skipped. Their existing grid row, if any, is not updated or
                        // removed in this pass.
                        if (string.IsNullOrEmpty(종목명))
                        {
                            // 자동매매에서 지원하지 않는 코인
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "자동매매가 지원되지 않는 종목 입니다.(1)");
                            CommonFunction.WriteMessage(messageTextBox, "[미지원보유자산][" + item.currency + "]");
                            continue;
                        }
                        double 현재가 = getTicker(종목코드).trade_price;
                        if (현재가 == 0)
                        {
                            // 자동매매에서 지원하지 않는 코인
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "자동매매가 지원되지 않는 종목 입니다.(2)");
                            CommonFunction.WriteMessage(messageTextBox, "[미지원보유자산][" + item.currency + "]");
                            continue;
                        }
                        double 매입가 = Double.Parse(item.avg_buy_price);
                        // Balance and locked are added as decimals and only then converted to
                        // double for the money figures.
                        decimal 가능수량 = decimal.Parse(item.balance);
                        decimal 미체결 = decimal.Parse(item.locked);
                        decimal 보유수량 = 가능수량 + 미체결;
                        double 평가금액 = 현재가 * (double)보유수량;
                        double 매입금액 = 매입가 * (double)보유수량;
                        // Return is measured against the average buy price. For example, a current
                        // price of 110 and a buy price of 100 give 100 * (10 / 100) = 10.00.
                        double 수익률 = 100 * ((현재가 - 매입가) / 매입가);
                        double 평가손익 = 평가금액 - 매입금액;
                        // Only coins that reach this point feed the totals. Skipped coins add
                        // nothing to amount3, amount4 or amount5.
                        amount3 = amount3 + 매입금액;
                        amount4 = amount4 + 평가손익;
                        amount5 = amount5 + 평가금액;

                        // 계좌 보유 종목에 추가
                        coinAccountList.Add(종목코드);
                        ItemInfo 종목;

                        종목 = new ItemInfo(종목코드, 종목명);
                        buyItemList.Add(종목);

                        // These defaults apply to a coin with no saved settings: "신규매수" as its
                        // type, zero counters and rates, and an empty forced-liquidation time.
                        string 구분 = "신규매수";
                        string 분할매수횟수 = "0";
                        string 분할매도횟수 = "0"; // OrderModel list 에 있을 경우 조회 해서 가져온다.
                        string 분할매수횟수이익 = "0"; // OrderModel list 에 있을 경우 조회 해서 가져온다.
                        string 분할매도횟수손실 = "0"; // OrderModel list 에 있을 경우 조회 해서 가져온다.
                        string 목표수익율 = "0";
                        string 스탑기준율 = "0";
                        string 목표수익율손실 = "0"; // OrderModel list 에 있을 경우 조회 해서 가져온다.
                        string 스탑기준율손실 = "0"; // OrderModel list 에 있을 경우 조회 해서 가져온다.
                        string 매매가능수량 = "0";
                        string 강제청산 = "";
                        string 트레이딩뷰매수횟수 = "0"; // OrderModel list 에 있을 경우 조회 해서 가져온다.

                        // Saved settings are matched by full market code. A match replaces every
                        // default, and the checks below turn empty values back into "0".
                        OrderModel order = Common.orderList.Find(o => o.종목코드.Equals(종목코드));
                        if (order != null)
                        {
                            구분 = order.구분;
                            분할매수횟수 = order.분할매수횟수;
                            분할매도횟수 = order.분할매도횟수;
                            분할매수횟수이익 = order.분할매수횟수이익;
                            분할매도횟수손실 = order.분할매도횟수손실;
                            목표수익율 = order.목표수익율;
                            스탑기준율 = order.스탑기준율;
                            목표수익율손실 = order.목표수익율손실;
                            스탑기준율손실 = order.스탑기준율손실;
                            매매가능수량 = order.매매가능수량;
                            강제청산 = order.강제청산;
                            트레이딩뷰매수횟수 = order.트레이딩뷰매수횟수;
                        }

                        if (string.IsNullOrEmpty(분할매도횟수))
                        {
                            분할매도횟수 = "0";
                        }

                        if (string.IsNullOrEmpty(분할매수횟수이익))
                        {
                            분할매수횟수이익 = "0";
                        }

                        if (string.IsNullOrEmpty(분할매도횟수손실))
                        {
                            분할매도횟수손실 = "0";
                        }

                        if (string.IsNullOrWhiteSpace(목표수익율손실))
                        {
                            목표수익율손실 = "0";
                        }

                        if (string.IsNullOrWhiteSpace(스탑기준율손실))
                        {
                            스탑기준율손실 = "0";
                        }

                        if (string.IsNullOrEmpty(매매가능수량))
                        {
                            매매가능수량 = "0";
                        }

                        if (string.IsNullOrWhiteSpace(트레이딩뷰매수횟수))
                        {
                            트레이딩뷰매수횟수 = "0";
                        }

                        // An empty forced-liquidation time is filled in only here. With the
                        // time-sell box checked and a value of 30, a refresh at 10:00:00 gives
                        // "…10:30:00". Otherwise "-" is stored, and because it is not empty it is
                        // kept on later refreshes once saved.
                        if (string.IsNullOrEmpty(강제청산))
                        {
                            if (timeSellCheckBox.Checked)
                            {
                                DateTime nextSellTime = DateTime.Now.AddMinutes((double)timeSellNumericUpDown.Value);
                                강제청산 = nextSellTime.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            else
                            {
                                강제청산 = "-";
                            }
                        }


                        idx = stockRow - 1;

                        // A coin already in the grid keeps its row and has it overwritten. A new
                        // coin gets a fresh row inserted at the top.
                        int findIdx = getStockDataGridViewRow(종목코드);
                        if (findIdx == -1)
                        {
                            idx = 0;
                            stockDataGridView.Rows.Insert(idx);
                        }
                        else
                        {
                            idx = findIdx;
                        }

                        // 매도제외 종목 표시
                        AutoConfigModel exceptItem = Common.autoConfigList.Find(o => o.구분.Equals("매도제외") && o.종목코드.Equals(종목코드));
                        // The sell-exclusion check box is only ever set to true here. A coin
                        // dropped from the exclusion list keeps its earlier tick.
                        if (exceptItem != null)
                        {
                            stockDataGridView["잔고_매도제외", idx].Value = true;
                        }

                        stockDataGridView["잔고_구분", idx].Value = 구분;
                        stockDataGridView["잔고_종목명", idx].Value = 종목명; // 종목명
                        stockDataGridView["잔고_분할매수횟수", idx].Value = 분할매수횟수;
                        stockDataGridView["잔고_수익률", idx].Value = String.Format("{0:F2}", 수익률);
                        stockDataGridView["잔고_목표수익율", idx].Value = 목표수익율;
                        stockDataGridView["잔고_스탑기준율", idx].Value = 스탑기준율;
                        // The price format drops trailing zeros and shows at most eight decimals,
                        // with thousands separators. For example, 1234.5 becomes "1,234.5".
                        stockDataGridView["잔고_현재가", idx].Value = String.Format("{0:#,##0.########}", 현재가);
                        stockDataGridView["잔고_매입가", idx].Value = String.Format("{0:#,##0.########}", 매입가); // 평단가
                        stockDataGridView["잔고_보유수량", idx].Value = String.Format("{0:F8}", 보유수량); // 보유수량
                        stockDataGridView["잔고_미체결", idx].Value = String.Format("{0:F8}", 미체결);
                        stockDataGridView["잔고_가능수량", idx].Value = String.Format("{0:F8}", 가능수량);
                        stockDataGridView["잔고_종목코드", idx].Value = 종목코드;
                        stockDataGridView["잔고_평가손익", idx].Value = String.Format("{0:F0}", 평가손익); // 손익금
                        stockDataGridView["잔고_분할매도횟수", idx].Value = 분할매도횟수;
                        stockDataGridView["잔고_분할매수횟수이익", idx].Value = 분할매수횟수이익;
                        stockDataGridView["잔고_분할매도횟수손실", idx].Value = 분할매도횟수손실;
                        stockDataGridView["잔고_트레이딩뷰매수횟수", idx].Value = 트레이딩뷰매수횟수;
                        stockDataGridView["잔고_목표수익율손실", idx].Value = 목표수익율손실;
                        stockDataGridView["잔고_스탑기준율손실", idx].Value = 스탑기준율손실;
                        stockDataGridView["잔고_매도", idx].Value = "매도";
                        stockDataGridView["잔고_매수", idx].Value = "매수";
                        stockDataGridView["잔고_평가금액", idx].Value = String.Format("{0:N0}", 평가금액);
                        stockDataGridView["잔고_매입금액", idx].Value = String.Format("{0:N0}", 매입금액);
                        stockDataGridView["잔고_강제청산", idx].Value = 강제청산;

                        // Profit is shown in red, loss in blue, and zero in black. The return
                        // column below follows the same rule.
                        if (평가손익 > 0)
                        {
                            stockDataGridView["잔고_평가손익", idx].Style.ForeColor = Color.FromArgb(255, 255, 0, 0);
                        }
                        else if (평가손익 < 0)
                        {
                            stockDataGridView["잔고_평가손익", idx].Style.ForeColor = Color.FromArgb(255, 0, 0, 255);
                        }
                        else
                        {
                            stockDataGridView["잔고_평가손익", idx].Style.ForeColor = Color.FromArgb(255, 0, 0, 0);
                        }

                        if (수익률 > 0)
                        {
                            stockDataGridView["잔고_수익률", idx].Style.ForeColor = Color.FromArgb(255, 255, 0, 0);
                        }
                        else if (수익률 < 0)
                        {
                            stockDataGridView["잔고_수익률", idx].Style.ForeColor = Color.FromArgb(255, 0, 0, 255);
                        }
                        else
                        {
                            stockDataGridView["잔고_수익률", idx].Style.ForeColor = Color.FromArgb(255, 0, 0, 0);
                        }

                        // The type cell's background marks the strategy: gray for trailing, yellow
                        // for split buy, aqua for split sell, white for anything else.
                        if (구분.Equals("트레일링"))
                        {
                            stockDataGridView["잔고_구분", idx].Style.BackColor = Color.LightGray;
                        }
                        else if (구분.Equals("분할매수"))
                        {
                            stockDataGridView["잔고_구분", idx].Style.BackColor = Color.Yellow;
                        }
                        else if (구분.Equals("분할매도"))
                        {
                            stockDataGridView["잔고_구분", idx].Style.BackColor = Color.Aqua;
                        }
                        else
                        {
                            stockDataGridView["잔고_구분", idx].Style.BackColor = Color.White;
                        }

                        // Only the first entry for this coin is removed from buyWaterItemList,
                        // because of the break. The two lists below drop every match.
                        for (int k = 0; k < buyWaterItemList.Count; k++)
                        {
                            ItemInfo info = buyWaterItemList[k];
                            if (종목코드.Equals(info.itemCode))
                            {
                                buyWaterItemList.RemoveAt(k);
                                break;
                            }
                        }
                        // The rise-buy and loss-sell block lists are released the same way, so
                        // their next stage can run after the refresh.
                        buyWaterUpItemList.RemoveAll(o => 종목코드.Equals(o.itemCode));
                        divideLossItemList.RemoveAll(o => 종목코드.Equals(o.itemCode));
                    }
                    catch (Exception ex2)
                    {
                        loadingPictureBox.Hide();
                        Console.WriteLine("-------------------------------------------");
                        Console.WriteLine(string.Format("[requestAccount]오류가 발생하였습니다.(1)\r\n[{0}]", ex2.Message));
                    }
                }

                // amount2 is cash plus valuation, and amount6 is total profit over total cost. For
                // example, cash of 200,000 and a valuation of 1,050,000 give 1,250,000. Profit of
                // 50,000 on a cost of 1,000,000 gives 5.00. A zero cost gives 0 instead of
                // dividing by zero.
                amount2 = amount1 + amount5;
                amount6 = amount3 == 0 ? 0 : (amount4 / amount3) * 100;
                amountLabel1.Text = string.Format("{0:N0}", amount1);
                amountLabel2.Text = string.Format("{0:N0}", amount2);
                amountLabel3.Text = string.Format("{0:N0}", amount3);
                amountLabel4.Text = string.Format("{0:N0}", amount4);
                amountLabel5.Text = string.Format("{0:N0}", amount5);
                amountLabel6.Text = string.Format("{0:F2}", amount6);

                // The count is of grid rows, which can include rows kept for coins skipped above.
                totalStockCountLabel.Text = stockDataGridView.RowCount.ToString();

                // The success-only steps follow. On an exception the catch below sets isAccount
                // back to true, so later refreshes still run.
                isAccountFirst = false;

                // Writes the refreshed grid back to Common.orderList and the order file, so the
                // settings merged above are persisted before the flag is released.
                saveOrderList();

                // isAccount goes back to true here, or in the catch after an error. It is reset
                // before the try, so while a refresh runs, any other call returns early, which
                // prevents overlapping refreshes.
                isAccount = true;
                // The socket is requested only after a refresh succeeds.
                getWebSocket();
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "계좌정보, 보유자산 정보를 조회 하었습니다.");

            }
            catch (Exception exception)
            {
                isAccount = true;
                loadingPictureBox.Hide();
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, string.Format("[requestAccount]오류가 발생하였습니다.(2)\r\n[{0}]", exception.Message));
            }
            loadingPictureBox.Hide();
        }

        #endregion
        /// <summary>
        /// 계좌정보,미체결목록 셀 선택시 계좌 정보 및 미체결 정보 요청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void account_SelectionChanged(object sender, EventArgs e)
        {
            // Both refreshes start together. Each awaits its one-second delay first, so both pass
            // their flag checks before either clears its own flag.
            requestAccount();
            requestAccount2();
        }

        /// <summary>
        /// login 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loginButton_Click(object sender, EventArgs e)
        {
            loginUpbit();
        }

        /// <summary>
        /// 계좌조회 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void requestAccount_Click(object sender, EventArgs e)
        {
            // Forcing all three flags to true lets a manual refresh run even if a flag was left
            // false, then starts both refreshes.
            isAccount = true;
            isAccount2 = true;
            isRequestMarket = true;
            requestAccount();
            requestAccount2();
        }

        /// <summary>
        /// 현재 설정되어 있는 종목매수|| 손절 || 강제청산 설정 저장
        /// 계좌조회시 저장이 되지만 계좌조회전에 먼저 저장해야됨
        /// </summary>
        private void saveOrderList()
        {
            // The grid is the source of truth here: the list is cleared and rebuilt row by row, so
            // rows removed from the grid lose their saved settings. If any row throws partway
            // through, the list keeps only the rows read so far and the file is not written.
            try
            {
                Common.orderList.Clear();

                for (int i = 0; i < stockDataGridView.RowCount; i++)
                {
                    // Type, code, split-buy count, target rate and stop rate are read without a
                    // null fallback. The newer columns fall back to "0".
                    string 구분 = stockDataGridView["잔고_구분", i].Value.ToString();
                    string 종목코드 = stockDataGridView["잔고_종목코드", i].Value.ToString();
                    string 분할매수횟수 = stockDataGridView["잔고_분할매수횟수", i].Value.ToString();
                    string 분할매도횟수 = (stockDataGridView["잔고_분할매도횟수", i].Value ?? "0").ToString();
                    string 분할매수횟수이익 = (stockDataGridView["잔고_분할매수횟수이익", i].Value ?? "0").ToString();
                    string 분할매도횟수손실 = (stockDataGridView["잔고_분할매도횟수손실", i].Value ?? "0").ToString();
                    string 트레이딩뷰매수횟수 = (stockDataGridView["잔고_트레이딩뷰매수횟수", i].Value ?? "0").ToString();
                    string 목표수익율 = stockDataGridView["잔고_목표수익율", i].Value.ToString();
                    string 스탑기준율 = stockDataGridView["잔고_스탑기준율", i].Value.ToString();
                    string 목표수익율손실 = (stockDataGridView["잔고_목표수익율손실", i].Value ?? "0").ToString();
                    string 스탑기준율손실 = (stockDataGridView["잔고_스탑기준율손실", i].Value ?? "0").ToString();
                    // The tradable quantity is taken from the available-quantity column, with any
                    // thousands commas stripped so it stays a plain number string.
                    string 매매가능수량 = stockDataGridView["잔고_가능수량", i].Value?.ToString() ?? "";
                    string 강제청산 = stockDataGridView["잔고_강제청산", i].Value?.ToString() ?? "";

                    if (!string.IsNullOrEmpty(매매가능수량))
                    {
                        매매가능수량 = 매매가능수량.Replace(",", "");
                    }

                    OrderModel item = new OrderModel(구분, 종목코드, 분할매수횟수, 분할매도횟수 ?? "", 목표수익율, 스탑기준율, 매매가능수량, 강제청산, 트레이딩뷰매수횟수, 분할매수횟수이익, 분할매도횟수손실, 목표수익율손실, 스탑기준율손실);

                    Common.orderList.Add(item);
                }

                // The whole list is written as a JSON array of OrderModel, which is the format
                // loadOrder reads back.
                String OrderList = JsonConvert.SerializeObject(Common.orderList);

                CommonFunction.WriteFile(Constants.ORDER_FILE_PATH, OrderList);
            }
            catch (Exception ex)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, string.Format("[saveOrderList]오류가 발생하였습니다.\r\n[{0}]", ex.Message));
            }
        }

        /// <summary>
        /// 종목설정정보 저장        
        /// </summary>
        private void saveOrder()
        {
            try
            {
                // Unlike saveOrderList, this writes Common.orderList as it stands, without reading
                // the grid.
                String OrderList = JsonConvert.SerializeObject(Common.orderList);

                CommonFunction.WriteFile(Constants.ORDER_FILE_PATH, OrderList);
            }
            catch (Exception ex)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, string.Format("[saveOrder]오류가 발생하였습니다.\r\n[{0}]", ex.Message));
            }
        }

        /// <summary>
        /// 저장된 종목설정정보 불러오기
        /// </summary>
        private void loadOrder()
        {
            // An empty or missing file leaves Common.orderList untouched. Otherwise the list is
            // replaced by the file contents.
            string jsonData = CommonFunction.ReadFile(Constants.ORDER_FILE_PATH);
            if (!string.IsNullOrEmpty(jsonData))
            {
                Common.orderList.Clear();

                OrderModel[] list = JsonConvert.DeserializeObject<OrderModel[]>(jsonData);

                for (int i = 0; i < list.Length; i++)
                {
                    // Counter and loss-rate fields that are missing from older saved entries come
                    // back as "0". Target rate, stop rate, tradable quantity and
                    // forced-liquidation time are copied as they are, and requestAccount fills in
                    // a missing forced-liquidation time.
                    OrderModel item = new OrderModel(list[i].구분,
                        list[i].종목코드,
                        list[i].분할매수횟수 ?? "0",
                        list[i].분할매도횟수 ?? "0",
                        list[i].목표수익율,
                        list[i].스탑기준율,
                        list[i].매매가능수량,
                        list[i].강제청산,
                        list[i].트레이딩뷰매수횟수 ?? "0",
                        list[i].분할매수횟수이익 ?? "0",
                        list[i].분할매도횟수손실 ?? "0",
                        list[i].목표수익율손실 ?? "0",
                        list[i].스탑기준율손실 ?? "0");

                    Common.orderList.Add(item);
                }
            }
        }

        #region UI events handlers

        // ───── 민감 필드 보기/숨기기 ─────

        private void ApplyKeyMask(TextBox tb, Button btn, string value, bool visible, int showStart = 0, int showEnd = 0)
        {
            // An empty value is never masked. With no value to show, the box stays editable and is
            // blanked, and the button offers to hide it.
            if (visible || string.IsNullOrEmpty(value))
            {
                tb.ReadOnly = false;
                tb.Text = visible ? value : "";
                tb.ForeColor = SystemColors.WindowText;
                btn.Text = "숨기기";
            }
            else
            {
                // Masked boxes are read-only and gray, showing the value through GetMaskedValue
                // with the given number of leading and trailing characters left visible.
                tb.ReadOnly = true;
                tb.Text = CommonFunction.GetMaskedValue(value, showStart, showEnd);
                tb.ForeColor = Color.Gray;
                btn.Text = "보기";
            }
        }

        /// <summary>
        /// Copies text back to the backing fields only from editable boxes. A read-only box holds
        /// masked text, and copying it would overwrite the real value.
        /// </summary>
        private void SyncVisibleKeyValues()
        {
            if (!upbitAccessKeyTextBox.ReadOnly) _accessKeyValue = upbitAccessKeyTextBox.Text;
            if (!upbitSecretKeyTextBox.ReadOnly) _secretKeyValue = upbitSecretKeyTextBox.Text;
            if (!telegramTokenTextBox.ReadOnly) _tokenValue = telegramTokenTextBox.Text;
            if (!telegramChatIdTextBox.ReadOnly) _chatIdValue = telegramChatIdTextBox.Text;
            if (!approveKeyTextBox.ReadOnly) _approveKeyValue = approveKeyTextBox.Text;
        }

        private void btnViewApproveKey_Click(object sender, EventArgs e)
        {
            // The edits are captured while the box is editable, shown or empty. While the box is
            // masked, its text is not the real value.
            if (!approveKeyTextBox.ReadOnly) _approveKeyValue = approveKeyTextBox.Text;
            _approveKeyVisible = !_approveKeyVisible;
            // The approve key keeps its first three characters visible when masked.
            ApplyKeyMask(approveKeyTextBox, btnViewApproveKey, _approveKeyValue, _approveKeyVisible, showStart: 3);
        }

        private void btnViewAccessKey_Click(object sender, EventArgs e)
        {
            if (!upbitAccessKeyTextBox.ReadOnly) _accessKeyValue = upbitAccessKeyTextBox.Text;
            _accessKeyVisible = !_accessKeyVisible;
            // The access key keeps its first eight characters visible when masked.
            ApplyKeyMask(upbitAccessKeyTextBox, btnViewAccessKey, _accessKeyValue, _accessKeyVisible, showStart: 8);
        }

        private void btnViewSecretKey_Click(object sender, EventArgs e)
        {
            if (!upbitSecretKeyTextBox.ReadOnly) _secretKeyValue = upbitSecretKeyTextBox.Text;
            _secretKeyVisible = !_secretKeyVisible;
            // The secret key uses the default counts of zero, so none of its characters are left
            // visible by choice.
            ApplyKeyMask(upbitSecretKeyTextBox, btnViewSecretKey, _secretKeyValue, _secretKeyVisible);
        }

        private void btnViewToken_Click(object sender, EventArgs e)
        {
            if (!telegramTokenTextBox.ReadOnly) _tokenValue = telegramTokenTextBox.Text;
            _tokenVisible = !_tokenVisible;
            // The token keeps its first ten characters visible when masked.
            ApplyKeyMask(telegramTokenTextBox, btnViewToken, _tokenValue, _tokenVisible, showStart: 10);
        }

        private void btnViewChatId_Click(object sender, EventArgs e)
        {
            if (!telegramChatIdTextBox.ReadOnly) _chatIdValue = telegramChatIdTextBox.Text;
            _chatIdVisible = !_chatIdVisible;
            // The chat ID keeps its last four characters visible when masked, not its first ones.
            ApplyKeyMask(telegramChatIdTextBox, btnViewChatId, _chatIdValue, _chatIdVisible, showEnd: 4);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            saveConfig();
        }

        #endregion
    }
    #endregion
}
