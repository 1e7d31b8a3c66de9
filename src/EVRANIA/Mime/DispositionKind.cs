using System;

namespace EVRANIA.Mime
{
	/// <summary>
	/// Disposition of a body part (RFC 2183): shown inline or kept as an attachment.
	/// </summary>
	[Serializable]
	public enum DispositionKind
	{
		Inline,
		Attachment
	}
}
