// Stand-in for the host program's ClientDevice: the device as the host knows it, with a
// model name, a friendly name and named entries (the view processor, the password and the
// device's answers to dynamic XML tasks, stored under the task's name).
using System.Collections;

namespace Com.HP.App.HPToolkit.HPDevice
{
    public class ClientDevice
    {
        private readonly Hashtable _entries = new Hashtable();

        public ClientDevice(string modelName, string friendlyName)
        {
            ModelName = modelName;
            FriendlyName = friendlyName;
        }

        public string ModelName { get; }

        public string FriendlyName { get; }

        /// <summary>The entry of that name, null for a missing one.</summary>
        public object this[string name]
        {
            get { return _entries[name]; }
            set { _entries[name] = value; }
        }
    }
}
