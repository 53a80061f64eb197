/*
 * Collects the string constants used for test steps, adapter files, configuration and UI output,
 * and defines the control block records that test steps carry. ClsTsCtrBlockBase stores a device
 * ID, a pin name and a mode. The adapter variant adds an adapter configuration and a pin number,
 * while the variable variant adds nothing to the base.
 */
using System;

namespace CpTesterPlatform.CpCommon
{
    /// <summary>
    /// Test Sequence 에 사용하는 문자열 모음
    /// </summary>        
    public class ClsGlobalStringForTStep
    {
        // Common
        public const string CP_TS_PARM_ADAPTER_FILE      = "ADAPTERFILE";
        public const string CP_TS_PARM_DEFAULT_VARIABLE  = "&MEWE";
        /// <summary>
        /// UtilParmHndl.IsEmptyParameter treats this dash the same as an empty string.
        /// </summary>
        public const string CP_TS_PARM_EMPTY             = "-";
        public const string CP_TS_PARM_DELAY             = "WZ";
        /// <summary>
        /// This is the first character of CP_TS_PARM_DEFAULT_VARIABLE, so a prefix test against
        /// this value also matches that one.
        /// </summary>
        public const string CP_TS_PARM_VARIABLE          = "&";
        public const string CP_TS_PARM_UB_VOLTAGE        = "UB";

        // CSharp_API::UB
        public const string CP_TS_PARM_UB_IMAX           = "UB_IMAX";

        // CSharp_API::IQ
        public const string CP_TS_PARM_IQ_UMAX           = "IQ_UMAX";

        // CSharp_API::Math
        public const string CP_TS_PARM_MATH_LOG_10       = "LOG10";
        public const string CP_TS_PARM_MATH_LOG          = "LOG";
    }

    public class ClsGlobalStringForAdapterFile
    {
        public const string CP_ADT_STR_ANNOTATION_FLAG = "#";
        public const string CP_ADT_FILE_FLAG_START = ":ADAPTER-START";
        /// <summary>
        /// The end marker is spelled ADAPTER-ENDE, so comparisons should go through these constants
        /// rather than retyped strings.
        /// </summary>
        public const string CP_ADT_FILE_FLAG_END   = ":ADAPTER-ENDE";
    }

    public class ClsGlobalStringForCpConfiguration
    {
        public const string CP_CNF_FILE_NAME = "CPTester.cnf";
    }

    /// <summary>
    /// CSharp API::NameSpace 모음
    /// </summary>
    public class ClsGlobalStringForCCSAPIss
    {
        /// <summary>
        /// Ends with a dot, so a type name can be appended directly to form a qualified name.
        /// </summary>
        public const string CP_SYSTEM_CCS_APIS_NAMESPCE = "DXAppCPTester.CPSystem.CCSAPIs.";
    }

    public class ClsGlobalStringForUIDisplay
    {
        public const string CP_MODULE_PRINT = "PRINT MODULE NAME : ";
    }


    public class ClsTsCtrBlockBase
    {
        /// <summary>
        /// 상대적 장비의 ID를 가지는 필드 (Absolute or Relative)
        /// </summary>
        public string   CtrBlockRelDevID { get; set; } = String.Empty;
        public string   CtrBlockPinName  { get; set; } = String.Empty;

        /// <summary>
        /// 설비에 따라서 해당 속성은 Filed,Opc,Maintain 중 하나가 들어갈 수 있다.
        /// </summary>
        public string CtrBlockMode  { get; set; } = String.Empty;


        /// <summary>
        /// Stores the three strings as given; null arguments replace the empty-string defaults.
        /// </summary>
        public ClsTsCtrBlockBase(string strCtrBlockRelDevID, string strCtrBlockPinName, string strCtrBlockMode)
        {
            CtrBlockPinName     = strCtrBlockPinName;
            CtrBlockRelDevID    = strCtrBlockRelDevID;
            CtrBlockMode        = strCtrBlockMode;
        }
    }

    public class ClsTsCtrBlockWithAdapter : ClsTsCtrBlockBase
    {
        /// <summary>
        /// Typed as the base, so it can hold any adapter entry; its getPinName returns null unless
        /// the instance is a CpAdtCnf or a subclass of it.
        /// </summary>
        public CpAdtCnfBase AdtCnf { get; set; }
        public string SgPinNum { get; set; } = String.Empty;

        public ClsTsCtrBlockWithAdapter(string strCtrBlockRelDevID, string strCtrBlockPinName, string strCtrBlockMode, CpAdtCnfBase adtCnf, string strSgPinNum) :
            base(strCtrBlockRelDevID, strCtrBlockPinName, strCtrBlockMode)
        {
            SgPinNum = strSgPinNum;
            AdtCnf    = adtCnf;
        }
    }

    public class ClsTsCtrBlockWithVariable : ClsTsCtrBlockBase
    {
        public ClsTsCtrBlockWithVariable(string strCtrBlockRelDevID, string strCtrBlockPinName, string strCtrBlockMode) : base(strCtrBlockRelDevID, strCtrBlockPinName, strCtrBlockMode)
        {

        }
    }
}
