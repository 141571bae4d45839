/*
 * Builds a 16-byte table in the EEPROM update buffer that marks each measurement on both channels'
 * ISM forms as unused, as the result of a combined A+B, A-B or A/B measurement, or as a source
 * that such a measurement reads. SetUI_Label only clears the 16 bytes. SaveUI_Label clears them
 * the same way and then rebuilds them from each channel form's mode and A/B selections. Both find
 * where the table starts from the NVMem page, the board's page size, the resource start address
 * and the field offset. Both write into the shared CUpdateBuffer singleton.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PelroTra.LANVETIA;

namespace PelroTra.M400G2ISM.TextBoxData.ChannelSetup
{
    public struct MeasStatus
    {
        /// <summary>
        /// Shared buffer singleton; every write below goes to the EEPROMBuf row of the field's
        /// board.
        /// </summary>
        static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
        /// <summary>
        /// Mode strings that make a measurement combined; any other selected item, including null,
        /// leaves that measurement unmarked.
        /// </summary>
        static HashSet<string> CombineUnitSet = new HashSet<string>() { "A+B", "A-B", "A/B" };

        /// <summary>
        /// Byte values stored per slot: 0 means unused and 1 means a combined result. 2 or more
        /// means a source, and the value counts up by one for each further combined measurement
        /// that reads it.
        /// </summary>
        public enum MeasStatusVal : byte
        {
            FREEDOM_STATUS = 0,
            BOSS_STATUS = 1,
            WAITER_STATUS_BASE = 2,
        }

        public static void SetUI_Label(CfgData data)
        {
            TextBox textBox = (TextBox)data.ui.ctrl;
            NVMem NVMem = data.eeprom;

            // Byte address of the table within the board's buffer row: the page times the page
            // size, plus the resource start and the field offset.
            int EEPROM_offset = (NVMem.res.Page * CUpdateBuffer.GetNvmemPageSize(NVMem.boardIdx)) + NVMem.res.StartAddr + NVMem.offset.value;
            for (int i = 0; i < 16; i++)
            {
                m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + i] = 0;
            }
        }

        public static void SaveUI_Label(CfgData data)
        {
            TextBox textBox = (TextBox)data.ui.ctrl;
            NVMem NVMem = data.eeprom;

            int EEPROM_offset = (NVMem.res.Page * CUpdateBuffer.GetNvmemPageSize(NVMem.boardIdx)) + NVMem.res.StartAddr + NVMem.offset.value;
            // The table must be cleared first because source slots below are counted up from their
            // current value; without the clear, each save would add to the counts left by the
            // previous one.
            for (int i = 0; i < 16; i++)
            {
                m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + i] = 0;
            }

            TabForm1 tab_frm = TabForm1.GetInstance();
            ChannelForm CurrChannelForm = tab_frm.chan1ISMfrm;
            // S selects the channel. S=0 is channel 1, with brd_num 1 as its partner. S=1 is
            // channel 2, with partner 0, and it is skipped when the transmitter has no channel 2.
            for (int S = 0; S < 2; S++)
            {
                int brd_num = 0;
                if (S == 0)
                {
                    brd_num = 1;
                }
                if (S == 1)
                {
                    if (!TabForm1.HasChannel2())
                    {
                        continue;
                    }
                    brd_num = 0;
                }

                // C = 0 is the channel's analog block and C = 1 its ISM block. This model reads the
                // ISM forms only, so the loop starts at the ISM block and the analog block stays
                // free.
                for (int C = 1; C < 2; C++)
                {
                    int chan_num = 0;
                    if (S == 0)
                    {
                        CurrChannelForm = tab_frm.chan1ISMfrm;
                        // Reading a channel's form also checks that channel's ISM radio button on
                        // the tab form.
                        tab_frm.rBCh1ISM.Checked = true;
                    }
                    if (S == 1)
                    {
                        CurrChannelForm = tab_frm.chan2ISMfrm;
                        tab_frm.rBCh2ISM.Checked = true;
                    }

                    for (int M = 0; M < 4; M++)
                    {
                        int meas_num_main = 0;
                        int meas_num_a = 0;
                        int meas_num_b = 0;
                        bool is_combine = false;
                        // The controls read here are named ch1 on both channels; CurrChannelForm
                        // decides which channel's form they come from.
                        if (M == 0 && CombineUnitSet.Contains((string)CurrChannelForm.ch1m1Mode.SelectedItem))
                        {
                            is_combine = true;
                            meas_num_a = CurrChannelForm.ch1m1AM.SelectedIndex;
                            meas_num_b = CurrChannelForm.ch1m1BM.SelectedIndex;
                        }
                        if (M == 1 && CombineUnitSet.Contains((string)CurrChannelForm.ch1m2Mode.SelectedItem))
                        {
                            is_combine = true;
                            meas_num_a = CurrChannelForm.ch1m2AM.SelectedIndex;
                            meas_num_b = CurrChannelForm.ch1m2BM.SelectedIndex;
                        }
                        if (M == 2 && CombineUnitSet.Contains((string)CurrChannelForm.ch1m3Mode.SelectedItem))
                        {
                            is_combine = true;
                            meas_num_a = CurrChannelForm.ch1m3AM.SelectedIndex;
                            meas_num_b = CurrChannelForm.ch1m3BM.SelectedIndex;
                        }
                        if (M == 3 && CombineUnitSet.Contains((string)CurrChannelForm.ch1m4Mode.SelectedItem))
                        {
                            is_combine = true;
                            meas_num_a = CurrChannelForm.ch1m4AM.SelectedIndex;
                            meas_num_b = CurrChannelForm.ch1m4BM.SelectedIndex;
                        }
                        if (is_combine)
                        {
                            // Result slot = (S×2 + C)×4 + M, which stays within the 16 bytes. For
                            // example, S=1, C=1, M=2 gives 14.
                            meas_num_main = ((S * 2) + C) * 4 + M;
                            // This write is unconditional, so a slot already counted as a source
                            // by an earlier M becomes 1 once its own measurement is combined.
                            m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_main] = (byte)MeasStatusVal.BOSS_STATUS;

                            // Source A lies on this channel: slot = S×8 + C×4 + selected index.
                            // For example, S=0, C=1 and index 2 give 6.
                            meas_num_a += S * 8 + (C * 4);
                            // An unused source becomes 2, and a source already at 2 or more goes
                            // up by one. For example, two combined measurements reading slot 6
                            // leave it at 3. A slot holding 1 is left unchanged.
                            if (m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_a] == (byte)MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_a] = (byte)MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if (m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_a] >= (byte)MeasStatusVal.WAITER_STATUS_BASE)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_a] = (byte)(m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_a] + 1);
                            }

                            // Source B lies on the other channel (brd_num), whose form is ISM as well.
                            meas_num_b += brd_num * 8 + (C * 4);
                            // The counting is the same as for source A. For example, S=0 gives
                            // brd_num 1, so C=1 with B index 0 lands on slot 12.
                            if (m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_b] == (byte)MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_b] = (byte)MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if (m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_b] >= (byte)MeasStatusVal.WAITER_STATUS_BASE)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_b] = (byte)(m_UpdateBuffer.EEPROMBuf[(int)NVMem.boardIdx][EEPROM_offset + meas_num_b] + 1);
                            }
                        }
                    } //M
                } //C
            } //S
        }
    }
}
