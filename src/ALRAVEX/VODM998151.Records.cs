using VODM338973;

namespace ALRAVEX
{
    // 数据访问类VODM998151读出的记录
    public class VODM818515 : VODM117384 { }
    public class VODM107669 : VODM117384 { }
    public class VODM140427 : VODM117384 { }
    public class VODM319131 : VODM117384 { }
    public class VODM488647 : VODM117384 { }
    public class VODM074980 : VODM117384 { }
    public class VODM544749 : VODM117384 { }
    public class VODM579073 : VODM117384 { }
    public class VODM386227 : VODM117384 { }
    public class VODM648791 : VODM117384 { }
    public class VODM383405 : VODM117384 { }
    public class VODM190110 : VODM117384 { }
    public class VODM763142 : VODM117384 { }
    public class VODM690405 : VODM117384 { }
    public class VODM926340 : VODM117384 { }
    public class VODM429927 : VODM117384 { }
    public class VODM260301 : VODM117384 { }
    public class VODM990267 : VODM117384 { }
    public class VODM346309 : VODM117384 { }
    public class VODM374624 : VODM117384 { }
    public class VODM459577 : VODM117384 { }
    public class VODM585715 : VODM117384 { }
    public class VODM197675 : VODM117384 { }
    public class VODM395491 : VODM117384 { }
    public class VODM261996 : VODM117384 { }
    public class VODM710543 : VODM117384 { }
    public class VODM535676 : VODM117384 { }
    public class VODM191823 : VODM117384 { }
}
