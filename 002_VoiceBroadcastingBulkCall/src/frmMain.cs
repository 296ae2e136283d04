using System.Configuration;
using DevExpress.XtraEditors;

namespace VoiceBroadcastingBulkCall
{
    /// <summary>
    /// The suite's main window, of which this program needs only the signed-in client.
    /// </summary>
    public class frmMain : XtraForm
    {
        public static string ClientId = ConfigurationManager.AppSettings["ClientId"];
    }
}
