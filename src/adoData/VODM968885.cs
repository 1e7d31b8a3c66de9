namespace VODM586373
{
    public class VODM968885
    {
        /// <summary>
        /// 例外项的类别(VODM753576.VODM361782)
        /// </summary>
        public enum VODM980895
        {
            sdOCQtLFSk
        }
    }
}
