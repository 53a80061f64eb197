/*
 * Shows modal OK-only message boxes, with an exclamation icon for warnings and an asterisk icon
 * for information. Each call blocks until the box is closed. Any exception from showing the box is
 * written through UtilTextMsgToConsole instead of propagating.
 */
using System;
using System.Windows.Forms;

namespace CpTesterPlatform.CpCommon
{
    public static class UtilTextMessageBox
    {
        public static void UIMessageBoxForWarning(string strTitle, string strMessage)
        {
            try
            {
                MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception e)
            {
                // Uses the default DEBUG level, so the error is printed only when PrintLogLevel
                // lets DEBUG messages through.
                UtilTextMessageEdits.UtilTextMsgToConsole(string.Format("UIMessageBoxForWarring ERROR:{0}", e.ToString()));
            }
        }

        public static void UIMessageBoxForInforming(string strTitle, string strMessage)
        {
            try
            {
                MessageBox.Show(strMessage, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception e)
            {
                UtilTextMessageEdits.UtilTextMsgToConsole(string.Format("UIMessageBoxForInforming ERROR:{0}", e.ToString()));
            }
        }
    }
}
