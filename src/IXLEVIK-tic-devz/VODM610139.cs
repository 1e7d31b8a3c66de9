/*
 * Defines an abstract base that keeps the manager passed to its constructor and exposes it through
 * VODM134533. It also declares an empty virtual VODM162986 and an abstract VODM860303 that answers
 * for a mouse position and hot zone. VODM323882 derives from it; both of its overrides do nothing,
 * and its VODM860303 returns null.
 */
namespace MELVIZO.VODM861179
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using MELVIZO.GARTEDEX;

    public abstract class VODM610139 : VODM834748
    {
        /// <summary>
        /// Assigned only in the constructor; the class offers no setter for it.
        /// </summary>
        private VODM440381 manager;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM610139(VODM440381 manager)
        {
            this.manager = manager;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void VODM162986()
        {
        }

        /// <summary>
        /// suppress is passed by reference so an implementation can change the caller's flag as
        /// well as return a result.
        /// </summary>
        public abstract VODM861849 VODM860303(System.Drawing.Point mousePos, VODM861849 hotZone, ref bool suppress);
        public VODM440381 VODM134533
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.manager;
            }
        }
    }

    public class VODM323882 : VODM610139
    {
        private int index;
        private VODM786173 firstArea;
        private VODM786173 secondArea;
        private VODM786173 thirdArea;
        private VODM786173 fourthArea;
        private VODM542619 firstItem;
        private bool firstFlag;
        private VODM542619 secondItem;
        private VODM542619 thirdItem;
        private VODM542619 fourthItem;
        private Rectangle bounds;
        private bool secondFlag;
        private FENNOZA.VODM092455 savedValue;

        public VODM323882(VODM440381 manager) : base(manager)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VODM162986()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override VODM861849 VODM860303(System.Drawing.Point mousePos, VODM861849 hotZone, ref bool suppress)
        {
            // Returns null for every input and leaves suppress as the caller passed it.
            return null;
        }
    }
}
