using System;
using System.Collections.Generic;
using VODM545729;

namespace ELBERIX.VODM677654
{
    /// <summary>
    /// An item of the table of contents: the topic entry and its place in the list
    /// </summary>
    public class VODM988796
    {
        public VODM988796(LinkInfo entry, int index)
        {
            this.Entry = entry;
            this.Index = index;
        }

        public LinkInfo Entry { get; private set; }

        public int Index { get; private set; }
    }

    /// <summary>
    /// Table of contents items
    /// </summary>
    public class VODM270899 : List<LinkInfo>
    {
    }

    /// <summary>
    /// Filter of the table of contents: keeps the entries whose text holds the filter text
    /// </summary>
    public class VODM560245
    {
        private string text;

        public VODM560245(string text)
        {
            this.text = text;
        }

        public bool IsMatch(LinkInfo entry)
        {
            return string.IsNullOrEmpty(text) || (entry.VODM260381 ?? string.Empty).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }

    /// <summary>
    /// Default settings of the navigator's header
    /// </summary>
    public class VODM043733
    {
        public string VODM355994 = "Contents";
        public System.Drawing.Font VODM504003 = System.Drawing.SystemFonts.CaptionFont;
        public System.Drawing.Color VODM769560 = System.Drawing.SystemColors.ActiveCaptionText;
        public System.Drawing.Color VODM538687 = System.Drawing.SystemColors.ActiveCaption;
        public System.Drawing.Image VODM539314 = null;
        public System.Windows.Forms.ContextMenuStrip VODM264558 = null;
        public System.Windows.Forms.ContextMenuStrip VODM795349 = null;
        public string VODM080514 = "Sort";
        public string VODM805990 = "Filter";
        public bool VODM599246 = false;
        public bool VODM557962 = false;
        public bool VODM968473 = false;
        public int VODM587845 = 0;
        public string VODM774555 = null;
        public string VODM402990 = null;
        public System.Drawing.Font VODM338944 = null;
    }

    /// <summary>
    /// Usage trace of the navigator and the product version
    /// </summary>
    public static class VODM296626
    {
        public static string VODM020965 { get { return System.Windows.Forms.Application.ProductVersion; } }

        public class VODM058348
        {
            public static readonly VODM058348 VODM110417 = new VODM058348();

            public void VODM437452(string eventName)
            {
                System.Diagnostics.Trace.WriteLine(eventName, "Usage");
            }
        }
    }
}
