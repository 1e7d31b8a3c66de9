// Stand-in for the obfuscator's helper class Hv59Iv6SrfEYjVdiSqQ.mtIcNC6HGBHqgoD7DnJ
// (outside code that cannot be had); ALRAVEX.VODM998151 only creates one.
namespace Hv59Iv6SrfEYjVdiSqQ
{
	internal class mtIcNC6HGBHqgoD7DnJ
	{
	}
}
