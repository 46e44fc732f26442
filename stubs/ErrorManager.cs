// Stand-in for the host program's ErrorManager: shows an error to the user and logs it.
using System.Windows.Forms;

namespace Com.HP.App.HPAppTools
{
    public class ErrorManager
    {
        public static void ShowAndLogError(int errorNumber, string modelName)
        {
            string message = "Error " + errorNumber + " on " + modelName;
            MessageBox.Show(message, modelName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            ErrorLog.WriteEvent(0, errorNumber, message);
        }
    }
}
