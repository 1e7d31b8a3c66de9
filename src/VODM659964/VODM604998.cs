using System;
using System.Windows.Forms;
using FENNOZA;

namespace VODM659964
{
    public delegate void VODM604998(object sender, VODM456951 e);
    public delegate void VODM808547(object sender, VODM456951 e);
    public delegate void VODM748865(object sender, VODM456951 e);
    public delegate void VODM415140(object sender, VODM456951 e);
    public delegate void VODM091179(object sender, VODM456951 e);
    public delegate void VODM778577(object sender, EventArgs e);
    public delegate void VODM648658(object sender, EventArgs e);
    public delegate void VODM362150(object sender, EventArgs e);
    public delegate void VODM675013(object sender, EventArgs e);
    public delegate void VODM770456(object sender, EventArgs e);
    public delegate void VODM677571(object sender, EventArgs e);
    public delegate void VODM677201(object sender, EventArgs e);
    public delegate void VODM787556(object sender, LinkClickedEventArgs e);
    public delegate void VODM803796(object sender, ref TwoValueEventArgs e);
    public delegate void VODM592582(object sender, ref VODM456951 e);

    /// <summary>
    /// Tool groups of the review container
    /// </summary>
    public enum VODM466696
    {
        Mode,
        Question,
        Subtitle,
        Note,
    }

    /// <summary>
    /// A review document: keeps which tool groups of the container are shown
    /// </summary>
    public class VODM158409
    {
        public readonly GroupVisibility VODM706964 = new GroupVisibility();

        public class GroupVisibility
        {
            private readonly System.Collections.Generic.Dictionary<VODM466696, bool> visible = new System.Collections.Generic.Dictionary<VODM466696, bool>();

            public bool VODM091056(VODM466696 group)
            {
                bool b;
                return !visible.TryGetValue(group, out b) || b;
            }

            public void VODM626373(VODM466696 group, bool bVisible)
            {
                visible[group] = bVisible;
            }
        }
    }

    /// <summary>
    /// Busy indicator around a long step: wait cursor from begin to end
    /// </summary>
    public class VODM718066
    {
        private Cursor previous;

        private int step;

        public void VODM598264()
        {
            previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void VODM257800(int nStep)
        {
            step = nStep;
        }

        public void VODM918146()
        {
            Cursor.Current = previous ?? Cursors.Default;
        }
    }

    /// <summary>
    /// Labels of the review control's log lines
    /// </summary>
    public static class VODM177385
    {
        public const string VODM742364 = "Save settings";
        public const string VODM606672 = "Load settings";
    }

    /// <summary>
    /// Review settings, kept in the file "LorroVel.Settings"
    /// </summary>
    public class Settings
    {
        public static Settings StudyInstance = new Settings();

        // 重复点击的时间阈值 (毫秒)
        public int VODM238543 = 500;
    }

    /// <summary>
    /// Saves and loads the review settings as XML
    /// </summary>
    public static class VODM428701
    {
        public static string FileName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DALDEVIA.Globals.VODM059293[3]);

        public static Settings SettingsInstance { get { return Settings.StudyInstance; } }

        public static void VODM457236(Settings settings)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(FileName))
                serializer.Serialize(writer, settings);
        }

        public static void VODM894635(Settings settings)
        {
            if (!System.IO.File.Exists(FileName))
                return;
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
            Settings loaded;
            using (System.IO.StreamReader reader = new System.IO.StreamReader(FileName))
                loaded = (Settings)serializer.Deserialize(reader);
            settings.VODM238543 = loaded.VODM238543;
        }
    }
}
