-- PostgreSQL schema of SpeargunModel, with the ROOT category and department.
CREATE TABLE "AcquisitionMode" (
    "AcquisitionModeId" uuid NOT NULL,
    "Appellation" text NOT NULL,
    PRIMARY KEY ("AcquisitionModeId")
);
CREATE TABLE "AssetEntry" (
    "AssetEntryId" uuid NOT NULL,
    "Appellation" text NOT NULL,
    "Specification" text,
    "AcquisitionDate" timestamp NOT NULL,
    "PurchasingAgent" text,
    "OriginalValue" numeric NOT NULL,
    "Remark" text,
    "EntryCreateBy" uuid NOT NULL,
    "EntryCreateDate" timestamp NOT NULL,
    "DepreciationFinanceId" text,
    "DepreciationMode" integer NOT NULL,
    "DepreciationLife" integer NOT NULL,
    "DepreciationSalvageValueRate" numeric NOT NULL,
    "DepreciationInsertDate" timestamp NOT NULL,
    "DepreciationStartDate" timestamp,
    "AcquisitionModeId" uuid NOT NULL,
    "CategoryId" uuid NOT NULL,
    "DepreciationCurrencyId" uuid NOT NULL,
    "DepartmentId" uuid NOT NULL,
    PRIMARY KEY ("AssetEntryId")
);
CREATE TABLE "AssetEntryAdditional" (
    "AssetEntryId" uuid NOT NULL,
    "Attrib01" text,
    "Attrib02" text,
    "Attrib03" text,
    "Attrib04" text,
    "Attrib05" text,
    PRIMARY KEY ("AssetEntryId")
);
CREATE TABLE "Category" (
    "CategoryId" uuid NOT NULL,
    "Appellation" text NOT NULL,
    "AssetEntryAdditionalDefinition" text,
    "ParentCategoryId" uuid,
    PRIMARY KEY ("CategoryId")
);
CREATE TABLE "Currency" (
    "CurrencyId" uuid NOT NULL,
    "Appellation" text NOT NULL,
    PRIMARY KEY ("CurrencyId")
);
CREATE TABLE "Department" (
    "DepartmentId" uuid NOT NULL,
    "Appellation" text NOT NULL,
    "ParentDepartmentId" uuid,
    PRIMARY KEY ("DepartmentId")
);
CREATE TABLE "AssetInventory" (
    "AssetInventoryId" uuid NOT NULL,
    "CheckingUser" uuid NOT NULL,
    "CheckingDate" timestamp NOT NULL,
    "Quantity" numeric NOT NULL,
    "ActualUsePerson" text,
    "ActualUseDate" timestamp,
    "ResponsiblePerson" text,
    "AssetStatus" integer,
    "Result" integer NOT NULL,
    "Description" text,
    "AssetEntryId" uuid NOT NULL,
    "InventoryCheckingId" uuid,
    PRIMARY KEY ("AssetInventoryId")
);
CREATE TABLE "InventoryChecking" (
    "InventoryCheckingId" uuid NOT NULL,
    "CreateBy" uuid NOT NULL,
    "CreateDate" timestamp NOT NULL,
    "Status" integer NOT NULL,
    "Remark" text,
    "DepartmentId" uuid NOT NULL,
    PRIMARY KEY ("InventoryCheckingId")
);
ALTER TABLE "AssetEntry" ADD FOREIGN KEY ("AcquisitionModeId") REFERENCES "AcquisitionMode" ("AcquisitionModeId");
ALTER TABLE "AssetEntry" ADD FOREIGN KEY ("CategoryId") REFERENCES "Category" ("CategoryId");
ALTER TABLE "AssetEntry" ADD FOREIGN KEY ("DepreciationCurrencyId") REFERENCES "Currency" ("CurrencyId");
ALTER TABLE "AssetEntry" ADD FOREIGN KEY ("DepartmentId") REFERENCES "Department" ("DepartmentId");
ALTER TABLE "AssetEntryAdditional" ADD FOREIGN KEY ("AssetEntryId") REFERENCES "AssetEntry" ("AssetEntryId");
ALTER TABLE "AssetInventory" ADD FOREIGN KEY ("AssetEntryId") REFERENCES "AssetEntry" ("AssetEntryId");
ALTER TABLE "AssetInventory" ADD FOREIGN KEY ("InventoryCheckingId") REFERENCES "InventoryChecking" ("InventoryCheckingId");
ALTER TABLE "InventoryChecking" ADD FOREIGN KEY ("DepartmentId") REFERENCES "Department" ("DepartmentId");
ALTER TABLE "Category" ADD FOREIGN KEY ("ParentCategoryId") REFERENCES "Category" ("CategoryId");
ALTER TABLE "Department" ADD FOREIGN KEY ("ParentDepartmentId") REFERENCES "Department" ("DepartmentId");
INSERT INTO "Category" ("CategoryId", "Appellation", "AssetEntryAdditionalDefinition") VALUES ('00000000-0000-0000-0000-000000000000', 'ROOT', '');
INSERT INTO "Department" ("DepartmentId", "Appellation") VALUES ('00000000-0000-0000-0000-000000000000', 'ROOT');
