/*
 * Connects the form to the exchange: logging in with the stored keys, loading market names and
 * tickers, filling the high-volume grid with configured buy codes, and keeping live WebSocket
 * feeds for tickers and the user's own order fills. A successful loginUpbit drives the rest in
 * order: account refreshes, getCodeListByMarket (which fills Common.marketList and coinHighList),
 * the ticker socket and the order socket. ConnectAndSendAsync builds its subscription from
 * coinAccountList and coinHighList and either resends it on an open socket or opens a new one and
 * stays in ReceiveLoop. Incoming ticker frames go to Ws_OnMessage, and fill frames from the order
 * socket go to Ws_OnMessage_My, which records fills and refreshes the accounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using DalmeNo;


namespace DalmeNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Opens the order-fill feed: sends a request of the form [{"ticket":&lt;new
        /// guid&gt;},{"type":"myOrder"}] through upbitMy, which is created from the stored keys on
        /// first use and reused afterwards.
        /// </summary>
        private void getWebSocketMy()
        {
            List<String> list = new List<string>();
            for (int i = 0; i < coinAccountList.Count; i++)
            {
                list.Add(coinAccountList[i]);
            }
            for (int i = 0; i < coinHighList.Count; i++)
            {
                list.Add(coinHighList[i]);
            }
            list.Add("KRW-BTN");
            JArray codes = new JArray();
            foreach (string code in list)
            {
                codes.Add(code);
            }
            // A fresh Guid is used as the ticket on every call, so each subscription request
            // carries its own identifier.
            JObject ticketObj = new JObject();
            ticketObj["ticket"] = Guid.NewGuid();

            JObject typeObj = new JObject();
            typeObj["type"] = "myOrder";

            string sendMsg = string.Format("[{0},{1}]", ticketObj.ToString(), typeObj.ToString());

            //// Upbit 서버로 메시지 전송
            if (upbitMy == null)
            {
                string accessKey = _accessKeyValue;
                string secretKey = _secretKeyValue;
                upbitMy = new Upbit(accessKey, secretKey);
            }
            upbitMy.DoClientWebSocket(sendMsg, this);
            Console.WriteLine("[getWebSocketMy]");
        }
        /// <summary>
        /// Handles one fill message from the order socket: it parses it into a MyOrder, records
        /// real fills in the auto-trade grid and refreshes both account views. Any parse or
        /// processing exception is caught and written to the message box instead of propagating.
        /// </summary>
        public void Ws_OnMessage_My(string resultMessage)
        {
            try
            {
                UpbitModel.MyOrder myOrder = null;
                // Any message containing the text "error" is only logged; myOrder stays null, so
                // the method returns at the next check without touching the grid.
                if (resultMessage.IndexOf("error") > -1)
                {
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "[Ws_OnMessage_My]실시간 체결정보 응답중 에러가 발생하였습니다.");
                    CommonFunction.WriteMessage(messageTextBox, resultMessage);
                }
                else
                {
                    myOrder = JsonConvert.DeserializeObject<UpbitModel.MyOrder>(resultMessage);
                }

                if (myOrder == null)
                {
                    return;
                }
                string market = myOrder.code;
                string marketName = getMarketName(market);
                string logAction = "";
                // ask_bid values other than "ASK" or "BID" leave logAction empty, so the grid
                // label becomes just the fill suffix.
                if ("ASK".Equals(myOrder.ask_bid))
                {
                    logAction = "매도";
                }
                else if ("BID".Equals(myOrder.ask_bid))
                {
                    logAction = "매수";
                }
                string price = myOrder.price;
                string volume = myOrder.volume;
                // Missing price or volume is treated as "0" so double.Parse does not throw; the
                // zero then fails the > 0 check below and nothing is recorded.
                if (volume == null)
                {
                    volume = "0";
                }
                if (price == null)
                {
                    price = "0";
                }
                double dVolume = double.Parse(volume);
                double dPrice = double.Parse(price);
                // Example: price "50000" and volume "0.002" give dAmount = 50000 * 0.002 = 100.
                double dAmount = dPrice * dVolume;
                Console.WriteLine("[체결]" + market + ":" + marketName + ":" + dPrice.ToString() + ":" + dVolume.ToString());
                // Only a fill with both a positive price and a positive volume changes state; zero
                // or negative values are printed above and then ignored.
                if (dVolume > 0 && dPrice > 0)
                {
                    // A sell fill removes the market from the buy list only when the rebuy option
                    // is checked.
                    if ("ASK".Equals(myOrder.ask_bid) && reBuyCheckBox.Checked)
                    {
                        removeBuyItemList(market, marketName);
                    }
                    // The volume is passed as decimal while price and amount stay double, matching
                    // the parameter types insertAutoDataGridView takes here.
                    insertAutoDataGridView(logAction + "체결", myOrder.code, getMarketName(myOrder.code), dPrice, (decimal)dVolume, dAmount);
                    requestAccount();
                    requestAccount2();
                }
            }
            catch (Exception ex)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "[Ws_OnMessage_My]실시간 체결정보 응답중 에러가 발생하였습니다." + ex.Message);
            }
        }
        /// <summary>
        /// Validates the stored keys by calling GetApiKeys and, on success, starts the whole
        /// session. On failure, missing keys or an exception, it clears Common.isLogin, re-enables
        /// the login button and refreshes the connection status.
        /// </summary>
        private void loginUpbit()
        {
            try
            {
                // Key values are synced from the visible inputs first, so the empty checks and
                // UpbitAPI see what the user entered.
                SyncVisibleKeyValues();
                if (!string.IsNullOrEmpty(_secretKeyValue) && !string.IsNullOrEmpty(_accessKeyValue))
                {
                    upbit = new UpbitAPI(_accessKeyValue, _secretKeyValue);
                    string result = upbit.GetApiKeys();
                    // Failure is detected only by the substring "error" in the raw response text,
                    // not by a status code.
                    if (result.IndexOf("error") > -1)
                    {
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "업비트에 로그인에 실패하였습니다.");
                        CommonFunction.WriteMessage(messageTextBox, result);
                        Common.isLogin = false;
                        loginButton.Enabled = true;
                        updateConnectionStatus();
                        using (new CenterWinDialog(this))
                        {
                            MessageBox.Show("업비트 로그인에 실패하였습니다 \r\nUPBIT_SECRET_KEY와 UPBIT_ACCESS_KEY를 확인해주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Common.isLogin must be true before getCodeListByMarket runs, because
                        // that method returns early with a warning dialog when it is false.
                        Common.isLogin = true;
                        loginButton.Enabled = false;
                        updateConnectionStatus();
                        nameLabel.Text = "업비트에 로그인 하였습니다.";
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "업비트에 로그인되었습니다.");
                        sendTelegramMessage("업비트에 로그인되었습니다.");
                        requestAccount();
                        requestAccount2();
                        getCodeListByMarket();
                        // getWebSocket is not awaited, so login continues while the ticker socket
                        // connects; getWebSocketMy then opens the separate order feed.
                        getWebSocket();
                        getWebSocketMy();
                        if (autoStartCheckBox.Checked)
                        {
                            startCondition();
                        }
                        if (searchAccountTermCheckBox.Checked)
                        {
                            // The timer interval is minutes * 60000 ms plus 30000 ms; for example
                            // 5 minutes gives 5 * 1000 * 60 + 30000 = 330000 ms.
                            accountTimer.Interval = (int)searchAccountTermNumericUpDown.Value * 1000 * 60 + 30000;
                            accountTimer.Start();
                        }
                    }
                }
                else
                {
                    Common.isLogin = false;
                    loginButton.Enabled = true;
                    updateConnectionStatus();
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "UPBIT_SECRET_KEY와 UPBIT_ACCESS_KEY를 입력하세요.");
                    using (new CenterWinDialog(this))
                    {
                        MessageBox.Show("UPBIT_SECRET_KEY와 UPBIT_ACCESS_KEY를 입력하세요.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.isLogin = false;
                loginButton.Enabled = true;
                updateConnectionStatus();
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "Upbit접속중 에러가 발생하였습니다." + ex.Message);

            }

        }
        /// <summary>
        /// Fetches the URL with a new HttpClient and writes only the response content headers to
        /// the console; the body is never read.
        /// </summary>
        static async void GetRequest(string url)
        {
            using (HttpClient client = new HttpClient())
            {
                using (HttpResponseMessage res = await client.GetAsync(url))
                {
                    using (HttpContent content = res.Content)
                    {
                        Console.WriteLine(content.Headers);
                    }
                }
            }
        }
        /// <summary>
        /// Reloads market names and tickers, shows the BTC daily change, and rebuilds the
        /// high-volume grid from the buy-target grid when that option is on. It then resubscribes
        /// the ticker socket so new codes in coinHighList are included.
        /// </summary>
        private void getCodeListByMarket()
        {
            if (!Common.isLogin)
            {
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;
            }
            if (upbit == null)
            {
                return;
            }
            // isRequestMarket stays false while the reload runs and is set back to true on both
            // the normal and the exception path.
            isRequestMarket = false;
            try
            {
                loadingPictureBox.Show();
                // coinHighList is replaced rather than cleared, so it ends up holding only the buy
                // codes added in this pass.
                coinHighList = new List<string>();
                Common.marketList = upbit.GetMarkets();

                // Tickers are sorted by 24h traded value, but here the list is only searched for
                // KRW-BTC; if that market is missing, Find returns null and the next access throws
                // into the catch below.
                List<UpbitModel.Ticker> tickerList = upbit.GetTickers().OrderByDescending(p => p.acc_trade_price_24h).ToList();
                // signed_change_rate is a fraction, so 0.0123 becomes 1.23 and is shown as "1.23";
                // positive is red, negative blue, zero black.
                double rate = tickerList.Find(o => o.market.Equals("KRW-BTC")).signed_change_rate * 100;
                btcRateLabel.Text = string.Format("{0:F2}", rate);
                if (rate > 0)
                {
                    btcRateLabel.ForeColor = Color.Red;
                }
                else if (rate < 0)
                {
                    btcRateLabel.ForeColor = Color.Blue;
                }
                else
                {
                    btcRateLabel.ForeColor = Color.Black;
                }
                // The grid is cleared first, so the inner loop below only sees rows added earlier
                // in this same pass; a buy code listed twice is marked once instead of inserted
                // twice.
                highMarketDataGridView.Rows.Clear();
                if (buyItemUseCheckBox.Checked)
                {
                    //매수 종목 데이타
                    for (int i = 0; i < buyMarketDataGridView.RowCount; i++)
                    {
                        string code = buyMarketDataGridView["매수_종목코드", i].Value.ToString();
                        bool isCheck = false;
                        for (int j = 0; j < highMarketDataGridView.RowCount; j++)
                        {
                            string item = highMarketDataGridView["거래대금_종목코드", j].Value.ToString();
                            if (code.Equals(item))
                            {
                                highMarketDataGridView["거래대금_구분", j].Value = "매수종목";
                                highMarketDataGridView["거래대금_구분", j].Style.BackColor = Color.Yellow;
                                isCheck = true;
                                break;
                            }
                        }
                        if (!isCheck)
                        {
                            // Each code not already present costs one ticker request plus the 100
                            // ms pause inside getTicker, run on the calling thread.
                            UpbitModel.Ticker ticker = getTicker(code);
                            coinHighList.Add(code);
                            string marketName = getMarketName(code);
                            double price = ticker.trade_price;
                            double rateValue = ticker.signed_change_rate * 100;
                            double priceAccTrade = ticker.acc_trade_price_24h;
                            // New rows go in at index 0, so the last buy code processed appears at
                            // the top.
                            highMarketDataGridView.Rows.Insert(0);
                            highMarketDataGridView["거래대금_구분", 0].Value = "매수종목";
                            highMarketDataGridView["거래대금_시간", 0].Value = DateTime.Now.ToString("HH:mm:ss");
                            highMarketDataGridView["거래대금_종목명", 0].Value = marketName.Trim();
                            highMarketDataGridView["거래대금_종목코드", 0].Value = code.Trim();
                            highMarketDataGridView["거래대금_현재가", 0].Value = string.Format("{0:G8}", price);
                            highMarketDataGridView["거래대금_전일대비", 0].Value = string.Format("{0:F2}", rateValue);
                            highMarketDataGridView["거래대금_거래대금", 0].Value = string.Format("{0:N0}", priceAccTrade);
                            highMarketDataGridView["거래대금_매수", 0].Value = "매수";
                            highMarketDataGridView["거래대금_구분", 0].Style.BackColor = Color.Yellow;
                            if (rateValue > 0)
                            {
                                highMarketDataGridView["거래대금_전일대비", 0].Style.ForeColor = Color.Red;
                            }
                            else if (rateValue < 0)
                            {
                                highMarketDataGridView["거래대금_전일대비", 0].Style.ForeColor = Color.Blue;
                            }
                            else
                            {
                                highMarketDataGridView["거래대금_전일대비", 0].Style.ForeColor = Color.Black;
                            }
                        }
                    }
                }
                getWebSocket();


                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "매수대상종목을 조회 하었습니다.");
            }
            catch (Exception ex)
            {
                isRequestMarket = true;
                loadingPictureBox.Hide();
                Console.WriteLine("-------------------------------------------");
                Console.WriteLine(String.Format("[getCodeListByMarket]오류가 발생하였습니다.\r\n[{0}]", ex.Message));
            }
            isRequestMarket = true;
            loadingPictureBox.Hide();
        }
        /// <summary>
        /// Looks up the Korean name for a market code in Common.marketList and returns an empty
        /// string when the code is not found; the list must already have been loaded by
        /// getCodeListByMarket.
        /// </summary>
        private string getMarketName(string market)
        {
            string marketName = "";
            UpbitModel.MarketCodes marketCodes = Common.marketList.Find(o => o.market == market);
            if (marketCodes != null)
            {
                marketName = marketCodes.korean_name;
            }
            return marketName;
        }
        /// <summary>
        /// Returns the last ticker in the response for the market, or a new empty Ticker when the
        /// response is empty or the request throws. Every successful call ends with a 100 ms
        /// blocking sleep.
        /// </summary>
        private UpbitModel.Ticker getTicker(string market)
        {
            UpbitModel.Ticker ticker = new UpbitModel.Ticker();
            try
            {
                List<UpbitModel.Ticker> tickerList = upbit.GetTicker(market);
                foreach (UpbitModel.Ticker item in tickerList)
                {
                    ticker = item;
                }
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                Console.WriteLine(String.Format("[getTicker]오류가 발생하였습니다.\r\n[{0}]", ex.Message));
            }
            return ticker;
        }
        private void startButton_Click(object sender, EventArgs e)
        {
            startCondition();
        }
        private void stopButton_Click(object sender, EventArgs e)
        {
            stopCondition();
        }
        /// <summary>
        /// Awaits ConnectAndSendAsync, which on a new connection does not complete until the
        /// receive loop ends.
        /// </summary>
        private async Task getWebSocket()
        {
            Console.WriteLine("getWebSocket...");
            await ConnectAndSendAsync();
        }
        /// <summary>
        /// Subscribes to tickers for every held and high-volume code plus KRW-BTC. An already open
        /// socket only gets the new subscription, and the receive loop already running on it keeps
        /// delivering messages. Otherwise the old socket is disposed, a new one is connected, and
        /// this task stays in ReceiveLoop until the server closes the connection.
        /// </summary>
        private async Task ConnectAndSendAsync()
        {
            try
            {
                List<String> list = new List<string>();
                for (int i = 0; i < coinAccountList.Count; i++)
                {
                    list.Add(coinAccountList[i]);
                }
                for (int i = 0; i < coinHighList.Count; i++)
                {
                    list.Add(coinHighList[i]);
                }
                list.Add("KRW-BTC");
                // Distinct removes codes present in both lists, so KRW-BTC is sent once even when
                // it is also held or listed.
                var distinctList = list.Distinct().ToList();
                JArray codes = new JArray();
                foreach (string code in distinctList)
                {
                    codes.Add(code);
                }
                JObject ticketObj = new JObject();
                ticketObj["ticket"] = Guid.NewGuid();

                JObject typeObj = new JObject();
                typeObj["type"] = "ticker";
                typeObj["codes"] = codes;

                // The message has the form [{"ticket":<guid>},{"type":"ticker","codes":[...]}].
                string sendMsg = string.Format("[{0},{1}]", ticketObj.ToString(), typeObj.ToString());
                //기존 접속이 있다면 구독 정보만 다시 업데이트
                if (webSocket != null && webSocket.State == System.Net.WebSockets.WebSocketState.Open)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(sendMsg);
                    await webSocket.SendAsync(new ArraySegment<byte>(bytes), System.Net.WebSockets.WebSocketMessageType.Text, true, System.Threading.CancellationToken.None);
                    Console.WriteLine("📤 구독 갱신: " + sendMsg);
                    return;
                }


                if (webSocket != null)
                {
                    // Disposal errors on a stale socket are ignored so that a broken socket does
                    // not stop the reconnect.
                    try { webSocket.Dispose(); } catch { }
                }

                webSocket = new System.Net.WebSockets.ClientWebSocket();
                // The receive loop works on this local reference, so a later call that replaces
                // the webSocket field does not change which socket this loop reads.
                var ws = webSocket;  // 이후부터는 로컬 변수로 고정
                Console.WriteLine("🔗 Upbit WebSocket 서버 연결 시도 중...");
                await ws.ConnectAsync(new Uri(Constants.UPBIT_WS_URL), System.Threading.CancellationToken.None);
                Console.WriteLine("✅ WebSocket 연결 완료");

                if (ws.State == System.Net.WebSockets.WebSocketState.Open)
                {
                    var bytesToSend = Encoding.UTF8.GetBytes(sendMsg);
                    await ws.SendAsync(new ArraySegment<byte>(bytesToSend), System.Net.WebSockets.WebSocketMessageType.Text, true, System.Threading.CancellationToken.None);
                    Console.WriteLine("📤 메시지 전송 완료: " + sendMsg);
                    await ReceiveLoop(ws);

                    // 연결은 계속 열린 채 유지됨 (예외적으로 Close 요청이 있을 때만 종료됨)
                }
                else
                {
                    Console.WriteLine("❌ WebSocket이 열리지 않았습니다. 상태: " + ws.State);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("🚨 예외 발생: " + e.Message);
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Reads frames from the socket into a 16 KB buffer and passes each decoded text chunk to
        /// Ws_OnMessage until the state is no longer Open. A Close frame from the server is
        /// answered with a normal close and ends the loop.
        /// </summary>
        private async Task ReceiveLoop(System.Net.WebSockets.ClientWebSocket ws)
        {
            byte[] buffer = new byte[1024 * 16];
            Console.WriteLine("📡 수신 대기 중...");

            while (ws.State == System.Net.WebSockets.WebSocketState.Open)
            {
                // Because the await has no ConfigureAwait, when the chain was started from the
                // form's UI thread the continuation and the Ws_OnMessage call after it run back on
                // that thread.
                var result = await ws.ReceiveAsync(new ArraySegment<byte>(buffer), System.Threading.CancellationToken.None);

                if (result.MessageType == System.Net.WebSockets.WebSocketMessageType.Close)
                {
                    Console.WriteLine("🔒 서버가 연결을 닫았습니다.");
                    await ws.CloseAsync(System.Net.WebSockets.WebSocketCloseStatus.NormalClosure, string.Empty, System.Threading.CancellationToken.None);
                    break;
                }

                // Only result.Count bytes are decoded, so leftover bytes from an earlier, longer
                // frame in the shared buffer are not included.
                string message = Encoding.UTF8.GetString(buffer, 0, result.Count);
                Ws_OnMessage(message);
            }
        }
    }
}
