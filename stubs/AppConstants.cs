// Stand-in for the host program's constants.
namespace Com.HP.App.AppConstants
{
    public class IHWEPConstants_Fields
    {
        public const string GlobalStringsPropertiesFile = "GlobalStrings.properties";
    }

    public class IAssembly_Errors
    {
        public const int FrameworkUI_ErrorVer = 1;
    }

    public class IFrameworkUI_ErrorConstants
    {
        public const int Non_Error_Event = 0;
    }
}
