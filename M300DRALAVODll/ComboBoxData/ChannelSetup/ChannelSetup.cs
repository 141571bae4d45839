using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace M300DRALAVODll.ComboBoxData.ChannelSetup
{
    /// <summary>
    /// Temperature source of an analog channel. Index 4 takes the fixed value typed in chXTValue;
    /// index 5 takes the other channel's temperature, so only one channel may choose it.
    /// </summary>
    public struct TSource
    {
        public static readonly object[] items = new object[] { "Auto", "Pt1000", "Pt100", "NTC22K", "Fixed", "Other channel" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5 };

        public static void SetUI_ComboBox(CfgData data)
        {
            if (data.ui.ctrl.Name.Contains("ch2") && !TabForm1.HasChannel2())
            { data.Enable = false; return; }

            Opts.SetUI_ComboBox(data, items, Index2Value);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data, Index2Value);
        }
    }

    /// <summary>
    /// Range factor of a measurement.
    /// </summary>
    public struct Range
    {
        public static readonly object[] items = new object[] { "Auto", "µ", "m", "x1", "k", "M" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4, 5 };

        public static void SetUI_ComboBox(CfgData data)
        {
            Opts.SetUI_ComboBox(data, items, Index2Value);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data, Index2Value);
        }
    }

    /// <summary>
    /// Decimal places shown for a measurement.
    /// </summary>
    public struct Resolution
    {
        public static readonly object[] items = new object[] { "1", "0.1", "0.01", "0.001" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3 };

        public static void SetUI_ComboBox(CfgData data)
        {
            Opts.SetUI_ComboBox(data, items, Index2Value);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            Opts.SaveUI_ComboBox(data, Index2Value);
        }
    }

    /// <summary>
    /// "Custom" uses the filter point typed in chXmYFP.
    /// </summary>
    public struct Filter
    {
        public static readonly object[] items = new object[] { "None", "Low", "Medium", "High", "Custom" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0, 1, 2, 3, 4 };
    }

    /// <summary>
    /// Source channel of operand B, which always comes from the other channel (see MeasStatus).
    /// </summary>
    public struct BOtherCH1
    {
        public static readonly object[] items = new object[] { "CH2" };
        public static readonly ArrayList Index2Value = new ArrayList() { 1 };
    }

    public struct BOtherCH2
    {
        public static readonly object[] items = new object[] { "CH1" };
        public static readonly ArrayList Index2Value = new ArrayList() { 0 };
    }

    /// <summary>
    /// Operand A of a calculated unit (A+B, A-B, A/B), one of the row's own channel M1 to M4. It
    /// is stored as the status slot MeasStatus counts: channel * 8 + (ISM ? 4 : 0) + index.
    /// </summary>
    public struct AMeas
    {
        public static readonly object[] items = new object[] { "M1", "M2", "M3", "M4" };

        public static void SetUI_ComboBox(CfgData data)
        {
            Row.SetUI(data, items);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            ChannelForm frm = (ChannelForm)combox.FindForm();
            Row.SaveSlot(data, frm.slave == SLAVEBOARD.SLAVE1 ? 0 : 8, frm.chanattr == E_CHANNEL_ATTR.CHANATTR_ISM);
        }
    }

    /// <summary>
    /// Operand B of a calculated unit, one of the other channel's M1 to M4, stored like AMeas.
    /// </summary>
    public struct BMeas
    {
        public static void SetUI_ComboBox(CfgData data)
        {
            Row.SetUI(data, AMeas.items);
        }

        public static void SaveUI_ComboBox(CfgData data)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            ChannelForm frm = (ChannelForm)combox.FindForm();
            TabForm1 tf = TabForm1.GetInstance();
            bool isSlave1 = frm.slave == SLAVEBOARD.SLAVE1;
            Row.SaveSlot(data, isSlave1 ? 8 : 0, (isSlave1 ? tf.rBCh2ISM : tf.rBCh1ISM).Checked);
        }
    }

    static class Row
    {
        private static readonly HashSet<string> Combined = new HashSet<string>() { "A+B", "A-B", "A/B" };

        /// <summary>
        /// Loads an operand box (chXmYAM or chXmYBM). It is enabled only while the row's unit box,
        /// chXmYMode, shows a calculated unit; the stored slot modulo 4 is the index.
        /// </summary>
        public static void SetUI(CfgData data, object[] items)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            ChannelForm frm = (ChannelForm)combox.FindForm();
            ComboBox mode = (ComboBox)typeof(ChannelForm).GetField("ch1m" + combox.Name[4] + "Mode").GetValue(frm);
            combox.Visible = data.Visible;
            data.Enable = Combined.Contains(TabForm1.SelectedItemInEng(mode));
            if (!data.Enable) return;

            combox.Enabled = data.Enable;
            TabForm1.ComboBoxAddRange(combox, items);
            combox.SelectedIndex = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom)) % 4;
        }

        public static void SaveSlot(CfgData data, int channelBase, bool isISM)
        {
            ComboBox combox = (ComboBox)data.ui.ctrl;
            if (!data.Enable || combox.SelectedIndex == -1) return;
            CUpdateBuffer.SetNvmemValue(data.eeprom, (byte)(channelBase + (isISM ? 4 : 0) + combox.SelectedIndex));
        }
    }
}
