namespace DALDEVIA
{
    public class VODM990560
    {
        public string strSource;    // 源程文件
        public byte[] dbs;          // 源程文件 file.dbs

        /// <summary>
        /// Leaves both fields null. The other constructor stores the given array reference rather
        /// than a copy.
        /// </summary>
        public VODM990560() { }
        public VODM990560(string strSource, byte[] dbs)
        {
            this.strSource = strSource;
            this.dbs = dbs;
        }
    }
}
