/*
 * Concrete module base for business-logic classes, adding nothing to BxModuleBase.
 */
namespace BxDALInterfaces
{
	public class BxBLLModule : BxModuleBase
	{
		public BxBLLModule(): base() {}
	}
}
