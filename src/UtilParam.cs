/*
 * Values the whole program shares: the sizes of the configuration image and of the serial frames,
 * the preset bit rates, and the state that the UI thread and the worker threads hand to each
 * other (busy flag, received length, connection and read state, the debug queue).
 */
using CAN_HUB.entity;
using CAN_HUB.entity.structc;
using System;
using System.Collections.Concurrent;
using System.IO;

namespace CAN_HUB
{
    public class UtilParam
    {
        /// <summary>
        /// Appended to the main window's title and shown by the about dialog.
        /// </summary>
        public static string ver = " V1.0.0";

        /// <summary>
        /// 0 shows the frame-map dialog in Chinese, anything else in English.
        /// </summary>
        public static int lang_user = 0;

        /// <summary>
        /// bit_get[k] is the mask of bit k.
        /// </summary>
        public static readonly int[] bit_get = { 1 << 0, 1 << 1, 1 << 2, 1 << 3, 1 << 4, 1 << 5, 1 << 6, 1 << 7 };

        /// <summary>
        /// Router bytes per channel: two devices per byte, 32 devices in all.
        /// </summary>
        public const int ALL_DEVICE_SIZE = 16;
        /// <summary>
        /// Acceptance filters per channel (the hub's choice; see README).
        /// </summary>
        public const int CAN_FILTER_NUM = 16;
        /// <summary>
        /// Frame maps per channel, the length of can_map_arr.
        /// </summary>
        public const int nMAP_GROUP_MAX_NUM = 32;
        /// <summary>
        /// Data bytes of one frame map side.
        /// </summary>
        public const int MAP_PERGROUP_DATA_MAX_NUM = 64;

        /// <summary>
        /// Payload of one page or packet, as a floating value so that Math.Ceiling rounds up.
        /// </summary>
        public const double WRITE_PACKAGE_EVERY = 512;
        public static int WRITE_PACKAGE_EVERY_I = 512;
        /// <summary>
        /// One read page reply: 9 header bytes, the payload, CRC and tail.
        /// </summary>
        public const int page_size_read_back = 9 + 512 + 4;
        /// <summary>
        /// Length of the hub's answer to a write packet.
        /// </summary>
        public const int save_success_len_cust = 13;
        /// <summary>
        /// Poll steps of Util.delayUs(1) a page or packet may take.
        /// </summary>
        public const int TIMEOUT_RUN = 3000;
        public const int USB_RECV_FRAME_MAX_LEN = 4096;

        /// <summary>
        /// Preset rates in kbps (60 MHz divides each) with their sample points, by combo index.
        /// </summary>
        public static readonly int[] arb_int = { 1000, 800, 500, 250, 125, 100, 50, 20, 10, 5 };
        public static readonly string[] arb_int_smp = { "75%", "80%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%", "87.5%" };
        public static readonly int[] data_int = { 5000, 4000, 2000, 1000, 500 };
        public static readonly string[] data_int_smp = { "75%", "75%", "80%", "80%", "80%" };

        /// <summary>
        /// Port name of the current connection; the upgrade dialog opens its own port on it.
        /// </summary>
        public static string CUR_UART = "";
        /// <summary>
        /// Firmware file last chosen for an upgrade, kept in the settings file.
        /// </summary>
        public static string upg_file_url = "";
        /// <summary>
        /// Settings file of key:value lines (port and upgrade path).
        /// </summary>
        public static string Local_Connection_Information_File = Path.Combine(
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CAN_HUB")).FullName,
            "Local_Connection_Information.txt");

        /// <summary>
        /// Shared between the UI thread, the receiver thread and the command threads.
        /// </summary>
        public static volatile int dev_af2d2_status = 0;
        public static volatile int is_working = 0;
        public static volatile int rev_len = 0;
        public static volatile bool is_read = false;

        /// <summary>
        /// Filled from any thread while the debug window is open; that window empties it.
        /// </summary>
        public static ConcurrentQueue<Debug_rec> queue_debug = new ConcurrentQueue<Debug_rec>();

        /// <summary>
        /// Values read from the model text by readValue2Module.
        /// </summary>
        public static int can_type = 0;
        public static int can_chl = 0;
        public static int af_qty = 0;

        /// <summary>
        /// Frame map that a new rule in the frame-map dialog starts from.
        /// </summary>
        public static can_conf_t can_Conf_T_best_modify;
    }
}
