// Stand-in for the host program's AppUtilities: a dynamic XML task is answered from the device's
// entry of the task's name, as the device's XML answer.
using System.Xml;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.HPXML;

namespace Com.HP.App.HPAppTools
{
    public class AppUtilities
    {
        private const int NoAnswerError = 1001;
        private const int BadAnswerError = 1002;

        /// <summary>
        /// The device's answer for the task, with the XML declaration that a device's answer has,
        /// and errorMsg null; null with errorMsg a decimal error number where there is no answer
        /// or it is not XML.
        /// </summary>
        public static HPXmlDocument GetDynamicXML(ClientDevice device, string taskName, int index, out string errorMsg)
        {
            string answer = device[taskName] as string;
            errorMsg = null;
            if (answer == null)
            {
                errorMsg = NoAnswerError.ToString();
                return null;
            }
            HPXmlDocument xml = new HPXmlDocument();
            try
            {
                xml.LoadXml(answer);
            }
            catch (XmlException)
            {
                errorMsg = BadAnswerError.ToString();
                return null;
            }
            if (!(xml.FirstChild is XmlDeclaration))
                xml.InsertBefore(xml.CreateXmlDeclaration("1.0", "utf-8", null), xml.DocumentElement);
            return xml;
        }
    }
}
