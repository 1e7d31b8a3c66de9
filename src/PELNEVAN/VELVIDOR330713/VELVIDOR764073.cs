/*
 * Loads images and cursors from this assembly's embedded resources and computes image sizes and
 * placement. Lookup goes through GetResourceStream, which matches a manifest resource name by
 * suffix. LoadImage decodes the match as an Image; LoadCursor builds a Cursor and falls back to
 * the default cursor when nothing matches or the data cannot be parsed. ScaleImage and
 * GetImageRectangle are separate geometry helpers that keep the aspect ratio.
 */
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
            //资源中的光标...LoadCursorFromFile是user32(Windows), 此处从流读取, 读不出时用默认光标
            using (Stream stream = CanLoadResources() ? GetResourceStream(cursorResourceName) : null)
            {
                if (stream == null)
                {
                    return Cursors.Default;
                }
                try
                {
                    return new Cursor(stream);
                }
                catch (Exception)
                {
                    return Cursors.Default;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image LoadImage(string resourceName)
        {
            // Returns null when no resource name ends with resourceName.
            return CanLoadResources() ? GetEmbeddedImage(resourceName) : null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image ScaleImage(Image originalImage, int imageHeight)
        {
            //按高度等比缩放
            if (originalImage == null || originalImage.Height == imageHeight)
            {
                // The same instance comes back, not a copy, when the input is null or already the
                // requested height, so the result is not always a new bitmap the caller owns.
                return originalImage;
            }
            // Width scales by the same ratio as height, using integer math: 64×48 scaled to height
            // 24 gives 64 * 24 / 48 = 32. Math.Max keeps very narrow images at least one pixel
            // wide; 1×100 scaled to height 10 would otherwise give 0.
            int nWidth = Math.Max(1, originalImage.Width * imageHeight / originalImage.Height);
            Bitmap bitmap = new Bitmap(nWidth, imageHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(originalImage, new Rectangle(0, 0, nWidth, imageHeight));
            }
            return bitmap;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool CanLoadResources()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Rectangle GetImageRectangle(Image image, Rectangle targetArea, bool strechToFit)
        {
            //居中...放不下或要求拉伸时按比例缩放到目标区域
            Size size = image.Size;
            if (strechToFit || size.Width > targetArea.Width || size.Height > targetArea.Height)
            {
                // The smaller ratio makes both sides fit. A 200×100 image in a 100×100 area gives
                // min(0.5, 1.0) = 0.5, so it becomes 100×50 and is centered 25 pixels down. When
                // strechToFit is true, smaller images are enlarged the same way.
                float fScale = Math.Min(targetArea.Width / (float)size.Width, targetArea.Height / (float)size.Height);
                size = new Size((int)(size.Width * fScale), (int)(size.Height * fScale));
            }
            return new Rectangle(targetArea.X + (targetArea.Width - size.Width) / 2, targetArea.Y + (targetArea.Height - size.Height) / 2, size.Width, size.Height);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Image GetEmbeddedImage(string name)
        {
            Stream stream = GetResourceStream(name);
            // The stream is not disposed here, because GDI+ needs a stream to stay open for the
            // lifetime of an Image created from it.
            return (stream == null) ? null : Image.FromStream(stream);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Stream GetResourceStream(string name)
        {
            //程序集中以该名称结尾的资源
            System.Reflection.Assembly assembly = typeof(ResourceHelper).Assembly;
            // The first resource whose name ends with name, ignoring case, is returned, so the
            // order of GetManifestResourceNames decides among several matches. A short name such
            // as "a.png" also matches "data.png".
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (resource.EndsWith(name, StringComparison.OrdinalIgnoreCase))
                {
                    return assembly.GetManifestResourceStream(resource);
                }
            }
            return null;
        }

        static ResourceHelper()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
        }
    }
}
