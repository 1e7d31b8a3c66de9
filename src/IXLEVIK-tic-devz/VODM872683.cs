/*
 * Offers static factory overloads that pick a VODM369951 subclass from the feedback style and then
 * call Construct on it with the given context. A Control subclass also supplies mouse-related
 * virtual methods as defaults for derived types. Every overload passes false as Construct's first
 * argument and hands the offset through unchanged. The overloads differ in the VODM800522 value
 * and in what they pass for the remaining slots.
 */
namespace MELVIZO.VODM861179
{
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using MELVIZO.GARTEDEX;

    public class VODM481890 : Control
    {
        private bool isActive;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM369951 VODM557872(VODM366663 feedbackStyle, VODM389418 ff, System.Drawing.Point offset)
        {
            // ff is passed both as the calling control and in a later slot, with VODM989113 as the
            // kind.
            return Create(feedbackStyle).Construct(false, ff, VODM369951.VODM800522.VODM989113, null, null, ff, null, offset);
        }

        /// <summary>
        /// Squares and Register map to their own types; every other value, including undefined
        /// ones, falls back to VODM733412.
        /// </summary>
        private static VODM369951 Create(VODM366663 feedbackStyle)
        {
            switch (feedbackStyle)
            {
                case VODM366663.Squares: return new VODM897609();
                case VODM366663.Register: return new VODM555416();
                default: return new VODM733412();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM369951 VODM557872(VODM366663 feedbackStyle, Control callingControl, VODM511261 wc, System.Drawing.Point offset)
        {
            // When wc is null its VODM727277 is not read and null is passed instead, so a null wc
            // does not throw here.
            return Create(feedbackStyle).Construct(false, callingControl, VODM369951.VODM800522.VODM195310, null, wc, null, wc != null ? wc.VODM727277 : null, offset);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM369951 VODM557872(VODM366663 feedbackStyle, Control callingControl, VODM153846 c, VODM511261 wc, System.Drawing.Point offset)
        {
            // c is optional in the same way, since c.VODM440381 is read only when c is non-null,
            // while wc goes to the VODM800522 constructor as given.
            return Create(feedbackStyle).Construct(false, callingControl, new VODM369951.VODM800522(wc), c, wc, null, c != null ? c.VODM440381 : null, offset);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void VODM859370()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool VODM973790(MouseEventArgs e)
        {
            // The default answer is true; derived types override this to change it, as with
            // OnMouseUp.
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
