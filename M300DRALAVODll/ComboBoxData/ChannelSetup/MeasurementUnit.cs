/*
 * Builds the list of measurement units a channel's display may offer for its sensor type and
 * channel attribute, and binds that list to a WinForms ComboBox. Each sensor-specific method holds
 * a full candidate list. It reads the SI-unit mode byte from the main-board EEPROM buffer and
 * checks whether the model is single-channel, then passes the list through Unit_Filter, which
 * drops units found in the static filter lists. CurrentUnitList picks the method by sensor type.
 * SetUI_ComboBox and SetDefault_ComboBox read the channel's sensor-type byte from the EEPROM
 * buffer, fill the box with display strings from Unit.g_UnitDict, and select the stored or default
 * unit. SaveUI_ComboBox maps the selected text back to a unit code and writes it as one byte. Item
 * i of the box always matches entry i of the unit list, and the selection loops rely on that.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace M300DRALAVODll.ComboBoxData.ChannelSetup
{
    /// <summary>
    /// All members are static and share the static filter lists and default-unit tables below, so
    /// every combo box in every channel form reads the same data.
    /// </summary>
    public class MeasurementUnit
    {
        /************************************************************************/
        /* filter out of unit                                                   */
        /************************************************************************/
        /// <summary>
        /// 是否移除某些单位
        /// </summary>
        public static int CheckSingleChan(MODELTYPE model)
        {
            // The result is an int flag, not a bool, because Unit_Filter takes int flags and tests
            // them through CheckFlag; 1 turns on the single-channel filter for these two model
            // types.
            return (MODELTYPE.MODEL1_TYPE3 == model || MODELTYPE.MODEL1_TYPE1 == model) ? 1 : 0;
        }

        /// <summary>
        /// Any nonzero value counts as set, so an SI mode byte of 1 or 255 read from EEPROM enables
        /// SI filtering in the same way.
        /// </summary>
        public static bool CheckFlag(int flag)
        {
            if (flag == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns a constant 0, which in the Unit_Filter convention means the gas flag is off.
        /// </summary>
        public static int IsGasUnit()
        {
            return 0;
        }
        /// <summary>
        /// Scans only the first size entries of filter, so size must not exceed filter.Count; a
        /// larger size makes the ArrayList indexer throw ArgumentOutOfRangeException. Each entry is
        /// unboxed as an E_MEASUNITINDEX before it is compared.
        /// </summary>
        public static bool IsInFilter(E_MEASUNITINDEX unit, ArrayList filter,
            int size)
        {
            for (int i = 0; i < size; ++i)
            {
                if ((E_MEASUNITINDEX)filter[i] == unit)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Keeps every src unit that no active filter rejects and preserves the input order. ssize
        /// is the number of leading entries to examine and must not exceed src.Count. Example:
        /// pHORP's analog list of 10 with isSI=1, isGas=0, is1Chan=0 loses UNIT_oF to the SI filter
        /// and returns 9 entries. With is1Chan=1 it also loses APlusB, AMinusB and ADivideB,
        /// leaving 6.
        /// </summary>
        public static ArrayList Unit_Filter(ArrayList src, int ssize, int isSI, int isGas, int is1Chan)
        {
            ArrayList dest = new ArrayList(ssize);
            
            E_MEASUNITINDEX unit = E_MEASUNITINDEX.UNIT_NONE;

            // With SI off, gas on and single-channel off, none of the three filters can remove
            // anything, so the caller's own list instance is returned instead of a copy. Every
            // caller in this file passes 0 for isGas, so those calls never take this path, and the
            // no-gas filter always applies to them.
            if (!CheckFlag(isSI) && CheckFlag(isGas) && !CheckFlag(is1Chan))
                return src;

            dest.Clear();
            for (int i = 0; i < ssize; ++i)
            {
                unit = (E_MEASUNITINDEX)src[i];
                // A unit is dropped if any one of the active filters contains it. Each check only
                // skips the current unit, so the order of the three checks does not change the
                // result.
                if (CheckFlag(isSI) && IsInFilter(unit, UnitFilter_SI, MAX_UNITFILTER_SI))
                    continue;
                if (!CheckFlag(isGas) && IsInFilter(unit, UnitFilter_NoG, MAX_UNITFILTER_NoG))
                    continue;
                if (CheckFlag(is1Chan) && IsInFilter(unit, UnitFilter_1Chan, MAX_UNITFILTER_1CHAN))
                    continue;

                dest.Add(unit);
            }
            return dest;
        }

        /************************************************************************/
        /* 
        ' This function returns the filtered list of measurement units to
        ' display to the technician for configuring the channel display
        */
        /************************************************************************/
        
        public static ArrayList pHORP(E_CHANNEL_ATTR ChanAttr)
        {
            // Non-analog list for older transmitter EEPROM versions. It differs from aUnits only
            // by UNIT_TTM.
            ArrayList aFactorysUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_PH,
                E_MEASUNITINDEX.UNIT_Volts,
                E_MEASUNITINDEX.UNIT_ORP,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_Rg,
                E_MEASUNITINDEX.UNIT_Rr,
                E_MEASUNITINDEX.UNIT_DLI,
                E_MEASUNITINDEX.UNIT_TTM,
                E_MEASUNITINDEX.UNIT_ACT,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            // Non-analog list for newer transmitter EEPROM versions: the same as aFactorysUnits
            // without UNIT_TTM.
            ArrayList aUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_PH,
                E_MEASUNITINDEX.UNIT_Volts,
                E_MEASUNITINDEX.UNIT_ORP,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_Rg,
                E_MEASUNITINDEX.UNIT_Rr,
                E_MEASUNITINDEX.UNIT_DLI,                
                E_MEASUNITINDEX.UNIT_ACT,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            // Analog channels get neither ORP nor the DLI, TTM and ACT entries, so their box
            // offers 10 candidates before filtering.
            ArrayList aAnalogUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_PH,
                E_MEASUNITINDEX.UNIT_Volts,                
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_Rg,
                E_MEASUNITINDEX.UNIT_Rr,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };

            // Main-board EEPROM byte at ADDR_SIUNITMODE, read from the local buffer. Any nonzero
            // value makes Unit_Filter remove the UnitFilter_SI entries; among these candidates
            // that is UNIT_oF.
            byte IsSI = CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0);

            // For the two model types that CheckSingleChan matches, the A+B, A−B and A/B entries
            // are removed from the result.
            int isSingleChan = CheckSingleChan(TabForm1.m_ModelType);

            // this next function performs the filtering
            if (ChanAttr == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                return Unit_Filter(aAnalogUnits, aAnalogUnits.Count,
                    IsSI, 0, isSingleChan);
            else
                if (TabForm1.m_eTransmitterEepromVer <= TabForm1.TRANSMITTER_EEPROM_VER.TEV_V003)
                    return Unit_Filter(aFactorysUnits, aFactorysUnits.Count,
                        IsSI, 0, isSingleChan);
                // Reached for non-analog channels whose transmitter EEPROM version compares
                // greater than TEV_V003. The enum is compared by its underlying value.
                return Unit_Filter(aUnits, aUnits.Count,
                    IsSI, 0, isSingleChan);
        }

        /// <summary>
        /// ChanAttr is not consulted, so analog and other channels get the same list. pH/pNa uses
        /// UNIT_PHRg and UNIT_PNARg where pHORP has UNIT_Rg and UNIT_Rr.
        /// </summary>
        public static ArrayList pHpNa(E_CHANNEL_ATTR ChanAttr)
        {
            ArrayList aUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_PH,
                E_MEASUNITINDEX.UNIT_Volts,
                E_MEASUNITINDEX.UNIT_ORP,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_PHRg,
                E_MEASUNITINDEX.UNIT_PNARg,
                E_MEASUNITINDEX.UNIT_DLI,
                E_MEASUNITINDEX.UNIT_TTM,
                E_MEASUNITINDEX.UNIT_ACT,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };

            byte IsSI = CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0);

            int isSingleChan = CheckSingleChan(TabForm1.m_ModelType);

            // Example: with SI on and a single-channel model, the 14 candidates lose oF (SI) and
            // APlusB, AMinusB and ADivideB (single channel), leaving 10.
            return Unit_Filter(aUnits, aUnits.Count,
                IsSI, 0, isSingleChan);
        }
        /// <summary>
        /// High-range oxygen. Non-analog channels get the 20-entry factoryUnits list; analog
        /// channels get aUnits, which lacks DLI, TTM and ACT.
        /// </summary>
        public static ArrayList O2hi(E_CHANNEL_ATTR ChanAttr)
        {
            ArrayList factoryUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_CentiSat,
                E_MEASUNITINDEX.UNIT_O2,
                E_MEASUNITINDEX.UNIT_PERO2,
                E_MEASUNITINDEX.UNIT_O2gas,
                E_MEASUNITINDEX.UNIT_VolcentiO2,
                E_MEASUNITINDEX.UNIT_AmpsO2,
                E_MEASUNITINDEX.UNIT_gPerlO2,
                E_MEASUNITINDEX.UNIT_PROCPRESS,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_DLI,
                E_MEASUNITINDEX.UNIT_TTM,
                E_MEASUNITINDEX.UNIT_ACT,
                E_MEASUNITINDEX.UNIT_mbarO2,
                E_MEASUNITINDEX.UNIT_hPaO2,
                E_MEASUNITINDEX.UNIT_mmHgO2,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            // Get the user's units filtered for the Ultra O2
            ArrayList aUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_CentiSat,
                E_MEASUNITINDEX.UNIT_O2,
                E_MEASUNITINDEX.UNIT_PERO2,
                E_MEASUNITINDEX.UNIT_O2gas,
                E_MEASUNITINDEX.UNIT_VolcentiO2,
                E_MEASUNITINDEX.UNIT_AmpsO2,
                E_MEASUNITINDEX.UNIT_gPerlO2,
                E_MEASUNITINDEX.UNIT_PROCPRESS,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_mbarO2,
                E_MEASUNITINDEX.UNIT_hPaO2,
                E_MEASUNITINDEX.UNIT_mmHgO2,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };

            // With SI on, oF, mbarO2 and mmHgO2 are removed. O2gas and VolcentiO2 are always
            // removed because isGas is passed as 0. Example: non-analog with SI on gives 20 − 3 −
            // 2 = 15 entries, and a single-channel model drops A+B, A−B and A/B to leave 12.
            byte IsSI = CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0);

            int isSingleChan = CheckSingleChan(TabForm1.m_ModelType);

            ArrayList aPressUnits = new ArrayList();

            //// this next function performs the filtering
            if (ChanAttr == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                return Unit_Filter(aUnits, aUnits.Count,
                    IsSI, 0, isSingleChan);
            else
                return Unit_Filter(factoryUnits, factoryUnits.Count,
                        IsSI, 0, isSingleChan);
        }
        /// <summary>
        /// Serves both the low and trace oxygen sensor types through CurrentUnitList. Its lists
        /// match O2hi's without UNIT_PERO2, so non-analog channels start with 19 candidates.
        /// </summary>
        public static ArrayList O2loTrace(E_CHANNEL_ATTR ChanAttr)
        {
            ArrayList factoryUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_CentiSat,
                E_MEASUNITINDEX.UNIT_O2,
                E_MEASUNITINDEX.UNIT_O2gas,
                E_MEASUNITINDEX.UNIT_VolcentiO2,
                E_MEASUNITINDEX.UNIT_AmpsO2,
                E_MEASUNITINDEX.UNIT_gPerlO2,
                E_MEASUNITINDEX.UNIT_PROCPRESS,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,                
                E_MEASUNITINDEX.UNIT_DLI,
                E_MEASUNITINDEX.UNIT_TTM,
                E_MEASUNITINDEX.UNIT_ACT,
                E_MEASUNITINDEX.UNIT_mbarO2,
                E_MEASUNITINDEX.UNIT_hPaO2,
                E_MEASUNITINDEX.UNIT_mmHgO2,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            // Get the user's units filtered for the Ultra O2
            ArrayList aUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_CentiSat,
                E_MEASUNITINDEX.UNIT_O2,
                E_MEASUNITINDEX.UNIT_O2gas,
                E_MEASUNITINDEX.UNIT_VolcentiO2,
                E_MEASUNITINDEX.UNIT_AmpsO2,
                E_MEASUNITINDEX.UNIT_gPerlO2,
                E_MEASUNITINDEX.UNIT_PROCPRESS,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,                
                E_MEASUNITINDEX.UNIT_mbarO2,
                E_MEASUNITINDEX.UNIT_hPaO2,
                E_MEASUNITINDEX.UNIT_mmHgO2,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };

            // Same SI behaviour as in O2hi. Non-analog with SI on and gas off gives 19 − 3 − 2 =
            // 14 entries.
            byte IsSI = CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0);

            int isSingleChan = CheckSingleChan(TabForm1.m_ModelType);

            ArrayList aPressUnits = new ArrayList();

            //// this next function performs the filtering
            if (ChanAttr == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                return Unit_Filter(aUnits, aUnits.Count,
                    IsSI, 0, isSingleChan);
            else
                return Unit_Filter(factoryUnits, factoryUnits.Count,
                        IsSI, 0, isSingleChan);
        }

        /// <summary>
        /// Ozone. The non-analog list has 12 candidates; the analog list omits DLI, TTM and ACT and
        /// has 9.
        /// </summary>
        public static ArrayList O3(E_CHANNEL_ATTR ChanAttr)
        {
            ArrayList factoryUnits = new ArrayList()
            {                
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_O3,
                E_MEASUNITINDEX.UNIT_gPerlO3,
                E_MEASUNITINDEX.UNIT_AmpsO3,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_DLI,
                E_MEASUNITINDEX.UNIT_TTM,
                E_MEASUNITINDEX.UNIT_ACT,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            // Get the user's units filtered for the Ultra O3
            ArrayList aUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_O3,
                E_MEASUNITINDEX.UNIT_gPerlO3,
                E_MEASUNITINDEX.UNIT_AmpsO3,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };

            // Among the ozone candidates only oF is in the SI filter, so SI mode leaves 11
            // non-analog or 8 analog entries before the single-channel filter.
            byte IsSI = CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0);

            int isSingleChan = CheckSingleChan(TabForm1.m_ModelType);

            ArrayList OzonePressUnits = new ArrayList();

            //// this next function performs the filtering
            if (ChanAttr == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                return Unit_Filter(aUnits, aUnits.Count,
                    IsSI, 0, isSingleChan);
            else
                return Unit_Filter(factoryUnits, factoryUnits.Count,
                        IsSI, 0, isSingleChan);
        }
        /// <summary>
        /// Cond
        /// </summary>
        public static ArrayList Cond(E_CHANNEL_ATTR ChanAttr)
        {
            // Conductivity. factoryUnits and aUnits hold the same 20 entries in the same order, so
            // the analog/non-analog branch below returns identical results.
            ArrayList factoryUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_OHMcm,
                E_MEASUNITINDEX.UNIT_SPERcm,
                E_MEASUNITINDEX.UNIT_SPERm,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_PHCAL,
                E_MEASUNITINDEX.UNIT_CO2CAL,
                E_MEASUNITINDEX.UNIT_TDSCaCO3,
                E_MEASUNITINDEX.UNIT_TDSNaCl,
                E_MEASUNITINDEX.UNIT_CentiH2SO4,
                E_MEASUNITINDEX.UNIT_CentiHCl,
                E_MEASUNITINDEX.UNIT_CentiNaOH,
                E_MEASUNITINDEX.UNIT_CentiNaCl,
                E_MEASUNITINDEX.UNIT_CentiHNO3,
                E_MEASUNITINDEX.UNIT_CentiH3PO4,                
                E_MEASUNITINDEX.UNIT_CentiRej,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            ArrayList aUnits = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_NONE,
                E_MEASUNITINDEX.UNIT_OHMcm,
                E_MEASUNITINDEX.UNIT_SPERcm,
                E_MEASUNITINDEX.UNIT_SPERm,
                E_MEASUNITINDEX.UNIT_oC,
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_PHCAL,
                E_MEASUNITINDEX.UNIT_CO2CAL,
                E_MEASUNITINDEX.UNIT_TDSCaCO3,
                E_MEASUNITINDEX.UNIT_TDSNaCl,
                E_MEASUNITINDEX.UNIT_CentiH2SO4,
                E_MEASUNITINDEX.UNIT_CentiHCl,
                E_MEASUNITINDEX.UNIT_CentiNaOH,
                E_MEASUNITINDEX.UNIT_CentiNaCl,
                E_MEASUNITINDEX.UNIT_CentiHNO3,
                E_MEASUNITINDEX.UNIT_CentiH3PO4,                
                E_MEASUNITINDEX.UNIT_CentiRej,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
            byte IsSI = CUpdateBuffer.GetEepromValueByte(BOARDINDEX.BOARDINDEX_MAIN, (int)PelroTra.LANVETIA.Model.EEPROM_MAINFIELD.ADDR_SIUNITMODE, 0);

            // A single-channel model removes six entries here: PHCAL, CO2CAL, CentiRej, APlusB,
            // AMinusB and ADivideB. That leaves 14, or 13 when SI mode also removes oF.
            int isSingleChan = CheckSingleChan(TabForm1.m_ModelType);

            ArrayList OzonePressUnits = new ArrayList();

            //// this next function performs the filtering
            if (ChanAttr == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                return Unit_Filter(aUnits, aUnits.Count,
                    IsSI, 0, isSingleChan);
            else
                return Unit_Filter(factoryUnits, factoryUnits.Count,
                        IsSI, 0, isSingleChan);
        }
        /// <summary>
        /// Each call builds new lists, so callers can change the returned ArrayList without
        /// affecting later calls.
        /// </summary>
        public static ArrayList CurrentUnitList(E_CHANNEL_ATTR ChanAttr, E_SENSOR_TYPE SensorType)
        {
            switch (SensorType)
            {
                // pH sensors go through pHORP, which also checks the transmitter EEPROM version
                // for non-analog channels.
                case E_SENSOR_TYPE.SENSOR_TYPE_PH:
                    return pHORP(ChanAttr);
                case E_SENSOR_TYPE.SENSOR_TYPE_PHPNA:
                    return pHpNa(ChanAttr);
                case E_SENSOR_TYPE.SENSOR_TYPE_O2HI:
                    return O2hi(ChanAttr);
                // The low and trace oxygen types fall through to the same list builder.
                case E_SENSOR_TYPE.SENSOR_TYPE_O2LOW:
                case E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE:
                    return O2loTrace(ChanAttr);
                case E_SENSOR_TYPE.SENSOR_TYPE_O3:
                    return O3(ChanAttr);
                // All four conductivity sensor variants share one list.
                case E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS:
                case E_SENSOR_TYPE.SENSOR_TYPE_COND4_RS:
                case E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W:
                case E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W:
                    return Cond(ChanAttr);
                // Sensor types without a case, such as TOC, flow, turbidity, CO2 and 4-20mA, get
                // null. In SetUI_ComboBox and SetDefault_ComboBox, lst.Count then throws, and
                // their catch absorbs it, so no items are added.
                default:
                    return null;
            }
        }

        public static Dictionary<string, E_MEASUNITINDEX> StringUnitMap = new Dictionary<string, E_MEASUNITINDEX>();

        public static Dictionary<E_MEASUNITINDEX, string> UnitStringMap = new Dictionary<E_MEASUNITINDEX, string>();

        /// <summary>
        /// Default unit for each of four measurement slots per sensor type on non-analog channels.
        /// GetDefaultUnitVal indexes the inner list with meaid % 4, so every entry must hold
        /// exactly four units. A sensor type missing here makes the lookup throw
        /// KeyNotFoundException.
        /// </summary>
        private static Dictionary<E_SENSOR_TYPE, List<E_MEASUNITINDEX>> SensorDefaultUnitVal = new Dictionary<E_SENSOR_TYPE, List<E_MEASUNITINDEX>>
        {
            { E_SENSOR_TYPE.SENSOR_TYPE_PH, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_PH, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_Volts, E_MEASUNITINDEX.UNIT_DLI } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2HI, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_CentiSat, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_TTM } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2LOW, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_TTM } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_TTM } },
            { E_SENSOR_TYPE.SENSOR_TYPE_TOC, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_TOC, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_OHMcm } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            { E_SENSOR_TYPE.SENSOR_TYPE_COND4_RS, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            { E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            { E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_FLOWHI, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPM, E_MEASUNITINDEX.UNIT_GALS, E_MEASUNITINDEX.UNIT_M3PERHR, E_MEASUNITINDEX.UNIT_HZ } },
            { E_SENSOR_TYPE.SENSOR_TYPE_FLOWLOW, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPM, E_MEASUNITINDEX.UNIT_GALS, E_MEASUNITINDEX.UNIT_M3PERHR, E_MEASUNITINDEX.UNIT_HZ } },
            { E_SENSOR_TYPE.SENSOR_TYPE_FLOWTYPE2, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPM, E_MEASUNITINDEX.UNIT_GALS, E_MEASUNITINDEX.UNIT_M3PERHR, E_MEASUNITINDEX.UNIT_HZ } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_O2OPT, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_ACT } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O3, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O3, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_TTM } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_PHPNA, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_PH, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_Volts, E_MEASUNITINDEX.UNIT_DLI } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2MECSENS, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_TTM } },
            { E_SENSOR_TYPE.SENSOR_TYPE_CO2, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_hPaCO2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_Volts, E_MEASUNITINDEX.UNIT_DLI } },
            { E_SENSOR_TYPE.SENSOR_TYPE_CO2HI, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPERL, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_ACT } },
            { E_SENSOR_TYPE.SENSOR_TYPE_TURBIDITY, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_NTU, E_MEASUNITINDEX.UNIT_FTU, E_MEASUNITINDEX.UNIT_EBC, E_MEASUNITINDEX.UNIT_gPerLTur } },
            { E_SENSOR_TYPE.SENSOR_TYPE_TURBIDITYISM, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_EBC90, E_MEASUNITINDEX.UNIT_EBC25, E_MEASUNITINDEX.UNIT_EBCC, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_4_20mA, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_4_20mA, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } }
        };

        /// <summary>
        /// Analog-channel counterpart of SensorDefaultUnitVal, with the same four-slot shape.
        /// UNIT_NONE fills slots that have no default; both turbidity types default to UNIT_NONE in
        /// every slot.
        /// </summary>
        private static Dictionary<E_SENSOR_TYPE, List<E_MEASUNITINDEX>> Analog_SensorDefaultUnitVal = new Dictionary<E_SENSOR_TYPE, List<E_MEASUNITINDEX>>
        {
            { E_SENSOR_TYPE.SENSOR_TYPE_PH, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_PH, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_Volts, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2HI, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_CentiSat, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2LOW, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2TRACE, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_TOC, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_TOC, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_OHMcm } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_COND2_RS, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            { E_SENSOR_TYPE.SENSOR_TYPE_COND4_RS, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            { E_SENSOR_TYPE.SENSOR_TYPE_COND2_1W, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            { E_SENSOR_TYPE.SENSOR_TYPE_COND4_1W, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_SPERcm, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_OHMcm, E_MEASUNITINDEX.UNIT_oF } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_FLOWHI, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPM, E_MEASUNITINDEX.UNIT_GALS, E_MEASUNITINDEX.UNIT_M3PERHR, E_MEASUNITINDEX.UNIT_HZ } },
            { E_SENSOR_TYPE.SENSOR_TYPE_FLOWLOW, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPM, E_MEASUNITINDEX.UNIT_GALS, E_MEASUNITINDEX.UNIT_M3PERHR, E_MEASUNITINDEX.UNIT_HZ } },
            { E_SENSOR_TYPE.SENSOR_TYPE_FLOWTYPE2, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPM, E_MEASUNITINDEX.UNIT_GALS, E_MEASUNITINDEX.UNIT_M3PERHR, E_MEASUNITINDEX.UNIT_HZ } },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_O2OPT, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_ACT } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O3, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O3, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE} },
            
            { E_SENSOR_TYPE.SENSOR_TYPE_PHPNA, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_PH, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_Volts, E_MEASUNITINDEX.UNIT_DLI } },
            { E_SENSOR_TYPE.SENSOR_TYPE_O2MECSENS, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_O2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_DLI, E_MEASUNITINDEX.UNIT_TTM } },
            { E_SENSOR_TYPE.SENSOR_TYPE_CO2, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_hPaCO2, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_Volts, E_MEASUNITINDEX.UNIT_NONE} },
            { E_SENSOR_TYPE.SENSOR_TYPE_CO2HI, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_GPERL, E_MEASUNITINDEX.UNIT_oC, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_TURBIDITY, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_TURBIDITYISM, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } },
            { E_SENSOR_TYPE.SENSOR_TYPE_4_20mA, new List<E_MEASUNITINDEX> {E_MEASUNITINDEX.UNIT_4_20mA, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE, E_MEASUNITINDEX.UNIT_NONE } }
        };


        /// <summary>
        /// Units removed when the SI mode byte is nonzero. The entries are boxed E_MEASUNITINDEX
        /// values, matching the unboxing in IsInFilter.
        /// </summary>
        public static readonly ArrayList UnitFilter_SI = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_oF,
                E_MEASUNITINDEX.UNIT_GPM,
                E_MEASUNITINDEX.UNIT_GALS,
                E_MEASUNITINDEX.UNIT_FTPERSEC,
                E_MEASUNITINDEX.UNIT_MBAR,
                E_MEASUNITINDEX.UNIT_mbarCO2,
                E_MEASUNITINDEX.UNIT_mmHgCO2,
                E_MEASUNITINDEX.UNIT_GRAINS,
                E_MEASUNITINDEX.UNIT_PPMG,
                E_MEASUNITINDEX.UNIT_4_20mA,
                E_MEASUNITINDEX.UNIT_mbarO2,
                E_MEASUNITINDEX.UNIT_mmHgO2
            };
        /// <summary>
        /// Evaluated during static initialization in textual order. It depends on UnitFilter_SI
        /// being declared above it; if the declarations were swapped, UnitFilter_SI would still be
        /// null here and the type initializer would throw.
        /// </summary>
        static int MAX_UNITFILTER_SI = UnitFilter_SI.Count;
        public static readonly ArrayList UnitFilter_HART = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_SPERm,
                E_MEASUNITINDEX.UNIT_SPERcmU,
                E_MEASUNITINDEX.UNIT_PHCAL,
                E_MEASUNITINDEX.UNIT_CO2CAL,
                E_MEASUNITINDEX.UNIT_CentiRej,
                E_MEASUNITINDEX.UNIT_PERCENT,
                E_MEASUNITINDEX.UNIT_LLT,
                E_MEASUNITINDEX.UNIT_SPERmU,
                E_MEASUNITINDEX.UNIT_GPM,
                E_MEASUNITINDEX.UNIT_GALS,
                E_MEASUNITINDEX.UNIT_M3PERHR,
                E_MEASUNITINDEX.UNIT_M3,
                E_MEASUNITINDEX.UNIT_LPERMIN,
                E_MEASUNITINDEX.UNIT_LTRS,
                E_MEASUNITINDEX.UNIT_HZ,
                E_MEASUNITINDEX.UNIT_FTPERSEC,
                E_MEASUNITINDEX.UNIT_REC,
                E_MEASUNITINDEX.UNIT_MTSPERSEC,
                E_MEASUNITINDEX.UNIT_MLPERMIN,
                E_MEASUNITINDEX.UNIT_TOTFLOWL,
                E_MEASUNITINDEX.UNIT_GRAINS,
                E_MEASUNITINDEX.UNIT_PPMG,
                E_MEASUNITINDEX.UNIT_EQUIV,
                E_MEASUNITINDEX.UNIT_NTU,
                E_MEASUNITINDEX.UNIT_FTU,
                E_MEASUNITINDEX.UNIT_EBC,
                E_MEASUNITINDEX.UNIT_OD,
                E_MEASUNITINDEX.UNIT_gPerLTur,
                E_MEASUNITINDEX.UNIT_mgPerLTur,
                E_MEASUNITINDEX.UNIT_ppmTur,
                E_MEASUNITINDEX.UNIT_PercentTur,
                E_MEASUNITINDEX.UNIT_GPerL90,
                E_MEASUNITINDEX.UNIT_GPerL25,
                E_MEASUNITINDEX.UNIT_MGPerL90,
                E_MEASUNITINDEX.UNIT_MGPerL25,
                E_MEASUNITINDEX.UNIT_PPM90,
                E_MEASUNITINDEX.UNIT_PPM25,
                E_MEASUNITINDEX.UNIT_ASBC90,
                E_MEASUNITINDEX.UNIT_ASBC25,
                E_MEASUNITINDEX.UNIT_ICUMSA,
                E_MEASUNITINDEX.UNIT_PercentT,
                E_MEASUNITINDEX.UNIT_4_20mA
            };
        static int MAX_UNITFILTER_HART = UnitFilter_HART.Count;
        /// <summary>
        /// Removed whenever the gas flag passed to Unit_Filter is 0, which is the case for every
        /// call in this file.
        /// </summary>
        public static readonly ArrayList UnitFilter_NoG = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_O2gas,
                E_MEASUNITINDEX.UNIT_VolcentiO2                
            };
        static int MAX_UNITFILTER_NoG = UnitFilter_NoG.Count;
        public static readonly ArrayList UnitFilter_EL3 = new ArrayList()
            {                
                E_MEASUNITINDEX.UNIT_ORP
            };
        static int MAX_UNITFILTER_EL3 = UnitFilter_EL3.Count;
        /// <summary>
        /// Removed for models that CheckSingleChan reports as single-channel.
        /// </summary>
        public static readonly ArrayList UnitFilter_1Chan = new ArrayList()
            {
                E_MEASUNITINDEX.UNIT_PHCAL,
                E_MEASUNITINDEX.UNIT_CO2CAL,
                E_MEASUNITINDEX.UNIT_CentiRej,
                E_MEASUNITINDEX.UNIT_REC,
                E_MEASUNITINDEX.UNIT_APlusB,
                E_MEASUNITINDEX.UNIT_AMinusB,
                E_MEASUNITINDEX.UNIT_ADivideB
            };
        /// <summary>
        /// Same static-initialization order rule as MAX_UNITFILTER_SI: this count needs
        /// UnitFilter_1Chan to be initialized first.
        /// </summary>
        static int MAX_UNITFILTER_1CHAN = UnitFilter_1Chan.Count;

        /// <summary>
        /// default unit returned
        /// </summary>
        public static int GetDefaultUnitVal(E_CHANNEL_ATTR ChanAttr, E_SENSOR_TYPE SensorType, int Index)
        {
            // Index must be 0–3, or the List indexer throws ArgumentOutOfRangeException. Example:
            // analog channel, pH sensor, index 2 returns UNIT_Volts as an int; the non-analog
            // table gives the same for that slot.
            if (ChanAttr == E_CHANNEL_ATTR.CHANATTR_ANALOG)
                return (int)Analog_SensorDefaultUnitVal[SensorType][Index];
            else
                return (int)SensorDefaultUnitVal[SensorType][Index];
        }

        /// <summary>
        /// Add Components and Set Selected Index
        /// </summary>
        public static void SetDefault_ComboBox(CfgData data)
        {
            //WriteDefaultSetting
            try
            {
                // data.ui.ctrl must be a ComboBox hosted on a ChannelForm; otherwise a cast throws
                // and the catch below ends the method silently.
                ComboBox cb = (ComboBox)data.ui.ctrl;
                cb.Visible = data.Visible;
                ChannelForm frm = (ChannelForm)cb.FindForm();
                TabForm1 tf = TabForm1.GetInstance();
                // The meter part number is read from NVMEM through the UI data entry at
                // tf.meterPN. An unknown part number returns before anything is added to the box.
                string meterpn = Opts.ConvertT<string>(CUpdateBuffer.GetNvmemValue(tf.m_UI_DATA[tf.meterPN].eeprom));
                //Selected index of the dictionary
                if (!Model.g_ModelNo.ContainsKey(meterpn))
                {
                    return;
                }

                var modelvalue = Model.g_ModelNo[meterpn];
                // Byte address of this channel's sensor type: page × page size + start address,
                // plus 0 for SLAVE1 or 2 otherwise, plus 0 for analog or 1 otherwise. Example:
                // page 3, page size 64, start 10, second slave, non-analog gives 3·64 + 10 + 2 + 1
                // = 205. The four adjacent bytes therefore cover two slaves × two channel
                // attributes.
                int addr = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR].Page
                                    * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN)
                                    + Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR].StartAddr
                                    + (SLAVEBOARD.SLAVE1 == frm.slave ? 0 : 2)
                                    + (frm.chanattr == E_CHANNEL_ATTR.CHANATTR_ANALOG ? 0 : 1);
                // The raw byte is used directly as an E_SENSOR_TYPE value, both for the unit list
                // and for the default-table key.
                var type = (int)CUpdateBuffer.GetInstance().EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][addr];
                var key = new KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE>(
                    frm.chanattr, (E_SENSOR_TYPE)type);

                // A null list, for a sensor type that CurrentUnitList does not handle, makes
                // lst.Count throw; the catch ends the method with the box unchanged.
                var lst = MeasurementUnit.CurrentUnitList(frm.chanattr, (E_SENSOR_TYPE)type);

                //Add combobox string
                var strs = new object[lst.Count];
                for (int i = 0; i < lst.Count; i++)
                {
                    E_MEASUNITINDEX index = (E_MEASUNITINDEX)lst[i];
                    // A unit code missing from Unit.g_UnitDict throws here, before
                    // ComboBoxAddRange runs, so the box gets none of the strings.
                    strs[i] = Unit.g_UnitDict[index];
                }
                // After this call, item i in the box stands for lst[i]. The selection loop below
                // depends on that alignment.
                TabForm1.ComboBoxAddRange(cb, strs);

                //Set Selected String
                var measOffset = (NVMemOffset_Meas)data.eeprom.offset;
                // meaid % 4 picks the measurement slot. Example: meaid 5 gives slot 1, which is
                // UNIT_oC for a pH sensor in both tables.
                var defaultVal = MeasurementUnit.GetDefaultUnitVal(frm.chanattr, key.Value, (int)measOffset.meaid%4);

                // If the default unit was filtered out, nothing is selected and SaveUI is not
                // called. Example: a non-analog conductivity slot 3 defaults to oF, and SI mode
                // removes oF.
                for (int i = 0; i < lst.Count; i++)
                {
                    if (Opts.CompareObj((int)lst[i], defaultVal))
                    {
                        cb.SelectedIndex = i;
                        // Runs only after a matching default has been selected, so SaveUI sees a
                        // valid SelectedIndex.
                        data.SaveUI();
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Add Components and Set Selected Index
        /// </summary>
        public static void SetUI_ComboBox(CfgData data)
        {
            // Unlike SetDefault_ComboBox, this selects the unit stored in NVMEM for this entry,
            // falls back to the first item, and does not call SaveUI.
            try
            {
                // A failed cast, a missing dictionary key or a null unit list throws, and the
                // empty catch ends the method silently.
                ComboBox cb = (ComboBox)data.ui.ctrl;
                cb.Visible = data.Visible;
                ChannelForm frm = (ChannelForm)cb.FindForm();
                TabForm1 tf = TabForm1.GetInstance();
                string meterpn = Opts.ConvertT<string>(CUpdateBuffer.GetNvmemValue(tf.m_UI_DATA[tf.meterPN].eeprom));
                //Selected index of the dictionary
                if (!Model.g_ModelNo.ContainsKey(meterpn))
                {
                    return;
                }

                var modelvalue = Model.g_ModelNo[meterpn];
                #region Framework A1100 HART.mod patch support
                // get the channel sensor type 
                switch (modelvalue)
                {
                    case MODELTYPE.MODEL2_TYPE2:
                        // On this model, ISM channels return before any items are added; its other
                        // channels take the default path.
                        if (E_CHANNEL_ATTR.CHANATTR_ISM == frm.chanattr) return;
                        goto default;


                    // These model types and all unlisted ones share the default path, so adding a
                    // case that does not end in goto default removes it from that path.
                    case MODELTYPE.MODEL1_TYPE1: // Analog Transmitter
                    case MODELTYPE.MODEL2_TYPE3:
                    default:
                        // Same sensor-type byte address as in SetDefault_ComboBox: SLAVE1 adds 0
                        // or 2, analog adds 0 or 1.
                        int addr = Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR].Page
                                    * CUpdateBuffer.GetNvmemPageSize(BOARDINDEX.BOARDINDEX_MAIN)
                                    + Model.GetInstance().NVMem_Main_FS_Table[E_NVMEM_M_FS_ID.ID_FS_CHAN_SENSOR].StartAddr
                                    + (SLAVEBOARD.SLAVE1 == frm.slave ? 0 : 2)
                                    + (frm.chanattr == E_CHANNEL_ATTR.CHANATTR_ANALOG ? 0 : 1);
                        var type = (int)CUpdateBuffer.GetInstance().EEPROMBuf[(int)BOARDINDEX.BOARDINDEX_MAIN][addr];
                        // Stores the channel's sensor type in the shared Helper.ChanType before
                        // the list is built, so it is updated even if a later step throws.
                        Helper.ChanType = (byte)type;
                        var key = new KeyValuePair<E_CHANNEL_ATTR, E_SENSOR_TYPE>(
                            frm.chanattr, (E_SENSOR_TYPE)type);
                        
                        // Returns null for sensor types without a case; lst.Count below then
                        // throws and the catch absorbs it.
                        var lst = MeasurementUnit.CurrentUnitList(frm.chanattr, (E_SENSOR_TYPE)type);

                        //Add combobox string
                        var strs = new object[lst.Count];
                        for (int i = 0; i < lst.Count; i++)
                        {
                            E_MEASUNITINDEX index = (E_MEASUNITINDEX)lst[i];
                            strs[i] = Unit.g_UnitDict[index];
                        }
                        // Item i in the box matches lst[i], which is what the index-based
                        // selection below relies on.
                        TabForm1.ComboBoxAddRange(cb, strs);

                        //Set Selected String
                        var storedVal = Convert.ToInt32(CUpdateBuffer.GetNvmemValue(data.eeprom));

                        // Compares each listed unit code with the stored NVMEM value and selects
                        // the first match, then returns.
                        for (int i = 0; i < lst.Count; i++)
                        {
                            if (Opts.CompareObj((int)lst[i], storedVal))
                            {
                                cb.SelectedIndex = i;
                                return;
                            }
                        }
                        // A stored unit that is no longer offered, for example oF once SI mode is
                        // on, falls back to item 0. Every list here starts with UNIT_NONE, and no
                        // filter removes it.
                        cb.SelectedIndex = 0;
                        break;
                }
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Save combobox value 
        /// </summary>
        public static void SaveUI_ComboBox(CfgData data)
        {
            // Any exception, such as a failed cast or a write failure, is swallowed, and nothing
            // is saved.
            try
            {
                ComboBox cb = (ComboBox)data.ui.ctrl;
                // A disabled entry or an empty selection (index −1) leaves NVMEM unchanged.
                if (!data.Enable || -1 == cb.SelectedIndex)
                {
                    return;
                }
                // The selected text, as returned by TabForm1.SelectedItemInEng, is matched against
                // the dictionary's display strings.
                var cbItem = TabForm1.SelectedItemInEng(cb);
                byte val = 0;
                // Reverse lookup over the whole dictionary. If two codes share a string, the last
                // one wins. If none matches, val stays 0 and 0 is written.
                foreach (var item in Unit.g_UnitDict)
                {
                    if (item.Value == cbItem)
                        val = (byte)item.Key;
                }
                // Writes the byte to the board, data ID and offset of this entry's EEPROM
                // descriptor.
                CUpdateBuffer.SetNvmemValue(data.eeprom.boardIdx, data.eeprom.res.DataID, data.eeprom.offset.value, val);
            }
            catch (Exception)
            {
            }
        }
    }
}
