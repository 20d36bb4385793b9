/*
 * Walks a window of Len units across a total length, advancing Pos by one window at a time.
 */
namespace Miderel.Common
{
	using System.Runtime.CompilerServices;

	public struct AnchorExt
	{
		public uint Pos;
		public uint Len;
		/// <summary>
		/// Clamps Len to what remains: Pos 90, pLen 20, pTotal 100 gives Len 10 and End 100.
		/// </summary>
		public void Start(uint pTotal, uint pLen)
		{
			if ((this.Pos + pLen) < pTotal)
			{
				this.Len = pLen;
				return;
			}
			this.Len = pTotal - this.Pos;
			return;
		}
		public void Next()
		{
			this.Pos += this.Len;
			return;
		}
		public uint End
		{
			get
			{
				return (this.Pos + this.Len);
			}
		}
		public AnchorExt(uint pPos, uint pLen)
		{
			this.Pos = pPos;
			this.Len = pLen;
			return;
		}
	}
}
