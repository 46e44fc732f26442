// Stand-in for the host program's PageType: a page of the device's views.
namespace Com.HP.App.DMBaseObjects
{
    public class PageType
    {
        public PageType(string name, string passwordPage)
        {
            Name = name;
            PasswordPage = passwordPage;
        }

        public string Name { get; }

        /// <summary>
        /// Null where the page needs no password, else the title of the login page that asks for
        /// the device's password.
        /// </summary>
        public string PasswordPage { get; }
    }
}
