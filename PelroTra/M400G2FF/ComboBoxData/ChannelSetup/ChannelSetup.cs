/*
 * Gives this model's screens the shared channel setup combo box handlers and item tables of
 * M300DRALAVODll.ComboBoxData.ChannelSetup under their own namespace, and adds no logic. Each
 * field is read once from its source when its struct's static fields are initialized, so a later
 * reassignment of the source is not seen here.
 */
using System;
using System.Collections;
using CS = M300DRALAVODll.ComboBoxData.ChannelSetup;

namespace PelroTra.M400G2FF.ComboBoxData.ChannelSetup
{
    /// <summary>
    /// The editor's channel setup handlers (M300DRALAVODll.ComboBoxData.ChannelSetup), under the
    /// names this model's screens use.
    /// </summary>
    public struct MeasurementUnit
    {
        /// <summary>
        /// Loading and saving the unit box run the shared delegates, so a change to those handlers
        /// changes this model as well.
        /// </summary>
        public static readonly Opt SetUI_ComboBox = CS.MeasurementUnit.SetUI_ComboBox, SaveUI_ComboBox = CS.MeasurementUnit.SaveUI_ComboBox;
        public static readonly Func<int, bool> CheckFlag = CS.MeasurementUnit.CheckFlag;
    }

    public struct Range
    {
        public static readonly Opt SetUI_ComboBox = CS.Range.SetUI_ComboBox, SaveUI_ComboBox = CS.Range.SaveUI_ComboBox;
    }

    public struct Resolution
    {
        public static readonly Opt SetUI_ComboBox = CS.Resolution.SetUI_ComboBox, SaveUI_ComboBox = CS.Resolution.SaveUI_ComboBox;
    }

    public struct AMeas
    {
        public static readonly Opt SetUI_ComboBox = CS.AMeas.SetUI_ComboBox, SaveUI_ComboBox = CS.AMeas.SaveUI_ComboBox;
    }

    public struct BMeas
    {
        public static readonly Opt SetUI_ComboBox = CS.BMeas.SetUI_ComboBox, SaveUI_ComboBox = CS.BMeas.SaveUI_ComboBox;
    }

    public struct Filter
    {
        /// <summary>
        /// Arrays and ArrayList are reference types, so if the source holds fields, these names
        /// share the same objects and edits to their contents show on both sides.
        /// </summary>
        public static readonly object[] items = CS.Filter.items;
        public static readonly ArrayList Index2Value = CS.Filter.Index2Value;
    }

    public struct BOtherCH1
    {
        public static readonly object[] items = CS.BOtherCH1.items;
        public static readonly ArrayList Index2Value = CS.BOtherCH1.Index2Value;
    }

    public struct BOtherCH2
    {
        public static readonly object[] items = CS.BOtherCH2.items;
        public static readonly ArrayList Index2Value = CS.BOtherCH2.Index2Value;
    }
}
