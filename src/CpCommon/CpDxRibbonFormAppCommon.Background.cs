using System;
using System.Threading.Tasks;

namespace CpCommon
{
    public partial class CpDxRibbonFormAppCommon
    {
        /// <summary>
        /// Runs the action on a pool thread. The form has no progress UI, so withProgressUI changes
        /// nothing.
        /// </summary>
        public void RunBackgroundAction(string actionName, Action action, bool withProgressUI)
        {
            logger.Info($"Running {actionName}");
            Task.Run(action);
        }
    }
}
