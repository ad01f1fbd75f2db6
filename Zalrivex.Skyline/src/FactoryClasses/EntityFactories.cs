using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PortalThemeEntity</summary>
	[Serializable()]
	public class PortalThemeEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PortalThemeEntityFactory instance</summary>
		public PortalThemeEntityFactory():base("PortalThemeEntity", EntityType.PortalThemeEntity)
		{
		}
		/// <summary>Creates a new, empty PortalThemeEntity object.</summary>
		/// <returns>A new, empty PortalThemeEntity object.</returns>
		public override IEntity2 Create()
		{
			// Each call returns a new instance, never a shared one. Keep this type in step with
			// EntityType.PortalThemeEntity, which is passed to the base constructor, and with the
			// list type below.
			return new PortalThemeEntity();
		}
		/// <summary>Creates a new PortalThemeEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PortalThemeEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object goes straight to the entity constructor. This factory applies no
			// checks or defaults of its own, so anything the fields need must be in place before
			// this call.
			return new PortalThemeEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PortalThemeEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PortalThemeEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list is given this factory and reuses it, so its element type must stay
			// PortalThemeEntity, the same type Create returns. The namespace is written out in
			// full so the list type is always the helper EntityCollection, whatever the using
			// directives bring in.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PortalWatermarkEntity</summary>
	[Serializable()]
	public class PortalWatermarkEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PortalWatermarkEntityFactory instance</summary>
		public PortalWatermarkEntityFactory():base("PortalWatermarkEntity", EntityType.PortalWatermarkEntity)
		{
		}
		/// <summary>Creates a new, empty PortalWatermarkEntity object.</summary>
		/// <returns>A new, empty PortalWatermarkEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PortalWatermarkEntity.
			return new PortalWatermarkEntity();
		}
		/// <summary>Creates a new PortalWatermarkEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PortalWatermarkEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PortalWatermarkEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PortalWatermarkEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PortalWatermarkEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PortalWatermarkEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PricePartEntity</summary>
	[Serializable()]
	public class PricePartEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PricePartEntityFactory instance</summary>
		public PricePartEntityFactory():base("PricePartEntity", EntityType.PricePartEntity)
		{
		}
		/// <summary>Creates a new, empty PricePartEntity object.</summary>
		/// <returns>A new, empty PricePartEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PricePartEntity.
			return new PricePartEntity();
		}
		/// <summary>Creates a new PricePartEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PricePartEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PricePartEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PricePartEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PricePartEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PricePartEntity to match
			// what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PriceQuoteEntity</summary>
	[Serializable()]
	public class PriceQuoteEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PriceQuoteEntityFactory instance</summary>
		public PriceQuoteEntityFactory():base("PriceQuoteEntity", EntityType.PriceQuoteEntity)
		{
		}
		/// <summary>Creates a new, empty PriceQuoteEntity object.</summary>
		/// <returns>A new, empty PriceQuoteEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PriceQuoteEntity.
			return new PriceQuoteEntity();
		}
		/// <summary>Creates a new PriceQuoteEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PriceQuoteEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PriceQuoteEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PriceQuoteEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PriceQuoteEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PriceQuoteEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PriceQuoteEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PriceSectionEntity</summary>
	[Serializable()]
	public class PriceSectionEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PriceSectionEntityFactory instance</summary>
		public PriceSectionEntityFactory():base("PriceSectionEntity", EntityType.PriceSectionEntity)
		{
		}
		/// <summary>Creates a new, empty PriceSectionEntity object.</summary>
		/// <returns>A new, empty PriceSectionEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PriceSectionEntity.
			return new PriceSectionEntity();
		}
		/// <summary>Creates a new PriceSectionEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PriceSectionEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PriceSectionEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PriceSectionEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PriceSectionEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PriceSectionEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PriceSectionEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PrinstationGroupEntity</summary>
	[Serializable()]
	public class PrinstationGroupEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PrinstationGroupEntityFactory instance</summary>
		public PrinstationGroupEntityFactory():base("PrinstationGroupEntity", EntityType.PrinstationGroupEntity)
		{
		}
		/// <summary>Creates a new, empty PrinstationGroupEntity object.</summary>
		/// <returns>A new, empty PrinstationGroupEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.PrinstationGroupEntity.
			return new PrinstationGroupEntity();
		}
		/// <summary>Creates a new PrinstationGroupEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PrinstationGroupEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PrinstationGroupEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PrinstationGroupEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PrinstationGroupEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PrinstationGroupEntity
			// to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PrintedTrackingEntity</summary>
	[Serializable()]
	public class PrintedTrackingEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PrintedTrackingEntityFactory instance</summary>
		public PrintedTrackingEntityFactory():base("PrintedTrackingEntity", EntityType.PrintedTrackingEntity)
		{
		}
		/// <summary>Creates a new, empty PrintedTrackingEntity object.</summary>
		/// <returns>A new, empty PrintedTrackingEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PrintedTrackingEntity.
			return new PrintedTrackingEntity();
		}
		/// <summary>Creates a new PrintedTrackingEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PrintedTrackingEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PrintedTrackingEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PrintedTrackingEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PrintedTrackingEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PrintedTrackingEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintedTrackingEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PrintLocationEntity</summary>
	[Serializable()]
	public class PrintLocationEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PrintLocationEntityFactory instance</summary>
		public PrintLocationEntityFactory():base("PrintLocationEntity", EntityType.PrintLocationEntity)
		{
		}
		/// <summary>Creates a new, empty PrintLocationEntity object.</summary>
		/// <returns>A new, empty PrintLocationEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PrintLocationEntity.
			return new PrintLocationEntity();
		}
		/// <summary>Creates a new PrintLocationEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PrintLocationEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PrintLocationEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PrintLocationEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PrintLocationEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PrintLocationEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PrintstationEntity</summary>
	[Serializable()]
	public class PrintstationEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PrintstationEntityFactory instance</summary>
		public PrintstationEntityFactory():base("PrintstationEntity", EntityType.PrintstationEntity)
		{
		}
		/// <summary>Creates a new, empty PrintstationEntity object.</summary>
		/// <returns>A new, empty PrintstationEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.PrintstationEntity.
			return new PrintstationEntity();
		}
		/// <summary>Creates a new PrintstationEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PrintstationEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PrintstationEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PrintstationEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PrintstationEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PrintstationEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PrintStationPortalEntity</summary>
	[Serializable()]
	public class PrintStationPortalEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PrintStationPortalEntityFactory instance</summary>
		public PrintStationPortalEntityFactory():base("PrintStationPortalEntity", EntityType.PrintStationPortalEntity)
		{
		}
		/// <summary>Creates a new, empty PrintStationPortalEntity object.</summary>
		/// <returns>A new, empty PrintStationPortalEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.PrintStationPortalEntity.
			return new PrintStationPortalEntity();
		}
		/// <summary>Creates a new PrintStationPortalEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PrintStationPortalEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PrintStationPortalEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PrintStationPortalEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PrintStationPortalEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay PrintStationPortalEntity
			// to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.PrintStationStaffPortalEntity</summary>
	[Serializable()]
	public class PrintStationStaffPortalEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new PrintStationStaffPortalEntityFactory instance</summary>
		public PrintStationStaffPortalEntityFactory():base("PrintStationStaffPortalEntity", EntityType.PrintStationStaffPortalEntity)
		{
		}
		/// <summary>Creates a new, empty PrintStationStaffPortalEntity object.</summary>
		/// <returns>A new, empty PrintStationStaffPortalEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.PrintStationStaffPortalEntity.
			return new PrintStationStaffPortalEntity();
		}
		/// <summary>Creates a new PrintStationStaffPortalEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new PrintStationStaffPortalEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new PrintStationStaffPortalEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the PrintStationStaffPortalEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type PrintStationStaffPortalEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay
			// PrintStationStaffPortalEntity to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductEntity</summary>
	[Serializable()]
	public class ProductEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductEntityFactory instance</summary>
		public ProductEntityFactory():base("ProductEntity", EntityType.ProductEntity)
		{
		}
		/// <summary>Creates a new, empty ProductEntity object.</summary>
		/// <returns>A new, empty ProductEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.ProductEntity.
			return new ProductEntity();
		}
		/// <summary>Creates a new ProductEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay ProductEntity to match
			// what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductControlEntity</summary>
	[Serializable()]
	public class ProductControlEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductControlEntityFactory instance</summary>
		public ProductControlEntityFactory():base("ProductControlEntity", EntityType.ProductControlEntity)
		{
		}
		/// <summary>Creates a new, empty ProductControlEntity object.</summary>
		/// <returns>A new, empty ProductControlEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.ProductControlEntity.
			return new ProductControlEntity();
		}
		/// <summary>Creates a new ProductControlEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductControlEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductControlEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductControlEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductControlEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay ProductControlEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductControlControlItemEntity</summary>
	[Serializable()]
	public class ProductControlControlItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductControlControlItemEntityFactory instance</summary>
		public ProductControlControlItemEntityFactory():base("ProductControlControlItemEntity", EntityType.ProductControlControlItemEntity)
		{
		}
		/// <summary>Creates a new, empty ProductControlControlItemEntity object.</summary>
		/// <returns>A new, empty ProductControlControlItemEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.ProductControlControlItemEntity.
			return new ProductControlControlItemEntity();
		}
		/// <summary>Creates a new ProductControlControlItemEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductControlControlItemEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductControlControlItemEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductControlControlItemEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductControlControlItemEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay
			// ProductControlControlItemEntity to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlControlItemEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductControlItemEntity</summary>
	[Serializable()]
	public class ProductControlItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductControlItemEntityFactory instance</summary>
		public ProductControlItemEntityFactory():base("ProductControlItemEntity", EntityType.ProductControlItemEntity)
		{
		}
		/// <summary>Creates a new, empty ProductControlItemEntity object.</summary>
		/// <returns>A new, empty ProductControlItemEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.ProductControlItemEntity.
			return new ProductControlItemEntity();
		}
		/// <summary>Creates a new ProductControlItemEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductControlItemEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductControlItemEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductControlItemEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductControlItemEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay ProductControlItemEntity
			// to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductControlItemElementEntity</summary>
	[Serializable()]
	public class ProductControlItemElementEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductControlItemElementEntityFactory instance</summary>
		public ProductControlItemElementEntityFactory():base("ProductControlItemElementEntity", EntityType.ProductControlItemElementEntity)
		{
		}
		/// <summary>Creates a new, empty ProductControlItemElementEntity object.</summary>
		/// <returns>A new, empty ProductControlItemElementEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.ProductControlItemElementEntity.
			return new ProductControlItemElementEntity();
		}
		/// <summary>Creates a new ProductControlItemElementEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductControlItemElementEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductControlItemElementEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductControlItemElementEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductControlItemElementEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay
			// ProductControlItemElementEntity to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemElementEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductElementEntity</summary>
	[Serializable()]
	public class ProductElementEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductElementEntityFactory instance</summary>
		public ProductElementEntityFactory():base("ProductElementEntity", EntityType.ProductElementEntity)
		{
		}
		/// <summary>Creates a new, empty ProductElementEntity object.</summary>
		/// <returns>A new, empty ProductElementEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.ProductElementEntity.
			return new ProductElementEntity();
		}
		/// <summary>Creates a new ProductElementEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductElementEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductElementEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductElementEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductElementEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay ProductElementEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductElementControlEntity</summary>
	[Serializable()]
	public class ProductElementControlEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductElementControlEntityFactory instance</summary>
		public ProductElementControlEntityFactory():base("ProductElementControlEntity", EntityType.ProductElementControlEntity)
		{
		}
		/// <summary>Creates a new, empty ProductElementControlEntity object.</summary>
		/// <returns>A new, empty ProductElementControlEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.ProductElementControlEntity.
			return new ProductElementControlEntity();
		}
		/// <summary>Creates a new ProductElementControlEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductElementControlEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductElementControlEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductElementControlEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductElementControlEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay
			// ProductElementControlEntity to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementControlEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ProductElementControlElementEntity</summary>
	[Serializable()]
	public class ProductElementControlElementEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ProductElementControlElementEntityFactory instance</summary>
		public ProductElementControlElementEntityFactory():base("ProductElementControlElementEntity", EntityType.ProductElementControlElementEntity)
		{
		}
		/// <summary>Creates a new, empty ProductElementControlElementEntity object.</summary>
		/// <returns>A new, empty ProductElementControlElementEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.ProductElementControlElementEntity.
			return new ProductElementControlElementEntity();
		}
		/// <summary>Creates a new ProductElementControlElementEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ProductElementControlElementEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ProductElementControlElementEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ProductElementControlElementEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ProductElementControlElementEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay
			// ProductElementControlElementEntity to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementControlElementEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.ReportQueryEntity</summary>
	[Serializable()]
	public class ReportQueryEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new ReportQueryEntityFactory instance</summary>
		public ReportQueryEntityFactory():base("ReportQueryEntity", EntityType.ReportQueryEntity)
		{
		}
		/// <summary>Creates a new, empty ReportQueryEntity object.</summary>
		/// <returns>A new, empty ReportQueryEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.ReportQueryEntity.
			return new ReportQueryEntity();
		}
		/// <summary>Creates a new ReportQueryEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new ReportQueryEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new ReportQueryEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the ReportQueryEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type ReportQueryEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay ReportQueryEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.RoleLibraryEntity</summary>
	[Serializable()]
	public class RoleLibraryEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new RoleLibraryEntityFactory instance</summary>
		public RoleLibraryEntityFactory():base("RoleLibraryEntity", EntityType.RoleLibraryEntity)
		{
		}
		/// <summary>Creates a new, empty RoleLibraryEntity object.</summary>
		/// <returns>A new, empty RoleLibraryEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.RoleLibraryEntity.
			return new RoleLibraryEntity();
		}
		/// <summary>Creates a new RoleLibraryEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new RoleLibraryEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new RoleLibraryEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the RoleLibraryEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type RoleLibraryEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay RoleLibraryEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<RoleLibraryEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.RoleMediaTemplateEntity</summary>
	[Serializable()]
	public class RoleMediaTemplateEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new RoleMediaTemplateEntityFactory instance</summary>
		public RoleMediaTemplateEntityFactory():base("RoleMediaTemplateEntity", EntityType.RoleMediaTemplateEntity)
		{
		}
		/// <summary>Creates a new, empty RoleMediaTemplateEntity object.</summary>
		/// <returns>A new, empty RoleMediaTemplateEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.RoleMediaTemplateEntity.
			return new RoleMediaTemplateEntity();
		}
		/// <summary>Creates a new RoleMediaTemplateEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new RoleMediaTemplateEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new RoleMediaTemplateEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the RoleMediaTemplateEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type RoleMediaTemplateEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay RoleMediaTemplateEntity
			// to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<RoleMediaTemplateEntity>(this);
		}
	}
	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.RoleTemplateLibraryEntity</summary>
	[Serializable()]
	public class RoleTemplateLibraryEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new RoleTemplateLibraryEntityFactory instance</summary>
		public RoleTemplateLibraryEntityFactory():base("RoleTemplateLibraryEntity", EntityType.RoleTemplateLibraryEntity)
		{
		}
		/// <summary>Creates a new, empty RoleTemplateLibraryEntity object.</summary>
		/// <returns>A new, empty RoleTemplateLibraryEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.RoleTemplateLibraryEntity.
			return new RoleTemplateLibraryEntity();
		}
		/// <summary>Creates a new RoleTemplateLibraryEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new RoleTemplateLibraryEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new RoleTemplateLibraryEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the RoleTemplateLibraryEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type RoleTemplateLibraryEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay
			// RoleTemplateLibraryEntity to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<RoleTemplateLibraryEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.RuleEntity</summary>
	[Serializable()]
	public class RuleEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new RuleEntityFactory instance</summary>
		public RuleEntityFactory():base("RuleEntity", EntityType.RuleEntity)
		{
		}
		/// <summary>Creates a new, empty RuleEntity object.</summary>
		/// <returns>A new, empty RuleEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.RuleEntity.
			return new RuleEntity();
		}
		/// <summary>Creates a new RuleEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new RuleEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new RuleEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the RuleEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type RuleEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay RuleEntity to match what
			// Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<RuleEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.SecurityGroupEntity</summary>
	[Serializable()]
	public class SecurityGroupEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new SecurityGroupEntityFactory instance</summary>
		public SecurityGroupEntityFactory():base("SecurityGroupEntity", EntityType.SecurityGroupEntity)
		{
		}
		/// <summary>Creates a new, empty SecurityGroupEntity object.</summary>
		/// <returns>A new, empty SecurityGroupEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.SecurityGroupEntity.
			return new SecurityGroupEntity();
		}
		/// <summary>Creates a new SecurityGroupEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new SecurityGroupEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new SecurityGroupEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the SecurityGroupEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type SecurityGroupEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay SecurityGroupEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.SecurityGroupNameEntity</summary>
	[Serializable()]
	public class SecurityGroupNameEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new SecurityGroupNameEntityFactory instance</summary>
		public SecurityGroupNameEntityFactory():base("SecurityGroupNameEntity", EntityType.SecurityGroupNameEntity)
		{
		}
		/// <summary>Creates a new, empty SecurityGroupNameEntity object.</summary>
		/// <returns>A new, empty SecurityGroupNameEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.SecurityGroupNameEntity.
			return new SecurityGroupNameEntity();
		}
		/// <summary>Creates a new SecurityGroupNameEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new SecurityGroupNameEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new SecurityGroupNameEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the SecurityGroupNameEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type SecurityGroupNameEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay SecurityGroupNameEntity
			// to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupNameEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.TabEntity</summary>
	[Serializable()]
	public class TabEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new TabEntityFactory instance</summary>
		public TabEntityFactory():base("TabEntity", EntityType.TabEntity)
		{
		}
		/// <summary>Creates a new, empty TabEntity object.</summary>
		/// <returns>A new, empty TabEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.TabEntity.
			return new TabEntity();
		}
		/// <summary>Creates a new TabEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new TabEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new TabEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the TabEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type TabEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay TabEntity to match what
			// Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<TabEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.TemplateLibraryEntity</summary>
	[Serializable()]
	public class TemplateLibraryEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new TemplateLibraryEntityFactory instance</summary>
		public TemplateLibraryEntityFactory():base("TemplateLibraryEntity", EntityType.TemplateLibraryEntity)
		{
		}
		/// <summary>Creates a new, empty TemplateLibraryEntity object.</summary>
		/// <returns>A new, empty TemplateLibraryEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.TemplateLibraryEntity.
			return new TemplateLibraryEntity();
		}
		/// <summary>Creates a new TemplateLibraryEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new TemplateLibraryEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new TemplateLibraryEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the TemplateLibraryEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type TemplateLibraryEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay TemplateLibraryEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.UserEntity</summary>
	[Serializable()]
	public class UserEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new UserEntityFactory instance</summary>
		public UserEntityFactory():base("UserEntity", EntityType.UserEntity)
		{
		}
		/// <summary>Creates a new, empty UserEntity object.</summary>
		/// <returns>A new, empty UserEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.UserEntity.
			return new UserEntity();
		}
		/// <summary>Creates a new UserEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new UserEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new UserEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the UserEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type UserEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay UserEntity to match what
			// Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.UserDefaultLibraryEntity</summary>
	[Serializable()]
	public class UserDefaultLibraryEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new UserDefaultLibraryEntityFactory instance</summary>
		public UserDefaultLibraryEntityFactory():base("UserDefaultLibraryEntity", EntityType.UserDefaultLibraryEntity)
		{
		}
		/// <summary>Creates a new, empty UserDefaultLibraryEntity object.</summary>
		/// <returns>A new, empty UserDefaultLibraryEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with
			// EntityType.UserDefaultLibraryEntity.
			return new UserDefaultLibraryEntity();
		}
		/// <summary>Creates a new UserDefaultLibraryEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new UserDefaultLibraryEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new UserDefaultLibraryEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the UserDefaultLibraryEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type UserDefaultLibraryEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay UserDefaultLibraryEntity
			// to match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<UserDefaultLibraryEntity>(this);
		}
	}

	/// <summary>Factory class for Zalrivex.Skyline.EntityClasses.UserLibraryEntity</summary>
	[Serializable()]
	public class UserLibraryEntityFactory : EntityFactoryBase2
	{
		/// <summary>Creates a new UserLibraryEntityFactory instance</summary>
		public UserLibraryEntityFactory():base("UserLibraryEntity", EntityType.UserLibraryEntity)
		{
		}
		/// <summary>Creates a new, empty UserLibraryEntity object.</summary>
		/// <returns>A new, empty UserLibraryEntity object.</returns>
		public override IEntity2 Create()
		{
			// A new instance on every call; keep it in step with EntityType.UserLibraryEntity.
			return new UserLibraryEntity();
		}
		/// <summary>Creates a new UserLibraryEntity object, using the passed in EntityFields object</summary>
		/// <param name="fields">Fields object with field values to inject into the new entity.</param>
		/// <returns>A new UserLibraryEntity object with the passed in values injected.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are passed on as given; no checks or defaults are applied here.
			return new UserLibraryEntity(fields);
		}
		/// <summary>Creates a new, empty EntityCollection with as its type the UserLibraryEntity</summary>
		/// <returns>A new, empty EntityCollection with as its type UserLibraryEntity</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// The list reuses this factory, so its element type must stay UserLibraryEntity to
			// match what Create returns.
			return new Zalrivex.Skyline.HelperClasses.EntityCollection<UserLibraryEntity>(this);
		}
	}
}
