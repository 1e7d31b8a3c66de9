/*
 * Class deriving from VODM117384 whose two parameterless methods do nothing when called.
 */
using VODM338973;
using ALRAVEX;

namespace ALRAVEX
{
    public class VODM576914 :
        VODM117384
    {
        public void VODM759335() { }
        public void VODM411393() { }
    }
}
