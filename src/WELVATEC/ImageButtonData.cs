/*
 * Holds an image button's media name, hash string, resource kind and raw bytes, with no logic
 * beyond the accessors.
 */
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
    public class ImageButtonData        
    {
        private String mediaName = "";
        private String hash = "";

        /// <summary>
        /// Default kept by the constructors that take no resource kind.
        /// </summary>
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

        public byte[] ImageBytes
        {
            get { return data; }
            set { data = value; }
        }

        public VODM039673 ResourceKind
        {
            get { return resource; }
            set { resource = value; }
        }

        public ImageButtonData()
        {
        }

        /// <summary>
        /// Sets a resource kind and leaves ImageBytes null.
        /// </summary>
        public ImageButtonData(string strMediaName, string strHash, VODM039673 wrs)
        {
            mediaName = strMediaName;
            hash = strHash;
            resource = wrs;
        }

        /// <summary>
        /// Sets the bytes and leaves ResourceKind at its default, VODM039673.VODM818029.
        /// </summary>
        public ImageButtonData(string strMediaName, string strHash, byte[] dbs)
        {
            mediaName = strMediaName;
            hash = strHash;
            data = dbs;
        }
    }
}
