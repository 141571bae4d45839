using System;
using System.Linq;

namespace Transmitter_Configuration_Tool
{
    /// <summary>
    /// writes values from masterconfig to excel
    /// </summary>
    public class CUpdatePrinter
    {
        //All members in public are used to export data to excel
        ///All variables contains updated configuration, only set when user modification data and no 
	    ///affect with the upload configuration 
	    //Channel
	    public String[] sChannelName;                         //**** 8 byte
	    public Byte [] bSensorType;                           //****2
	    public Byte [] bChannelSensorAutoFlag;                //**** 2

	    //Common
	    public Byte bMeterLanuage;                            //****
	    public Byte bSummerMonth;
	    public Byte bSummerDay;
	    public Byte bWinterMonth;
	    public Byte bWinterDay;
	    public Byte bShitHour;

	    //Measurement
	    public Byte []bMeasurementMode;                              //****2
	    public Byte []bMeasurementRange;                             //**** If fStartUpgrade = false, bMeasurementRange means current Measure Range, else means uploaded value
	    public Byte []bMeasurementResolution;                        //****2
	    public Byte []bMeasurementFilter;                            //****2
	    public Byte []bMeasurementFP;                                //****2
	    //only M300
	    public Byte []bMeasurementAMeas;                             //****2
	    //only M300
	    public Byte [] bMeasurementBChannel;                         //****2
	    //only M300
	    public Byte []bMeasurementBMeas;                             //****2

	    //Analog Outputs
	    public Byte []bAoutMeasure;                                  //****4
	    public Byte []bAoutRange;                                    //****4
	    public Byte []bAoutAlarm;                                    //****4
	    //only M300
	    public Byte []bAoutOnHold;                                   //****4
	    //only M300
	    public float [] fAoutFixedValue;                              //****4
	    public Byte []bAoutType;                                     //****4
	    public float []fAoutMin;                                      //****4
	    public float []fAoutMax;                                      //****4
	    //only M300
	    public float []fAoutMid;                                      //****4
	    //only M300
	    public float [] fAoutAutoRangeMax1;                           //**** 4
	    //only M300
	    public Byte []bAoutDecade;                                   //****4
	    //only M300
	    public Byte[] bAoutRelay;                                    //****4

	    //Display
	    public Byte bDisplayMode;                                    //****
	    public Byte []bDisplayMeasureOnLine;                         //****4
	    public string sInstrumentTag;                         //****

	    //Backlight
	    public Byte bBacklighMode;                                   //****
	    public UInt32 bBacklightTime;                                //****
	    public UInt32 bMaxIntensity;                                 //****
	    public UInt32 bDimIntensity;                                 //****

	    //Setpoint
	    public Byte []bSPMeasure;                                    //****
	    //only M300
	    public Byte []bSPType;                                       //****
	    public float []fSPHighValue;                                  //****
	    public float []fSPLowValue;                                   //****
	    public float []fSPBOHighValue;                                //****
	    public float []fSPBOLowValue;                                 //****
	    //only M300
	    public float []fSPUSPEP;                                      //****
	    //only M300
	    public Byte []bSPOverRange;                                  //****
	    public Byte []bSPRelay;                                      //****
	    public float []fSPRelayHys;                                   //****
	    //only M300
	    public Byte []bRelayState; //****
	    //only M300
	    public Byte []bRelayHold;                                    //****
	    public UInt32 []RelayDelay;		//**** UInt32 delay[MAX_NUM_SETPOINT]

	    //Clean
	    public Byte bCleanRelay;                                     //****
	    public float fCleanInterval;                                  //****
	    public UInt32 iCleanTime;                                    //****
	    public Byte [] bCleanChannel; //****

	    //General Alarm
	    public Byte bgAlarmRelay;                                    //****
	    //only M300
	    public Byte[] bgAlarmEvents;                             //****

	    //PID variables
	    public Byte[] bPIDOnMeasure;                            //****
	    public Byte[] bPIDAssignDisplay;                        //****
	    public Byte []bPIDHold;                                      //****
	    //only M300
	    public Byte []bPIDAutoOrManual;                              //****
	    public Byte []bPIDMode;                                      //****
	    //only M300
	    public UInt16[]bPIDPulseLength;                          //****
	    //only M300
	    public UInt16[] bPIDPulseFreq;                           //**** 
	    //only M300
	    public Byte[] bPIDAoutSide;                              //**** Side E/G
	    //only M300
	    public float[]fPIDGain;                                   //****
	    public float []fPIDTr;                                    //****
	    public float []fPIDTd;                                    //****
	    public float []fPIDSP;                                    //****
	    public float []fPIDDeadBand;                              //****
	    //only M300
	    public Byte []bPIDRelay;                                     //****

	    //only M300
	    public Byte []bPIDAoutXY;                                    //****
	    public Byte []bPIDAoutType;                                  //****
	    public float []fPIDPropLimit;                             //****
	    public float []fPIDCornerValue;                           //****
	    public float []fPIDCornerPercent;                         //****

	    //Cond variables for M300
	    //only M300
	    public Byte[] bCondCompMode;                            //2 shared  //***** On board only
	    //only M300
	    public float[] fCondLinear20;                             //2 shared  //***** On board only
	    public float []fCondLinear25;                             //2 shared  //***** On board only
	    //only M300
	    public Byte []bpHBuffer;                                     //**** Ph buffer table
	    //only M300
	    public Byte []bpHStability;                                  //**** Ph stability
                                                                  //only M300
	    public float[] fpHIP;                                     //**** Ph Isopotential point
	    public float[]fpHSTC;                                      //**** Ph Solution temperature coefficient
	    public float[]fpHSTCTemp;                                  //****

	    public float []fDOCalPressure;                            //****
	    public Byte[] bDOCalPressureUnit;                       //**** O2 CoCal Unit
	    public float[] fDOProcPressure;                           //****
	    public Byte[] bDOProcPressureUnit;                      //**** O2 CoProc Unit
	    public float[]fDOSalinity;                                 //****
	    public float[]fDOCalHumidity;                             //****
	    //only M300
	    public Byte []bDOProcCalPressFlag;                           //****
	    //only M300
	    public Byte[] bDOProcPressSel;                          //****
	    public float[] fDOPressure4mA;                            //****
	    public float[] fDOPressure20mA;                           //****
	    public Byte[] bDOPressure4mAUnit;                       //**** Uints for pressure4mA
	    public Byte[] bDOPressure20mAUnit;                      //**** Units for pressure20mA
	    //only M300
	    public Byte []bDOStability;                                  //****
	    public float []fDOUpolMeas;                               //****
	    public float[]fDOUpolCal;                                  //****

	    public float []fOptDOCalPressure;                         //****
	    public Byte []bOptDOCalPressureUnit;                         //**** O2 CoCal Unit
	    public float []fOptDOProcPressure;                        //****
	    public Byte []bOptDOProcPressureUnit;                        //**** O2 CoProc Unit
	    public float []fOptDOSalinity;                            //****
	    public float []fOptDOCalHumidity;                         //****
	    public Byte []bOptDOProcCalPressFlag;                        //****
	    //only M300
	    public Byte []bOptDOProcPressSel;                            //****
	    public float []fOptDOPressure4mA;                         //****
	    public float []fOptDOPressure20mA;                        //****
	    public Byte []bOptDOPressure4mAUnit;                         //**** Uints for pressure4mA
	    public Byte []bOptDOPressure20mAUnit;                        //**** Units for pressure20mA
	    //only M300
	    public Byte []bOptDOStability;                               //****
	    public float []fOptDOUpolMeas;                            //****
	    public float []fOptDOUpolCal;                             //****
	    //only M300
	    public Byte []bOptDOLED;                                     //****
	    //only M300
	    public Byte []bOpDOSamplRate;                                //****
	    //only M300
	    public Byte []bOptCalMode;                                   //****
	    public float []fOptDOToff;                                //****

	    public float[]fPipeID;                                     //**** Pipe upper diameter
	    public Byte[] fPipeIDUnit;                              //**** PipeID Unit
	    public float[]fCutFlow;                                    //**** Low Cut Off quantity
	    public float[]fTDSFactor;                                  //****
	    public Byte[] fFlowTDSChannel;                          //**** Way to calculate TDS

	    public float fCh1FlowType1Slope;                         //****
	    public float fCh1FlowType1Offset;                        //****
	    public float fCh1FlowType1Point1;                        //****
	    public float fCh1FlowType1Point2;                        //****
	    public float fCh1FlowType2Slope;                         //****
	    public float fCh2FlowType1Slope;                         //****
	    public float fCh2FlowType1Offset;                        //****
	    public float fCh2FlowType1Point1;                        //****
	    public float fCh2FlowType1Point2;                        //****
	    public float fCh2FlowType2Slope;                         //****
	    public float fCh1Type2K1;                                //****
	    public float fCh1Type2K2;                                //****
	    public float fCh1Type2K3;                                //****
	    public float fCh1Type2K4;                                //****
	    public float fCh1Type2K5;                                //****
	    public float fCh1Type2K6;                                //****
	    public float fCh1Type2F1;                                //****
	    public float fCh1Type2F2;                                //****
	    public float fCh1Type2F3;                                //****
	    public float fCh1Type2F4;                                //****
	    public float fCh1Type2F5;                                //****
	    public float fCh1Type2F6;                                //****
	    public float fCh2Type2K1;                                //****
	    public float fCh2Type2K2;                                //****
	    public float fCh2Type2K3;                                //****
	    public float fCh2Type2K4;                                //****
	    public float fCh2Type2K5;                                //****
	    public float fCh2Type2K6;                                //****
	    public float fCh2Type2F1;                                //****
	    public float fCh2Type2F2;                                //****
	    public float fCh2Type2F3;                                //****
	    public float fCh2Type2F4;                                //****
	    public float fCh2Type2F5;                                //****
	    public float fCh2Type2F6;                                //****

	    public Byte []bDigitalInputState;                            //****
	    public Byte []bChannelHoldDI;                                //**** index of channel's action entry corresponding hold function in DI
	    public Byte []bChannelResetDI;                               //**** index of channel's action entry corresponding reset function in DI
	    public Byte[] bChannelLEDCtrlDI;                        //**** index of channel's action entry corresponding LED control function in DI
	    public Byte[] bChannelResetDiCapDI;                     //**** index of channel's action entry corresponding reset sensor capfunction in DI

	    //Calibration Setting
	    public Byte []bCalSetA;                                      //**** Route to calibration setting
	    public Byte []bCalSetB;                                      //****
	    public Byte []bCalSetC;                                      //**** Setting up CO2's stability screen taking differene on CO2 and humid sensors

	    //CO2 Buffer table
	    public Byte []bCO2BufferTable;                               //****
	    public Byte []bCO2Stability;                                 //****
	    public float[] fCO2TotalPressure;                         //****
	    public Byte[] bCO2PressureUnit;                         //**** CO2 TotalPressure Unit
	    public Byte []bCO2HiStability;                               //**** CO2 High Stability
	    public Byte []bCO2HiSolution;                                //****
	    public float []fCO2HiSolutionValue;                       //****
	    public float []fCO2HiTempFactor;                          //****

	    //Concentration Curve Table
	    public string sConcUnitDescrip;                       //****
	    public Byte bTempPointNumber;                                //****
	    public Byte bConcPointNumber;                                //****
	    public float[] fConcCurveTableGridValue;                  //**** one more as we include the temperature column

	    //Ozone calibration table
	    public Byte []bO3Stability;                                  //****
	    public float []fO3UpoMeasure;                             //****
	    public float []fO3UpoCal;                                 //****

	    //Setup Parameter
	    public Byte bTurbidityCalType;                               //****
	    public string sTurbidityUnitName;                     //**** Add Turbidity ***

	    //Modbus protect data
	    public Byte bUserProtectMode;                                //****
	    public string[] sUserIDString;                     //****
	    public string[] sUserPasswordString;               //****
	    public UInt32[] iUserAccess;                           //****
	    public Byte [] bfFavoriteMenuId;                              //****

	    //M300 Menu configuration
	    //M300 Alarm & Event
	    public Byte []bISMChannelAlarmRelays;                        //****, only M300
	    public Byte []bISMChannelAlarmEvents;                        //****, only M300

	    public Byte bRS485Mode;                                      //****
	    public Byte bRS485LinesToPrint;                              //****
	    public UInt16 iRS485PrintInterval;                           //****
	    public UInt16 bRS485DatalogInterval;                         //****
	    public Byte bRS485DatalogTimeUnit;                           //****
	    public Byte []bRS485OutputLines;                             //****

	    //For M300
	    //Rate Meters	
	    public Byte []bTocEngineeringMode;                           //****, shared
	    //only M300
	    public Byte []bTocTempCompMode;                              //****, shared
	    //only M300
	    public float []bTocTempCompLinear20;                      //****
	    public float []bTocTempCompLinear25;                      //****
	    public Byte[] bTocAutoBalanceHold;                      //**** Channel A ReferenceAutobalAverage
	    public Byte[] bTocAverageSuspand;                       //**** Channel A ReferenceAutobalAverage
	    public Byte[] bTocPeakSuspand;                          //**** Channel A ReferenceAutobalPeak

	    //General ORP
	    public Byte bTemperatureSource;                              //*****, Shared
	    public float bTemperatureFixedValue;                      //*****

	    //General Cond
	    public float[]fCO2Salinity;                                //****, shared
	    public float[]fCO2HCO3;                                    //****, shared

	    //General pH/ORP
	    public UInt16[]ipHCIPMax;                                //****, Shared
	    public float[]ipHCIPTemp;                                 //****
	    public UInt16[]ipHSIPMax;                                //****, Shared
	    public float[]ipHSIPTemp;                                 //****
            public UInt16[]ipHAutoClaveMax;                          //****, Shared
	    public float[]fpHTTMInitialValue;                         //**** for M400 when sensor has converter
	    public float[]fpHACTInitialValue;                         //**** for M400 when sensor has converter

	    private static CUpdatePrinter m_Instance;
	    private String m_ExcelFileName;
	    private String m_HtmlFileName;

	    ///CUpdateConfigData, CUpdateBuffer and CUpdateEeprom are all global variables, which means they are all singleton
	    private CUpdateConfigData m_UpdateConfigData = CUpdateConfigData.GetInstance();
	    private CUpdateBuffer m_UpdateBuffer = CUpdateBuffer.GetInstance();
	    private CUpdateEeprom m_UpdateEeprom = CUpdateEeprom.GetInstance();
	    private Form1 m_form1;

        /// <summary>
        /// get/set value of m_ExcelFileName
        /// </summary>
	    public String ExcelFileName
	    {
		    get
		    {
			    return m_ExcelFileName;
		    }
		    set
		    {
			    m_ExcelFileName = value;
		    }
	    }

        /// <summary>
        /// get/set value of m_HtmlFileName
        /// </summary>
        public String HtmlFileName
	    {
		    get
		    {
			    return m_HtmlFileName;
		    }
		    set
		    {
			    m_HtmlFileName = value;
		    }
        }

        /// <summary>
        /// if m_Instance is null then create a new instance of type CUpdatePrinter and point m_Instance to it. Return m_Instance
        /// </summary>
        /// <returns></returns>
        public static CUpdatePrinter GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new CUpdatePrinter();
            }
            return m_Instance;
        }

        /// <summary>
        /// sets m_form1 to passed variable
        /// </summary>
        /// <param name="frmObj"></param>
        public void SetForm1Instance(Form1 frmObj)
        {
            m_form1 = frmObj;
        }

        /// <summary>
        /// tests the datatype of object and converts value to string accordingly
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>string e</returns>
        public String GetValueAsString(object obj)
        {
            Type type = obj.GetType();  // type now has the type
            String e = null;
            if (typeof(String) == type)
            {
                e = (String)(obj);
            }
            else if (typeof(Byte) == type)
            {
                e = ((Byte)(obj)).ToString();
            }
            else if (typeof(UInt16) == type)
            {
                e = ((UInt16)(obj)).ToString();
            }
            else if (typeof(UInt32) == type)
            {
                e = ((UInt32)(obj)).ToString();
            }
            else if (typeof(float) == type)
            {
                e = ((float)(obj)).ToString();
            }
            return e;
        }

        /// <summary>
        /// tests the datatype of the object and converts values and returns them as a collection of strings
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public String[] GetArrayValueAsString(object obj, out int length)
        {
            Type type = obj.GetType();  // type now has the type
            String[] e = null;
            if (typeof(String[]) == type)
            {
                e = (String[])(obj);
                length = e.Length;
            }
            else if (typeof(Byte[]) == type)
            {
                Byte[] temp = (Byte[])(obj);
                length = temp.Length;
                e = new String[length];
                for (int j = 0; j < length; j++)
                {
                    e[j] = temp[j].ToString();
                }
            }
            else if (typeof(UInt16[]) == type)
            {
                UInt16[] temp = (UInt16[])(obj);
                length = temp.Length;
                e = new String[length];
                for (int j = 0; j < length; j++)
                {
                    e[j] = temp[j].ToString();
                }
            }
            else if (typeof(UInt32[]) == type)
            {
                UInt32[] temp = (UInt32[])(obj);
                length = temp.Length;
                e = new String[length];
                for (int j = 0; j < length; j++)
                {
                    e[j] = temp[j].ToString();
                }
            }
            else if (typeof(float[]) == type)
            {
                float[] temp = (float[])(obj);
                length = temp.Length;
                e = new String[length];
                for (int j = 0; j < length; j++)
                {
                    e[j] = temp[j].ToString();
                }
            }
            else
            {
                length = 0;
            }
            return e;
        }

        /// <summary>
        /// converts byte values to string and returns them as collections of string
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="userIndex"></param>
        /// <returns></returns>
        public String[] GetFavMenuIDValAsString(Object obj, int userIndex)
        {
            String[] dataStr = new String[CUpdateEeprom.MAX_CONF_FAVITEM];
            Byte[] temp = (Byte[])(obj);

            for (int j = 0; j < CUpdateEeprom.MAX_CONF_FAVITEM; j++)
            {
                dataStr[j] = temp[userIndex * CUpdateEeprom.MAX_CONF_FAVITEM + j].ToString();
            }

            return dataStr;
        }

        /// <summary>
        /// converts bit array to string using GetBitArrayValAsString with a count of 2
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>string</returns>
        public String[] GetGenAlarmEvtAsString(Object obj)
        {
            Byte[] temp = (Byte[])(obj);
            return GetBitArrayValAsString( temp, 2 );
        }

        /// <summary>
        /// loop through passed in bit array and put bits into individual elements of a string
        /// </summary>
        /// <param name="bitArray"></param>
        /// <param name="count"></param>
        /// <returns>string e</returns>
        public String[] GetBitArrayValAsString( Byte[] bitArray, int count)
        {
            int length;
            int i = 0;
            Byte bitMask = 1;
            int loopCount = 0;
            int returnCount = 0;
            Byte tempByte;

            String[] e = new String[count*8];
            length = bitArray.Length;

            for (loopCount = 0; loopCount < length; loopCount++)
            {
                i = 0;
                bitMask = 1;
                while (i < 8)
                {
                    ///Accept value according to the settings files
                    if(returnCount == count*8)
                    {
                        // This break only leaves the inner loop; the outer loop keeps running but
                        // adds nothing once count*8 bits have been reached.
                        break;
                    }
                    tempByte = (Byte)(bitMask & bitArray[loopCount]);
			        if(tempByte!=0)
			        {
				        tempByte = 1;
			        }
			        e[returnCount] = tempByte.ToString();
                    bitMask <<= 1;
                    returnCount++;
                    i++;
			        
                }
            }
            return e;
        }

        /// <summary>
        /// loops through the bits of the user access value and puts each bit into an element of a string
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="userIndex"></param>
        /// <returns></returns>
        public String[] GetUserAccessValAsString(Object obj, int userIndex)
        {
            int j = 0;
            UInt32 userAccessMask = 1;
            int count = 0;
            UInt32 tempInt;

            string[] e = new string[22];

            UInt32[] temp = (UInt32[])(obj);

            int length = temp.Length;
            j = 0;
            userAccessMask = 1;

            while (j < 32)
            {
                if (count == 22)
                {
                    break;
                }
				
				tempInt = (userAccessMask & temp[userIndex]);
				if(tempInt!=0)
				{
				    tempInt = 1;
				}
				e[count] = tempInt.ToString();
                userAccessMask <<= 1;
				count++;
                j++;
            }

            return e;
        }

    }
}
