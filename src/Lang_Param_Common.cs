/*
 * Static string fields hold interface text that the whole program shares. A few frame-kind and
 * speed-option labels start with Chinese text. The numbered prompt groups start empty and hold
 * text only after other code assigns to them. Nothing here changes a field after its initializer,
 * so every change comes from outside. Each field has one static copy, so every reader sees the
 * latest value assigned.
 */
namespace CAN_HUB
{
    /// <summary>
    /// The class has no access modifier, so it is internal and its fields can be reached only from
    /// inside this assembly.
    /// </summary>
    class Lang_Param_Common
    {
        /// <summary>
        /// This constructor does nothing. Every member is static, so an instance holds no text of
        /// its own, and callers read the fields through the class name.
        /// </summary>
        public Lang_Param_Common() { }

        /// <summary>
        /// Like the other numbered groups below, the cal_tm group starts as empty strings, not
        /// null. Calls on an entry that was never assigned therefore do not throw; they show blank
        /// text.
        /// </summary>
        public static string cal_tm_01 = "";
        public static string cal_tm_02 = "";
        public static string cal_tm_03 = "";
        public static string cal_tm_04 = "";
        public static string cal_tm_05 = "";
        public static string cal_tm_06 = "";
        public static string cal_tm_07 = "";
        public static string cal_tm_08 = "";
        public static string cal_tm_09 = "";
        public static string cal_tm_10 = "";

        /// <summary>
        /// These labels hold Chinese text from the start, so a screen that reads them before any
        /// language is applied still shows standard frame and extended frame, not blanks.
        /// </summary>
        public static string type_1 = "标准帧";
        public static string type_2 = "扩展帧";

        /// <summary>
        /// This entry stands alone between the frame labels and starts empty, like the prompt
        /// groups.
        /// </summary>
        public static string import_timit_1 = "";

        /// <summary>
        /// stype_1 and stype_2 are also Chinese by default: data frame and remote frame.
        /// </summary>
        public static string stype_1 = "数据帧";
        public static string stype_2 = "远程帧";

        /// <summary>
        /// brs_1 holds the Chinese for no speed-up and brs_2 the Chinese for speed-up. The pair
        /// follows the same _1 and _2 pattern as the frame labels above.
        /// </summary>
        public static string brs_1 = "不加速";
        public static string brs_2 = "加速";

        public static string clear_complete = "";

        /// <summary>
        /// The form_tm group runs from 1 to 51 with no leading zero. The cal_tm, upg_tm, combine_tm
        /// and split_tm groups use two digits, so a reference must match each group's own spelling
        /// or it will not compile.
        /// </summary>
        public static string form_tm_1 = "";
        public static string form_tm_2 = "";
        public static string form_tm_3 = "";
        public static string form_tm_4 = "";
        public static string form_tm_5 = "";
        public static string form_tm_6 = "";
        public static string form_tm_7 = "";
        public static string form_tm_8 = "";
        public static string form_tm_9 = "";
        public static string form_tm_10 = "";
        public static string form_tm_11 = "";
        public static string form_tm_12 = "";
        public static string form_tm_13 = "";
        public static string form_tm_14 = "";
        public static string form_tm_15 = "";
        public static string form_tm_16 = "";
        public static string form_tm_17 = "";
        public static string form_tm_18 = "";
        public static string form_tm_19 = "";
        public static string form_tm_20 = "";
        public static string form_tm_21 = "";
        public static string form_tm_22 = "";
        public static string form_tm_23 = "";
        public static string form_tm_24 = "";
        public static string form_tm_25 = "";
        public static string form_tm_26 = "";
        public static string form_tm_27 = "";
        public static string form_tm_28 = "";
        public static string form_tm_29 = "";
        public static string form_tm_30 = "";
        public static string form_tm_31 = "";
        public static string form_tm_32 = "";
        public static string form_tm_33 = "";
        public static string form_tm_34 = "";
        public static string form_tm_35 = "";
        public static string form_tm_36 = "";
        public static string form_tm_37 = "";
        public static string form_tm_38 = "";
        public static string form_tm_39 = "";
        public static string form_tm_40 = "";
        public static string form_tm_41 = "";
        public static string form_tm_42 = "";
        public static string form_tm_43 = "";
        public static string form_tm_44 = "";
        public static string form_tm_45 = "";
        public static string form_tm_46 = "";
        public static string form_tm_47 = "";
        public static string form_tm_48 = "";
        public static string form_tm_49 = "";
        public static string form_tm_50 = "";
        public static string form_tm_51 = "";

        /// <summary>
        /// The upg_tm group has thirty slots, from upg_tm_01 to upg_tm_30, and all of them start
        /// empty.
        /// </summary>
        public static string upg_tm_01 = "";
        public static string upg_tm_02 = "";
        public static string upg_tm_03 = "";
        public static string upg_tm_04 = "";
        public static string upg_tm_05 = "";
        public static string upg_tm_06 = "";
        public static string upg_tm_07 = "";
        public static string upg_tm_08 = "";
        public static string upg_tm_09 = "";
        public static string upg_tm_10 = "";
        public static string upg_tm_11 = "";
        public static string upg_tm_12 = "";
        public static string upg_tm_13 = "";
        public static string upg_tm_14 = "";
        public static string upg_tm_15 = "";
        public static string upg_tm_16 = "";
        public static string upg_tm_17 = "";
        public static string upg_tm_18 = "";
        public static string upg_tm_19 = "";
        public static string upg_tm_20 = "";
        public static string upg_tm_21 = "";
        public static string upg_tm_22 = "";
        public static string upg_tm_23 = "";
        public static string upg_tm_24 = "";
        public static string upg_tm_25 = "";
        public static string upg_tm_26 = "";
        public static string upg_tm_27 = "";
        public static string upg_tm_28 = "";
        public static string upg_tm_29 = "";
        public static string upg_tm_30 = "";

        /// <summary>
        /// The combine_tm group and the split_tm group below each have five slots. Both use the
        /// same two-digit numbering and start empty.
        /// </summary>
        public static string combine_tm_01 = "";
        public static string combine_tm_02 = "";
        public static string combine_tm_03 = "";
        public static string combine_tm_04 = "";
        public static string combine_tm_05 = "";

        public static string split_tm_01 = "";
        public static string split_tm_02 = "";
        public static string split_tm_03 = "";
        public static string split_tm_04 = "";
        public static string split_tm_05 = "";
    }
}
