/*
 * Computes a file's digest by streaming it through a HashAlgorithm in fixed-size blocks, 65536
 * bytes unless changed. While it runs, a progress event reports bytes read against total size.
 * FileHasher does the reading and raises the events, and a Cancel flag that it checks after each
 * read can stop it. VELVIDOR896424 wraps one MD5-based FileHasher, runs it on a background thread
 * and forwards each progress event to its own event. A Windows Forms timer polls every 100 ms and
 * disposes itself once that thread has ended. All progress events run on the hashing thread, so
 * handlers that touch controls must marshal to the UI thread.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using VELVIDOR410142 = IXVOZO.VELVIDOR882675;

namespace IXVOZO.VELVIDOR628668
{
    public class FileHashingProgressEventArgs : EventArgs
    {
        public long totalBytesRead;
        public long size;

        /// <summary>
        /// Bytes hashed so far; it equals TotalSize in the final event once the whole stream has
        /// been read.
        /// </summary>
        public long ProcessedSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return totalBytesRead;
            }
        }

        public long TotalSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return size;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileHashingProgressEventArgs(long totalBytesRead, long size)
        {
            this.totalBytesRead = totalBytesRead;
            this.size = size;
        }
    }

    public class FileHasher
    {
        public delegate void FileHashingProgressHandler(object sender, IXVOZO.VELVIDOR628668.FileHashingProgressEventArgs e);

        /// <summary>
        /// Set true only after a run completes; a cancelled run or one that throws leaves it false.
        /// </summary>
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
                fileHashingProgress += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                fileHashingProgress -= value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FileHasher(HashAlgorithm hashAlgorithm)
        {
            this.hashAlgorithm = hashAlgorithm;
            bufferSize = 65536;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ComputeHash(Stream stream)
        {
            // Hashes block by block; progress at most every 100 ms and at the end; Cancel() stops it with no hash.
            cancel = false;
            // Reset before reading, so a caller polling m_bFinish or Hash cannot see the previous
            // run's result while this run is in progress.
            m_bFinish = false;
            hash = null;
            // Resets the algorithm's internal state, so one instance can be reused for several
            // files without mixing their data.
            hashAlgorithm.Initialize();
            byte[] buffer = new byte[bufferSize];
            // Length is read once, so the stream must support it; a non-seekable stream throws
            // NotSupportedException here, before any hashing.
            long size = stream.Length, totalBytesRead = 0;
            int read;
            lastProgressTime = DateTime.Now;
            // Read returns the number of bytes actually read, so a short final block is hashed at
            // its true length, and 0 ends the loop.
            while ((read = stream.Read(buffer, 0, bufferSize)) > 0)
            {
                // Checked after a read and before that block is hashed; the method then returns
                // null with m_bFinish false and hash null, and the next run's Initialize clears
                // the partial state.
                if (cancel)
                    return null;
                // A null output buffer means only the digest state is updated and nothing is
                // copied out.
                hashAlgorithm.TransformBlock(buffer, 0, read, null, 0);
                totalBytesRead += read;
                // With 64 KiB blocks, a 10 MiB file takes 160 reads; if they all finish within 100
                // ms, no event fires inside the loop and only the final one is sent.
                if (fileHashingProgress != null && (DateTime.Now - lastProgressTime).TotalMilliseconds >= 100)
                {
                    lastProgressTime = DateTime.Now;
                    fileHashingProgress(this, new FileHashingProgressEventArgs(totalBytesRead, size));
                }
            }
            // A zero-length final transform completes the digest; Hash cannot be read before this
            // call.
            hashAlgorithm.TransformFinalBlock(buffer, 0, 0);
            hash = hashAlgorithm.Hash;
            m_bFinish = true;
            // The closing event is always raised on success; for an empty file the loop never runs
            // and it reports 0 of 0.
            if (fileHashingProgress != null)
                fileHashingProgress(this, new FileHashingProgressEventArgs(totalBytesRead, size));
            return hash;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ComputeHash0(Stream stream)
        {
            // In one call, without progress events.
            hash = hashAlgorithm.ComputeHash(stream);
            // This path neither resets nor checks the cancel flag, so Cancel has no effect on it.
            m_bFinish = true;
            return hash;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ComputeHash(string strFilePathName)
        {
            hash = null;
            m_bFinish = false;
            // FileShare.Read lets other readers open the file during hashing but refuses writers;
            // open errors such as a missing file propagate to the caller.
            using (FileStream stream = new FileStream(strFilePathName, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize))
                return ComputeHash(stream);
        }

        public int BufferSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return bufferSize;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Applies from the next run; with a value of 0 the Stream overload reads nothing
                // and returns the digest of empty input.
                bufferSize = value;
            }
        }

        public byte[] Hash
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return hash;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Cancel()
        {
            // Takes effect only at the next loop check, so at most one more block is read before
            // ComputeHash returns null.
            cancel = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            if (hash == null)
                return string.Empty;
            // BitConverter gives pairs such as "0A-1B", so an MD5 digest of 16 bytes becomes 32
            // uppercase hex characters once the dashes are removed.
            return BitConverter.ToString(hash).Replace("-", "");
        }
    }

    public partial class VELVIDOR896424
    {
        public static int VELVIDOR008032 = 5;
        public static int VELVIDOR052617 = 0;

        /// <summary>
        /// Created once in the constructor and shared by every run, so one run must end before
        /// another starts; otherwise both write the same hash and cancel fields.
        /// </summary>
        public FileHasher VELVIDOR416191;
        private string fileFullName;
        private Timer progressTimer;
        private System.Threading.Thread hashThread;
        private VELVIDOR896424.VELVIDOR820513 hashStatusChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VELVIDOR436073()
        {
            // Hashes the file on a worker thread; the timer stops when it is done. A file that cannot be read gives no hash.
            hashThread = new System.Threading.Thread(HashThreadProc);
            // A background thread does not keep the process alive, so closing the application can
            // end a run midway with no hash.
            hashThread.IsBackground = true;
            // This is the Windows Forms timer, so it ticks only on a thread that runs a message
            // loop, normally the one that created it.
            progressTimer = new Timer();
            progressTimer.Interval = 100;
            progressTimer.Tick += ProgressTimer_Tick;
            // The timer starts before the thread, so the first tick can never come before the run
            // has begun.
            progressTimer.Start();
            hashThread.Start();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void VELVIDOR436073(string strFileFullName)
        {
            // The path must be stored before the thread starts, because HashThreadProc reads it
            // from this field.
            fileFullName = strFileFullName;
            VELVIDOR436073();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ProgressTimer_Tick(object sender, EventArgs e)
        {
            // The timer only watches whether the thread is alive; once the thread has ended, the
            // first tick stops and disposes the timer, so it runs at most one interval beyond the
            // hashing.
            if (hashThread == null || !hashThread.IsAlive)
            {
                ((Timer)sender).Stop();
                ((Timer)sender).Dispose();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR896424()
        {
            // MD5 gives a 16-byte digest; the handler is attached here once, so each run reports
            // through the same subscription.
            VELVIDOR416191 = new FileHasher(MD5.Create());
            VELVIDOR416191.FileHashingProgress += OnFileHashingProgress;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VELVIDOR896424(string strFileFullName) : this()
        {
            fileFullName = strFileFullName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OnFileHashingProgress(object sender, IXVOZO.VELVIDOR628668.FileHashingProgressEventArgs e)
        {
            // Forwards the same event args unchanged, still on the hashing thread.
            OnHashStatusChanged(e);
        }

        public event VELVIDOR896424.VELVIDOR820513 VELVIDOR551420
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                hashStatusChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                hashStatusChanged -= value;
            }
        }

        protected virtual void OnHashStatusChanged(IXVOZO.VELVIDOR628668.FileHashingProgressEventArgs e)
        {
            if (hashStatusChanged != null)
                hashStatusChanged(this, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HashThreadProc()
        {
            try
            {
                // The digest is not kept here; read it from VELVIDOR416191.Hash once m_bFinish is
                // true.
                VELVIDOR416191.ComputeHash(fileFullName);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
