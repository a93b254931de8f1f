/*
 * The configuration tabs: bit rates, frame maps, acceptance filters, forwarding routes, export and
 * import, and the device tree. Each change is saved to the stand-in and read back.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CAN_HUB.entity.structc;
using Xunit;

namespace CAN_HUB.Tests
{
    [Collection("ui")]
    public class ConfigTests
    {
        static T C<T>(Form1 form, string name) => App.Control<T>(form, name);

        /// <summary>
        /// Clearing first leaves exactly one selected row, so a handler that acts on the selection
        /// sees only the row the test picked.
        /// </summary>
        static void Select(DataGridView grid, int row)
        {
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        /// <summary>
        /// Reads one cell of every row as text, top to bottom; a row whose cell Value is null
        /// throws here instead of yielding an entry.
        /// </summary>
        static string[] Column(DataGridView grid, int cell) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value.ToString()).ToArray();

        /// <summary>
        /// Only the destination id is set here, so an edit keeps whatever source and types the
        /// dialog was opened with.
        /// </summary>
        static void ConfirmMap(MapSet_edit_frm map, string dst)
        {
            Ui.Get<TextBox>(map, "txt_id_d").Text = dst;
            Assert.Equal("", Ui.Dismissing(() => Ui.Click(map, "btn_confirm_Click")));
        }

        static void AddMap(Form1 form, string src, string dst, int dstType = 0)
        {
            // Ui.Modal runs the add handler and hands the MapSet_edit_frm it opens to the
            // callback, which fills the source id and destination type before confirming.
            Ui.Modal<MapSet_edit_frm>(() => Ui.Click(form, "btn_map_add_Click"), map =>
            {
                Ui.Get<ComboBox>(map, "cb_d_can_type").SelectedIndex = dstType;
                Ui.Get<TextBox>(map, "txt_id_s").Text = src;
                ConfirmMap(map, dst);
            });
        }

        static void AddFilter(Form1 form, string id, string mask, int type = 0)
        {
            // Index 0 of the frame-type combo gives a standard frame and index 1 an extended one,
            // as the 标准帧/扩展帧 column and the 3- and 8-digit ids asserted in the filter test show.
            C<ComboBox>(form, "cmb_filter_f").SelectedIndex = type;
            C<TextBox>(form, "txt_filter_id").Text = id;
            C<TextBox>(form, "txt_filter_maskid").Text = mask;
            Ui.Click(form, "cmb_filter_add_Click");
        }

        static void FillMaps(Form1 form, int count)
        {
            // Writes straight into the configuration's map array, bypassing the grid: the first
            // count entries are enabled with can_id and target_can_id both i + 1, and every later
            // one is disabled.
            var maps = App.Conf(form).can0_conf.can_map_arr;
            for (int i = 0; i < maps.Length; i++)
                maps[i] = new can_frame_map_t { enable = (byte)(i < count ? 1 : 0), can_id = i + 1, target_can_id = i + 1 };
            // Selecting tab 2 is what brings the array into dgv_map, as the row-count check right
            // after FillMaps requires.
            C<TabControl>(form, "tab_canfdhub_af2d2").SelectedIndex = 2;
        }

        [Fact]
        public void Bit_rate_presets_type_protocol_and_pasted_custom_timing_are_saved()
        {
            // This value is valid, while the one pasted first shortens the middle field to four
            // digits so that the first save is refused.
            const string text = "1000kbps(80%),2000kbps(76.67%),(60,02801706,01801607)";
            App.WithHub((form, hub) =>
            {
                C<CheckBox>(form, "can_self_flag_cust_can0").Checked = true;
                Clipboard.SetText("1000kbps(80%),2000kbps(76.67%),(60,0280,01801607)");
                Ui.Click(form, "btn_can_paste_Click");
                // The malformed custom timing must stop the save with the can0 validation message
                // before any later field is looked at.
                Ui.Click(form, "btn_af2d2_save_Click");
                App.Expect(form, "校验失败，请输入can0正确的自定义波特率相关值。");
                C<ComboBox>(form, "cmb_agree_on_can1").SelectedIndex = 0;
                // Setting SelectedIndex does not raise SelectionChangeCommitted, so the handler is
                // clicked by name; with protocol index 0 it disables the can1 data-rate combo.
                Ui.Click(form, "cmb_agree_on_can1_SelectionChangeCommitted");
                Assert.False(C<ComboBox>(form, "cmb_data_baud_can1").Enabled);
                C<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex = 5;
                C<ComboBox>(form, "cmb_canfd_criterion_can0").SelectedIndex = 1;
                C<ComboBox>(form, "cmb_data_baud_can0").SelectedIndex = 3;
                C<CheckBox>(form, "can_self_flag_cust_can0").Checked = true;
                Clipboard.SetText(text);
                Ui.Click(form, "btn_can_paste_Click");
                App.Save(form);
                App.Read(form);
                // Each value below was set before the save, and WithHub's earlier read loaded the
                // hub's own values, so a match here can only come from the saved and re-read
                // configuration.
                Assert.Equal(0, C<ComboBox>(form, "cmb_agree_on_can1").SelectedIndex);
                Assert.False(C<ComboBox>(form, "cmb_data_baud_can1").Enabled);
                Assert.Equal(5, C<ComboBox>(form, "cmb_arb_baud_can1").SelectedIndex);
                Assert.Equal(1, C<ComboBox>(form, "cmb_canfd_criterion_can0").SelectedIndex);
                Assert.Equal(3, C<ComboBox>(form, "cmb_data_baud_can0").SelectedIndex);
                Assert.True(C<CheckBox>(form, "can_self_flag_cust_can0").Checked);
                Assert.Equal(text, C<TextBox>(form, "txt_baud_c_val_can0").Text);
            });
        }

        [Fact]
        public void Frame_maps_are_added_edited_moved_deleted_enabled_saved_and_cleared()
        {
            App.WithHub((form, hub) =>
            {
                var grid = C<DataGridView>(form, "dgv_map");
                // Ids are entered as hex text: "101" is stored as can_id 0x101 and shown back as
                // "101".
                AddMap(form, "101", "201");
                AddMap(form, "102", "202", dstType: 1);
                AddMap(form, "103", "203");
                Assert.Equal("CAN>>CANFD", grid.Rows[1].Cells[1].Value);
                Assert.Equal("数据帧>>数据帧", grid.Rows[1].Cells[3].Value);
                // Delete with nothing selected must change nothing, neither the grid nor the first
                // stored entry.
                grid.ClearSelection();
                Ui.Click(form, "btn_map_del_Click");
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(0x101, App.Conf(form).can0_conf.can_map_arr[0].can_id);
                Select(grid, 0);
                // Update edits the selected row 0 and changes only its destination to 2aa; moving
                // it down then swaps it with row 1.
                Ui.Modal<MapSet_edit_frm>(() => Ui.Click(form, "btn_map_update_Click"), map => ConfirmMap(map, "2aa"));
                Select(grid, 0);
                Ui.Click(form, "btn_map_down_Click");
                // Trace: 101,102,103 → move row 0 down → 102,101,103; moving row 1 up restores
                // 101,102,103; deleting row 2 and adding 104 gives 101,102,104, the order checked
                // after the save and read.
                Assert.Equal(new[] { "102->202", "101->2aa", "103->203" }, Column(grid, 6));
                Select(grid, 1);
                Ui.Click(form, "btn_map_up_Click");
                Select(grid, 2);
                Ui.Click(form, "btn_map_del_Click");
                AddMap(form, "104", "204");
                C<CheckBox>(form, "cb_map_useCheck").Checked = true;
                App.Save(form);
                App.Read(form);
                Assert.Equal(new[] { "101->2aa", "102->202", "104->204" }, Column(grid, 6));
                Assert.True(C<CheckBox>(form, "cb_map_useCheck").Checked);
                // Clear must empty the grid and also disable every entry of the stored array, not
                // just hide rows.
                Ui.Click(form, "btn_map_clear_Click");
                Assert.Equal(0, grid.RowCount);
                Assert.All(App.Conf(form).can0_conf.can_map_arr, m => Assert.Equal(0, m.enable));
            });
        }

        [Fact]
        public void Deleting_from_a_full_map_list_keeps_the_last_entry()
        {
            App.WithHub((form, hub) =>
            {
                FillMaps(form, UtilParam.nMAP_GROUP_MAX_NUM);
                var grid = C<DataGridView>(form, "dgv_map");
                Assert.Equal(UtilParam.nMAP_GROUP_MAX_NUM, grid.RowCount);
                // Row 5 holds can_id 6; removing it must shift the later entries up, not drop the
                // last one.
                Select(grid, 5);
                Ui.Click(form, "btn_map_del_Click");
                // The channel handler runs after the delete, so the count and the last row are
                // checked as they stand once it has redrawn the grid.
                Ui.Click(form, "com_map_can_chl_SelectionChangeCommitted");
                Assert.Equal(UtilParam.nMAP_GROUP_MAX_NUM - 1, grid.RowCount);
                // The last entry's ids equal the list size, and "20->20" is that id in the grid's
                // hex form, now one row higher.
                Assert.Equal("20->20", grid.Rows[UtilParam.nMAP_GROUP_MAX_NUM - 2].Cells[6].Value);
            }, read: true);
        }

        [Fact]
        public void Filters_are_added_picked_updated_deleted_enabled_saved_and_cleared()
        {
            App.WithHub((form, hub) =>
            {
                var grid = C<DataGridView>(form, "dgv_filter_t");
                AddFilter(form, "123", "7FF");
                // Type 1 is an extended frame, so its id is padded to eight hex digits,
                // "0x001ABCDE", while the standard one keeps three.
                AddFilter(form, "1ABCDE", "1FFFFFFF", type: 1);
                Assert.Equal(new[] { "标准帧", "扩展帧" }, Column(grid, 1));
                Assert.Equal("0x001ABCDE", grid.Rows[1].Cells[2].Value);
                grid.ClearSelection();
                Ui.Click(form, "cmb_filter_del_Click");
                Assert.Equal(2, grid.RowCount);
                // Only the low 29 bits, the width of an extended identifier, are compared, so any
                // bits stored above them don't affect the check.
                Assert.Equal(0x123u, App.Conf(form).can0_conf.can_filter_arr[0].can_id & 0x1FFFFFFF);
                Select(grid, 1);
                // Row 1 is selected, but the click event names row 0, so the fields are loaded
                // from row 0; Update then turns 123 into 124.
                Ui.Call(form, "dgv_filter_t_CellClick", grid, new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(0, C<ComboBox>(form, "cmb_filter_f").SelectedIndex);
                Assert.Equal("123", C<TextBox>(form, "txt_filter_id").Text);
                C<TextBox>(form, "txt_filter_id").Text = "124";
                Ui.Click(form, "btn_update_Click");
                AddFilter(form, "300", "700");
                // Row 1 is now the extended 1ABCDE entry, so deleting it leaves 0x124 and 0x300,
                // the list read back later.
                Select(grid, 1);
                Ui.Click(form, "cmb_filter_del_Click");
                C<CheckBox>(form, "cb_filter_open").Checked = true;
                App.Save(form);
                App.Read(form);
                Assert.Equal(new[] { "0x124", "0x300" }, Column(grid, 2));
                Assert.True(C<CheckBox>(form, "cb_filter_open").Checked);
                Ui.Click(form, "cmb_filter_clear_Click");
                Assert.Equal(0, grid.RowCount);
            });
        }

        [Fact]
        public void Deleting_from_a_full_filter_list_keeps_the_last_entry()
        {
            App.WithHub((form, hub) =>
            {
                var grid = C<DataGridView>(form, "dgv_filter_t");
                // Adds one filter more than the default hub list holds until the list is full,
                // with ids 1 to CAN_FILTER_NUM written in hex.
                for (int i = 1; i <= UtilParam.CAN_FILTER_NUM; i++)
                    AddFilter(form, i.ToString("X"), "7FF");
                // Row 3 holds id 4; the last id must still be there after the delete, shown as
                // "0x010" in the row before the old last.
                Select(grid, 3);
                Ui.Click(form, "cmb_filter_del_Click");
                Ui.Click(form, "cmb_filter_can_chl_SelectionChangeCommitted");
                Assert.Equal(UtilParam.CAN_FILTER_NUM - 1, grid.RowCount);
                Assert.Equal("0x010", grid.Rows[UtilParam.CAN_FILTER_NUM - 2].Cells[2].Value);
            });
        }

        [Fact]
        public void Routes_are_added_modified_picked_deleted_and_saved_with_the_device_id()
        {
            App.WithHub((form, hub) =>
            {
                var grid = C<DataGridView>(form, "dgv_forward_set");
                C<TextBox>(form, "txt_sel_device").Text = "3";
                C<CheckBox>(form, "cb_route_chl1").Checked = true;
                // Adds a route to device 3 on CAN1 only; Modify then rewrites that route with CAN0
                // checked too, giving "CAN0  CAN1  ".
                Ui.Click(form, "btn_add_route_Click");
                C<CheckBox>(form, "cb_route_chl0").Checked = true;
                Ui.Click(form, "btn_modify_Click");
                C<TextBox>(form, "txt_sel_device").Text = "5";
                C<CheckBox>(form, "cb_route_chl0").Checked = false;
                Ui.Click(form, "btn_add_route_Click");
                Assert.Equal(new[] { "设备3", "设备5" }, Column(grid, 1));
                Assert.Equal(new[] { "CAN0  CAN1  ", "CAN1  " }, Column(grid, 2));
                // Clicking row 0 loads its device and channels back into the editor, which the
                // next two checks read.
                Ui.Call(form, "dgv_forward_set_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("3", C<TextBox>(form, "txt_sel_device").Text);
                Assert.True(C<CheckBox>(form, "cb_route_chl0").Checked);
                // The hub's own device id is set apart from the routes and must survive the save
                // and read along with both routes.
                C<TextBox>(form, "txt_device_id").Text = "2";
                App.Save(form);
                App.Read(form);
                Assert.Equal("2", C<TextBox>(form, "txt_device_id").Text);
                Assert.Equal(new[] { "设备3", "设备5" }, Column(grid, 1));
                Select(grid, 1);
                Ui.Click(form, "btn_del_Click");
                Assert.Equal(new[] { "设备3" }, Column(grid, 1));
            });
        }

        [Fact]
        public void Switching_tabs_keeps_a_route_to_device_1_after_the_device_id_changed()
        {
            App.WithHub((form, hub) =>
            {
                var tabs = C<TabControl>(form, "tab_canfdhub_af2d2");
                C<TextBox>(form, "txt_device_id").Text = "3";
                C<TextBox>(form, "txt_sel_device").Text = "1";
                C<CheckBox>(form, "cb_route_chl0").Checked = true;
                Ui.Click(form, "btn_add_route_Click");
                // Leaving and re-entering the routes tab redraws it after the device id became 3;
                // the route to device 1 must still be listed.
                tabs.SelectedIndex = 0;
                tabs.SelectedIndex = 1;
                Assert.Equal(new[] { "设备1" }, Column(C<DataGridView>(form, "dgv_forward_set"), 1));
            });
        }

        [Fact]
        public void Export_then_import_restores_the_configuration_and_other_files_are_refused()
        {
            App.WithHub((form, hub) =>
            {
                var file = Ui.Temp("export_" + System.Guid.NewGuid().ToString("N") + ".dc");
                C<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex = 6;
                App.Save(form);
                Ui.ChooseFile(() => Ui.Click(form, "btn_af2d2_export_Click"), file);
                // The export is hex text with two characters per byte, so its trimmed length is
                // twice the serialized configuration's length.
                Assert.Equal(2 * App.Conf(form).Serialize().Length, File.ReadAllText(file).Trim().Length);
                Ui.Click(form, "btn_af2d2_default_Click");
                App.Expect(form, "恢复出厂操作完成.");
                App.Read(form);
                Assert.Equal(2, C<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex);

                var shorter = file + ".short.dc";
                // Dropping the first two hex characters removes one byte, which import must refuse
                // with the length-mismatch message.
                File.WriteAllText(shorter, File.ReadAllText(file).Trim().Substring(2));
                Ui.ChooseFile(() => Ui.Click(form, "btn_af2d2_imput_Click"), shorter);
                App.Expect(form, "异常，长度不一致!");
                var other = file + ".other.dc";
                var hex = File.ReadAllText(file).Trim();
                // Characters 24 and 25 are the hex of the byte at index 12; replacing them with 58
                // keeps the length but must be refused as another device model.
                File.WriteAllText(other, hex.Substring(0, 24) + "58" + hex.Substring(26));
                Ui.ChooseFile(() => Ui.Click(form, "btn_af2d2_imput_Click"), other);
                App.Expect(form, "导入失败，导入信息与设备型号不匹配。");

                // The untouched export must import, put index 6 back in the form, and stay there
                // after a save and a read.
                Ui.ChooseFile(() => Ui.Click(form, "btn_af2d2_imput_Click"), file);
                App.Expect(form, "导入完成.");
                Assert.Equal(6, C<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex);
                App.Save(form);
                App.Read(form);
                Assert.Equal(6, C<ComboBox>(form, "cmb_arb_baud_can0").SelectedIndex);
            });
        }

        [Fact]
        public void Device_tree_shows_the_hub_page_and_the_hide_button_hides_it()
        {
            Ui.Run(() =>
            {
                var form = App.Start();
                var tree = C<TreeView>(form, "tv_dev");
                var page = C<TabPage>(form, "tp_canfdhub_af2d2");
                // At start the menu tab control shows only the hub page, while tempTabPages keeps
                // two pages aside.
                Assert.Equal(new[] { page }, C<TabControl>(form, "tab_menu").TabPages.Cast<TabPage>());
                Assert.Equal(2, Ui.Get<List<TabPage>>(form, "tempTabPages").Count);
                // Hiding the current node takes the page off its tab control, so its Parent
                // becomes null.
                Ui.Click(form, "btn_hide_cur_node_Click");
                Assert.Null(page.Parent);
                // Selecting the first child of the first root node must put the page back and make
                // it the selected tab.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Assert.Same(page, C<TabControl>(form, "tab_menu").SelectedTab);
                App.Stop(form);
            });
        }
    }
}
