// Stand-in for the obfuscator's runtime class sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk
// (outside code that cannot be had). Its static calls let the callers' static
// initialisers run.
namespace sudGnjR4vVC50YZvnmj
{
	internal static class T7thBFRicBYFelPOwRk
	{
		/// <summary>Runtime start-up; nothing to prepare here.</summary>
		public static void u8KAikGkDr2()
		{
		}

		/// <summary>
		/// The obfuscator's opaque check around a guarded initialiser; the key's bit 3
		/// carries the sense the call site expects (the guarded code runs at every site).
		/// </summary>
		public static bool IGEAgdn801Y(int key)
		{
			return (key & 8) != 0;
		}
	}
}
