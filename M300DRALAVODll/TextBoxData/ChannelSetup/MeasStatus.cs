/*
 * Rebuilds a 16-byte table in the EEPROM update buffer that marks which measurement displays
 * combine two readings and which displays feed them. SetUI_Label only clears the table.
 * SaveUI_Label clears it and refills it from the radio buttons and combo boxes on the TabForm1
 * instance, so the table matches the form at save time. Each byte sits at channel * 8 + mode * 4 +
 * display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using M300DRALAVODll.DataControl;
using M300DRALAVODll.UpdateBuffer;
using M300DRALAVODll.MachineStateManage;
using M300DRALAVODll.RecvBuffer;
using M300DRALAVODll.UserControls;
using M300DRALAVODll;

namespace M300DRALAVODll.TextBoxData.ChannelSetup
{
    public struct MeasStatus
    {
        /// <summary>
        /// A table byte is 0 when the display has no role and 1 when it shows a combined reading.
        /// It is 2 or more when the display is used as a source, and it goes up by one for each
        /// further combined display that reads from it.
        /// </summary>
        public enum MeasStatusVal : byte
        {
            FREEDOM_STATUS = 0x00,
            BOSS_STATUS = 0x01,
            WAITER_STATUS_BASE = 0x02
        }

        private static CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
        /// <summary>
        /// These are the mode names, compared in their English form, that make a display a combined
        /// reading.
        /// </summary>
        private static HashSet<string> CombineUnitSet = new HashSet<string>() { "A+B", "A-B", "A/B" };

        public static void SetUI_Label(CfgData data)
        {
            TextBox ctrl = (TextBox)data.ui.ctrl;
            NVMem nvMem = data.eeprom;
            // The table starts at the resource page times that board's page size, plus the start
            // address and the field offset. For example, page 2, page size 256, start 16 and
            // offset 4 give 532.
            int index = nvMem.res.Page * CUpdateBuffer.GetNvmemPageSize(nvMem.boardIdx) + nvMem.res.StartAddr + nvMem.offset.value;

            // Reset the meas status
            for (int i = 0; i < 16; ++i) m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + i] = 0;
        }
        public static void SaveUI_Label(CfgData data)
        {
            TextBox ctrl = (TextBox)data.ui.ctrl;
            NVMem nvMem = data.eeprom;
            int index = nvMem.res.Page * CUpdateBuffer.GetNvmemPageSize(nvMem.boardIdx) + nvMem.res.StartAddr + nvMem.offset.value;

            // Reset the meas status
            for (int i = 0; i < 16; ++i) m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + i] = 0;

            // realForm is replaced below by the form of whichever mode is checked for the channel
            // being scanned.
            TabForm1 mainForm = TabForm1.GetInstance();
            ChannelForm realForm = mainForm.chan1Analogfrm;
            for (int ch = 0; ch < 2; ++ch)
            {
                int otherChannel = 0; // 0 for channel1, 1 for channel2
                // otherChannel is the opposite channel to ch, the one the B source of a combined
                // reading comes from.
                if (ch == 0) { otherChannel = 1; }
                if (ch == 1)
                {
                    // Channel 2 is skipped on units without it, yet channel 1's B sources still
                    // index into the channel 2 half of the table.
                    if (!TabForm1.HasChannel2()) continue;
                    otherChannel = 0;
                }
                // Only a mode whose radio button is checked is scanned.
                for (int mode = 0; mode < 2; ++mode)
                {
                    int otherChannelMode = 0; // 0 analog, 1 ISM
                    if (ch == 0)
                    {
                        if (mode == 0)
                        {
                            if (!mainForm.rBCh1Analog.Checked) continue;
                            else realForm = mainForm.chan1Analogfrm;
                        }
                        if (mode == 1)
                        {
                            if (!mainForm.rBCh1ISM.Checked) continue;
                            else realForm = mainForm.chan1ISMfrm;
                        }
                        // otherChannelMode is the mode slot (0 analog, 1 ISM) of the other channel, used
                        // for the B source.
                        otherChannelMode = (mainForm.rBCh2Analog.Checked) ? 0 : 1;
                    }
                    if (ch == 1)
                    {
                        if (mode == 0)
                        {
                            if (!mainForm.rBCh2Analog.Checked) continue;
                            else realForm = mainForm.chan2Analogfrm;
                        }
                        if (mode == 1)
                        {
                            if (!mainForm.rBCh2ISM.Checked) continue;
                            else realForm = mainForm.chan2ISMfrm;
                        }
                        otherChannelMode = (mainForm.rBCh1Analog.Checked) ? 0 : 1;
                    }
                    // Every channel's form is read through its ch1m1 to ch1m4 controls. The A and
                    // B combo boxes' selected indexes are added to a section base as source
                    // display numbers.
                    for (int disp = 0; disp < 4; ++disp)
                    {
                        int slot = 0;
                        int aSourceSlot = 0;
                        int bSourceSlot = 0;
                        bool bFound = false;
                        if ((disp == 0) && CombineUnitSet.Contains(TabForm1.SelectedItemInEng(realForm.ch1m1Mode)))
                        {
                            bFound = true;
                            aSourceSlot = realForm.ch1m1AM.SelectedIndex;
                            bSourceSlot = realForm.ch1m1BM.SelectedIndex;
                        }
                        if ((disp == 1) && CombineUnitSet.Contains(TabForm1.SelectedItemInEng(realForm.ch1m2Mode)))
                        {
                            bFound = true;
                            aSourceSlot = realForm.ch1m2AM.SelectedIndex;
                            bSourceSlot = realForm.ch1m2BM.SelectedIndex;
                        }
                        if ((disp == 2) && CombineUnitSet.Contains(TabForm1.SelectedItemInEng(realForm.ch1m3Mode)))
                        {
                            bFound = true;
                            aSourceSlot = realForm.ch1m3AM.SelectedIndex;
                            bSourceSlot = realForm.ch1m3BM.SelectedIndex;
                        }
                        if ((disp == 3) && CombineUnitSet.Contains(TabForm1.SelectedItemInEng(realForm.ch1m4Mode)))
                        {
                            bFound = true;
                            aSourceSlot = realForm.ch1m4AM.SelectedIndex;
                            bSourceSlot = realForm.ch1m4BM.SelectedIndex;
                        }

                        if (bFound)
                        {
                            // For example, channel 2 (ch 1) in ISM mode (mode 1), display 3, gives
                            // slot 8 + 4 + 3 = 15.
                            slot = ch * 8 + mode * 4 + disp;
                            m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + slot] = (byte)MeasStatusVal.BOSS_STATUS;

                            aSourceSlot += ch * 8 + mode * 4;
                            // A free source byte becomes 2, a byte at 2 or more goes up by one,
                            // and a byte holding 1 is left alone. The combined mark overwrites any
                            // earlier value, so a display marked as a source before it is reached
                            // as combined ends up as 1.
                            if (m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + aSourceSlot] == (byte)MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + aSourceSlot] = (byte)MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if (m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + aSourceSlot] >= (byte)MeasStatusVal.WAITER_STATUS_BASE)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + aSourceSlot] += 1;
                            }

                            // otherChannel -- Chnnle0(1) || Chnnel1(0)
                            bSourceSlot += otherChannel * 8 + otherChannelMode * 4;
                            // The B source is in the other channel's selected mode. For example,
                            // channel 1 analog with channel 2 on ISM and B index 2 gives 8 + 4 + 2
                            // = 14. A free byte there becomes 2, and a second combined display
                            // using it raises it to 3.
                            if (m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + bSourceSlot] == (byte)MeasStatusVal.FREEDOM_STATUS)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + bSourceSlot] = (byte)MeasStatusVal.WAITER_STATUS_BASE;
                            }
                            else if (m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + bSourceSlot] >= (byte)MeasStatusVal.WAITER_STATUS_BASE)
                            {
                                m_UpdateBuffer.EEPROMBuf[(int)nvMem.boardIdx][index + bSourceSlot] += 1;
                            }
                        }
                    }
                }
            }
        }
    }
}
