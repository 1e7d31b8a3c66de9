namespace MELVIZO.VODM861179
{
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using MELVIZO.VODM550879;
    using MELVIZO.GARTEDEX;

    public class VODM481890
    {
        private bool isActive;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM369951 VODM557872(VODM366663 feedbackStyle, VODM389418 ff, System.Drawing.Point offset)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM369951 VODM557872(VODM366663 feedbackStyle, Control callingControl, VODM511261 wc, System.Drawing.Point offset)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM369951 VODM557872(VODM366663 feedbackStyle, Control callingControl, VODM153846 c, VODM511261 wc, System.Drawing.Point offset)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void VODM859370()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool VODM973790(MouseEventArgs e)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool OnMouseUp(MouseEventArgs e)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void VODM761451(MouseEventArgs e)
        {
        }

        public bool VODM121787
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM481890()
        {
        }
    }
}
