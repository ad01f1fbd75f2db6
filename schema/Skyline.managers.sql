-- Defaults the business layer relies on: its managers insert these rows without the columns.
ALTER TABLE [dbo].[DeliveryType] ADD CONSTRAINT [DF_DeliveryType_Default] DEFAULT ((0)) FOR [Default]
GO
ALTER TABLE [dbo].[Localisation] ADD CONSTRAINT [DF_Localisation_LocalisationId] DEFAULT (newid()) FOR [LocalisationId]
GO
ALTER TABLE [dbo].[Product] ADD CONSTRAINT [DF_Product_Deleted] DEFAULT ((0)) FOR [Deleted]
GO
ALTER TABLE [dbo].[Product] ADD CONSTRAINT [DF_Product_EquitracProduct] DEFAULT ((0)) FOR [EquitracProduct]
GO
ALTER TABLE [dbo].[Account] ADD CONSTRAINT [DF_Account_AccountId] DEFAULT (newid()) FOR [AccountId]
GO
ALTER TABLE [dbo].[Website] ADD CONSTRAINT [DF_Website_WebsiteId] DEFAULT (newid()) FOR [WebsiteId]
GO
ALTER TABLE [dbo].[Language] ADD CONSTRAINT [DF_Language_IsDefault] DEFAULT ((0)) FOR [IsDefault]
GO
