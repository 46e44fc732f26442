// Stand-in for a third-party print component that no registry serves: it only joins its container.
using System.ComponentModel;

namespace TMGDevelopment.Windows.Forms
{
    public class PrintForm : Component
    {
        public PrintForm(IContainer container)
        {
            container.Add(this);
        }
    }
}
