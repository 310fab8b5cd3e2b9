/*
 * Restores the trading settings saved as JSON into the form's controls and handles the form's
 * reset, auto-start, exit and bulk-sell actions. loadConfig reads the config file, deserializes it
 * into configModel and copies each value into its check box, numeric box, combo box or time
 * picker. Telegram, Upbit and approve keys are kept in backing fields (_tokenValue,
 * _accessKeyValue and the rest), decrypted when the file is marked isEncrypted.
 * sendTelegramMessage and the auto-start check read those fields rather than the text boxes.
 * allSellStock walks the holdings grid, places a paced sell order for each row that is not
 * excluded, and may then cancel pending buys.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalmeNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs as one pass with no try/catch, so any bad value stops the load partway. Controls
        /// set before that point keep their new values, and the rest keep their old ones. The final
        /// setAllDisplay call is skipped in that case.
        /// </summary>
        private void loadConfig()
        {
            // A null or empty result skips the whole block, so the controls keep their current
            // values and configModel is left unchanged.
            string data = CommonFunction.ReadFile(Constants.CONFIG_FILE_PATH);

            if (!string.IsNullOrEmpty(data))
            {
                // configModel is a form field, not a local, so the deserialized object stays
                // available to other members of MainForm after loading.
                configModel = JsonConvert.DeserializeObject<ConfigModel>(data);

                // Convert.ToBoolean turns a null value into false, so a missing flag leaves its
                // box unchecked rather than throwing.
                autoStartCheckBox.Checked = Convert.ToBoolean(configModel.autoStartCheckBox);

                // Numeric settings are parsed with double.Parse in the current culture and then
                // cast to decimal: "12.5" becomes 12.5m. A value outside the NumericUpDown's
                // Minimum..Maximum makes the Value setter throw ArgumentOutOfRangeException, and a
                // null string makes double.Parse throw.
                onceAmountNumericUpDown.Value = (decimal)double.Parse(configModel.onceAmountNumericUpDown);
                totalCountNumericUpDown.Value = (decimal)double.Parse(configModel.totalCountNumericUpDown);

                autoBuyCheckBox.Checked = Convert.ToBoolean(configModel.autoBuyCheckBox);
                buyTimeCheckBox.Checked = Convert.ToBoolean(configModel.buyTimeCheckBox);
                // Times are stored as "HH:mm". For example, "09:30" splits into two parts and
                // becomes 09:30 on a fixed date, because the picker uses only the time of day. Any
                // other shape, such as "09:30:00" with three parts, is skipped and the picker
                // keeps its value.
                string[] timePick = configModel.buyTimePicker1.Split(':');
                if (timePick.Length == 2)
                {
                    DateTime timePickTime = new DateTime(2010, 1, 1, int.Parse(timePick[0]), int.Parse(timePick[1]), 0);
                    buyTimePicker1.Value = timePickTime;
                }
                // The combo box is selected by the stored object itself, so the saved text has to
                // match one of its items.
                this.optionBuyComboBox.SelectedItem = configModel.optionBuyComboBox;
                this.buyHogaNumericUpDown.Value = (decimal)double.Parse(configModel.buyHogaNumericUpDown);

                autoSellCheckBox.Checked = Convert.ToBoolean(configModel.autoSellCheckBox);
                sellTypeCheckBox2.Checked = Convert.ToBoolean(configModel.sellTypeCheckBox2);
                sellTypeCheckBox3.Checked = Convert.ToBoolean(configModel.sellTypeCheckBox3);
                this.startProfitNumericUpDown3.Value = (decimal)double.Parse(configModel.startProfitNumericUpDown3);
                this.stopProfitNumericUpDown3.Value = (decimal)double.Parse(configModel.stopProfitNumericUpDown3);
                this.takeProfitNumericUpDown.Value = (decimal)double.Parse(configModel.takeProfitNumericUpDown);
                this.startProfitNumericUpDown.Value = (decimal)double.Parse(configModel.startProfitNumericUpDown);
                this.stopProfitNumericUpDown.Value = (decimal)double.Parse(configModel.stopProfitNumericUpDown);
                this.stopLossCheckBox.Checked = Convert.ToBoolean(configModel.stopLossCheckBox);
                this.stopLossNumericUpDown.Value = (decimal)double.Parse(configModel.stopLossNumericUpDown);
                this.optionSellComboBox.SelectedItem = configModel.optionSellComboBox;
                this.sellHogaNumericUpDown.Value = (decimal)double.Parse(configModel.sellHogaNumericUpDown);
                takeProfitCheckBox.Checked = Convert.ToBoolean(configModel.takeProfitCheckBox);

                buyTimeCheckBox.Checked = Convert.ToBoolean(configModel.buyTimeCheckBox);
                divideCheckBox.Checked = Convert.ToBoolean(configModel.divideCheckBox);
                divideCheckBox1.Checked = Convert.ToBoolean(configModel.divideCheckBox1);
                divideCheckBox2.Checked = Convert.ToBoolean(configModel.divideCheckBox2);
                divideCheckBox3.Checked = Convert.ToBoolean(configModel.divideCheckBox3);
                divideCheckBox4.Checked = Convert.ToBoolean(configModel.divideCheckBox4);
                divideCheckBox5.Checked = Convert.ToBoolean(configModel.divideCheckBox5);
                this.divideCountNumericUpDown1.Value = (decimal)double.Parse(configModel.divideCountNumericUpDown1);
                this.divideCountNumericUpDown2.Value = (decimal)double.Parse(configModel.divideCountNumericUpDown2);
                this.divideCountNumericUpDown3.Value = (decimal)double.Parse(configModel.divideCountNumericUpDown3);
                this.divideCountNumericUpDown4.Value = (decimal)double.Parse(configModel.divideCountNumericUpDown4);
                this.divideCountNumericUpDown5.Value = (decimal)double.Parse(configModel.divideCountNumericUpDown5);
                this.divideRateNumericUpDown1.Value = (decimal)double.Parse(configModel.divideRateNumericUpDown1);
                this.divideRateNumericUpDown2.Value = (decimal)double.Parse(configModel.divideRateNumericUpDown2);
                this.divideRateNumericUpDown3.Value = (decimal)double.Parse(configModel.divideRateNumericUpDown3);
                this.divideRateNumericUpDown4.Value = (decimal)double.Parse(configModel.divideRateNumericUpDown4);
                this.divideRateNumericUpDown5.Value = (decimal)double.Parse(configModel.divideRateNumericUpDown5);

                waterCheckBox.Checked = Convert.ToBoolean(configModel.waterCheckBox);
                waterCheckBox1.Checked = Convert.ToBoolean(configModel.waterCheckBox1);
                waterCheckBox2.Checked = Convert.ToBoolean(configModel.waterCheckBox2);
                waterCheckBox3.Checked = Convert.ToBoolean(configModel.waterCheckBox3);
                waterCheckBox4.Checked = Convert.ToBoolean(configModel.waterCheckBox4);
                waterCheckBox5.Checked = Convert.ToBoolean(configModel.waterCheckBox5);
                this.waterCountNumericUpDown1.Value = (decimal)double.Parse(configModel.waterCountNumericUpDown1);
                this.waterCountNumericUpDown2.Value = (decimal)double.Parse(configModel.waterCountNumericUpDown2);
                this.waterCountNumericUpDown3.Value = (decimal)double.Parse(configModel.waterCountNumericUpDown3);
                this.waterCountNumericUpDown4.Value = (decimal)double.Parse(configModel.waterCountNumericUpDown4);
                this.waterCountNumericUpDown5.Value = (decimal)double.Parse(configModel.waterCountNumericUpDown5);
                this.waterRateNumericUpDown1.Value = (decimal)double.Parse(configModel.waterRateNumericUpDown1);
                this.waterRateNumericUpDown2.Value = (decimal)double.Parse(configModel.waterRateNumericUpDown2);
                this.waterRateNumericUpDown3.Value = (decimal)double.Parse(configModel.waterRateNumericUpDown3);
                this.waterRateNumericUpDown4.Value = (decimal)double.Parse(configModel.waterRateNumericUpDown4);
                this.waterRateNumericUpDown5.Value = (decimal)double.Parse(configModel.waterRateNumericUpDown5);

                telegramCheckBox.Checked = Convert.ToBoolean(configModel.telegramCheckBox);
                // The token is decrypted whenever isEncrypted is set. A null result from
                // DecryptField, or a missing plain value, becomes "" so later IsNullOrEmpty checks
                // treat it as absent.
                _tokenValue = configModel.isEncrypted
                    ? CommonFunction.DecryptField(configModel.telegramTokenTextBox) ?? ""
                    : configModel.telegramTokenTextBox ?? "";
                // The chat id is decrypted only when the file is encrypted and configVersion is 2
                // or higher. For example, with isEncrypted true and configVersion 1, the stored
                // chat id is used as it stands.
                _chatIdValue = configModel.isEncrypted && configModel.configVersion >= 2
                    ? CommonFunction.DecryptField(configModel.telegramChatIdTextBox) ?? ""
                    : configModel.telegramChatIdTextBox ?? "";
                // Both visibility flags are reset before masking, so each newly loaded key starts
                // hidden whatever its state was before the load.
                _tokenVisible = _chatIdVisible = false;
                // Each key field is paired with its view button and handed to ApplyKeyMask
                // together with its value. The fields differ only in the showStart/showEnd
                // argument they pass, and the Upbit secret key passes neither.
                ApplyKeyMask(telegramTokenTextBox, btnViewToken, _tokenValue, false, showStart: 10);
                ApplyKeyMask(telegramChatIdTextBox, btnViewChatId, _chatIdValue, false, showEnd: 4);

                // One flag drives four things: toolTip1.Active, the toggle's text, its border
                // colour and its border width. When ON, the border is blue (80,130,190) and 2
                // pixels wide. When OFF, it is grey (140,140,140) and 1 pixel wide.
                _toolTipEnabled = Convert.ToBoolean(configModel.toolTipShowCheckBox);
                toolTip1.Active = _toolTipEnabled;
                toolTipShowCheckBox.Text = _toolTipEnabled ? "도움말 ON" : "도움말 OFF";
                toolTipShowCheckBox.FlatAppearance.BorderColor = _toolTipEnabled
                    ? Color.FromArgb(80, 130, 190)
                    : Color.FromArgb(140, 140, 140);
                toolTipShowCheckBox.FlatAppearance.BorderSize = _toolTipEnabled ? 2 : 1;
                if (_toolTipEnabled)
                {
                    toolTip1.Active = true;
                }
                else
                {
                    toolTip1.Active = false;
                }

                buyCancelCheckBox.Checked = Convert.ToBoolean(configModel.buyCancelCheckBox);
                sellCancelCheckBox.Checked = Convert.ToBoolean(configModel.sellCancelCheckBox);

                buyCancelDirectCheckBox.Checked = Convert.ToBoolean(configModel.buyCancelDirectCheckBox);
                sellCancelDirectCheckBox.Checked = Convert.ToBoolean(configModel.sellCancelDirectCheckBox);

                buyWaitSecondNumericUpDown.Value = (decimal)double.Parse(configModel.buyWaitSecondNumericUpDown);
                sellWaitSecondNumericUpDown.Value = (decimal)double.Parse(configModel.sellWaitSecondNumericUpDown);

                reBuyCheckBox.Checked = Convert.ToBoolean(configModel.reBuyCheckBox);

                waterResetBuyCheckBox.Checked = Convert.ToBoolean(configModel.waterResetBuyCheckBox);
                this.waterProfitNumericUpDown.Value = (decimal)double.Parse(configModel.waterProfitNumericUpDown);

                // The Upbit keys follow the token's rule: they are decrypted whenever isEncrypted
                // is set, with no configVersion check, and a null becomes "".
                if (configModel.isEncrypted)
                {
                    _accessKeyValue = CommonFunction.DecryptField(configModel.upbitAccessKeyTextBox) ?? "";
                    _secretKeyValue = CommonFunction.DecryptField(configModel.upbitSecretKeyTextBox) ?? "";
                }
                else
                {
                    _accessKeyValue = configModel.upbitAccessKeyTextBox ?? "";
                    _secretKeyValue = configModel.upbitSecretKeyTextBox ?? "";
                }
                _accessKeyVisible = _secretKeyVisible = false;
                ApplyKeyMask(upbitAccessKeyTextBox, btnViewAccessKey, _accessKeyValue, false, showStart: 8);
                ApplyKeyMask(upbitSecretKeyTextBox, btnViewSecretKey, _secretKeyValue, false);

                _approveKeyValue = configModel.isEncrypted
                    ? CommonFunction.DecryptField(configModel.approveKeyTextBox) ?? ""
                    : configModel.approveKeyTextBox ?? "";
                // When the config supplies no approve key, the registry value "approveKey" is used
                // instead. This happens only if that value is non-empty, so otherwise the key
                // stays "".
                if (string.IsNullOrEmpty(_approveKeyValue))
                {
                    string regKey = defaultValue.getRegistry("approveKey");
                    if (!string.IsNullOrEmpty(regKey)) _approveKeyValue = regKey;
                }
                _approveKeyVisible = false;
                ApplyKeyMask(approveKeyTextBox, btnViewApproveKey, _approveKeyValue, false, showStart: 3);

                buyItemUseCheckBox.Checked = Convert.ToBoolean(configModel.buyItemUseCheckBox);

                exceptItemUseCheckBox.Checked = Convert.ToBoolean(configModel.exceptItemUseCheckBox);

                searchAccountTermNumericUpDown.Value = (decimal)double.Parse(configModel.searchAccountTermNumericUpDown);
                searchAccountTermCheckBox.Checked = Convert.ToBoolean(configModel.searchAccountTermCheckBox);

                divideResetSellCheckBox.Checked = Convert.ToBoolean(configModel.divideResetSellCheckBox);
                divideResetSellNumericUpDown.Value = (decimal)double.Parse(configModel.divideResetSellNumericUpDown);

                buyTime2CheckBox.Checked = Convert.ToBoolean(configModel.buyTime2CheckBox);
                // Both stored time strings are read here but used only in the else branch below.
                string timePickText1 = configModel.buyTime2Picker1;
                string timePickText2 = configModel.buyTime2Picker2;
                // A checked buyTime2CheckBox locks both pickers to the full day, 00:00 to 23:59,
                // and ignores the stored times. When it is unchecked, the pickers are enabled and
                // restored from their "HH:mm" strings, each on its own.
                if (buyTime2CheckBox.Checked)
                {
                    buyTime2Picker1.Enabled = false;
                    buyTime2Picker2.Enabled = false;

                    DateTime timePickTime1 = new DateTime(2010, 1, 1, 0, 0, 0);
                    buyTime2Picker1.Value = timePickTime1;

                    DateTime timePickTime2 = new DateTime(2010, 1, 1, 23, 59, 0);
                    buyTime2Picker2.Value = timePickTime2;
                }
                else
                {
                    buyTime2Picker1.Enabled = true;
                    buyTime2Picker2.Enabled = true;

                    string[] timePickTime1 = timePickText1.Split(':');
                    if (timePickTime1.Length == 2)
                    {
                        DateTime timePickTime = new DateTime(2010, 1, 1, int.Parse(timePickTime1[0]), int.Parse(timePickTime1[1]), 0);
                        buyTime2Picker1.Value = timePickTime;
                    }
                    string[] timePickTime2 = timePickText2.Split(':');
                    if (timePickTime2.Length == 2)
                    {
                        DateTime timePickTime = new DateTime(2010, 1, 1, int.Parse(timePickTime2[0]), int.Parse(timePickTime2[1]), 0);
                        buyTime2Picker2.Value = timePickTime;
                    }

                }

                allSellCheckBox.Checked = Convert.ToBoolean(configModel.allSellCheckBox);
                // The all-sell time uses the same "HH:mm" rule: any string that does not split
                // into exactly two parts leaves allSellDateTimePicker unchanged.
                string[] timePick2 = configModel.allSellDateTimePicker.Split(':');
                if (timePick2.Length == 2)
                {
                    DateTime timePickTime = new DateTime(2010, 1, 1, int.Parse(timePick2[0]), int.Parse(timePick2[1]), 0);
                    allSellDateTimePicker.Value = timePickTime;
                }
                timeSellCheckBox.Checked = Convert.ToBoolean(configModel.timeSellCheckBox);
                this.timeSellNumericUpDown.Value = (decimal)double.Parse(configModel.timeSellNumericUpDown);
                this.allSellNumericUpDown.Value = (decimal)double.Parse(configModel.allSellNumericUpDown);

                this.waterRadioButton1.Checked = Convert.ToBoolean(configModel.waterRadioButton1);
                this.waterRadioButton2.Checked = Convert.ToBoolean(configModel.waterRadioButton2);
                this.waterPercentNumericUpDown1.Value = (decimal)double.Parse(configModel.waterPercentNumericUpDown1);
                this.waterPercentNumericUpDown2.Value = (decimal)double.Parse(configModel.waterPercentNumericUpDown2);
                this.waterPercentNumericUpDown3.Value = (decimal)double.Parse(configModel.waterPercentNumericUpDown3);
                this.waterPercentNumericUpDown4.Value = (decimal)double.Parse(configModel.waterPercentNumericUpDown4);
                this.waterPercentNumericUpDown5.Value = (decimal)double.Parse(configModel.waterPercentNumericUpDown5);
                this.divideRadioButton1.Checked = Convert.ToBoolean(configModel.divideRadioButton1);
                this.divideRadioButton2.Checked = Convert.ToBoolean(configModel.divideRadioButton2);
                this.divideAmountNumericUpDown1.Value = (decimal)double.Parse(configModel.divideAmountNumericUpDown1);
                this.divideAmountNumericUpDown2.Value = (decimal)double.Parse(configModel.divideAmountNumericUpDown2);
                this.divideAmountNumericUpDown3.Value = (decimal)double.Parse(configModel.divideAmountNumericUpDown3);
                this.divideAmountNumericUpDown4.Value = (decimal)double.Parse(configModel.divideAmountNumericUpDown4);
                this.divideAmountNumericUpDown5.Value = (decimal)double.Parse(configModel.divideAmountNumericUpDown5);
                waterUpCheckBox.Checked = Convert.ToBoolean(configModel.waterUpCheckBox);
                waterUpCheckBox1.Checked = Convert.ToBoolean(configModel.waterUpCheckBox1);
                waterUpCheckBox2.Checked = Convert.ToBoolean(configModel.waterUpCheckBox2);
                waterUpCheckBox3.Checked = Convert.ToBoolean(configModel.waterUpCheckBox3);
                waterUpCheckBox4.Checked = Convert.ToBoolean(configModel.waterUpCheckBox4);
                waterUpCheckBox5.Checked = Convert.ToBoolean(configModel.waterUpCheckBox5);
                this.waterUpCountNumericUpDown1.Value = (decimal)double.Parse(configModel.waterUpCountNumericUpDown1);
                this.waterUpCountNumericUpDown2.Value = (decimal)double.Parse(configModel.waterUpCountNumericUpDown2);
                this.waterUpCountNumericUpDown3.Value = (decimal)double.Parse(configModel.waterUpCountNumericUpDown3);
                this.waterUpCountNumericUpDown4.Value = (decimal)double.Parse(configModel.waterUpCountNumericUpDown4);
                this.waterUpCountNumericUpDown5.Value = (decimal)double.Parse(configModel.waterUpCountNumericUpDown5);
                this.waterUpRateNumericUpDown1.Value = (decimal)double.Parse(configModel.waterUpRateNumericUpDown1);
                this.waterUpRateNumericUpDown2.Value = (decimal)double.Parse(configModel.waterUpRateNumericUpDown2);
                this.waterUpRateNumericUpDown3.Value = (decimal)double.Parse(configModel.waterUpRateNumericUpDown3);
                this.waterUpRateNumericUpDown4.Value = (decimal)double.Parse(configModel.waterUpRateNumericUpDown4);
                this.waterUpRateNumericUpDown5.Value = (decimal)double.Parse(configModel.waterUpRateNumericUpDown5);
                this.waterUpPercentNumericUpDown1.Value = (decimal)double.Parse(configModel.waterUpPercentNumericUpDown1);
                this.waterUpPercentNumericUpDown2.Value = (decimal)double.Parse(configModel.waterUpPercentNumericUpDown2);
                this.waterUpPercentNumericUpDown3.Value = (decimal)double.Parse(configModel.waterUpPercentNumericUpDown3);
                this.waterUpPercentNumericUpDown4.Value = (decimal)double.Parse(configModel.waterUpPercentNumericUpDown4);
                this.waterUpPercentNumericUpDown5.Value = (decimal)double.Parse(configModel.waterUpPercentNumericUpDown5);
                this.waterUpRadioButton1.Checked = Convert.ToBoolean(configModel.waterUpRadioButton1);
                this.waterUpRadioButton2.Checked = Convert.ToBoolean(configModel.waterUpRadioButton2);

                divideLossCheckBox.Checked = Convert.ToBoolean(configModel.divideLossCheckBox);
                divideLossCheckBox1.Checked = Convert.ToBoolean(configModel.divideLossCheckBox1);
                divideLossCheckBox2.Checked = Convert.ToBoolean(configModel.divideLossCheckBox2);
                divideLossCheckBox3.Checked = Convert.ToBoolean(configModel.divideLossCheckBox3);
                divideLossCheckBox4.Checked = Convert.ToBoolean(configModel.divideLossCheckBox4);
                divideLossCheckBox5.Checked = Convert.ToBoolean(configModel.divideLossCheckBox5);
                this.divideLossCountNumericUpDown1.Value = (decimal)double.Parse(configModel.divideLossCountNumericUpDown1);
                this.divideLossCountNumericUpDown2.Value = (decimal)double.Parse(configModel.divideLossCountNumericUpDown2);
                this.divideLossCountNumericUpDown3.Value = (decimal)double.Parse(configModel.divideLossCountNumericUpDown3);
                this.divideLossCountNumericUpDown4.Value = (decimal)double.Parse(configModel.divideLossCountNumericUpDown4);
                this.divideLossCountNumericUpDown5.Value = (decimal)double.Parse(configModel.divideLossCountNumericUpDown5);
                this.divideLossRateNumericUpDown1.Value = (decimal)double.Parse(configModel.divideLossRateNumericUpDown1);
                this.divideLossRateNumericUpDown2.Value = (decimal)double.Parse(configModel.divideLossRateNumericUpDown2);
                this.divideLossRateNumericUpDown3.Value = (decimal)double.Parse(configModel.divideLossRateNumericUpDown3);
                this.divideLossRateNumericUpDown4.Value = (decimal)double.Parse(configModel.divideLossRateNumericUpDown4);
                this.divideLossRateNumericUpDown5.Value = (decimal)double.Parse(configModel.divideLossRateNumericUpDown5);
                this.divideLossAmountNumericUpDown1.Value = (decimal)double.Parse(configModel.divideLossAmountNumericUpDown1);
                this.divideLossAmountNumericUpDown2.Value = (decimal)double.Parse(configModel.divideLossAmountNumericUpDown2);
                this.divideLossAmountNumericUpDown3.Value = (decimal)double.Parse(configModel.divideLossAmountNumericUpDown3);
                this.divideLossAmountNumericUpDown4.Value = (decimal)double.Parse(configModel.divideLossAmountNumericUpDown4);
                this.divideLossAmountNumericUpDown5.Value = (decimal)double.Parse(configModel.divideLossAmountNumericUpDown5);
                divideLossRadioButton1.Checked = Convert.ToBoolean(configModel.divideLossRadioButton1);
                divideLossRadioButton2.Checked = Convert.ToBoolean(configModel.divideLossRadioButton2);

                tradingviewCheckBox.Checked = Convert.ToBoolean(configModel.tradingviewCheckBox);
                tradingviewRadioButton1.Checked = Convert.ToBoolean(configModel.tradingviewRadioButton1);
                tradingviewRadioButton2.Checked = Convert.ToBoolean(configModel.tradingviewRadioButton2);
                // These fields use decimal.Parse directly instead of going through double. With
                // its default number style, decimal.Parse rejects exponent forms such as "1E2",
                // which double.Parse would accept.
                tradingviewPercentNumericUpDown.Value = decimal.Parse(configModel.tradingviewPercentNumericUpDown);
                tradingviewCountNumericUpDown.Value = decimal.Parse(configModel.tradingviewCountNumericUpDown);

                tradingviewMaxCheckBox.Checked = Convert.ToBoolean(configModel.tradingviewMaxCheckBox);
                tradingviewMaxNumericUpDown.Value = decimal.Parse(configModel.tradingviewMaxNumericUpDown);

                tradingviewMaxCountCheckBox.Checked = Convert.ToBoolean(configModel.tradingviewMaxCountCheckBox);
                tradingviewMaxCountNumericUpDown.Value = decimal.Parse(configModel.tradingviewMaxCountNumericUpDown);

                autoBuyAllCheckBox.Checked = Convert.ToBoolean(configModel.autoBuyAllCheckBox);
                autoSellAllCheckBox.Checked = Convert.ToBoolean(configModel.autoSellAllCheckBox);

                // Runs last so that the enabled state of every group panel matches the check boxes
                // just restored.
                setAllDisplay();
            }
        }

        /// <summary>
        /// Empties both buyItemList and the rows of autoDataGridView, then writes four lines to the
        /// message box. Nothing is saved to disk here.
        /// </summary>
        private void buyResetItem()
        {
            buyItemList.Clear();

            autoDataGridView.Rows.Clear();

            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
            CommonFunction.WriteMessage(messageTextBox, "자동매수/매도 한 종목이 리셋 되었습니다.");
            CommonFunction.WriteMessage(messageTextBox, "자동매매 내역이 리셋 되었습니다.");
            CommonFunction.WriteMessage(messageTextBox, "이제부터 종목 편입시 재매수 됩니다.");
        }

        /// <summary>
        /// Click handler; it only delegates to buyResetItem.
        /// </summary>
        private void buyResetButton_Click(object sender, EventArgs e)
        {
            buyResetItem();
        }

        private void autoStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The first CheckedChanged event after the form starts is swallowed and clears
            // isFirstAuto. Only later changes go through the key checks below.
            if (isFirstAuto)
            {
                isFirstAuto = false;
                return;
            }

            // Unchecking needs no validation, so only the change to checked is handled.
            if (autoStartCheckBox.Checked)
            {
                // Runs before the checks, which look only at the backing fields _secretKeyValue
                // and _accessKeyValue and never at the text boxes.
                SyncVisibleKeyValues();
                // The secret key is checked before the access key, so when both are empty only the
                // secret-key message appears. Resetting Checked to false raises this event again,
                // but that call does nothing because Checked is then false.
                if (string.IsNullOrEmpty(_secretKeyValue))
                {
                    using (new CenterWinDialog(this))
                    {
                        MessageBox.Show("'UPBIT_SECRET_KEY'를 입력 하셔야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    autoStartCheckBox.Checked = false;
                    return;
                }

                if (string.IsNullOrEmpty(_accessKeyValue))
                {
                    using (new CenterWinDialog(this))
                    {
                        MessageBox.Show("'UPBIT_ACCESS_KEY'를 입력 하셔야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    autoStartCheckBox.Checked = false;
                    return;
                }

                // The success path only writes log lines and shows a dialog. The setting itself is
                // not persisted by this handler.
                CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                CommonFunction.WriteMessage(messageTextBox, "자동시작 설정이 완료 되었습니다.");
                CommonFunction.WriteMessage(messageTextBox, "시스템 시작시 자동으로 매매를 시작합니다.");
                using (new CenterWinDialog(this))
                {
                    MessageBox.Show("적용을 원하시면 '설정저장' 버튼을 반드시 클릭하셔야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Order state is saved whenever the form closes, not only through the exit button.
            saveOrder();

        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {

        }

        /// <summary>
        /// Declared async void because it is an event handler, so exceptions after the await are
        /// not returned to any caller. The exit happens only when the user answers Yes.
        /// </summary>
        private async void exitButton_Click(object sender, EventArgs e)
        {

            using (new CenterWinDialog(this))
            {
                if (MessageBox.Show("자동매매 프로그램을 종료하시겠습니까?", "프로그램 종료", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Order state is saved and the notice is sent before the application exits,
                    // because the exit tears down the message loop and ends the process.
                    saveOrder();
                    // The wait here is bounded by the 5-second HttpClient timeout set in
                    // sendTelegramMessage. Because that method catches its own exceptions, a
                    // failed send still falls through to the exit.
                    await sendTelegramMessage("자동매매 프로그램이 종료되었습니다.");

                    // Application.MessageLoop is true when a message loop is running on the
                    // current thread, which decides whether to use Application.Exit or
                    // Environment.Exit with exit code 1.
                    if (Application.MessageLoop)
                    {
                        // WinForms app
                        Application.Exit();
                    }
                    else
                    {
                        // Console app
                        Environment.Exit(1);
                    }
                }
            }



        }

        /// <summary>
        /// Refreshes all four groups, not only the divide group, since setAllDisplay walks every
        /// master check box.
        /// </summary>
        private void divideCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            setAllDisplay();
        }

        /// <summary>
        /// Only the exit awaits the returned task; other callers send and go on. Every exception is
        /// caught here and written to the message box instead.
        /// </summary>
        private async Task sendTelegramMessage(string message)
        {
            try
            {
                // Every message is prefixed with the local time. For example, "hello" is sent as
                // "[yyyy-MM-dd HH:mm:ss]\nhello", with the current values filled in.
                string nowTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                message = "[" + nowTime + "]\n" + message;
                // Sends nothing, and logs nothing, when Telegram is switched off or when the token
                // or chat id is empty.
                if (telegramCheckBox.Checked && !string.IsNullOrEmpty(_tokenValue) && !string.IsNullOrEmpty(_chatIdValue))
                {
                    // The request body is form-encoded with the two fields the Telegram Bot API
                    // sendMessage method takes: chat_id and text.
                    var content = new FormUrlEncodedContent(new[]
                    {
                            new KeyValuePair<string, string>("chat_id", _chatIdValue),
                            new KeyValuePair<string, string>("text", message)
                        });
                    // The token is placed in the URL path as "/bot<token>/sendMessage" after
                    // Constants.TELEGRAM_API_URL.
                    string telegramSendUrl = Constants.TELEGRAM_API_URL + "/bot" + _tokenValue + "/sendMessage";

                    // A new HttpClient is created and disposed on each call. Its 5-second Timeout
                    // covers the post, so a slow server ends in an exception that the outer catch
                    // logs.
                    using (var client = new HttpClient())
                    {
                        client.Timeout = TimeSpan.FromSeconds(5);
                        using (var response = await client.PostAsync(telegramSendUrl, content))
                        {
                            using (HttpContent responseContent = response.Content)
                            {
                                try
                                {
                                    // Read and parse errors are caught by the inner handler and
                                    // logged with a separator line. Failures of the post itself
                                    // reach the outer handler, which logs without the separator.
                                    var json = await responseContent.ReadAsStringAsync();
                                    SystemInfo systemInfo = new SystemInfo(json);

                                    // Success is judged only by the parsed ok field being the
                                    // exact string "True". Any other value, including a missing
                                    // one, is logged as a failed send.
                                    if (!"True".Equals(systemInfo.ok))
                                    {
                                        CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                        CommonFunction.WriteMessage(messageTextBox, "텔레그램 메시지 전송에 실패하였습니다.");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                                    CommonFunction.WriteMessage(messageTextBox, String.Format("텔레그램 전송중 오류가 발생하였습니다.\r\n[{0}]", ex.Message));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers connection errors, timeouts and anything thrown before
                // the request, such as reading telegramCheckBox.
                CommonFunction.WriteMessage(messageTextBox, String.Format("텔레그램 전송중 오류가 발생하였습니다.\r\n[{0}]", ex.Message));
            }
        }

        /// <summary>
        /// Like the divide handler, this refreshes all four groups through setAllDisplay.
        /// </summary>
        private void waterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            setAllDisplay();
        }

        /// <summary>
        /// 분할매도, 분할매수, 불타기, 분할매도(손실) 설정은 각 그룹의 사용 체크박스가 켜져 있을 때만 입력할 수 있다.
        /// </summary>
        private void setAllDisplay()
        {
            // The four master check boxes each sit in their own panel. Every other control in that
            // same parent is enabled or disabled to match the master, while the master itself
            // stays enabled so it can be switched back on.
            foreach (CheckBox master in new[] { divideCheckBox, waterCheckBox, waterUpCheckBox, divideLossCheckBox })
            {
                // 사용 체크박스와 같은 패널에 있는 컨트롤이 그 그룹의 설정이다.
                foreach (Control c in master.Parent.Controls)
                {
                    // For example, unchecking waterCheckBox disables every sibling in its panel. A
                    // disabled container also disables the controls inside it, so nested settings
                    // follow along.
                    if (c != master) c.Enabled = master.Checked;
                }
            }
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void helpMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void MangoScheduleMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sells every holding in stockDataGridView that is not marked as excluded. For any
        /// sellType other than "전체종목매도", it then cancels every pending buy listed in
        /// outstandingDataGridView. It blocks the calling thread with Thread.Sleep between orders.
        /// </summary>
        private void allSellStock(string sellType)
        {
            int sellCnt = 0;
            for (int i = 0; i < stockDataGridView.RowCount; i++)
            {
                string itemCode = stockDataGridView["잔고_종목코드", i].Value.ToString();
                string itemName = stockDataGridView["잔고_종목명", i].Value.ToString();

                // Grid values are stored with thousands separators, so the commas are removed
                // before parsing. For example, "1,250" parses as 1250.
                decimal order_qty = decimal.Parse(stockDataGridView["잔고_가능수량", i].Value.ToString().Replace(",", ""));
                double cur_price = double.Parse(stockDataGridView["잔고_현재가", i].Value.ToString().Replace(",", ""));

                // Only the "전체종목매도" sell type scales the quantity by allSellNumericUpDown. At
                // exactly 100 the available quantity is used unchanged.
                if ("전체종목매도".Equals(sellType))
                {
                    double allSellPercent = (double)allSellNumericUpDown.Value;
                    if (allSellPercent != 100.0)
                    {
                        // The scaled quantity is available × percent × 0.01, cast to decimal, and
                        // can be fractional. For example, 10 available at 30% gives 3, and 7 at
                        // 50% gives 3.5.
                        order_qty = (decimal)(double.Parse(stockDataGridView["잔고_가능수량", i].Value.ToString().Replace(",", "")) * (allSellPercent * 0.01));
                    }
                }
                // A row is skipped when Common.autoConfigList holds an entry with 구분 "매도제외" and
                // the same 종목코드. Skipped rows do not count toward the pacing below.
                AutoConfigModel resultModel = Common.autoConfigList.Find((AutoConfigModel o) =>
                {
                    return (o.구분.Equals("매도제외") && o.종목코드.Equals(itemCode));
                });

                if (resultModel == null)
                {
                    // Pacing: every order is followed by a 1000 ms sleep, and a further 1200 ms
                    // pause comes before the 6th, 11th, 16th order and so on. For example, when
                    // sellCnt reaches 5, the extra pause runs before the sixth sell.
                    if (sellCnt % 5 == 0 && sellCnt != 0)
                    {
                        Thread.Sleep(1200);
                    }
                    int result = sellOrder("매도주문(" + sellType + ")", itemCode, order_qty, cur_price);
                    sellCnt++;
                    // A result of 0 means the order went through, and the row's sellable quantity
                    // is then shown as "0". On any other result the grid row is left as it was.
                    if (result == 0)
                    {
                        stockDataGridView["잔고_가능수량", i].Value = "0";
                    }
                    Thread.Sleep(1000);
                }
            }

            // The "전체종목매도" path sells holdings only. Every other sell type also clears pending buy
            // orders, so no buy fills after the positions are sold.
            if (!"전체종목매도".Equals(sellType))
            {
                for (int i = 0; i < outstandingDataGridView.RowCount; i++)
                {
                    // A row is treated as a buy whenever its order-type text contains "매수".
                    // Pending sell orders are left alone.
                    if (outstandingDataGridView["미체결_주문구분", i].Value.ToString().Contains("매수"))
                    {
                        string itemCode = outstandingDataGridView["미체결_종목코드", i].Value.ToString();
                        string itemName = outstandingDataGridView["미체결_종목명", i].Value.ToString();

                        string order_qty = outstandingDataGridView["미체결_미체결수량", i].Value.ToString().Replace(",", "");
                        string order_price = outstandingDataGridView["미체결_주문가격", i].Value.ToString().Replace(",", "");

                        string order_no = outstandingDataGridView["미체결_주문번호", i].Value.ToString();

                        // Commas are removed from both the unfilled quantity and the order price
                        // before they are parsed.
                        decimal orderQty = decimal.Parse(order_qty);
                        // The pending buy is cancelled by its order number, with the unfilled
                        // quantity and the order price for the history row. A result of 0 again
                        // means success.
                        int resultVal = cancelOrder(order_no, "매수취소", itemCode, orderQty, double.Parse(order_price));
                        // Each cancellation writes its own success or failure lines with the stock
                        // code and name. No pause is taken between cancellations, unlike the sell
                        // loop above.
                        if (resultVal == 0)
                        {
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "매수주문 취소가 성공하였습니다...");
                            CommonFunction.WriteMessage(messageTextBox, "[매수취소요청][" + itemCode + "][" + itemName + "]");
                        }
                        else
                        {
                            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
                            CommonFunction.WriteMessage(messageTextBox, "매수주문 취소가 실패하였습니다...");
                            CommonFunction.WriteMessage(messageTextBox, "[매수취소요청][" + itemCode + "][" + itemName + "]");
                        }
                    }
                }
            }
        }
    }
}
