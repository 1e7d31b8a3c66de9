/*
 * Designer for a control that can be moved and shown on the design surface but gets no resize
 * handles, because SelectionRules leaves out every sizing flag. Property filtering is left
 * entirely to the base designer.
 */
using System.Collections;
using System.Windows.Forms.Design;

namespace hlLbxt6dhWjHdU1lGvA
{
    internal class FixedSizeControlDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                //只能移动, 不能改大小
                return SelectionRules.Moveable | SelectionRules.Visible;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void PreFilterProperties(IDictionary properties)
        {
            base.PreFilterProperties(properties);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FixedSizeControlDesigner()
        {
        }

        static FixedSizeControlDesigner()
        {
            global::sudGnjR4vVC50YZvnmj.T7thBFRicBYFelPOwRk.u8KAikGkDr2();
        }
    }
}
