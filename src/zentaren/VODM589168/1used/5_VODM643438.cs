using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;

using VODM3337.VODM2464;
using VODM3337.VODM3816;

using VODM773422.VODM548910;
using VODM773422.VODM669844;
using VODM773422.VODM654638;
using VODM023487.VODM420493;
using VODM023487.VODM827051;
using VODM023487.VODM909652.VODM535700;
using VODM023487.VODM891728;
using MELVIZO.VODM642833;
using VODM807416;
using VODM545724;
using VODM473162;
using VODM007356;
using FENNOZA;
using VODM545729;
using VODM023487.VODM557278;
using WELVATEC;


namespace WELVATEC
{
    //图像按钮
    public class VODM643438        
    {
        private String mediaName = "";
        private String hash = "";

        private VODM039673 resource = VODM039673.VODM818029;
        private Byte[] data = null;

        public string VODM305423
        {
            get { return mediaName; }
            set { mediaName = value; }
        }

        public string VODM981054
        {
            get { return hash; }
            set { hash = value; }
        }

        public byte[] VODM053878
        {
            get { return data; }
            set { data = value; }
        }

        public VODM039673 VODM439859
        {
            get { return resource; }
            set { resource = value; }
        }

        public VODM643438()
        {
        }

        public VODM643438(string strMediaName, string strHash, VODM039673 wrs)
        {
            mediaName = strMediaName;
            hash = strHash;
            resource = wrs;
        }

        public VODM643438(string strMediaName, string strHash, byte[] dbs)
        {
            mediaName = strMediaName;
            hash = strHash;
            data = dbs;
        }
    }
}
