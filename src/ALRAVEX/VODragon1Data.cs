/*
 * Declares VODM621405, a subclass of VODM338973.VODM117384 with two parameterless methods that do
 * nothing, and VODM383600, which adds many typed properties, two nested classes, three static
 * factories and two overrides. Every getter returns a fixed value: true, 0, null,
 * default(DateTime), or DateTime.Now in one nested property. Every setter and void method has an
 * empty body, and every factory returns null. So nothing a setter receives is kept, and the order
 * of calls has no effect. Each method and accessor carries MethodImplOptions.NoInlining, so the
 * JIT keeps each as a separate call rather than folding its constant into the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ALRAVEX
{
    /// <summary>
    /// Both methods below take no arguments and return without doing anything, so calling them in
    /// any order changes no state; everything else comes from VODM338973.VODM117384.
    /// </summary>
    public class VODM621405 : VODM338973.VODM117384
    {
        /// <summary>
        /// The explicit return ends the method at once, so it behaves exactly like an empty body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM759335()
        {
            return;
        }
        /// <summary>
        /// Empty body: a caller that expects something to be refreshed after this call sees every
        /// value exactly as it was before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM411393()
        {
        } //成绩更新  
    }

    /// <summary>
    /// Derives from VODM621405, so the two no-op methods above are members here too; VODM854096 and
    /// VODM384763 further down override virtual or abstract members coming from
    /// VODM338973.VODM117384 or its chain.
    /// </summary>
    public class VODM383600 : VODM621405
    {//完全内部用，不会公开提取，可用任何属性
        /// <summary>
        /// Read-only, with no setter, and the getter returns null; concatenating it contributes
        /// nothing, while calling a method on it throws NullReferenceException.
        /// </summary>
        public string VODM490870//批次
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        private VODM867377 m_data;
        /// <summary>
        /// This and the next five read-only flags each return true unconditionally, so any branch
        /// that tests them always takes the true path.
        /// </summary>
        public bool VODM430969
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }//作图区数据
        public bool VODM835825
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }//输出图区数据
        public bool VODM458063
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }//作图表格数据
        public bool VODM031715
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }//输出表格数据
        public bool VODM345135
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }//成绩查阅所用的特殊装配展现
        public bool VODM810785
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }//需要的时候返回类
        /// <summary>
        /// Read-only and returns null on every call, so dereferencing the result throws
        /// NullReferenceException.
        /// </summary>
        public VODM867377 VODM752445
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Takes nothing, returns nothing and has an empty body, so calling it changes no state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM323705()
        {
        }
        /// <summary>
        /// Returns true whatever values the properties were given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM990616()
        {
            return true;
        }
        /// <summary>
        /// The int properties from here through VODM576089 share one pattern: the setter body is
        /// empty and the getter returns 0, so writing 90 and then reading back yields 0, not 90.
        /// </summary>
        public int VODM252685//优
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM056996//差
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }//及格
        public int VODM875052
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }//不及格
        public int VODM503210
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }//满分：设置方式不同
        public int VODM215023//CUFAS专用
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM679596 //自动批卷的满分值
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM155845 //满分特殊编制
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM146805
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Because the getter always returns 0, any switch or comparison on this value takes the
        /// branch for 0, whatever was assigned before.
        /// </summary>
        public int VODM153691 //主观选做还是主观必做
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// A count read from here is always 0, so a loop bounded by it runs zero times.
        /// </summary>
        public int VODM385031 //主观选做数量
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Same pattern again: assigning any int, negative or int.MaxValue, leaves the getter at 0,
        /// so no overflow or range check is ever reached.
        /// </summary>
        public int VODM967507
{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM794204
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM541828
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM052105
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM517592
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM348786
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM709839
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM663140
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM593127
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM674754
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM479355
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM806955
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM808386
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public int VODM576089
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// The DateTime properties from here through VODM627413 return default(DateTime), which
        /// equals DateTime.MinValue with Ticks of 0, and their setters discard the value, so an
        /// assigned time is never read back.
        /// </summary>
        public System.DateTime VODM896386
        { //起始时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Subtracting two of these getters, for example VODM856134 - VODM896386, always yields
        /// TimeSpan.Zero because both sides are default(DateTime).
        /// </summary>
        public System.DateTime VODM856134
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM093463
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM411458
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM022536
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM770568
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM385662
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM038495
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public System.DateTime VODM627413
        { //结束时间
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.DateTime);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// The string properties from here through VODM829239 return null and ignore assignments,
        /// so string.IsNullOrEmpty on any of them is always true.
        /// </summary>
        public string VODM424790
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM491906
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM833347
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM730605
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM345955
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM578039
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM078766
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM638997
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM139068
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM294129
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM685172
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM714717
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM832046
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM708967
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        public string VODM829239
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Returns null regardless of what was assigned, so reading .Length on the result throws
        /// NullReferenceException.
        /// </summary>
        public byte[] VODM920019
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Behaves like VODM920019: any byte array assigned here is not kept, and the getter
        /// returns null.
        /// </summary>
        public byte[] VODM387350//题选单元的大字符
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        /// <summary>
        /// Nested class pairing an int with a DateTime; its constructors ignore their arguments and
        /// its int property always reads 0, so an instance built with (120, t) still reports 0 for
        /// VODM507324.
        /// </summary>
        public class VODM655526
        {
            private int m_nAccmulateElapsed;
            private DateTime m_dtStart;
            public int VODM507324
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return 0;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }
            /// <summary>
            /// Returns DateTime.Now at each read rather than a stored value, so two reads a moment
            /// apart differ, and a value assigned through the setter is never returned.
            /// </summary>
            public DateTime VODM056955
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return DateTime.Now;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }
            /// <summary>
            /// Leaves both private fields at their defaults, 0 and default(DateTime).
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VODM655526() { }
            /// <summary>
            /// Accepts an elapsed count and a start time but assigns neither to the fields, so the
            /// instance ends up identical to one from the parameterless constructor.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VODM655526(int nAccmulateElapsed, DateTime dtStart) { }
        }

                //重要的过程在Vo_DB_OperatorLF的外部函数里
        public class VODM278883
        {
            /// <summary>
            /// Four public string fields with no initializers, so each starts as null in a new
            /// instance; no method of this class assigns them.
            /// </summary>
            public string VODM780469;
            public string VODM042164;
            public string VODM339209;
            public string VODM658972;
            /// <summary>
            /// Starts null because neither the field initializer nor the constructor creates a
            /// list, so a caller must assign a list before calling Add on it.
            /// </summary>
            public System.Collections.Generic.List<VODM383600.VODM655526> VODM321116;
            /// <summary>
            /// Receives one string and does nothing with it; the string fields above keep their
            /// values.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void VODM331714(string VODM784842)
            {
            }

            /// <summary>
            /// Returns null without reading any of the fields above.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string VODM465183()
            {
                return null;
            }

            /// <summary>
            /// Returns null for any elapsed count and start time.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string VODM657968(int nAccmulateElapsed, DateTime dtStart)
            {
                return null;
            }
            /// <summary>
            /// Overload taking a VODM655526 instance; returns null, also when sri is null, because
            /// the parameter is never dereferenced.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public string VODM657968(VODM383600.VODM655526 sri)
            {
                return null;
            } //tiled flat title
            /// <summary>
            /// Creates an instance with every field at its default: all four strings and the list
            /// are null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public VODM278883() { }
        }//工时考评记录类：提交给OA、ERP(KPI)
        /// <summary>
        /// Static factory taking six arguments; it returns null for all inputs, so each caller must
        /// null-check the result before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM383600 VODM043038(int nType, string strUash, string strTash, bool bCoordinate, string strName, string strForcePathNoName)
        {
            return null;
        }//读盘数据
        /// <summary>
        /// Static factory with four mrlCSD arguments plus two strings; returns null for every
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM383600 VODM501320(string strGash, VODD728257.VODM681693.FENNOZA.mrlCSD nLink0, VODD728257.VODM681693.FENNOZA.mrlCSD nLink1, VODD728257.VODM681693.FENNOZA.mrlCSD nLink2, VODD728257.VODM681693.FENNOZA.mrlCSD nLink3, string strName, string strPath)
        {
            return null;
        }//新建数据
        //加密探头中的学习数据新建
        //掌上学习的video信息的新建
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static VODM383600 VODM567428(int nShowAsPath, int nType, int nAuthority, bool bSystem, bool bTestStatus, string strGash, string strUash, string strTash, string strForcePathNoName, string strName, string strQuestion, string strAnswer)
        {
            // Like the two factories above, this twelve-argument version returns null, so none of
            // the three static factories produces a VODM383600.
            return null;
        }//新建数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PostProcess()
        {
        }
        /// <summary>
        /// Accepts an elapsed count and a start time but neither stores them nor builds a
        /// VODM655526 from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void VODM976084(int nAccmulateElapsed, DateTime dtStart)
        {

        }
        /// <summary>
        /// Overrides a base method returning List&lt;string&gt; and returns null rather than an
        /// empty list, so a foreach over the result throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Collections.Generic.List<string> VODM854096()
        {
            return null;
        }
        /// <summary>
        /// Same as VODM854096 but for List&lt;object&gt;: the result is null, not an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Collections.Generic.List<object> VODM384763()
        {
            return null;
        }//572
        /// <summary>
        /// Returns 0 for any type name, including null, since the argument is never read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VODM771608(string strTypeName)
        {
            
            return 0;
        }//572
        /// <summary>
        /// Returns null, so concatenating its result adds nothing and calling a method on it
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string VODM942343()
        {
            return null;
        }//CommentSmart 301
        /// <summary>
        /// From here to VODM737045, each of the ten parameterless bool methods returns true, so
        /// combining them with &amp;&amp; also yields true and short-circuiting never stops early.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM964760()
        {
            return true;
        }//CommentSmart 302
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM295544()
        {
            return true;
        }//CommentSmart 303
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM796171()
        {
            return true;
        }//CommentSmart 304
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM025783()
        {
            return true;
        }//CommentSmart 305
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM141213()
        {
            return true;
        }//CommentSmart 306
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM758052()
        {
            return true;
        }//CommentSmart 307
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM437770()
        {
            return true;
        }//CommentSmart 308
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM153208()
        {
            return true;
        }//CommentSmart 309
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM316763()
        {
            return true;
        }//CommentSmart 310
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM737045()
        {
            return true;
        }
    }
}
