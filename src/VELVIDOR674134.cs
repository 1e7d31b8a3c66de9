/*
 * Carries the value before and after a change, for any type T, as event data. Both values are
 * fixed by the constructor.
 */
using System;

namespace IXVOZO
{
    public class OldNewEventArgs<T> : EventArgs
    {
        private T oldValue;
        private T newValue;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OldNewEventArgs(T oldValue, T newValue)
        {
            // The constructor makes no comparison, so both values may be equal or both null.
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public T OldValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return oldValue;
            }
            // Protected, so only a derived class can replace a value after construction; outside
            // code can only read it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set
            {
                oldValue = value;
            }
        }

        public T NewValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return newValue;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set
            {
                newValue = value;
            }
        }
    }
}
