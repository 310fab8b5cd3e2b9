/*
 * Holds part of the main window class: its state flags, cached status images, references to its
 * controls, and helpers that draw a small filled circle, create every page of one tab control up
 * front, and animate a loading spinner. The spinner spans two threads. SetupSpinner ties a
 * thread-pool timer to the picture box's visibility. DrawSpinnerFrame renders each frame on that
 * timer's thread. BeginInvoke hands the finished bitmap to the UI thread, which swaps it in and
 * disposes the previous one. PreloadHeavyTabs detaches itself from Load on its first run and
 * leaves the tab selection as it found it.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using RestSharp;
using System.Threading;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Net.NetworkInformation;
using System.Media; 
using System.Drawing;

namespace DalmeNo {
    public partial class MainForm : Form {
        private UpdateForm updateForm;
        private bool isTrading;
        private DirectoryInfo m_programDirectory;
        private int DAY_BUY_COUNT;
        private UpbitAPI upbit;
        private Upbit upbitMy;
        public string configJsonString { get; set; }
        public string orderJsonString { get; set; }
        private bool _approveKeyVisible = false;
        private bool _accessKeyVisible = false;
        private bool _secretKeyVisible = false;
        private bool _tokenVisible = false;
        private bool _chatIdVisible = false;
        private Mutex _authKeyMutex;
        private bool _blinkPhase = false;
        /// <summary>
        /// Builds an antialiased dot on a transparent 11x11 bitmap and returns it to the caller,
        /// who owns it and must dispose it; the Graphics used for drawing is disposed before the
        /// bitmap is returned.
        /// </summary>
        static Bitmap MakeCircle(Color color)
        {
            // The ellipse is drawn at 0,0 with size 10x10 inside an 11x11 canvas, so the
            // antialiased edge stays inside the bitmap and the right and bottom edges keep a
            // one-pixel margin.
            Bitmap bmp = new Bitmap(11, 11);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Clearing to transparent leaves every pixel outside the circle see-through, so
                // only the dot shows wherever the image is displayed.
                g.Clear(Color.Transparent);
                using (SolidBrush b = new SolidBrush(color))
                    g.FillEllipse(b, 0, 0, 10, 10);
            }
            // The returned bitmap is not cached here; each call allocates a new one, which is why
            // the image fields below keep the results for reuse.
            return bmp;
        }
        // 이미지 캐시 (매 틱 new Bitmap 방지)
        private Bitmap _imgGreen, _imgGreenDim, _imgRed, _imgBlue, _imgBlueDim, _imgGray, _imgYellow;
        /// <summary>
        /// Start angle in degrees of the spinner arc; DrawSpinnerFrame advances it and keeps it in
        /// the range 0 to 359.
        /// </summary>
        private int _spinnerAngle = 0;
        /// <summary>
        /// Unlike the System.Windows.Forms timers declared below, whose ticks arrive on the UI
        /// thread, this timer's callback runs on a thread-pool thread. It stays null until
        /// SetupSpinner runs, and any UI change it makes must go through BeginInvoke.
        /// </summary>
        private System.Threading.Timer _spinnerTimer = null;

        private System.ComponentModel.IContainer components;
        private Button loginButton;
        private Button requestButton;
        private Button startButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel nameLabel;
        private GroupBox groupBox5;
        private Button stopButton;
        private GroupBox groupBox6;
        private TextBox messageTextBox;
        private TableLayoutPanel tableLayoutPanel10;
        private NumericUpDown stopLossNumericUpDown;
        private CheckBox stopLossCheckBox;
        private NumericUpDown takeProfitNumericUpDown;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridView outstandingDataGridView;
        private Label amountLabel4;
        private Label amountLabel5;
        private Label label3;
        private Label label4;
        private Label amountLabel1;
        private Label amountLabel3;
        private Label label7;
        private Label label8;
        private Label amountLabel2;
        private ComboBox optionBuyComboBox;
        private ComboBox optionSellComboBox;
        private Label label1;
        private NumericUpDown totalCountNumericUpDown;
        private NumericUpDown onceAmountNumericUpDown;
        private Button saveButton;
        private Button timerLabel;
        private Label label15;
        private Button buyResetButton;
        private CheckBox autoStartCheckBox;
        private GroupBox groupBox7;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label12;
        private Label label14;
        private NumericUpDown stopProfitNumericUpDown;
        private Label tralLabel2;
        private Label sellHogaLabel;
        private NumericUpDown sellHogaNumericUpDown;
        private Label buyHogaLabel;
        private NumericUpDown buyHogaNumericUpDown;
        private DataGridView stockDataGridView;
        private TabPage 매수대상종목;
        private DataGridView highMarketDataGridView;
        private TabControl tabControl2;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel3;
        private Button loadButton;
        private Button manualButton;
        private TableLayoutPanel tableLayoutPanel6;
        private Button exitButton;
        private DateTimePicker buyTimePicker1;
        private CheckBox buyTimeCheckBox;
        private NumericUpDown startProfitNumericUpDown;
        private Label tralLabel1;
        private CheckBox takeProfitCheckBox;
        private Label divideLabel1;
        private CheckBox divideCheckBox2;
        private NumericUpDown divideCountNumericUpDown2;
        private CheckBox divideCheckBox1;
        private NumericUpDown divideCountNumericUpDown1;
        private Label divideLabel2;
        private NumericUpDown divideRateNumericUpDown1;
        private NumericUpDown divideCountNumericUpDown3;
        private NumericUpDown divideRateNumericUpDown2;
        private NumericUpDown divideRateNumericUpDown3;
        private CheckBox divideCheckBox3;
        private CheckBox divideCheckBox;
        private DataGridView buyMarketDataGridView;
        private TabControl tabControl3;
        private TabPage 일반설정;
        private TabPage 매수매도조건설정;
        private GroupBox groupBox11;
        private TableLayoutPanel tableLayoutPanel11;
        private ToolTip toolTip1;
        private CheckBox autoSellCheckBox;
        private CheckBox autoBuyCheckBox;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel12;
        private Label lable21;
        private Label amountLabel6;
        private CheckBox divideCheckBox5;
        private CheckBox divideCheckBox4;
        private NumericUpDown divideCountNumericUpDown4;
        private NumericUpDown divideCountNumericUpDown5;
        private NumericUpDown divideRateNumericUpDown4;
        private NumericUpDown divideRateNumericUpDown5;
        private System.Windows.Forms.Timer clockTimer;
        private Button toolTipShowCheckBox;
        private Button allSellStockButton;
        private CheckBox sellCancelCheckBox;
        private NumericUpDown buyWaitSecondNumericUpDown;
        private CheckBox buyCancelCheckBox;
        private NumericUpDown sellWaitSecondNumericUpDown;
        private CheckBox buyCancelDirectCheckBox;
        private CheckBox sellCancelDirectCheckBox;
        private TabPage 매수대상설정;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel16;
        private Label label31;
        private TextBox searchTextBox;
        private Label label34;
        private Label stockNamelabel;
        private Label label35;
        private TextBox stockCodeTextBox;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel4;
        private TextBox upbitAccessKeyTextBox;
        private Label label2;
        private TextBox upbitSecretKeyTextBox;
        private Label label38;
        private Label label13;
        private DataGridView exceptMarketDataGridView;
        private TextBox telegramChatIdTextBox;
        private TextBox telegramTokenTextBox;
        private Label label17;
        private Label label16;
        private CheckBox telegramCheckBox;
        private NumericUpDown waterProfitNumericUpDown;
        private CheckBox waterResetBuyCheckBox;
        private TableLayoutPanel tableLayoutPanel9;
        private Button exceptButton;
        private TextBox searchTextBox2;
        private Label label11;
        private Label stockNamelabel2;
        private Label label21;
        private TextBox stockCodeTextBox2;
        private Label label9;
        private Button addBuyButton;
        private GroupBox groupBox8;
        private TableLayoutPanel tableLayoutPanel7;
        private CheckBox waterCheckBox;
        private CheckBox waterCheckBox1;
        private NumericUpDown waterCountNumericUpDown1;
        private NumericUpDown waterRateNumericUpDown1;
        private CheckBox waterCheckBox2;
        private NumericUpDown waterCountNumericUpDown2;
        private NumericUpDown waterRateNumericUpDown2;
        private CheckBox waterCheckBox3;
        private NumericUpDown waterCountNumericUpDown3;
        private NumericUpDown waterRateNumericUpDown3;
        private CheckBox waterCheckBox4;
        private NumericUpDown waterCountNumericUpDown4;
        private NumericUpDown waterCountNumericUpDown5;
        private NumericUpDown waterRateNumericUpDown4;
        private NumericUpDown waterRateNumericUpDown5;
        private CheckBox waterCheckBox5;
        private TabPage 자동매매내역;
        private DataGridView autoDataGridView;
        private PictureBox loadingPictureBox;
        private GroupBox groupBox16;
        private TabControl tabControl4;
        private TabPage tabPage3;
        private TabPage tabPage8;
        private DataGridViewTextBoxColumn 매수_구분;
        private DataGridViewButtonColumn 매수_수정;
        private DataGridViewButtonColumn 매수_삭제;
        private DataGridViewTextBoxColumn 매수_종목명;
        private DataGridViewTextBoxColumn 매수_종목코드;
        private DataGridViewTextBoxColumn 제외_구분;
        private DataGridViewButtonColumn 제외_삭제;
        private DataGridViewTextBoxColumn 제외_종목명;
        private DataGridViewTextBoxColumn 제외_종목코드;
        private Label totalStockCountLabel;
        private Label label22;
        private Button highSearchButton;
        private DataGridViewButtonColumn 미체결_주문취소;
        private DataGridViewTextBoxColumn 미체결_종목명;
        private DataGridViewTextBoxColumn 미체결_종목코드;
        private DataGridViewTextBoxColumn 미체결_주문수량;
        private DataGridViewTextBoxColumn 미체결_주문가격;
        private DataGridViewTextBoxColumn 미체결_미체결수량;
        private DataGridViewTextBoxColumn 미체결_주문구분;
        private DataGridViewTextBoxColumn 미체결_시간;
        private DataGridViewTextBoxColumn 미체결_주문번호;
        private System.Windows.Forms.Timer authTimer;
        private CheckBox reBuyCheckBox;
        private NumericUpDown searchAccountTermNumericUpDown;
        private CheckBox searchAccountTermCheckBox;
        private System.Windows.Forms.Timer accountTimer;
        private CheckBox divideResetSellCheckBox;
        private TableLayoutPanel tableLayoutPanel13;
        private GroupBox groupBox3;
        private System.Windows.Forms.Timer socketTimer;
        private System.Windows.Forms.Timer blinkTimer;
        private DateTimePicker buyTime2Picker2;
        private DateTimePicker buyTime2Picker1;
        private CheckBox buyTime2CheckBox;
        private Label label18;
        private DateTimePicker allSellDateTimePicker;
        private CheckBox allSellCheckBox;
        private NumericUpDown timeSellNumericUpDown;
        private CheckBox timeSellCheckBox;
        private NumericUpDown allSellNumericUpDown;
        private TabPage 분할매수분할매도설정;
        private NumericUpDown waterPercentNumericUpDown5;
        private Label waterLabel1;
        private NumericUpDown waterPercentNumericUpDown4;
        private RadioButton waterRadioButton2;
        private NumericUpDown waterPercentNumericUpDown3;
        private RadioButton waterRadioButton1;
        private NumericUpDown waterPercentNumericUpDown2;
        private NumericUpDown waterPercentNumericUpDown1;
        private RadioButton divideRadioButton1;
        private RadioButton divideRadioButton2;
        private NumericUpDown divideAmountNumericUpDown1;
        private NumericUpDown divideAmountNumericUpDown2;
        private NumericUpDown divideAmountNumericUpDown3;
        private NumericUpDown divideAmountNumericUpDown4;
        private NumericUpDown divideAmountNumericUpDown5;
        private GroupBox groupBoxWaterUp;
        private TableLayoutPanel tableLayoutPanelWaterUp;
        private Label waterUpLabel1;
        private CheckBox waterUpCheckBox;
        private CheckBox waterUpCheckBox1;
        private CheckBox waterUpCheckBox2;
        private CheckBox waterUpCheckBox3;
        private CheckBox waterUpCheckBox4;
        private CheckBox waterUpCheckBox5;
        private RadioButton waterUpRadioButton1;
        private RadioButton waterUpRadioButton2;
        private NumericUpDown waterUpPercentNumericUpDown1;
        private NumericUpDown waterUpPercentNumericUpDown2;
        private NumericUpDown waterUpPercentNumericUpDown3;
        private NumericUpDown waterUpPercentNumericUpDown4;
        private NumericUpDown waterUpPercentNumericUpDown5;
        private NumericUpDown waterUpCountNumericUpDown1;
        private NumericUpDown waterUpCountNumericUpDown2;
        private NumericUpDown waterUpCountNumericUpDown3;
        private NumericUpDown waterUpCountNumericUpDown4;
        private NumericUpDown waterUpCountNumericUpDown5;
        private NumericUpDown waterUpRateNumericUpDown1;
        private NumericUpDown waterUpRateNumericUpDown2;
        private NumericUpDown waterUpRateNumericUpDown3;
        private NumericUpDown waterUpRateNumericUpDown4;
        private NumericUpDown waterUpRateNumericUpDown5;
        private GroupBox groupBoxDivideLoss;
        private TableLayoutPanel tableLayoutPanelDivideLoss;
        private Label divideLossLabel1;
        private CheckBox divideLossCheckBox;
        private CheckBox divideLossCheckBox1;
        private CheckBox divideLossCheckBox2;
        private CheckBox divideLossCheckBox3;
        private CheckBox divideLossCheckBox4;
        private CheckBox divideLossCheckBox5;
        private RadioButton divideLossRadioButton1;
        private RadioButton divideLossRadioButton2;
        private NumericUpDown divideLossCountNumericUpDown1;
        private NumericUpDown divideLossCountNumericUpDown2;
        private NumericUpDown divideLossCountNumericUpDown3;
        private NumericUpDown divideLossCountNumericUpDown4;
        private NumericUpDown divideLossCountNumericUpDown5;
        private NumericUpDown divideLossAmountNumericUpDown1;
        private NumericUpDown divideLossAmountNumericUpDown2;
        private NumericUpDown divideLossAmountNumericUpDown3;
        private NumericUpDown divideLossAmountNumericUpDown4;
        private NumericUpDown divideLossAmountNumericUpDown5;
        private NumericUpDown divideLossRateNumericUpDown1;
        private NumericUpDown divideLossRateNumericUpDown2;
        private NumericUpDown divideLossRateNumericUpDown3;
        private NumericUpDown divideLossRateNumericUpDown4;
        private NumericUpDown divideLossRateNumericUpDown5;
        private NumericUpDown divideResetSellNumericUpDown;
        private Label btcRateLabel;
        private Label label20;
        private DataGridViewTextBoxColumn 거래대금_구분;
        private DataGridViewButtonColumn 거래대금_매수;
        private DataGridViewTextBoxColumn 거래대금_시간;
        private DataGridViewTextBoxColumn 거래대금_종목명;
        private DataGridViewTextBoxColumn 거래대금_종목코드;
        private DataGridViewTextBoxColumn 거래대금_현재가;
        private DataGridViewTextBoxColumn 거래대금_전일대비;
        private DataGridViewTextBoxColumn 거래대금_거래대금;
        private TabPage 인증키등록;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label approveDescLabel;
        private Label label27;
        private Label periodApproveLabel;
        private Label label6;
        private Label periodTermLabel;
        private Label periodEndLabel;
        private Label label19;
        private TextBox approveKeyTextBox;
        private Button btnViewApproveKey;
        private Button btnViewAccessKey;
        private Button btnViewSecretKey;
        private Button btnViewToken;
        private Button btnViewChatId;
        private Panel sep1Panel;
        private Panel sep2Panel;
        private Panel sep3Panel;
        private Label periodStartLabel;
        private Label label24;
        private Label label26;
        private Label label28;
        private Button approveButton;
        private Button approveCheckButton;
        private GroupBox groupBox9;
        private TableLayoutPanel tableLayoutPanel8;
        private NumericUpDown tradingviewMaxCountNumericUpDown;
        private CheckBox tradingviewMaxCountCheckBox;
        private NumericUpDown tradingviewMaxNumericUpDown;
        private CheckBox tradingviewMaxCheckBox;
        private NumericUpDown tradingviewCountNumericUpDown;
        private RadioButton tradingviewRadioButton1;
        private CheckBox tradingviewCheckBox;
        private RadioButton tradingviewRadioButton2;
        private NumericUpDown tradingviewPercentNumericUpDown;
        private GroupBox groupBox18;
        private TableLayoutPanel tableLayoutPanel21;
        private NumericUpDown stopProfitNumericUpDown3;
        private NumericUpDown startProfitNumericUpDown3;
        private Label label33;
        private Label label32;
        private CheckBox sellTypeCheckBox3;
        private CheckBox sellTypeCheckBox2;
        private CheckBox buyItemUseCheckBox;
        private CheckBox exceptItemUseCheckBox;
        private Button updateButton;
        private TabPage 트레이딩뷰;
        private DataGridView tradingViewGridView;
        private ToolStripStatusLabel connectionStatusLabel;
        private ToolStripStatusLabel mangoStatusLabel;
        private DataGridViewTextBoxColumn tradingview_exchange;
        private DataGridViewTextBoxColumn tradingview_tickername;
        private DataGridViewTextBoxColumn tradingview_ticker;
        private DataGridViewTextBoxColumn tradingview_price;
        private DataGridViewTextBoxColumn tradingview_position;
        private DataGridViewTextBoxColumn tradingview_action;
        private DataGridViewTextBoxColumn tradingview_timereceive;
        private DataGridViewTextBoxColumn tradingview_message;
        private DataGridViewTextBoxColumn tradingview_timenow;
        private DataGridViewTextBoxColumn 자동_구분;
        private DataGridViewTextBoxColumn 자동_시간;
        private DataGridViewTextBoxColumn 자동_종목명;
        private DataGridViewTextBoxColumn 자동_종목코드;
        private DataGridViewTextBoxColumn 자동_수량;
        private DataGridViewTextBoxColumn 자동_단가;
        private DataGridViewTextBoxColumn 자동_금액;
        private DataGridViewTextBoxColumn 자동_수익률;
        private DataGridViewTextBoxColumn 잔고_구분;
        private DataGridViewButtonColumn 잔고_매수;
        private DataGridViewButtonColumn 잔고_매도;
        private DataGridViewCheckBoxColumn 잔고_매도제외;
        private DataGridViewTextBoxColumn 잔고_종목명;
        private DataGridViewTextBoxColumn 잔고_종목코드;
        private DataGridViewTextBoxColumn 잔고_평가손익;
        private DataGridViewTextBoxColumn 잔고_수익률;
        private DataGridViewTextBoxColumn 잔고_매입가;
        private DataGridViewTextBoxColumn 잔고_현재가;
        private DataGridViewTextBoxColumn 잔고_매입금액;
        private DataGridViewTextBoxColumn 잔고_평가금액;
        private DataGridViewTextBoxColumn 잔고_보유수량;
        private DataGridViewTextBoxColumn 잔고_미체결;
        private DataGridViewTextBoxColumn 잔고_가능수량;
        private DataGridViewTextBoxColumn 잔고_트레이딩뷰매수횟수;
        private DataGridViewTextBoxColumn 잔고_분할매수횟수;
        private DataGridViewTextBoxColumn 잔고_분할매수횟수이익;
        private DataGridViewTextBoxColumn 잔고_분할매도횟수손실;
        private DataGridViewTextBoxColumn 잔고_분할매도횟수;
        private DataGridViewTextBoxColumn 잔고_목표수익율;
        private DataGridViewTextBoxColumn 잔고_스탑기준율;
        private DataGridViewTextBoxColumn 잔고_목표수익율손실;
        private DataGridViewTextBoxColumn 잔고_스탑기준율손실;
        private DataGridViewTextBoxColumn 잔고_강제청산;
        private GroupBox groupBox10;
        private TableLayoutPanel tableLayoutPanel5;
        private CheckBox autoSellAllCheckBox;
        private CheckBox autoBuyAllCheckBox;

        // ── Form Load 시점에 tabControl3(매수/매도 조건 설정) 프리로드 ──
        // 첫 자동매매 신호가 빨라지도록 tabControl3 컨트롤/이벤트 핸들러 상주화.
        // Designer 수정 없이 Load 이벤트에서 동적 구독.
        private void PreloadHeavyTabs(object sender, EventArgs e) {
            // Load는 폼 라이프타임당 1회만 발화 — 자동 해제로 핸들러 누적 방지
            this.Load -= PreloadHeavyTabs;

            // Nothing needs forcing when the control is absent or has a single page, because that
            // page is already the selected one.
            if (tabControl3 == null || tabControl3.TabCount <= 1) return;

            // 원래 선택된 탭 기억
            int originalIndex = tabControl3.SelectedIndex;

            // 나머지 탭을 차례로 선택해 컨트롤 생성 강제
            for (int i = 0; i < tabControl3.TabCount; i++) {
                // The starting page is skipped here because it is selected once, at the end, to
                // restore the user's view.
                if (i == originalIndex) continue;
                // Assigning SelectedIndex shows that page, which creates its child controls and
                // handles. Any handlers attached to tabControl3's selection events also run once
                // per switch, so they must tolerate firing during Load.
                tabControl3.SelectedIndex = i;
            }

            // 원래 탭으로 복귀 (사용자 UX 보존)
            tabControl3.SelectedIndex = originalIndex;

            // Writes only to the process console, so this is visible only when a console or
            // debugger output is attached.
            Console.WriteLine("[MainForm] tabControl3 프리로드 완료 (Load 시점)");
        }

        /// <summary>
        /// Must run after loadingPictureBox exists, because it subscribes to that control's event.
        /// It must also run before the box's visibility first changes, or the handler would find
        /// _spinnerTimer still null.
        /// </summary>
        private void SetupSpinner() {
            // The timer is created dormant: both due time and period are Timeout.Infinite, so no
            // frame is drawn until the picture box becomes visible. The state argument is null and
            // the callback ignores it.
            _spinnerTimer = new System.Threading.Timer(_ => DrawSpinnerFrame(), null,
                Timeout.Infinite, Timeout.Infinite);
            // Visibility alone drives the animation: showing the box starts frames and hiding it
            // pauses them. The timer is never disposed here, so it can be restarted any number of
            // times.
            loadingPictureBox.VisibleChanged += (s, e) => {
                // Change(0, 40) draws the first frame at once and then one every 40 ms, about 25
                // frames per second; Change(Infinite, Infinite) stops the callbacks without
                // destroying the timer.
                if (loadingPictureBox.Visible)
                    _spinnerTimer.Change(0, 40);
                else
                    _spinnerTimer.Change(Timeout.Infinite, Timeout.Infinite);
            };
        }

        /// <summary>
        /// Runs on the timer's thread-pool thread. It draws off-screen and touches
        /// loadingPictureBox only through BeginInvoke.
        /// </summary>
        private void DrawSpinnerFrame() {
            // Each frame turns the arc 12 degrees, so a full turn takes 30 frames, which is 1.2 s
            // at the 40 ms period. For example, 348 + 12 = 360 wraps to 0.
            _spinnerAngle = (_spinnerAngle + 12) % 360;
            // Side length in pixels of the square frame bitmap.
            const int S = 64;
            // A fresh bitmap is needed for every frame because the previous one still belongs to
            // the picture box until the UI thread swaps it out.
            Bitmap bmp = new Bitmap(S, S);
            using (Graphics g = Graphics.FromImage(bmp)) {
                // The frame is filled with the system Control colour rather than left transparent,
                // so every pixel of the 64x64 image is opaque.
                g.Clear(System.Drawing.SystemColors.Control);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                int thickness = 7;
                // With thickness 7, the offset is 7/2 + 2 = 5 (integer division) and the size is
                // 64 - 7 - 4 = 53, so the ring's centre line runs from 5 to 58. The pen reaches
                // 3.5 px either side of that line, from about 1.5 to 61.5, which stays inside the
                // 64-pixel frame.
                Rectangle rect = new Rectangle(thickness / 2 + 2, thickness / 2 + 2,
                                               S - thickness - 4, S - thickness - 4);
                // The full light-grey ring is drawn first so the coloured arc, drawn next, paints
                // over it.
                using (Pen trackPen = new Pen(Color.FromArgb(220, 220, 220), thickness))
                    g.DrawEllipse(trackPen, rect);
                // The blue arc uses round caps on both ends, so its ends are rounded instead of
                // cut square.
                using (Pen pen = new Pen(Color.FromArgb(52, 152, 219), thickness)) {
                    pen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                    pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                    // The arc starts at _spinnerAngle and sweeps 100 degrees. GDI+ measures both
                    // angles clockwise from the positive x-axis, so the highlight appears to
                    // rotate clockwise as the angle grows.
                    g.DrawArc(pen, rect, _spinnerAngle, 100f);
                }
            }
            // BeginInvoke queues the swap on the UI thread without blocking this thread. If it
            // throws, for example because the control's handle is not created or has been
            // destroyed, the bitmap never reaches the box and is disposed in the catch.
            try {
                loadingPictureBox.BeginInvoke(new System.Action(() => {
                    // The old image is read before the new one is assigned.
                    Image old = loadingPictureBox.Image;
                    loadingPictureBox.Image = bmp;
                    // Disposal happens only after the replacement is in place, so the picture box
                    // never paints an already disposed image; the first frame finds no old image
                    // to dispose.
                    if (old != null) old.Dispose();
                }));
            } catch { bmp.Dispose(); }
        }
    }
}
