using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using DalmeNo;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalmeNo.Tests
{
    /// <summary>One test per job of JOBS.md, each through the window's own controls and code.</summary>
    [Collection("app")]
    public class JobTests
    {
        readonly App app;
        public JobTests(App app) { this.app = app; }

        [Fact]
        public void J01_Start_migrates_old_files_loads_lists_and_orders_and_enables_buttons()
        {
            // The old-location files are written under Application.StartupPath, and the private
            // static Program.MigrateOldConfig runs inside Start's files step. That is after the
            // cleanup and before the window loads, so the window sees only what the migration
            // moved into the profile folder.
            app.Start(files: () =>
            {
                File.WriteAllText(Path.Combine(Application.StartupPath, "autoConfig.txt"),
                    "[{\"구분\":\"매수종목\",\"사용여부\":true,\"종목코드\":\"KRW-ETH\",\"종목명\":\"이더리움\"}]");
                File.WriteAllText(Path.Combine(Application.StartupPath, "orderList.txt"),
                    "[{\"구분\":\"분할매수\",\"종목코드\":\"KRW-XRP\",\"분할매수횟수\":\"2\",\"목표수익율\":\"0\",\"스탑기준율\":\"0\",\"매매가능수량\":\"100\",\"강제청산\":\"-\"}]");
                typeof(MainForm).Assembly.GetType("DalmeNo.Program")
                    .GetMethod("MigrateOldConfig", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            });
            // Both files now exist under the profile path, and their contents reach the buy grid
            // and Common.orderList.
            Assert.True(File.Exists(Constants.AUTO_FILE_PATH) && File.Exists(Constants.ORDER_FILE_PATH));
            Assert.Contains(Constants.PROFILE_DIR, Constants.AUTO_FILE_PATH);
            Assert.Equal("이더리움", app.Cell("buyMarketDataGridView", "매수_종목명", "KRW-ETH"));
            Assert.Equal("2", Common.orderList.Single(o => o.종목코드 == "KRW-XRP").분할매수횟수);
            Assert.Contains("자동매매 프로그램이 실행되었습니다.", app.Log);
            Assert.True(app.Ui(() => app.C<Button>("requestButton").Enabled && app.C<Button>("startButton").Enabled));
        }

        [Fact]
        public void J02a_Login_with_empty_or_rejected_keys_says_so()
        {
            app.Start();
            // The first click, with empty key boxes, is refused before any request is made.
            app.Click("loginButton");
            Assert.True(app.BoxShown("UPBIT_SECRET_KEY와 UPBIT_ACCESS_KEY를 입력하세요."));
            app.Set("upbitAccessKeyTextBox", (string)App.DefaultState()["access_key"], "upbitSecretKeyTextBox", "wrong-secret");
            app.Click("loginButton");
            Assert.True(app.BoxShown("업비트 로그인에 실패하였습니다"));
            Assert.False(Common.isLogin);
            Assert.Contains("업비트에 로그인에 실패하였습니다.", app.Log);
            Assert.True(app.Ui(() => app.C<Button>("loginButton").Enabled));
        }

        [Fact]
        public void J02b_Login_loads_balances_markets_and_the_live_ticker_stream()
        {
            app.Start();
            app.Login();
            Assert.True(Common.isLogin);
            Assert.Contains(Common.marketList, m => m.market == "KRW-DOGE");
            Assert.Equal("업비트에 로그인 하였습니다.", app.Ui(() => app.C<ToolStripStatusLabel>("nameLabel").Text));
            Assert.NotNull(app.Cell("stockDataGridView", "잔고_종목명", "KRW-BTC"));
            app.SetPrice("KRW-XRP", 880);   // the stand-in pushes the new price on the public stream
            app.Until(() => app.Cell("stockDataGridView", "잔고_현재가", "KRW-XRP") == "880", "live price in the grid");
            // The rate follows the pushed price: (880 − 750) / 750 = 0.17333…, shown as 17.33.
            Assert.Equal("17.33", app.Cell("stockDataGridView", "잔고_수익률", "KRW-XRP"));
        }

        [Fact]
        public void J03_Account_refresh_shows_pl_totals_and_open_orders()
        {
            app.Start();
            app.Login();
            // At the state's price of 800, (800 − 750) / 750 = 6.67 %, and the purchase amount is
            // 100 × 750 = 75,000.
            Assert.Equal("6.67", app.Cell("stockDataGridView", "잔고_수익률", "KRW-XRP"));
            Assert.Equal("75,000", app.Cell("stockDataGridView", "잔고_매입금액", "KRW-XRP"));
            // The six summary labels tie together: 1,180,000 = 1,000,000 + 180,000, 9,000 =
            // 180,000 − 171,000, and 9,000 / 171,000 = 5.26 %.
            Assert.Equal(new[] { "1,000,000", "1,180,000", "171,000", "9,000", "180,000", "5.26" },
                app.Ui(() => Enumerable.Range(1, 6).Select(i => app.C<Label>("amountLabel" + i).Text).ToArray()));
            // A limit sell of 10 at 1,000 sits above the price of 800 and stays open; the test
            // expects 0 back from sellOrder.
            Assert.Equal(0, app.Call("sellOrder", "매도주문", "KRW-XRP", 10m, 1000.0));
            app.Click("requestButton");
            // After the refresh, the available volume is 100 held − 10 locked = 90.
            app.Until(() => app.Grid("outstandingDataGridView").RowCount == 1 && app.Cell("stockDataGridView", "잔고_가능수량", "KRW-XRP") == "90.00000000", "open order and locked volume");
            Assert.Equal("매도", app.Cell("outstandingDataGridView", "미체결_주문구분", "KRW-XRP"));
            Assert.Equal("10.00000000", app.Cell("stockDataGridView", "잔고_미체결", "KRW-XRP"));
        }

        [Fact]
        public void J03b_A_failed_or_empty_account_refresh_is_reported_and_does_not_block_later_refreshes()
        {
            app.Start();
            app.Login();
            object upbit = app.Field("upbit");
            // An UpbitAPI signing with the wrong secret makes the refresh fail at the exchange.
            // The isAccount check after the error shows the flag was restored despite the failure.
            app.SetField("upbit", new UpbitAPI((string)App.DefaultState()["access_key"], "wrong-secret"));   // the exchange refuses
            app.Click("requestButton");
            app.Until(() => app.Log.Contains("[requestAccount]오류가 발생하였습니다.(2)"), "refresh error shown");
            Assert.True((bool)app.Field("isAccount"));

            // an address that answers with no body: the account request returns no list
            var client = (RestSharp.RestClient)typeof(UpbitAPI).GetField("client", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(upbit);
            client.BaseUrl = new Uri(Constants.UPBIT_API_URL + "/none");
            app.SetField("upbit", upbit);
            // The count taken before the click lets the wait end only on a requestAccount2 line
            // written by this refresh.
            int errors = App.Count(app.Log, "requestAccount2");
            app.Click("requestButton");
            app.Until(() => App.Count(app.Log, "requestAccount2") > errors, "both refreshes done");
            // Both refreshes have ended: the flag is back and the loading image is hidden.
            Assert.True(app.Ui(() => (bool)app.Field("isAccount") && !app.C<PictureBox>("loadingPictureBox").Visible));
        }

        [Fact]
        public void J04_Settings_save_encrypts_secrets_and_load_masks_them()
        {
            app.Start();
            app.Set("autoStartCheckBox", true);   // no keys yet: refused and unchecked
            Assert.True(app.BoxShown("'UPBIT_SECRET_KEY'를 입력 하셔야 합니다."));
            Assert.False(app.Ui(() => app.C<CheckBox>("autoStartCheckBox").Checked));
            JObject s = App.DefaultState();
            string access = (string)s["access_key"], secret = (string)s["secret_key"], token = (string)s["telegram"]["bot_token"];
            // The chat id and 12345 are arbitrary values, used to check that they come back on the
            // next start.
            app.Set("upbitAccessKeyTextBox", access, "upbitSecretKeyTextBox", secret, "telegramTokenTextBox", token,
                "telegramChatIdTextBox", "100000001", "onceAmountNumericUpDown", 12345m);
            app.Click("saveButton");
            // The saved file must hold neither the plain secret key nor the bot token, and must
            // mark itself as encrypted.
            string cfg = File.ReadAllText(Constants.CONFIG_FILE_PATH);
            Assert.DoesNotContain(secret, cfg);
            Assert.DoesNotContain(token, cfg);
            Assert.True((bool)JObject.Parse(cfg)["isEncrypted"]);

            // The saved text is written back in the files step because Start deletes the profile
            // files before that step runs.
            app.Start(files: () => File.WriteAllText(Constants.CONFIG_FILE_PATH, cfg));
            Assert.Equal(12345m, app.Ui(() => app.C<NumericUpDown>("onceAmountNumericUpDown").Value));
            TextBox box = app.C<TextBox>("upbitAccessKeyTextBox");
            // The access key shows its first 8 characters and a '*' for each one after: a
            // 20-character key shows 8 characters and 12 stars.
            Assert.Equal(access.Substring(0, 8) + new string('*', access.Length - 8), app.Ui(() => box.Text));
            Assert.True(app.Ui(() => box.ReadOnly));
            // The secret key is masked in full, one '*' per character.
            Assert.Equal(new string('*', secret.Length), app.Ui(() => app.C<TextBox>("upbitSecretKeyTextBox").Text));
            app.Click("btnViewAccessKey");
            Assert.Equal(access, app.Ui(() => box.Text));
            app.Click("loginButton");   // the decrypted keys log in
            Assert.True(Common.isLogin);
        }

        [Fact]
        public void J05_Buy_and_excluded_lists_are_added_saved_and_deleted()
        {
            app.Start();
            app.Login();
            // The BTC rate label is already filled at login, before any tick arrives.
            Assert.Equal("1.01", app.Ui(() => app.C<Label>("btcRateLabel").Text));
            app.Set("buyItemUseCheckBox", true, "searchTextBox", "KRW-ETH");
            // Typing a code in searchTextBox fills stockCodeTextBox, which is read by the add
            // button.
            Assert.Equal("KRW-ETH", app.Ui(() => app.C<TextBox>("stockCodeTextBox").Text));
            app.Click("addBuyButton");
            Assert.Equal("이더리움", app.Cell("buyMarketDataGridView", "매수_종목명", "KRW-ETH"));
            // The added market is also tagged as a buy market in highMarketDataGridView.
            Assert.Equal("매수종목", app.Cell("highMarketDataGridView", "거래대금_구분", "KRW-ETH"));
            Assert.Contains("KRW-ETH", File.ReadAllText(Constants.AUTO_FILE_PATH));

            app.Set("searchTextBox2", "KRW-DOGE");
            app.Click("exceptButton");
            Assert.Equal("도지코인", app.Cell("exceptMarketDataGridView", "제외_종목명", "KRW-DOGE"));

            // A click on column 2 of row 0, the only buy row, removes the market from both grids
            // and the saved file; the excluded KRW-DOGE stays in the file.
            app.Call("buyMarketDataGridView_CellContentClick", null, new DataGridViewCellEventArgs(2, 0));
            Assert.Null(app.Cell("buyMarketDataGridView", "매수_종목명", "KRW-ETH"));
            Assert.Null(app.Cell("highMarketDataGridView", "거래대금_구분", "KRW-ETH"));
            string file = File.ReadAllText(Constants.AUTO_FILE_PATH);
            Assert.DoesNotContain("KRW-ETH", file);
            Assert.Contains("KRW-DOGE", file);
        }

        [Fact]
        public void J06_Trading_on_off_and_the_relay_refuses_the_licence_key()
        {
            app.Start();
            app.Login();
            app.Trading(true);   // no licence key: trading runs without the relay
            Assert.True((bool)app.Field("isTrading"));
            Assert.Contains("키값이 확인되지 않아", app.Log);
            app.Trading(false);
            Assert.False((bool)app.Field("isTrading"));
            Assert.Contains("자동매매가 중지되었습니다.", app.Log);

            app.Set("approveKeyTextBox", "LICENCE-TEST-KEY");
            app.Click("approveButton");   // registers the key (refused by the licence stand-in)
            // With a key registered, starting trading reaches the relay, which answers NOT_VALID.
            // The window must then stop trading and leave only the start button enabled.
            app.Trading(true);
            app.Until(() => app.Log.Contains("pelnevex 인증키가 유효하지 않습니다.") && !(bool)app.Field("isTrading"), "relay refusal stops trading");
            Assert.True(app.Ui(() => app.C<Button>("startButton").Enabled && !app.C<Button>("stopButton").Enabled));
        }

        [Fact]
        public void J06b_A_relay_refusal_sent_in_two_fragments_still_stops_trading()
        {
            app.Start();
            app.Login();
            app.Set("approveKeyTextBox", "LICENCE-FRAGMENT-KEY");
            app.Click("approveButton");
            app.StopStub();   // the relay below takes the stand-in's port
            var listener = new TcpListener(IPAddress.Loopback, new Uri(Constants.RELAY_WS_URL).Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            try
            {
                Task.Run(() => RefuseInTwoFrames(listener));
                app.Trading(true);
                app.Until(() => app.Log.Contains("pelnevex 인증키가 유효하지 않습니다.") && !(bool)app.Field("isTrading"), "refusal stops trading");
            }
            finally
            {
                listener.Stop();
            }
        }

        // answers the relay's websocket handshake, then sends its refusal as a text frame and a continuation frame
        static void RefuseInTwoFrames(TcpListener listener)
        {
            // Loops until a GET /relay handshake arrives; any other connection is dropped as the
            // using block ends.
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = 15000;
                    NetworkStream s = client.GetStream();
                    var head = new StringBuilder();
                    while (!head.ToString().EndsWith("\r\n\r\n")) head.Append((char)s.ReadByte());
                    if (!head.ToString().StartsWith("GET /relay")) continue;
                    // The accept value is base64 of SHA-1 over the client's key plus the fixed
                    // GUID of RFC 6455. The client checks it before treating the socket as open.
                    string key = Regex.Match(head.ToString(), @"Sec-WebSocket-Key:\s*(\S+)", RegexOptions.IgnoreCase).Groups[1].Value;
                    string accept = Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
                    s.Write(reply, 0, reply.Length);
                    byte[] body = Encoding.UTF8.GetBytes("{\"type\":\"NOT_VALID\",\"message\":\"등록되지 않은 인증키입니다.\"}");
                    // The 72-byte body splits into two 36-byte halves. Each is under 126, so a
                    // single length byte with the mask bit clear describes it, as frames from a
                    // server are unmasked.
                    int half = body.Length / 2;
                    s.Write(new byte[] { 0x01, (byte)half }, 0, 2);   // text, not final
                    s.Write(body, 0, half);
                    s.Write(new byte[] { 0x80, (byte)(body.Length - half) }, 0, 2);   // continuation, final
                    s.Write(body, half, body.Length - half);
                    try
                    {
                        while (s.ReadByte() >= 0) { }   // until the client goes away
                    }
                    catch (IOException) { }
                    // Only the first relay connection is served.
                    return;
                }
            }
        }

        [Fact]
        public void J07_Price_rules_update_live_cells_and_sell_on_take_profit()
        {
            app.Start();
            app.Login();
            app.Trading(true);
            // Take-profit at 16 % with autoSellAll; the order checked below shows the whole 100
            // XRP is sold.
            app.Set("autoSellAllCheckBox", true, "takeProfitCheckBox", true, "takeProfitNumericUpDown", 16m);
            app.Tick("KRW-BTC", 50000000, 0.0234);
            // The BTC rate label is the change rate in percent: 0.0234 becomes 2.34.
            Assert.Equal("2.34", app.Ui(() => app.C<Label>("btcRateLabel").Text));
            app.Tick("KRW-XRP", 869);   // 15.87 % (average 750): under the take-profit rate
            Assert.Empty(app.Orders());
            app.Tick("KRW-XRP", 870);   // exactly 16 %
            // At 870, the rate is (870 − 750) / 750 = 16.00, enough to trigger the sell; the
            // profit is 100 × (870 − 750) = 12,000.
            Assert.Equal("16.00", app.Cell("stockDataGridView", "잔고_수익률", "KRW-XRP"));
            Assert.Equal("12,000", app.Cell("stockDataGridView", "잔고_평가손익", "KRW-XRP"));
            Assert.Contains("매도주문(이익실현)", app.History());
            JToken o = app.Orders().Single();
            // The sell is a limit ask for the whole 100 at the tick price.
            Assert.Equal(("ask", "KRW-XRP", "870", "100"), ((string)o["side"], (string)o["market"], (string)o["price"], (string)o["volume"]));
        }

        [Fact]
        public void J08_Timer_cancels_an_unfilled_buy_and_reorders_at_market()
        {
            app.Start();
            app.Login();
            // A limit buy of 10 at 700 (10 × 700 = 7,000 KRW) stays open below the price of 800.
            Assert.Equal(0, app.Call("buyOrder", "매수주문", "KRW-XRP", 10m, 700.0, 7000.0));
            app.Click("requestButton");
            app.Until(() => app.Grid("outstandingDataGridView").RowCount == 1, "open buy order");
            app.Trading(true);
            // Unfilled buys are cancelled after 1 s and replaced at once by a market buy.
            app.Set("buyCancelCheckBox", true, "buyWaitSecondNumericUpDown", 1m, "buyCancelDirectCheckBox", true);
            // Waits past the 1 s limit, so the next timer tick finds the order overdue.
            Thread.Sleep(2100);
            // timer1_Tick is called by hand on each poll instead of waiting for the form's own
            // timer.
            app.Until(() => { app.Call("timer1_Tick", null, EventArgs.Empty); return app.Grid("outstandingDataGridView").RowCount == 0; }, "timed cancel", 6000);
            Assert.NotEqual("", app.Ui(() => app.C<Button>("timerLabel").Text));
            Assert.Empty(app.Orders());
            Assert.Contains("매수취소", app.History());
            Assert.Contains("시장가매수", app.History());
            Assert.Equal(108.75m, app.Balance("XRP"));   // 7,000 KRW at 800
        }

        [Fact]
        public void J08b_Daily_liquidation_sells_holdings_and_cancels_the_pending_buy()
        {
            app.Start();
            app.Login();
            Assert.Equal(0, app.Call("buyOrder", "매수주문", "KRW-XRP", 10m, 700.0, 7000.0));
            app.Refresh();
            app.Trading(true);
            app.Set("allSellCheckBox", true);
            // the liquidation runs in the picker's minute, at any second but 00
            app.Until(() =>
            {
                if (DateTime.Now.Second == 0) return false;
                // The picker is moved to the current time on every poll, so a poll that crosses
                // into a new minute still matches.
                app.C<DateTimePicker>("allSellDateTimePicker").Value = DateTime.Now;
                app.Call("timer1_Tick", null, EventArgs.Empty);
                return app.Log.Contains("당일청산(매일) 프로세스가 실행");
            }, "daily liquidation", 20000);
            // The pending buy is cancelled and every holding sold: no open orders, and zero XRP
            // and BTC.
            Assert.Contains("매수주문 취소가 성공하였습니다...", app.Log);
            Assert.Empty(app.Orders());
            Assert.Equal(0m, app.Balance("XRP"));
            Assert.Equal(0m, app.Balance("BTC"));
            Assert.Contains("매수취소", app.History());
        }

        [Fact]
        public void J09_TradingView_signal_is_listed_and_buys_and_sells()
        {
            app.Start();
            app.Login();
            app.Trading(true);
            // At 15,000 KRW per buy and the signal price of 150, the buy gets 15,000 / 150 = 100
            // DOGE.
            app.Set("autoBuyCheckBox", true, "autoSellCheckBox", true, "onceAmountNumericUpDown", 15000m, "totalCountNumericUpDown", 5m);
            // Signals are fed straight to the window's public handler on the UI thread.
            app.Do(() => app.Form.Ws_OnMessageTradingView("{\"exchange\":\"UPBIT\",\"ticker\":\"DOGEKRW\",\"price\":\"150\",\"action\":\"buy\"}"));
            Assert.Equal("도지코인", app.Ui(() => app.Grid("tradingViewGridView")["tradingview_tickername", 0].Value));
            Assert.Contains("[구분]트레이딩뷰 신호수신", app.Log);
            Assert.Equal(100m, app.Balance("DOGE"));
            // An upper-case SELL is accepted and sells the whole XRP holding.
            app.Do(() => app.Form.Ws_OnMessageTradingView("{\"exchange\":\"UPBIT\",\"ticker\":\"XRPKRW\",\"price\":\"800\",\"action\":\"SELL\"}"));
            Assert.Equal(0m, app.Balance("XRP"));
            Assert.Contains("매도주문(트레이딩뷰)", app.History());
        }

        [Fact]
        public void J09b_TradingView_buy_goes_through_with_a_blank_row_in_the_holdings_grid()
        {
            app.Start();
            app.Login();
            app.Trading(true);
            app.Set("autoBuyCheckBox", true, "tradingviewCheckBox", true, "onceAmountNumericUpDown", 15000m, "totalCountNumericUpDown", 5m);
            app.Do(() => app.Grid("stockDataGridView")["잔고_종목코드", 0].Value = null);   // a row with no ticker
            app.Do(() => app.Form.Ws_OnMessageTradingView("{\"exchange\":\"UPBIT\",\"ticker\":\"DOGEKRW\",\"price\":\"150\",\"action\":\"buy\"}"));
            // The blank row is passed over and the buy still completes: 15,000 / 150 = 100 DOGE.
            Assert.Equal(100m, app.Balance("DOGE"));
        }

        [Fact]
        public void J10_Manual_sell_all_cancel_one_order_and_reset()
        {
            app.Start();
            app.Login();
            // At 50, the sell-all button halves each holding: 100 XRP leaves 50, and BTC drops to
            // 0.001.
            app.Set("allSellNumericUpDown", 50m);
            app.Click("allSellStockButton");
            Assert.Equal(50m, app.Balance("XRP"));
            Assert.Equal(0.001m, app.Balance("BTC"));
            Assert.Equal(0, app.Call("sellOrder", "매도주문", "KRW-XRP", 10m, 1000.0));
            app.Click("requestButton");
            app.Until(() => app.Grid("outstandingDataGridView").RowCount == 1, "open order listed");
            // Clicking a cell of the only open-order row cancels that order and puts a history row
            // on top.
            app.Call("outstandingDataGridView_CellClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Empty(app.Orders());
            Assert.Equal(0, app.Ui(() => app.Grid("outstandingDataGridView").RowCount));
            Assert.Equal("수동주문취소", app.History()[0]);
            // The reset empties the trade history grid.
            app.Click("buyResetButton");
            Assert.Empty(app.History());
            Assert.Contains("자동매수/매도 한 종목이 리셋 되었습니다.", app.Log);
        }

        [Fact]
        public void J11_Fill_from_the_order_stream_adds_history_and_refreshes()
        {
            app.Start();
            app.Login();
            Assert.Equal(0, app.Call("sellOrder", "매도주문", "KRW-XRP", 10m, 1000.0));
            app.SetPrice("KRW-XRP", 1000);   // the resting sell fills; the private stream tells the window
            app.Until(() => app.History().Contains("매도체결"), "fill row");
            Assert.Contains("[구분]매도체결", app.Log);
            // After the fill, the window reloads its holdings: 100 − 10 sold = 90.
            app.Until(() => app.Cell("stockDataGridView", "잔고_보유수량", "KRW-XRP") == "90.00000000", "refreshed holding");
        }

        [Fact]
        public void J12_Telegram_notices_are_sent_and_a_refusal_is_reported()
        {
            app.Start();
            JObject t = (JObject)App.DefaultState()["telegram"];
            // Telegram is switched on with the state's token and chat id before login, so the
            // login notice is sent.
            app.Set("telegramCheckBox", true, "telegramTokenTextBox", (string)t["bot_token"], "telegramChatIdTextBox", (string)t["chat_id"]);
            app.Login();
            app.Until(() => app.Get("/stub/telegram").Contains("업비트에 로그인되었습니다."), "login notice");
            app.Set("telegramChatIdTextBox", "999");
            app.Click("saveButton");
            app.Call("sendTelegramMessage", "test");
            app.Until(() => app.Log.Contains("텔레그램 메시지 전송에 실패하였습니다."), "refusal reported");
        }

        [Fact]
        public void J13_Licence_key_is_registered_and_refused()
        {
            app.Start();
            app.Set("approveKeyTextBox", "LICENCE-TEST-KEY");
            app.Click("approveButton");
            // The key is stored as approveKey under HKCU\Software\DalmeNo, which Start() deletes
            // before each test.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\DalmeNo"))
            {
                Assert.Equal("LICENCE-TEST-KEY", k.GetValue("approveKey"));
            }
            app.Until(() => app.C<Label>("approveDescLabel").Text == "등록되지 않은 인증키입니다.", "refusal shown");
            Assert.Equal("미승인", app.Ui(() => app.C<Label>("periodApproveLabel").Text));
            Assert.Contains("인증키 확인에 실패하였습니다.", app.Log);
        }

        [Fact]
        public void J14_Version_notice_update_dialog_tooltip_and_exit_confirmation()
        {
            app.Start();
            app.Until(() => app.Form.Text.Contains("새 버전(1.0.9)"), "version notice in the title");
            // The update dialog is left open while it shows 확인중 and is closed with OK once the
            // version text appears.
            app.Click("updateButton");
            Assert.True(app.BoxShown("최신 버전 : 1.0.9"));
            // Clicking toolTipShowCheckBox turns the tooltips off and relabels the control.
            app.Click("toolTipShowCheckBox");
            Assert.False(app.Ui(() => app.C<ToolTip>("toolTip1").Active));
            Assert.Equal("도움말 OFF", app.Ui(() => app.C<Button>("toolTipShowCheckBox").Text));
            app.Click("exitButton");   // answered No
            Assert.True(app.BoxShown("종료하시겠습니까"));
            Assert.True(app.Ui(() => app.Form.Visible && !app.Form.IsDisposed));
        }
    }
}
