/*
 * Keeps a 16-byte status table in the board's EEPROM buffer. For each of four measurements in each
 * channel's analog and ISM blocks, the table records whether the measurement is free, combines two
 * others, or serves as an operand. SetUI_Label only clears the table. SaveUI_Label clears it and
 * then rebuilds it from the mode and operand selections on TabForm1's channel forms. Both methods
 * compute the table address the same way, from the field's page, start address and offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelroTra.LANVETIA.TextBoxData.public_def;

namespace PelroTra.LANVETIA.TextBoxData.ChannelSetup
{
    public struct MeasStatus
    {
        /// <summary>
        /// Buffer instance obtained once for the type. Both methods write into its EEPROMBuf, which
        /// is indexed first by board and then by byte address.
        /// </summary>
        static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
        /// <summary>
        /// Mode strings that mark a measurement as combining an A and a B operand. They are matched
        /// exactly and case-sensitively against the mode box's selected item.
        /// </summary>
        static HashSet<string> CombineUnitSet = new HashSet<string>() { 
            "A+B", "A-B", "A/B",
        };
        public static void SetUI_Label(CfgData data)
        {
            TextBox fTBox = (TextBox)data.ui.ctrl;
            NVMem nvminfo = data.eeprom;
            // The absolute address is page times the board's page size, plus the start address and
            // the field offset. For example, page 2 with a page size of 256, start 16 and offset 4
            // gives 532.
            int addrbase = nvminfo.res.Page * CUpdateBuffer.GetNvmemPageSize(nvminfo.boardIdx) + nvminfo.res.StartAddr + nvminfo.offset.value;
            // Resets all 16 status bytes to FREEDOM_STATUS. Nothing is read from the forms here.
            for (int idx = 0; idx < 16; idx++)
            {
                m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + idx] = 0;
            }
        }
        public static void SaveUI_Label(CfgData data)
        {
            /* Channel 1: byte[0:3] ch1_analog || byte[4:7] ch1_ISM; Channel 2: byte[8:11] ch2_analog || byte[12:15] ch2_ISM;
             * one status byte per measurement 1..4 of each block. */
            TextBox fTBox = (TextBox)data.ui.ctrl;
            NVMem nvminfo = data.eeprom;
            int addrbase = nvminfo.res.Page * CUpdateBuffer.GetNvmemPageSize(nvminfo.boardIdx) + nvminfo.res.StartAddr + nvminfo.offset.value;
            // The table is cleared first because the operand counts below are incremented in place
            // and would otherwise add up across saves.
            for (int idx = 0; idx < 16; idx++)
            {
                m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + idx] = 0;
            }
            TabForm1 chanTab = TabForm1.GetInstance();
            // Starting value only. Every pass either reassigns chanForm before reading it or skips
            // with continue.
            ChannelForm chanForm = chanTab.chan1Analogfrm;
            // chIdx 0 is channel 1 and chIdx 1 is channel 2. otherChanIdx is the index of the other
            // channel, used for the B operand.
            for(int chIdx = 0; chIdx < 2; chIdx++)
            {
                int otherChanIdx = 0;
                if(chIdx == 0) { otherChanIdx = 1; }
                if(chIdx == 1) 
                {
                    if (!TabForm1.HasChannel2())
                    {
                        continue;
                    }
                    otherChanIdx = 0;
                }
                // loops 0 is the current channel's analog block and loops 1 its ISM block. Each
                // block is skipped unless its radio button is checked, and a skipped block keeps
                // its zeroed bytes.
                for (int loops = 0; loops < 2; loops++)
                {
                    int otherBlockIdx = 0;
                    if (chIdx == 0)
                    {
                        if (loops == 0)
                        {
                            if (!chanTab.rBCh1Analog.Checked)
                            {
                                continue;
                            }
                            chanForm = chanTab.chan1Analogfrm;
                        }
                        if (loops == 1)
                        {
                            if (!chanTab.rBCh1ISM.Checked)
                            {
                                continue;
                            }
                            chanForm = chanTab.chan1ISMfrm;

                        }
                        // otherBlockIdx picks the partner channel's block from its radio button: 0
                        // for analog, 1 for ISM.
                        otherBlockIdx = chanTab.rBCh2Analog.Checked ? 0 : 1;
                    }
                    if (chIdx == 1)
                    {
                        if (loops == 0)
                        {
                            if (!chanTab.rBCh2Analog.Checked)
                            {
                                continue;
                            }
                            chanForm = chanTab.chan2Analogfrm;
                        }
                        if (loops == 1)
                        {
                            if (!chanTab.rBCh2ISM.Checked)
                            {
                                continue;
                            }
                            chanForm = chanTab.chan2ISMfrm;
                        }
                        otherBlockIdx = chanTab.rBCh1Analog.Checked ? 0 : 1;
                    }
                    // Each of the four measurements reads its own mode, A and B boxes. The
                    // selected indexes serve as measurement positions 0 to 3 inside a block.
                    for (int mIdx = 0; mIdx < 4; mIdx++)
                    {
                        int selfAddr = 0;
                        int srcAIdx = 0;
                        int srcBIdx = 0;
                        bool isCombined = false;
                        if (mIdx == 0 && CombineUnitSet.Contains((string)chanForm.ch1m1Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chanForm.ch1m1AM.SelectedIndex;
                            srcBIdx = chanForm.ch1m1BM.SelectedIndex;
                        }
                        if (mIdx == 1 && CombineUnitSet.Contains((string)chanForm.ch1m2Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chanForm.ch1m2AM.SelectedIndex;
                            srcBIdx = chanForm.ch1m2BM.SelectedIndex;
                        }
                        if (mIdx == 2 && CombineUnitSet.Contains((string)chanForm.ch1m3Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chanForm.ch1m3AM.SelectedIndex;
                            srcBIdx = chanForm.ch1m3BM.SelectedIndex;
                        }
                        if (mIdx == 3 && CombineUnitSet.Contains((string)chanForm.ch1m4Mode.SelectedItem))
                        {
                            isCombined = true;
                            srcAIdx = chanForm.ch1m4AM.SelectedIndex;
                            srcBIdx = chanForm.ch1m4BM.SelectedIndex;
                        }
                        if(isCombined)
                        {   
                            // The position is channel × 8 + block × 4 + measurement, matching the
                            // layout above. For example, channel 2, ISM block, mIdx 2 gives 8 + 4
                            // + 2 = 14.
                            selfAddr = (chIdx * 8) + (loops * 4) + mIdx;
                            m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + selfAddr] = (byte)MeasStatusVal.BOSS_STATUS;
                            // Operand A lies in the same channel and block as the combined
                            // measurement. For example, chIdx 0, analog block, A index 2 gives
                            // position 2.
                            srcAIdx += (chIdx * 8) + (loops * 4);
                            // A free operand becomes WAITER_STATUS_BASE (2), and each further use
                            // adds one. An operand byte already at BOSS_STATUS keeps 1. A later
                            // BOSS write at that position replaces any count.
                            if (m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcAIdx] == (byte)MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcAIdx] = (byte)MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if(m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcAIdx] >= (byte)MeasStatusVal.WAITER_STATUS_BASE)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcAIdx]++;
                            }
                            // Operand B is in the other channel's block chosen by otherBlockIdx.
                            srcBIdx += (otherChanIdx * 8) + (otherBlockIdx * 4);
                            // For example, chIdx 0 with channel 2 set to ISM gives otherChanIdx 1
                            // and otherBlockIdx 1, so a B index of 3 maps to 3 + 8 + 4 = 15. B is
                            // counted the same way as A.
                            if (m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcBIdx] == (byte)MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcBIdx] = (byte)MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if(m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcBIdx] >= (byte)MeasStatusVal.WAITER_STATUS_BASE)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvminfo.boardIdx][addrbase + srcBIdx]++;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Byte values: 0 means unused, 1 means a combined measurement, and 2 or more means an
        /// operand. The amount above 1 counts how many combined measurements use it.
        /// </summary>
        public enum MeasStatusVal : byte
        {
            FREEDOM_STATUS = 0,
            BOSS_STATUS = 1,
            WAITER_STATUS_BASE = 2,
        }
    }
}
