/*
 * Builds adapter configuration entries from one semicolon-separated line. The base holds the MSL
 * unit and the control block kind, and its getPinName returns no pin. CpAdtCnf splits the line,
 * picks the MSL unit, backplane address and pin name by column index, and overrides getPinName to
 * return the pin. The mux and FGN subclasses pass their control block kind to the base; the mux
 * one also reads a type prefix and a three-digit column from the raw line.
 */
using System;

namespace CpTesterPlatform.CpCommon
{
    public class CpAdtCnfBase
    {
        public CpAdtMslUnit AdtMslUnit { get; set;}
        public ControBlockProperty CtrBlockProperty { get; set; } = ControBlockProperty.NONE;
       

        public CpAdtCnfBase(ControBlockProperty eCtrBlockProperty = ControBlockProperty.NONE)
        {
            CtrBlockProperty = eCtrBlockProperty;
        }

        public CpAdtCnfBase(CpAdtMslUnit adtMslUnit, ControBlockProperty eCtrBlockProperty = ControBlockProperty.NONE)
        {
            this.AdtMslUnit = adtMslUnit;
            CtrBlockProperty = eCtrBlockProperty;
        }

        /// <summary>
        /// Returns null here, so a caller holding a CpAdtCnfBase gets a pin only from subclasses
        /// that override this method.
        /// </summary>
        public virtual CpAdtPinName getPinName()
        {
            return null;
        }
    }
 
   
    public class CpAdtCnf : CpAdtCnfBase
    {
        public CpAdtBackPlaneAddress AdtBpAddress { get; set; }
        public CpAdtPinName AdtPinName { get; set; }
        public CpDefineEnumAdtMuxType AdtMuxType { get; set; } = CpDefineEnumAdtMuxType.NONE;


        public CpAdtCnf(string strCnfRaw, ControBlockProperty eCtrBlockProperty = ControBlockProperty.NONE) : base( eCtrBlockProperty)
        {
            try
            {      
                string[] strSplitStr = strCnfRaw.Split(';');

				// Checks only in debug builds that there is one field per column enum value; in
				// release builds a shorter line throws in the indexing below, and the catch
				// reports it.
				System.Diagnostics.Debug.Assert(strSplitStr.Length == System.Enum.GetValues(typeof(UiCpDefineEnumAdtCols)).Length);

                AdtMslUnit      = new CpAdtMslUnit(strSplitStr[(int)UiCpDefineEnumAdtCols.MSL_UNIT]);
                AdtBpAddress    = new CpAdtBackPlaneAddress(strSplitStr[(int)UiCpDefineEnumAdtCols.BP_ADRS]);
                AdtPinName      = new CpAdtPinName(strSplitStr[(int)UiCpDefineEnumAdtCols.PIN_NAME]);

               
            }
            catch (Exception e)
            {
                // A failed parse is only logged at FATAL level. The object is still constructed,
                // with only the properties that were set before the failure, possibly none.
                UtilTextMessageEdits.UtilTextMsgToConsole($"Failed to create an instance of the CpAdtCnf from the string {strCnfRaw}", ConsoleColor.Red, CpDefineEnumDebugPrintLogLevel.FATAL);
                UtilTextMessageEdits.UtilTextMsgToConsole($"\t- Reason : {e.ToString()}", ConsoleColor.White, CpDefineEnumDebugPrintLogLevel.FATAL);

            }
        }

        public override CpAdtPinName getPinName()
        {
            return AdtPinName;
        }
    }

    public class CpAdtMuxUnit : CpAdtCnf
    {
        public int MuxCol { get; set; } = -1;

        public CpAdtMuxUnit(string strCnfRaw) : base(strCnfRaw, ControBlockProperty.MUX)
        {            
            // MK is chosen only when the raw line starts with that name; any other line is taken
            // as SK without a further check.
            if(strCnfRaw.StartsWith(CpDefineEnumAdtMuxType.MK.ToString()))
            {
                AdtMuxType = CpDefineEnumAdtMuxType.MK;
            }
            else
            {
                AdtMuxType = CpDefineEnumAdtMuxType.SK;
            }

            // The column is the three characters right after the type prefix. For example,
            // "MK012..." gives a prefix length of 2, Substring(2,3) yields "012", and MuxCol
            // becomes 12. A short or non-numeric line throws here, outside the base constructor's
            // catch.
            MuxCol = Convert.ToInt32(strCnfRaw.Substring(AdtMuxType.ToString().Length, 3));
        }
    }

    public class CpAdtFgnUnit : CpAdtCnf
    {
        public CpAdtFgnUnit(string strCnfRaw) : base(strCnfRaw, ControBlockProperty.FGN)
        {       
        }
    }
}
