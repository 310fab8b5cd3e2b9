/*
 * Handles the order and settings side of the main trading form. timer1_Tick refreshes the account
 * summary labels from the balance grid on every tick and runs the daily buy reset and the daily
 * full sell at their configured times. On even seconds it also force-sells positions whose
 * deadline has passed and cancels pending orders that waited too long. Orders go through buyOrder,
 * sellOrder and cancelOrder, which return 0 or 1 and, on success, record the event through
 * insertAutoDataGridView. Buy and exclusion entries live in Common.autoConfigList, are written
 * whole as JSON to AUTO_FILE_PATH and are redrawn by setupDataList. License and version checks run
 * asynchronously and fill status labels.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using System.Net.Http;
using System.Web;
using System.Security.Cryptography;
using static DalmeNo.UpbitModel;
using System.Diagnostics;

namespace DalmeNo
{
    public partial class MainForm : Form
    {
        // 2023-02-09 day sell
        void daySellStop()
        {
            // Returns at once while isAccount is false; accountTimer_Tick and timer1_Tick are what
            // set it to true.
            if (!isAccount) { return; }

            // 1)전일자본금 + 총평가금액
            // 2)당일자본금 + 총평가금액
            // 3)매입금액
            // 4)당일손익금
            // 5)총평가금액
            // 6)당일손익률
            double 전일자본금 = double.Parse(amountLabel1.Text.ToString().Replace(",", ""));
            double 전일자본금2 = 0;
            double 매입금액 = 0;
            double 당일손익금 = 0;
            double 총평가금액 = 0;
            double 당일손익률 = 0;

            // Sums the three money columns over every balance row, stripping the commas added by
            // N0 display formatting before parsing.
            for (int i = 0; i < stockDataGridView.RowCount; i++)
            {
                double amount = double.Parse(stockDataGridView["잔고_평가금액", i].Value.ToString().Replace(",", ""));
                double profit = double.Parse(stockDataGridView["잔고_평가손익", i].Value.ToString().Replace(",", ""));
                double buy = double.Parse(stockDataGridView["잔고_매입금액", i].Value.ToString().Replace(",", ""));
                매입금액 += buy;
                당일손익금 += profit;
                총평가금액 += amount;
            }
            // Starting capital plus the value of holdings, e.g. 5,000,000 plus 1,200,000 gives
            // 6,200,000.
            전일자본금2 = 전일자본금 + 총평가금액;

            // The guard keeps the rate at 0 for an empty grid or a zero purchase total instead of
            // dividing by zero; e.g. profit 25,000 on 1,000,000 bought shows as 2.50 after F2
            // formatting.
            if (당일손익금 != 0 && 매입금액 != 0)
            {
                당일손익률 = 당일손익금 / 매입금액 * 100;
            }
            amountLabel1.Text = string.Format("{0:N0}", 전일자본금);
            amountLabel2.Text = string.Format("{0:N0}", 전일자본금2);
            amountLabel3.Text = string.Format("{0:N0}", 매입금액);
            amountLabel4.Text = string.Format("{0:N0}", 당일손익금);
            amountLabel5.Text = string.Format("{0:N0}", 총평가금액);
            amountLabel6.Text = string.Format("{0:F2}", 당일손익률);

            // A second pass recomputes the same profit sum and overwrites amountLabel4 with it.
            double 당일손익금2 = 0;
            for (int i = 0; i < stockDataGridView.RowCount; i++)
            {
                double profit = double.Parse(stockDataGridView["잔고_평가손익", i].Value.ToString().Replace(",", ""));
                당일손익금2 += profit;
            }
            amountLabel4.Text = string.Format("{0:N0}", 당일손익금2);
            // temp_yesamount reads back the label just written, so it equals 당일손익금2 rounded to
            // whole units and the test below is in effect the sign of the summed profit: red for
            // zero or gain, blue for loss.
            double temp_yesamount = double.Parse(amountLabel4.Text.Replace(",", ""));

            if (당일손익금2 + temp_yesamount >= 0)
            {
                amountLabel4.ForeColor = Color.Red;
                amountLabel6.ForeColor = Color.Red;
            }
            else
            {
                amountLabel4.ForeColor = Color.Blue;
                amountLabel6.ForeColor = Color.Blue;
            }
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Parenting to the form makes Location relative to its client area, so the 64x64 box
            // is centred; for an 800x600 client it lands at (368, 268).
            loadingPictureBox.Parent = this;
            loadingPictureBox.Image = null;                       // 아이콘 이미지 제거 (스피너 그림만)
            loadingPictureBox.BackColor = SystemColors.Control;   // 배경 강제
            loadingPictureBox.SizeMode = PictureBoxSizeMode.Normal;
            loadingPictureBox.Size = new Size(64, 64);

            loadingPictureBox.Location = new Point(
                (this.ClientSize.Width - loadingPictureBox.Width) / 2,
                (this.ClientSize.Height - loadingPictureBox.Height) / 2
            );

            // Brings the spinner above any other controls on the form so it is not hidden behind
            // them.
            loadingPictureBox.BringToFront();
            SetupSpinner();      // ← 초기 프레임 만들고
            DrawSpinnerFrame();  // ← 첫 프레임 즉시 표시
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {       
        }

        /// <summary>
        /// Tracks whether tooltips are on. It starts true, so the first CheckedChanged turns them
        /// off.
        /// </summary>
        private bool _toolTipEnabled = true;
        private void toolTipShowCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is flipped on every CheckedChanged, whether the change came from a click or
            // from code, rather than being read from Checked.
            _toolTipEnabled = !_toolTipEnabled;
            toolTip1.Active = _toolTipEnabled;
            toolTipShowCheckBox.Text = _toolTipEnabled ? "도움말 ON" : "도움말 OFF";
           
            // 테두리 색상/굵기도 같이 바꾸기
            toolTipShowCheckBox.FlatAppearance.BorderColor =
                _toolTipEnabled ? Color.FromArgb(80, 130, 190)   // ON → 파랑
                                : Color.FromArgb(140, 140, 140); // OFF → 회색

            toolTipShowCheckBox.FlatAppearance.BorderSize = _toolTipEnabled ? 2 : 1;
           
        }

        /// <summary>
        /// Puts one order event at the top of autoDataGridView, writes the same fields to
        /// messageTextBox and passes them as a single text to sendTelegramMessage. buyOrder,
        /// sellOrder and cancelOrder call it only after a request succeeds.
        /// </summary>
        private void insertAutoDataGridView(string 구분, string 종목코드, string 종목명, double 단가, decimal 수량, double 금액)
        {
            // Inserting at index 0 keeps the newest event first, and every cell write below
            // targets row 0.
            this.autoDataGridView.Rows.Insert(0);
            this.autoDataGridView["자동_구분", 0].Value = 구분;
            this.autoDataGridView["자동_시간", 0].Value = DateTime.Now.ToString("HH:mm:ss");

            this.autoDataGridView["자동_종목명", 0].Value = 종목명;
            this.autoDataGridView["자동_종목코드", 0].Value = 종목코드;
            // The grid shows price in G8, quantity with 8 decimals and amount rounded to whole
            // units, while the log and message use two decimals for price and amount; e.g. price
            // 0.00012345 appears as 0.00012345 in the grid but 0.00 in the log.
            this.autoDataGridView["자동_단가", 0].Value = string.Format("{0:G8}", 단가);
            this.autoDataGridView["자동_수량", 0].Value = string.Format("{0:F8}", 수량);
            this.autoDataGridView["자동_금액", 0].Value = string.Format("{0:N0}", 금액);

            CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(this.messageTextBox, "[구분]" + 구분);
            CommonFunction.WriteMessage(this.messageTextBox, "[종목코드]" + 종목코드);
            CommonFunction.WriteMessage(this.messageTextBox, "[종목명]" + 종목명);
            CommonFunction.WriteMessage(this.messageTextBox, "[주문수량]" + string.Format("{0:F8}", 수량));
            CommonFunction.WriteMessage(this.messageTextBox, "[주문단가]" + string.Format("{0:F2}", 단가) + " 원");
            CommonFunction.WriteMessage(this.messageTextBox, "[주문금액]" + string.Format("{0:F2}", 금액) + " 원");

            string sendText = "";
            sendText += "[구분]" + 구분 + "\n";
            sendText += "[종목코드]" + 종목코드 + "\n";
            sendText += "[종목명]" + 종목명 + "\n";
            sendText += "[주문수량]" + string.Format("{0:F8}", 수량) + "\n";
            sendText += "[주문단가]" + string.Format("{0:F2}", 단가) + " 원\n";
            sendText += "[주문금액]" + string.Format("{0:F2}", 금액) + " 원\n";

            // 수익률 정보를 찾는다.
            string 수익률 = "";
            // Any 구분 containing 매도, such as 시장가매도, 매도취소 or 매도주문(강제청산), is coloured red and takes
            // its rate from the first balance row with the same code.
            if (구분.Contains("매도"))
            {
                this.autoDataGridView["자동_구분", 0].Style.ForeColor = Color.Red;

                for (int i = 0; i < stockDataGridView.RowCount; i++)
                {
                    // 종목코드가 같은 잔고 정보가 있다면
                    if (종목코드.Equals(stockDataGridView["잔고_종목코드", i].Value.ToString()))
                    {
                        // 잔고정보의 수익률을 읽는다.
                        수익률 = stockDataGridView["잔고_수익률", i].Value.ToString();
                        break;
                    }
                }
            }
            // A buy, a buy cancel, a sell with no matching balance row or a row with an empty rate
            // cell all record 0 as the rate.
            if (!String.IsNullOrEmpty(수익률))
            {
                this.autoDataGridView["자동_수익률", 0].Value = 수익률;
                CommonFunction.WriteMessage(this.messageTextBox, "[수익률]" + 수익률);
                sendText += "[수익률]" + 수익률 + "\n";
            }
            else
            {
                수익률 = "0";
                this.autoDataGridView["자동_수익률", 0].Value = 수익률;
                CommonFunction.WriteMessage(this.messageTextBox, "[수익률]" + 수익률);
                sendText += "[수익률]" + 수익률 + "\n";
            }
            this.autoDataGridView.ClearSelection();

            sendTelegramMessage(sendText);
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            // A new UpdateForm is made on each click, and ShowDialog holds this handler until the
            // user closes it.
            this.updateForm = new UpdateForm();   // 폼 클래스
            this.updateForm.StartPosition = FormStartPosition.CenterParent;
            this.updateForm.ShowDialog();
        }

        private void manualButton_Click(object sender, EventArgs e)
        {            
            string weburl = "https://manual.example/book"; // 접속하고자 하는 URL
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = weburl;
            // UseShellExecute lets the operating system open the address with its default handler
            // instead of trying to run it as an executable.
            info.UseShellExecute = true;
            Process.Start(info);
        }

        private void allSellStockButton_Click(object sender, EventArgs e)
        {
            // Two guards apply: the login flag, which shows a warning, and a created upbit client,
            // whose absence returns silently.
            if (!Common.isLogin)
            {
                // CenterWinDialog hooks the placement of the message box for the life of the using
                // block and removes the hook when disposed.
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (this.upbit == null) { return; }

            // 3)전체종목매도
            allSellStock("전체종목매도");
            // The log and notice are written after allSellStock returns, whatever it did.
            CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(this.messageTextBox, "전체종목매도가 실행되었습니다.");
            this.sendTelegramMessage("전체종목매도가 실행되었습니다. ");
        }

        private void outstandingDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 0:취소
            if (e.ColumnIndex == 0 && e.RowIndex != -1)
            {
                // Reaching here means the cancel column (index 0) was clicked on a data row; the
                // header row, RowIndex -1, is ignored.
                int row = e.RowIndex;

                string 종목코드 = outstandingDataGridView["미체결_종목코드", row].Value.ToString();
                string 종목명 = outstandingDataGridView["미체결_종목명", row].Value.ToString();
                decimal 미체결수량 = decimal.Parse(outstandingDataGridView["미체결_미체결수량", row].Value.ToString().Replace(",", ""));
                double 주문가격 = double.Parse(outstandingDataGridView["미체결_주문가격", row].Value.ToString().Replace(",", ""));
                string 주문번호 = outstandingDataGridView["미체결_주문번호", row].Value.ToString();

                // The row leaves the grid only when cancelOrder returns 0; on failure it stays, so
                // the cancel can be clicked again.
                if (this.cancelOrder(주문번호, "수동주문취소", 종목코드, 미체결수량, 주문가격) == 0)
                {
                    outstandingDataGridView.Rows.RemoveAt(row);
                }
            }
        }

        /// <summary>
        /// Removes every buyItemList entry with a matching itemCode, not just the first.
        /// </summary>
        private void removeBuyItemList(string 종목코드, string 종목명)
        {
            // Walks backwards so that RemoveAt does not shift items not yet visited; a forward
            // loop would skip the element after each removal.
            for (int i = buyItemList.Count - 1; i >= 0; i--)
            {
                ItemInfo itemInfo = buyItemList[i];
                if (종목코드.Equals(itemInfo.itemCode))
                {
                    Console.WriteLine("[removeBuyItemList 빼준다][" + 종목코드 + "][" + 종목명 + "]");
                    buyItemList.RemoveAt(i);
                }
            }
        }

        private void accountTimer_Tick(object sender, EventArgs e)
        {
            // The three refresh flags are raised on every tick, even when trading is off, so the
            // next daySellStop call recomputes the summary.
            isAccount = true;
            isAccount2 = true;
            isRequestMarket = true;
            if (isTrading && searchAccountTermCheckBox.Checked)
            {
                // The period is reapplied from the form on each tick so a changed value takes
                // effect: 3 minutes gives 3 * 60000 = 180000 ms.
                accountTimer.Interval = (int)searchAccountTermNumericUpDown.Value * 60000;
                this.requestAccount();
                this.requestAccount2();
            }            
        }

        private void authTimer_Tick(object sender, EventArgs e)
        {
            // Every tick reruns successVersionCheck, which re-enables buttons and posts the
            // license check again.
            successVersionCheck();
        }

        private bool isSearchFuture = true;
        private bool isAuth = true;
        private bool isAuth2 = true;
        private void timer1_Tick(object sender, EventArgs e)
        {
            string currDate = DateTime.Now.ToString("MM-dd(ddd) HH:mm:ss");
            // nowTime is HHmmss as text, so int.Parse gives e.g. 93015 for 09:30:15; the modulo
            // tests below reduce to minute and second arithmetic.
            string nowTime = DateTime.Now.ToString("HHmmss");
            string nowSecond = DateTime.Now.ToString("ss");
            string allSellTime = this.allSellDateTimePicker.Value.ToString("HH") + this.allSellDateTimePicker.Value.ToString("mm");
            string nowHourMinute = DateTime.Now.ToString("HHmm");
            this.timerLabel.Text = currDate;
            // The buy reset time is the picker's HHmm plus "30". It matches nowTime only at second 30
            // of that minute, so a tick that skips that second misses the reset for the day.
            string buyTime = this.buyTimePicker1.Value.ToString("HH") + this.buyTimePicker1.Value.ToString("mm") + "30";


            // The hour part adds multiples of 10000, so HHmmss % 500 is 0 only when the minute is
            // a multiple of 5 and the second is 00; e.g. 103500 passes and 103530 does not. While
            // trading, this flags an account refresh every five minutes.
            if (this.isTrading && int.Parse(nowTime) % 500 == 0)
            {
                isAccount = true;
                isAccount2 = true;
                isRequestMarket = true;
            }

            // Called on every tick, but it only does work once an account refresh has been
            // flagged.
            daySellStop();

            if (this.buyTimeCheckBox.Checked && buyTime.Equals(nowTime))
            {
                // buyResetItem runs only when the buy time checkbox is on and the clock matches
                // the reset time described above.
                buyResetItem();
            }

            // 전체종목매도
            if (allSellTime.Equals(nowHourMinute) && !nowSecond.Equals("00"))
            {
                // Entered during the configured HHmm minute except its second 00; isAllSell lets
                // only the first such tick sell.
                if (this.isTrading && this.allSellCheckBox.Checked && this.isAllSell)
                {
                    // Clearing isAllSell before selling blocks the rest of that minute. The else
                    // branch resets it on any tick outside the minute or at its second 00, so with
                    // 15:00 set it sells at 15:00:01 and is re-armed from 15:01:00.
                    this.isAllSell = false;
                    allSellStock("당일청산");

                    CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(this.messageTextBox, "당일청산(매일) 프로세스가 실행 되었습니다.");
                    CommonFunction.WriteMessage(this.messageTextBox, "전체종목을 매도합니다.(매도제외 종목은 제외됩니다.)");
                    this.sendTelegramMessage("당일청산(매일) 프로세스가 실행 되었습니다. ");
                    this.sendTelegramMessage("전체종목을 매도합니다.(매도제외 종목은 제외됩니다.)");
                }
            }
            else
            {
                this.isAllSell = true;
            }

            // HHmmss is even exactly when the second is even, because the hour and minute parts
            // are multiples of 100, so everything below runs every other second.
            if (this.isTrading && int.Parse(nowTime) % 2 == 0)
            {
                // 시간손절
                if (this.timeSellCheckBox.Checked)
                {
                    for (int i = 0; i < stockDataGridView.RowCount; i++)
                    {
                        // 잔고_강제청산 holds either - or a deadline in yyyy-MM-dd HH:mm:ss; ParseExact
                        // throws on any other text.
                        string item_status = stockDataGridView["잔고_강제청산", i].Value.ToString();
                        if (!"-".Equals(item_status))
                        {
                            DateTime date1 = DateTime.ParseExact(item_status, "yyyy-MM-dd HH:mm:ss", null);
                            DateTime date2 = DateTime.Now;

                            // Compare returns -1 when the deadline is earlier than now, meaning it
                            // has passed.
                            if (DateTime.Compare(date1, date2) == -1)
                            {
                                string itemCode = stockDataGridView["잔고_종목코드", i].Value.ToString();
                                string itemName = stockDataGridView["잔고_종목명", i].Value.ToString();
                                decimal 주문가능수량 = decimal.Parse(stockDataGridView["잔고_가능수량", i].Value.ToString().Replace(",", ""));
                                double 현재가 = double.Parse(stockDataGridView["잔고_현재가", i].Value.ToString().Replace(",", ""));

                                // Rows whose available quantity is already 0 are skipped, which
                                // keeps a position sold on an earlier tick from being sold again.
                                if (주문가능수량 > 0)
                                {
                                    // This order type is not 시장가매도, so sellOrder uses
                                    // optionSellComboBox to choose between a market and a limit
                                    // sell.
                                    int error = this.sellOrder("매도주문(강제청산)", itemCode, 주문가능수량, 현재가);
                                    if (error == 0)
                                    {
                                        // On success the available quantity is set to "0" both in
                                        // the first matching Common.orderList entry and in the
                                        // grid, so later ticks find nothing to sell until a
                                        // refresh rewrites it.
                                        OrderModel orderInfo = Common.orderList.Find(order => order.종목코드.Equals(itemCode));
                                        if (orderInfo != null)
                                        {
                                            orderInfo.매매가능수량 = "0";
                                        }
                                        stockDataGridView["잔고_가능수량", i].Value = "0";
                                    }
                                    else
                                    {
                                        CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                                        CommonFunction.WriteMessage(this.messageTextBox, "자동주문(강제청산) 매도주문이 실패하였습니다.");
                                        CommonFunction.WriteMessage(this.messageTextBox, "[자동주문 매도요청 실패][" + itemCode + "][" + itemName + "][" + error.ToString() + "]");
                                    }
                                }
                            }
                        }
                    }
                }

                // 2-1) 매수/매도 시간 확인
                for (int row = 0; row < outstandingDataGridView.RowCount; row++)
                {
                    // An empty 미체결_시간 skips the row; otherwise it must use the same pattern as the
                    // deadline column.
                    string order_time = outstandingDataGridView["미체결_시간", row].Value.ToString();

                    if (!String.IsNullOrEmpty(order_time))
                    {
                        DateTime date1 = DateTime.ParseExact(order_time, "yyyy-MM-dd HH:mm:ss", null);

                        // 2-1) 매수 시간 확인
                        string order_flag = outstandingDataGridView["미체결_주문구분", row].Value.ToString();
                        // Buy rows are timed by buyWaitSecondNumericUpDown: an order placed at
                        // 10:00:00 with 30 seconds set becomes cancellable once the clock passes
                        // 10:00:30.
                        if (order_flag.Contains("매수") && this.buyCancelCheckBox.Checked)
                        {
                            // 매수주문 X초후 매수주문취소가 체크되어 있는 경우
                            // 주문 + X초
                            DateTime date2 = date1.AddSeconds((double)this.buyWaitSecondNumericUpDown.Value);
                            DateTime date3 = DateTime.Now;
                            // 주문+X초 < 현재시간 X초가 지났다면
                            if (DateTime.Compare(date2, date3) == -1)
                            {
                                string itemCode = outstandingDataGridView["미체결_종목코드", row].Value.ToString();
                                string itemName = outstandingDataGridView["미체결_종목명", row].Value.ToString();
                                decimal 미체결수량 = decimal.Parse(outstandingDataGridView["미체결_미체결수량", row].Value.ToString().Replace(",", ""));
                                double 주문가격 = double.Parse(outstandingDataGridView["미체결_주문가격", row].Value.ToString().Replace(",", ""));
                                string 주문번호 = outstandingDataGridView["미체결_주문번호", row].Value.ToString();

                                // After a successful cancel the row is removed and the loop
                                // breaks, so at most one order is cancelled per tick and the
                                // removal never disturbs the loop index.
                                if (this.cancelOrder(주문번호, "매수취소", itemCode, 미체결수량, 주문가격) == 0)
                                {
                                    outstandingDataGridView.Rows.RemoveAt(row);
                                    // 매수취소 직후 재매수가 체크되어 있는 경우
                                    if (this.buyCancelDirectCheckBox.Checked)
                                    {
                                        // The follow-up buy is always a market buy spending 미체결수량
                                        // * 주문가격; e.g. 0.5 left at 40,000 spends 20,000.
                                        buyOrder("시장가매수", itemCode, 미체결수량, 주문가격, (double)미체결수량 * 주문가격);
                                    }
                                    break;
                                }
                            }
                        } // 매수확인
                        else if (order_flag.Contains("매도") && this.sellCancelCheckBox.Checked)
                        {
                            // 매도주문 X초후 매도주문취소가 체크되어 있는 경우
                            // 주문 + X초
                            DateTime date2 = date1.AddSeconds((double)this.sellWaitSecondNumericUpDown.Value);
                            DateTime date3 = DateTime.Now;
                            // 주문+X초 < 현재시간 X초가 지났다면
                            if (DateTime.Compare(date2, date3) == -1)
                            {
                                string itemCode = outstandingDataGridView["미체결_종목코드", row].Value.ToString();
                                string itemName = outstandingDataGridView["미체결_종목명", row].Value.ToString();
                                decimal 미체결수량 = decimal.Parse(outstandingDataGridView["미체결_미체결수량", row].Value.ToString().Replace(",", ""));
                                double 주문가격 = double.Parse(outstandingDataGridView["미체결_주문가격", row].Value.ToString().Replace(",", ""));
                                string 주문번호 = outstandingDataGridView["미체결_주문번호", row].Value.ToString();

                                // The sell side mirrors the buy side, with a market sell of the
                                // unfilled quantity as the optional follow-up.
                                if (this.cancelOrder(주문번호, "매도취소", itemCode, 미체결수량, 주문가격) == 0)
                                {
                                    outstandingDataGridView.Rows.RemoveAt(row);
                                    // 매도취소 직후 재매도가 체크되어 있는 경우
                                    if (this.sellCancelDirectCheckBox.Checked)
                                    {
                                        sellOrder("시장가매도", itemCode, 미체결수량, 주문가격);
                                    }
                                    break;
                                }
                            }
                        } // 매도확인
                    }
                }
            }
        }

        /// <summary>
        /// Places one buy through upbit and returns 0 when the response has no error text, or 1
        /// when it does or when an exception is thrown.
        /// </summary>
        private int buyOrder(string orderType, string market, decimal volume, double price, double totalAmount)
        {
            int error = 1;
            try
            {
                // Blocks the calling thread for one second before each order. The callers here are
                // form event handlers, so the form does not respond during that time.
                Thread.Sleep(1000);
                string itemName = getMarketName(market);
                Console.WriteLine("-------------------------------------------"); 
                Console.WriteLine("[매수주문1]=====" + orderType + ":" + market + ":" + itemName + ":" + volume.ToString()
                    + ":" + price.ToString());
                string res = "";
                // 시장가매수 always sends a price-type bid with volume 0 and totalAmount as the amount
                // to spend. Other order types use the first two characters of optionBuyComboBox:
                // 03 does the same and 00 places a limit order.
                if ("시장가매수".Equals(orderType))
                {
                    res = upbit.MakeOrder(market, UpbitAPI.UpbitOrderSide.bid, 0, totalAmount, UpbitAPI.UpbitOrderType.price);
                }
                else
                {
                    string op = optionBuyComboBox.Text.Substring(0, 2);
                    if ("03".Equals(op)) // 03(시장가), 00(지정가)
                    {
                        res = upbit.MakeOrder(market, UpbitAPI.UpbitOrderSide.bid, 0, totalAmount, UpbitAPI.UpbitOrderType.price);
                    }
                    else if ("00".Equals(op))
                    {
                        // For a limit order, price is replaced by what hogaPrice.getHogaPriceCoin
                        // returns using buyHogaNumericUpDown. That adjusted price is what gets
                        // recorded below, while totalAmount stays as passed in.
                        price = this.hogaPrice.getHogaPriceCoin(market, price, (int)buyHogaNumericUpDown.Value);

                        res = upbit.MakeOrder(market, UpbitAPI.UpbitOrderSide.bid, volume, price, UpbitAPI.UpbitOrderType.limit);
                    }
                }

                // API 호출 error
                if (res.IndexOf("error") > -1)
                {
                    // Any response containing the text error counts as a failure, and the raw
                    // response is logged.
                    CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(this.messageTextBox, "매수주문이 실패하였습니다");
                    CommonFunction.WriteMessage(this.messageTextBox, res);
                    error = 1;
                }
                else
                {
                    // 3) 자동매매프로그램 화면에 표시
                    this.insertAutoDataGridView(orderType, market, itemName, price, volume, totalAmount);

                    error = 0;

                    // requestAccount2 runs only after a success, refreshing the account data after
                    // the new order.
                    this.requestAccount2();
                }
            }
            catch (Exception e)
            {
                CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(this.messageTextBox, string.Format("[buyOrder]오류가 발생하였습니다.\r\n[{0}]", e.Message));
                error = 1;
            }
            return error;
        }

        /// <summary>
        /// Mirrors buyOrder for selling. totalAmount is computed up front from the incoming price,
        /// e.g. 2 at 15,000 gives 30,000, and is not recomputed after a limit price adjustment.
        /// </summary>
        private int sellOrder(string orderType, string market, decimal volume, double price)
        {
            int error = 1;
            try
            {
                double totalAmount = (double)volume * price;
                Thread.Sleep(1000);
                string itemName = getMarketName(market);
                Console.WriteLine("-------------------------------------------");
                Console.WriteLine("[매도주문1]=====" + orderType + ":" + market + ":" + itemName + ":" + volume.ToString() + ":" + price.ToString());
                string res = "";
                if ("시장가매도".Equals(orderType))
                {
                    // Market sells pass the volume with price 0, whereas market buys pass an
                    // amount with volume 0.
                    res = upbit.MakeOrder(market, UpbitAPI.UpbitOrderSide.ask, volume, 0, UpbitAPI.UpbitOrderType.market);
                }
                else
                {
                    string op = optionSellComboBox.Text.Substring(0, 2);
                    if ("03".Equals(op)) // 03(시장가), 00(지정가)
                    {
                        res = upbit.MakeOrder(market, UpbitAPI.UpbitOrderSide.ask, volume, 0, UpbitAPI.UpbitOrderType.market);

                    }
                    else if ("00".Equals(op))
                    {
                        // The limit price comes from getHogaPriceCoin, using sellHogaNumericUpDown
                        // as its last argument.
                        price = this.hogaPrice.getHogaPriceCoin(market, price, (int)sellHogaNumericUpDown.Value);

                        res = upbit.MakeOrder(market, UpbitAPI.UpbitOrderSide.ask, volume, price, UpbitAPI.UpbitOrderType.limit);
                    }
                }

                // API 호출 error
                if (res.IndexOf("error") > -1)
                {
                    CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(this.messageTextBox, "매도주문이 실패하였습니다");
                    CommonFunction.WriteMessage(this.messageTextBox, res);
                    error = 1;
                }
                else
                {
                    // 3) 자동매매프로그램 화면에 표시
                    this.insertAutoDataGridView(orderType, market, itemName, price, volume, totalAmount);

                    error = 0;

                    this.requestAccount2();
                }
            }
            catch (Exception e)
            {
                CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(this.messageTextBox, string.Format("[sellOrder]오류가 발생하였습니다.\r\n[{0}]", e.Message));
                error = 1;
            }
            return error;
        }

        /// <summary>
        /// Cancels by order uuid without the one-second wait. On success it records the cancel in
        /// autoDataGridView with orderType as the label and price * volume as the amount, e.g. 0.5
        /// at 40,000 gives 20,000.
        /// </summary>
        private int cancelOrder(string uuid, string orderType, string market, decimal volume, double price)
        {
            int error = 1;
            try
            {
                string itemName = getMarketName(market);
                string res = upbit.CancelOrder(uuid);

                if (res.IndexOf("error") > -1)
                {
                    CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(this.messageTextBox, "주문취소가 실패하였습니다");
                    CommonFunction.WriteMessage(this.messageTextBox, res);
                    error = 1;
                }
                else
                {
                    CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(this.messageTextBox, orderType + "가 성공하였습니다.");
                    CommonFunction.WriteMessage(this.messageTextBox, "[" + orderType + "][" + market + "][" + itemName + "]");

                    double totalAmount = price * (double)volume;

                    this.insertAutoDataGridView(orderType, market, itemName, price, volume, totalAmount);

                    error = 0;
                }
            }
            catch (Exception e)
            {
                CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(this.messageTextBox, string.Format("[cancelOrder]오류가 발생하였습니다.\r\n[{0}]", e.Message));
                error = 1;
            }
            return error;
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so without a login each keystroke raises the warning box.
            Console.WriteLine("[searchTextBox_Leave]" + this.searchTextBox.Text);
            if (!Common.isLogin)
            {
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (this.upbit == null) { return; }

            // 종목코드 조회
            foreach (UpbitModel.MarketCodes item in Common.marketList)
            {
                // Only an exact, case-sensitive match on a market code fills the code box and the
                // name label; partial input changes nothing.
                if (!string.IsNullOrEmpty(this.searchTextBox.Text) && item.market.Equals(this.searchTextBox.Text))
                {
                    this.stockCodeTextBox.Text = item.market;
                    this.stockNamelabel.Text = item.korean_name;
                    Console.WriteLine(item.korean_name);
                    break;
                }
            }
        }

        private void searchTextBox2_TextChanged(object sender, EventArgs e)
        {
            // Same lookup as searchTextBox_TextChanged, but it feeds the exclusion inputs instead
            // of the buy inputs.
            if (!Common.isLogin)
            {
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            if (this.upbit == null) { return; }

            // 종목코드 조회
            foreach (UpbitModel.MarketCodes item in Common.marketList)
            {
                if (!string.IsNullOrEmpty(this.searchTextBox2.Text) && item.market.Equals(this.searchTextBox2.Text))
                {
                    this.stockCodeTextBox2.Text = item.market;
                    this.stockNamelabel2.Text = item.korean_name;
                    break;
                }
            }
        }

        private void addBuyButton_Click(object sender, EventArgs e)
        {
            // Adds the code from stockCodeTextBox as a 매수종목 entry, saves the list, rebuilds both
            // list grids and calls getCodeListByMarket.
            string inputCode = this.stockCodeTextBox.Text;
            string inputName = this.stockNamelabel.Text;
            if (String.IsNullOrEmpty(inputCode))
            {
                return;
            }

            // 같은 종목이 있으면 제거한 후 다시 추가
            AutoConfigModel existing = Common.autoConfigList.Find(o => o.종목코드.Equals(inputCode) && o.구분.Equals("매수종목"));
            // Removing any existing entry with the same code and kind first keeps one entry per
            // pair and moves it to the end of the list, which setupDataList shows at the top.
            if (existing != null) { Common.autoConfigList.Remove(existing); }
            AutoConfigModel model = new AutoConfigModel("매수종목", true, inputCode, inputName);
            Common.autoConfigList.Add(model);

            // The whole list, both kinds, is serialized and written to AUTO_FILE_PATH, the file
            // loadAutoConfig reads back.
            string json = JsonConvert.SerializeObject(Common.autoConfigList);
            CommonFunction.WriteFile(Constants.AUTO_FILE_PATH, json);

            this.setupDataList();
            this.getCodeListByMarket();
        }

        private void exceptButton_Click(object sender, EventArgs e)
        {
            // Same steps as addBuyButton_Click but for 제외종목, and without calling
            // getCodeListByMarket.
            string inputCode = this.stockCodeTextBox2.Text;
            string inputName = this.stockNamelabel2.Text;
            if (String.IsNullOrEmpty(inputCode))
            {
                return;
            }

            // 같은 종목이 있으면 제거한 후 다시 추가
            AutoConfigModel existing = Common.autoConfigList.Find(o => o.종목코드.Equals(inputCode) && o.구분.Equals("제외종목"));
            if (existing != null) { Common.autoConfigList.Remove(existing); }

            AutoConfigModel model = new AutoConfigModel("제외종목", true, inputCode, inputName);
            Common.autoConfigList.Add(model);

            string json = JsonConvert.SerializeObject(Common.autoConfigList);
            CommonFunction.WriteFile(Constants.AUTO_FILE_PATH, json);

            this.setupDataList();
        }

        private void buyMarketDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            if (index < 0) { return; }
            // Column 1 copies the row into the buy search inputs; column 2 deletes the entry.
            if (e.ColumnIndex == 1)
            {
                // A null cell value becomes an empty string instead of throwing.
                string inputCode = buyMarketDataGridView["매수_종목코드", index].Value?.ToString() ?? "";
                this.searchTextBox.Text = inputCode;
                this.stockCodeTextBox.Text = inputCode;
                this.stockNamelabel.Text = buyMarketDataGridView["매수_종목명", index].Value?.ToString() ?? "";
            }
            else if (e.ColumnIndex == 2)
            {
                string inputCode = buyMarketDataGridView["매수_종목코드", index].Value?.ToString() ?? "";
                this.buyMarketDataGridView.Rows.RemoveAt(e.RowIndex);

                // Only the first matching 매수종목 entry is removed; a 제외종목 entry with the same code
                // stays.
                int configIndex = Common.autoConfigList.FindIndex(s => s.종목코드.Equals(inputCode) && s.구분.Equals("매수종목"));
                if (configIndex != -1)
                {
                    Common.autoConfigList.RemoveAt(configIndex);
                }

                string json = JsonConvert.SerializeObject(Common.autoConfigList);
                CommonFunction.WriteFile(Constants.AUTO_FILE_PATH, json);

                // Walks the grid from the bottom and removes the first row with this code whose
                // kind is 매수종목, also dropping the code from coinHighList.
                for (int i = highMarketDataGridView.RowCount - 1; i >= 0; i--)
                {

                    if (highMarketDataGridView["거래대금_종목코드", i].Value?.ToString() == inputCode)
                    {
                        if (highMarketDataGridView["거래대금_구분", i].Value?.ToString() == "매수종목")
                        {
                            highMarketDataGridView.Rows.RemoveAt(i);
                            this.coinHighList.Remove(inputCode);
                            break;
                        }
                    }
                }
                // setupDataList rebuilds the buy grid from the config list, so the earlier row
                // removal only shows until this call.
                this.setupDataList();
            }
        }

        private void exceptMarketDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            if (index < 0) { return; }
            if (e.ColumnIndex == 1)
            {
                // In this grid, column 1 is the delete column.
                string inputCode = exceptMarketDataGridView["제외_종목코드", index].Value?.ToString() ?? "";

                this.exceptMarketDataGridView.Rows.RemoveAt(e.RowIndex);
                int configIndex = Common.autoConfigList.FindIndex(s => s.종목코드.Equals(inputCode) && s.구분.Equals("제외종목"));
                if (configIndex != -1)
                {
                    Common.autoConfigList.RemoveAt(configIndex);
                }            
                string json = JsonConvert.SerializeObject(Common.autoConfigList);
                CommonFunction.WriteFile(Constants.AUTO_FILE_PATH, json);

                this.setupDataList();
                this.getCodeListByMarket();
            }
        }

        private void setupDataList()
        {
            // Clears both grids and refills them from Common.autoConfigList; entries of any other
            // kind are not shown.
            this.buyMarketDataGridView.Rows.Clear();
            this.exceptMarketDataGridView.Rows.Clear();
            for (int i = 0; i < Common.autoConfigList.Count; i++)
            {
                AutoConfigModel model = Common.autoConfigList[i];

                if ("매수종목".Equals(model.구분))
                {
                    // Each entry is inserted at row 0, so the grid lists them in reverse order:
                    // [A, B] appears as B above A.
                    this.buyMarketDataGridView.Rows.Insert(0);
                    this.buyMarketDataGridView["매수_구분", 0].Value = model.구분;
                    this.buyMarketDataGridView["매수_수정", 0].Value = "수정";
                    this.buyMarketDataGridView["매수_삭제", 0].Value = "삭제";
                    this.buyMarketDataGridView["매수_종목코드", 0].Value = model.종목코드;
                    this.buyMarketDataGridView["매수_종목명", 0].Value = model.종목명;
                }
                else if ("제외종목".Equals(model.구분))
                {
                    this.exceptMarketDataGridView.Rows.Insert(0);
                    this.exceptMarketDataGridView["제외_구분", 0].Value = model.구분;
                    this.exceptMarketDataGridView["제외_삭제", 0].Value = "삭제";
                    this.exceptMarketDataGridView["제외_종목코드", 0].Value = model.종목코드;
                    this.exceptMarketDataGridView["제외_종목명", 0].Value = model.종목명;
                }
            }
        }

        private void loadAutoConfig()
        {
            // Appends the saved entries to Common.autoConfigList without clearing it, so entries
            // already there stay; an empty or null read leaves the list unchanged.
            string json = CommonFunction.ReadFile(Constants.AUTO_FILE_PATH);
            if (!string.IsNullOrEmpty(json))
            {
                AutoConfigModel[] list = JsonConvert.DeserializeObject<AutoConfigModel[]>(json);

                for (int i = 0; i < list.Length; i++)
                {
                    // Each entry is rebuilt with its flag set to true whatever value was saved,
                    // keeping only kind, code and name.
                    AutoConfigModel model = new AutoConfigModel(list[i].구분, true, list[i].종목코드, list[i].종목명);
                    Common.autoConfigList.Add(model);
                }
            }
        }

        private void highSearchButton_Click(object sender, EventArgs e)
        {
            this.getCodeListByMarket();
        }

        private void accountSearchButton_Click(object sender, EventArgs e)
        {
            // Sends the same pair of account requests that accountTimer_Tick sends.
            this.requestAccount();
            this.requestAccount2();
        }

        // 로그인시 승인키를 확인한다.
        public void checkApproveKey()
        {
            // SyncVisibleKeyValues runs first so _approveKeyValue reflects the input. A blank key
            // stops here and switches to the 인증키등록 tab.
            SyncVisibleKeyValues();
            string approveKey = _approveKeyValue;
            if (string.IsNullOrWhiteSpace(approveKey))
            {
                CommonFunction.WriteMessage(this.messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(this.messageTextBox, "먼저 인증키 등록을 하시기 바랍니다.");
                this.tabControl3.SelectedTab = this.인증키등록;
                return;
            }

            // The request body is form-encoded with the key, Constants.PROGRAM_ID and a fixed app
            // version string.
            var values = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("approveKey", approveKey),
                new KeyValuePair<string, string>("programId", Constants.PROGRAM_ID),
                new KeyValuePair<string, string>("appVersion", "1.0.8"),
            };
            var content = new FormUrlEncodedContent(values);

            // requestCheckApproveKey is async void, so this call returns before the server
            // answers; the result shows only in the labels and the log.
            requestCheckApproveKey(content);
        }

        // 인증서버에 인증키 확인 요청 (화면이 멈추지 않도록 비동기)
        private async void requestCheckApproveKey(FormUrlEncodedContent content)
        {
            // message holds either the server's message or the connection error text, for the
            // failure display at the end.
            string message;
            try
            {
                // The key is read before the first await, so the value stored in USER_MEMBER is
                // the one that was sent.
                string approveKey = _approveKeyValue;
                using (var client = new HttpClient())
                {
                    // With a 10-second timeout, a stalled server ends up in the catch block.
                    client.Timeout = TimeSpan.FromSeconds(10);
                    using (var response = await client.PostAsync(Constants.LICENSE_URL, content))
                    {
                        // A body that is not JSON makes Parse throw, and the catch block turns
                        // that into the connection-failure message.
                        var result = Newtonsoft.Json.Linq.JObject.Parse(await response.Content.ReadAsStringAsync());
                        message = (string)result["message"] ?? "";
                        // 승인된 경우에만 회원정보와 기간을 채운다.
                        if ("success".Equals((string)result["result"]))
                        {
                            // Only a result equal to success fills USER_MEMBER and the period
                            // labels and returns early; every other outcome falls through to the
                            // reset below.
                            USER_MEMBER.approveKey = approveKey;
                            periodStartLabel.Text = (string)result["startDate"];
                            periodEndLabel.Text = (string)result["endDate"];
                            periodTermLabel.Text = (string)result["term"];
                            periodApproveLabel.Text = (string)result["status"];
                            approveDescLabel.Text = message;
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "인증키가 확인되었습니다.");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                message = "인증서버에 연결할 수 없습니다. " + ex.Message;
            }
            // Reached on a non-success result or any exception: the period labels are reset to -
            // and the status shows 미승인. The code after the awaits resumes on the UI thread through
            // the WinForms synchronization context, so setting the labels here works.
            periodStartLabel.Text = "-";
            periodEndLabel.Text = "-";
            periodTermLabel.Text = "-";
            periodApproveLabel.Text = "미승인";
            approveDescLabel.Text = message;
            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(messageTextBox, "인증키 확인에 실패하였습니다.");
            CommonFunction.WriteMessage(messageTextBox, message);
        }

        // 시작시 버전서버의 최신 버전 확인
        private async void checkVersionOnStartup()
        {
            // A null result means the version server could not be reached, and the check is
            // skipped.
            string newest = await UpdateForm.RequestNewestVersion();
            if (newest == null)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "버전 서버에 연결할 수 없어 버전 확인을 건너뜁니다.");
                return;
            }
            // Any difference from Constants.APP_VERSION counts as a new version, because the
            // comparison is plain string equality rather than ordering.
            if (!Constants.APP_VERSION.Equals(newest))
            {
                // _updateNotice is stored for updateConnectionStatus to display.
                _updateNotice = " - 새 버전(" + newest + ")이 있습니다";
                updateConnectionStatus();
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "새 버전(" + newest + ")이 있습니다. '업데이트' 버튼을 확인하세요.");
            }
        }

        // 버전 확인 후 버튼을 사용 가능하게 하고 인증키를 확인한다.
        private void successVersionCheck()
        {
            // Login is enabled only before logging in and start only while not trading;
            // requestButton is always enabled.
            loginButton.Enabled = !Common.isLogin;
            requestButton.Enabled = true;
            startButton.Enabled = !isTrading;
            checkApproveKey();
        }

        private void approveButton_Click(object sender, EventArgs e)
        {
            SyncVisibleKeyValues();
            // The synced key is saved to the registry before the check, so it persists even if the
            // check fails.
            defaultValue.setRegistry("approveKey", _approveKeyValue);
            checkApproveKey();
        }

        private void approveCheckButton_Click(object sender, EventArgs e)
        {
            checkApproveKey();
        }
    }

    // 공용 유틸
    public class CenterWinDialog : IDisposable
    {
        /// <summary>
        /// Handle returned by User32Position.SetHook, kept only so Dispose can unregister it.
        /// </summary>
        private readonly IntPtr _hook;
        public CenterWinDialog(Control owner)
        {
            // 화면 하단에서 위로 10px 뛰운 위치 예시
            var pad = 10;
            // Uses the screen that contains the owner's centre point, and passes its working area
            // to the hook along with the owner's identity hash code rather than an overridable
            // GetHashCode.
            var scr = Screen.FromPoint(owner.PointToScreen(new Point(owner.Width/2, owner.Height/2)));
            var area = scr.WorkingArea;

            // 오버로드가 없으므로 매번 새로 만들어진 Point/Size를 바로 넘김
            _hook = User32Position.SetHook(owner, 
                System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(owner),
                new Point(area.Left, area.Bottom - pad), 
                new Size(area.Width, area.Height),
                3);
        }
        /// <summary>
        /// Removing the hook here means the using blocks around MessageBox.Show keep it active only
        /// while that modal box is open.
        /// </summary>
        public void Dispose(){ User32Position.UnregisterHook(_hook); }
    }
}
