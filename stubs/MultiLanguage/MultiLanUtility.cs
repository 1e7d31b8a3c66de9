// Stand-in for the MultiLanguage localization library (outside code that cannot be had): no
// language pack is had here, so controls keep the texts they were designed with.
using System;
using System.Windows.Forms;

namespace MultiLanguage
{
    public class MultiLanUtility
    {
        public MultiLanUtility(Type formType)
        {
        }

        public void VODM855151(Control control)
        {
        }
    }
}
