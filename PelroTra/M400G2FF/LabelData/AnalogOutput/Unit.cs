/*
 * Works out the unit text for an analog output label. It reads the HART mode state from main-board
 * non-volatile memory, then finds the output's channel and measurement combo boxes on the
 * enclosing TabForm1 and checks the sensor kind of the selected channel. It copies the selected
 * mode from the matching channel form's mode combo box and rewrites that mode name into the unit
 * shown. Field names for those controls are built from the label name and read by reflection, so
 * the label and form field names must follow the "aoutN_unit", "aNsig", "aNMeasure" and
 * "ch1mNMode" patterns.
 */
namespace PelroTra.M400G2FF.LabelData.AnalogOutput
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Drawing;
	using global::System.Data;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Windows.Forms;

	public struct Unit
	{
        /// <summary>
        /// Shows the unit for one analog output. When the HART mode state reads 0, the unit follows
        /// the output's own channel and measurement selection. Otherwise outputs 1 to 4 are tied to
        /// measurements 1 to 4 of channel 1.
        /// </summary>
        public static void SetUI_Label(CfgData data)
        {
            // The cast throws if the control is not a Label, and nothing in this method catches
            // it.
            Label txtUnit = (Label)data.ui.ctrl;
            // Visibility and enabled state are applied before any early return, so they take
            // effect even when the text stays empty.
            txtUnit.Visible = data.Visible;
            txtUnit.Enabled = data.Enable;
            byte hartMode;
            S_NVMEM_DATA_RES hartModeRes = PelroTra.M400G2FF.Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_HART_MODE_STATE];
            // Only the out parameter is used; it holds the HART mode state tested below.
            CUpdateBuffer.GetNvmemValue(BOARDINDEX.BOARDINDEX_MAIN, hartModeRes.Page, hartModeRes.StartAddr, 0, out hartMode);
            // Clearing here means every early return below leaves an empty label rather than a
            // stale unit.
            txtUnit.Text = "";

            Control objHolder = data.ui.ctrl.Parent;
            // GetType is compared for exact equality, so only a parent whose runtime type is
            // TabForm1 itself stops the walk; a subclass would be passed over.
            while (null != objHolder && typeof(TabForm1) != objHolder.GetType())
            {
                objHolder = objHolder.Parent;
            }

            if (null == objHolder)
            {
                // A label that is not inside a TabForm1, for example one not yet added to the
                // form, keeps its empty text.
                return;
            }

            TabForm1 frmHolder = (TabForm1)objHolder;

            String strSp = "a";
            // The output number is the fifth character of the label name. For example,
            // "aout2_unit" gives the field names "a2sig" and "a2Measure".
            strSp += txtUnit.Name[4];
            strSp += "sig";
            // GetField returns null when no public field has the built name, so the following
            // GetValue call would then throw.
            ComboBox cboSP = (ComboBox)typeof(TabForm1).GetField(strSp).GetValue(frmHolder);
            // These early returns apply in both HART modes, so a fixed-mapping output also needs a
            // channel and a measurement selected.
            if (cboSP.SelectedIndex < 1)
            {
                return;
            }
            strSp = "a";
            strSp += txtUnit.Name[4];
            strSp += "Measure";
            ComboBox cboMeas = (ComboBox)typeof(TabForm1).GetField(strSp).GetValue(frmHolder);
            if (cboMeas.SelectedIndex < 1)
            {
                return;
            }

            SLAVEBOARD slv = SLAVEBOARD.SLAVE_SUM;
            // Only channel indexes 1 and 2 map to a board; index 3 or higher clears the text and
            // returns.
            switch (cboSP.SelectedIndex)
            {
                case 1: slv = SLAVEBOARD.SLAVE1; break;
                case 2: slv = SLAVEBOARD.SLAVE2; break;
                default:
                    {
                        txtUnit.Text = "";
                        return;
                    }
            }
            // The sensor kind is read from the selected channel even in fixed-mapping mode, where
            // the channel 1 forms are always used. The two can therefore differ.
            KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE> val = CUpdateBuffer.GetCurrentSensorType(slv);
            strSp = "ch1m";
            // Both channels use the "ch1m" prefix, and the form object picked below decides which
            // channel is read. For example, measurement index 2 gives "ch1m2Mode".
            strSp += cboMeas.SelectedIndex.ToString();
            strSp += "Mode";
            // Any nonzero state, not only 1, takes the fixed-mapping branch.
            if (hartMode == 0x00)
            {
                if (1 == cboSP.SelectedIndex)
                {
                    // If the sensor kind is neither analog nor ISM, no branch writes the text, and
                    // it stays empty through the renaming below.
                    if (val.Key==E_CHANNEL_ATTR.CHANATTR_ANALOG)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan1Analogfrm);
                        // With nothing selected in the mode combo box, SelectedItem is null and
                        // the label ends up with empty text.
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                    else if (val.Key==E_CHANNEL_ATTR.CHANATTR_ISM)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan1ISMfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                }
                else if (2 == cboSP.SelectedIndex)
                {
                    if (val.Key==E_CHANNEL_ATTR.CHANATTR_ANALOG)
                    {
                        // Channel 2 reads the same field name from the channel 2 forms, so both
                        // channel forms must declare identical mode fields.
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan2Analogfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                    else if(val.Key==E_CHANNEL_ATTR.CHANATTR_ISM)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField(strSp).GetValue(frmHolder.chan2ISMfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                }
                else
                {
                    txtUnit.Text = "";
                    return;
                }
            }
            else
            {
                // Fixed mapping, for example "aout3_unit" reads ch1m3Mode. Other label names keep
                // empty text.
                if (txtUnit.Name == "aout1_unit")
                {
                    if (val.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                    {
                        // The field name is fixed here, so the measurement combo box only has to
                        // have a selection; its index does not pick the field.
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m1Mode").GetValue(frmHolder.chan1Analogfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                    else if (val.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m1Mode").GetValue(frmHolder.chan1ISMfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                }
                else if (txtUnit.Name == "aout2_unit")
                {
                    if (val.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m2Mode").GetValue(frmHolder.chan1Analogfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                    else if (val.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m2Mode").GetValue(frmHolder.chan1ISMfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                }
                else if (txtUnit.Name == "aout3_unit")
                {
                    if (val.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m3Mode").GetValue(frmHolder.chan1Analogfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                    else if (val.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m3Mode").GetValue(frmHolder.chan1ISMfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                }
                else if (txtUnit.Name == "aout4_unit")
                {
                    if (val.Key == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m4Mode").GetValue(frmHolder.chan1Analogfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                    else if (val.Key == E_CHANNEL_ATTR.CHANATTR_ISM)
                    {
                        ComboBox cboMode = (ComboBox)typeof(ChannelForm).GetField("ch1m4Mode").GetValue(frmHolder.chan1ISMfrm);
                        txtUnit.Text = (string)cboMode.SelectedItem;
                    }
                }
            }

            // Turns mode names into the unit text shown, for example "Amps O2" becomes "nA O2" and
            // "TDS (NaCl)" becomes "ppmTDS".
            if (txtUnit.Text == "O2" || txtUnit.Text == "O3")
            {
                // The tests run in order on the current text. No rewritten value matches a later
                // test, so at most one rewrite applies. For example, "O2" becomes "ppmO2" and is
                // left unchanged by the rest.
                txtUnit.Text = "ppm" + txtUnit.Text;
            }
            if (txtUnit.Text == "TDS (CaCO3)" || txtUnit.Text == "TDS (NaCl)")
            {
                // Both TDS variants collapse to the same unit, so the salt basis is not shown on
                // the label.
                txtUnit.Text = "ppmTDS";
            }
            if (txtUnit.Text == "ORP")
            {
                // Only the exact text "ORP" is renamed; any other spelling is shown unchanged.
                txtUnit.Text = "V ORP";
            }
            if (txtUnit.Text == "Amps O3")
            {
                txtUnit.Text = "nA O3";
            }
            if (txtUnit.Text == "Amps O2")
            {
                txtUnit.Text = "nA O2";
            }
        }
	}
}
