/*
 * SignalTests feed TradingView-style JSON into the form's Ws_OnMessageTradingView and judge each
 * signal by the resulting balances, the log text and the order history. FormatTests call HogaPrice
 * and CommonFunction directly, then round-trip the order file through Start, saveOrder and Login.
 * Both classes belong to the "app" collection and take the shared App through their constructors,
 * so each test builds its own state with Start before acting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalmeNo;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalmeNo.Tests
{
    /// <summary>TradingView buy checks (signals handed to Ws_OnMessageTradingView, behind the licence check).</summary>
    [Collection("app")]
    public class SignalTests
    {
        readonly App app;
        public SignalTests(App app) { this.app = app; }

        /// <summary>
        /// Puts the app into live trading with a 15,000 KRW buy amount and a limit of 5 held coins;
        /// files is passed to Start so a test can write input files such as the item list.
        /// </summary>
        void Trading(Action files = null)
        {
            app.Start(files: files);
            app.Login();
            app.Trading(true);
            app.Set("autoBuyCheckBox", true, "autoSellCheckBox", true, "onceAmountNumericUpDown", 15000m, "totalCountNumericUpDown", 5m);
        }

        /// <summary>
        /// Price and action are sent as strings so a test can send malformed values like "1.5.0" or
        /// "hold" and check how they are rejected.
        /// </summary>
        void Signal(string ticker, string price, string action = "buy", string exchange = "UPBIT")
        {
            string json = new JObject { ["exchange"] = exchange, ["ticker"] = ticker, ["price"] = price, ["action"] = action }.ToString();
            app.Do(() => app.Form.Ws_OnMessageTradingView(json));
        }

        /// <summary>
        /// The double modulo folds any minute, negative or past a day, into 0..1439: -30 gives (-30
        /// + 1440) % 1440 = 1410, which is 23:30. The date is fixed, so only the hour and minute
        /// vary.
        /// </summary>
        static DateTime At(int minuteOfDay)
        {
            minuteOfDay = ((minuteOfDay % 1440) + 1440) % 1440;
            return new DateTime(2010, 1, 1, minuteOfDay / 60, minuteOfDay % 60, 0);
        }

        [Theory]
        [InlineData("inside", true)]
        [InlineData("outside", false)]
        [InlineData("wrap-inside", true)]    // start later than end: the window runs past midnight
        [InlineData("wrap-outside", false)]
        public void Buy_time_window_allows_buys_only_inside_it(string window, bool buys)
        {
            // m is the current minute of the day, and each case puts start s and end e about 60
            // minutes from m. At m = 600, inside gives 540..660 and outside gives 0..540; Max and
            // Min keep inside from wrapping near midnight.
            int m = DateTime.Now.Hour * 60 + DateTime.Now.Minute, s, e;
            switch (window)
            {
                case "inside": s = Math.Max(0, m - 60); e = Math.Min(1439, m + 60); break;
                case "outside": if (m >= 62) { s = 0; e = m - 60; } else { s = m + 60; e = 1439; } break;
                // At m = 600 the window runs from 540 across midnight to 30 and holds 600; at m =
                // 100 it runs from 1380 across midnight to 160 and holds 100 on the early side.
                case "wrap-inside": if (m > 120) { s = m - 60; e = 30; } else { s = 1380; e = m + 60; } break;
                // At m = 600 the window runs from 660 across midnight to 540 and misses 600; the
                // two branches near midnight shift s or e so that m stays outside.
                default: if (m < 62) { s = m + 60; e = 0; } else if (m > 1377) { s = 1439; e = m - 60; } else { s = m + 60; e = m - 60; } break;
            }
            // Checks that the chosen window wraps exactly when start is later than end, so each
            // case tests the branch its name implies.
            Assert.Equal(window.StartsWith("wrap"), s > e);
            Trading();
            app.Set("buyTime2Picker1", At(s), "buyTime2Picker2", At(e));
            Signal("DOGEKRW", "150");
            // 15,000 KRW at a price of 150 buys 100 DOGE; a blocked signal leaves the balance at
            // 0.
            Assert.Equal(buys ? 100m : 0m, app.Balance("DOGE"));
        }

        [Fact]
        public void Holding_limit_blocks_new_coins_but_not_split_buys_of_held_ones()
        {
            Trading();
            app.Set("totalCountNumericUpDown", 2m, "tradingviewCheckBox", true, "tradingviewRadioButton2", true, "tradingviewCountNumericUpDown", 16000m);
            Signal("DOGEKRW", "150");   // BTC and XRP are held: a third coin is over the limit
            Assert.Equal(0m, app.Balance("DOGE"));
            Signal("XRPKRW", "800");    // a held coin: split buy of 16,000
            // The 16,000 split buy at 800 adds 20 to the 100 XRP already held.
            Assert.Equal(120m, app.Balance("XRP"));
        }

        [Fact]
        public void Split_buy_count_and_amount_caps_stop_further_buys()
        {
            Trading();
            app.Set("tradingviewCheckBox", true, "tradingviewRadioButton2", true, "tradingviewCountNumericUpDown", 16000m,
                "tradingviewMaxCountCheckBox", true, "tradingviewMaxCountNumericUpDown", 1m);
            Signal("XRPKRW", "800");
            Assert.Equal(120m, app.Balance("XRP"));
            // The split-buy count is written into the grid only after the fill, so the test waits
            // for it. Sending the second signal too soon could let it slip past the one-buy cap.
            app.Until(() => app.Cell("stockDataGridView", "잔고_트레이딩뷰매수횟수", "KRW-XRP") == "1", "split-buy count after the fill");
            Signal("XRPKRW", "800");
            Assert.Contains("트레이딩뷰 분할매수 최대횟수를 초과 하였습니다.", app.Log);
            Assert.Equal(120m, app.Balance("XRP"));
            // 91,000 invested is over a cap of 50,000
            app.Set("tradingviewMaxCountNumericUpDown", 5m, "tradingviewMaxCheckBox", true, "tradingviewMaxNumericUpDown", 50000m);
            Signal("XRPKRW", "800");
            Assert.Contains("트레이딩뷰 분할매수 최대한도를 초과 하였습니다.", app.Log);
            Assert.Equal(120m, app.Balance("XRP"));
        }

        [Theory]
        [InlineData("BINANCE", "DOGEKRW", "150", "buy", "지원하지 않는 거래소입니다")]
        [InlineData("UPBIT", "DOGEUSDT", "150", "buy", "KRW 만 지원 합니다")]
        [InlineData("UPBIT", "DOGEKRW", "1.5.0", "buy", "주문가격(price) 값이 정확하지 않습니다")]
        [InlineData("UPBIT", "DOGEKRW", "150", "hold", "주문구분(action) 값이 정확하지 않습니다")]
        [InlineData("UPBIT", "ETHKRW", "3000000", "buy", "매수제외 종목으로 매수하지 않습니다")]
        [InlineData("UPBIT", "XRPKRW", "800", "buy", "매수대상 종목이 아니어서 매수하지 않습니다")]
        public void Rejected_signals_place_no_order(string exchange, string ticker, string price, string action, string message)
        {
            // DOGE is a buy target, ETH is on both lists (the exclusion wins), XRP on neither
            Trading(() => File.WriteAllText(Constants.AUTO_FILE_PATH,
                "[{\"구분\":\"매수종목\",\"사용여부\":true,\"종목코드\":\"KRW-DOGE\",\"종목명\":\"도지코인\"}," +
                "{\"구분\":\"매수종목\",\"사용여부\":true,\"종목코드\":\"KRW-ETH\",\"종목명\":\"이더리움\"}," +
                "{\"구분\":\"제외종목\",\"사용여부\":true,\"종목코드\":\"KRW-ETH\",\"종목명\":\"이더리움\"}]"));
            // Both list options are switched on so that the entries written above decide the
            // signal's fate.
            app.Set("buyItemUseCheckBox", true, "exceptItemUseCheckBox", true);
            Signal(ticker, price, action, exchange);
            Assert.Contains(message, app.Log);
            // A rejected signal must leave no history entry and the 1,000,000 KRW balance unspent.
            Assert.Empty(app.History());
            Assert.Equal(1000000m, app.Balance("KRW"));
        }
    }

    /// <summary>Limit-price ticks, masking, secret encryption and the order file.</summary>
    [Collection("app")]
    public class FormatTests
    {
        readonly App app;
        public FormatTests(App app) { this.app = app; }

        [Theory]
        [InlineData(1234.4, 0, 1234.0)]        // rounded to the 1 KRW tick
        [InlineData(4999.0, 2, 5005.0)]        // up across 5,000: the second tick is 5
        [InlineData(10000.0, -1, 9995.0)]      // down from 10,000 uses the tick below it (5)
        [InlineData(0.12345, 0, 0.1235)]       // sub-1 KRW prices, half rounded away from zero
        public void Limit_prices_move_by_exchange_ticks(double price, int ticks, double expected)
        {
            // The result is compared to 10 decimal places because the expected prices are doubles.
            Assert.Equal(expected, new HogaPrice().getHogaPriceCoin("KRW-XRP", price, ticks), 10);
        }

        [Theory]
        [InlineData("ABCDEFGHIJ", 2, 3, "AB*****HIJ")]
        [InlineData("SHORT", 3, 2, "*****")]   // nothing left to hide: all masked
        [InlineData("", 3, 0, "")]
        public void Secrets_are_masked_but_their_ends(string value, int start, int end, string masked)
        {
            Assert.Equal(masked, CommonFunction.GetMaskedValue(value, start, end));
        }

        [Fact]
        public void Secrets_encrypt_round_trip_and_undecryptable_text_gives_null()
        {
            // The encrypted text must not contain the plain text, and decrypting it must give back
            // the exact input, Korean characters included.
            string enc = CommonFunction.EncryptField("비밀 key-1");
            Assert.DoesNotContain("key-1", enc);
            Assert.Equal("비밀 key-1", CommonFunction.DecryptField(enc));
            Assert.Equal("", CommonFunction.EncryptField(""));
            // Text that is not base64, and nine bytes that were never encrypted, must make
            // DecryptField return null.
            Assert.Null(CommonFunction.DecryptField("not base64!"));
            Assert.Null(CommonFunction.DecryptField(Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 })));
        }

        [Fact]
        public void Order_file_with_missing_fields_loads_as_zero_and_saves_back_whole()
        {
            // The stored record leaves out six count and rate fields, and each of them must load
            // as "0".
            app.Start(files: () => File.WriteAllText(Constants.ORDER_FILE_PATH,
                "[{\"구분\":\"분할매수\",\"종목코드\":\"KRW-XRP\",\"분할매수횟수\":\"2\",\"목표수익율\":\"7.5\",\"스탑기준율\":\"5.5\",\"매매가능수량\":\"100\",\"강제청산\":\"-\"}]"));
            OrderModel o = Common.orderList.Single();
            Assert.Equal(("0", "0", "0", "0", "0", "0"), (o.분할매도횟수, o.트레이딩뷰매수횟수, o.분할매수횟수이익, o.분할매도횟수손실, o.목표수익율손실, o.스탑기준율손실));
            // saveOrder is called by name through app.Call, and the file it writes is read back to
            // check that the loaded values and the zero-filled gaps both survive.
            app.Call("saveOrder");
            JObject saved = (JObject)JArray.Parse(File.ReadAllText(Constants.ORDER_FILE_PATH)).Single();
            Assert.Equal(("2", "7.5", "0", "0"), ((string)saved["분할매수횟수"], (string)saved["목표수익율"], (string)saved["분할매도횟수손실"], (string)saved["스탑기준율손실"]));
            app.Login();   // the holding takes its stage counts from the loaded record
            Assert.Equal(("분할매수", "2", "0"), (app.Cell("stockDataGridView", "잔고_구분", "KRW-XRP"), app.Cell("stockDataGridView", "잔고_분할매수횟수", "KRW-XRP"), app.Cell("stockDataGridView", "잔고_분할매도횟수손실", "KRW-XRP")));
        }
    }
}
