using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;

namespace PELNEVAN.VELVIDOR330713
{
    public static class ResourceHelper
    {
        [DllImport("User32.dll", CharSet = CharSet.Unicode, EntryPoint = "LoadCursorFromFileW")]
        public static extern IntPtr LoadCursorFromFile(string fileName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Cursor LoadCursor(string cursorResourceName)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image LoadImage(string resourceName)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image ScaleImage(Image originalImage, int imageHeight)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool CanLoadResources()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Rectangle GetImageRectangle(Image image, Rectangle targetArea, bool strechToFit)
        {
            return default(Rectangle);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Image GetEmbeddedImage(string name)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Stream GetResourceStream(string name)
        {
            return null;
        }

        static ResourceHelper()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
        }
    }
}
