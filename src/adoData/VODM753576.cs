/*
 * Holds seven text values, a list of VODM039673 items and a fixed table of VODM640025 entries, and
 * looks entries up in that table. Every lookup scans the table from slot 0 and skips null slots.
 * An entry can be found by the value VmDetect.VODM155355 gives for it, or by its exact version
 * text plus product id. VODM796554 picks the best eligible entry by version and then by timestamp.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VODM586373;
using hg;

namespace FENNOZA
{
  public partial class VODM753576
  {
    /// <summary>
    /// The VODM474499 setter replaces this list object, so callers that kept the old reference no
    /// longer see changes made here.
    /// </summary>
    private List<VODM039673> items = new List<VODM039673>();

    /// <summary>
    /// The seven text fields start as empty strings, so their getters return "" rather than null
    /// until they are set.
    /// </summary>
    private string firstText = "";
    private string secondText = "";
    private string thirdText = "";
    private string fourthText = "";
    private string fifthText = "";
    private string sixthText = "";
    private string seventhText = "";

    /// <summary>
    /// There are sixteen slots, and each one stays null until it is filled.
    /// </summary>
    public VODM640025[] VODM381119 = new VODM640025[16];

    public string VODM649369
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.firstText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.firstText = value;
    }
    public string VODM576689
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.secondText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.secondText = value;
    }

    public string VODM405097
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.thirdText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.thirdText = value;
    }

    public string VODM401205
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.fourthText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.fourthText = value;
    }

    public string VODM074694
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.fifthText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.fifthText = value;
    }

    public string VODM956846
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.sixthText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.sixthText = value;
    }

    public string VODM327618
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.seventhText;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.seventhText = value;
    }

    public List<VODM039673> VODM474499
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.items;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => this.items = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VODM753576()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VODM640025 VODM796554()
    {
      Version version = new Version(0, 0, 0, 0);
      // num1 is written but never read.
      int num1 = -1;
      // The starting date is an early baseline. On equal versions, a parsed timestamp has to be
      // later than this to be chosen.
      DateTime dateTime = Convert.ToDateTime("1900-01-01");
      VODM640025 vodM640025 = null;
      for (int index = 0; index < this.VODM381119.Length; ++index)
      {
        VODM640025 versionInstance = this.VODM381119[index];
        // Only entries with VODM471824 equal to 1 and VODM034224 false can be chosen.
        if (versionInstance != null && versionInstance.VODM471824 == 1 && !versionInstance.VODM034224)
        {
          int num2 = versionInstance.VODM292478.CompareTo(version);
          if (num2 >= 0)
          {
            DateTime result;
            // If parsing fails, result is DateTime.MinValue, so an unparsable entry only wins when
            // its version is strictly higher.
            DateTime.TryParse(versionInstance.dt, out result);
            // A higher version wins whatever its date. For example, a later 3.0 entry with an
            // older timestamp replaces a 2.0 entry. Equal versions fall back to the later
            // timestamp.
            if (num2 > 0 || dateTime < result)
            {
              num1 = num2;
              version = versionInstance.VODM292478;
              dateTime = result;
              vodM640025 = versionInstance;
            }
          }
        }
      }
      return vodM640025;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VODM640025 VODM008946(string strHash)
    {
      // A null or empty hash returns null without scanning the table.
      if (!string.IsNullOrEmpty(strHash))
      {
        for (int index = 0; index < this.VODM381119.Length; ++index)
        {
          VODM640025 versionInstance = this.VODM381119[index];
          if (versionInstance != null && VmDetect.VODM155355(versionInstance).Equals(strHash))
            return versionInstance;
        }
      }
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string VODM004841() => VmDetect.VODM042264(this.VODM616411(this.VODM649369));

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VODM640025 VODM935294(string strVersion, int nProductId)
    {
      if (!string.IsNullOrEmpty(strVersion))
      {
        for (int index = 0; index < this.VODM381119.Length; ++index)
        {
          VODM640025 versionInstance = this.VODM381119[index];
          // Version.ToString prints only the components the version was built with, so "1.2"
          // matches a two-part version but not 1.2.0.0.
          if (versionInstance != null && versionInstance.VODM292478.ToString().Equals(strVersion) && versionInstance.VODM531184 == nProductId)
            return versionInstance;
        }
      }
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public List<VODM640025> VODM499427()
    {
      List<VODM640025> vodM640025List = new List<VODM640025>();
      // The array is a public field and can be reassigned, so it is checked for null before the
      // scan.
      if (this.VODM381119 != null)
      {
        for (int index = 0; index < this.VODM381119.Length; ++index)
        {
          if (this.VODM381119[index] != null)
            vodM640025List.Add(this.VODM381119[index]);
        }
      }
      return vodM640025List;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public VODM968885.VODM980895 VODM361782(string strBridetraExceptId)
    {
      // The argument is ignored, and the same member is returned on every call.
      return VODM968885.VODM980895.sdOCQtLFSk;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void VODM941771()
    {
    }
  }

  public struct VODM255057
  {
    /// <summary>
    /// The two nint fields are pointer-sized. C# structs default to sequential layout, so fields
    /// sit in memory in their declared order.
    /// </summary>
    public nint dwData;
    public int cbData;
    public nint lpData;
  }
}
