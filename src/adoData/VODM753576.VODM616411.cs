using System.Runtime.CompilerServices;

namespace FENNOZA
{
  public partial class VODM753576
  {
    /// <summary>
    /// 参与散列的文本...目录文本加其余各段文本
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string VODM616411(string strText)
    {
      return string.Join("|", strText, this.secondText, this.thirdText, this.fourthText, this.fifthText, this.sixthText, this.seventhText);
    }
  }
}
