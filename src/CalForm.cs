/*
 * Bit-timing calculator, opened from each channel's calculate button on the 波特率 tab. From the
 * wanted arbitration and data bit rates and sample points it finds brp, sjw, tseg1 and tseg2 for
 * the hub's 60 MHz clock (rate = 60 MHz / brp / (sjw + tseg1 + tseg2), sample point = (sjw +
 * tseg1) / that sum, all as counts) and shows them as the text Form1 writes into a channel's
 * custom timing box. The copy button puts that text on the clipboard for the channel's paste
 * button; a rate that no setting reaches exactly is refused instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAN_HUB
{
    public partial class CalForm : Form
    {
        /// <summary>
        /// arb_index and data_index pick the initial entries of UtilParam.arb_int and data_int.
        /// </summary>
        public CalForm(int arb_index, int data_index)
        {
            InitializeComponent();
            foreach (int rate in UtilParam.arb_int)
            {
                cmb_arb.Items.Add(rate.ToString());
            }
            foreach (int rate in UtilParam.data_int)
            {
                cmb_data.Items.Add(rate.ToString());
            }
            cmb_arb.SelectedIndex = arb_index;
            cmb_data.SelectedIndex = data_index;
            txt_arb_sp.Text = UtilParam.arb_int_smp[arb_index].TrimEnd('%');
            txt_data_sp.Text = UtilParam.data_int_smp[data_index].TrimEnd('%');
        }

        /// <summary>
        /// Counts {brp, sjw, tseg1, tseg2} for rate_k kbps, with the sample point nearest sp
        /// percent; null when no brp up to 1023 gives a whole count of time quanta that fits
        /// (sjw 1, tseg1 and tseg2 one byte each).
        /// </summary>
        public static int[] find_timing(int rate_k, double sp)
        {
            int[] best = null;
            double best_err = double.MaxValue;
            for (int brp = 1; brp <= 1023 && rate_k > 0; brp++)
            {
                if (60000 % (rate_k * brp) != 0)
                {
                    continue;
                }
                int total = 60000 / (rate_k * brp);
                int sjw = 1;
                int tseg2 = Math.Max(1, Math.Min(Math.Min(255, total - sjw - 1), (int)Math.Round(total * (100 - sp) / 100)));
                int tseg1 = total - sjw - tseg2;
                if (tseg1 < 1 || tseg1 > 255)
                {
                    continue;
                }
                double err = Math.Abs((sjw + tseg1) * 100.0 / total - sp);
                if (err < best_err)
                {
                    best_err = err;
                    best = new int[] { brp, sjw, tseg1, tseg2 };
                }
            }
            return best;
        }

        /// <summary>
        /// One phase as Form1.readValue2Module shows it: "<rate>kbps(<sp>%)" and the 8 hex digits
        /// brp low byte, brp high byte with the sjw bits from position 8 down, tseg1, tseg2.
        /// </summary>
        private static void phase_text(int[] t, out string baud, out string hex)
        {
            int sum = t[1] + t[2] + t[3];
            double rate = Math.Floor(1000.0 * 1000 * 60 / t[0] / sum) / 1000;
            double sp = Math.Round(Math.Round(((t[1] + t[2]) * 1.0 / sum) * 100, 2), 3);
            baud = rate + "kbps(" + sp + "%)";
            byte[] brp = Util.intToBytes(t[0]);
            for (int k = 0; k < 6; k++)
            {
                brp[1] = Util.set_bit(brp[1], 8 - k, (t[1] & UtilParam.bit_get[k]) == UtilParam.bit_get[k]);
            }
            hex = Util.ByteToHexStr(new byte[] { brp[0], brp[1], (byte)t[2], (byte)t[3] }, 4);
        }

        /// <summary>
        /// The custom timing text for the entered values, or null with the reason shown.
        /// </summary>
        private string calculate()
        {
            lb_info.ForeColor = Color.Red;
            int arb_rate, data_rate;
            double arb_sp, data_sp;
            if (!int.TryParse(cmb_arb.Text, out arb_rate) || !int.TryParse(cmb_data.Text, out data_rate) ||
                !double.TryParse(txt_arb_sp.Text.TrimEnd('%'), out arb_sp) || !double.TryParse(txt_data_sp.Text.TrimEnd('%'), out data_sp))
            {
                lb_info.Text = "请输入正确的波特率(kbps)和采样点(%)。";
                return null;
            }
            int[] arb = find_timing(arb_rate, arb_sp);
            int[] data = find_timing(data_rate, data_sp);
            if (arb == null || data == null)
            {
                lb_info.Text = (arb == null ? "仲裁域" : "数据域") + "波特率无法由60MHz时钟精确得到，请更换波特率。";
                return null;
            }
            string arb_baud, arb_hex, data_baud, data_hex;
            phase_text(arb, out arb_baud, out arb_hex);
            phase_text(data, out data_baud, out data_hex);
            lb_info.Text = "";
            return arb_baud + "," + data_baud + ",(60," + arb_hex + "," + data_hex + ")";
        }

        private void btn_calc_Click(object sender, EventArgs e)
        {
            txt_result.Text = calculate() ?? "";
        }

        private void btn_copy_Click(object sender, EventArgs e)
        {
            string text = calculate();
            txt_result.Text = text ?? "";
            if (text != null)
            {
                Clipboard.SetText(text);
                lb_info.ForeColor = Color.Blue;
                lb_info.Text = "已复制，请在对应通道点击粘贴。";
            }
        }
    }
}
