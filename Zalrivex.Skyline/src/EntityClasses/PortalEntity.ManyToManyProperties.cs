using System.ComponentModel;
using System.Xml.Serialization;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Portal'.<br/><br/>
	/// 
	/// </summary>
	public partial class PortalEntity : CommonEntityBase
		
	{
		/// <summary>Collection containing DeliveryTemplateEntity objects which are hold in this collection via the relation 'PortalDeliveryTemplate'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeliveryTemplateEntity))]
		public virtual EntityCollection<DeliveryTemplateEntity> DeliveryTemplateCollectionViaPortalDeliveryTemplate 
		{
			get 
			{
				// Null here only means the getter has not been read yet. It does not mean the
				// portal has no related records.
				if(_deliveryTemplateCollectionViaPortalDeliveryTemplate == null)
				{
					// The collection is created on first read and then reused. Every later get
					// returns this same instance, so callers all share one list.
					_deliveryTemplateCollectionViaPortalDeliveryTemplate = new EntityCollection<DeliveryTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTemplateEntityFactory)));
					// Marked read-only because it is reached through an intermediate relation.
					// Items are not added or removed through this list.
					_deliveryTemplateCollectionViaPortalDeliveryTemplate.IsReadOnly = true;
				}
				return _deliveryTemplateCollectionViaPortalDeliveryTemplate; 
			}
		}

		/// <summary>Collection containing DeliveryTypeEntity objects which are hold in this collection via the relation 'PortalDeliveryType'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeliveryTypeEntity))]
		public virtual EntityCollection<DeliveryTypeEntity> DeliveryTypeCollectionViaPortalDeliveryType 
		{
			get 
			{
				if(_deliveryTypeCollectionViaPortalDeliveryType == null)
				{
					_deliveryTypeCollectionViaPortalDeliveryType = new EntityCollection<DeliveryTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTypeEntityFactory)));
					_deliveryTypeCollectionViaPortalDeliveryType.IsReadOnly = true;
				}
				return _deliveryTypeCollectionViaPortalDeliveryType; 
			}
		}

		/// <summary>Collection containing ExternalAccountEntity objects which are hold in this collection via the relation 'PortalExternalAccount'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ExternalAccountEntity))]
		public virtual EntityCollection<ExternalAccountEntity> ExternalAccountCollectionViaPortalExternalAccount 
		{
			get 
			{
				if(_externalAccountCollectionViaPortalExternalAccount == null)
				{
					_externalAccountCollectionViaPortalExternalAccount = new EntityCollection<ExternalAccountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ExternalAccountEntityFactory)));
					_externalAccountCollectionViaPortalExternalAccount.IsReadOnly = true;
				}
				return _externalAccountCollectionViaPortalExternalAccount; 
			}
		}

		/// <summary>Collection containing LanguageEntity objects which are hold in this collection via the relation 'Localisation'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(LanguageEntity))]
		public virtual EntityCollection<LanguageEntity> LanguageCollectionViaLocalisation 
		{
			get 
			{
				if(_languageCollectionViaLocalisation == null)
				{
					// Languages are reached through Localisation, not a Portal-prefixed link
					// relation. The member name constant must keep this exact spelling.
					_languageCollectionViaLocalisation = new EntityCollection<LanguageEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(LanguageEntityFactory)));
					_languageCollectionViaLocalisation.IsReadOnly = true;
				}
				return _languageCollectionViaLocalisation; 
			}
		}

		/// <summary>Collection containing MenuEntity objects which are hold in this collection via the relation 'PortalMenu'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuEntity))]
		public virtual EntityCollection<MenuEntity> MenuCollectionViaPortalMenu 
		{
			get 
			{
				if(_menuCollectionViaPortalMenu == null)
				{
					_menuCollectionViaPortalMenu = new EntityCollection<MenuEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory)));
					_menuCollectionViaPortalMenu.IsReadOnly = true;
				}
				return _menuCollectionViaPortalMenu; 
			}
		}

		/// <summary>Collection containing OrderEntity objects which are hold in this collection via the relation 'JobTicketTracking'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderEntity))]
		public virtual EntityCollection<OrderEntity> OrderCollectionViaJobTicketTracking 
		{
			get 
			{
				if(_orderCollectionViaJobTicketTracking == null)
				{
					// Orders, order details, order detail statuses and users below all come
					// through the same JobTicketTracking relation. Each still gets its own
					// separate lazily created read-only list.
					_orderCollectionViaJobTicketTracking = new EntityCollection<OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory)));
					_orderCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _orderCollectionViaJobTicketTracking; 
			}
		}

		/// <summary>Collection containing OrderDetailEntity objects which are hold in this collection via the relation 'JobTicketTracking'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual EntityCollection<OrderDetailEntity> OrderDetailCollectionViaJobTicketTracking 
		{
			get 
			{
				if(_orderDetailCollectionViaJobTicketTracking == null)
				{
					_orderDetailCollectionViaJobTicketTracking = new EntityCollection<OrderDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory)));
					_orderDetailCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _orderDetailCollectionViaJobTicketTracking; 
			}
		}

		/// <summary>Collection containing OrderDetailStatusEntity objects which are hold in this collection via the relation 'JobTicketTracking'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailStatusEntity))]
		public virtual EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaJobTicketTracking 
		{
			get 
			{
				if(_orderDetailStatusCollectionViaJobTicketTracking == null)
				{
					_orderDetailStatusCollectionViaJobTicketTracking = new EntityCollection<OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _orderDetailStatusCollectionViaJobTicketTracking; 
			}
		}

		/// <summary>Collection containing PaymentProviderEntity objects which are hold in this collection via the relation 'PortalPaymentProvider'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PaymentProviderEntity))]
		public virtual EntityCollection<PaymentProviderEntity> PaymentProviderCollectionViaPortalPaymentProvider 
		{
			get 
			{
				if(_paymentProviderCollectionViaPortalPaymentProvider == null)
				{
					_paymentProviderCollectionViaPortalPaymentProvider = new EntityCollection<PaymentProviderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PaymentProviderEntityFactory)));
					_paymentProviderCollectionViaPortalPaymentProvider.IsReadOnly = true;
				}
				return _paymentProviderCollectionViaPortalPaymentProvider; 
			}
		}

		/// <summary>Collection containing PricePartEntity objects which are hold in this collection via the relation 'PortalPricePart'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PricePartEntity))]
		public virtual EntityCollection<PricePartEntity> PricePartCollectionViaPortalPricePart 
		{
			get 
			{
				if(_pricePartCollectionViaPortalPricePart == null)
				{
					_pricePartCollectionViaPortalPricePart = new EntityCollection<PricePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PricePartEntityFactory)));
					_pricePartCollectionViaPortalPricePart.IsReadOnly = true;
				}
				return _pricePartCollectionViaPortalPricePart; 
			}
		}

		/// <summary>Collection containing PriceSectionEntity objects which are hold in this collection via the relation 'PricePart'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PriceSectionEntity))]
		public virtual EntityCollection<PriceSectionEntity> PriceSectionCollectionViaPricePart 
		{
			get 
			{
				if(_priceSectionCollectionViaPricePart == null)
				{
					// This list goes through PricePart, not PortalPricePart like the price part
					// list above. Keep the two relation paths distinct when editing either.
					_priceSectionCollectionViaPricePart = new EntityCollection<PriceSectionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PriceSectionEntityFactory)));
					_priceSectionCollectionViaPricePart.IsReadOnly = true;
				}
				return _priceSectionCollectionViaPricePart; 
			}
		}

		/// <summary>Collection containing PrintstationEntity objects which are hold in this collection via the relation 'PrintStationPortal'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrintstationEntity))]
		public virtual EntityCollection<PrintstationEntity> PrintstationCollectionViaPrintStationPortal 
		{
			get 
			{
				if(_printstationCollectionViaPrintStationPortal == null)
				{
					_printstationCollectionViaPrintStationPortal = new EntityCollection<PrintstationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory)));
					_printstationCollectionViaPrintStationPortal.IsReadOnly = true;
				}
				return _printstationCollectionViaPrintStationPortal; 
			}
		}

		/// <summary>Collection containing ProductEntity objects which are hold in this collection via the relation 'PortalProduct'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaPortalProduct 
		{
			get 
			{
				if(_productCollectionViaPortalProduct == null)
				{
					_productCollectionViaPortalProduct = new EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaPortalProduct.IsReadOnly = true;
				}
				return _productCollectionViaPortalProduct; 
			}
		}

		/// <summary>Collection containing SecurityGroupNameEntity objects which are hold in this collection via the relation 'SecurityGroup'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SecurityGroupNameEntity))]
		public virtual EntityCollection<SecurityGroupNameEntity> SecurityGroupNameCollectionViaSecurityGroup 
		{
			get 
			{
				if(_securityGroupNameCollectionViaSecurityGroup == null)
				{
					_securityGroupNameCollectionViaSecurityGroup = new EntityCollection<SecurityGroupNameEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupNameEntityFactory)));
					_securityGroupNameCollectionViaSecurityGroup.IsReadOnly = true;
				}
				return _securityGroupNameCollectionViaSecurityGroup; 
			}
		}

		/// <summary>Collection containing UserEntity objects which are hold in this collection via the relation 'PrintStationStaffPortal'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual EntityCollection<UserEntity> UserCollectionViaPrintStationStaffPortal 
		{
			get 
			{
				if(_userCollectionViaPrintStationStaffPortal == null)
				{
					// Users appear in two lists: this one via PrintStationStaffPortal and another
					// via JobTicketTracking. The two are separate instances and are not merged.
					_userCollectionViaPrintStationStaffPortal = new EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaPrintStationStaffPortal.IsReadOnly = true;
				}
				return _userCollectionViaPrintStationStaffPortal; 
			}
		}

		/// <summary>Collection containing UserEntity objects which are hold in this collection via the relation 'JobTicketTracking'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual EntityCollection<UserEntity> UserCollectionViaJobTicketTracking 
		{
			get 
			{
				if(_userCollectionViaJobTicketTracking == null)
				{
					_userCollectionViaJobTicketTracking = new EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _userCollectionViaJobTicketTracking; 
			}
		}

		/// <summary>Collection containing WatermarkEntity objects which are hold in this collection via the relation 'PortalWatermark'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WatermarkEntity))]
		public virtual EntityCollection<WatermarkEntity> WatermarkCollectionViaPortalWatermark 
		{
			get 
			{
				if(_watermarkCollectionViaPortalWatermark == null)
				{
					_watermarkCollectionViaPortalWatermark = new EntityCollection<WatermarkEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(WatermarkEntityFactory)));
					_watermarkCollectionViaPortalWatermark.IsReadOnly = true;
				}
				return _watermarkCollectionViaPortalWatermark; 
			}
		}

		/// <summary>Gets / sets related entity of type 'MembershipProviderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MembershipProviderEntity MembershipProvider
		{
			// Returns null when no provider has been set or fetched. Reading this never loads the
			// entity.
			get { return _membershipProvider; }
			set
			{
				// During deserialization only the sync bookkeeping is set up. No reverse call is
				// made to the related entity here, unlike OrderNumber in Fast mode.
				if(base.IsDeserializing)
				{
					SetupSyncMembershipProvider(value);
				}
				else
				{
					// Outside deserialization this setter never assigns _membershipProvider
					// itself. It only tells the old or new related entity about this portal under
					// the role name "Portal", so that string must match the role the membership
					// provider uses for this relation.
					if(value == null)
					{
						// Setting null when nothing is linked does nothing.
						if(_membershipProvider != null)
						{
							// The current provider is asked to drop this portal. The unlink goes
							// through the provider instead of clearing the field here.
							_membershipProvider.UnsetRelatedEntity(this, "Portal");
						}
					}
					else
					{
						// Assigning the instance that is already linked is a no-op. This avoids a
						// repeated SetRelatedEntity call for the same pair.
						if(_membershipProvider != value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "Portal");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderNumberEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrderNumberEntity OrderNumber
		{
			// Returns null when no order number has been set or fetched. Reading this never loads
			// the entity.
			get { return _orderNumber; }
			set
			{
				// While deserializing, the value is attached through the sync setup without the
				// normal link-and-notify path.
				if(base.IsDeserializing)
				{
					SetupSyncOrderNumber(value);
					// In Fast serialization mode the order number is also told about this portal,
					// so the back reference exists after deserialization. In other modes only this
					// side is set up here.
					if((SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) && (value != null))
					{
						value.SetRelatedEntity(this, "Portal");
					}
				}
				else
				{
					// Unlike MembershipProvider, a null value is handled locally:
					// DesetupSyncOrderNumber tears down the current link with both flags set to
					// true.
					if(value == null)
					{
						DesetupSyncOrderNumber(true, true);
					}
					else
					{
						// Reassigning the same order number instance skips both calls below.
						if(_orderNumber != value)
						{
							SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity = (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value;
							// The related entity is notified first, then this side's sync is set
							// up. Both steps run for a new value, so the field and the other
							// side's reference are set together. The role name "Portal" has to
							// match the one used by the order number side.
							relatedEntity.SetRelatedEntity(this, "Portal");
							SetupSyncOrderNumber(relatedEntity);
						}
					}
				}
			}
		}
			
		/// <summary>Determines whether this entity is a subtype
		/// </summary>
		/// <remarks>Used by mechanisms to avoid having to execute subtype determining procedures (IsNew() checks), which are not necessary for non-subtypes</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			// Reported as outside any inheritance hierarchy. Mechanisms that check this can skip
			// subtype detection for portals.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Determines if this entity is a subtype of another entity.</summary>
		/// <remarks>Is always false for non-subtypes.</remarks>
		protected override bool LLBLGenProIsSubType 
		{
			// Stays false as long as the hierarchy type above is None. Change the two together.
			get { return false;}
		}

		/// <summary>Gets the value of the LLBLGenProEntityName property. Is type safe, and contrary to the Name property, is always a lot faster on all platforms, also Silverlight</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{ 
			// Returned as a fixed constant so the entity type can be compared without a name
			// lookup. The value must not be changed independently of whatever else uses it to
			// identify this type.
			get { return 38; } 
		}


		/// <summary>Gets the schema used to serialize this object.</summary>
		/// <param name="schemaSet">The set of schemas (given by .NET) which will allow referencing other schema's inside the schema being produced, used for referencing other types of the same namespace.</param>
		/// <returns>Dynamically built XmlQualifiedName instance which points to the schema for this PortalEntity instance type inside the schema set given.</returns>
		public new static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The schema's targetNamespace, default namespace and the returned qualified name all
			// use this namespace. Changing it here changes all three together.
			string schemaNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The complex type holds a single optional xs:any element, so the schema accepts any
			// content or none. The complex type name must match the local name returned at the
			// end.
			System.IO.TextReader reader= new System.IO.StringReader(string.Format("<xs:schema id='PortalEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PortalEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", schemaNamespace));
			// No validation handler is passed, so a malformed schema string makes Read throw
			// instead of reporting through a callback.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(reader, null);
			// This replaces the resolver on the caller's schema set, which affects every schema in
			// that set, not just this one.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			// Adding to the supplied set lets other schemas in the same namespace reference this
			// type.
			schemaSet.Add(schema);
			// The name pairs the complex type declared above with its namespace. Both parts must
			// stay in step with the schema text.
			return new System.Xml.XmlQualifiedName("PortalEntity", schemaNamespace);
		}

		/// <summary>
		/// String constants equal to the member names, for code that refers to members by name.
		/// Renaming a property or relation needs the matching constant updated, because nothing
		/// ties the two together at compile time. The list also holds names, such as Basket,
		/// Website and ConfigurationDataTypeCollectionViaConfiguration, whose members are declared
		/// elsewhere in the class.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name MembershipProvider</summary>
			public static readonly string MembershipProvider = "MembershipProvider";
			/// <summary>Member name Basket</summary>
			public static readonly string Basket = "Basket";
			/// <summary>Member name Configuration</summary>
			public static readonly string Configuration = "Configuration";
			/// <summary>Member name DeliveryTemplate</summary>
			public static readonly string DeliveryTemplate = "DeliveryTemplate";
			/// <summary>Member name EmailTemplate</summary>
			public static readonly string EmailTemplate = "EmailTemplate";
			/// <summary>Member name ExternalAccount</summary>
			public static readonly string ExternalAccount = "ExternalAccount";
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
			/// <summary>Member name Language</summary>
			public static readonly string Language = "Language";
			/// <summary>Member name Localisation</summary>
			public static readonly string Localisation = "Localisation";
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name OrderDetailStatus</summary>
			public static readonly string OrderDetailStatus = "OrderDetailStatus";
			/// <summary>Member name PortalDeliveryTemplate</summary>
			public static readonly string PortalDeliveryTemplate = "PortalDeliveryTemplate";
			/// <summary>Member name PortalDeliveryType</summary>
			public static readonly string PortalDeliveryType = "PortalDeliveryType";
			/// <summary>Member name PortalExternalAccount</summary>
			public static readonly string PortalExternalAccount = "PortalExternalAccount";
			/// <summary>Member name PortalMenu</summary>
			public static readonly string PortalMenu = "PortalMenu";
			/// <summary>Member name PortalPaymentProvider</summary>
			public static readonly string PortalPaymentProvider = "PortalPaymentProvider";
			/// <summary>Member name PortalPricePart</summary>
			public static readonly string PortalPricePart = "PortalPricePart";
			/// <summary>Member name PortalProduct</summary>
			public static readonly string PortalProduct = "PortalProduct";
			/// <summary>Member name PortalTheme</summary>
			public static readonly string PortalTheme = "PortalTheme";
			/// <summary>Member name PortalWatermark</summary>
			public static readonly string PortalWatermark = "PortalWatermark";
			/// <summary>Member name PricePart</summary>
			public static readonly string PricePart = "PricePart";
			/// <summary>Member name PrintStationPortal</summary>
			public static readonly string PrintStationPortal = "PrintStationPortal";
			/// <summary>Member name PrintStationStaffPortal</summary>
			public static readonly string PrintStationStaffPortal = "PrintStationStaffPortal";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name ProductControlItem</summary>
			public static readonly string ProductControlItem = "ProductControlItem";
			/// <summary>Member name ProductElement</summary>
			public static readonly string ProductElement = "ProductElement";
			/// <summary>Member name ReportQuery</summary>
			public static readonly string ReportQuery = "ReportQuery";
			/// <summary>Member name SecurityGroup</summary>
			public static readonly string SecurityGroup = "SecurityGroup";
			/// <summary>Member name TemplateLibrary</summary>
			public static readonly string TemplateLibrary = "TemplateLibrary";
			/// <summary>Member name Website</summary>
			public static readonly string Website = "Website";
			/// <summary>Member name ConfigurationDataTypeCollectionViaConfiguration</summary>
			public static readonly string ConfigurationDataTypeCollectionViaConfiguration = "ConfigurationDataTypeCollectionViaConfiguration";
			/// <summary>Member name DeliveryTemplateCollectionViaPortalDeliveryTemplate</summary>
			public static readonly string DeliveryTemplateCollectionViaPortalDeliveryTemplate = "DeliveryTemplateCollectionViaPortalDeliveryTemplate";
			/// <summary>Member name DeliveryTypeCollectionViaPortalDeliveryType</summary>
			public static readonly string DeliveryTypeCollectionViaPortalDeliveryType = "DeliveryTypeCollectionViaPortalDeliveryType";
			/// <summary>Member name ExternalAccountCollectionViaPortalExternalAccount</summary>
			public static readonly string ExternalAccountCollectionViaPortalExternalAccount = "ExternalAccountCollectionViaPortalExternalAccount";
			/// <summary>Member name LanguageCollectionViaLocalisation</summary>
			public static readonly string LanguageCollectionViaLocalisation = "LanguageCollectionViaLocalisation";
			/// <summary>Member name MenuCollectionViaPortalMenu</summary>
			public static readonly string MenuCollectionViaPortalMenu = "MenuCollectionViaPortalMenu";
			/// <summary>Member name OrderCollectionViaJobTicketTracking</summary>
			public static readonly string OrderCollectionViaJobTicketTracking = "OrderCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailCollectionViaJobTicketTracking = "OrderDetailCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaJobTicketTracking = "OrderDetailStatusCollectionViaJobTicketTracking";
			/// <summary>Member name PaymentProviderCollectionViaPortalPaymentProvider</summary>
			public static readonly string PaymentProviderCollectionViaPortalPaymentProvider = "PaymentProviderCollectionViaPortalPaymentProvider";
			/// <summary>Member name PricePartCollectionViaPortalPricePart</summary>
			public static readonly string PricePartCollectionViaPortalPricePart = "PricePartCollectionViaPortalPricePart";
			/// <summary>Member name PriceSectionCollectionViaPricePart</summary>
			public static readonly string PriceSectionCollectionViaPricePart = "PriceSectionCollectionViaPricePart";
			/// <summary>Member name PrintstationCollectionViaPrintStationPortal</summary>
			public static readonly string PrintstationCollectionViaPrintStationPortal = "PrintstationCollectionViaPrintStationPortal";
			/// <summary>Member name ProductCollectionViaPortalProduct</summary>
			public static readonly string ProductCollectionViaPortalProduct = "ProductCollectionViaPortalProduct";
			/// <summary>Member name SecurityGroupNameCollectionViaSecurityGroup</summary>
			public static readonly string SecurityGroupNameCollectionViaSecurityGroup = "SecurityGroupNameCollectionViaSecurityGroup";
			/// <summary>Member name UserCollectionViaPrintStationStaffPortal</summary>
			public static readonly string UserCollectionViaPrintStationStaffPortal = "UserCollectionViaPrintStationStaffPortal";
			/// <summary>Member name UserCollectionViaJobTicketTracking</summary>
			public static readonly string UserCollectionViaJobTicketTracking = "UserCollectionViaJobTicketTracking";
			/// <summary>Member name WatermarkCollectionViaPortalWatermark</summary>
			public static readonly string WatermarkCollectionViaPortalWatermark = "WatermarkCollectionViaPortalWatermark";
			/// <summary>Member name OrderNumber</summary>
			public static readonly string OrderNumber = "OrderNumber";
		}
	}
}
