using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using VELVIDOR410142 = IXVOZO.VELVIDOR882675;

namespace IXVOZO.VELVIDOR628668
{
    public class VELVIDOR172291 : EventArgs
    {
        public long totalBytesRead;
        public long size;

        public long ProcessedSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0L;
            }
        }

        public long TotalSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0L;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR172291(long totalBytesRead, long size)
        {
        }
    }

    public class VELVIDOR315181
    {
        public delegate void FileHashingProgressHandler(object sender, IXVOZO.VELVIDOR628668.VELVIDOR172291 e);

        public bool m_bFinish;
        private DateTime lastProgressTime;
        protected HashAlgorithm hashAlgorithm;
        protected byte[] hash;
        protected bool cancel;
        protected int bufferSize;
        private FileHashingProgressHandler fileHashingProgress;

        public event FileHashingProgressHandler FileHashingProgress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR315181(HashAlgorithm hashAlgorithm)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ComputeHash(Stream stream)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ComputeHash0(Stream stream)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ComputeHash(string strFilePathName)
        {
            return null;
        }

        public int BufferSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public byte[] Hash
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Cancel()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }
    }

    public partial class VELVIDOR896424
    {
        public static int VELVIDOR008032 = 5;
        public static int VELVIDOR052617 = 0;

        public VELVIDOR315181 VELVIDOR416191;
        private string fileFullName;
        private Timer progressTimer;
        private System.Threading.Thread hashThread;
        private VELVIDOR896424.VELVIDOR820513 hashStatusChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VELVIDOR436073()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VELVIDOR436073(string strFileFullName)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ProgressTimer_Tick(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR896424()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR896424(string strFileFullName)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnFileHashingProgress(object sender, IXVOZO.VELVIDOR628668.VELVIDOR172291 e)
        {
        }

        public event VELVIDOR896424.VELVIDOR820513 VELVIDOR551420
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
            }
        }

        protected virtual void OnHashStatusChanged(IXVOZO.VELVIDOR628668.VELVIDOR172291 e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HashThreadProc()
        {
        }
    }
}
