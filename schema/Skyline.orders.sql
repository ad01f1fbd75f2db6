-- Defaults the order flow relies on: the business layer saves these rows without the columns
-- (order line statuses in OrderDetailStatusManager.AddSystemStatus / AddCustomStatus, basket items in
-- BasketManager.AddItem / AddTemplateItem, e-mail templates in EmailTemplateManager.SaveEmailTemplate),
-- so the database supplies them.
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_OrderDetailStatusId] DEFAULT (newid()) FOR [OrderDetailStatusId]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_ShowUser] DEFAULT ((1)) FOR [ShowUser]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_EndUserDisplay] DEFAULT ('') FOR [EndUserDisplay]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_StatusDeleted] DEFAULT ((0)) FOR [StatusDeleted]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_InitialStatus] DEFAULT ((0)) FOR [InitialStatus]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_AwaitingPaperOriginals] DEFAULT ((0)) FOR [AwaitingPaperOriginals]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_QueryOutstanding] DEFAULT ((0)) FOR [QueryOutstanding]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_InProduction] DEFAULT ((0)) FOR [InProduction]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_Printed] DEFAULT ((0)) FOR [Printed]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_Deleted] DEFAULT ((0)) FOR [Deleted]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_Archived] DEFAULT ((0)) FOR [Archived]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_Complete] DEFAULT ((0)) FOR [Complete]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_Downloaded] DEFAULT ((0)) FOR [Downloaded]
GO
ALTER TABLE [dbo].[OrderDetailStatus] ADD CONSTRAINT [DF_OrderDetailStatus_SystemStatus] DEFAULT ((0)) FOR [SystemStatus]
GO
ALTER TABLE [dbo].[BasketItem] ADD CONSTRAINT [DF_BasketItem_Price] DEFAULT ((0)) FOR [Price]
GO
ALTER TABLE [dbo].[EmailTemplate] ADD CONSTRAINT [DF_EmailTemplate_EmailTemplateId] DEFAULT (newid()) FOR [EmailTemplateId]
GO
