/*
 * Wraps the ShowMessage dialog in static helpers that set the title, body and button style, show
 * it modally, dispose it, and return its result.
 */
using System.Windows.Forms;
using daltavik.Controls;
using daltavik.Utility;

namespace daltavik.client
{
    public static class MsgBox
    {
        public static class STYLE
        {
            /// <summary>
            /// Pass this as sType for a dialog with a single acknowledgement button.
            /// </summary>
            public const int InformationOnly = 1;
        }

        /// <summary>
        /// Blocks until the dialog closes, then returns its isYES flag.
        /// </summary>
        public static bool Show(string MessageTitle, string MessageBody, int sType)
        {
            ShowMessage sm = new ShowMessage();
            sm.MessageTitle = MessageTitle;
            sm.MessageBody = MessageBody;
            sm.MessageButton = sType;
            sm.ShowDialog();
            sm.Dispose();
            return sm.isYES;
        }
    }

    public static class MsgBoxQuXiao
    {
        /// <summary>
        /// Same modal flow as MsgBox.Show, but returns the dialog's MsgResult string instead of a
        /// yes/no flag.
        /// </summary>
        public static string QuXiaoShow(string MessageTitle, string MessageBody, int sType)
        {
            ShowMessage sm = new ShowMessage();
            sm.MessageTitle = MessageTitle;
            sm.MessageBody = MessageBody;
            sm.MessageButton = sType;
            sm.ShowDialog();
            sm.Dispose();
            return sm.MsgResult;
        }
    }
}
