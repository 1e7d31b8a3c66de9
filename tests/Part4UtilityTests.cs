using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using IXVOZO.FENNOZA;
using IXVOZO.VELVIDOR367423;
using IXVOZO.VELVIDOR628668;
using Xunit;

namespace Tests
{
	public class Part4UtilityTests
	{
		[Fact]
		public void FileIsHashedOnWorkerThreadWithProgress()
		{
			string path = Path.GetTempFileName();
			try
			{
				byte[] data = new byte[3 << 20];
				new Random(4).NextBytes(data);
				File.WriteAllBytes(path, data);
				VELVIDOR896424 hashing = new VELVIDOR896424(path);
				ArrayList progress = new ArrayList();
				int thread = -1;
				hashing.VELVIDOR551420 += (s, e) => { lock (progress) progress.Add(e); thread = Thread.CurrentThread.ManagedThreadId; };
				hashing.VELVIDOR436073();
				for (int i = 0; i < 300 && !hashing.VELVIDOR416191.m_bFinish; i++)
				{
					Application.DoEvents();
					Thread.Sleep(20);
				}
				Assert.True(hashing.VELVIDOR416191.m_bFinish);
				Assert.Equal(BitConverter.ToString(MD5.Create().ComputeHash(data)).Replace("-", ""), hashing.VELVIDOR416191.ToString());
				Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, thread);
				FileHashingProgressEventArgs last = (FileHashingProgressEventArgs)progress[progress.Count - 1];
				Assert.Equal(data.Length, last.ProcessedSize);
				Assert.Equal(data.Length, last.TotalSize);

				// A file that is gone: the worker thread's body gives no hash and throws nothing (which would end the process).
				File.Delete(path);
				typeof(VELVIDOR896424).GetMethod("HashThreadProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hashing, null);
				Assert.False(hashing.VELVIDOR416191.m_bFinish);
				Assert.Equal("", hashing.VELVIDOR416191.ToString());
			}
			finally
			{
				File.Delete(path);
			}
		}

		/// <summary>A stream that reads slowly, so that hashing is still under way when progress is reported.</summary>
		class SlowStream : MemoryStream
		{
			public SlowStream() : base(new byte[200 * 1024]) {}

			public override int Read(byte[] buffer, int offset, int count)
			{
				Thread.Sleep(5);
				return base.Read(buffer, offset, count);
			}
		}

		[Fact]
		public void CancelledHashingGivesNoHash()
		{
			FileHasher hasher = new FileHasher(SHA1.Create());
			hasher.BufferSize = 1024;
			hasher.FileHashingProgress += (s, e) => hasher.Cancel();
			Assert.Null(hasher.ComputeHash(new SlowStream()));
			Assert.False(hasher.m_bFinish);
			Assert.Equal("", hasher.ToString());
		}

		class ReceiverForm : Form
		{
			public VELVIDOR590985 Messages = new VELVIDOR590985();

			protected override void WndProc(ref Message m)
			{
				if (Messages != null)
					Messages.DowWithWndProc(m);
				base.WndProc(ref m);
			}
		}

		[Fact]
		public void WindowMessagesReachTheTargetWindow()
		{
			using (ReceiverForm target = new ReceiverForm())
			{
				target.Text = "Part 4 receiver";
				target.Show();
				Application.DoEvents();
				WindowMessageEventArgs copied = null, command = null;
				target.Messages.VELVIDOR325041 += (s, e) => copied = e;
				target.Messages.VELVIDOR207888 += (s, e) => command = e;

				VELVIDOR590985 sender = new VELVIDOR590985();
				sender.m_hTargetWnd = target.Handle;
				sender.SendCopyData(new CopyDataMessage("open C:\\Help\\Book.chm – ä"), 7);
				sender.SendTargetMsg(0x0401, 5);

				Assert.Equal(7, copied.nMsgId);
				Assert.Equal("open C:\\Help\\Book.chm – ä", copied.wrs.strData);
				Assert.Equal(0x0401, command.nMsgId);
				Assert.Equal(5, command.nWpara);
			}
		}

		[Fact]
		public void FilterDllLookupDoesNotStopCallerWithoutKernel32()
		{
			MethodInfo getClassFactory = typeof(VELVIDOR590985).Assembly.GetType("ComInterop.ComHelper")
				.GetMethod("GetClassFactory", BindingFlags.Static | BindingFlags.NonPublic);
			Assert.Null(getClassFactory.Invoke(null, new object[] { "query.dll", Guid.NewGuid().ToString() }));
		}

		[Fact]
		public void MachineKeyChecksRefuseAMadeUpOrEmptyId()
		{
			Assert.False(IXVOZO.VELVIDOR882675.VELVIDOR387209("0123-4567-89AB-CDEF"));
			Assert.False(IXVOZO.VELVIDOR882675.VELVIDOR387209(""));
			Assert.False(IXVOZO.VELVIDOR882675.VELVIDOR540344());
		}
	}
}
