using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DalmeNo.Tests
{
    /// <summary>
    /// Price rules on a held coin (Ws_OnMessage). XRP is held 100 at an average of 800, so the
    /// rate of a price p is exactly (p - 800) / 8 percent. Orders are checked at the stand-in.
    /// </summary>
    [Collection("app")]
    public class PriceRuleTests
    {
        readonly App app;
        public PriceRuleTests(App app) { this.app = app; }

        // price: the stand-in's own XRP price, which its stream sends after every refresh
        void Held(int price = 800)
        {
            JObject s = App.DefaultState();
            s["accounts"][2]["avg_buy_price"] = 800;
            s["markets"][2]["price"] = price;
            app.Start(s);
            app.Login();
            app.Trading(true);
            app.Set("autoBuyAllCheckBox", true, "autoBuyCheckBox", true, "autoSellAllCheckBox", true);
        }

        string Grid(string column) { return app.Cell("stockDataGridView", column, "KRW-XRP"); }

        string[] OrderList()
        {
            return app.Orders().Select(o => (string)o["side"] + " " + (string)o["price"] + " x" + (string)o["volume"]).ToArray();
        }

        [Fact]
        public void Staged_buys_fire_in_stage_order_at_each_stage_threshold()
        {
            Held();
            app.Set("waterCheckBox", true, "waterCheckBox1", true, "waterRateNumericUpDown1", -5m, "waterPercentNumericUpDown1", 50m,
                "waterCheckBox2", true, "waterRateNumericUpDown2", -10m, "waterPercentNumericUpDown2", 50m);
            app.Tick("KRW-XRP", 761);   // -4.875 %
            Assert.Empty(app.Orders());
            app.Tick("KRW-XRP", 760);   // -5 %: stage 1 buys 50 % of the 80,000 invested
            Assert.Equal(new[] { "bid 760 x53" }, OrderList());
            Assert.Equal("1", Grid("잔고_분할매수횟수"));
            app.Tick("KRW-XRP", 760);   // no repeat before the balance refresh
            Assert.Single(app.Orders());
            app.Refresh();
            app.Tick("KRW-XRP", 740);   // -7.5 %: stage 1 is used, stage 2 needs -10 %
            Assert.Single(app.Orders());
            app.Tick("KRW-XRP", 720);
            Assert.Equal(new[] { "bid 720 x56", "bid 760 x53" }, OrderList());
            Assert.Equal("2", Grid("잔고_분할매수횟수"));
        }

        [Fact]
        public void Rise_buys_fire_in_stage_order_at_each_stage_threshold()
        {
            Held();
            app.Set("optionBuyComboBox", "03(시장가)", "waterUpCheckBox", true, "waterUpCheckBox1", true, "waterUpRateNumericUpDown1", 5m,
                "waterUpPercentNumericUpDown1", 50m, "waterUpCheckBox2", true, "waterUpRateNumericUpDown2", 10m, "waterUpPercentNumericUpDown2", 10m);
            app.Tick("KRW-XRP", 839);   // 4.875 %
            Assert.Equal(100m, app.Balance("XRP"));
            app.Tick("KRW-XRP", 840);   // 5 %: stage 1 spends 40,000 at market (fills at 800)
            Assert.Equal(150m, app.Balance("XRP"));
            Assert.Equal("1", Grid("잔고_분할매수횟수이익"));
            app.Refresh();
            app.Tick("KRW-XRP", 880);   // 10 % of the new average: stage 2 spends 10 % of 120,000
            Assert.Equal(165m, app.Balance("XRP"));
        }

        [Fact]
        public void Staged_profit_sells_run_in_order_and_the_reset_sells_the_rest()
        {
            Held(856);   // 7 %: between the stages and over the reset rate
            app.Set("divideCheckBox", true, "divideCheckBox1", true, "divideRateNumericUpDown1", 5m, "divideCountNumericUpDown1", 50m,
                "divideCheckBox2", true, "divideRateNumericUpDown2", 10m, "divideCountNumericUpDown2", 50m,
                "divideResetSellCheckBox", true, "divideResetSellNumericUpDown", 2m);
            app.Tick("KRW-XRP", 839);
            Assert.Empty(app.History());
            app.Tick("KRW-XRP", 840);   // 5 %: stage 1 sells half of the holding
            Assert.Equal(("1", "50"), (Grid("잔고_분할매도횟수"), Grid("잔고_가능수량")));
            Assert.Equal(50m, app.Balance("XRP"));
            app.Refresh();
            app.Tick("KRW-XRP", 856);   // 7 %: stage 2 needs 10 %
            Assert.Equal(50m, app.Balance("XRP"));
            app.Tick("KRW-XRP", 815);   // 1.875 % is under the reset rate: the remaining 50 are sold
            app.Tick("KRW-XRP", 815);   // before the refresh: nothing is left to sell again
            Assert.Single(app.History(), "매도주문(분할매도이익실현)");
            Assert.DoesNotContain("매도주문이 실패하였습니다", app.Log);
            Assert.Equal(0m, app.Balance("XRP"));
        }

        [Fact]
        public void Staged_profit_sell_of_a_small_fractional_holding_keeps_the_fraction_of_what_is_left()
        {
            app.Start();   // BTC 0.002 at an average of 48,000,000
            app.Login();
            app.Trading(true);
            app.Set("autoSellAllCheckBox", true, "divideCheckBox", true, "divideCheckBox1", true, "divideRateNumericUpDown1", 4m, "divideCountNumericUpDown1", 1m);
            app.Tick("KRW-BTC", 50000000);   // 4.17 %: 1 % of 0.002 is 2E-05 as a double's text
            Assert.Equal(0.00198m, app.Balance("BTC"));
            Assert.Equal(0.00198m, decimal.Parse(app.Cell("stockDataGridView", "잔고_가능수량", "KRW-BTC")));
        }

        [Fact]
        public void Staged_loss_sells_run_in_order_at_each_stage_threshold()
        {
            Held();
            app.Set("divideLossCheckBox", true, "divideLossCheckBox1", true, "divideLossRateNumericUpDown1", -3m, "divideLossCountNumericUpDown1", 50m,
                "divideLossCheckBox2", true, "divideLossRateNumericUpDown2", -6m, "divideLossCountNumericUpDown2", 50m);
            app.Tick("KRW-XRP", 777);   // -2.875 %
            Assert.Empty(app.History());
            app.Tick("KRW-XRP", 776);   // -3 %: stage 1 sells half (fills at once at 800)
            Assert.Contains("매도주문(분할매도손실1)", app.History());
            Assert.Equal(50m, app.Balance("XRP"));
            app.Refresh();
            app.Tick("KRW-XRP", 770);   // -3.75 %: stage 2 needs -6 %
            Assert.Equal(50m, app.Balance("XRP"));
            app.Tick("KRW-XRP", 752);   // -6 %: stage 2 sells half of the 50 left
            Assert.Equal(25m, app.Balance("XRP"));
        }

        [Fact]
        public void Staged_loss_sell_in_amount_mode_keeps_the_fraction_of_what_is_left()
        {
            Held();
            app.Set("divideLossCheckBox", true, "divideLossCheckBox1", true, "divideLossRateNumericUpDown1", -3m,
                "divideLossRadioButton2", true, "divideLossAmountNumericUpDown1", 10000m);
            app.Tick("KRW-XRP", 776);   // -3 %: 10,000 KRW is 12.886597938... XRP
            Assert.Equal(87.11340206m, decimal.Parse(app.Cell("stockDataGridView", "잔고_가능수량", "KRW-XRP")));
        }

        [Fact]
        public void Loss_trailing_stop_arms_at_the_start_rate_follows_the_low_and_sells_on_the_rebound()
        {
            Held();
            app.Set("sellTypeCheckBox3", true, "startProfitNumericUpDown3", -3m, "stopProfitNumericUpDown3", 1m);
            app.Tick("KRW-XRP", 777);   // -2.875 %: not armed
            Assert.Equal("0", Grid("잔고_목표수익율손실"));
            app.Tick("KRW-XRP", 768);   // -4 %: armed, stop at -3 %
            Assert.Equal(("트레일링손실", "-4.00", "-3.00"), (Grid("잔고_구분"), Grid("잔고_목표수익율손실"), Grid("잔고_스탑기준율손실")));
            app.Tick("KRW-XRP", 752);   // new low -6 %, stop -5 %
            Assert.Equal(("-6.00", "-5.00"), (Grid("잔고_목표수익율손실"), Grid("잔고_스탑기준율손실")));
            app.Tick("KRW-XRP", 756);   // -5.5 %: still under the stop
            Assert.DoesNotContain("매도주문(트레일링스탑손실)", app.History());
            app.Tick("KRW-XRP", 761);   // -4.875 % rose over the stop: everything is sold
            Assert.Contains("매도주문(트레일링스탑손실)", app.History());
            Assert.Equal(0m, app.Balance("XRP"));
        }

        [Fact]
        public void Profit_trailing_stop_arms_at_the_start_rate_follows_the_high_and_sells_on_the_drop()
        {
            Held();
            app.Set("sellTypeCheckBox2", true, "startProfitNumericUpDown", 5m, "stopProfitNumericUpDown", -2m);
            app.Tick("KRW-XRP", 839);   // 4.875 %: not armed
            Assert.Equal("신규매수", Grid("잔고_구분"));
            app.Tick("KRW-XRP", 848);   // 6 %: armed, stop at 4 %
            Assert.Equal(("트레일링", "6.00", "4.00"), (Grid("잔고_구분"), Grid("잔고_목표수익율"), Grid("잔고_스탑기준율")));
            app.Tick("KRW-XRP", 872);   // new high 9 %, stop 7 %
            Assert.Equal(("9.00", "7.00"), (Grid("잔고_목표수익율"), Grid("잔고_스탑기준율")));
            app.Tick("KRW-XRP", 857);   // 7.125 %: still over the stop
            Assert.Empty(app.Orders());
            app.Tick("KRW-XRP", 855);   // 6.875 %: under the stop, all 100 are sold
            Assert.Equal(new[] { "ask 855 x100" }, OrderList());
            Assert.Equal("이익청산", Grid("잔고_구분"));
        }

        [Fact]
        public void Stop_loss_on_the_tick_of_a_staged_loss_sell_sells_only_what_is_left()
        {
            Held();
            app.Set("divideLossCheckBox", true, "divideLossCheckBox1", true, "divideLossRateNumericUpDown1", -3m, "divideLossCountNumericUpDown1", 50m,
                "stopLossCheckBox", true, "stopLossNumericUpDown", -5m);
            app.Tick("KRW-XRP", 752);   // -6 %: stage 1 sells half, then the stop-loss the 50 left
            Assert.Contains("매도주문(손실제한)", app.History());
            Assert.Equal(0m, app.Balance("XRP"));
        }

        [Fact]
        public void Stop_loss_sells_everything_at_its_threshold_and_not_before()
        {
            Held();
            app.Set("stopLossCheckBox", true, "stopLossNumericUpDown", -5m);
            app.Tick("KRW-XRP", 761);   // -4.875 %
            Assert.Empty(app.History());
            app.Tick("KRW-XRP", 760);   // -5 %
            Assert.Contains("매도주문(손실제한)", app.History());
            Assert.Equal(0m, app.Balance("XRP"));
        }
    }
}
