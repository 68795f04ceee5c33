CREATE TABLE [dbo].[Clients] (
	[id] BigInt NOT NULL IDENTITY,
	[name] NVarChar(150) NOT NULL,
	[telephone] NVarChar(20) NULL,
	[emailAddress] NVarChar(150) NULL,
	[webAddress] NVarChar(150) NULL,
	[address] NVarChar(255) NULL,
	[state] NVarChar(20) NULL,
	[suburb] NVarChar(100) NULL,
	[postcode] NVarChar(20) NULL,
	[notes] NVarChar(MAX) NULL,
	[active] Bit NOT NULL,
	[postalAddress] NVarChar(255) NULL,
	[postalState] NVarChar(20) NULL,
	[postalSuburb] NVarChar(100) NULL,
	[postalPostcode] NVarChar(20) NULL,
	[bPayReference] NVarChar(20) NULL,
	CONSTRAINT [PK_Clients] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[BankAccount] (
	[id] BigInt NOT NULL IDENTITY,
	[description] NVarChar(150) NOT NULL,
	[lastReconciled] DateTime NULL,
	[accountType] Int NOT NULL,
	[lastStatementBalance] Money NOT NULL,
	[currentStatementBalance] Money NOT NULL,
	[currentStatementDate] DateTime NULL,
	[bankName] NVarChar(50) NULL,
	[bankBranch] NVarChar(20) NULL,
	[bankBSB] NVarChar(20) NULL,
	[bankSwiftCode] NVarChar(20) NULL,
	[creditLimit] Money NULL,
	[bankAccountNumber] NVarChar(50) NULL,
	[nameOnCreditCard] NVarChar(50) NULL,
	[credtCardNumber] NVarChar(20) NULL,
	[creditCardexpiryDate] DateTime NULL,
	[credtCardCRC] NVarChar(10) NULL,
	[creditCardType] BigInt NULL,
	[openingBalance] Money NOT NULL,
	[openingBalanceDate] DateTime NULL,
	[notes] NVarChar(MAX) NULL,
	[active] Bit NOT NULL,
	CONSTRAINT [PK_BankAccount] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[Banking] (
	[id] BigInt NOT NULL IDENTITY,
	[bankAccountLink] BigInt NOT NULL,
	[transactionDate] DateTime NOT NULL,
	[amount] Money NOT NULL,
	[reference] NVarChar(50) NULL,
	[memo] NVarChar(255) NULL,
	[clientLink] BigInt NULL,
	[reconciled] Bit NOT NULL,
	[reconciledDate] DateTime NULL,
	[bankingType] Int NOT NULL,
	[depositType] Int NULL,
	[bankNameOnCheque] NVarChar(100) NULL,
	[bankBranch] NVarChar(50) NULL,
	[bankDrawerName] NVarChar(150) NULL,
	[creditCardNumber] NVarChar(20) NULL,
	[creditCardExpiry] DateTime NULL,
	[creditCardType] NVarChar(50) NULL,
	[toBeBanked] Bit NOT NULL,
	[bankedDate] DateTime NULL,
	[creditCardCRC] NVarChar(20) NULL,
	[creditCardName] NVarChar(100) NULL,
	[bankingSubType] Int NOT NULL,
	[recurringPeriod] Int NULL,
	[recurringInterval] Int NULL,
	[recurringNextDue] DateTime NULL,
	[recurringLastUsed] DateTime NULL,
	CONSTRAINT [PK_Banking] PRIMARY KEY ([id]),
	CONSTRAINT [FK_BankAccount_Banking] FOREIGN KEY ([bankAccountLink]) REFERENCES [dbo].[BankAccount] ([id]),
	CONSTRAINT [FK_Client_Banking] FOREIGN KEY ([clientLink]) REFERENCES [dbo].[Clients] ([id])
);
GO

CREATE TABLE [dbo].[ClientContacts] (
	[id] BigInt NOT NULL IDENTITY,
	[clientLink] BigInt NOT NULL,
	[firstName] NVarChar(50) NULL,
	[lastName] NVarChar(50) NULL,
	[position] NVarChar(50) NULL,
	[telephoneBH] NVarChar(20) NULL,
	[telephoneAH] NVarChar(20) NULL,
	[telephoneMobile] NVarChar(20) NULL,
	[emailAddress] NVarChar(150) NULL,
	[notes] NVarChar(MAX) NULL,
	CONSTRAINT [PK_ClientContacts] PRIMARY KEY ([id]),
	CONSTRAINT [FK_Client_ClientContact] FOREIGN KEY ([clientLink]) REFERENCES [dbo].[Clients] ([id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Transactions] (
	[id] BigInt NOT NULL IDENTITY,
	[clientLink] BigInt NOT NULL,
	[date] DateTime NOT NULL,
	[transactionType] Int NOT NULL,
	[description] NVarChar(255) NULL,
	[template] NVarChar(150) NULL,
	[clientContactLink] BigInt NULL,
	[shippingAddress] NVarChar(255) NULL,
	[shippingState] NVarChar(20) NULL,
	[shippingSuburb] NVarChar(100) NULL,
	[shippingPostCode] NVarChar(20) NULL,
	[notes] NVarChar(MAX) NULL,
	[comments] NVarChar(MAX) NULL,
	[reference] NVarChar(50) NULL,
	[taxAmount] Money NOT NULL,
	[taxPercentage] Float NOT NULL,
	[subTotal] Money NOT NULL,
	[total] Money NOT NULL,
	[bankingLink] BigInt NULL,
	[transactionLink] BigInt NULL,
	[number] BigInt NULL,
	[dateDue] DateTime NULL,
	[creditLink] BigInt NULL,
	[purchaseReturnLink] BigInt NULL,
	[recurringPeriod] Int NULL,
	[recurringInterval] Int NULL,
	[recurringNextDue] DateTime NULL,
	[recurringLastUsed] DateTime NULL,
	CONSTRAINT [PK_Transactions] PRIMARY KEY ([id]),
	CONSTRAINT [FK_ClientContact_Transaction] FOREIGN KEY ([clientContactLink]) REFERENCES [dbo].[ClientContacts] ([id]) ON DELETE SET NULL,
	CONSTRAINT [FK_Client_Transaction] FOREIGN KEY ([clientLink]) REFERENCES [dbo].[Clients] ([id]),
	CONSTRAINT [FK_Transaction_Transaction] FOREIGN KEY ([creditLink]) REFERENCES [dbo].[Transactions] ([id]),
	CONSTRAINT [FK_Transaction_Transaction1] FOREIGN KEY ([transactionLink]) REFERENCES [dbo].[Transactions] ([id]),
	CONSTRAINT [FK_Transaction_Transaction2] FOREIGN KEY ([purchaseReturnLink]) REFERENCES [dbo].[Transactions] ([id]),
	CONSTRAINT [FK_Banking_Transaction] FOREIGN KEY ([bankingLink]) REFERENCES [dbo].[Banking] ([id])
);
GO

CREATE TABLE [dbo].[TransactionDetails] (
	[id] BigInt NOT NULL IDENTITY,
	[transactionLink] BigInt NOT NULL,
	[description] NVarChar(255) NULL,
	[category] NVarChar(50) NULL,
	[price] Money NOT NULL,
	[quantity] Decimal(18,4) NOT NULL,
	[unit] NVarChar(50) NULL,
	[taxCode] NVarChar(5) NULL,
	[taxrate] Float NOT NULL,
	[sortOrder] Int NOT NULL,
	CONSTRAINT [PK_TransactionDetails] PRIMARY KEY ([id]),
	CONSTRAINT [FK_Transaction_TransactionDetail] FOREIGN KEY ([transactionLink]) REFERENCES [dbo].[Transactions] ([id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[BankingDetails] (
	[id] BigInt NOT NULL IDENTITY,
	[bankingLink] BigInt NOT NULL,
	[description] NVarChar(255) NULL,
	[category] NVarChar(50) NULL,
	[amount] Money NOT NULL,
	[taxCode] NVarChar(5) NULL,
	[taxrate] Float NOT NULL,
	CONSTRAINT [PK_BankingDetails] PRIMARY KEY ([id]),
	CONSTRAINT [FK_Banking_BankingDetail] FOREIGN KEY ([bankingLink]) REFERENCES [dbo].[Banking] ([id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[TimeLog] (
	[id] BigInt NOT NULL IDENTITY,
	[clientLink] BigInt NOT NULL,
	[category] NVarChar(50) NOT NULL,
	[description] NVarChar(255) NOT NULL,
	[taxRate] Float NOT NULL,
	[taxCode] NVarChar(5) NULL,
	[startTime] DateTime NOT NULL,
	[endTime] DateTime NOT NULL,
	[minutes] Int NOT NULL,
	[invoiced] Bit NOT NULL,
	[invoiceLink] BigInt NULL,
	[minimumMinuteBlockSize] Int NOT NULL,
	[amountPerHour] Money NOT NULL,
	CONSTRAINT [PK_TimeLog] PRIMARY KEY ([id]),
	CONSTRAINT [FK_Client_TimeLog] FOREIGN KEY ([clientLink]) REFERENCES [dbo].[Clients] ([id]),
	CONSTRAINT [FK_Transaction_TimeLog] FOREIGN KEY ([invoiceLink]) REFERENCES [dbo].[Transactions] ([id])
);
GO

CREATE TABLE [dbo].[BankReconciliation] (
	[id] BigInt NOT NULL IDENTITY,
	[bankAccountLink] BigInt NOT NULL,
	[reconciliationDate] DateTime NULL,
	[posted] Bit NOT NULL,
	[statementBalance] Money NOT NULL,
	[accountBalanceAtTimeOfStatement] Money NOT NULL,
	[previousStatementBalance] Money NOT NULL,
	[previousReconciliationDate] DateTime NULL,
	[statementDate] DateTime NOT NULL,
	CONSTRAINT [PK_BankReconciliation] PRIMARY KEY ([id]),
	CONSTRAINT [FK_BankAccount_BankReconciliation] FOREIGN KEY ([bankAccountLink]) REFERENCES [dbo].[BankAccount] ([id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[BankReconciliationDetails] (
	[id] BigInt NOT NULL IDENTITY,
	[bankingReconciliationLink] BigInt NOT NULL,
	[cleared] Bit NOT NULL,
	[bankingLink] BigInt NOT NULL,
	CONSTRAINT [PK_BankReconciliationDetails] PRIMARY KEY ([id]),
	CONSTRAINT [FK_BankReconciliation_BankReconciliationDetail] FOREIGN KEY ([bankingReconciliationLink]) REFERENCES [dbo].[BankReconciliation] ([id]) ON DELETE CASCADE,
	CONSTRAINT [FK_Banking_BankReconciliationDetail] FOREIGN KEY ([bankingLink]) REFERENCES [dbo].[Banking] ([id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[SystemSettings] (
	[id] BigInt NOT NULL IDENTITY,
	[lastInvoiceNumber] BigInt NOT NULL,
	[lastPurchaseNumber] BigInt NOT NULL,
	[lastCreditNumber] BigInt NOT NULL,
	[lastQuoteNumber] BigInt NOT NULL,
	[lastOrderNumber] BigInt NOT NULL,
	[dbVersion] BigInt NOT NULL,
	[lastPurchaseReturnNumber] BigInt NOT NULL,
	[companyClientCard] BigInt NULL,
	CONSTRAINT [PK_SystemSettings] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[ReportOptions] (
	[id] BigInt NOT NULL IDENTITY,
	[reportName] NVarChar(150) NOT NULL,
	[reportOptions] NVarChar(MAX) NOT NULL,
	CONSTRAINT [PK_ReportOptions] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[QuickList] (
	[id] BigInt NOT NULL IDENTITY,
	[type] Int NOT NULL,
	[description] NVarChar(150) NULL,
	[active] Bit NOT NULL,
	[defaultTaxCode] NVarChar(5) NULL,
	[defaultPrice] Money NULL,
	[defaultDescription] NVarChar(255) NULL,
	[defaultUnit] NVarChar(50) NULL,
	[budget] Money NULL,
	CONSTRAINT [PK_QuickList] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[QuickListExtension] (
	[id] BigInt NOT NULL IDENTITY,
	[quickListLink] BigInt NOT NULL,
	[description] NVarChar(255) NULL,
	[price] Money NULL,
	[unit] NVarChar(50) NULL,
	[taxCode] NVarChar(5) NULL,
	CONSTRAINT [PK_QuickListExtension] PRIMARY KEY ([id]),
	CONSTRAINT [FK_QuickList_QuickListExtension] FOREIGN KEY ([quickListLink]) REFERENCES [dbo].[QuickList] ([id]) ON DELETE CASCADE
);
GO

CREATE TABLE [dbo].[Assets] (
	[id] BigInt NOT NULL IDENTITY,
	[description] NVarChar(255) NULL,
	[category] NVarChar(50) NULL,
	[pool] NVarChar(50) NULL,
	[obtainedOn] DateTime NULL,
	[obtainedFrom] BigInt NULL,
	[obtainedValue] Money NOT NULL,
	[currentValue] Money NOT NULL,
	[notes] NVarChar(MAX) NULL,
	[disposed] Bit NOT NULL,
	[disposedOn] DateTime NULL,
	[disposedFor] Money NOT NULL,
	[identificationNumber] NVarChar(50) NULL,
	CONSTRAINT [PK_Assets] PRIMARY KEY ([id]),
	CONSTRAINT [FK_Client_Asset] FOREIGN KEY ([obtainedFrom]) REFERENCES [dbo].[Clients] ([id])
);
GO

CREATE TABLE [dbo].[OFXImport] (
	[id] BigInt NOT NULL IDENTITY,
	[datetime] DateTime NOT NULL,
	[bankAccount] BigInt NOT NULL,
	[amount] Money NOT NULL,
	[memo] NVarChar(255) NULL,
	[type] Int NOT NULL,
	[toCategory] NVarChar(50) NULL,
	[description] NVarChar(255) NULL,
	[taxCode] NVarChar(5) NULL,
	[taxRate] Float NULL,
	[ignore] Bit NOT NULL,
	[posted] Bit NOT NULL,
	CONSTRAINT [PK_OFXImport] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[TaxCodes] (
	[id] BigInt NOT NULL IDENTITY,
	[code] NVarChar(5) NULL,
	[rate] Float NOT NULL,
	CONSTRAINT [PK_TaxCodes] PRIMARY KEY ([id])
);
GO

CREATE TABLE [dbo].[PostCodes] (
	[ID] BigInt NOT NULL IDENTITY,
	[Code] NVarChar(20) NULL,
	[Suburb] NVarChar(100) NULL,
	[State] NVarChar(20) NULL,
	CONSTRAINT [PK_PostCodes] PRIMARY KEY ([ID])
);
GO
