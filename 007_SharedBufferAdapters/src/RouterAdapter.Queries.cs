using System.Runtime.CompilerServices;

namespace NMDB
{
	public partial class RouterAdapter
	{
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern int getDefLogicParent();
	}
}
