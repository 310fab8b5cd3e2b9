/*
 * Persists the form's trading settings as one JSON document and lets the user reload them.
 * saveConfig first calls SyncVisibleKeyValues, then builds a JObject that pairs each setting's key
 * with the live control value, serializes it, and writes it to Constants.CONFIG_FILE_PATH. It then
 * calls loadConfig and reports completion in messageTextBox. The load button's handler runs
 * loadConfig alone, with no save beforehand. The two paths share the config file path, and the key
 * names here must match whatever loadConfig reads.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace DalmeNo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 설정 저장
        /// </summary>
        private void saveConfig()
        {
            // 설정 저장 시 항상 원본 키값으로 저장 (설정보기 상태 무시)
            SyncVisibleKeyValues();

            // Each key is named after the control it comes from, and the JSON type follows the
            // property read: a CheckBox or RadioButton gives a bool, a NumericUpDown's Value gives
            // a decimal, and a ComboBox or time picker gives its displayed Text, so a picker saves
            // the string in its current display format. Five values are not read from controls:
            // the Telegram token and chat id and the three key fields come from backing fields
            // through CommonFunction.EncryptField, and toolTipShowCheckBox takes _toolTipEnabled.
            // isEncrypted is always true and configVersion is always 2. A repeated key makes the
            // JObject constructor throw, so a new setting needs a new name.
            string data = JsonConvert.SerializeObject(
                new JObject(
                    new JProperty("autoStartCheckBox", autoStartCheckBox.Checked),
                    new JProperty("onceAmountNumericUpDown", onceAmountNumericUpDown.Value),
                    new JProperty("totalCountNumericUpDown", totalCountNumericUpDown.Value),
                    new JProperty("autoBuyCheckBox", autoBuyCheckBox.Checked),
                    new JProperty("waterCheckBox", waterCheckBox.Checked),
                    new JProperty("buyTimePicker1", buyTimePicker1.Text),
                    new JProperty("optionBuyComboBox", optionBuyComboBox.Text),
                    new JProperty("buyHogaNumericUpDown", buyHogaNumericUpDown.Value),
                    new JProperty("waterResetBuyCheckBox", waterResetBuyCheckBox.Checked),
                    new JProperty("waterProfitNumericUpDown", waterProfitNumericUpDown.Value),
                    new JProperty("autoSellCheckBox", autoSellCheckBox.Checked),
                    new JProperty("sellTypeCheckBox2", sellTypeCheckBox2.Checked),
                    new JProperty("sellTypeCheckBox3", sellTypeCheckBox3.Checked),
                    new JProperty("startProfitNumericUpDown3", startProfitNumericUpDown3.Value),
                    new JProperty("stopProfitNumericUpDown3", stopProfitNumericUpDown3.Value),
                    new JProperty("divideCheckBox", divideCheckBox.Checked),
                    new JProperty("takeProfitNumericUpDown", takeProfitNumericUpDown.Value),
                    new JProperty("startProfitNumericUpDown", startProfitNumericUpDown.Value),
                    new JProperty("stopProfitNumericUpDown", stopProfitNumericUpDown.Value),
                    new JProperty("stopLossCheckBox", stopLossCheckBox.Checked),
                    new JProperty("stopLossNumericUpDown", stopLossNumericUpDown.Value),
                    new JProperty("optionSellComboBox", optionSellComboBox.Text),
                    new JProperty("sellHogaNumericUpDown", sellHogaNumericUpDown.Value),
                    new JProperty("takeProfitCheckBox", takeProfitCheckBox.Checked),
                    new JProperty("buyTimeCheckBox", buyTimeCheckBox.Checked),
                    new JProperty("divideCheckBox1", divideCheckBox1.Checked),
                    new JProperty("divideCheckBox2", divideCheckBox2.Checked),
                    new JProperty("divideCheckBox3", divideCheckBox3.Checked),
                    new JProperty("divideCheckBox4", divideCheckBox4.Checked),
                    new JProperty("divideCheckBox5", divideCheckBox5.Checked),
                    new JProperty("divideCountNumericUpDown1", divideCountNumericUpDown1.Value),
                    new JProperty("divideCountNumericUpDown2", divideCountNumericUpDown2.Value),
                    new JProperty("divideCountNumericUpDown3", divideCountNumericUpDown3.Value),
                    new JProperty("divideCountNumericUpDown4", divideCountNumericUpDown4.Value),
                    new JProperty("divideCountNumericUpDown5", divideCountNumericUpDown5.Value),
                    new JProperty("divideRateNumericUpDown1", divideRateNumericUpDown1.Value),
                    new JProperty("divideRateNumericUpDown2", divideRateNumericUpDown2.Value),
                    new JProperty("divideRateNumericUpDown3", divideRateNumericUpDown3.Value),
                    new JProperty("divideRateNumericUpDown4", divideRateNumericUpDown4.Value),
                    new JProperty("divideRateNumericUpDown5", divideRateNumericUpDown5.Value),
                    new JProperty("telegramCheckBox", telegramCheckBox.Checked),
                    new JProperty("telegramTokenTextBox", CommonFunction.EncryptField(_tokenValue)),
                    new JProperty("telegramChatIdTextBox", CommonFunction.EncryptField(_chatIdValue)),
                    new JProperty("waterCheckBox1", waterCheckBox1.Checked),
                    new JProperty("waterCheckBox2", waterCheckBox2.Checked),
                    new JProperty("waterCheckBox3", waterCheckBox3.Checked),
                    new JProperty("waterCheckBox4", waterCheckBox4.Checked),
                    new JProperty("waterCheckBox5", waterCheckBox5.Checked),
                    new JProperty("waterCountNumericUpDown1", waterCountNumericUpDown1.Value),
                    new JProperty("waterCountNumericUpDown2", waterCountNumericUpDown2.Value),
                    new JProperty("waterCountNumericUpDown3", waterCountNumericUpDown3.Value),
                    new JProperty("waterCountNumericUpDown4", waterCountNumericUpDown4.Value),
                    new JProperty("waterCountNumericUpDown5", waterCountNumericUpDown5.Value),
                    new JProperty("waterRateNumericUpDown1", waterRateNumericUpDown1.Value),
                    new JProperty("waterRateNumericUpDown2", waterRateNumericUpDown2.Value),
                    new JProperty("waterRateNumericUpDown3", waterRateNumericUpDown3.Value),
                    new JProperty("waterRateNumericUpDown4", waterRateNumericUpDown4.Value),
                    new JProperty("waterRateNumericUpDown5", waterRateNumericUpDown5.Value),
                    new JProperty("waterPercentNumericUpDown1", waterPercentNumericUpDown1.Value),
                    new JProperty("waterPercentNumericUpDown2", waterPercentNumericUpDown2.Value),
                    new JProperty("waterPercentNumericUpDown3", waterPercentNumericUpDown3.Value),
                    new JProperty("waterPercentNumericUpDown4", waterPercentNumericUpDown4.Value),
                    new JProperty("waterPercentNumericUpDown5", waterPercentNumericUpDown5.Value),
                    new JProperty("waterRadioButton1", waterRadioButton1.Checked),
                    new JProperty("waterRadioButton2", waterRadioButton2.Checked),
                    new JProperty("divideRadioButton1", divideRadioButton1.Checked),
                    new JProperty("divideRadioButton2", divideRadioButton2.Checked),
                    new JProperty("divideAmountNumericUpDown1", divideAmountNumericUpDown1.Value),
                    new JProperty("divideAmountNumericUpDown2", divideAmountNumericUpDown2.Value),
                    new JProperty("divideAmountNumericUpDown3", divideAmountNumericUpDown3.Value),
                    new JProperty("divideAmountNumericUpDown4", divideAmountNumericUpDown4.Value),
                    new JProperty("divideAmountNumericUpDown5", divideAmountNumericUpDown5.Value),
                    new JProperty("waterUpCheckBox", waterUpCheckBox.Checked),
                    new JProperty("waterUpCheckBox1", waterUpCheckBox1.Checked),
                    new JProperty("waterUpCheckBox2", waterUpCheckBox2.Checked),
                    new JProperty("waterUpCheckBox3", waterUpCheckBox3.Checked),
                    new JProperty("waterUpCheckBox4", waterUpCheckBox4.Checked),
                    new JProperty("waterUpCheckBox5", waterUpCheckBox5.Checked),
                    new JProperty("waterUpCountNumericUpDown1", waterUpCountNumericUpDown1.Value),
                    new JProperty("waterUpCountNumericUpDown2", waterUpCountNumericUpDown2.Value),
                    new JProperty("waterUpCountNumericUpDown3", waterUpCountNumericUpDown3.Value),
                    new JProperty("waterUpCountNumericUpDown4", waterUpCountNumericUpDown4.Value),
                    new JProperty("waterUpCountNumericUpDown5", waterUpCountNumericUpDown5.Value),
                    new JProperty("waterUpRateNumericUpDown1", waterUpRateNumericUpDown1.Value),
                    new JProperty("waterUpRateNumericUpDown2", waterUpRateNumericUpDown2.Value),
                    new JProperty("waterUpRateNumericUpDown3", waterUpRateNumericUpDown3.Value),
                    new JProperty("waterUpRateNumericUpDown4", waterUpRateNumericUpDown4.Value),
                    new JProperty("waterUpRateNumericUpDown5", waterUpRateNumericUpDown5.Value),
                    new JProperty("waterUpPercentNumericUpDown1", waterUpPercentNumericUpDown1.Value),
                    new JProperty("waterUpPercentNumericUpDown2", waterUpPercentNumericUpDown2.Value),
                    new JProperty("waterUpPercentNumericUpDown3", waterUpPercentNumericUpDown3.Value),
                    new JProperty("waterUpPercentNumericUpDown4", waterUpPercentNumericUpDown4.Value),
                    new JProperty("waterUpPercentNumericUpDown5", waterUpPercentNumericUpDown5.Value),
                    new JProperty("waterUpRadioButton1", waterUpRadioButton1.Checked),
                    new JProperty("waterUpRadioButton2", waterUpRadioButton2.Checked),
                    new JProperty("divideLossCheckBox", divideLossCheckBox.Checked),
                    new JProperty("divideLossCheckBox1", divideLossCheckBox1.Checked),
                    new JProperty("divideLossCheckBox2", divideLossCheckBox2.Checked),
                    new JProperty("divideLossCheckBox3", divideLossCheckBox3.Checked),
                    new JProperty("divideLossCheckBox4", divideLossCheckBox4.Checked),
                    new JProperty("divideLossCheckBox5", divideLossCheckBox5.Checked),
                    new JProperty("divideLossCountNumericUpDown1", divideLossCountNumericUpDown1.Value),
                    new JProperty("divideLossCountNumericUpDown2", divideLossCountNumericUpDown2.Value),
                    new JProperty("divideLossCountNumericUpDown3", divideLossCountNumericUpDown3.Value),
                    new JProperty("divideLossCountNumericUpDown4", divideLossCountNumericUpDown4.Value),
                    new JProperty("divideLossCountNumericUpDown5", divideLossCountNumericUpDown5.Value),
                    new JProperty("divideLossRateNumericUpDown1", divideLossRateNumericUpDown1.Value),
                    new JProperty("divideLossRateNumericUpDown2", divideLossRateNumericUpDown2.Value),
                    new JProperty("divideLossRateNumericUpDown3", divideLossRateNumericUpDown3.Value),
                    new JProperty("divideLossRateNumericUpDown4", divideLossRateNumericUpDown4.Value),
                    new JProperty("divideLossRateNumericUpDown5", divideLossRateNumericUpDown5.Value),
                    new JProperty("divideLossAmountNumericUpDown1", divideLossAmountNumericUpDown1.Value),
                    new JProperty("divideLossAmountNumericUpDown2", divideLossAmountNumericUpDown2.Value),
                    new JProperty("divideLossAmountNumericUpDown3", divideLossAmountNumericUpDown3.Value),
                    new JProperty("divideLossAmountNumericUpDown4", divideLossAmountNumericUpDown4.Value),
                    new JProperty("divideLossAmountNumericUpDown5", divideLossAmountNumericUpDown5.Value),
                    new JProperty("divideLossRadioButton1", divideLossRadioButton1.Checked),
                    new JProperty("divideLossRadioButton2", divideLossRadioButton2.Checked),
                    new JProperty("toolTipShowCheckBox", _toolTipEnabled),
                    new JProperty("reBuyCheckBox", reBuyCheckBox.Checked),
                    new JProperty("buyCancelCheckBox", buyCancelCheckBox.Checked),
                    new JProperty("sellCancelCheckBox", sellCancelCheckBox.Checked),
                    new JProperty("buyCancelDirectCheckBox", buyCancelDirectCheckBox.Checked),
                    new JProperty("sellCancelDirectCheckBox", sellCancelDirectCheckBox.Checked),
                    new JProperty("buyWaitSecondNumericUpDown", buyWaitSecondNumericUpDown.Value),
                    new JProperty("sellWaitSecondNumericUpDown", sellWaitSecondNumericUpDown.Value),
                    new JProperty("upbitSecretKeyTextBox", CommonFunction.EncryptField(_secretKeyValue)),
                    new JProperty("upbitAccessKeyTextBox", CommonFunction.EncryptField(_accessKeyValue)),
                    new JProperty("approveKeyTextBox", CommonFunction.EncryptField(_approveKeyValue)),
                    new JProperty("isEncrypted", true),
                    new JProperty("configVersion", 2),

                    new JProperty("buyItemUseCheckBox", buyItemUseCheckBox.Checked),
                    new JProperty("exceptItemUseCheckBox", exceptItemUseCheckBox.Checked),
                    new JProperty("searchAccountTermNumericUpDown", searchAccountTermNumericUpDown.Value),
                    new JProperty("searchAccountTermCheckBox", searchAccountTermCheckBox.Checked),

                    new JProperty("divideResetSellCheckBox", divideResetSellCheckBox.Checked),
                    new JProperty("divideResetSellNumericUpDown", divideResetSellNumericUpDown.Value),

                    new JProperty("buyTime2CheckBox", buyTime2CheckBox.Checked),
                    new JProperty("buyTime2Picker1", buyTime2Picker1.Text),
                    new JProperty("buyTime2Picker2", buyTime2Picker2.Text),

                    new JProperty("allSellCheckBox", allSellCheckBox.Checked),
                    new JProperty("allSellDateTimePicker", allSellDateTimePicker.Text),

                    new JProperty("timeSellCheckBox", timeSellCheckBox.Checked),
                    new JProperty("timeSellNumericUpDown", timeSellNumericUpDown.Value),

                    new JProperty("tradingviewCheckBox", tradingviewCheckBox.Checked),
                    new JProperty("tradingviewRadioButton1", tradingviewRadioButton1.Checked),
                    new JProperty("tradingviewRadioButton2", tradingviewRadioButton2.Checked),
                    new JProperty("tradingviewPercentNumericUpDown", tradingviewPercentNumericUpDown.Value),
                    new JProperty("tradingviewCountNumericUpDown", tradingviewCountNumericUpDown.Value),
                    
                    new JProperty("tradingviewMaxCheckBox", tradingviewMaxCheckBox.Checked),
                    new JProperty("tradingviewMaxNumericUpDown", tradingviewMaxNumericUpDown.Value),
                    new JProperty("tradingviewMaxCountCheckBox", tradingviewMaxCountCheckBox.Checked),
                    new JProperty("tradingviewMaxCountNumericUpDown", tradingviewMaxCountNumericUpDown.Value),

                    new JProperty("autoBuyAllCheckBox", autoBuyAllCheckBox.Checked),
                    new JProperty("autoSellAllCheckBox", autoSellAllCheckBox.Checked),
                    new JProperty("allSellNumericUpDown", allSellNumericUpDown.Value)
                )
            );

            // The file is written before loadConfig is called, so that load sees the values just
            // serialized. Nothing in this method catches exceptions. If serialization or
            // CommonFunction.WriteFile throws, the call to loadConfig and both messages below are
            // skipped, and the exception goes to the caller.
            CommonFunction.WriteFile(Constants.CONFIG_FILE_PATH, data);

            // load config
            loadConfig();

            // 저장 완료 메시지
            CommonFunction.WriteMessage(messageTextBox, "-------------------------------------------");
            // These lines are reached only after the write and the reload have returned without
            // throwing. A separator line is logged first, then a Korean notice that the settings
            // were saved. Both go through CommonFunction.WriteMessage into messageTextBox on the
            // form.
            CommonFunction.WriteMessage(messageTextBox, "설정정보가 시스템에 저장완료 되었습니다.");
        }

        /// <summary>
        /// 설정 불러오기 버튼 클릭
        /// </summary>
        private void loadButton_Click(object sender, EventArgs e)
        {
            // Only loadConfig is called here, so the current control values are neither synced nor
            // written first. Only saveConfig writes the config file, so clicking this button after
            // editing the form does not save those edits.
            loadConfig();
        }
    }
}
