// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses): the field interface of the
// self-servicing model, which the business layer's custom expressions accept beside IEntityField2.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityField : IEntityFieldCore
	{
	}
}
