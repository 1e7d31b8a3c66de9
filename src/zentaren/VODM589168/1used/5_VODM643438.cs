using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;


using MELVIZO.VODM642833;
using FENNOZA;
using VODM545729;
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
