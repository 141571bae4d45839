/*
 * Builds a 16-byte status table in the shared EEPROM buffer. The table marks which measurements
 * combine two others and which measurements serve as their sources. SetUI_Label only clears the
 * table, while SaveUI_Label clears it and then rebuilds it from the channel forms in TabForm1.
 * Each channel has an analog block and an ISM block of four measurement slots, and only the block
 * whose radio button is checked is scanned. A measurement whose mode is A+B, A-B or A/B is marked
 * BOSS, and its A and B sources are counted as waiters.
 */
namespace PelroTra.M400G2FF.TextBoxData.ChannelSetup
{
    using System;
    using PelroTra.M400G2FF;
    using System.Collections.Generic;
    using System.Windows.Forms;
    public struct MeasStatus
    {
        /// <summary>
        /// Byte stored in each slot: 0 is free and 1 is a combined measurement. 2 and up marks a
        /// source, and each further reference adds 1, so one user gives 2 and two users give 3.
        /// </summary>
        public enum MeasStatusVal : byte
        {
            FREEDOM_STATUS = 0,
            BOSS_STATUS = 1,
            WAITER_STATUS_BASE = 2,
        }

        /// <summary>
        /// Shared buffer instance; both methods write into its EEPROMBuf row for the board named in
        /// the field's eeprom entry.
        /// </summary>
        private static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
        
        /// <summary>
        /// Mode strings that mark a measurement as combined; a null SelectedItem is not contained,
        /// so it counts as not combined.
        /// </summary>
        static HashSet<string> CombineUnitSet = new HashSet<string>() { "A+B", "A-B", "A/B"};
        public static void SetUI_Label(CfgData data)
        {
            TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
            NVMem eeprom = data.eeprom;
            // Absolute byte address of the table: the page times the board's page size, plus the
            // resource start address and this field's offset.
            int addr = eeprom.res.Page * CUpdateBuffer.GetNvmemPageSize(eeprom.boardIdx) + eeprom.res.StartAddr + eeprom.offset.value;
            // This method only clears the 16 slots; SaveUI_Label fills them.
            for (int i = 0; i < 16; i++)
            {
                m_UpdateBuffer.EEPROMBuf[(int)eeprom.boardIdx][addr + i] = 0;
            }
        }

        public static void SaveUI_Label(CfgData data)
        {
            TextBox tb = (System.Windows.Forms.TextBox)data.ui.ctrl;
            NVMem eeprom = data.eeprom;
            int addr =  eeprom.res.Page * CUpdateBuffer.GetNvmemPageSize(eeprom.boardIdx) + eeprom.res.StartAddr + eeprom.offset.value;
            // The table is cleared before rebuilding so that counts from an earlier save do not
            // pile up.
            for (int i = 0; i < 16; i++)
            {
                m_UpdateBuffer.EEPROMBuf[(int)eeprom.boardIdx][addr + i] = 0;
            }

            //channel1 analog
            TabForm1 tabForm = TabForm1.GetInstance();
            ChannelForm chnFm = tabForm.chan1Analogfrm;
            // chanNum 0 is channel 1 and 1 is channel 2; channel 2 is skipped when the device has
            // none.
            for (int chanNum = 0; chanNum < 2; chanNum++)
            {
                int otherChanOffset = 0;
                if (chanNum == 0)
                {
                    // The B source of a combined measurement lives on the other channel, so this
                    // value selects that channel's 8-slot block.
                    otherChanOffset = 1; //Chan1 attribute change,  compute Chan2 offset
                }
                else if (chanNum == 1)
                {
                    if (!TabForm1.HasChannel2())
                    {
                        continue;
                    }
                    otherChanOffset = 0; //chan2 attribute change, compute Chan1 offset
                }

                // chanType 0 is the analog form and 1 is the ISM form. The unchecked one is
                // skipped, so at most one block per channel is read.
                for (int chanType = 0; chanType < 2; chanType++)
                {
                    int anaSelOffset = 0;
                    if (chanNum == 0)
                    {
                        if (chanType == 0)
                        {
                            if (!tabForm.rBCh1Analog.Checked)
                                continue;
                            chnFm = tabForm.chan1Analogfrm;
                        }
                        else if (chanType == 1)
                        {
                            if (!tabForm.rBCh1ISM.Checked)
                                continue;
                            chnFm = tabForm.chan1ISMfrm;
                        }

                        // B sources index the other channel's block, which starts 4 slots later
                        // when that channel is set to ISM.
                        anaSelOffset = tabForm.rBCh2Analog.Checked ? 0 : 4; //ch2 attribute decide ch1 Analog select value
                    }
                    else if (chanNum == 1)
                    {
                        if (chanType == 0)
                        {
                            if (!tabForm.rBCh2Analog.Checked)
                                continue;
                            chnFm = tabForm.chan2Analogfrm;
                        }
                        else if (chanType == 1)
                        {
                            if (!tabForm.rBCh2ISM.Checked)
                                continue;
                            chnFm = tabForm.chan2ISMfrm;
                        }

                        anaSelOffset = tabForm.rBCh1Analog.Checked ? 0 : 4; //ch1 attribute decide ch2 Analog select value
                    }

                    for (int measIdx = 0; measIdx <= 3; measIdx++)
                    {
                        int addrOffset = 0;
                        int srcAIdx = 0; //A unit PageOffset
                        int srcBIdx = 0;//B unit PageOffset
                        bool isCombined = false;
                        // Only the mode box for the current measIdx is checked; the cast throws if
                        // the selected item is not a string.
                        if (measIdx == 0 && CombineUnitSet.Contains((string) chnFm.ch1m1Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chnFm.ch1m1AM.SelectedIndex;
                            srcBIdx = chnFm.ch1m1BM.SelectedIndex;
                        }
                        if (measIdx == 1 && CombineUnitSet.Contains((string) chnFm.ch1m2Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chnFm.ch1m2AM.SelectedIndex;
                            srcBIdx = chnFm.ch1m2BM.SelectedIndex;
                        }
                        if (measIdx == 2 && CombineUnitSet.Contains((string) chnFm.ch1m3Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chnFm.ch1m3AM.SelectedIndex;
                            srcBIdx = chnFm.ch1m3BM.SelectedIndex;
                        }
                        if (measIdx == 3 && CombineUnitSet.Contains((string) chnFm.ch1m4Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chnFm.ch1m4AM.SelectedIndex;
                            srcBIdx = chnFm.ch1m4BM.SelectedIndex;
                        }

                        if (isCombined)
                        {
                            // Slot layout: channel 1 analog is 0-3, channel 1 ISM is 4-7, channel
                            // 2 analog is 8-11 and channel 2 ISM is 12-15. For example, measure 2
                            // on channel 1 analog gives 0*8+0*4+1 = 1. This write replaces any
                            // waiter count already in the slot.
                            addrOffset = chanNum * 8 + chanType * 4 + measIdx; //current measure channel offset in MeasStatus
                            m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + addrOffset] =
                                (byte) MeasStatusVal.BOSS_STATUS;
                            // The A source is in the same block as the combined measurement; for
                            // example, A index 2 on channel 1 analog is slot 2.
                            srcAIdx += (chanNum * 8 + chanType * 4);
                            // A free slot becomes 2, an existing waiter count grows by 1, and a
                            // slot already marked BOSS keeps BOSS.
                            if (m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcAIdx] == (byte) MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcAIdx] =
                                    (int) MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if (m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcAIdx] >=
                                     (int) MeasStatusVal.WAITER_STATUS_BASE)
                                m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcAIdx] =
                                    (byte) (m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcAIdx] + 1);

                            // For example, a channel 1 measurement with B index 1 while channel 2
                            // is ISM gives 1 + 4 + 1*8 = slot 13.
                            srcBIdx += (anaSelOffset + otherChanOffset * 8);
                            if (m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcBIdx] == (byte) MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcBIdx] =
                                    (int) MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if (m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcBIdx] >=
                                     (int) MeasStatusVal.WAITER_STATUS_BASE)
                                m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcBIdx] =
                                    (byte) (m_UpdateBuffer.EEPROMBuf[(int) eeprom.boardIdx][addr + srcBIdx] + 1);
                        }
                    }
                }
            }
        }
    }
}
