/*
 * Shared constants, enumerations and one output delegate for the tester platform. They cover step
 * numbering, number bases and unit factors, and counter, oscilloscope, DMM and switch defaults.
 * They also cover device, status and result kinds, load-board addressing, and UI grid and log
 * column sets. The file holds only declarations and no logic, and every value is a compile-time
 * constant copied into the code that uses it, so changing one means rebuilding each assembly that
 * refers to it. Several enums carry meaning in their numeric values, such as hardware-unit block
 * bases and pin groups, so member order and explicit values must be kept.
 */
using System;

namespace CpTesterPlatform.CpCommon
{
    public static class ClsDefineGlobalConstStepNumber
    {
        /// <summary>
        /// STEP_FIRST and STEP_CONTROL_BLOCK_START share 1, and STEP_ACTUAL_START and
        /// STEP_CONTROL_BLOCK_END share 1000, so comparing numbers alone cannot tell these pairs
        /// apart.
        /// </summary>
        public const int STEP_FIRST = 1;
        public const int STEP_ACTUAL_START = 1000;
        public const int STEP_CONTROL_BLOCK_START = 1;
        public const int STEP_CONTROL_BLOCK_END = 1000;
        /// <summary>
        /// -1 lies below every step constant above, all of which are at least 1, so it cannot be
        /// mistaken for a step number.
        /// </summary>
        public const int ERROR_RETURN_NUM = -1;
    }
    public static class ClsDefineGlobalConstantcs
    {
        /// <summary>
        /// Radix values of the kind Convert.ToInt32(string, int) and Convert.ToString(int, int)
        /// accept; for example Convert.ToInt32("1F", HEXA) gives 31 and Convert.ToString(5, BINA)
        /// gives "101".
        /// </summary>
        public const int HEXA = 16;
        public const int OCTA = 8;
        public const int BINA = 2;

        /// <summary>
        /// Count of distinct byte values, not the largest one: a byte spans 0 to BYTE_MAX - 1, that
        /// is 0 to 255.
        /// </summary>
        public const int BYTE_MAX = 256;

        /// <summary>
        /// Scale factors from base units: 0.25 s times CONV_MILLI_VALUE is 250 ms, and times
        /// CONV_MICRO_VALUE is 250000 µs.
        /// </summary>
        public const int CONV_MILLI_VALUE = 1000;
        public const int CONV_MICRO_VALUE = 1000000;
    }

    public static class CpTesterConstantcs
    {
        public const string NAME = "CPTester";
        public const string DATE = "1607";//year and month
        public const string NUMBER = "01";
    }

    public static class ClsDefineConunterConstants
    {
        public const int COUNTER_SAMPLERATE_MS = 100000;
        public const int COUNTER_SAMPLERATE_US = 10000000;
        public const int COUNTER_DIVIDE_VALUE_FOR_MS = 10;
        public const int COUNTER_DIVIDE_VALUE_FOR_US = 100;
        /// <summary>
        /// Same magnitude as CONV_MICRO_VALUE.
        /// </summary>
        public const int COUNTER_DIVIDE_VALUE_FOR_TIME_TO_USEC = 1000000;

        public const int OSILLO_RECORD_LENGTH = 100000;
        public const int OSILLO_REFERENCE_POSITION = 0;
        public const int OSILLO_DEFAULT_V_OFFSET = 0;
        public const int OSILLO_DEFAULT_RECORD_VALUE = 1;
        /// <summary>
        /// At this length, 500 fetches of 200 samples cover one 100000-sample OSILLO_RECORD_LENGTH
        /// record, and 50 cover the 10000-sample external-trigger record.
        /// </summary>
        public const int OSILLO_FETCH_SAMPLE_LEN = 200; 

        public const int OSILLO_SAMPLERATE_FOR_EXTTRG = 10000000;
        public const int OSILLO_RECORD_LENGTH_FOR_EXTTRG = 10000;

        /// <summary>
        /// The float literal 500f converts to double exactly, so this constant equals 500.0.
        /// </summary>
        public const double OSILLO_MAXIMUM_VERTICALRANGE = 500f;
    }

    public static class ClsDefineSwitchConstants
    {
        public const string ROW_BUS_NAME = "ab";
        public const string SWITCH_CARD_NAME = "card";
        public const string COL_NAME = "c";
        public const string ROW_NAME = "r";
        public const int SWITCH_PRECISION_TIME = 100;

    }

    public static class ClsDefineGlobalConstMath
    {
        public const int MATH_ROUND_DIGIT = 3;
    }

    public static class ClsDefineDMMConstants
    {
        public const int VERTICAL_RANGE_OFFSET = 2;
        public const int SAMPLE_RATE_OFFSET = 100000;
        public const int DEFAULT_PROBE_ATTEN = 10;
        public const int MAX_SAMPLES_PER_READING = 100000;
        /// <summary>
        /// -1 is below zero, so it cannot equal any non-negative index or count such as those
        /// bounded by MAX_SAMPLES_PER_READING.
        /// </summary>
        public const int DMM_NO_TRIGGER_POINT = -1;

        /// <summary>
        /// 4.5f is exactly representable, so the stored double is exactly 4.5.
        /// </summary>
        public const double DEFAULT_DMM_RESOLUTION = 4.5f;
        public const double DEFAULT_DMM_X_RANGE = 3f;

        /// <summary>
        /// -123456.0f is exact in float, so the double holds exactly -123456.0 and equality tests
        /// against it behave as with a double literal.
        /// </summary>
        public const double DEFAULT_DMM_MEASURED_VALUE = -123456.0f;
        public const int DEFAULT_DMM_ROUND_OFF_DIGIT = 3;
    }

    public static class ClsDefineTriggerTypeConstans
    {
        public const int EXT_TRIGGER_CHANNEL = 1;
        public const int EXT_TRIGGER_SAMPLECOUNT = 10;

        public const string INTERNAL_TRIGGER = "I";
        public const string EMPTY_TRIGGER = "-";
    }

    public static class ClsDefineWaveFormConstants
    {
        public const double DEFAULT_DUTY = 50d;
        public const int SAMPLES_PER_BUFFER = 50;
    }

    public enum CpCANDriverType
    {
        H,
        C
    }

    public enum CpCANProtocol
    {
        CW2000,
    }

    public enum CpInstFGNType
    {
        FGN_16,
        FGN_17,
        FGN_18,
    }

    public enum CpInstDCType
    {
        /// <summary>
        /// NONE is 0, so an unset CpInstDCType reads as NONE.
        /// </summary>
        NONE,
        DCI_FAMILY,
        DCV_FAMILY,
    }

    public enum CpCANPropertiesAttr
    {
        CAN_T_SEND,
        CAN_T_READ,
        CAN_DRIVER,
        BAUDRATE,
        CAN_TAST,
        CAN_WIDER,

        NA_ARCHITEKTUR,
    }

    public enum CpCounterAttribute
    {
        Frequency,
        PulseWidth
    }

    public enum CpDefineEnumDebugPrintLogLevel
    {
        /// <summary>
        /// Values run NONE 0, FATAL 1, DEBUG 2, INFO 3, LAST 4; LAST equals the number of members
        /// before it.
        /// </summary>
        NONE,
        FATAL,
        DEBUG,
        INFO,
        LAST,
    }

    public enum CpDeviceType
    {
        /// <summary>
        /// SWITCHBLOCK is 0, so default(CpDeviceType) is SWITCHBLOCK rather than NONE, which is
        /// last at 36.
        /// </summary>
        SWITCHBLOCK,
        RELAYMATRIX,
        DMM,
        SCOPE,
        SMU,
        POWER_SUPPLY,
        RESISTOR,
        FGN,
        COUNTER, 
        COUNTER_INPUT,
        RELAY,
        LOAD,
        KAM,
        LCRMETER,
        LVDT,
        LASERMARKER,
        MOTION,
        ANALOG_INPUT,
        TRIGGER_IO,
        DIGITAL_IO,
        ICController,
        TORQUE_METER,
        LAMBDA_CHANNEL,
        PRESSURE_CONTROLLER,
        LEAK_TESTER,
        DATABASE,
        UNICOM,
        CAN,
        GPIB,
        RS232,
        DAQ_CONTROLLER,
        PLC,
        NETWORKUDP,
        NETWORKTCPIP,
        LAMBDA_TETSER,
        CP_SERVER,
        NONE
    }
    public enum CpSpecDimensionType
    {
        STR,
        DEZ
    }
    public enum CpCommDeviceType
    {
        CAN,
        NETWORKUDP,
        NETWORKTCPIP,
        GPIB,
        RS232,
        PLC,
        DAQ_CONTROLLER,
        LAMBDA_TETSER,
        CP_SERVER
    }
    public enum CpInstSwitchType
    {
        MK_SWITCH,
        SK_SWITCH,
        SK_DEMUX
    }
    public enum CpInstSchalterRowName
    {
        /// <summary>
        /// Row values count down as ROW_n = 8 - n, so SCHALTER_ROW_2 casts to 6; NONE is 0 and is
        /// the default.
        /// </summary>
        NONE = 0, SCHALTER_ROW_1 = 7, SCHALTER_ROW_2 = 6, SCHALTER_ROW_3 = 5, SCHALTER_ROW_4 = 4
    }

    public enum CpInstSmuType
    {
        POWER_1,
        POWER_2
    }

    public enum CpDefineEnumAdtMuxType
    {
        NONE,
        MK,
        SK,
    }

    public enum CpInstLoadValue
    {
        /// <summary>
        /// L0 to L17 take 0 to 17 implicitly, so default(CpInstLoadValue) is L0, not NONE; the
        /// explicit values leave gaps, and a cast from an unlisted integer still succeeds, which
        /// Enum.IsDefined can detect.
        /// </summary>
        L0,
        L1,
        L2,
        L3,
        L4,
        L5,
        L6,
        L7,
        L8,
        L9,
        L10,
        L11,
        L12,
        L13,
        L14,
        L15,
        L16,
        L17,
        UB = 50,
        ON = 88,
        OFF = 99,

        REG_01 = 101, //Shunt 0.1ohm
        REG_1 = 102, //Shunt 1ohm
        REG_10 = 103, //Shunt 10ohm
        REG_100 = 104, //Shunt 100ohm
        REG_1000 = 105, //Shunt 1000ohm

        /// <summary>
        /// 0xFF is 255, the largest value a byte holds.
        /// </summary>
        NONE = 0xFF
    }

    public enum CpInstLoadConnectPortName
    {
        NONE,
        Port_01,
        Port_02,
        Port_03,
        Port_04,
        Port_05,
        Port_06,
        Port_07,
        Port_08,
        Port_09
    }

    public enum CpInstLoadConnectPinName
    {
        /// <summary>
        /// The high nibble marks the pin group and the low nibble the position: b pins are 0x00 to
        /// 0x08, d pins 0x10 to 0x19, z pins 0x20 to 0x28. Declaration order, not pin number, sets
        /// each value, so b16 is 7 and b30 is 8, while d16 is 0x18 and d32 is 0x19.
        /// </summary>
        b00,
        b18,
        b20,
        b22,
        b24,
        b26,
        b28,
        b16,
        b30,

        d00 = 0x10,
        d18,
        d20,
        d22,
        d24,
        d26,
        d28,
        d30,
        d16,
        d32,

        z00 = 0x20,
        z18,
        z20,
        z22,
        z24,
        z26,
        z28,
        z16,
        z32,

        /// <summary>
        /// UB and MASSE continue after z32 as 0x29 and 0x2A, so a high-nibble test places them in
        /// the z range.
        /// </summary>
        UB,
        MASSE
    }

    public enum CpInstRelayMode
    {
        NONE,
        DMM,
        SCOPE
    }

    public enum CpInstLoadHardwareUnit
    {
        /// <summary>
        /// Each family starts a block at a multiple of 0x100, so value &gt;&gt; 8 gives the family
        /// (K1 0, K2 1, KS 2, MS 3, HS 4, U_KON 5, NONE 8) and the low byte gives the position; for
        /// example K2_LAST_105 is 0x102. The largest block, MS, ends at 0x324, so no block runs
        /// into the next.
        /// </summary>
        K1_LAST = 0x00,
        K1_LAST_103,
        K1_LAST_105,
        K1_LAST_106,
        K1_LAST_109,
        K1_LAST_206,
        K1_LAST_209,
        K1_LAST_603,
        K1_LAST_605,
        K1_LAST_606,
        K1_LAST_609,
        K2_LAST = 0x100,
        K2_LAST_102,
        K2_LAST_105,
        K2_LAST_108,
        K2_LAST_113,
        K2_LAST_205,
        K2_LAST_208,
        K2_LAST_305,
        K2_LAST_308,
        K2_LAST_405,
        K2_LAST_408,
        K2_LAST_505,
        K2_LAST_508,
        K2_LAST_602,
        K2_LAST_605,
        K2_LAST_608,
        K2_LAST_613,
        KS_LAST = 0x200,
        KS_LAST_101,
        KS_LAST_104,
        KS_LAST_107,
        KS_LAST_110,
        KS_LAST_113,
        KS_LAST_204,
        KS_LAST_207,
        KS_LAST_304,
        KS_LAST_306,
        KS_LAST_307,
        KS_LAST_309,
        KS_LAST_404,
        KS_LAST_405,
        KS_LAST_406,
        KS_LAST_407,
        KS_LAST_409,
        KS_LAST_504,
        KS_LAST_506,
        KS_LAST_507,
        KS_LAST_509,
        KS_LAST_601,
        KS_LAST_604,
        KS_LAST_607,
        KS_LAST_610,
        KS_LAST_613,
        MS_LAST = 0x300,
        MS_LAST_110,
        MS_LAST_111,
        MS_LAST_112,
        MS_LAST_113,
        MS_LAST_114,
        MS_LAST_115,
        MS_LAST_210,
        MS_LAST_211,
        MS_LAST_212,
        MS_LAST_213,
        MS_LAST_214,
        MS_LAST_215,
        MS_LAST_310,
        MS_LAST_311,
        MS_LAST_312,
        MS_LAST_313,
        MS_LAST_314,
        MS_LAST_315,
        MS_LAST_410,
        MS_LAST_411,
        MS_LAST_412,
        MS_LAST_413,
        MS_LAST_414,
        MS_LAST_415,
        MS_LAST_510,
        MS_LAST_511,
        MS_LAST_512,
        MS_LAST_513,
        MS_LAST_514,
        MS_LAST_515,
        MS_LAST_610,
        MS_LAST_611,
        MS_LAST_612,
        MS_LAST_613,
        MS_LAST_614,
        MS_LAST_615,
        HS_LAST = 0x400,
        HS_LAST_117,
        HS_LAST_119,
        HS_LAST_121,
        HS_LAST_123,
        HS_LAST_217,
        HS_LAST_219,
        HS_LAST_221,
        HS_LAST_317,
        HS_LAST_319,
        HS_LAST_321,
        HS_LAST_323,
        HS_LAST_417,
        HS_LAST_419,
        HS_LAST_421,
        HS_LAST_423,
        HS_LAST_517,
        HS_LAST_519,
        HS_LAST_521,
        HS_LAST_523,
        HS_LAST_617,
        HS_LAST_619,
        HS_LAST_621,
        HS_LAST_623,
        HS_LAST_717,
        HS_LAST_719,
        HS_LAST_721,
        U_KON = 0x500,
        U_KON_UA4,
        U_KON_UB4,
        U_KON_UC4,
        U_KON_UD4,
        U_KON_UL4,
        SENSE_UB4,
        NONE = 0x800
    }
    public enum CpInstLoadBoardType
    {
        /// <summary>
        /// NONE is 0, so an unset board type reads as NONE.
        /// </summary>
        NONE = 0,
        KSM,
        MSM,
        HSM,
        DHSM_01,
        DHSM_02,
        DHSM_03,
        U_KON
    }
    public enum CpHwFenralorBoardType
    {
        /// <summary>
        /// NONE is last at 2, so default(CpHwFenralorBoardType) is LOAD.
        /// </summary>
        LOAD,
        KAM,
        NONE
    }
    public enum CpInstBoardDataType
    {
        NONE,
        LOAD_SET,
        LOAD_SHUNT,
        KAM_SET,
        KAM_SHUNT,
    }

    public enum CpInstBoardCommandType
    {
        NONE,
        DATA_SET,
        SHUNT_SET
    }

    public enum CpInstXNetCANMsg
    {
        TIME_STAMP,
        PAY_LOAD,
        IDENTIFIER,
        TYPE,
        EXTENDED,
        ECHO
    }

    public enum CpSystemDeviceType
    {
        SWITCH,
        DMM,
        SCOPE,
        POWER,
        RESISTOR,
        FGN,
        CAN,
        GPIB,
        COUNTER,
        RELAY,
        LOAD,
        KAM,
        NONE
    }

    public enum CpSystemStatus
    {
        READY,
        LOADING,
        PRE_TASK_RUN,
        RUN,
        POST_TASK_RUN,
        FINISH,
        OK,
        NG,
        PAUSE,
        NEXT_STEP,
        STOP,
        SKIP
    }

    public enum CpStationStatus
    {
        IDLE,
        PRE_RUN,
        PRE_FINISHED,
        MAIN_RUN,
        MAIN_FINISHED,
        POST_RUN,
        POST_FINISHED,
        POST_TERMINATE
    }

    public enum DVM_TYPE_ID
    {
        /// <summary>
        /// DVM_TYPE_ID and MESS_TYPE_ID list four members in the same order, so a cast maps DVM_03
        /// to DVM_03_MESS, both 2.
        /// </summary>
        DVM_01,
        DVM_02,
        DVM_03,
        DVM_04
    }
    public enum MESS_TYPE_ID
    {
        DVM_01_MESS,
        DVM_02_MESS,
        DVM_03_MESS,
        DVM_04_MESS
    }
    public enum POWER_TYPE
    {
        VOLTAGE,
        CURRENT
    }


    public enum TcEFList
    {
        e, f
    }
    public enum TcGate
    {
        H, R, S, T
    }
    public enum TcType
    {
        SIEH, MMXX, NONE
    }
    public enum TsActivate
    {
        DEACTIVATED,
        ACTIVATED
    }
    public enum TsResult
    {
        /// <summary>
        /// NG is 0, so an unassigned TsResult field reads as NG; OK is 1 and NONE is 4.
        /// </summary>
        NG,
        OK,
        SKIP,
        ERROR,
        NONE
    }

    public enum ControBlockProperty
    {
        CP_FU,
        LOAD,
        SCHALTER,
        VARIABLE,
        MUX,
        FGN,
        NONE,
    }

    public static class DPDefineTimeDimentValue
    {
        /// <summary>
        /// Multiplying a count by a factor gives seconds, so 250 * MSEC_VALUE is 0.25 s; 0.001 and
        /// 0.000001 have no exact binary form, so such products can differ in the last bits.
        /// </summary>
        public const double SEC_VALUE = 1.000d;
        public const double MSEC_VALUE = 0.001d;
        public const double USEC_VALUE = 0.000001d;
    }
    public static class DPDefineTimeTickValue
    {
        /// <summary>
        /// .NET DateTime and TimeSpan ticks are 100 ns, so TICK_SEC matches
        /// TimeSpan.TicksPerSecond, and 250 ms is 250 * TICK_MSEC = 2500000 ticks.
        /// </summary>
        public const long TICK_SEC = 10000000L;
        public const long TICK_MSEC = 10000L;
        public const long TICK_USEC = 10L;
    }

    public enum CpDefineTStepMacroType
    {
        NONE,
        ANL_MEASURE,
        CAN_CONTROL,
        DVM_04_MESS,
    }

    /// <summary>
    /// Optional defaults on a delegate apply at invocation through this delegate type, so
    /// handler("text") passes White and DEBUG to the target, whatever defaults the target method
    /// declares.
    /// </summary>
    public delegate void UEventHandlerOutput(string strMessage
        , ConsoleColor csColor = ConsoleColor.White
        , CpDefineEnumDebugPrintLogLevel logLevel = CpDefineEnumDebugPrintLogLevel.DEBUG);

    public enum UiCpDefineEnumAdtCols
    {
        MSL_UNIT,
        BP_ADRS,
        PIN_NAME
    }

    public enum UiCpDefineEnumMsgDirection
    {
        TX,
        RX
    }

    /// <summary>
    /// Members take 0 to 16 in order, so MSR is 10 and BRK is 16.
    /// </summary>
    public enum UiCpDefineEnumTsColumns
    {
        STEP,
        POSITION,
        VARIANT,
        GATES,
        MO,
        MP,
        RETURN,
        FUNCTION,
        PARAMETER,
        MIN,
        MSR,
        MAX,
        DIM,
        INF,
        RST,
        COMMENTS,
        BRK,
    }

    /// <summary>
    /// MSR, INF, RST and BRK repeat names from UiCpDefineEnumTsColumns but are 0 to 3 here instead
    /// of 10, 13, 14 and 16, so the two enums cannot be cast into one another.
    /// </summary>
    public enum UiCpDefineEnumTsUnboundColumns
    {
        MSR,
        INF,
        RST,
        BRK,
    }
    /// <summary>
    /// Twenty members numbered 0 to 19; ToString gives the member name, for example PART_ID.
    /// </summary>
    public enum UiCpDefineEnumTsCsvLogHeader
    {
        PART_ID,
        ST_TIME,
        DURATION,
        RESULT,
        ERROR_CODE,
        TESTER,
        WORK_POSITION,
        CHANNEL,
        CP_VERSION,
        PATH,
        HW_NUMBER,
        SW_NUMBER,
        CUSTOMER_NUMBER,
        PHASE,
        ENGINE,
        TYPE,
        TEMP,
        HUM,
        CONTROL,
        COMMENT
    }

    public enum UiCpDefineEnumGridViewLogRawData
    {
        NO,
        TIME,
        DATA
    }

    public enum UiCpDefineEnumGridViewTStepActionLog
    {
        STEP,
        POSITION,
        TYPE,
        FNC_NAME,
        ACTION,
        SPENT_TIME,
    }

    public enum UiCpDefineEnumGridViewTStepMeasuringLog
    {
        STEP,
        POSITION,
        MO,
        FNC_NAME,
        MIN,
        MEASURE,
        MAX,
        DIM,
        CHECK,
        SPENT_TIME,
        INFO
    }
    public enum UiCpDefineEnumGridViewTestStep
    {
        STEP,
        POSITION,
        FNC_NAME,
        MIN,
        MEASURE,
        MAX,
        DIM,
        SG,
        CHECK
    }

    /// <summary>
    /// TX 0 and RX 1 match UiCpDefineEnumMsgDirection and UiCpDefineEnumGPIBMsgOwnerType, so values
    /// agree across these enums.
    /// </summary>
    public enum UiCpDefineEnumCANMsgOwnerType
    {
        TX,
        RX,
    }

    public enum UiCpDefineEnumCANManualAssist
    {
        VARIABLE,
        VALUE,
    }

    public enum UiCpDefineEnumCANLoggerEnum
    {
        TIME_STAMP,
        TR,
        ID,
        LEN,
        PAYLOAD,
        HEX
    }
    public enum UiCpDefineEnumLOADLoggerEnum
    {
        TIME_STAMP,
        ID,
        CMD,
        TR,
        DATA
    }

    public enum UiCpDefineEnumGPIBLoggerEnum
    {
        TIME_STAMP, TR, DATA
    }

    public enum UiCpDefineEnumGPIBMsgOwnerType
    {
        TX,
        RX,
    }
}
