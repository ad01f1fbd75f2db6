using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
    /// <summary>
    /// Factory class for the creation of new entity instances of type 'BasketItemEntity'. This factory is specialized for JobDefinitionFormat (JDF) support and will
    /// create JDF specialized entity objects.
    /// </summary>
    public class JdfBasketItemEntityFactory : BasketItemEntityFactory
    {
        /// <summary>Creates a new, empty BasketItemEntity object.</summary>
        /// <returns>A new, empty BasketItemEntity object.</returns>
        public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create()
        {
            // This overrides only the parameterless Create. The fields-based Create and the
            // collection factory still come from BasketItemEntityFactory.
            return new JdfBasketItemEntity();
        }
    }
}
