/*
 * Wraps one raw adapter configuration field in a typed holder. The base stores the string
 * unchanged, and each subclass only marks which field it holds, so an MSL unit, a backplane
 * address and a pin name cannot be swapped where a specific type is expected.
 */
using System;

namespace CpTesterPlatform.CpCommon
{
    public class CpAdtBase
    {
        public string RawString { get; private set; } = String.Empty;

        public CpAdtBase(string strCnfRaw)
        {
            RawString = strCnfRaw;
        }
    }


    public class CpAdtMslUnit : CpAdtBase
    {
        public CpAdtMslUnit(string strCnfRaw):base(strCnfRaw)
        {            
        }
    }


    public class CpAdtBackPlaneAddress : CpAdtBase
    {
        public CpAdtBackPlaneAddress(string strCnfRaw):base(strCnfRaw)
        {            
        }
    }

    public class CpAdtPinName : CpAdtBase
    {

        public CpAdtPinName(string strCnfRaw):base(strCnfRaw)
        {            
        }
    }
}
