/*
 * The jobs that talk to the hub, each through Form1's handlers against the stand-in: refresh,
 * connect, read, save, factory reset, restart and status.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CAN_HUB.Tests
{
    [Collection("ui")]
    public class HubJobsTests
    {
        /// <summary>
        /// Reads the pixel at (8, 8) of a status light's image as that light's colour.
        /// </summary>
        static Color Light(Form1 form, string name) => ((Bitmap)App.Control<PictureBox>(form, name).BackgroundImage).GetPixel(8, 8);
        /// <summary>
        /// Counts a colour as blue when its blue channel is above 150 and its red channel below
        /// 100.
        /// </summary>
        static bool Blue(Color c) => c.B > 150 && c.R < 100;

        [Fact]
        public void Refresh_lists_a_port_that_appeared_after_start()
        {
            Ui.Run(() =>
            {
                var form = App.Start();
                using (var hub = new Hub())
                {
                    // The hub starts after the form, so its port can only be in the list if
                    // refresh scans the ports again.
                    Ui.Click(form, "btn_reflash_Click");
                    Assert.Contains(hub.Port, App.Control<ComboBox>(form, "cmd_af2d2_port").Items.Cast<string>());
                    Assert.Equal("刷新串口完成", App.Status(form));
                }
                App.Stop(form);
            });
        }

        [Fact]
        public void Connect_and_disconnect_and_commands_refused_while_disconnected_or_busy()
        {
            Ui.Run(() =>
            {
                using (var hub = new Hub("--delay 300"))
                {
                    var form = App.Start();
                    // Before connecting, a read must be refused with the not-connected message.
                    Ui.Click(form, "btn_af2d2_get_info_Click");
                    App.Expect(form, "设备处于未连接。");
                    App.Connect(form, hub);
                    Assert.False(App.Control<Button>(form, "btn_af2d2_con").Enabled);
                    Assert.True(App.Control<Button>(form, "btn_af2d2_dis_con").Enabled);
                    Ui.Click(form, "btn_af2d2_get_info_Click");
                    Ui.Click(form, "btn_af2d2_reset_Click");
                    // The busy message comes from the restart refused during the read; the read
                    // itself must still finish.
                    App.Expect(form, "设备工作中.");
                    App.Expect(form, "信息读取完成.");
                    Ui.Click(form, "btn_af2d2_dis_con_Click");
                    // Disconnecting clears the connected flag and resets the model label to "...",
                    // after which a save is refused as not connected.
                    Assert.Equal(0, UtilParam.dev_af2d2_status);
                    Assert.Equal("...", App.Control<Label>(form, "lb_deviceModel").Text);
                    Ui.Click(form, "btn_af2d2_save_Click");
                    App.Expect(form, "设备处于未连接。");
                    App.Stop(form);
                }
            });
        }

        [Fact]
        public void Read_fills_labels_and_tabs_from_the_hub()
        {
            App.WithHub((form, hub) =>
            {
                Assert.Equal("ZALDETEC-FDHUB-2D2", App.Control<Label>(form, "lb_deviceModel").Text);
                Assert.Equal("V2.3(20261130)", App.Control<Label>(form, "lb_soft_version").Text);
                Assert.Equal("V1.2", App.Control<Label>(form, "lb_boot_version").Text);
                // The label is the first cpu id followed by the hex of the sum of the three:
                // 0x3A1F0C22 + 0x11223344 = 0x4B413F66, plus 0x0BADF00D gives 0x56EF2F73, so
                // "3A1F0C2256EF2F73".
                Assert.Equal("3A1F0C22" + (0x3A1F0C22u + 0x11223344u + 0x0BADF00Du).ToString("X2"), App.Control<Label>(form, "lb_serinum").Text);
                Assert.Equal(2, App.Control<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex);
                Assert.True(App.Control<GroupBox>(form, "g_can1_baud").Visible);
                Assert.False(App.Control<GroupBox>(form, "g_can2_baud").Visible);
                Assert.Equal("1", App.Control<TextBox>(form, "txt_device_id").Text);

                // With the model bytes zeroed, saved and read back, the label keeps only the
                // prefix "ZALDETEC-".
                System.Array.Clear(App.Conf(form).app_info.model, 0, App.Conf(form).app_info.model.Length);
                App.Save(form);
                App.Read(form);
                Assert.Equal("ZALDETEC-", App.Control<Label>(form, "lb_deviceModel").Text);
            });
        }

        [Fact]
        public void Save_writes_what_a_later_read_returns_and_restarts_the_hub()
        {
            App.WithHub((form, hub) =>
            {
                App.Control<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex = 4;
                App.Save(form);
                // Resetting the combo locally means the 4 seen after the read can only come from
                // the hub.
                App.Control<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex = 0;
                App.Read(form);
                Assert.Equal(4, App.Control<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex);
            });
        }

        [Fact]
        public void Verify_mismatch_ends_in_the_failure_message_and_leaves_the_program_usable()
        {
            App.WithHub((form, hub) =>
            {
                App.Control<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex = 4;
                Ui.Click(form, "btn_af2d2_save_Click");
                // With --readonly the save must end in the verify-failure message, and the next
                // read still shows the old index 2.
                App.Expect(form, "保存失败,校验失败!");
                App.Read(form);
                Assert.Equal(2, App.Control<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex);
            }, "--readonly");
        }

        [Fact]
        public void Factory_reset_brings_back_the_factory_configuration()
        {
            App.WithHub((form, hub) =>
            {
                App.Control<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex = 5;
                App.Save(form);
                Ui.Click(form, "btn_af2d2_default_Click");
                App.Expect(form, "恢复出厂操作完成.");
                App.Read(form);
                Assert.Equal(2, App.Control<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex);
            });
        }

        [Fact]
        public void Restart_reports_the_hub_answer()
        {
            App.WithHub((form, hub) =>
            {
                Ui.Click(form, "btn_af2d2_reset_Click");
                App.Expect(form, "重启成功.");
            }, read: false);
        }

        [Fact]
        public void Status_lights_and_counts_follow_the_hub_by_button_and_by_timer()
        {
            App.WithHub((form, hub) =>
            {
                Ui.Click(form, "btn_status_reflash_Click");
                Ui.WaitFor(() => App.Control<TextBox>(form, "txt_txerr_can0").Text == "3", "status shown");
                Assert.Equal("7", App.Control<TextBox>(form, "txt_rxerr_can0").Text);
                Assert.Equal("9", App.Control<TextBox>(form, "txt_rxerr_can1").Text);
                Assert.True(Blue(Light(form, "pb_can0_bs")));
                Assert.False(Blue(Light(form, "pb_can0_es")));
                Assert.True(Blue(Light(form, "pb_can0_ts")));
                Assert.True(Blue(Light(form, "pb_can1_rbs")));
                Assert.False(Blue(Light(form, "pb_can1_bs")));

                // Once the box is cleared and tab 4 is selected, only the timer can refill it with
                // 3, without the refresh button.
                App.Control<TextBox>(form, "txt_txerr_can0").Text = "";
                App.Control<TabControl>(form, "tab_canfdhub_af2d2").SelectedIndex = 4;
                Ui.WaitFor(() => App.Control<TextBox>(form, "txt_txerr_can0").Text == "3", "timer refresh");
            }, "--status 0x05,3,7 --status 0x80,0,9");
        }
    }
}
