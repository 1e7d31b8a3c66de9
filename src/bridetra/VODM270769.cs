/*
 * Saves and restores docking layout entries as XML. Each class extends a restore base. Its write
 * method VODM807431 and its read method VODM859117 handle the base's elements first and then their
 * own in one fixed order, because the reader moves forward through the stream and must meet
 * elements in the order they were written. The full constructors capture state from live content,
 * and the parameterless ones build empty objects that a read then fills. VODM011546 passes
 * restoring work to the base implementation.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MELVIZO
{
    namespace VODM861179
    {
        /// <summary>
        /// Adds the best, next and previous zone affinities of a content item and a size ratio to
        /// the base restore content.
        /// </summary>
        public class CDnmRestoreZoneAffinity : CDnmRestoreContent
        {
            #region  Fields 
            private VODM103392 _bestAffinity = VODM103392.None;
            private VODM103392 _nextAffinity = VODM103392.None;
            private VODM103392 _previousAffinity = VODM103392.None;
            /// <summary>
            /// Neither constructor sets this, so it is written as 0 unless a prior VODM859117 call
            /// loaded a value.
            /// </summary>
            private decimal _sizeRatio = default(decimal);
            //====================================================================
            #endregion
            #region  Construction 
            public CDnmRestoreZoneAffinity() : base()
            {
            }
            public CDnmRestoreZoneAffinity(CDnmRestore child, VODM153846 content, VODM103392 best, VODM103392 next, VODM103392 previous) : base(child, content)
            {
                _bestAffinity = best;
                _nextAffinity = next;
                _previousAffinity = previous;
            }
            //====================================================================
            #endregion
            #region  File I/O 
            public override void VODM859117(System.Xml.XmlTextReader xmlIn, int formatVersion)
            {
                base.VODM859117(xmlIn, formatVersion);
                // Element order must match VODM807431: after the base elements come Best, Next,
                // Previous, then SizeRatio.
                _bestAffinity = DockingAbstract.VODM892601(xmlIn, "Best");
                _nextAffinity = DockingAbstract.VODM892601(xmlIn, "Next");
                _previousAffinity = DockingAbstract.VODM892601(xmlIn, "Previous");
                // The invariant culture fixes the decimal point, so text such as 0.5 written by
                // VODM807431 parses back to 0.5 even where the current culture uses a comma;
                // decimal.Parse throws FormatException if the element text is not a number.
                _sizeRatio = decimal.Parse(xmlIn.ReadElementString("SizeRatio"), System.Globalization.CultureInfo.InvariantCulture);
            }
            public override void VODM011546(VODM912271 z)
            {
                base.VODM011546(z);
            }
            public override void VODM807431(System.Xml.XmlTextWriter xmlOut)
            {
                base.VODM807431(xmlOut);
                // Written in the same order that VODM859117 reads them back.
                DockingAbstract.VODM516751(xmlOut, "Best", _bestAffinity);
                DockingAbstract.VODM516751(xmlOut, "Next", _nextAffinity);
                DockingAbstract.VODM516751(xmlOut, "Previous", _previousAffinity);
                // Uses the invariant culture so the text matches what VODM859117 parses.
                xmlOut.WriteElementString("SizeRatio", _sizeRatio.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            //====================================================================
            #endregion
        }

        /// <summary>
        /// Content state for floating affinity
        ///   <remarks>Differs from base by also storing layout positions as state</remarks>
        /// </summary>
        public class CDnmRestoreContentFloatingAffinity : CDnmRestoreContentState
        {
            #region  Fields 
            private VODM103392 _bestAffinity = VODM103392.None;
            private VODM103392 _associateAffinity = VODM103392.None;
            /// <summary>
            /// Taken from the content at construction, or from XML on load; with null content they
            /// stay at 0,0 and 0 by 0.
            /// </summary>
            private Point _location;
            private Size _size;
            //====================================================================
            #endregion
            #region  Construction 
            /// <summary>
            ///   Construct an object for use in <see cref="VODM859117"/>
            /// </summary>
            public CDnmRestoreContentFloatingAffinity() : base()
            {
            }
            /// <summary>
            /// Construct content with associated restore and state information
            /// </summary>
            /// <param name="child">Child object from which restore derived</param>
            /// <param name="state">DockingState from parent</param>
            /// <param name="content">DockableForm or other content</param>
            /// <param name="best">Best ZoneAffinity for content</param>
            /// <param name="associates">Associated ZoneAffinities at best location</param>
            public CDnmRestoreContentFloatingAffinity(CDnmRestore child, CDnmDockingState state, VODM153846 content, VODM103392 best, VODM103392 associates) : base(child, state, content)
            {
                _bestAffinity = best;
                _associateAffinity = associates;
                // Null content is accepted: the base still receives child and state and the
                // affinities are kept, but location and size keep their defaults.
                if (content != null)
                {
                    _location = content.DisplayLocation;
                    _size = content.FloatingSize;
                }
            }
            //====================================================================
            #endregion
            #region  File I/O 
            /// <summary>
            ///   Analyze xml input and write values into status variables
            /// </summary>
            /// <param name="xmlIn">Input source</param>
            /// <param name="formatVersion">Format version of stored resource file</param>
            public override void VODM859117(System.Xml.XmlTextReader xmlIn, int formatVersion)
            {
                base.VODM859117(xmlIn, formatVersion);
                // Reads in the order VODM807431 writes: Best, Associates, location, then size.
                _bestAffinity = DockingAbstract.VODM892601(xmlIn, "Best");
                _associateAffinity = DockingAbstract.VODM892601(xmlIn, "Associates");
                _location = DockingAbstract.VODM078203(xmlIn);
                _size = DockingAbstract.VODM092252(xmlIn);
            }
            /// <summary>
            ///   Invert backup of content to live instantiable objects
            /// </summary>
            /// <param name="dm">owner of docked content</param>
            public override void VODM011546(VODM440381 dm)
            {
                base.VODM011546(dm);
                // Second restore step: after the base has handled dm, the result of
                // dm._VODM920926() goes to the single-argument overload that matches its type.
                VODM011546(dm._VODM920926());
            }
            /// <summary>
            ///  Output content status into Xml stream
            /// </summary>
            /// <param name="xmlOut">open output stream</param>
            public override void VODM807431(System.Xml.XmlTextWriter xmlOut)
            {
                base.VODM807431(xmlOut);
                DockingAbstract.VODM516751(xmlOut, "Best", _bestAffinity);
                DockingAbstract.VODM516751(xmlOut, "Associates", _associateAffinity);
                // Location and size come last, after the two affinity elements, mirroring the read
                // order.
                DockingAbstract.VODM749991(xmlOut, _location);
                DockingAbstract.VODM773094(xmlOut, _size);
            }
            //====================================================================
            #endregion
        }
    }
}
