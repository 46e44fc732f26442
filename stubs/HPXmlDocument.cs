// Stand-in for the maker's XML assembly: its document is an XmlDocument.
using System.Xml;

namespace Com.HP.HPXML
{
    public class HPXmlDocument : XmlDocument
    {
    }
}
