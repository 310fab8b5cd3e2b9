/*
 * Runs the main trading form: it styles the grids, sets up timers, status icons and time pickers,
 * loads saved settings, and defers remote startup work until the first idle moment. Starting
 * auto-trading requires an Upbit login and opens the Mango websocket client. That connection is
 * guarded by a machine-wide named mutex built from the approve key, which blocks a second instance
 * using the same key. Messages relayed over the socket arrive in Ws_OnMessageTradingView. Control
 * types there update the status label or stop trading. Any other message is treated as a
 * TradingView signal: it is logged to a grid, the message box and Telegram, validated, and routed
 * to the buy or sell handler. Those handlers read the balance and outstanding-order grids plus the
 * settings controls before calling buyOrder or sellOrder, and they act only while isTrading is
 * true.
 */
using JWT;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace DalmeNo
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Gives all seven grids one header palette and one alternating-row colour, so they look
        /// alike regardless of designer settings.
        /// </summary>
        private void ApplyGridStyles()
        {
            Color hBg = Color.FromArgb(195, 210, 222);   // 차분한 블루그레이
            Color hFg = Color.FromArgb(35, 50, 65);      // 진한 남색 계열
            // A single Font instance is created here and assigned to every grid's header style.
            Font hFont = new Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, 129);
            Color altBg = Color.FromArgb(245, 248, 252);

            DataGridView[] grids = new DataGridView[]
            {
                stockDataGridView, outstandingDataGridView, tradingViewGridView,
                highMarketDataGridView, autoDataGridView, buyMarketDataGridView, exceptMarketDataGridView
            };
            foreach (var g in grids)
            {
                // A grid field that has not been created is skipped rather than causing a
                // NullReferenceException partway through the loop.
                if (g == null) continue;
                // With header visual styles left on, WinForms draws headers with the system theme
                // and ignores the BackColor and ForeColor set below.
                g.EnableHeadersVisualStyles = false;
                g.ColumnHeadersDefaultCellStyle.BackColor = hBg;
                g.ColumnHeadersDefaultCellStyle.ForeColor = hFg;
                g.ColumnHeadersDefaultCellStyle.Font = hFont;
                // Selection colours are set as well, so a selected header cell keeps the same
                // blue-gray family instead of the system highlight.
                g.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(160, 180, 200);
                g.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(35, 50, 65);
                g.AlternatingRowsDefaultCellStyle.BackColor = altBg;
            }
        }
        private DefaultValue defaultValue = new DefaultValue();
        private HogaPrice hogaPrice = new HogaPrice();
        /// <summary>
        /// True while the constructor runs loadConfig, loadOrder and loadAutoConfig, and set to
        /// false immediately after them.
        /// </summary>
        bool isFirstAuto = true;

        ConfigModel configModel = new ConfigModel();

        List<ItemInfo> buyItemList = new List<ItemInfo>();
        List<ItemInfo> buyWaterItemList = new List<ItemInfo>();
        List<ItemInfo> buyWaterUpItemList = new List<ItemInfo>();
        List<ItemInfo> divideLossItemList = new List<ItemInfo>();

        List<string> coinAccountList = new List<string>();
        List<string> coinHighList = new List<string>();

        private Queue<string> queue = new Queue<string>();
        bool isAccount = true;
        bool isAccount2 = true;
        bool isRequestMarket = true;
        bool isAllSell = true;
        bool isAccountFirst = true;
        /// <summary>
        /// Fallback approve key for connectMango, used only when USER_MEMBER.approveKey is null or
        /// whitespace.
        /// </summary>
        private string _approveKeyValue = "";
        private string _accessKeyValue = "";
        private string _secretKeyValue = "";
        private string _tokenValue = "";
        private string _chatIdValue = "";
        /// <summary>
        /// connectMango prefers this member's approveKey over _approveKeyValue.
        /// </summary>
        MemberModel USER_MEMBER = new MemberModel();

        /// <summary>
        /// One client instance for the form's lifetime; connectMango starts it only when
        /// IsConnected is false, and disconnectMango stops it.
        /// </summary>
        private MangoClient mangoClient = new MangoClient();
        /// <summary>
        /// Written only by updateMangoStatus; blinkTimer_Tick compares it with "connected" to
        /// decide whether the Mango icon blinks.
        /// </summary>
        private string _mangoState = "disconnected";
        /// <summary>
        /// Appended to the window title by updateConnectionStatus after the version and account
        /// suffix.
        /// </summary>
        private string _updateNotice = "";

        System.Net.WebSockets.ClientWebSocket webSocket = new System.Net.WebSockets.ClientWebSocket();


        String BEFORE_ORDER = "";

        public MainForm()
        {
            InitializeComponent();
            // PreloadHeavyTabs is attached to Load, so it runs once the form is about to be shown,
            // after this constructor has finished.
            this.Load += PreloadHeavyTabs;

            // 화면 전체 더블버퍼링 (비활성탭 깜빡임 방지)
            FormPerfHelper.EnableDoubleBufferingRecursive(this);
            // 탭 전환 동안 그리기를 멈춰 이중점선/이동 흔적 제거
            tabControl3.Selecting += (s, e) => { FormPerfHelper.SuspendDrawing(tabControl3); };
            // Resumes the drawing suspended in the Selecting handler above; the two handlers work
            // as a pair around each tab switch.
            tabControl3.SelectedIndexChanged += (s, e) => { FormPerfHelper.ResumeDrawing(tabControl3); };

            // Turns off WinForms' cross-thread call check for all controls in the process, so code
            // that touches controls from other threads does not throw InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            clockTimer.Start();
            // Status images are built once and then swapped by reference; the Dim variants are the
            // alternate frames blinkTimer_Tick switches to.
            _imgGreen = MakeCircle(Color.FromArgb(0, 180, 0));
            _imgGreenDim = MakeCircle(Color.FromArgb(0, 130, 0));
            _imgRed = MakeCircle(Color.FromArgb(200, 0, 0));
            _imgBlue = MakeCircle(Color.FromArgb(30, 144, 255));
            _imgBlueDim = MakeCircle(Color.FromArgb(20, 95, 185));
            _imgGray = MakeCircle(Color.Gray);
            _imgYellow = MakeCircle(Color.Goldenrod);
            // The initial icons match the logged-out Upbit state and the "disconnected" Mango
            // state that updateMangoStatus would set.
            connectionStatusLabel.Image = _imgRed;
            mangoStatusLabel.Image = _imgGray;

            ApplyGridStyles();
            authTimer.Interval = 39627000;
            authTimer.Start();
            socketTimer.Interval = 60000;  // 1분
            socketTimer.Start();

            // m_programDirectory is anchored to the executable's folder rather than the current
            // working directory.
            m_programDirectory = new DirectoryInfo(Application.StartupPath);


            // Button handlers are attached in code here, so each of these buttons has exactly
            // these handlers from this constructor.
            loginButton.Click += new EventHandler(loginButton_Click);
            requestButton.Click += new EventHandler(requestAccount_Click);
            startButton.Click += new EventHandler(startButton_Click);
            stopButton.Click += new EventHandler(stopButton_Click);
            saveButton.Click += new EventHandler(saveButton_Click);
            loadButton.Click += new EventHandler(loadButton_Click);

            stockDataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            outstandingDataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            highMarketDataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            autoDataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // The form starts with trading off; startCondition and stopCondition keep isTrading
            // and the Start/Stop buttons in step after this.
            isTrading = false;
            startButton.Enabled = true;
            stopButton.Enabled = false;
            loadButton.Enabled = true;

            buyTime2Picker1.Format = DateTimePickerFormat.Time;
            buyTime2Picker1.ShowUpDown = true;
            // The second Format assignment overrides the first, so the picker ends up showing the
            // Custom 24-hour "HH:mm" format with up/down arrows.
            buyTime2Picker1.Format = DateTimePickerFormat.Custom;
            buyTime2Picker1.CustomFormat = "HH:mm";

            buyTime2Picker2.Format = DateTimePickerFormat.Time;
            buyTime2Picker2.ShowUpDown = true;
            buyTime2Picker2.Format = DateTimePickerFormat.Custom;
            buyTime2Picker2.CustomFormat = "HH:mm";

            // Only the hour and minute matter, because buyOrderTradingView reads just "HH" and
            // "mm". The default 00:00–23:59 window gives start 0 and end 2359, which covers every
            // HHmm value, so buying is allowed all day.
            buyTime2Picker1.Value = new DateTime(2010, 1, 1, 0, 0, 0);
            buyTime2Picker2.Value = new DateTime(2010, 1, 1, 23, 59, 0);

            buyTimePicker1.Format = DateTimePickerFormat.Time;
            buyTimePicker1.ShowUpDown = true;
            buyTimePicker1.Format = DateTimePickerFormat.Custom;
            buyTimePicker1.CustomFormat = "HH:mm";
            // buyTimePicker1 and allSellDateTimePicker get the same 24-hour format; neither is
            // read anywhere else in this file.
            buyTimePicker1.Value = new DateTime(2010, 1, 1, 6, 0, 0);

            allSellDateTimePicker.Format = DateTimePickerFormat.Time;
            allSellDateTimePicker.ShowUpDown = true;
            allSellDateTimePicker.Format = DateTimePickerFormat.Custom;
            allSellDateTimePicker.CustomFormat = "HH:mm";
            allSellDateTimePicker.Value = new DateTime(2010, 1, 1, 23, 59, 0);


            // The saved configuration, orders and auto settings are loaded here, after the pickers
            // have their defaults, so stored values replace those defaults.
            loadConfig();


            loadOrder();
            loadAutoConfig();

            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(messageTextBox, "자동매매 프로그램이 실행되었습니다.");
            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(messageTextBox, "1. 먼저 '업비트 로그인' 버튼을 클릭 합니다.");
            CommonFunction.WriteMessage(messageTextBox, "2. 자동매매 주문설정 항목들을 셋팅 합니다.");
            CommonFunction.WriteMessage(messageTextBox, "3. '자동매매 시작' 버튼을 클릭합니다.");
            isFirstAuto = false;
            // updateConnectionStatus rewrites this title later and adds the account suffix and the
            // update notice.
            this.Text = Constants.PROGRAM_ALIAS + " v_" + Constants.APP_VERSION;

            // These override the startButton.Enabled = true set earlier, so login, account request
            // and start are all disabled when the form first appears.
            this.loginButton.Enabled = false;
            this.requestButton.Enabled = false;
            this.startButton.Enabled = false;

            // 첫 화면이 즉시 그려진 뒤(Idle) 원격 작업 시작 — 표시 후 화면이 멈춰 보이는 현상 완화
            Application.Idle += Application_Idle;
        }


        private void startCondition()
        {
            // Without a login, a warning is shown centred on this form and trading is left off.
            if (!Common.isLogin)
            {
                using (new CenterWinDialog(this))
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // If upbit is null, the method returns without any message and leaves the trading
            // state unchanged.
            if (upbit == null) return;
            // 자동매매 ON → 망고 소켓 연결, 트레이딩뷰 신호 즉시 수신
            if (!isTrading) connectMango();
            // Set without waiting for connectMango, which is async void. The outcome arrives later
            // in Ws_OnMessageTradingView as CONNECT_SUCCESS or as an error type.
            isTrading = true;
            startButton.Enabled = false;
            stopButton.Enabled = true;
        }

        private void stopCondition()
        {
            // The "stopped" lines are written before the login check, so they appear in the log
            // even when the method then returns early.
            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(messageTextBox, "자동매매가 중지되었습니다.");
            // When not logged in, the method returns without disconnecting and without changing
            // isTrading or the buttons.
            if (!Common.isLogin)
            {
                using (new CenterWinDialog(this))
                    MessageBox.Show("먼저 업비트 로그인 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 자동매매 OFF → 망고 소켓 연결 해제, 트레이딩뷰 신호 수신 차단
            disconnectMango();
            // Ws_OnMessageTradingView also reaches this point on DUPLICATE_LOGIN, FORCE_DISCONNECT
            // and NOT_VALID, so those server messages end trading the same way the Stop button
            // does.
            isTrading = false;
            startButton.Enabled = true;
            stopButton.Enabled = false;
        }

        private async void connectMango()
        {
            Console.WriteLine("connectMango==========");

            // The member's approveKey is preferred; the stored _approveKeyValue is used only if
            // the member is null or its key is blank.
            var key = !string.IsNullOrWhiteSpace(USER_MEMBER?.approveKey) ? USER_MEMBER.approveKey : _approveKeyValue;
            if (string.IsNullOrWhiteSpace(key))
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "pelnevex 키값이 확인되지 않아 pelnevex 서버 접속을 할 수 없습니다.");
                return;
            }

            // 인증키 중복 사용 방지를 위한 전역 Mutex
            _authKeyMutex?.Dispose();
            // Any mutex from an earlier connect in this process is disposed first. Otherwise
            // restarting with the same key would find this process's own handle and report the key
            // as a duplicate.
            _authKeyMutex = null;
            bool created;
            // The "Global\" prefix makes the name visible across all sessions on the machine.
            // created comes back false whenever a mutex with this exact key-based name already
            // exists.
            var mu = new Mutex(true, "Global\\ValraNex_UPBIT_Key_" + key, out created);
            if (!created)
            {
                // On a duplicate, the new handle is closed and the method returns before
                // connecting, so _authKeyMutex stays null.
                mu.Dispose();
                MessageBox.Show("이 인증키는 이미 다른 인스턴스에서 사용 중입니다.\n다른 인증키를 사용해 주세요.", "인증키 중복", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The handle is kept until disconnectMango, or the next connectMango, disposes it.
            _authKeyMutex = mu;

            // No second connection is started if the client already reports connected, although
            // the mutex above has still been re-created.
            if (!mangoClient.IsConnected)
            {
                // The yellow "connecting" icon is shown before the await; the "connected" state is
                // set only when CONNECT_SUCCESS arrives.
                updateMangoStatus("connecting");
                await mangoClient.StartWebSocketClient(this, key);
            }
        }

        private void disconnectMango()
        {
            Console.WriteLine("disconnectMango==========");

            // Stop, the status change and the log lines happen only if the client reports
            // connected. The mutex below is released either way.
            if (mangoClient.IsConnected)
            {
                mangoClient.Stop();
                updateMangoStatus("disconnected");
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "pelnevex 서버와 정상적으로 웹소켓 연결이 종료 되었습니다.");
                CommonFunction.WriteMessage(messageTextBox, "다시 접속하시려면 '자동매매 시작' 버튼을 클릭 하세요.");
            }
            _authKeyMutex?.Dispose();
            _authKeyMutex = null;
        }

        private void updateMangoStatus(string state)
        {
            // Calls from a non-UI thread are re-run on the UI thread through a synchronous Invoke
            // before the label is touched.
            if (this.InvokeRequired) { this.Invoke(new Action<string>(updateMangoStatus), state); return; }
            // The state is stored even when it matches no case below. In that case the label keeps
            // its previous image and text, but blinking still follows _mangoState.
            _mangoState = state;
            switch (state)
            {
                case "connecting":
                    mangoStatusLabel.Image = _imgYellow;
                    mangoStatusLabel.Text = "망고 연결중...";
                    break;
                case "connected":
                    mangoStatusLabel.Image = _imgBlue;
                    mangoStatusLabel.Text = "망고 연결됨";
                    break;
                case "disconnected":
                    mangoStatusLabel.Image = _imgGray;
                    mangoStatusLabel.Text = "망고 미연결";
                    break;
                case "force_disconnect":
                    mangoStatusLabel.Image = _imgRed;
                    mangoStatusLabel.Text = "망고 강제종료";
                    break;
                case "invalid":
                    mangoStatusLabel.Image = _imgRed;
                    mangoStatusLabel.Text = "망고 인증실패";
                    break;
            }
        }

        private void updateConnectionStatus()
        {
            // Calls from other threads are re-dispatched synchronously to the UI thread, the same
            // way updateMangoStatus does it.
            if (this.InvokeRequired) { this.Invoke(new Action(updateConnectionStatus)); return; }
            // A suffix is added only for profiles above 1. For example, ProfileIndex 2 gives " [계정
            // 2]", while 1 gives an empty suffix.
            string accountSuffix = Constants.ProfileIndex > 1 ? " [계정 " + Constants.ProfileIndex + "]" : "";
            if (Common.isLogin)
            {
                connectionStatusLabel.Image = _imgGreen;
                connectionStatusLabel.Text = "업비트 연결됨";
            }
            else
            {
                connectionStatusLabel.Image = _imgRed;
                connectionStatusLabel.Text = "업비트 미연결";
            }
            // The title is rebuilt from scratch each time, so repeated calls never stack suffixes
            // or notices.
            this.Text = Constants.PROGRAM_ALIAS + " v_" + Constants.APP_VERSION + accountSuffix + _updateNotice;
        }

        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            // Each tick flips the phase, so a connected icon alternates between its normal and dim
            // images every other tick.
            _blinkPhase = !_blinkPhase;
            // While logged out, the Upbit icon is left as updateConnectionStatus set it (red) and
            // does not blink.
            if (Common.isLogin)
                connectionStatusLabel.Image = _blinkPhase ? _imgGreenDim : _imgGreen;
            // The Mango icon blinks only in the "connected" state; the other states keep their
            // static image.
            if (_mangoState == "connected")
                mangoStatusLabel.Image = _blinkPhase ? _imgBlueDim : _imgBlue;
        }

        //트레이딩뷰 웹훅 수신 후 처리
        public void Ws_OnMessageTradingView(string requestMsg)
        {

            // Everything below sits in one try block. A parse failure, or a JSON body of null that
            // leaves wsData null, ends in the generic error log at the bottom.
            try
            {

                Console.WriteLine("Ws_OnMessageTradingView==========" + requestMsg);
                TradingViewModel wsData = JsonConvert.DeserializeObject<TradingViewModel>(requestMsg);
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // The four control types are checked before anything else. Every other type value,
                // including none, is handled as a trading signal.
                if ("DUPLICATE_LOGIN".Equals(wsData.type))
                {
                    loginButton.Enabled = false;
                    requestButton.Enabled = false;
                    startButton.Enabled = false;
                    stopButton.Enabled = false;
                    isTrading = false;
                    highSearchButton.Enabled = false;
                    allSellStockButton.Enabled = false;
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "해당인증키는 이미 다른 프로그램에서 접속중입니다.");
                    CommonFunction.WriteMessage(messageTextBox, "1개의 인증키당 1개의 접속만 허용됩니다.");
                    CommonFunction.WriteMessage(messageTextBox, "인증키와 이중접속여부 확인 바랍니다.");
                    // BeginInvoke queues the message box so this handler goes on to stopCondition
                    // without waiting for the user to close it.
                    this.BeginInvoke(new Action(() =>
                        MessageBox.Show(this, "해당인증키는 이미 다른 프로그램에서 접속중입니다.\r\n1개의 인증키당 1개의 접속만 허용됩니다.\r\n인증키와 이중접속여부 확인 바랍니다.",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
                    // If the user is logged in, stopCondition re-enables startButton and disables
                    // stopButton after the lines above.
                    stopCondition();
                }
                else if ("FORCE_DISCONNECT".Equals(wsData.type))
                {
                    // If mangoClient still reports connected, the stopCondition call below goes
                    // through disconnectMango and overwrites this label with "disconnected".
                    updateMangoStatus("force_disconnect");
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "pelnevex 웹소켓이 강제 종료되었습니다.");
                    CommonFunction.WriteMessage(messageTextBox, "인증키를 확인해 주세요.");
                    stopCondition();
                }
                else if ("NOT_VALID".Equals(wsData.type))
                {
                    updateMangoStatus("invalid");
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "pelnevex 인증키가 유효하지 않습니다.");
                    CommonFunction.WriteMessage(messageTextBox, "인증키를 확인해 주세요.");
                    CommonFunction.WriteMessage(messageTextBox, "접속을 종료합니다.");
                    stopCondition();
                }
                else if ("CONNECT_SUCCESS".Equals(wsData.type))
                {
                    updateMangoStatus("connected");
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "pelnevex 서버와 정상적으로 웹소켓 연결 되었습니다.");
                    CommonFunction.WriteMessage(messageTextBox, "트레이딩뷰 웹훅 수신 대기중입니다.");
                }
                else
                {
                    // The action is lower-cased so that "BUY" and "buy" match later; a missing
                    // action stays null and is rejected further down.
                    wsData.action = wsData.action?.ToLower();                                   // buy/sell
                    // tickername is looked up from the normalized code, e.g. "BTCKRW" becomes
                    // "KRW-BTC" before getMarketName is called.
                    wsData.tickername = getMarketName(NormalizeUpbitTicker(wsData.ticker));   // KRW-BTC

                    // Inserting at index 0 keeps the newest signal in the top row.
                    tradingViewGridView.Rows.Insert(0);
                    tradingViewGridView["tradingview_exchange", 0].Value = wsData.exchange;
                    tradingViewGridView["tradingview_tickername", 0].Value = wsData.tickername;
                    tradingViewGridView["tradingview_ticker", 0].Value = wsData.ticker;
                    tradingViewGridView["tradingview_price", 0].Value = wsData.price;
                    tradingViewGridView["tradingview_action", 0].Value = wsData.action;
                    tradingViewGridView["tradingview_timereceive", 0].Value = now;
                    tradingViewGridView["tradingview_message", 0].Value = requestMsg;


                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "[구분]" + "트레이딩뷰 신호수신");
                    CommonFunction.WriteMessage(messageTextBox, "[거래소]" + wsData.exchange);
                    CommonFunction.WriteMessage(messageTextBox, "[종목명]" + wsData.tickername);
                    CommonFunction.WriteMessage(messageTextBox, "[종목코드]" + wsData.ticker);
                    CommonFunction.WriteMessage(messageTextBox, "[주문가격]" + wsData.price);
                    CommonFunction.WriteMessage(messageTextBox, "[주문구분]" + wsData.action);
                    CommonFunction.WriteMessage(messageTextBox, "[접수시간]" + now);
                    CommonFunction.WriteMessage(messageTextBox, "[메시지]" + requestMsg);

                    string sendMessage = "";
                    sendMessage += "[구분]" + "트레이딩뷰 신호수신" + "\n";
                    sendMessage += "[거래소]" + wsData.exchange + "\n";
                    sendMessage += "[종목명]" + wsData.tickername + "\n";
                    sendMessage += "[종목코드]" + wsData.ticker + "\n";
                    sendMessage += "[주문가격]" + wsData.price + "\n";
                    sendMessage += "[주문구분]" + wsData.action + "\n";
                    sendMessage += "[접수시간]" + now + "\n";
                    sendMessage += "[메시지]" + requestMsg + "\n";
                    // The Telegram message is sent before any validation, so signals that are
                    // rejected below are still forwarded.
                    sendTelegramMessage(sendMessage);


                    // The exchange check is an exact, case-sensitive comparison with "UPBIT".
                    if ("UPBIT".Equals(wsData.exchange) == false)
                    {
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문] 지원하지 않는 거래소입니다: " + wsData.exchange);
                        return;
                    }

                    // The check runs on the raw ticker and is case-sensitive. "BTCKRW" passes and
                    // "btckrw" is rejected, even though NormalizeUpbitTicker would upper-case it.
                    // A missing ticker throws here and lands in the catch.
                    if (wsData.ticker.EndsWith("KRW") == false)
                    {
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문] KRW 만 지원 합니다.: " + wsData.ticker);
                        return;
                    }


                    double currentPrice;
                    // The invariant culture with NumberStyles.Any accepts values such as
                    // "12,345.5" as 12345.5 whatever the PC's locale. "0" passes here, but the buy
                    // path later refuses a zero price.
                    if (string.IsNullOrWhiteSpace(wsData.price) || !double.TryParse(wsData.price, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out currentPrice))
                    {
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]신호가 수신되었으나 주문가격(price) 값이 정확하지 않습니다.\r\n[" + wsData.price + "]");
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(wsData.action))
                    {
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]신호가 수신되었으나 주문구분(action) 값이 없습니다.[" + wsData.action + "]");
                        return;
                    }
                    // The two aliases are merged: "open" counts as buy and "close" counts as sell.
                    // Anything else, such as "exit", is rejected.
                    bool isBuy = wsData.action == "buy" || wsData.action == "open";
                    bool isSell = wsData.action == "sell" || wsData.action == "close";
                    if (!isBuy && !isSell)
                    {
                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]신호가 수신되었으나 주문구분(action) 값이 정확하지 않습니다.(buy,sell,open,close)[" + wsData.action + "]");
                        return;
                    }

                    // 처리한 신호 식별자(timenow) 기록 (최대 100개 유지)
                    if (!string.IsNullOrEmpty(wsData.timenow))
                    {
                        // Only signals that passed every check above are recorded. Once the count
                        // reaches 101, the first 50 identifiers in enumeration order are removed,
                        // leaving 51.
                        processedSignalIds.Add(wsData.timenow);
                        if (processedSignalIds.Count > 100)
                            foreach (string old in processedSignalIds.Take(50).ToList()) processedSignalIds.Remove(old);
                    }

                    // The same normalized code is used for every grid comparison below, so grid
                    // cells must hold the "KRW-XXX" form to match.
                    string 종목코드 = NormalizeUpbitTicker(wsData.ticker);  // KRW-BTC

                    if (isBuy)
                    {
                        // The exclusion list is checked before the target list, so a ticker
                        // present in both is still refused.
                        if (autoBuyCheckBox.Checked)
                        {
                            // 매수제외종목 체크
                            if (exceptItemUseCheckBox.Checked)
                            {
                                for (int r = 0; r < exceptMarketDataGridView.RowCount; r++)
                                {
                                    if (exceptMarketDataGridView["제외_종목코드", r].Value != null &&
                                        종목코드.Equals(exceptMarketDataGridView["제외_종목코드", r].Value.ToString()))
                                    {
                                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]매수제외 종목으로 매수하지 않습니다.[" + 종목코드 + "]");
                                        return;
                                    }
                                }
                            }

                            // 매수대상종목 체크
                            bool ok = false;
                            // With the target list turned off, every ticker that is not excluded
                            // qualifies.
                            if (buyItemUseCheckBox.Checked)
                            {
                                for (int r = 0; r < buyMarketDataGridView.RowCount; r++)
                                {
                                    if (buyMarketDataGridView["매수_종목코드", r].Value != null &&
                                        종목코드.Equals(buyMarketDataGridView["매수_종목코드", r].Value.ToString()))
                                    { ok = true; break; }
                                }
                            }
                            else { ok = true; }

                            if (!ok)
                            {
                                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]매수대상 종목이 아니어서 매수하지 않습니다.[" + 종목코드 + "]");
                                return;
                            }
                            // The handler's return code is not checked here; both handlers write
                            // their own log lines.
                            buyOrderTradingView(wsData, 종목코드, currentPrice);
                        }
                        else
                        {
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]매수 수신되었으나 자동매수 설정이 아닙니다.[" + 종목코드 + "]");
                        }
                    }
                    else if (isSell)
                    {
                        if (autoSellCheckBox.Checked)
                        {
                            // Unlike buys, sells pass through no exclusion or target list here;
                            // only the per-row sell-exclusion flag inside sellOrderTradingView
                            // applies.
                            sellOrderTradingView(wsData, 종목코드, currentPrice);
                        }
                        else
                        {
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]매도 수신되었으나 자동매도 설정이 아닙니다.[" + 종목코드 + "]");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]오류가 발생하였습니다.\r\n[" + e.Message + "]");
            }
        }

        /// <summary>
        /// 업비트 공용 티커 정규화.
        /// 기존/HTS 매매 경로와 동일하게 KRW-{심볼} 로 통일한다.
        /// (빈 값이면 원본 그대로 반환하여 하위 검증에서 걸러지게 함)
        /// </summary>
        private string NormalizeUpbitTicker(string ticker)
        {
            // Null or blank input is returned unchanged, so callers still see the missing value.
            if (string.IsNullOrWhiteSpace(ticker)) return ticker;
            // Spaces are removed and the text upper-cased before the suffix test. "eth krw"
            // becomes "ETHKRW" and then "KRW-ETH". Input already in the form "KRW-BTC" does not
            // end in KRW and is returned unchanged.
            string t = ticker.Replace(" ", "").ToUpper();
            if (t.EndsWith("KRW"))
                return "KRW-" + t.Substring(0, t.Length - 3);
            return t;
        }

        //트레이딩뷰 매도 신호 처리 - 성공 시 0, 실패 시 1 반환
        private int sellOrderTradingView(TradingViewModel wsData, string 종목코드, double 현재가)
        {
            try
            {
                // Without active trading, no order is sent and the failure code 1 is returned
                // silently.
                if (!isTrading) return 1;


                if (isTrading && autoSellCheckBox.Checked)
                {
                    for (int i = 0; i < stockDataGridView.RowCount; i++)
                    {
                        if (stockDataGridView["잔고_종목코드", i].Value != null)
                        {
                            String 티커 = stockDataGridView["잔고_종목코드", i].Value.ToString();


                            // The first matching row that is not excluded and has a positive
                            // available quantity is sold, and the method returns right away.
                            // Excluded or empty rows are skipped with continue, so a later
                            // duplicate row can still match.
                            if (종목코드.Equals(티커))
                            {
                                //매도제외
                                if (stockDataGridView["잔고_매도제외", i].Value != null && Convert.ToBoolean(stockDataGridView["잔고_매도제외", i].Value)) continue;
                                // Thousands separators are stripped before parsing, so "1,234.5"
                                // becomes 1234.5. The whole available quantity is sold at the
                                // signal price.
                                decimal sellSu = decimal.Parse(stockDataGridView["잔고_가능수량", i].Value.ToString().Replace(",", ""));
                                if (sellSu <= 0) continue;

                                string logMsg = string.Format("[트레이딩뷰 매도][{0}][가격:{1}][수량:{2}]", 종목코드, 현재가, sellSu);

                                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                CommonFunction.WriteMessage(messageTextBox, logMsg);

                                int sellResult = sellOrder("매도주문(트레이딩뷰)", 종목코드, sellSu, 현재가);
                                if (sellResult == 0)
                                {
                                    // After a successful order, the row is set to zero available
                                    // and tagged, so a repeated sell signal before the grid
                                    // refreshes finds nothing to sell.
                                    stockDataGridView["잔고_가능수량", i].Value = "0";
                                    stockDataGridView["잔고_구분", i].Value = "트레이딩뷰청산";
                                }

                                return sellResult;
                            }
                        }
                    }

                    // This line is reached both when no row matches and when every matching row
                    // was skipped, for example because it is excluded from selling.
                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                    CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 매도] 보유잔고에 해당 종목이 없습니다.[" + 종목코드 + "]");
                }
                return 1;
            }
            catch (Exception ex)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 매도] 오류가 발생하였습니다.\r\n[" + ex.Message + "]");
                return 1;
            }
        }

        //트레이딩뷰 매수 신호 처리 - 오류 시 1 반환
        private int buyOrderTradingView(TradingViewModel wsData, string 종목코드, double 현재가)
        {
            try
            {
                // Times are compared as HHmm integers. For example, 09:05 becomes "0905", which
                // parses to 905.
                string 오전시작 = buyTime2Picker1.Value.ToString("HH") + buyTime2Picker1.Value.ToString("mm");
                string 오전종료 = buyTime2Picker2.Value.ToString("HH") + buyTime2Picker2.Value.ToString("mm");
                String 현재시간 = DateTime.Now.ToString("HHmm");

                if (autoBuyCheckBox.Checked)
                {
                    bool 매수가능시간 = true;
                    bool 기존매수종목 = false;
                    int 트레이딩뷰매수횟수 = 0;
                    // When start is not after end, the window is a plain range. Otherwise it wraps
                    // past midnight. Example: start 2200 and end 600 take the OR branch, so 2330
                    // is allowed and 1200 is blocked.
                    if (int.Parse(오전시작) <= int.Parse(오전종료))
                    {
                        if (int.Parse(오전시작) <= int.Parse(현재시간) && int.Parse(현재시간) <= int.Parse(오전종료))
                        {
                            매수가능시간 = true;
                        }
                        else
                        {
                            매수가능시간 = false;
                        }
                    }
                    else
                    {
                        if (int.Parse(오전시작) <= int.Parse(현재시간) || int.Parse(현재시간) <= int.Parse(오전종료))
                        {
                            매수가능시간 = true;
                        }
                        else
                        {
                            매수가능시간 = false;
                        }
                    }

                    if (isTrading)
                    {
                        // A new ticker is bought for the fixed once-amount. For a ticker already
                        // held in TradingView split-buy mode, this amount is replaced below.
                        double 당일추가매수금액 = (double)onceAmountNumericUpDown.Value;

                        if (tradingviewCheckBox.Checked)
                        {
                            for (int i = 0; i < stockDataGridView.RowCount; i++)
                            {
                                if (종목코드.Equals(stockDataGridView["잔고_종목코드", i].Value?.ToString()))
                                {
                                    // Purchase amount and buy count are read from the balance row
                                    // with commas removed. A missing count cell throws and ends in
                                    // the catch, which returns 1.
                                    decimal currentPurchaseAmount = decimal.Parse(stockDataGridView["잔고_매입금액", i].Value.ToString().Replace(",", ""));
                                    트레이딩뷰매수횟수 = int.Parse(stockDataGridView["잔고_트레이딩뷰매수횟수", i].Value.ToString().Replace(",", ""));

                                    // The fixed amount is truncated to an integer, and the percent
                                    // option overrides it. Example: a purchase amount of 200,000
                                    // at 10 percent gives 20,000. The percent is also truncated,
                                    // so 2.5 is used as 2.
                                    당일추가매수금액 = (int)tradingviewCountNumericUpDown.Value;
                                    if (tradingviewRadioButton1.Checked)
                                    {
                                        당일추가매수금액 = (int)(currentPurchaseAmount * ((int)tradingviewPercentNumericUpDown.Value * 0.01m));
                                    }

                                    decimal tradingMaxPrice = tradingviewMaxNumericUpDown.Value;
                                    int tradingMaxCount = (int)tradingviewMaxCountNumericUpDown.Value;
                                    // The cap compares the amount already invested, without the
                                    // new buy. An investment of 500,000 against a 400,000 cap
                                    // blocks the buy.
                                    if (tradingviewMaxCheckBox.Checked && currentPurchaseAmount > tradingMaxPrice)
                                    {
                                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]트레이딩뷰 분할매수 최대한도를 초과 하였습니다.");
                                        CommonFunction.WriteMessage(messageTextBox, "[종목명]" + wsData.ticker);
                                        매수가능시간 = false;
                                        기존매수종목 = false;
                                        break;
                                    }
                                    // With a maximum of 3, a row whose count is already 3 is
                                    // blocked; a count of 2 is incremented to 3 and the buy goes
                                    // ahead.
                                    if (tradingviewMaxCountCheckBox.Checked && 트레이딩뷰매수횟수 >= tradingMaxCount)
                                    {
                                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                        CommonFunction.WriteMessage(messageTextBox, "[트레이딩뷰 주문]트레이딩뷰 분할매수 최대횟수를 초과 하였습니다.");
                                        CommonFunction.WriteMessage(messageTextBox, "[종목명]" + wsData.ticker);
                                        매수가능시간 = false;
                                        기존매수종목 = false;
                                        break;
                                    }
                                    트레이딩뷰매수횟수++;
                                    기존매수종목 = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Outside split-buy mode, any holding or any outstanding order for the
                            // ticker blocks a new buy, so each ticker is bought only once.
                            for (int i = 0; i < stockDataGridView.RowCount; i++)
                            {
                                if (종목코드.Equals(stockDataGridView["잔고_종목코드", i].Value?.ToString()))
                                {
                                    매수가능시간 = false;
                                    break;
                                }
                            }
                            for (int i = 0; i < outstandingDataGridView.RowCount; i++)
                            {
                                if (종목코드.Equals(outstandingDataGridView["미체결_종목코드", i].Value.ToString()))
                                {
                                    매수가능시간 = false;
                                    break;
                                }
                            }
                        }

                        // The holding limit applies only to tickers that are not already held.
                        // With a limit of 5 and 5 balance rows, a new ticker is refused, while a
                        // held ticker in split-buy mode is not counted against the limit.
                        int 당일매수종목수 = (int)totalCountNumericUpDown.Value;
                        int 보유종목수 = stockDataGridView.RowCount;
                        if (기존매수종목 == false)
                        {
                            if (보유종목수 >= 당일매수종목수)
                            {
                                매수가능시간 = false;
                            }
                        }


                        // All conditions must hold together. A zero price or a non-positive
                        // amount, such as 0 percent, skips the order silently and still returns 0.
                        if (매수가능시간 && autoBuyCheckBox.Checked && 당일추가매수금액 > 0 && 현재가 != 0)
                        {
                            // The quantity is the amount divided by the price. For example, 20,000
                            // / 50,000,000 gives 0.0004 units.
                            decimal 매수수량 = (decimal)(당일추가매수금액 / 현재가);

                            if (매수수량 > 0)
                            {
                                int buyResult = buyOrder("매수주문(트레이딩뷰)", 종목코드, 매수수량, 현재가, 당일추가매수금액);
                                if (buyResult == 0)
                                {
                                    if (기존매수종목)
                                    {
                                        // Only the first order in Common.orderList with this code
                                        // is updated, and saveOrder persists it so the incremented
                                        // count survives a restart.
                                        OrderModel 주문 = Common.orderList.Find(o => o.종목코드.Equals(종목코드));
                                        if (주문 != null)
                                        {
                                            주문.구분 = "트레이딩뷰분할매수";
                                            주문.트레이딩뷰매수횟수 = 트레이딩뷰매수횟수.ToString();
                                        }
                                        saveOrder();
                                    }
                                    // Every successful TradingView buy increments the daily
                                    // counter, whether the ticker is new or already held.
                                    DAY_BUY_COUNT++;
                                }
                            }
                        }
                    }
                }
                // 0 means only that no exception occurred; buys skipped by time, limits or
                // duplicates return 0 as well.
                return 0;
            }
            catch (Exception ex)
            {
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, string.Format("[트레이딩뷰 주문]오류가 발생하였습니다.\r\n[{0}]", ex.Message));
                return 1;
            }
        }


        /// <summary>
        /// 첫 화면이 그려진 직후 어플리케이션이 한가할 때 1회 실행.
        /// (원격 API/파일 작업을 화면 표시 후로 지연 → 표시 후 멈춤 완화)
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // 핸들러를 항상 해제하여 Idle 메시지(마우스 움직임 등)마다 호출되지 않도록 함.
            Application.Idle -= Application_Idle;

            // 버전 확인은 화면 표시 후로 지연.
            checkVersionOnStartup();

            // These run on the UI thread, one after another, after the version check; the startup
            // Telegram notice is sent last.
            successVersionCheck();
            setupDataList();
            sendTelegramMessage("자동매매 프로그램이 실행되었습니다.");
        }
    }
}
