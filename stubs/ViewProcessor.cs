// Stand-in for the host program's ViewProcessor: the device's strings, navigation tree and pages.
using System.Collections;
using System.Windows.Forms;
using Com.HP.App.DMBaseObjects;
using Com.HP.App.HPAppTools;

namespace Com.HP.App.HPToolkit
{
    public class ViewProcessor
    {
        private readonly Hashtable _pages = new Hashtable();

        public ViewProcessor(StringFactory stringFactory, TreeNode navigationItems)
        {
            StringFactory = stringFactory;
            NavigationItems = navigationItems;
        }

        public StringFactory StringFactory { get; }

        public TreeNode NavigationItems { get; }

        public void AddPage(PageType page)
        {
            _pages[page.Name] = page;
        }

        /// <summary>The added page of that name, null where none.</summary>
        public PageType GetPage(string name)
        {
            return (PageType)_pages[name];
        }
    }
}
