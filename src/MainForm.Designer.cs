namespace DalmeNo
{
    partial class MainForm
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.loginButton = new System.Windows.Forms.Button();
            this.requestButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.nameLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.stopButton = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.stopLossNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.stopLossCheckBox = new System.Windows.Forms.CheckBox();
            this.takeProfitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.outstandingDataGridView = new System.Windows.Forms.DataGridView();
            this.amountLabel4 = new System.Windows.Forms.Label();
            this.amountLabel5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.amountLabel1 = new System.Windows.Forms.Label();
            this.amountLabel3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.amountLabel2 = new System.Windows.Forms.Label();
            this.optionBuyComboBox = new System.Windows.Forms.ComboBox();
            this.optionSellComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.totalCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.onceAmountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.saveButton = new System.Windows.Forms.Button();
            this.timerLabel = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.buyResetButton = new System.Windows.Forms.Button();
            this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.stopProfitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tralLabel2 = new System.Windows.Forms.Label();
            this.sellHogaLabel = new System.Windows.Forms.Label();
            this.sellHogaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buyHogaLabel = new System.Windows.Forms.Label();
            this.buyHogaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.stockDataGridView = new System.Windows.Forms.DataGridView();
            this.매수대상종목 = new System.Windows.Forms.TabPage();
            this.highMarketDataGridView = new System.Windows.Forms.DataGridView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.loadButton = new System.Windows.Forms.Button();
            this.manualButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.exitButton = new System.Windows.Forms.Button();
            this.buyTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.buyTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.startProfitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tralLabel1 = new System.Windows.Forms.Label();
            this.takeProfitCheckBox = new System.Windows.Forms.CheckBox();
            this.divideLabel1 = new System.Windows.Forms.Label();
            this.divideCheckBox2 = new System.Windows.Forms.CheckBox();
            this.divideCountNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.divideCheckBox1 = new System.Windows.Forms.CheckBox();
            this.divideCountNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideLabel2 = new System.Windows.Forms.Label();
            this.divideRateNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideCountNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.divideRateNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.divideRateNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.divideCheckBox3 = new System.Windows.Forms.CheckBox();
            this.divideCheckBox = new System.Windows.Forms.CheckBox();
            this.buyMarketDataGridView = new System.Windows.Forms.DataGridView();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.일반설정 = new System.Windows.Forms.TabPage();
            this.매수매도조건설정 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.autoSellCheckBox = new System.Windows.Forms.CheckBox();
            this.autoBuyCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.lable21 = new System.Windows.Forms.Label();
            this.amountLabel6 = new System.Windows.Forms.Label();
            this.divideCheckBox5 = new System.Windows.Forms.CheckBox();
            this.divideCheckBox4 = new System.Windows.Forms.CheckBox();
            this.divideCountNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.divideCountNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.divideRateNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.divideRateNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipShowCheckBox = new System.Windows.Forms.Button();
            this.allSellStockButton = new System.Windows.Forms.Button();
            this.sellCancelCheckBox = new System.Windows.Forms.CheckBox();
            this.buyWaitSecondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buyCancelCheckBox = new System.Windows.Forms.CheckBox();
            this.sellWaitSecondNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buyCancelDirectCheckBox = new System.Windows.Forms.CheckBox();
            this.sellCancelDirectCheckBox = new System.Windows.Forms.CheckBox();
            this.매수대상설정 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.stockNamelabel = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.stockCodeTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.upbitAccessKeyTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.upbitSecretKeyTextBox = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.exceptMarketDataGridView = new System.Windows.Forms.DataGridView();
            this.telegramChatIdTextBox = new System.Windows.Forms.TextBox();
            this.telegramTokenTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.telegramCheckBox = new System.Windows.Forms.CheckBox();
            this.waterProfitNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.waterResetBuyCheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.exceptButton = new System.Windows.Forms.Button();
            this.searchTextBox2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.stockNamelabel2 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.stockCodeTextBox2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.addBuyButton = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.waterCheckBox = new System.Windows.Forms.CheckBox();
            this.waterCheckBox1 = new System.Windows.Forms.CheckBox();
            this.waterCountNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.waterRateNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.waterCheckBox2 = new System.Windows.Forms.CheckBox();
            this.waterCountNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.waterRateNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.waterCheckBox3 = new System.Windows.Forms.CheckBox();
            this.waterCountNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.waterRateNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.waterCheckBox4 = new System.Windows.Forms.CheckBox();
            this.waterCountNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.waterCountNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.waterRateNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.waterRateNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.waterCheckBox5 = new System.Windows.Forms.CheckBox();
            this.자동매매내역 = new System.Windows.Forms.TabPage();
            this.autoDataGridView = new System.Windows.Forms.DataGridView();
            this.loadingPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.매수_구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.매수_수정 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.매수_삭제 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.매수_종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.매수_종목코드 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.제외_구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.제외_삭제 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.제외_종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.제외_종목코드 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalStockCountLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.highSearchButton = new System.Windows.Forms.Button();
            this.미체결_주문취소 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.미체결_종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_종목코드 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_주문수량 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_주문가격 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_미체결수량 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_주문구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_시간 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.미체결_주문번호 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.authTimer = new System.Windows.Forms.Timer(this.components);
            this.reBuyCheckBox = new System.Windows.Forms.CheckBox();
            this.searchAccountTermNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.searchAccountTermCheckBox = new System.Windows.Forms.CheckBox();
            this.accountTimer = new System.Windows.Forms.Timer(this.components);
            this.divideResetSellCheckBox = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.socketTimer = new System.Windows.Forms.Timer(this.components);
            this.blinkTimer = new System.Windows.Forms.Timer(this.components);
            this.buyTime2Picker2 = new System.Windows.Forms.DateTimePicker();
            this.buyTime2Picker1 = new System.Windows.Forms.DateTimePicker();
            this.buyTime2CheckBox = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.allSellDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.allSellCheckBox = new System.Windows.Forms.CheckBox();
            this.timeSellNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeSellCheckBox = new System.Windows.Forms.CheckBox();
            this.allSellNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.분할매수분할매도설정 = new System.Windows.Forms.TabPage();
            this.waterPercentNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.waterLabel1 = new System.Windows.Forms.Label();
            this.waterPercentNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.waterRadioButton2 = new System.Windows.Forms.RadioButton();
            this.waterPercentNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.waterRadioButton1 = new System.Windows.Forms.RadioButton();
            this.waterPercentNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.waterPercentNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideRadioButton1 = new System.Windows.Forms.RadioButton();
            this.divideRadioButton2 = new System.Windows.Forms.RadioButton();
            this.divideAmountNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideAmountNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.divideAmountNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.divideAmountNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.divideAmountNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxWaterUp = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelWaterUp = new System.Windows.Forms.TableLayoutPanel();
            this.waterUpLabel1 = new System.Windows.Forms.Label();
            this.waterUpCheckBox = new System.Windows.Forms.CheckBox();
            this.waterUpCheckBox1 = new System.Windows.Forms.CheckBox();
            this.waterUpCheckBox2 = new System.Windows.Forms.CheckBox();
            this.waterUpCheckBox3 = new System.Windows.Forms.CheckBox();
            this.waterUpCheckBox4 = new System.Windows.Forms.CheckBox();
            this.waterUpCheckBox5 = new System.Windows.Forms.CheckBox();
            this.waterUpRadioButton1 = new System.Windows.Forms.RadioButton();
            this.waterUpRadioButton2 = new System.Windows.Forms.RadioButton();
            this.waterUpPercentNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.waterUpPercentNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.waterUpPercentNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.waterUpPercentNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.waterUpPercentNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.waterUpCountNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.waterUpCountNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.waterUpCountNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.waterUpCountNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.waterUpCountNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.waterUpRateNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.waterUpRateNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.waterUpRateNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.waterUpRateNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.waterUpRateNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDivideLoss = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelDivideLoss = new System.Windows.Forms.TableLayoutPanel();
            this.divideLossLabel1 = new System.Windows.Forms.Label();
            this.divideLossCheckBox = new System.Windows.Forms.CheckBox();
            this.divideLossCheckBox1 = new System.Windows.Forms.CheckBox();
            this.divideLossCheckBox2 = new System.Windows.Forms.CheckBox();
            this.divideLossCheckBox3 = new System.Windows.Forms.CheckBox();
            this.divideLossCheckBox4 = new System.Windows.Forms.CheckBox();
            this.divideLossCheckBox5 = new System.Windows.Forms.CheckBox();
            this.divideLossRadioButton1 = new System.Windows.Forms.RadioButton();
            this.divideLossRadioButton2 = new System.Windows.Forms.RadioButton();
            this.divideLossCountNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideLossCountNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.divideLossCountNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.divideLossCountNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.divideLossCountNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.divideLossAmountNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideLossAmountNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.divideLossAmountNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.divideLossAmountNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.divideLossAmountNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.divideLossRateNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.divideLossRateNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.divideLossRateNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.divideLossRateNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.divideLossRateNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.divideResetSellNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.btcRateLabel = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.거래대금_구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.거래대금_매수 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.거래대금_시간 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.거래대금_종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.거래대금_종목코드 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.거래대금_현재가 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.거래대금_전일대비 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.거래대금_거래대금 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.인증키등록 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.approveDescLabel = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.periodApproveLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.periodTermLabel = new System.Windows.Forms.Label();
            this.periodEndLabel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.approveKeyTextBox = new System.Windows.Forms.TextBox();
            this.btnViewApproveKey = new System.Windows.Forms.Button();
            this.btnViewAccessKey = new System.Windows.Forms.Button();
            this.btnViewSecretKey = new System.Windows.Forms.Button();
            this.btnViewToken = new System.Windows.Forms.Button();
            this.btnViewChatId = new System.Windows.Forms.Button();
            this.sep1Panel = new System.Windows.Forms.Panel();
            this.sep2Panel = new System.Windows.Forms.Panel();
            this.sep3Panel = new System.Windows.Forms.Panel();
            this.periodStartLabel = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.approveButton = new System.Windows.Forms.Button();
            this.approveCheckButton = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tradingviewMaxCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tradingviewMaxCountCheckBox = new System.Windows.Forms.CheckBox();
            this.tradingviewMaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tradingviewMaxCheckBox = new System.Windows.Forms.CheckBox();
            this.tradingviewCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tradingviewRadioButton1 = new System.Windows.Forms.RadioButton();
            this.tradingviewCheckBox = new System.Windows.Forms.CheckBox();
            this.tradingviewRadioButton2 = new System.Windows.Forms.RadioButton();
            this.tradingviewPercentNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.stopProfitNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.startProfitNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.sellTypeCheckBox3 = new System.Windows.Forms.CheckBox();
            this.sellTypeCheckBox2 = new System.Windows.Forms.CheckBox();
            this.buyItemUseCheckBox = new System.Windows.Forms.CheckBox();
            this.exceptItemUseCheckBox = new System.Windows.Forms.CheckBox();
            this.updateButton = new System.Windows.Forms.Button();
            this.트레이딩뷰 = new System.Windows.Forms.TabPage();
            this.tradingViewGridView = new System.Windows.Forms.DataGridView();
            this.connectionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mangoStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tradingview_exchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_tickername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_ticker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_timereceive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradingview_timenow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_시간 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_종목코드 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_수량 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_단가 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_금액 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.자동_수익률 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_매수 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.잔고_매도 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.잔고_매도제외 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.잔고_종목명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_종목코드 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_평가손익 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_수익률 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_매입가 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_현재가 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_매입금액 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_평가금액 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_보유수량 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_미체결 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_가능수량 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_트레이딩뷰매수횟수 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_분할매수횟수 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_분할매수횟수이익 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_분할매도횟수손실 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_분할매도횟수 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_목표수익율 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_스탑기준율 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_목표수익율손실 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_스탑기준율손실 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.잔고_강제청산 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.autoSellAllCheckBox = new System.Windows.Forms.CheckBox();
            this.autoBuyAllCheckBox = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.매수대상종목.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.일반설정.SuspendLayout();
            this.매수매도조건설정.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.매수대상설정.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.자동매매내역.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.분할매수분할매도설정.SuspendLayout();
            this.groupBoxWaterUp.SuspendLayout();
            this.tableLayoutPanelWaterUp.SuspendLayout();
            this.groupBoxDivideLoss.SuspendLayout();
            this.tableLayoutPanelDivideLoss.SuspendLayout();
            this.인증키등록.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.트레이딩뷰.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopLossNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.takeProfitNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outstandingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onceAmountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopProfitNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellHogaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyHogaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highMarketDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startProfitNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyMarketDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyWaitSecondNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellWaitSecondNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptMarketDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterProfitNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAccountTermNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSellNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allSellNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideResetSellNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewMaxCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewMaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewPercentNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopProfitNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startProfitNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingViewGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // loadingPictureBox
            // 
            this.loadingPictureBox.Location = new System.Drawing.Point(660, 400);
            this.loadingPictureBox.Name = "loadingPictureBox";
            this.loadingPictureBox.Size = new System.Drawing.Size(64, 64);
            this.loadingPictureBox.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel6);
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(6, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1372, 60);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Controls.Add(this.loginButton, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.requestButton, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.startButton, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.stopButton, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.saveButton, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.loadButton, 5, 0);
            this.tableLayoutPanel6.Controls.Add(this.allSellStockButton, 6, 0);
            this.tableLayoutPanel6.Controls.Add(this.allSellNumericUpDown, 7, 0);
            this.tableLayoutPanel6.Controls.Add(this.buyResetButton, 8, 0);
            this.tableLayoutPanel6.Controls.Add(this.autoStartCheckBox, 9, 0);
            this.tableLayoutPanel6.Controls.Add(this.timerLabel, 11, 0);
            this.tableLayoutPanel6.Controls.Add(this.toolTipShowCheckBox, 12, 0);
            this.tableLayoutPanel6.Controls.Add(this.manualButton, 13, 0);
            this.tableLayoutPanel6.Controls.Add(this.updateButton, 14, 0);
            this.tableLayoutPanel6.Controls.Add(this.exitButton, 15, 0);
            this.tableLayoutPanel6.ColumnCount = 16;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // loginButton
            // 
            this.loginButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loginButton.Name = "loginButton";
            this.loginButton.Text = "업비트 로그인";
            // 
            // requestButton
            // 
            this.requestButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.requestButton.Name = "requestButton";
            this.requestButton.Text = "계좌조회";
            // 
            // startButton
            // 
            this.startButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startButton.Name = "startButton";
            this.startButton.Text = "자동매매 시작";
            // 
            // stopButton
            // 
            this.stopButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stopButton.Name = "stopButton";
            this.stopButton.Text = "자동매매 중지";
            // 
            // saveButton
            // 
            this.saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveButton.Name = "saveButton";
            this.saveButton.Text = "설정저장";
            // 
            // loadButton
            // 
            this.loadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadButton.Name = "loadButton";
            this.loadButton.Text = "설정불러오기";
            // 
            // allSellStockButton
            // 
            this.allSellStockButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allSellStockButton.Name = "allSellStockButton";
            this.allSellStockButton.Text = "전체종목매도(%)";
            this.allSellStockButton.Click += new System.EventHandler(this.allSellStockButton_Click);
            // 
            // allSellNumericUpDown
            // 
            this.allSellNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.allSellNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.allSellNumericUpDown.Name = "allSellNumericUpDown";
            this.allSellNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // buyResetButton
            // 
            this.buyResetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyResetButton.Name = "buyResetButton";
            this.buyResetButton.Text = "매수종목 리셋";
            this.buyResetButton.Click += new System.EventHandler(this.buyResetButton_Click);
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoStartCheckBox.Name = "autoStartCheckBox";
            this.autoStartCheckBox.Text = "자동시작";
            this.autoStartCheckBox.CheckedChanged += new System.EventHandler(this.autoStartCheckBox_CheckedChanged);
            // 
            // timerLabel
            // 
            this.timerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timerLabel.FlatAppearance.BorderSize = 0;
            this.timerLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.timerLabel.Name = "timerLabel";
            this.timerLabel.TabStop = false;
            this.timerLabel.Text = "";
            // 
            // toolTipShowCheckBox
            // 
            this.toolTipShowCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolTipShowCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(130)))), ((int)(((byte)(190)))));
            this.toolTipShowCheckBox.FlatAppearance.BorderSize = 2;
            this.toolTipShowCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toolTipShowCheckBox.Name = "toolTipShowCheckBox";
            this.toolTipShowCheckBox.Text = "도움말 ON";
            this.toolTipShowCheckBox.Click += new System.EventHandler(this.toolTipShowCheckBox_CheckedChanged);
            // 
            // manualButton
            // 
            this.manualButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.manualButton.Name = "manualButton";
            this.manualButton.Text = "매뉴얼";
            this.manualButton.Click += new System.EventHandler(this.manualButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.updateButton.Name = "updateButton";
            this.updateButton.Text = "업데이트";
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exitButton.Name = "exitButton";
            this.exitButton.Text = "종료";
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel3);
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(6, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(660, 78);
            this.groupBox4.Text = "계좌정보";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.amountLabel1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.amountLabel2, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.amountLabel3, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.label8, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.amountLabel4, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.amountLabel5, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lable21, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.amountLabel6, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.label22, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.totalStockCountLabel, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.label20, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.btcRateLabel, 7, 1);
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "보유KRW";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountLabel1
            // 
            this.amountLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountLabel1.Name = "amountLabel1";
            this.amountLabel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.amountLabel1.Text = "0";
            this.amountLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "총보유자산";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountLabel2
            // 
            this.amountLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountLabel2.Name = "amountLabel2";
            this.amountLabel2.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.amountLabel2.Text = "0";
            this.amountLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Name = "label7";
            this.label7.Text = "총매입금액";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountLabel3
            // 
            this.amountLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountLabel3.Name = "amountLabel3";
            this.amountLabel3.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.amountLabel3.Text = "0";
            this.amountLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Name = "label8";
            this.label8.Text = "총평가손익";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountLabel4
            // 
            this.amountLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountLabel4.Name = "amountLabel4";
            this.amountLabel4.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.amountLabel4.Text = "0";
            this.amountLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Name = "label13";
            this.label13.Text = "총평가금액";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountLabel5
            // 
            this.amountLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountLabel5.Name = "amountLabel5";
            this.amountLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.amountLabel5.Text = "0";
            this.amountLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lable21
            // 
            this.lable21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lable21.Name = "lable21";
            this.lable21.Text = "총수익률(%)";
            this.lable21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountLabel6
            // 
            this.amountLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amountLabel6.Name = "amountLabel6";
            this.amountLabel6.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.amountLabel6.Text = "0";
            this.amountLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Name = "label22";
            this.label22.Text = "보유종목수";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalStockCountLabel
            // 
            this.totalStockCountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalStockCountLabel.Name = "totalStockCountLabel";
            this.totalStockCountLabel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.totalStockCountLabel.Text = "0";
            this.totalStockCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Name = "label20";
            this.label20.Text = "BTC(%)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btcRateLabel
            // 
            this.btcRateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btcRateLabel.Name = "btcRateLabel";
            this.btcRateLabel.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btcRateLabel.Text = "0";
            this.btcRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(6, 146);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 350);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.stockDataGridView);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "보유잔고";
            // 
            // stockDataGridView
            // 
            this.stockDataGridView.AllowUserToAddRows = false;
            this.stockDataGridView.AllowUserToDeleteRows = false;
            this.stockDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stockDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.잔고_구분,
                this.잔고_매수,
                this.잔고_매도,
                this.잔고_매도제외,
                this.잔고_종목명,
                this.잔고_종목코드,
                this.잔고_평가손익,
                this.잔고_수익률,
                this.잔고_매입가,
                this.잔고_현재가,
                this.잔고_매입금액,
                this.잔고_평가금액,
                this.잔고_보유수량,
                this.잔고_미체결,
                this.잔고_가능수량,
                this.잔고_트레이딩뷰매수횟수,
                this.잔고_분할매수횟수,
                this.잔고_분할매수횟수이익,
                this.잔고_분할매도횟수손실,
                this.잔고_분할매도횟수,
                this.잔고_목표수익율,
                this.잔고_스탑기준율,
                this.잔고_목표수익율손실,
                this.잔고_스탑기준율손실,
                this.잔고_강제청산});
            this.stockDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockDataGridView.Name = "stockDataGridView";
            this.stockDataGridView.RowHeadersVisible = false;
            this.stockDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.account_SelectionChanged);
            // 
            // 잔고_구분
            // 
            this.잔고_구분.HeaderText = "구분";
            this.잔고_구분.Name = "잔고_구분";
            this.잔고_구분.ReadOnly = true;
            this.잔고_구분.Width = 80;
            // 
            // 잔고_매수
            // 
            this.잔고_매수.HeaderText = "매수";
            this.잔고_매수.Name = "잔고_매수";
            this.잔고_매수.ReadOnly = true;
            this.잔고_매수.Width = 45;
            // 
            // 잔고_매도
            // 
            this.잔고_매도.HeaderText = "매도";
            this.잔고_매도.Name = "잔고_매도";
            this.잔고_매도.ReadOnly = true;
            this.잔고_매도.Width = 45;
            // 
            // 잔고_매도제외
            // 
            this.잔고_매도제외.HeaderText = "매도제외";
            this.잔고_매도제외.Name = "잔고_매도제외";
            this.잔고_매도제외.Width = 60;
            // 
            // 잔고_종목명
            // 
            this.잔고_종목명.HeaderText = "종목명";
            this.잔고_종목명.Name = "잔고_종목명";
            this.잔고_종목명.ReadOnly = true;
            this.잔고_종목명.Width = 90;
            // 
            // 잔고_종목코드
            // 
            this.잔고_종목코드.HeaderText = "종목코드";
            this.잔고_종목코드.Name = "잔고_종목코드";
            this.잔고_종목코드.ReadOnly = true;
            this.잔고_종목코드.Width = 90;
            // 
            // 잔고_평가손익
            // 
            this.잔고_평가손익.HeaderText = "평가손익";
            this.잔고_평가손익.Name = "잔고_평가손익";
            this.잔고_평가손익.ReadOnly = true;
            this.잔고_평가손익.Width = 80;
            // 
            // 잔고_수익률
            // 
            this.잔고_수익률.HeaderText = "수익률";
            this.잔고_수익률.Name = "잔고_수익률";
            this.잔고_수익률.ReadOnly = true;
            this.잔고_수익률.Width = 60;
            // 
            // 잔고_매입가
            // 
            this.잔고_매입가.HeaderText = "매입가";
            this.잔고_매입가.Name = "잔고_매입가";
            this.잔고_매입가.ReadOnly = true;
            this.잔고_매입가.Width = 90;
            // 
            // 잔고_현재가
            // 
            this.잔고_현재가.HeaderText = "현재가";
            this.잔고_현재가.Name = "잔고_현재가";
            this.잔고_현재가.ReadOnly = true;
            this.잔고_현재가.Width = 90;
            // 
            // 잔고_매입금액
            // 
            this.잔고_매입금액.HeaderText = "매입금액";
            this.잔고_매입금액.Name = "잔고_매입금액";
            this.잔고_매입금액.ReadOnly = true;
            this.잔고_매입금액.Width = 90;
            // 
            // 잔고_평가금액
            // 
            this.잔고_평가금액.HeaderText = "평가금액";
            this.잔고_평가금액.Name = "잔고_평가금액";
            this.잔고_평가금액.ReadOnly = true;
            this.잔고_평가금액.Width = 90;
            // 
            // 잔고_보유수량
            // 
            this.잔고_보유수량.HeaderText = "보유수량";
            this.잔고_보유수량.Name = "잔고_보유수량";
            this.잔고_보유수량.ReadOnly = true;
            this.잔고_보유수량.Width = 110;
            // 
            // 잔고_미체결
            // 
            this.잔고_미체결.HeaderText = "미체결";
            this.잔고_미체결.Name = "잔고_미체결";
            this.잔고_미체결.ReadOnly = true;
            this.잔고_미체결.Width = 110;
            // 
            // 잔고_가능수량
            // 
            this.잔고_가능수량.HeaderText = "가능수량";
            this.잔고_가능수량.Name = "잔고_가능수량";
            this.잔고_가능수량.ReadOnly = true;
            this.잔고_가능수량.Width = 110;
            // 
            // 잔고_트레이딩뷰매수횟수
            // 
            this.잔고_트레이딩뷰매수횟수.HeaderText = "트레이딩뷰매수횟수";
            this.잔고_트레이딩뷰매수횟수.Name = "잔고_트레이딩뷰매수횟수";
            this.잔고_트레이딩뷰매수횟수.ReadOnly = true;
            this.잔고_트레이딩뷰매수횟수.Width = 120;
            // 
            // 잔고_분할매수횟수
            // 
            this.잔고_분할매수횟수.HeaderText = "분할매수횟수";
            this.잔고_분할매수횟수.Name = "잔고_분할매수횟수";
            this.잔고_분할매수횟수.ReadOnly = true;
            this.잔고_분할매수횟수.Width = 90;
            // 
            // 잔고_분할매수횟수이익
            // 
            this.잔고_분할매수횟수이익.HeaderText = "분할매수횟수이익";
            this.잔고_분할매수횟수이익.Name = "잔고_분할매수횟수이익";
            this.잔고_분할매수횟수이익.ReadOnly = true;
            this.잔고_분할매수횟수이익.Width = 120;
            // 
            // 잔고_분할매도횟수손실
            // 
            this.잔고_분할매도횟수손실.HeaderText = "분할매도횟수손실";
            this.잔고_분할매도횟수손실.Name = "잔고_분할매도횟수손실";
            this.잔고_분할매도횟수손실.ReadOnly = true;
            this.잔고_분할매도횟수손실.Width = 120;
            // 
            // 잔고_분할매도횟수
            // 
            this.잔고_분할매도횟수.HeaderText = "분할매도횟수";
            this.잔고_분할매도횟수.Name = "잔고_분할매도횟수";
            this.잔고_분할매도횟수.ReadOnly = true;
            this.잔고_분할매도횟수.Width = 90;
            // 
            // 잔고_목표수익율
            // 
            this.잔고_목표수익율.HeaderText = "목표수익율";
            this.잔고_목표수익율.Name = "잔고_목표수익율";
            this.잔고_목표수익율.ReadOnly = true;
            this.잔고_목표수익율.Width = 80;
            // 
            // 잔고_스탑기준율
            // 
            this.잔고_스탑기준율.HeaderText = "스탑기준율";
            this.잔고_스탑기준율.Name = "잔고_스탑기준율";
            this.잔고_스탑기준율.ReadOnly = true;
            this.잔고_스탑기준율.Width = 80;
            // 
            // 잔고_목표수익율손실
            // 
            this.잔고_목표수익율손실.HeaderText = "목표수익율손실";
            this.잔고_목표수익율손실.Name = "잔고_목표수익율손실";
            this.잔고_목표수익율손실.ReadOnly = true;
            this.잔고_목표수익율손실.Width = 100;
            // 
            // 잔고_스탑기준율손실
            // 
            this.잔고_스탑기준율손실.HeaderText = "스탑기준율손실";
            this.잔고_스탑기준율손실.Name = "잔고_스탑기준율손실";
            this.잔고_스탑기준율손실.ReadOnly = true;
            this.잔고_스탑기준율손실.Width = 100;
            // 
            // 잔고_강제청산
            // 
            this.잔고_강제청산.HeaderText = "강제청산";
            this.잔고_강제청산.Name = "잔고_강제청산";
            this.잔고_강제청산.ReadOnly = true;
            this.잔고_강제청산.Width = 130;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.outstandingDataGridView);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "미체결";
            // 
            // outstandingDataGridView
            // 
            this.outstandingDataGridView.AllowUserToAddRows = false;
            this.outstandingDataGridView.AllowUserToDeleteRows = false;
            this.outstandingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.outstandingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.미체결_주문취소,
                this.미체결_종목명,
                this.미체결_종목코드,
                this.미체결_주문수량,
                this.미체결_주문가격,
                this.미체결_미체결수량,
                this.미체결_주문구분,
                this.미체결_시간,
                this.미체결_주문번호});
            this.outstandingDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outstandingDataGridView.Name = "outstandingDataGridView";
            this.outstandingDataGridView.ReadOnly = true;
            this.outstandingDataGridView.RowHeadersVisible = false;
            this.outstandingDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.outstandingDataGridView_CellClick);
            this.outstandingDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.account_SelectionChanged);
            // 
            // 미체결_주문취소
            // 
            this.미체결_주문취소.HeaderText = "주문취소";
            this.미체결_주문취소.Name = "미체결_주문취소";
            this.미체결_주문취소.Width = 60;
            // 
            // 미체결_종목명
            // 
            this.미체결_종목명.HeaderText = "종목명";
            this.미체결_종목명.Name = "미체결_종목명";
            this.미체결_종목명.Width = 90;
            // 
            // 미체결_종목코드
            // 
            this.미체결_종목코드.HeaderText = "종목코드";
            this.미체결_종목코드.Name = "미체결_종목코드";
            this.미체결_종목코드.Width = 90;
            // 
            // 미체결_주문수량
            // 
            this.미체결_주문수량.HeaderText = "주문수량";
            this.미체결_주문수량.Name = "미체결_주문수량";
            this.미체결_주문수량.Width = 100;
            // 
            // 미체결_주문가격
            // 
            this.미체결_주문가격.HeaderText = "주문가격";
            this.미체결_주문가격.Name = "미체결_주문가격";
            this.미체결_주문가격.Width = 90;
            // 
            // 미체결_미체결수량
            // 
            this.미체결_미체결수량.HeaderText = "미체결수량";
            this.미체결_미체결수량.Name = "미체결_미체결수량";
            this.미체결_미체결수량.Width = 100;
            // 
            // 미체결_주문구분
            // 
            this.미체결_주문구분.HeaderText = "주문구분";
            this.미체결_주문구분.Name = "미체결_주문구분";
            this.미체결_주문구분.Width = 60;
            // 
            // 미체결_시간
            // 
            this.미체결_시간.HeaderText = "시간";
            this.미체결_시간.Name = "미체결_시간";
            this.미체결_시간.Width = 130;
            // 
            // 미체결_주문번호
            // 
            this.미체결_주문번호.HeaderText = "주문번호";
            this.미체결_주문번호.Name = "미체결_주문번호";
            this.미체결_주문번호.Width = 250;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.매수대상종목);
            this.tabControl2.Controls.Add(this.자동매매내역);
            this.tabControl2.Controls.Add(this.트레이딩뷰);
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Location = new System.Drawing.Point(6, 500);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(660, 336);
            // 
            // 매수대상종목
            // 
            this.매수대상종목.Controls.Add(this.highMarketDataGridView);
            this.매수대상종목.Controls.Add(this.highSearchButton);
            this.매수대상종목.Name = "매수대상종목";
            this.매수대상종목.Text = "매수대상종목";
            // 
            // highMarketDataGridView
            // 
            this.highMarketDataGridView.AllowUserToAddRows = false;
            this.highMarketDataGridView.AllowUserToDeleteRows = false;
            this.highMarketDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.highMarketDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.거래대금_구분,
                this.거래대금_매수,
                this.거래대금_시간,
                this.거래대금_종목명,
                this.거래대금_종목코드,
                this.거래대금_현재가,
                this.거래대금_전일대비,
                this.거래대금_거래대금});
            this.highMarketDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highMarketDataGridView.Name = "highMarketDataGridView";
            this.highMarketDataGridView.ReadOnly = true;
            this.highMarketDataGridView.RowHeadersVisible = false;
            // 
            // 거래대금_구분
            // 
            this.거래대금_구분.HeaderText = "구분";
            this.거래대금_구분.Name = "거래대금_구분";
            this.거래대금_구분.Width = 70;
            // 
            // 거래대금_매수
            // 
            this.거래대금_매수.HeaderText = "매수";
            this.거래대금_매수.Name = "거래대금_매수";
            this.거래대금_매수.Width = 45;
            // 
            // 거래대금_시간
            // 
            this.거래대금_시간.HeaderText = "시간";
            this.거래대금_시간.Name = "거래대금_시간";
            this.거래대금_시간.Width = 70;
            // 
            // 거래대금_종목명
            // 
            this.거래대금_종목명.HeaderText = "종목명";
            this.거래대금_종목명.Name = "거래대금_종목명";
            this.거래대금_종목명.Width = 90;
            // 
            // 거래대금_종목코드
            // 
            this.거래대금_종목코드.HeaderText = "종목코드";
            this.거래대금_종목코드.Name = "거래대금_종목코드";
            this.거래대금_종목코드.Width = 90;
            // 
            // 거래대금_현재가
            // 
            this.거래대금_현재가.HeaderText = "현재가";
            this.거래대금_현재가.Name = "거래대금_현재가";
            this.거래대금_현재가.Width = 90;
            // 
            // 거래대금_전일대비
            // 
            this.거래대금_전일대비.HeaderText = "전일대비";
            this.거래대금_전일대비.Name = "거래대금_전일대비";
            this.거래대금_전일대비.Width = 70;
            // 
            // 거래대금_거래대금
            // 
            this.거래대금_거래대금.HeaderText = "거래대금";
            this.거래대금_거래대금.Name = "거래대금_거래대금";
            this.거래대금_거래대금.Width = 130;
            // 
            // highSearchButton
            // 
            this.highSearchButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.highSearchButton.Name = "highSearchButton";
            this.highSearchButton.Size = new System.Drawing.Size(100, 28);
            this.highSearchButton.Text = "매수대상종목 조회";
            this.highSearchButton.Click += new System.EventHandler(this.highSearchButton_Click);
            // 
            // 자동매매내역
            // 
            this.자동매매내역.Controls.Add(this.autoDataGridView);
            this.자동매매내역.Name = "자동매매내역";
            this.자동매매내역.Text = "자동매매내역";
            // 
            // autoDataGridView
            // 
            this.autoDataGridView.AllowUserToAddRows = false;
            this.autoDataGridView.AllowUserToDeleteRows = false;
            this.autoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.autoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.자동_구분,
                this.자동_시간,
                this.자동_종목명,
                this.자동_종목코드,
                this.자동_수량,
                this.자동_단가,
                this.자동_금액,
                this.자동_수익률});
            this.autoDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoDataGridView.Name = "autoDataGridView";
            this.autoDataGridView.ReadOnly = true;
            this.autoDataGridView.RowHeadersVisible = false;
            // 
            // 자동_구분
            // 
            this.자동_구분.HeaderText = "구분";
            this.자동_구분.Name = "자동_구분";
            this.자동_구분.Width = 110;
            // 
            // 자동_시간
            // 
            this.자동_시간.HeaderText = "시간";
            this.자동_시간.Name = "자동_시간";
            this.자동_시간.Width = 70;
            // 
            // 자동_종목명
            // 
            this.자동_종목명.HeaderText = "종목명";
            this.자동_종목명.Name = "자동_종목명";
            this.자동_종목명.Width = 90;
            // 
            // 자동_종목코드
            // 
            this.자동_종목코드.HeaderText = "종목코드";
            this.자동_종목코드.Name = "자동_종목코드";
            this.자동_종목코드.Width = 90;
            // 
            // 자동_수량
            // 
            this.자동_수량.HeaderText = "수량";
            this.자동_수량.Name = "자동_수량";
            this.자동_수량.Width = 110;
            // 
            // 자동_단가
            // 
            this.자동_단가.HeaderText = "단가";
            this.자동_단가.Name = "자동_단가";
            this.자동_단가.Width = 90;
            // 
            // 자동_금액
            // 
            this.자동_금액.HeaderText = "금액";
            this.자동_금액.Name = "자동_금액";
            this.자동_금액.Width = 90;
            // 
            // 자동_수익률
            // 
            this.자동_수익률.HeaderText = "수익률";
            this.자동_수익률.Name = "자동_수익률";
            this.자동_수익률.Width = 60;
            // 
            // 트레이딩뷰
            // 
            this.트레이딩뷰.Controls.Add(this.tradingViewGridView);
            this.트레이딩뷰.Name = "트레이딩뷰";
            this.트레이딩뷰.Text = "트레이딩뷰";
            // 
            // tradingViewGridView
            // 
            this.tradingViewGridView.AllowUserToAddRows = false;
            this.tradingViewGridView.AllowUserToDeleteRows = false;
            this.tradingViewGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tradingViewGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.tradingview_exchange,
                this.tradingview_tickername,
                this.tradingview_ticker,
                this.tradingview_price,
                this.tradingview_position,
                this.tradingview_action,
                this.tradingview_timereceive,
                this.tradingview_message,
                this.tradingview_timenow});
            this.tradingViewGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradingViewGridView.Name = "tradingViewGridView";
            this.tradingViewGridView.ReadOnly = true;
            this.tradingViewGridView.RowHeadersVisible = false;
            // 
            // tradingview_exchange
            // 
            this.tradingview_exchange.HeaderText = "거래소";
            this.tradingview_exchange.Name = "tradingview_exchange";
            this.tradingview_exchange.Width = 70;
            // 
            // tradingview_tickername
            // 
            this.tradingview_tickername.HeaderText = "종목명";
            this.tradingview_tickername.Name = "tradingview_tickername";
            this.tradingview_tickername.Width = 90;
            // 
            // tradingview_ticker
            // 
            this.tradingview_ticker.HeaderText = "티커";
            this.tradingview_ticker.Name = "tradingview_ticker";
            this.tradingview_ticker.Width = 90;
            // 
            // tradingview_price
            // 
            this.tradingview_price.HeaderText = "가격";
            this.tradingview_price.Name = "tradingview_price";
            this.tradingview_price.Width = 90;
            // 
            // tradingview_position
            // 
            this.tradingview_position.HeaderText = "포지션";
            this.tradingview_position.Name = "tradingview_position";
            this.tradingview_position.Width = 70;
            // 
            // tradingview_action
            // 
            this.tradingview_action.HeaderText = "구분";
            this.tradingview_action.Name = "tradingview_action";
            this.tradingview_action.Width = 60;
            // 
            // tradingview_timereceive
            // 
            this.tradingview_timereceive.HeaderText = "수신시간";
            this.tradingview_timereceive.Name = "tradingview_timereceive";
            this.tradingview_timereceive.Width = 130;
            // 
            // tradingview_message
            // 
            this.tradingview_message.HeaderText = "메시지";
            this.tradingview_message.Name = "tradingview_message";
            this.tradingview_message.Width = 200;
            // 
            // tradingview_timenow
            // 
            this.tradingview_timenow.HeaderText = "신호시간";
            this.tradingview_timenow.Name = "tradingview_timenow";
            this.tradingview_timenow.Width = 130;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.일반설정);
            this.tabControl3.Controls.Add(this.매수매도조건설정);
            this.tabControl3.Controls.Add(this.분할매수분할매도설정);
            this.tabControl3.Controls.Add(this.매수대상설정);
            this.tabControl3.Controls.Add(this.인증키등록);
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Location = new System.Drawing.Point(672, 64);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(706, 586);
            // 
            // 일반설정
            // 
            this.일반설정.Controls.Add(this.groupBox2);
            this.일반설정.Controls.Add(this.groupBox11);
            this.일반설정.Controls.Add(this.groupBox3);
            this.일반설정.Name = "일반설정";
            this.일반설정.Text = "일반설정";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel4);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(686, 162);
            this.groupBox2.Text = "업비트 API 키 / 텔레그램";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.upbitAccessKeyTextBox, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnViewAccessKey, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label38, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.upbitSecretKeyTextBox, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnViewSecretKey, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.telegramCheckBox, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label16, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.telegramTokenTextBox, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnViewToken, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.label17, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.telegramChatIdTextBox, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnViewChatId, 2, 4);
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.SetColumnSpan(this.telegramCheckBox, 3);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "UPBIT_ACCESS_KEY";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // upbitAccessKeyTextBox
            // 
            this.upbitAccessKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.upbitAccessKeyTextBox.Name = "upbitAccessKeyTextBox";
            // 
            // btnViewAccessKey
            // 
            this.btnViewAccessKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewAccessKey.Name = "btnViewAccessKey";
            this.btnViewAccessKey.Text = "보기";
            this.btnViewAccessKey.Click += new System.EventHandler(this.btnViewAccessKey_Click);
            // 
            // label38
            // 
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Name = "label38";
            this.label38.Text = "UPBIT_SECRET_KEY";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // upbitSecretKeyTextBox
            // 
            this.upbitSecretKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.upbitSecretKeyTextBox.Name = "upbitSecretKeyTextBox";
            // 
            // btnViewSecretKey
            // 
            this.btnViewSecretKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewSecretKey.Name = "btnViewSecretKey";
            this.btnViewSecretKey.Text = "보기";
            this.btnViewSecretKey.Click += new System.EventHandler(this.btnViewSecretKey_Click);
            // 
            // telegramCheckBox
            // 
            this.telegramCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.telegramCheckBox.Name = "telegramCheckBox";
            this.telegramCheckBox.Text = "텔레그램 알림 사용";
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Name = "label16";
            this.label16.Text = "텔레그램 토큰";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // telegramTokenTextBox
            // 
            this.telegramTokenTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.telegramTokenTextBox.Name = "telegramTokenTextBox";
            // 
            // btnViewToken
            // 
            this.btnViewToken.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewToken.Name = "btnViewToken";
            this.btnViewToken.Text = "보기";
            this.btnViewToken.Click += new System.EventHandler(this.btnViewToken_Click);
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Name = "label17";
            this.label17.Text = "텔레그램 채팅ID";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // telegramChatIdTextBox
            // 
            this.telegramChatIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.telegramChatIdTextBox.Name = "telegramChatIdTextBox";
            // 
            // btnViewChatId
            // 
            this.btnViewChatId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewChatId.Name = "btnViewChatId";
            this.btnViewChatId.Text = "보기";
            this.btnViewChatId.Click += new System.EventHandler(this.btnViewChatId_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.tableLayoutPanel11);
            this.groupBox11.Location = new System.Drawing.Point(6, 174);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(340, 162);
            this.groupBox11.Text = "자동매매 기본설정";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Controls.Add(this.autoBuyCheckBox, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.autoSellCheckBox, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.onceAmountNumericUpDown, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.totalCountNumericUpDown, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.reBuyCheckBox, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.searchAccountTermCheckBox, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.searchAccountTermNumericUpDown, 1, 4);
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel11.SetColumnSpan(this.reBuyCheckBox, 2);
            // 
            // autoBuyCheckBox
            // 
            this.autoBuyCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBuyCheckBox.Name = "autoBuyCheckBox";
            this.autoBuyCheckBox.Text = "자동매수";
            // 
            // autoSellCheckBox
            // 
            this.autoSellCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoSellCheckBox.Name = "autoSellCheckBox";
            this.autoSellCheckBox.Text = "자동매도";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "1회 매수금액(원)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // onceAmountNumericUpDown
            // 
            this.onceAmountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.onceAmountNumericUpDown.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.onceAmountNumericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.onceAmountNumericUpDown.Name = "onceAmountNumericUpDown";
            this.onceAmountNumericUpDown.ThousandsSeparator = true;
            this.onceAmountNumericUpDown.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Name = "label15";
            this.label15.Text = "최대 보유종목수";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalCountNumericUpDown
            // 
            this.totalCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.totalCountNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.totalCountNumericUpDown.Name = "totalCountNumericUpDown";
            this.totalCountNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // reBuyCheckBox
            // 
            this.reBuyCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reBuyCheckBox.Name = "reBuyCheckBox";
            this.reBuyCheckBox.Text = "매도 체결된 종목 재매수 허용";
            // 
            // searchAccountTermCheckBox
            // 
            this.searchAccountTermCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchAccountTermCheckBox.Name = "searchAccountTermCheckBox";
            this.searchAccountTermCheckBox.Text = "계좌 자동조회(분)";
            // 
            // searchAccountTermNumericUpDown
            // 
            this.searchAccountTermNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.searchAccountTermNumericUpDown.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            this.searchAccountTermNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.searchAccountTermNumericUpDown.Name = "searchAccountTermNumericUpDown";
            this.searchAccountTermNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel13);
            this.groupBox3.Location = new System.Drawing.Point(352, 174);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(340, 162);
            this.groupBox3.Text = "시간설정";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.Controls.Add(this.buyTime2CheckBox, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.buyTime2Picker1, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.label18, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.buyTime2Picker2, 3, 1);
            this.tableLayoutPanel13.Controls.Add(this.allSellCheckBox, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.allSellDateTimePicker, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.timeSellCheckBox, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.timeSellNumericUpDown, 1, 3);
            this.tableLayoutPanel13.Controls.Add(this.buyTimeCheckBox, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.buyTimePicker1, 1, 4);
            this.tableLayoutPanel13.ColumnCount = 4;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 5;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.SetColumnSpan(this.buyTime2CheckBox, 4);
            // 
            // buyTime2CheckBox
            // 
            this.buyTime2CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyTime2CheckBox.Name = "buyTime2CheckBox";
            this.buyTime2CheckBox.Text = "24시간 매수 (해제하면 아래 시간에만 트레이딩뷰 매수)";
            // 
            // buyTime2Picker1
            // 
            this.buyTime2Picker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buyTime2Picker1.Name = "buyTime2Picker1";
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Name = "label18";
            this.label18.Text = "~";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // buyTime2Picker2
            // 
            this.buyTime2Picker2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buyTime2Picker2.Name = "buyTime2Picker2";
            // 
            // allSellCheckBox
            // 
            this.allSellCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allSellCheckBox.Name = "allSellCheckBox";
            this.allSellCheckBox.Text = "당일청산 시간";
            // 
            // allSellDateTimePicker
            // 
            this.allSellDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.allSellDateTimePicker.Name = "allSellDateTimePicker";
            // 
            // timeSellCheckBox
            // 
            this.timeSellCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeSellCheckBox.Name = "timeSellCheckBox";
            this.timeSellCheckBox.Text = "보유 후 강제청산(분)";
            // 
            // timeSellNumericUpDown
            // 
            this.timeSellNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.timeSellNumericUpDown.Maximum = new decimal(new int[] { 525600, 0, 0, 0 });
            this.timeSellNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.timeSellNumericUpDown.Name = "timeSellNumericUpDown";
            this.timeSellNumericUpDown.ThousandsSeparator = true;
            this.timeSellNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // buyTimeCheckBox
            // 
            this.buyTimeCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyTimeCheckBox.Name = "buyTimeCheckBox";
            this.buyTimeCheckBox.Text = "매수종목 리셋 시간";
            // 
            // buyTimePicker1
            // 
            this.buyTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buyTimePicker1.Name = "buyTimePicker1";
            // 
            // 매수매도조건설정
            // 
            this.매수매도조건설정.Controls.Add(this.groupBox7);
            this.매수매도조건설정.Controls.Add(this.groupBox18);
            this.매수매도조건설정.Controls.Add(this.groupBox10);
            this.매수매도조건설정.Controls.Add(this.groupBox9);
            this.매수매도조건설정.Name = "매수매도조건설정";
            this.매수매도조건설정.Text = "매수매도조건설정";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel2);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(686, 134);
            this.groupBox7.Text = "주문설정";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.optionBuyComboBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.buyHogaLabel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.buyHogaNumericUpDown, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.optionSellComboBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sellHogaLabel, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.sellHogaNumericUpDown, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.buyCancelCheckBox, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.buyWaitSecondNumericUpDown, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.buyCancelDirectCheckBox, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.sellCancelCheckBox, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.sellWaitSecondNumericUpDown, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.sellCancelDirectCheckBox, 2, 3);
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.SetColumnSpan(this.buyCancelDirectCheckBox, 2);
            this.tableLayoutPanel2.SetColumnSpan(this.sellCancelDirectCheckBox, 2);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Name = "label12";
            this.label12.Text = "매수 주문방법";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optionBuyComboBox
            // 
            this.optionBuyComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.optionBuyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.optionBuyComboBox.Items.AddRange(new object[] {
                "00(지정가)",
                "03(시장가)"});
            this.optionBuyComboBox.Name = "optionBuyComboBox";
            this.optionBuyComboBox.SelectedIndex = 0;
            // 
            // buyHogaLabel
            // 
            this.buyHogaLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyHogaLabel.Name = "buyHogaLabel";
            this.buyHogaLabel.Text = "매수 호가(틱)";
            this.buyHogaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buyHogaNumericUpDown
            // 
            this.buyHogaNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buyHogaNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.buyHogaNumericUpDown.Name = "buyHogaNumericUpDown";
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Name = "label14";
            this.label14.Text = "매도 주문방법";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optionSellComboBox
            // 
            this.optionSellComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.optionSellComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.optionSellComboBox.Items.AddRange(new object[] {
                "00(지정가)",
                "03(시장가)"});
            this.optionSellComboBox.Name = "optionSellComboBox";
            this.optionSellComboBox.SelectedIndex = 0;
            // 
            // sellHogaLabel
            // 
            this.sellHogaLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sellHogaLabel.Name = "sellHogaLabel";
            this.sellHogaLabel.Text = "매도 호가(틱)";
            this.sellHogaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sellHogaNumericUpDown
            // 
            this.sellHogaNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sellHogaNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.sellHogaNumericUpDown.Name = "sellHogaNumericUpDown";
            // 
            // buyCancelCheckBox
            // 
            this.buyCancelCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyCancelCheckBox.Name = "buyCancelCheckBox";
            this.buyCancelCheckBox.Text = "매수 미체결 취소(초)";
            // 
            // buyWaitSecondNumericUpDown
            // 
            this.buyWaitSecondNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.buyWaitSecondNumericUpDown.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.buyWaitSecondNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.buyWaitSecondNumericUpDown.Name = "buyWaitSecondNumericUpDown";
            this.buyWaitSecondNumericUpDown.ThousandsSeparator = true;
            this.buyWaitSecondNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // buyCancelDirectCheckBox
            // 
            this.buyCancelDirectCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyCancelDirectCheckBox.Name = "buyCancelDirectCheckBox";
            this.buyCancelDirectCheckBox.Text = "취소 후 시장가 재매수";
            // 
            // sellCancelCheckBox
            // 
            this.sellCancelCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sellCancelCheckBox.Name = "sellCancelCheckBox";
            this.sellCancelCheckBox.Text = "매도 미체결 취소(초)";
            // 
            // sellWaitSecondNumericUpDown
            // 
            this.sellWaitSecondNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sellWaitSecondNumericUpDown.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.sellWaitSecondNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.sellWaitSecondNumericUpDown.Name = "sellWaitSecondNumericUpDown";
            this.sellWaitSecondNumericUpDown.ThousandsSeparator = true;
            this.sellWaitSecondNumericUpDown.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // sellCancelDirectCheckBox
            // 
            this.sellCancelDirectCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sellCancelDirectCheckBox.Name = "sellCancelDirectCheckBox";
            this.sellCancelDirectCheckBox.Text = "취소 후 시장가 재매도";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.tableLayoutPanel21);
            this.groupBox18.Location = new System.Drawing.Point(6, 144);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(686, 78);
            this.groupBox18.Text = "트레일링스탑";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.Controls.Add(this.sellTypeCheckBox2, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.tralLabel1, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.startProfitNumericUpDown, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.tralLabel2, 3, 0);
            this.tableLayoutPanel21.Controls.Add(this.stopProfitNumericUpDown, 4, 0);
            this.tableLayoutPanel21.Controls.Add(this.sellTypeCheckBox3, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.label32, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.startProfitNumericUpDown3, 2, 1);
            this.tableLayoutPanel21.Controls.Add(this.label33, 3, 1);
            this.tableLayoutPanel21.Controls.Add(this.stopProfitNumericUpDown3, 4, 1);
            this.tableLayoutPanel21.ColumnCount = 5;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 2;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            // 
            // sellTypeCheckBox2
            // 
            this.sellTypeCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sellTypeCheckBox2.Name = "sellTypeCheckBox2";
            this.sellTypeCheckBox2.Text = "트레일링스탑(이익)";
            // 
            // tralLabel1
            // 
            this.tralLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tralLabel1.Name = "tralLabel1";
            this.tralLabel1.Text = "시작 수익률(%)";
            this.tralLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // startProfitNumericUpDown
            // 
            this.startProfitNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.startProfitNumericUpDown.DecimalPlaces = 2;
            this.startProfitNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.startProfitNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.startProfitNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.startProfitNumericUpDown.Name = "startProfitNumericUpDown";
            this.startProfitNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // tralLabel2
            // 
            this.tralLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tralLabel2.Name = "tralLabel2";
            this.tralLabel2.Text = "스탑 하락폭(%)";
            this.tralLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stopProfitNumericUpDown
            // 
            this.stopProfitNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stopProfitNumericUpDown.DecimalPlaces = 2;
            this.stopProfitNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.stopProfitNumericUpDown.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.stopProfitNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.stopProfitNumericUpDown.Name = "stopProfitNumericUpDown";
            this.stopProfitNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, -2147483648 });
            // 
            // sellTypeCheckBox3
            // 
            this.sellTypeCheckBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sellTypeCheckBox3.Name = "sellTypeCheckBox3";
            this.sellTypeCheckBox3.Text = "트레일링스탑(손실)";
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Name = "label32";
            this.label32.Text = "시작 손실률(%)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // startProfitNumericUpDown3
            // 
            this.startProfitNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.startProfitNumericUpDown3.DecimalPlaces = 2;
            this.startProfitNumericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.startProfitNumericUpDown3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.startProfitNumericUpDown3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.startProfitNumericUpDown3.Name = "startProfitNumericUpDown3";
            this.startProfitNumericUpDown3.Value = new decimal(new int[] { 3, 0, 0, -2147483648 });
            // 
            // label33
            // 
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Name = "label33";
            this.label33.Text = "스탑 반등폭(%)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stopProfitNumericUpDown3
            // 
            this.stopProfitNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stopProfitNumericUpDown3.DecimalPlaces = 2;
            this.stopProfitNumericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.stopProfitNumericUpDown3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.stopProfitNumericUpDown3.Name = "stopProfitNumericUpDown3";
            this.stopProfitNumericUpDown3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tableLayoutPanel10);
            this.groupBox10.Controls.Add(this.tableLayoutPanel5);
            this.groupBox10.Location = new System.Drawing.Point(6, 226);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(340, 162);
            this.groupBox10.Text = "보유종목 자동매매";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Controls.Add(this.takeProfitCheckBox, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.takeProfitNumericUpDown, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.stopLossCheckBox, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.stopLossNumericUpDown, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.waterResetBuyCheckBox, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.waterProfitNumericUpDown, 1, 2);
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            // 
            // takeProfitCheckBox
            // 
            this.takeProfitCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.takeProfitCheckBox.Name = "takeProfitCheckBox";
            this.takeProfitCheckBox.Text = "이익실현(%)";
            // 
            // takeProfitNumericUpDown
            // 
            this.takeProfitNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.takeProfitNumericUpDown.DecimalPlaces = 2;
            this.takeProfitNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.takeProfitNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.takeProfitNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.takeProfitNumericUpDown.Name = "takeProfitNumericUpDown";
            this.takeProfitNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // stopLossCheckBox
            // 
            this.stopLossCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stopLossCheckBox.Name = "stopLossCheckBox";
            this.stopLossCheckBox.Text = "손실제한(%)";
            // 
            // stopLossNumericUpDown
            // 
            this.stopLossNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stopLossNumericUpDown.DecimalPlaces = 2;
            this.stopLossNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.stopLossNumericUpDown.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.stopLossNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.stopLossNumericUpDown.Name = "stopLossNumericUpDown";
            this.stopLossNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, -2147483648 });
            // 
            // waterResetBuyCheckBox
            // 
            this.waterResetBuyCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterResetBuyCheckBox.Name = "waterResetBuyCheckBox";
            this.waterResetBuyCheckBox.Text = "분할매수 종목 이익실현(%)";
            // 
            // waterProfitNumericUpDown
            // 
            this.waterProfitNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterProfitNumericUpDown.DecimalPlaces = 2;
            this.waterProfitNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterProfitNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterProfitNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterProfitNumericUpDown.Name = "waterProfitNumericUpDown";
            this.waterProfitNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Controls.Add(this.autoBuyAllCheckBox, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.autoSellAllCheckBox, 0, 1);
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(334, 56);
            // 
            // autoBuyAllCheckBox
            // 
            this.autoBuyAllCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBuyAllCheckBox.Name = "autoBuyAllCheckBox";
            this.autoBuyAllCheckBox.Text = "보유종목 추가매수 사용 (분할매수·불타기)";
            // 
            // autoSellAllCheckBox
            // 
            this.autoSellAllCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoSellAllCheckBox.Name = "autoSellAllCheckBox";
            this.autoSellAllCheckBox.Text = "보유종목 자동매도 사용";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tableLayoutPanel8);
            this.groupBox9.Location = new System.Drawing.Point(352, 226);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(340, 162);
            this.groupBox9.Text = "트레이딩뷰 추가매수";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Controls.Add(this.tradingviewCheckBox, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewRadioButton1, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewPercentNumericUpDown, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewRadioButton2, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewCountNumericUpDown, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewMaxCheckBox, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewMaxNumericUpDown, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewMaxCountCheckBox, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.tradingviewMaxCountNumericUpDown, 1, 4);
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 5;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.SetColumnSpan(this.tradingviewCheckBox, 2);
            // 
            // tradingviewCheckBox
            // 
            this.tradingviewCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradingviewCheckBox.Name = "tradingviewCheckBox";
            this.tradingviewCheckBox.Text = "보유종목 추가매수 허용";
            // 
            // tradingviewRadioButton1
            // 
            this.tradingviewRadioButton1.Checked = true;
            this.tradingviewRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradingviewRadioButton1.Name = "tradingviewRadioButton1";
            this.tradingviewRadioButton1.TabStop = true;
            this.tradingviewRadioButton1.Text = "매입금액 비율(%)";
            // 
            // tradingviewPercentNumericUpDown
            // 
            this.tradingviewPercentNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tradingviewPercentNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.tradingviewPercentNumericUpDown.Name = "tradingviewPercentNumericUpDown";
            this.tradingviewPercentNumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // tradingviewRadioButton2
            // 
            this.tradingviewRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradingviewRadioButton2.Name = "tradingviewRadioButton2";
            this.tradingviewRadioButton2.Text = "고정금액(원)";
            // 
            // tradingviewCountNumericUpDown
            // 
            this.tradingviewCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tradingviewCountNumericUpDown.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.tradingviewCountNumericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.tradingviewCountNumericUpDown.Name = "tradingviewCountNumericUpDown";
            this.tradingviewCountNumericUpDown.ThousandsSeparator = true;
            this.tradingviewCountNumericUpDown.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // tradingviewMaxCheckBox
            // 
            this.tradingviewMaxCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradingviewMaxCheckBox.Name = "tradingviewMaxCheckBox";
            this.tradingviewMaxCheckBox.Text = "최대 매입금액(원)";
            // 
            // tradingviewMaxNumericUpDown
            // 
            this.tradingviewMaxNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tradingviewMaxNumericUpDown.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.tradingviewMaxNumericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.tradingviewMaxNumericUpDown.Name = "tradingviewMaxNumericUpDown";
            this.tradingviewMaxNumericUpDown.ThousandsSeparator = true;
            this.tradingviewMaxNumericUpDown.Value = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // tradingviewMaxCountCheckBox
            // 
            this.tradingviewMaxCountCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradingviewMaxCountCheckBox.Name = "tradingviewMaxCountCheckBox";
            this.tradingviewMaxCountCheckBox.Text = "최대 추가매수 횟수";
            // 
            // tradingviewMaxCountNumericUpDown
            // 
            this.tradingviewMaxCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tradingviewMaxCountNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.tradingviewMaxCountNumericUpDown.Name = "tradingviewMaxCountNumericUpDown";
            this.tradingviewMaxCountNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // 분할매수분할매도설정
            // 
            this.분할매수분할매도설정.Controls.Add(this.groupBox8);
            this.분할매수분할매도설정.Controls.Add(this.groupBoxWaterUp);
            this.분할매수분할매도설정.Controls.Add(this.groupBox12);
            this.분할매수분할매도설정.Controls.Add(this.groupBoxDivideLoss);
            this.분할매수분할매도설정.Name = "분할매수분할매도설정";
            this.분할매수분할매도설정.Text = "분할매수분할매도설정";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tableLayoutPanel7);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(340, 211);
            this.groupBox8.Text = "분할매수 - 하락시 추가매수 (비율: 매입금액 대비)";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Controls.Add(this.waterCheckBox, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.waterRadioButton1, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.waterRadioButton2, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.waterLabel1, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.waterCheckBox1, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.waterPercentNumericUpDown1, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.waterCountNumericUpDown1, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.waterRateNumericUpDown1, 3, 2);
            this.tableLayoutPanel7.Controls.Add(this.waterCheckBox2, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.waterPercentNumericUpDown2, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.waterCountNumericUpDown2, 2, 3);
            this.tableLayoutPanel7.Controls.Add(this.waterRateNumericUpDown2, 3, 3);
            this.tableLayoutPanel7.Controls.Add(this.waterCheckBox3, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.waterPercentNumericUpDown3, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.waterCountNumericUpDown3, 2, 4);
            this.tableLayoutPanel7.Controls.Add(this.waterRateNumericUpDown3, 3, 4);
            this.tableLayoutPanel7.Controls.Add(this.waterCheckBox4, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.waterPercentNumericUpDown4, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.waterCountNumericUpDown4, 2, 5);
            this.tableLayoutPanel7.Controls.Add(this.waterRateNumericUpDown4, 3, 5);
            this.tableLayoutPanel7.Controls.Add(this.waterCheckBox5, 0, 6);
            this.tableLayoutPanel7.Controls.Add(this.waterPercentNumericUpDown5, 1, 6);
            this.tableLayoutPanel7.Controls.Add(this.waterCountNumericUpDown5, 2, 6);
            this.tableLayoutPanel7.Controls.Add(this.waterRateNumericUpDown5, 3, 6);
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 7;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel7.SetColumnSpan(this.waterCheckBox, 4);
            // 
            // waterCheckBox
            // 
            this.waterCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterCheckBox.Name = "waterCheckBox";
            this.waterCheckBox.Text = "분할매수 사용";
            this.waterCheckBox.CheckedChanged += new System.EventHandler(this.waterCheckBox_CheckedChanged);
            // 
            // waterRadioButton1
            // 
            this.waterRadioButton1.Checked = true;
            this.waterRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterRadioButton1.Name = "waterRadioButton1";
            this.waterRadioButton1.TabStop = true;
            this.waterRadioButton1.Text = "비율(%)";
            // 
            // waterRadioButton2
            // 
            this.waterRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterRadioButton2.Name = "waterRadioButton2";
            this.waterRadioButton2.Text = "금액(원)";
            // 
            // waterLabel1
            // 
            this.waterLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterLabel1.Name = "waterLabel1";
            this.waterLabel1.Text = "하락률(%)";
            this.waterLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // waterCheckBox1
            // 
            this.waterCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterCheckBox1.Name = "waterCheckBox1";
            this.waterCheckBox1.Text = "1차";
            // 
            // waterPercentNumericUpDown1
            // 
            this.waterPercentNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterPercentNumericUpDown1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterPercentNumericUpDown1.Name = "waterPercentNumericUpDown1";
            this.waterPercentNumericUpDown1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterCountNumericUpDown1
            // 
            this.waterCountNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterCountNumericUpDown1.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterCountNumericUpDown1.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterCountNumericUpDown1.Name = "waterCountNumericUpDown1";
            this.waterCountNumericUpDown1.ThousandsSeparator = true;
            this.waterCountNumericUpDown1.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterRateNumericUpDown1
            // 
            this.waterRateNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterRateNumericUpDown1.DecimalPlaces = 2;
            this.waterRateNumericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterRateNumericUpDown1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.waterRateNumericUpDown1.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterRateNumericUpDown1.Name = "waterRateNumericUpDown1";
            this.waterRateNumericUpDown1.Value = new decimal(new int[] { 3, 0, 0, -2147483648 });
            // 
            // waterCheckBox2
            // 
            this.waterCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterCheckBox2.Name = "waterCheckBox2";
            this.waterCheckBox2.Text = "2차";
            // 
            // waterPercentNumericUpDown2
            // 
            this.waterPercentNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterPercentNumericUpDown2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterPercentNumericUpDown2.Name = "waterPercentNumericUpDown2";
            this.waterPercentNumericUpDown2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterCountNumericUpDown2
            // 
            this.waterCountNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterCountNumericUpDown2.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterCountNumericUpDown2.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterCountNumericUpDown2.Name = "waterCountNumericUpDown2";
            this.waterCountNumericUpDown2.ThousandsSeparator = true;
            this.waterCountNumericUpDown2.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterRateNumericUpDown2
            // 
            this.waterRateNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterRateNumericUpDown2.DecimalPlaces = 2;
            this.waterRateNumericUpDown2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterRateNumericUpDown2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.waterRateNumericUpDown2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterRateNumericUpDown2.Name = "waterRateNumericUpDown2";
            this.waterRateNumericUpDown2.Value = new decimal(new int[] { 6, 0, 0, -2147483648 });
            // 
            // waterCheckBox3
            // 
            this.waterCheckBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterCheckBox3.Name = "waterCheckBox3";
            this.waterCheckBox3.Text = "3차";
            // 
            // waterPercentNumericUpDown3
            // 
            this.waterPercentNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterPercentNumericUpDown3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterPercentNumericUpDown3.Name = "waterPercentNumericUpDown3";
            this.waterPercentNumericUpDown3.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterCountNumericUpDown3
            // 
            this.waterCountNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterCountNumericUpDown3.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterCountNumericUpDown3.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterCountNumericUpDown3.Name = "waterCountNumericUpDown3";
            this.waterCountNumericUpDown3.ThousandsSeparator = true;
            this.waterCountNumericUpDown3.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterRateNumericUpDown3
            // 
            this.waterRateNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterRateNumericUpDown3.DecimalPlaces = 2;
            this.waterRateNumericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterRateNumericUpDown3.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.waterRateNumericUpDown3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterRateNumericUpDown3.Name = "waterRateNumericUpDown3";
            this.waterRateNumericUpDown3.Value = new decimal(new int[] { 9, 0, 0, -2147483648 });
            // 
            // waterCheckBox4
            // 
            this.waterCheckBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterCheckBox4.Name = "waterCheckBox4";
            this.waterCheckBox4.Text = "4차";
            // 
            // waterPercentNumericUpDown4
            // 
            this.waterPercentNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterPercentNumericUpDown4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterPercentNumericUpDown4.Name = "waterPercentNumericUpDown4";
            this.waterPercentNumericUpDown4.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterCountNumericUpDown4
            // 
            this.waterCountNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterCountNumericUpDown4.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterCountNumericUpDown4.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterCountNumericUpDown4.Name = "waterCountNumericUpDown4";
            this.waterCountNumericUpDown4.ThousandsSeparator = true;
            this.waterCountNumericUpDown4.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterRateNumericUpDown4
            // 
            this.waterRateNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterRateNumericUpDown4.DecimalPlaces = 2;
            this.waterRateNumericUpDown4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterRateNumericUpDown4.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.waterRateNumericUpDown4.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterRateNumericUpDown4.Name = "waterRateNumericUpDown4";
            this.waterRateNumericUpDown4.Value = new decimal(new int[] { 12, 0, 0, -2147483648 });
            // 
            // waterCheckBox5
            // 
            this.waterCheckBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterCheckBox5.Name = "waterCheckBox5";
            this.waterCheckBox5.Text = "5차";
            // 
            // waterPercentNumericUpDown5
            // 
            this.waterPercentNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterPercentNumericUpDown5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterPercentNumericUpDown5.Name = "waterPercentNumericUpDown5";
            this.waterPercentNumericUpDown5.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterCountNumericUpDown5
            // 
            this.waterCountNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterCountNumericUpDown5.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterCountNumericUpDown5.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterCountNumericUpDown5.Name = "waterCountNumericUpDown5";
            this.waterCountNumericUpDown5.ThousandsSeparator = true;
            this.waterCountNumericUpDown5.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterRateNumericUpDown5
            // 
            this.waterRateNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterRateNumericUpDown5.DecimalPlaces = 2;
            this.waterRateNumericUpDown5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterRateNumericUpDown5.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.waterRateNumericUpDown5.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterRateNumericUpDown5.Name = "waterRateNumericUpDown5";
            this.waterRateNumericUpDown5.Value = new decimal(new int[] { 15, 0, 0, -2147483648 });
            // 
            // groupBoxWaterUp
            // 
            this.groupBoxWaterUp.Controls.Add(this.tableLayoutPanelWaterUp);
            this.groupBoxWaterUp.Location = new System.Drawing.Point(352, 6);
            this.groupBoxWaterUp.Name = "groupBoxWaterUp";
            this.groupBoxWaterUp.Size = new System.Drawing.Size(340, 211);
            this.groupBoxWaterUp.Text = "불타기 - 상승시 추가매수 (비율: 매입금액 대비)";
            // 
            // tableLayoutPanelWaterUp
            // 
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCheckBox, 0, 0);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRadioButton1, 1, 1);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRadioButton2, 2, 1);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpLabel1, 3, 1);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCheckBox1, 0, 2);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpPercentNumericUpDown1, 1, 2);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCountNumericUpDown1, 2, 2);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRateNumericUpDown1, 3, 2);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCheckBox2, 0, 3);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpPercentNumericUpDown2, 1, 3);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCountNumericUpDown2, 2, 3);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRateNumericUpDown2, 3, 3);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCheckBox3, 0, 4);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpPercentNumericUpDown3, 1, 4);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCountNumericUpDown3, 2, 4);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRateNumericUpDown3, 3, 4);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCheckBox4, 0, 5);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpPercentNumericUpDown4, 1, 5);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCountNumericUpDown4, 2, 5);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRateNumericUpDown4, 3, 5);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCheckBox5, 0, 6);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpPercentNumericUpDown5, 1, 6);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpCountNumericUpDown5, 2, 6);
            this.tableLayoutPanelWaterUp.Controls.Add(this.waterUpRateNumericUpDown5, 3, 6);
            this.tableLayoutPanelWaterUp.ColumnCount = 4;
            this.tableLayoutPanelWaterUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanelWaterUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelWaterUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelWaterUp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelWaterUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWaterUp.Name = "tableLayoutPanelWaterUp";
            this.tableLayoutPanelWaterUp.RowCount = 7;
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelWaterUp.SetColumnSpan(this.waterUpCheckBox, 4);
            // 
            // waterUpCheckBox
            // 
            this.waterUpCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpCheckBox.Name = "waterUpCheckBox";
            this.waterUpCheckBox.Text = "불타기 사용";
            this.waterUpCheckBox.CheckedChanged += new System.EventHandler(this.divideCheckBox_CheckedChanged);
            // 
            // waterUpRadioButton1
            // 
            this.waterUpRadioButton1.Checked = true;
            this.waterUpRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpRadioButton1.Name = "waterUpRadioButton1";
            this.waterUpRadioButton1.TabStop = true;
            this.waterUpRadioButton1.Text = "비율(%)";
            // 
            // waterUpRadioButton2
            // 
            this.waterUpRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpRadioButton2.Name = "waterUpRadioButton2";
            this.waterUpRadioButton2.Text = "금액(원)";
            // 
            // waterUpLabel1
            // 
            this.waterUpLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpLabel1.Name = "waterUpLabel1";
            this.waterUpLabel1.Text = "상승률(%)";
            this.waterUpLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // waterUpCheckBox1
            // 
            this.waterUpCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpCheckBox1.Name = "waterUpCheckBox1";
            this.waterUpCheckBox1.Text = "1차";
            // 
            // waterUpPercentNumericUpDown1
            // 
            this.waterUpPercentNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpPercentNumericUpDown1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpPercentNumericUpDown1.Name = "waterUpPercentNumericUpDown1";
            this.waterUpPercentNumericUpDown1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterUpCountNumericUpDown1
            // 
            this.waterUpCountNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpCountNumericUpDown1.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpCountNumericUpDown1.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterUpCountNumericUpDown1.Name = "waterUpCountNumericUpDown1";
            this.waterUpCountNumericUpDown1.ThousandsSeparator = true;
            this.waterUpCountNumericUpDown1.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterUpRateNumericUpDown1
            // 
            this.waterUpRateNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpRateNumericUpDown1.DecimalPlaces = 2;
            this.waterUpRateNumericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterUpRateNumericUpDown1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpRateNumericUpDown1.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterUpRateNumericUpDown1.Name = "waterUpRateNumericUpDown1";
            this.waterUpRateNumericUpDown1.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // waterUpCheckBox2
            // 
            this.waterUpCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpCheckBox2.Name = "waterUpCheckBox2";
            this.waterUpCheckBox2.Text = "2차";
            // 
            // waterUpPercentNumericUpDown2
            // 
            this.waterUpPercentNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpPercentNumericUpDown2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpPercentNumericUpDown2.Name = "waterUpPercentNumericUpDown2";
            this.waterUpPercentNumericUpDown2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterUpCountNumericUpDown2
            // 
            this.waterUpCountNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpCountNumericUpDown2.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpCountNumericUpDown2.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterUpCountNumericUpDown2.Name = "waterUpCountNumericUpDown2";
            this.waterUpCountNumericUpDown2.ThousandsSeparator = true;
            this.waterUpCountNumericUpDown2.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterUpRateNumericUpDown2
            // 
            this.waterUpRateNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpRateNumericUpDown2.DecimalPlaces = 2;
            this.waterUpRateNumericUpDown2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterUpRateNumericUpDown2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpRateNumericUpDown2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterUpRateNumericUpDown2.Name = "waterUpRateNumericUpDown2";
            this.waterUpRateNumericUpDown2.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // waterUpCheckBox3
            // 
            this.waterUpCheckBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpCheckBox3.Name = "waterUpCheckBox3";
            this.waterUpCheckBox3.Text = "3차";
            // 
            // waterUpPercentNumericUpDown3
            // 
            this.waterUpPercentNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpPercentNumericUpDown3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpPercentNumericUpDown3.Name = "waterUpPercentNumericUpDown3";
            this.waterUpPercentNumericUpDown3.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterUpCountNumericUpDown3
            // 
            this.waterUpCountNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpCountNumericUpDown3.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpCountNumericUpDown3.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterUpCountNumericUpDown3.Name = "waterUpCountNumericUpDown3";
            this.waterUpCountNumericUpDown3.ThousandsSeparator = true;
            this.waterUpCountNumericUpDown3.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterUpRateNumericUpDown3
            // 
            this.waterUpRateNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpRateNumericUpDown3.DecimalPlaces = 2;
            this.waterUpRateNumericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterUpRateNumericUpDown3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpRateNumericUpDown3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterUpRateNumericUpDown3.Name = "waterUpRateNumericUpDown3";
            this.waterUpRateNumericUpDown3.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // waterUpCheckBox4
            // 
            this.waterUpCheckBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpCheckBox4.Name = "waterUpCheckBox4";
            this.waterUpCheckBox4.Text = "4차";
            // 
            // waterUpPercentNumericUpDown4
            // 
            this.waterUpPercentNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpPercentNumericUpDown4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpPercentNumericUpDown4.Name = "waterUpPercentNumericUpDown4";
            this.waterUpPercentNumericUpDown4.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterUpCountNumericUpDown4
            // 
            this.waterUpCountNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpCountNumericUpDown4.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpCountNumericUpDown4.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterUpCountNumericUpDown4.Name = "waterUpCountNumericUpDown4";
            this.waterUpCountNumericUpDown4.ThousandsSeparator = true;
            this.waterUpCountNumericUpDown4.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterUpRateNumericUpDown4
            // 
            this.waterUpRateNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpRateNumericUpDown4.DecimalPlaces = 2;
            this.waterUpRateNumericUpDown4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterUpRateNumericUpDown4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpRateNumericUpDown4.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterUpRateNumericUpDown4.Name = "waterUpRateNumericUpDown4";
            this.waterUpRateNumericUpDown4.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // waterUpCheckBox5
            // 
            this.waterUpCheckBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waterUpCheckBox5.Name = "waterUpCheckBox5";
            this.waterUpCheckBox5.Text = "5차";
            // 
            // waterUpPercentNumericUpDown5
            // 
            this.waterUpPercentNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpPercentNumericUpDown5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpPercentNumericUpDown5.Name = "waterUpPercentNumericUpDown5";
            this.waterUpPercentNumericUpDown5.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // waterUpCountNumericUpDown5
            // 
            this.waterUpCountNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpCountNumericUpDown5.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpCountNumericUpDown5.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.waterUpCountNumericUpDown5.Name = "waterUpCountNumericUpDown5";
            this.waterUpCountNumericUpDown5.ThousandsSeparator = true;
            this.waterUpCountNumericUpDown5.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // waterUpRateNumericUpDown5
            // 
            this.waterUpRateNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waterUpRateNumericUpDown5.DecimalPlaces = 2;
            this.waterUpRateNumericUpDown5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.waterUpRateNumericUpDown5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.waterUpRateNumericUpDown5.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.waterUpRateNumericUpDown5.Name = "waterUpRateNumericUpDown5";
            this.waterUpRateNumericUpDown5.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.tableLayoutPanel12);
            this.groupBox12.Location = new System.Drawing.Point(6, 223);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(340, 238);
            this.groupBox12.Text = "분할매도(이익) - 상승시 나눠 매도 (비율: 보유수량 대비)";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Controls.Add(this.divideCheckBox, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.divideRadioButton1, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.divideRadioButton2, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.divideLabel1, 3, 1);
            this.tableLayoutPanel12.Controls.Add(this.divideCheckBox1, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.divideCountNumericUpDown1, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.divideAmountNumericUpDown1, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.divideRateNumericUpDown1, 3, 2);
            this.tableLayoutPanel12.Controls.Add(this.divideCheckBox2, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.divideCountNumericUpDown2, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.divideAmountNumericUpDown2, 2, 3);
            this.tableLayoutPanel12.Controls.Add(this.divideRateNumericUpDown2, 3, 3);
            this.tableLayoutPanel12.Controls.Add(this.divideCheckBox3, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.divideCountNumericUpDown3, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.divideAmountNumericUpDown3, 2, 4);
            this.tableLayoutPanel12.Controls.Add(this.divideRateNumericUpDown3, 3, 4);
            this.tableLayoutPanel12.Controls.Add(this.divideCheckBox4, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.divideCountNumericUpDown4, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.divideAmountNumericUpDown4, 2, 5);
            this.tableLayoutPanel12.Controls.Add(this.divideRateNumericUpDown4, 3, 5);
            this.tableLayoutPanel12.Controls.Add(this.divideCheckBox5, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.divideCountNumericUpDown5, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.divideAmountNumericUpDown5, 2, 6);
            this.tableLayoutPanel12.Controls.Add(this.divideRateNumericUpDown5, 3, 6);
            this.tableLayoutPanel12.Controls.Add(this.divideResetSellCheckBox, 0, 7);
            this.tableLayoutPanel12.Controls.Add(this.divideLabel2, 2, 7);
            this.tableLayoutPanel12.Controls.Add(this.divideResetSellNumericUpDown, 3, 7);
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 8;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.SetColumnSpan(this.divideCheckBox, 4);
            this.tableLayoutPanel12.SetColumnSpan(this.divideResetSellCheckBox, 2);
            // 
            // divideCheckBox
            // 
            this.divideCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideCheckBox.Name = "divideCheckBox";
            this.divideCheckBox.Text = "분할매도(이익) 사용";
            this.divideCheckBox.CheckedChanged += new System.EventHandler(this.divideCheckBox_CheckedChanged);
            // 
            // divideRadioButton1
            // 
            this.divideRadioButton1.Checked = true;
            this.divideRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideRadioButton1.Name = "divideRadioButton1";
            this.divideRadioButton1.TabStop = true;
            this.divideRadioButton1.Text = "비율(%)";
            // 
            // divideRadioButton2
            // 
            this.divideRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideRadioButton2.Name = "divideRadioButton2";
            this.divideRadioButton2.Text = "금액(원)";
            // 
            // divideLabel1
            // 
            this.divideLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLabel1.Name = "divideLabel1";
            this.divideLabel1.Text = "수익률(%)";
            this.divideLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divideCheckBox1
            // 
            this.divideCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideCheckBox1.Name = "divideCheckBox1";
            this.divideCheckBox1.Text = "1차";
            // 
            // divideCountNumericUpDown1
            // 
            this.divideCountNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideCountNumericUpDown1.Name = "divideCountNumericUpDown1";
            this.divideCountNumericUpDown1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideAmountNumericUpDown1
            // 
            this.divideAmountNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideAmountNumericUpDown1.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideAmountNumericUpDown1.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideAmountNumericUpDown1.Name = "divideAmountNumericUpDown1";
            this.divideAmountNumericUpDown1.ThousandsSeparator = true;
            this.divideAmountNumericUpDown1.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideRateNumericUpDown1
            // 
            this.divideRateNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideRateNumericUpDown1.DecimalPlaces = 2;
            this.divideRateNumericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideRateNumericUpDown1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideRateNumericUpDown1.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideRateNumericUpDown1.Name = "divideRateNumericUpDown1";
            this.divideRateNumericUpDown1.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // divideCheckBox2
            // 
            this.divideCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideCheckBox2.Name = "divideCheckBox2";
            this.divideCheckBox2.Text = "2차";
            // 
            // divideCountNumericUpDown2
            // 
            this.divideCountNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideCountNumericUpDown2.Name = "divideCountNumericUpDown2";
            this.divideCountNumericUpDown2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideAmountNumericUpDown2
            // 
            this.divideAmountNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideAmountNumericUpDown2.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideAmountNumericUpDown2.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideAmountNumericUpDown2.Name = "divideAmountNumericUpDown2";
            this.divideAmountNumericUpDown2.ThousandsSeparator = true;
            this.divideAmountNumericUpDown2.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideRateNumericUpDown2
            // 
            this.divideRateNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideRateNumericUpDown2.DecimalPlaces = 2;
            this.divideRateNumericUpDown2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideRateNumericUpDown2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideRateNumericUpDown2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideRateNumericUpDown2.Name = "divideRateNumericUpDown2";
            this.divideRateNumericUpDown2.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // divideCheckBox3
            // 
            this.divideCheckBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideCheckBox3.Name = "divideCheckBox3";
            this.divideCheckBox3.Text = "3차";
            // 
            // divideCountNumericUpDown3
            // 
            this.divideCountNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideCountNumericUpDown3.Name = "divideCountNumericUpDown3";
            this.divideCountNumericUpDown3.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideAmountNumericUpDown3
            // 
            this.divideAmountNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideAmountNumericUpDown3.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideAmountNumericUpDown3.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideAmountNumericUpDown3.Name = "divideAmountNumericUpDown3";
            this.divideAmountNumericUpDown3.ThousandsSeparator = true;
            this.divideAmountNumericUpDown3.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideRateNumericUpDown3
            // 
            this.divideRateNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideRateNumericUpDown3.DecimalPlaces = 2;
            this.divideRateNumericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideRateNumericUpDown3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideRateNumericUpDown3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideRateNumericUpDown3.Name = "divideRateNumericUpDown3";
            this.divideRateNumericUpDown3.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // divideCheckBox4
            // 
            this.divideCheckBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideCheckBox4.Name = "divideCheckBox4";
            this.divideCheckBox4.Text = "4차";
            // 
            // divideCountNumericUpDown4
            // 
            this.divideCountNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideCountNumericUpDown4.Name = "divideCountNumericUpDown4";
            this.divideCountNumericUpDown4.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideAmountNumericUpDown4
            // 
            this.divideAmountNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideAmountNumericUpDown4.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideAmountNumericUpDown4.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideAmountNumericUpDown4.Name = "divideAmountNumericUpDown4";
            this.divideAmountNumericUpDown4.ThousandsSeparator = true;
            this.divideAmountNumericUpDown4.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideRateNumericUpDown4
            // 
            this.divideRateNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideRateNumericUpDown4.DecimalPlaces = 2;
            this.divideRateNumericUpDown4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideRateNumericUpDown4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideRateNumericUpDown4.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideRateNumericUpDown4.Name = "divideRateNumericUpDown4";
            this.divideRateNumericUpDown4.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // divideCheckBox5
            // 
            this.divideCheckBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideCheckBox5.Name = "divideCheckBox5";
            this.divideCheckBox5.Text = "5차";
            // 
            // divideCountNumericUpDown5
            // 
            this.divideCountNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideCountNumericUpDown5.Name = "divideCountNumericUpDown5";
            this.divideCountNumericUpDown5.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideAmountNumericUpDown5
            // 
            this.divideAmountNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideAmountNumericUpDown5.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideAmountNumericUpDown5.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideAmountNumericUpDown5.Name = "divideAmountNumericUpDown5";
            this.divideAmountNumericUpDown5.ThousandsSeparator = true;
            this.divideAmountNumericUpDown5.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideRateNumericUpDown5
            // 
            this.divideRateNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideRateNumericUpDown5.DecimalPlaces = 2;
            this.divideRateNumericUpDown5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideRateNumericUpDown5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideRateNumericUpDown5.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideRateNumericUpDown5.Name = "divideRateNumericUpDown5";
            this.divideRateNumericUpDown5.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // divideResetSellCheckBox
            // 
            this.divideResetSellCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideResetSellCheckBox.Name = "divideResetSellCheckBox";
            this.divideResetSellCheckBox.Text = "이익청산 초기화";
            // 
            // divideLabel2
            // 
            this.divideLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLabel2.Name = "divideLabel2";
            this.divideLabel2.Text = "수익률(%) 미만";
            this.divideLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divideResetSellNumericUpDown
            // 
            this.divideResetSellNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideResetSellNumericUpDown.DecimalPlaces = 2;
            this.divideResetSellNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideResetSellNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideResetSellNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideResetSellNumericUpDown.Name = "divideResetSellNumericUpDown";
            // 
            // groupBoxDivideLoss
            // 
            this.groupBoxDivideLoss.Controls.Add(this.tableLayoutPanelDivideLoss);
            this.groupBoxDivideLoss.Location = new System.Drawing.Point(352, 223);
            this.groupBoxDivideLoss.Name = "groupBoxDivideLoss";
            this.groupBoxDivideLoss.Size = new System.Drawing.Size(340, 211);
            this.groupBoxDivideLoss.Text = "분할매도(손실) - 하락시 나눠 매도 (비율: 보유수량 대비)";
            // 
            // tableLayoutPanelDivideLoss
            // 
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCheckBox, 0, 0);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRadioButton1, 1, 1);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRadioButton2, 2, 1);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossLabel1, 3, 1);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCheckBox1, 0, 2);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCountNumericUpDown1, 1, 2);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossAmountNumericUpDown1, 2, 2);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRateNumericUpDown1, 3, 2);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCheckBox2, 0, 3);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCountNumericUpDown2, 1, 3);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossAmountNumericUpDown2, 2, 3);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRateNumericUpDown2, 3, 3);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCheckBox3, 0, 4);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCountNumericUpDown3, 1, 4);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossAmountNumericUpDown3, 2, 4);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRateNumericUpDown3, 3, 4);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCheckBox4, 0, 5);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCountNumericUpDown4, 1, 5);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossAmountNumericUpDown4, 2, 5);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRateNumericUpDown4, 3, 5);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCheckBox5, 0, 6);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossCountNumericUpDown5, 1, 6);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossAmountNumericUpDown5, 2, 6);
            this.tableLayoutPanelDivideLoss.Controls.Add(this.divideLossRateNumericUpDown5, 3, 6);
            this.tableLayoutPanelDivideLoss.ColumnCount = 4;
            this.tableLayoutPanelDivideLoss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanelDivideLoss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelDivideLoss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelDivideLoss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelDivideLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDivideLoss.Name = "tableLayoutPanelDivideLoss";
            this.tableLayoutPanelDivideLoss.RowCount = 7;
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanelDivideLoss.SetColumnSpan(this.divideLossCheckBox, 4);
            // 
            // divideLossCheckBox
            // 
            this.divideLossCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossCheckBox.Name = "divideLossCheckBox";
            this.divideLossCheckBox.Text = "분할매도(손실) 사용";
            this.divideLossCheckBox.CheckedChanged += new System.EventHandler(this.divideCheckBox_CheckedChanged);
            // 
            // divideLossRadioButton1
            // 
            this.divideLossRadioButton1.Checked = true;
            this.divideLossRadioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossRadioButton1.Name = "divideLossRadioButton1";
            this.divideLossRadioButton1.TabStop = true;
            this.divideLossRadioButton1.Text = "비율(%)";
            // 
            // divideLossRadioButton2
            // 
            this.divideLossRadioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossRadioButton2.Name = "divideLossRadioButton2";
            this.divideLossRadioButton2.Text = "금액(원)";
            // 
            // divideLossLabel1
            // 
            this.divideLossLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossLabel1.Name = "divideLossLabel1";
            this.divideLossLabel1.Text = "손실률(%)";
            this.divideLossLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // divideLossCheckBox1
            // 
            this.divideLossCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossCheckBox1.Name = "divideLossCheckBox1";
            this.divideLossCheckBox1.Text = "1차";
            // 
            // divideLossCountNumericUpDown1
            // 
            this.divideLossCountNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossCountNumericUpDown1.Name = "divideLossCountNumericUpDown1";
            this.divideLossCountNumericUpDown1.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideLossAmountNumericUpDown1
            // 
            this.divideLossAmountNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossAmountNumericUpDown1.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown1.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown1.Name = "divideLossAmountNumericUpDown1";
            this.divideLossAmountNumericUpDown1.ThousandsSeparator = true;
            this.divideLossAmountNumericUpDown1.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideLossRateNumericUpDown1
            // 
            this.divideLossRateNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossRateNumericUpDown1.DecimalPlaces = 2;
            this.divideLossRateNumericUpDown1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideLossRateNumericUpDown1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.divideLossRateNumericUpDown1.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideLossRateNumericUpDown1.Name = "divideLossRateNumericUpDown1";
            this.divideLossRateNumericUpDown1.Value = new decimal(new int[] { 3, 0, 0, -2147483648 });
            // 
            // divideLossCheckBox2
            // 
            this.divideLossCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossCheckBox2.Name = "divideLossCheckBox2";
            this.divideLossCheckBox2.Text = "2차";
            // 
            // divideLossCountNumericUpDown2
            // 
            this.divideLossCountNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossCountNumericUpDown2.Name = "divideLossCountNumericUpDown2";
            this.divideLossCountNumericUpDown2.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideLossAmountNumericUpDown2
            // 
            this.divideLossAmountNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossAmountNumericUpDown2.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown2.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown2.Name = "divideLossAmountNumericUpDown2";
            this.divideLossAmountNumericUpDown2.ThousandsSeparator = true;
            this.divideLossAmountNumericUpDown2.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideLossRateNumericUpDown2
            // 
            this.divideLossRateNumericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossRateNumericUpDown2.DecimalPlaces = 2;
            this.divideLossRateNumericUpDown2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideLossRateNumericUpDown2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.divideLossRateNumericUpDown2.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideLossRateNumericUpDown2.Name = "divideLossRateNumericUpDown2";
            this.divideLossRateNumericUpDown2.Value = new decimal(new int[] { 6, 0, 0, -2147483648 });
            // 
            // divideLossCheckBox3
            // 
            this.divideLossCheckBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossCheckBox3.Name = "divideLossCheckBox3";
            this.divideLossCheckBox3.Text = "3차";
            // 
            // divideLossCountNumericUpDown3
            // 
            this.divideLossCountNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossCountNumericUpDown3.Name = "divideLossCountNumericUpDown3";
            this.divideLossCountNumericUpDown3.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideLossAmountNumericUpDown3
            // 
            this.divideLossAmountNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossAmountNumericUpDown3.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown3.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown3.Name = "divideLossAmountNumericUpDown3";
            this.divideLossAmountNumericUpDown3.ThousandsSeparator = true;
            this.divideLossAmountNumericUpDown3.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideLossRateNumericUpDown3
            // 
            this.divideLossRateNumericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossRateNumericUpDown3.DecimalPlaces = 2;
            this.divideLossRateNumericUpDown3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideLossRateNumericUpDown3.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.divideLossRateNumericUpDown3.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideLossRateNumericUpDown3.Name = "divideLossRateNumericUpDown3";
            this.divideLossRateNumericUpDown3.Value = new decimal(new int[] { 9, 0, 0, -2147483648 });
            // 
            // divideLossCheckBox4
            // 
            this.divideLossCheckBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossCheckBox4.Name = "divideLossCheckBox4";
            this.divideLossCheckBox4.Text = "4차";
            // 
            // divideLossCountNumericUpDown4
            // 
            this.divideLossCountNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossCountNumericUpDown4.Name = "divideLossCountNumericUpDown4";
            this.divideLossCountNumericUpDown4.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideLossAmountNumericUpDown4
            // 
            this.divideLossAmountNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossAmountNumericUpDown4.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown4.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown4.Name = "divideLossAmountNumericUpDown4";
            this.divideLossAmountNumericUpDown4.ThousandsSeparator = true;
            this.divideLossAmountNumericUpDown4.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideLossRateNumericUpDown4
            // 
            this.divideLossRateNumericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossRateNumericUpDown4.DecimalPlaces = 2;
            this.divideLossRateNumericUpDown4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideLossRateNumericUpDown4.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.divideLossRateNumericUpDown4.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideLossRateNumericUpDown4.Name = "divideLossRateNumericUpDown4";
            this.divideLossRateNumericUpDown4.Value = new decimal(new int[] { 12, 0, 0, -2147483648 });
            // 
            // divideLossCheckBox5
            // 
            this.divideLossCheckBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.divideLossCheckBox5.Name = "divideLossCheckBox5";
            this.divideLossCheckBox5.Text = "5차";
            // 
            // divideLossCountNumericUpDown5
            // 
            this.divideLossCountNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossCountNumericUpDown5.Name = "divideLossCountNumericUpDown5";
            this.divideLossCountNumericUpDown5.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // divideLossAmountNumericUpDown5
            // 
            this.divideLossAmountNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossAmountNumericUpDown5.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown5.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.divideLossAmountNumericUpDown5.Name = "divideLossAmountNumericUpDown5";
            this.divideLossAmountNumericUpDown5.ThousandsSeparator = true;
            this.divideLossAmountNumericUpDown5.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // divideLossRateNumericUpDown5
            // 
            this.divideLossRateNumericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.divideLossRateNumericUpDown5.DecimalPlaces = 2;
            this.divideLossRateNumericUpDown5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.divideLossRateNumericUpDown5.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.divideLossRateNumericUpDown5.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.divideLossRateNumericUpDown5.Name = "divideLossRateNumericUpDown5";
            this.divideLossRateNumericUpDown5.Value = new decimal(new int[] { 15, 0, 0, -2147483648 });
            // 
            // 매수대상설정
            // 
            this.매수대상설정.Controls.Add(this.tableLayoutPanel14);
            this.매수대상설정.Name = "매수대상설정";
            this.매수대상설정.Text = "매수대상설정";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel16, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel9, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.groupBox16, 0, 1);
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 2;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.SetColumnSpan(this.groupBox16, 2);
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.searchTextBox, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label34, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.stockNamelabel, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.label35, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.stockCodeTextBox, 1, 2);
            this.tableLayoutPanel16.Controls.Add(this.buyItemUseCheckBox, 0, 3);
            this.tableLayoutPanel16.Controls.Add(this.addBuyButton, 1, 3);
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 4;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Name = "label31";
            this.label31.Text = "매수종목 (예: KRW-BTC)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchTextBox
            // 
            this.searchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Name = "label34";
            this.label34.Text = "종목명";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stockNamelabel
            // 
            this.stockNamelabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockNamelabel.Name = "stockNamelabel";
            this.stockNamelabel.Text = "";
            this.stockNamelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Name = "label35";
            this.label35.Text = "종목코드";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stockCodeTextBox
            // 
            this.stockCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stockCodeTextBox.Name = "stockCodeTextBox";
            // 
            // buyItemUseCheckBox
            // 
            this.buyItemUseCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyItemUseCheckBox.Name = "buyItemUseCheckBox";
            this.buyItemUseCheckBox.Text = "매수대상종목만 매수";
            // 
            // addBuyButton
            // 
            this.addBuyButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addBuyButton.Name = "addBuyButton";
            this.addBuyButton.Text = "매수종목 추가";
            this.addBuyButton.Click += new System.EventHandler(this.addBuyButton_Click);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.searchTextBox2, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.label11, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.stockNamelabel2, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.label21, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.stockCodeTextBox2, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.exceptItemUseCheckBox, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.exceptButton, 1, 3);
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Name = "label9";
            this.label9.Text = "제외종목 (예: KRW-BTC)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // searchTextBox2
            // 
            this.searchTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.searchTextBox2.Name = "searchTextBox2";
            this.searchTextBox2.TextChanged += new System.EventHandler(this.searchTextBox2_TextChanged);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Name = "label11";
            this.label11.Text = "종목명";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stockNamelabel2
            // 
            this.stockNamelabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockNamelabel2.Name = "stockNamelabel2";
            this.stockNamelabel2.Text = "";
            this.stockNamelabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Name = "label21";
            this.label21.Text = "종목코드";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stockCodeTextBox2
            // 
            this.stockCodeTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.stockCodeTextBox2.Name = "stockCodeTextBox2";
            // 
            // exceptItemUseCheckBox
            // 
            this.exceptItemUseCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exceptItemUseCheckBox.Name = "exceptItemUseCheckBox";
            this.exceptItemUseCheckBox.Text = "매수제외종목 사용";
            // 
            // exceptButton
            // 
            this.exceptButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exceptButton.Name = "exceptButton";
            this.exceptButton.Text = "제외종목 추가";
            this.exceptButton.Click += new System.EventHandler(this.exceptButton_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.tabControl4);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Text = "매수대상 / 매수제외 종목";
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage3);
            this.tabControl4.Controls.Add(this.tabPage8);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.buyMarketDataGridView);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "매수대상종목";
            // 
            // buyMarketDataGridView
            // 
            this.buyMarketDataGridView.AllowUserToAddRows = false;
            this.buyMarketDataGridView.AllowUserToDeleteRows = false;
            this.buyMarketDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.buyMarketDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.매수_구분,
                this.매수_수정,
                this.매수_삭제,
                this.매수_종목명,
                this.매수_종목코드});
            this.buyMarketDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyMarketDataGridView.Name = "buyMarketDataGridView";
            this.buyMarketDataGridView.ReadOnly = true;
            this.buyMarketDataGridView.RowHeadersVisible = false;
            this.buyMarketDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.buyMarketDataGridView_CellContentClick);
            // 
            // 매수_구분
            // 
            this.매수_구분.HeaderText = "구분";
            this.매수_구분.Name = "매수_구분";
            this.매수_구분.Width = 80;
            // 
            // 매수_수정
            // 
            this.매수_수정.HeaderText = "수정";
            this.매수_수정.Name = "매수_수정";
            this.매수_수정.Width = 50;
            // 
            // 매수_삭제
            // 
            this.매수_삭제.HeaderText = "삭제";
            this.매수_삭제.Name = "매수_삭제";
            this.매수_삭제.Width = 50;
            // 
            // 매수_종목명
            // 
            this.매수_종목명.HeaderText = "종목명";
            this.매수_종목명.Name = "매수_종목명";
            this.매수_종목명.Width = 120;
            // 
            // 매수_종목코드
            // 
            this.매수_종목코드.HeaderText = "종목코드";
            this.매수_종목코드.Name = "매수_종목코드";
            this.매수_종목코드.Width = 120;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.exceptMarketDataGridView);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "매수제외종목";
            // 
            // exceptMarketDataGridView
            // 
            this.exceptMarketDataGridView.AllowUserToAddRows = false;
            this.exceptMarketDataGridView.AllowUserToDeleteRows = false;
            this.exceptMarketDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.exceptMarketDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.제외_구분,
                this.제외_삭제,
                this.제외_종목명,
                this.제외_종목코드});
            this.exceptMarketDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exceptMarketDataGridView.Name = "exceptMarketDataGridView";
            this.exceptMarketDataGridView.ReadOnly = true;
            this.exceptMarketDataGridView.RowHeadersVisible = false;
            this.exceptMarketDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.exceptMarketDataGridView_CellContentClick);
            // 
            // 제외_구분
            // 
            this.제외_구분.HeaderText = "구분";
            this.제외_구분.Name = "제외_구분";
            this.제외_구분.Width = 80;
            // 
            // 제외_삭제
            // 
            this.제외_삭제.HeaderText = "삭제";
            this.제외_삭제.Name = "제외_삭제";
            this.제외_삭제.Width = 50;
            // 
            // 제외_종목명
            // 
            this.제외_종목명.HeaderText = "종목명";
            this.제외_종목명.Name = "제외_종목명";
            this.제외_종목명.Width = 120;
            // 
            // 제외_종목코드
            // 
            this.제외_종목코드.HeaderText = "종목코드";
            this.제외_종목코드.Name = "제외_종목코드";
            this.제외_종목코드.Width = 120;
            // 
            // 인증키등록
            // 
            this.인증키등록.Controls.Add(this.groupBox1);
            this.인증키등록.Name = "인증키등록";
            this.인증키등록.Text = "인증키등록";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 270);
            this.groupBox1.Text = "인증키 등록";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.approveKeyTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnViewApproveKey, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.approveButton, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.approveCheckButton, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.sep1Panel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.periodStartLabel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.periodEndLabel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.periodTermLabel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.periodApproveLabel, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.sep2Panel, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.approveDescLabel, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.sep3Panel, 0, 8);
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.SetColumnSpan(this.sep1Panel, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.periodStartLabel, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.periodEndLabel, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.periodTermLabel, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.periodApproveLabel, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.sep2Panel, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.approveDescLabel, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.sep3Panel, 5);
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Name = "label26";
            this.label26.Text = "인증키";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // approveKeyTextBox
            // 
            this.approveKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.approveKeyTextBox.Name = "approveKeyTextBox";
            // 
            // btnViewApproveKey
            // 
            this.btnViewApproveKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnViewApproveKey.Name = "btnViewApproveKey";
            this.btnViewApproveKey.Text = "보기";
            this.btnViewApproveKey.Click += new System.EventHandler(this.btnViewApproveKey_Click);
            // 
            // approveButton
            // 
            this.approveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.approveButton.Name = "approveButton";
            this.approveButton.Text = "인증키 등록";
            this.approveButton.Click += new System.EventHandler(this.approveButton_Click);
            // 
            // approveCheckButton
            // 
            this.approveCheckButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.approveCheckButton.Name = "approveCheckButton";
            this.approveCheckButton.Text = "인증키 확인";
            this.approveCheckButton.Click += new System.EventHandler(this.approveCheckButton_Click);
            // 
            // sep1Panel
            // 
            this.sep1Panel.BackColor = System.Drawing.Color.Silver;
            this.sep1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sep1Panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.sep1Panel.Name = "sep1Panel";
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Name = "label24";
            this.label24.Text = "시작일";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodStartLabel
            // 
            this.periodStartLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodStartLabel.Name = "periodStartLabel";
            this.periodStartLabel.Text = "-";
            this.periodStartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Name = "label19";
            this.label19.Text = "종료일";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodEndLabel
            // 
            this.periodEndLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodEndLabel.Name = "periodEndLabel";
            this.periodEndLabel.Text = "-";
            this.periodEndLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.Text = "사용기간";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodTermLabel
            // 
            this.periodTermLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodTermLabel.Name = "periodTermLabel";
            this.periodTermLabel.Text = "-";
            this.periodTermLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Name = "label27";
            this.label27.Text = "승인상태";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // periodApproveLabel
            // 
            this.periodApproveLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.periodApproveLabel.Name = "periodApproveLabel";
            this.periodApproveLabel.Text = "미승인";
            this.periodApproveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sep2Panel
            // 
            this.sep2Panel.BackColor = System.Drawing.Color.Silver;
            this.sep2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sep2Panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.sep2Panel.Name = "sep2Panel";
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Name = "label28";
            this.label28.Text = "안내";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // approveDescLabel
            // 
            this.approveDescLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.approveDescLabel.Name = "approveDescLabel";
            this.approveDescLabel.Text = "";
            this.approveDescLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sep3Panel
            // 
            this.sep3Panel.BackColor = System.Drawing.Color.Silver;
            this.sep3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sep3Panel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.sep3Panel.Name = "sep3Panel";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.messageTextBox);
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Location = new System.Drawing.Point(672, 654);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(706, 182);
            this.groupBox6.Text = "메시지";
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.Location = new System.Drawing.Point(6, 20);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextBox.Size = new System.Drawing.Size(694, 156);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.nameLabel,
                this.connectionStatusLabel,
                this.mangoStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 839);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1384, 22);
            // 
            // nameLabel
            // 
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Spring = true;
            this.nameLabel.Text = "업비트 로그인 전입니다.";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // connectionStatusLabel
            // 
            this.connectionStatusLabel.Name = "connectionStatusLabel";
            this.connectionStatusLabel.Text = "업비트 미연결";
            // 
            // mangoStatusLabel
            // 
            this.mangoStatusLabel.Name = "mangoStatusLabel";
            this.mangoStatusLabel.Text = "망고 미연결";
            // 
            // toolTip1
            // 
            // 
            // clockTimer
            // 
            this.clockTimer.Interval = 1000;
            this.clockTimer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // authTimer
            // 
            this.authTimer.Tick += new System.EventHandler(this.authTimer_Tick);
            // 
            // accountTimer
            // 
            this.accountTimer.Tick += new System.EventHandler(this.accountTimer_Tick);
            // 
            // socketTimer
            // 
            // 
            // blinkTimer
            // 
            this.blinkTimer.Enabled = true;
            this.blinkTimer.Interval = 500;
            this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1384, 861);
            this.Controls.Add(this.loadingPictureBox);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.statusStrip1);
            this.MinimumSize = new System.Drawing.Size(1400, 900);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stopLossNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.takeProfitNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outstandingDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onceAmountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopProfitNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellHogaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyHogaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highMarketDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startProfitNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyMarketDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideCountNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideRateNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buyWaitSecondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellWaitSecondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptMarketDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterProfitNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterCountNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterRateNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAccountTermNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeSellNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allSellNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterPercentNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideAmountNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpPercentNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpCountNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterUpRateNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossCountNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossAmountNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideLossRateNumericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divideResetSellNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewMaxCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewMaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingviewPercentNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopProfitNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startProfitNumericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tradingViewGridView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.인증키등록.ResumeLayout(false);
            this.인증키등록.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.매수대상설정.ResumeLayout(false);
            this.매수대상설정.PerformLayout();
            this.tableLayoutPanelDivideLoss.ResumeLayout(false);
            this.tableLayoutPanelDivideLoss.PerformLayout();
            this.groupBoxDivideLoss.ResumeLayout(false);
            this.groupBoxDivideLoss.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tableLayoutPanelWaterUp.ResumeLayout(false);
            this.tableLayoutPanelWaterUp.PerformLayout();
            this.groupBoxWaterUp.ResumeLayout(false);
            this.groupBoxWaterUp.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.분할매수분할매도설정.ResumeLayout(false);
            this.분할매수분할매도설정.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.매수매도조건설정.ResumeLayout(false);
            this.매수매도조건설정.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.일반설정.ResumeLayout(false);
            this.일반설정.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.트레이딩뷰.ResumeLayout(false);
            this.트레이딩뷰.PerformLayout();
            this.자동매매내역.ResumeLayout(false);
            this.자동매매내역.PerformLayout();
            this.매수대상종목.ResumeLayout(false);
            this.매수대상종목.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
