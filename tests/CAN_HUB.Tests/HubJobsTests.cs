/*
 * The jobs that talk to the hub, each through Form1's handlers against the stand-in.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CAN_HUB.Tests
{
    [Collection("ui")]
    public class HubJobsTests
    {
        [Fact]
        public void Read_fills_labels_and_tabs_from_the_hub()
        {
            App.WithHub((form, hub) =>
            {
                Assert.Equal("ZALDETEC-FDHUB-2D2", App.Control<Label>(form, "lb_deviceModel").Text);
                Assert.Equal("V2.3(20261130)", App.Control<Label>(form, "lb_soft_version").Text);
                Assert.Equal("V1.2", App.Control<Label>(form, "lb_boot_version").Text);
                Assert.Equal("3A1F0C22" + (0x3A1F0C22u + 0x11223344u + 0x0BADF00Du).ToString("X2"), App.Control<Label>(form, "lb_serinum").Text);
                Assert.Equal(2, App.Control<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex);
                Assert.True(App.Control<GroupBox>(form, "g_can1_baud").Visible);
                Assert.False(App.Control<GroupBox>(form, "g_can2_baud").Visible);
                Assert.Equal("1", App.Control<TextBox>(form, "txt_device_id").Text);
            });
        }
    }
}
