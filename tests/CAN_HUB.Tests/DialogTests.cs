/*
 * The dialogs Form1 opens: the bit-timing calculator, the firmware upgrade, the about box, the
 * debug log window, and the language that the frame-map dialog shows.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CAN_HUB.Tests
{
    [Collection("ui")]
    public class DialogTests
    {
        [Fact]
        public void Calculated_timing_pasted_and_saved_is_read_back_and_an_impossible_rate_is_refused()
        {
            App.WithHub((form, hub) =>
            {
                // The custom-timing box is checked before the paste; the pasted text is then
                // compared in txt_baud_c_val_can0 both before and after the save and read.
                App.Control<CheckBox>(form, "can_self_flag_cust_can0").Checked = true;
                string text = null;
                Ui.Modal<CalForm>(() => Ui.Click(form, "btn_cal_Click"), cal =>
                {
                    Ui.Get<ComboBox>(cal, "cmb_arb").Text = "500";
                    Ui.Get<TextBox>(cal, "txt_arb_sp").Text = "80";
                    Ui.Get<ComboBox>(cal, "cmb_data").Text = "2000";
                    Ui.Get<TextBox>(cal, "txt_data_sp").Text = "75";
                    Ui.Click(cal, "btn_copy_Click");
                    text = Ui.Get<TextBox>(cal, "txt_result").Text;
                    // With an arbitration rate of 7 no timing is found: the result box is emptied
                    // and the info label reports that it can't be computed.
                    Ui.Get<ComboBox>(cal, "cmb_arb").Text = "7";
                    Ui.Click(cal, "btn_copy_Click");
                    Assert.Equal("", Ui.Get<TextBox>(cal, "txt_result").Text);
                    Assert.Contains("无法", Ui.Get<Label>(cal, "lb_info").Text);
                });
                // Only the prefix is checked, since the data sample point the calculator settles
                // on need not be the 75 that was asked for.
                Assert.StartsWith("500kbps(80%),2000kbps(", text);
                Ui.Click(form, "btn_can_paste_Click");
                Assert.Equal(text, App.Control<TextBox>(form, "txt_baud_c_val_can0").Text);
                App.Save(form);
                // Unchecking the box before the read leaves the timing text for the hub's
                // configuration to supply.
                App.Control<CheckBox>(form, "can_self_flag_cust_can0").Checked = false;
                App.Read(form);
                Assert.Equal(text, App.Control<TextBox>(form, "txt_baud_c_val_can0").Text);
            });
        }

        [Fact]
        public void Upgrade_sends_the_file_to_the_hub_and_hands_the_port_back()
        {
            App.WithHub((form, hub) =>
            {
                var file = Ui.Temp("upgrade.bin");
                File.WriteAllBytes(file, Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray());
                Ui.Modal<Upg_frm>(() => Ui.Click(form, "tsm_upg_Click"), upg =>
                {
                    var status = Ui.Get<Label>(upg, "lb_upg_status");
                    // A path that doesn't exist must fail at once with the file-missing message,
                    // before anything is sent.
                    Ui.Get<TextBox>(upg, "txt_upg_file").Text = file + ".missing";
                    Ui.Click(upg, "btn_start_Click");
                    Assert.Equal("升级失败，文件不存在。", status.Text);
                    Ui.Get<TextBox>(upg, "txt_upg_file").Text = file;
                    Ui.Click(upg, "btn_start_Click");
                    Ui.WaitFor(() => status.Text == "升级成功.", () => "upgrade, status " + status.Text);
                    // The dialog stays open until the upgrade thread has ended, so nothing else
                    // uses the port while the transfer runs.
                    Ui.WaitFor(() => !Ui.Get<Thread>(upg, "upg_thread").IsAlive, "upgrade thread");
                });
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(hub.Firmware));
                Assert.Equal(file, UtilParam.upg_file_url);
                // read: false skips WithHub's read, so this read after the upgrade is the one that
                // shows the port works again.
                App.Read(form);
            }, read: false);
        }

        [Fact]
        public void About_shows_the_version()
        {
            Ui.Run(() =>
            {
                var form = App.Start();
                Ui.Modal<Abort_Frm>(() => Ui.Click(form, "about_ms_Click"),
                    about => Assert.Equal("版本：" + UtilParam.ver.Trim(), Ui.Get<Label>(about, "lb_ver").Text));
                App.Stop(form);
            });
        }

        [Fact]
        public void Debug_window_shows_the_frames_of_a_command()
        {
            App.WithHub((form, hub) =>
            {
                for (int i = 0; i < 30; i++) Ui.Click(form, "lb_show_debug_Click");
                // Single fails unless exactly one debug window is visible after the clicks.
                var debug = Application.OpenForms.OfType<Debug_Rec_Show_Frm>().Single(f => f.Visible);
                Ui.Click(form, "btn_af2d2_reset_Click");
                App.Expect(form, "重启成功.");
                var log = Ui.Get<RichTextBox>(debug, "rtb_debug");
                // The hub's answer arrives after the restart message, so the log is polled until
                // the returned frame appears; the sent frame must be logged as well.
                Ui.WaitFor(() => log.Text.Contains("返回重启指令>>68 3A 57 FE"), () => "debug log: " + log.Text);
                Assert.Contains("发送重启指令>>68 3A 57 FE 45 2E", log.Text);
                debug.Close();
            }, read: false);
        }

        [Fact]
        public void English_menu_item_makes_the_frame_map_dialog_english()
        {
            Ui.Run(() =>
            {
                var form = App.Start();
                // The handler reads the language from its sender, so the English menu item is
                // passed as sender and afterwards must carry the ✔ mark.
                Ui.Call(form, "tsm_lang_Click", App.Control<ToolStripMenuItem>(form, "tsm_lang_en"), System.EventArgs.Empty);
                Assert.StartsWith("✔", App.Control<ToolStripMenuItem>(form, "tsm_lang_en").Text);
                Ui.Modal<MapSet_edit_frm>(() => Ui.Click(form, "btn_map_add_Click"), map => Assert.Equal("FrameMap Config", map.Text));
                Ui.Call(form, "tsm_lang_Click", App.Control<ToolStripMenuItem>(form, "tsm_lang_sim_cn"), System.EventArgs.Empty);
                Ui.Modal<MapSet_edit_frm>(() => Ui.Click(form, "btn_map_add_Click"), map => Assert.Equal("帧映射设置", map.Text));
                App.Stop(form);
            });
        }
    }
}
