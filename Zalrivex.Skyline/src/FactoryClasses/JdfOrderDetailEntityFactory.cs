using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of new entity instances of type 'OrderDetailEntity'. This factory is specialized for JobDefinitionFormat (JDF) support and will
    /// create JDF specialized entity objects.
    /// </summary>
    public class JdfOrderDetailEntityFactory : OrderDetailEntityFactory
    {
        /// <summary>Creates a new, empty OrderDetailEntity object.</summary>
        /// <returns>A new, empty OrderDetailEntity object.</returns>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
        {
            // Only the empty Create is overridden. The other creation paths still build plain
            // OrderDetailEntity objects.
            return new JdfOrderDetailEntity();
        }
    }
}
