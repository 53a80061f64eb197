using CpTesterPlatform.CpCommon.Interfaces;

namespace CpTesterPlatform.CpCommon
{
    /// <summary>
    /// What the application form and CptApplication both offer.
    /// </summary>
    public interface ICpApplication : IFormApplication, IHelpProvider, IIconHolder
    {
    }
}
