/*
  FrontOffice.sql - the Front Office database (tables, table types, stored procedures, seed).

  T-SQL that also runs on Microsoft SQL Server; batches are separated by lines holding only GO.
  Create an empty database named after the company code (objmain.getCompCode()) and run this file
  in it. Identifiers are matched case-insensitively (the code spells many of them in several cases),
  so a case-insensitive collation is required. Date columns hold a midnight business date; times
  live in separate *_Time columns. Flags the code writes as 'True'/'False' or 1/0 are bit.

  Columns, their order and their types follow what the program's queries and row reads need. Where
  `select *` runs over a join, the column order and which names exist in which table matter: e.g.
  FO_TRN_TAX has no ID column (the joined POS_TAXCODE.ID must be the only one), and FO_Checkin has
  no Disc/Tariff (FO_Checkin_Detail owns them).

  Seed at the end: one company row, the FO_Config and POS_Config rows (all numbering starts at 1,
  application date 2026/12/18), an administrator and a user type, and one user SYSADMIN whose
  password is "admin". No hotel data: rooms, heads, taxes, payment modes and guests are entered
  through the program's masters.
*/

/* ===================================================================================== */
/* Front-office core: registrations, rooms, guests                                        */
/* ===================================================================================== */

-- Registration header. Status: I in-house, O checked out, C cancelled.
-- C_Type: first letter of Ref By (D Direct, C Company, O OTA/Travel Agent, R Reservation).
CREATE TABLE FO_Checkin (
    GR_No nvarchar(20) NOT NULL PRIMARY KEY,
    DT datetime NULL,
    Property_ID int NULL,
    C_Type nvarchar(1) NULL,
    AgentID int NULL,
    Booking_No nvarchar(50) NULL,
    Arrival_Date datetime NULL,
    Arrival_Time datetime NULL,
    EXP_DEP datetime NULL,
    Exp_Time datetime NULL,
    Dep_Date datetime NULL,
    Dep_Time datetime NULL,
    Visit_Purpose nvarchar(50) NULL,
    Remark nvarchar(100) NULL,
    Status nvarchar(1) NULL,
    Folio int NULL,
    UID nvarchar(20) NULL,
    CO_UID nvarchar(20) NULL,
    Bill_No nvarchar(20) NULL
)
GO

-- One row per room of a registration; SN 1 is the main room/guest. Status: I, O, C.
CREATE TABLE FO_Checkin_Detail (
    GR_No nvarchar(20) NOT NULL,
    DT datetime NULL,
    Property_ID int NULL,
    SN int NOT NULL,
    Room_No nvarchar(20) NULL,
    GuestID int NULL,
    CompID int NULL,
    Meal_Plan nvarchar(5) NULL,
    Adult int NULL,
    Minor int NULL,
    Extra_Bed float NULL,
    Tariff float NULL,
    Tax_Stru int NULL,
    Disc float NULL,
    Arr_Date datetime NULL,
    Arr_Time datetime NULL,
    Exp_Date datetime NULL,
    Dep_Date datetime NULL,
    Dep_Time datetime NULL,
    Status nvarchar(1) NULL,
    PRIMARY KEY (GR_No, SN)
)
GO

-- Extra persons of a registration (written only by Checkin/CheckinModify).
CREATE TABLE FO_Checkin_Pax_Detail (
    GR_No nvarchar(20) NOT NULL,
    Title nvarchar(10) NULL,
    GuestName nvarchar(100) NULL,
    Address nvarchar(200) NULL,
    Nationality nvarchar(50) NULL,
    Age nvarchar(10) NULL,
    Sex nvarchar(1) NULL,
    Relation nvarchar(50) NULL,
    Room_No nvarchar(20) NULL,
    SN nvarchar(10) NULL,
    ID_Type nvarchar(30) NULL,
    ID_No nvarchar(30) NULL
)
GO

-- Foreigner C-Form. The passport/visa dates arrive as the text typed in the form, so they are kept
-- as text.
CREATE TABLE FO_CFORM_Detail (
    Ref_No nvarchar(20) NOT NULL PRIMARY KEY,
    GR_No nvarchar(20) NULL,
    DT datetime NULL,
    Nationality nvarchar(50) NULL,
    Arrived_From nvarchar(100) NULL,
    Proceed_To nvarchar(100) NULL,
    Stay_Duration nvarchar(20) NULL,
    Passport_No nvarchar(30) NULL,
    PIssue_Place nvarchar(50) NULL,
    PIssue_Date nvarchar(50) NULL,
    PExpiry_Date nvarchar(50) NULL,
    Visa_Type nvarchar(30) NULL,
    visa_RegNo nvarchar(30) NULL,
    visa_Issue_Place nvarchar(50) NULL,
    visa_Issue_Date nvarchar(50) NULL,
    visa_Expiry_Date nvarchar(50) NULL
)
GO

-- Rooms. Status A active / I inactive; Room_Status O occupied / V vacant.
CREATE TABLE FO_Room_Mst (
    RoomNo nvarchar(20) NOT NULL PRIMARY KEY,
    Room_Type int NULL,
    Remark nvarchar(50) NULL,
    Status nvarchar(1) NULL,
    Room_Status nvarchar(1) NULL,
    UPD_Date datetime NULL,
    Property_ID int NULL,
    Floor int NULL
)
GO

CREATE TABLE FO_Room_Type_Mst (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Room_Type nvarchar(50) NULL,
    Status nvarchar(1) NULL,
    TotalRooms int NULL
)
GO

-- Rates per room and meal plan; Single when one adult, else Double.
CREATE TABLE FO_Room_Rate (
    Property_ID int NOT NULL,
    Room_No nvarchar(20) NOT NULL,
    EP_Single float NULL,
    EP_Double float NULL,
    CP_Single float NULL,
    CP_Double float NULL,
    MAP_Single float NULL,
    MAP_Double float NULL,
    AP_Single float NULL,
    AP_Double float NULL,
    PRIMARY KEY (Property_ID, Room_No)
)
GO

-- Blocked / out-of-order rooms, both dates inclusive.
CREATE TABLE FO_Block_Room (
    Room_No nvarchar(20) NOT NULL,
    From_Date datetime NOT NULL,
    To_Date datetime NULL,
    Remark nvarchar(100) NULL,
    PRIMARY KEY (Room_No, From_Date)
)
GO

-- Housekeeping state per room and day; STS D = dirty, anything else or no row = clean.
CREATE TABLE FO_HouseKeeping_Detail (
    Room_No nvarchar(20) NOT NULL,
    DT datetime NOT NULL,
    STS nvarchar(1) NULL,
    PRIMARY KEY (Room_No, DT)
)
GO

CREATE TABLE FO_Folio_Master (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL
)
GO

CREATE TABLE FO_Agent_MST (
    Code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    Status nvarchar(1) NULL,
    GStin nvarchar(20) NULL,
    COMM float NULL
)
GO

CREATE TABLE FO_Company_Master (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    Address_LINE1 nvarchar(50) NULL,
    Address_LINE2 nvarchar(50) NULL,
    City int NULL,
    State int NULL,
    Country int NULL,
    GST_NO nvarchar(20) NULL,
    Phone nvarchar(20) NULL,
    Status nvarchar(1) NULL
)
GO

-- Company ledger; balance = sum(RecAmount - PayAmount). Ref_No is max+1. Flag S = receipt entered
-- on the company receipt screen, F = food bill credited to the company (FOOSSETTN).
CREATE TABLE FO_Company_Ledger (
    Ref_No int NOT NULL PRIMARY KEY,
    Property_ID int NULL,
    CompID int NULL,
    DT datetime NULL,
    RecAmount float NULL,
    PayAmount float NULL,
    SETTID int NULL,
    Remark nvarchar(50) NULL,
    Flag nvarchar(1) NULL,
    uid nvarchar(20) NULL,
    Bill_No nvarchar(20) NULL,
    Bill_Date datetime NULL,
    Party_Name nvarchar(100) NULL,
    Party_Remark nvarchar(200) NULL
)
GO

-- Reservations. Status O confirmed, T tentative, C cancelled; GR_No '' until checked in.
CREATE TABLE FO_Reservation (
    Res_No nvarchar(20) NOT NULL PRIMARY KEY,
    DT datetime NULL,
    Property_ID int NULL,
    GuestID int NULL,
    Company int NULL,
    Arrival_Date datetime NULL,
    Arrival_Time datetime NULL,
    Departure_Date datetime NULL,
    Departure_Time datetime NULL,
    LD_Disc float NULL,
    Status nvarchar(1) NULL,
    Remark nvarchar(200) NULL,
    GR_No nvarchar(20) NULL
)
GO

CREATE TABLE FO_Reservation_Detail (
    Res_No nvarchar(20) NOT NULL,
    DT datetime NULL,
    Room_Type int NOT NULL,
    Tot_Rooms int NULL,
    Adult int NULL,
    Tariff float NULL,
    Meal_Plan nvarchar(5) NULL,
    PRIMARY KEY (Res_No, Room_Type)
)
GO

-- Front-office configuration: one row, read and updated without a key. The next numbers are text
-- holding a plain number that the procedures advance. TRN_No numbers the FO_BILL_TRN postings.
CREATE TABLE FO_Config (
    App_Date datetime NULL,
    Auto_Date bit NULL,
    D_Time datetime NULL,
    Arr_Time datetime NULL,
    Dep_Time datetime NULL,
    Early_Arrival bit NULL,
    Bill_Split bit NULL,
    Lock_ArrDep bit NULL,
    Settlement_Mandatory bit NULL,
    Lodging_Departure bit NULL,
    Apply_Lodging bit NULL,
    House_Keeping bit NULL,
    POS_Link bit NULL,
    Tally_Link bit NULL,
    Food_Billing bit NULL,
    Laundry_Billing bit NULL,
    Cloud_Backup bit NULL,
    Otp_Auth bit NULL,
    Otp_Operation nvarchar(200) NULL,
    Otp_Mobile nvarchar(500) NULL,
    FO_Mobile nvarchar(100) NULL,
    GInv_Flag bit NULL,
    GInv_No nvarchar(18) NULL,
    Bill_No nvarchar(18) NULL,
    Reg_No nvarchar(18) NULL,
    Rec_No nvarchar(20) NULL,
    Pay_No nvarchar(20) NULL,
    Res_No nvarchar(20) NULL,
    CForm_RefNo nvarchar(20) NULL,
    KOT_No nvarchar(10) NULL,
    Ref_By nvarchar(30) NULL,
    checkin_Type nvarchar(30) NULL,
    Default_Title nvarchar(10) NULL,
    Default_MealPlan nvarchar(5) NULL,
    Def_Folio int NULL,
    Tax_Template int NULL,
    Nationality int NULL,
    Country int NULL,
    State int NULL,
    Address_Mandatory bit NULL,
    City_Mandatory bit NULL,
    State_Mandatory bit NULL,
    Country_Mandatory bit NULL,
    Nationality_Mandatory bit NULL,
    Sex_Mandatory bit NULL,
    Phone_Mandatory bit NULL,
    Email_Mandatory bit NULL,
    Dob_Mandatory bit NULL,
    Dom_Mandatory bit NULL,
    ID_Mandatory bit NULL,
    VisitP_Mandatory bit NULL,
    Bill_Format int NULL,
    CheckinPrint_Format int NULL,
    Receipt_Format int NULL,
    Transaction_Format int NULL,
    FBill_Format int NULL,
    FBill_LF int NULL,
    FKit_Format int NULL,
    FKit_LF int NULL,
    LBill_Format int NULL,
    cform_Format int NULL,
    Header nvarchar(500) NULL,
    Footer nvarchar(500) NULL,
    Bill_Header nvarchar(500) NULL,
    Bill_Footer nvarchar(500) NULL,
    Checkinprint_Header nvarchar(500) NULL,
    Checkinprint_Footer nvarchar(500) NULL,
    Cform_Header nvarchar(500) NULL,
    Cform_Footer nvarchar(500) NULL,
    TRN_No nvarchar(20) NULL
)
GO

/* ===================================================================================== */
/* Front-office billing                                                                   */
/* ===================================================================================== */

-- Guest folio postings. Status C = cancelled (everything else counts). Flag D = posted directly,
-- N = room charge posted by the night audit (NextDateSave), F = food bill posted to the room,
-- L = laundry bill posted to the room (frmLaundryBill).
-- MOD_CODE S: the bill prints Remark instead of Room_No.
CREATE TABLE FO_BILL_TRN (
    TRN_RefNo nvarchar(20) NOT NULL,
    DT datetime NULL,
    TRN_Time datetime NULL,
    Reg_No nvarchar(20) NULL,
    Room_No nvarchar(20) NULL,
    Bill_No nvarchar(20) NULL,
    TRN_Type nvarchar(10) NULL,
    Amount float NULL,
    Disc float NULL,
    Tax_Stru int NULL,
    CGST float NULL,
    SGST float NULL,
    IGST float NULL,
    Cess float NULL,
    Status nvarchar(1) NULL,
    Flag nvarchar(1) NULL,
    MOD_CODE nvarchar(1) NULL,
    Remark nvarchar(200) NULL,
    UID nvarchar(20) NULL,
    Property_ID int NULL
)
GO

-- Tax lines of a posting. No ID column on purpose (see the header).
CREATE TABLE FO_TRN_TAX (
    TRN_RefNo nvarchar(20) NOT NULL,
    DT datetime NULL,
    TaxCode int NOT NULL,
    TaxOnAmt float NULL,
    TaxAmt float NULL,
    PRIMARY KEY (TRN_RefNo, TaxCode)
)
GO

CREATE TABLE FO_BILL_TRN_Detail (
    TRN_RefNo nvarchar(20) NOT NULL,
    Item_Code nvarchar(20) NOT NULL,
    Item_Name nvarchar(100) NULL,
    Item_Qty float NULL,
    Item_Rate float NULL,
    Disc float NULL,
    PRIMARY KEY (TRN_RefNo, Item_Code)
)
GO

-- Posting before an edit (Edit_No 1 = first edit).
CREATE TABLE FO_BILL_TRN_HIS (
    TRN_RefNo nvarchar(20) NOT NULL,
    Edit_No int NOT NULL,
    Amount float NULL,
    Room_No nvarchar(20) NULL,
    DT datetime NULL,
    Reg_No nvarchar(20) NULL,
    TRN_Type nvarchar(10) NULL,
    Disc float NULL,
    Remark nvarchar(200) NULL,
    UID nvarchar(20) NULL,
    PRIMARY KEY (TRN_RefNo, Edit_No)
)
GO

-- Charge heads. Head is the category text ('Lodging', 'Food & Beverage', 'Extra Bed', ...).
CREATE TABLE FO_Transaction_Head_Mst (
    Code nvarchar(10) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NULL,
    Head nvarchar(50) NULL,
    HSN nvarchar(20) NULL,
    ORD int NULL
)
GO

-- Checkout bills. Status B billed/unpaid, P paid, C cancelled. Split food bill = 'F' + Bill_No.
CREATE TABLE FO_Bill_Mst (
    Bill_No nvarchar(20) NOT NULL PRIMARY KEY,
    Reg_No nvarchar(20) NULL,
    DT datetime NULL,
    Amount float NULL,
    Discount float NULL,
    CGST float NULL,
    SGST float NULL,
    IGST float NULL,
    Cess float NULL,
    Total float NULL,
    Status nvarchar(1) NULL,
    Property_ID int NULL,
    UID nvarchar(20) NULL,
    TRN_Time datetime NULL,
    Remark nvarchar(200) NULL,
    IS_Split bit NULL,
    IS_Food bit NULL,
    Main_Bill_No nvarchar(20) NULL
)
GO

CREATE TABLE FO_Bill_Tax (
    Property_ID int NULL,
    Bill_No nvarchar(20) NOT NULL,
    DT datetime NULL,
    TAXCODE int NOT NULL,
    TAXONAMT float NULL,
    TAXAMT float NULL,
    TAXPER float NULL,
    PRIMARY KEY (Bill_No, TAXCODE)
)
GO

-- Receipts (Trn_Type R, numbered from FO_Config.Rec_No) and paid-outs (P, from Pay_No; amounts
-- negative). Status C = cancelled. The two series both start at 1, so the key includes Trn_Type.
CREATE TABLE FO_REC_TRN (
    Ref_No nvarchar(20) NOT NULL,
    DT datetime NULL,
    GR_No nvarchar(20) NULL,
    Res_No nvarchar(20) NULL,
    Room_No nvarchar(20) NULL,
    Bill_No nvarchar(20) NULL,
    Amount float NULL,
    Pay_Mode int NULL,
    Trn_Type nvarchar(1) NOT NULL,
    Remark nvarchar(50) NULL,
    UID nvarchar(20) NULL,
    Status nvarchar(1) NULL,
    PRIMARY KEY (Ref_No, Trn_Type)
)
GO

CREATE TABLE FO_REC_TRN_HIS (
    Ref_No nvarchar(20) NOT NULL,
    Edit_No int NOT NULL,
    DT datetime NULL,
    Amount float NULL,
    GR_No nvarchar(20) NULL,
    Room_No nvarchar(20) NULL,
    Pay_Mode int NULL,
    Trn_Type nvarchar(1) NULL,
    Remark nvarchar(50) NULL,
    UID nvarchar(20) NULL,
    PRIMARY KEY (Ref_No, Edit_No)
)
GO

-- Written by TransferRoom; read by the room transfer report.
CREATE TABLE FO_Transfer_Room (
    DT datetime NULL,
    Reg_No nvarchar(20) NULL,
    From_Room nvarchar(20) NULL,
    To_Room nvarchar(20) NULL,
    From_Tariff float NULL,
    To_Tariff float NULL,
    uid nvarchar(20) NULL,
    remark nvarchar(50) NULL,
    Property_ID int NULL
)
GO

-- Tariff slab -> tax structure.
CREATE TABLE FO_TAX_TEMPLATE (
    From_Amount float NOT NULL PRIMARY KEY,
    To_Amount float NULL,
    TAXID int NULL
)
GO

CREATE TABLE FO_Tally_Link (
    Path nvarchar(260) NULL,
    Voucher_Posting nvarchar(20) NULL
)
GO

CREATE TABLE FO_Tally_Link_TRN (
    Flag nvarchar(1) NOT NULL,
    Code nvarchar(20) NOT NULL,
    Ledger nvarchar(100) NULL,
    PRIMARY KEY (Flag, Code)
)
GO

/* ===================================================================================== */
/* Front-office food (FO_D_*) and laundry (FO_L_*)                                        */
/* ===================================================================================== */

-- KOT header. STS O open, C cancelled, B billed (carries Bill_No).
CREATE TABLE FO_D_Order_Trn (
    Property_ID int NOT NULL,
    dt datetime NOT NULL,
    Order_No nvarchar(20) NOT NULL,
    Tbl nvarchar(20) NULL,
    Stw nvarchar(20) NULL,
    Pax int NULL,
    Guest nvarchar(20) NULL,
    Remark nvarchar(50) NULL,
    NC_Guest nvarchar(50) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL,
    STS nvarchar(1) NULL,
    Bill_No nvarchar(20) NULL,
    PRIMARY KEY (Property_ID, dt, Order_No)
)
GO

CREATE TABLE FO_D_Item_trn (
    Property_ID int NOT NULL,
    dt datetime NOT NULL,
    Order_No nvarchar(20) NOT NULL,
    S_No int NOT NULL,
    ItemID int NULL,
    Item_Name nvarchar(100) NULL,
    Item_Qty float NULL,
    Item_Rate float NULL,
    Item_DISC float NULL,
    Taxid int NULL,
    Item_Tax1 float NULL,
    Item_Tax2 float NULL,
    Item_Tax3 float NULL,
    Item_Tax4 float NULL,
    Item_Remark nvarchar(50) NULL,
    PRIMARY KEY (Property_ID, dt, Order_No, S_No)
)
GO

-- KOT line history (frmKOTModify, frmKOTCancel, frmKOTBillModify): Flag M quantity modified, C line or
-- KOT cancelled, B changed on its bill by Bill Modify.
CREATE TABLE FO_D_Item_Trn_His (
    Property_ID int NOT NULL,
    dt datetime NOT NULL,
    Order_No nvarchar(20) NOT NULL,
    S_No int NOT NULL,
    ItemID int NULL,
    Item_Name nvarchar(100) NULL,
    Old_Qty float NULL,
    New_Qty float NULL,
    Item_Rate float NULL,
    Flag nvarchar(1) NULL,
    Reason nvarchar(50) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL
)
GO

-- Food bill header. STS B billed/unsettled, P settled, C cancelled, Q non-chargeable (NC).
CREATE TABLE FO_D_Bill_Trn (
    Property_ID int NOT NULL,
    DT datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    Tbl nvarchar(20) NULL,
    Stw nvarchar(20) NULL,
    Pax int NULL,
    Guest nvarchar(20) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL,
    Total float NULL,
    RoundOff float NULL,
    Remark nvarchar(50) NULL,
    STS nvarchar(1) NULL,
    PRIMARY KEY (Property_ID, DT, Bill_No)
)
GO

-- Food bill settlements. Sett_Typ B bill payment, T tip (only B reduces the balance). A bill may
-- be paid in parts, by the same mode on the same day too, so no key.
CREATE TABLE FO_D_Rec_Trn (
    Property_ID int NOT NULL,
    dt datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    SETTID int NOT NULL,
    Amount float NULL,
    Sett_Typ nvarchar(1) NOT NULL,
    Room nvarchar(20) NULL,
    Remark nvarchar(50) NULL,
    UID nvarchar(20) NULL,
    GuestID nvarchar(20) NULL,
    Card_No nvarchar(50) NULL,
    SETT_Date datetime NULL
)
GO

CREATE TABLE FO_D_TAX_TRN (
    dt datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    taxID int NOT NULL,
    TaxOnAmt float NULL,
    TaxAmt float NULL,
    Property_ID int NULL,
    PRIMARY KEY (dt, Bill_No, taxID)
)
GO

-- Front-office food items; Status 1 = active.
CREATE TABLE FO_ITEM_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    Head nvarchar(10) NULL,
    TAXID int NULL,
    Rate float NULL,
    IsOpen bit NULL,
    Status bit NULL
)
GO

CREATE TABLE FO_L_BILL_TRN (
    dt datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    Guest nvarchar(20) NULL,
    Room nvarchar(20) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL,
    Total float NULL,
    RoundOff float NULL,
    Remark nvarchar(50) NULL,
    STS nvarchar(1) NULL,
    Property_ID int NULL,
    PRIMARY KEY (dt, Bill_No)
)
GO

CREATE TABLE FO_L_Item_trn (
    dt datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    S_No int NOT NULL,
    ItemID int NULL,
    Item_Name nvarchar(100) NULL,
    Item_Qty float NULL,
    Item_Rate float NULL,
    Item_DISC float NULL,
    Taxid int NULL,
    Item_Tax1 float NULL,
    Item_Tax2 float NULL,
    Item_Tax3 float NULL,
    Item_Tax4 float NULL,
    Item_Remark nvarchar(50) NULL,
    PRIMARY KEY (dt, Bill_No, S_No)
)
GO

/* ===================================================================================== */
/* Shared masters and configuration (POS_*, also used by the restaurant module)           */
/* ===================================================================================== */

-- Guests and parties. Flag F front-office guest, C company-type party, D food-bill guest/buyer.
-- GuestID is the guest's code; for F guests it equals ID (as text). Photos are files, not columns.
CREATE TABLE POS_Guest (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GuestID nvarchar(20) NULL,
    Flag nvarchar(1) NULL,
    Title nvarchar(10) NULL,
    GuestName nvarchar(100) NULL,
    Company int NULL,
    Address_Line1 nvarchar(50) NULL,
    Address_Line2 nvarchar(50) NULL,
    City int NULL,
    State int NULL,
    Country int NULL,
    Nationality int NULL,
    Phone nvarchar(20) NULL,
    Email nvarchar(100) NULL,
    Age nvarchar(10) NULL,
    Sex nvarchar(1) NULL,
    dob datetime NULL,
    dom datetime NULL,
    ID_Type nvarchar(30) NULL,
    ID_No nvarchar(30) NULL,
    gstin_no nvarchar(20) NULL,
    S_Address nvarchar(100) NULL
)
GO

-- Geography. Flag T city, S state, C country, N nationality. On city rows State holds the state ID
-- as text; on state rows Nationality holds the state's GST code.
CREATE TABLE POS_GEOGRAPHY (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Flag nvarchar(1) NULL,
    City nvarchar(50) NULL,
    State nvarchar(50) NULL,
    Country nvarchar(50) NULL,
    Nationality nvarchar(50) NULL,
    status nvarchar(1) NULL
)
GO

-- Payment modes. SETT_TYP C cash, B credit to company (COMPID), A guest/buyer account, S post to room.
CREATE TABLE POS_SETTLEMENT_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SETT_DESC nvarchar(50) NULL,
    SETT_TYP nvarchar(1) NULL,
    COMPID int NULL,
    Status nvarchar(1) NULL
)
GO

-- Tax codes. TaxType '0' CGST, '1' SGST, other IGST.
CREATE TABLE POS_TAXCODE (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaxName nvarchar(50) NULL,
    TaxType nvarchar(1) NULL,
    IS_Manual bit NULL,
    prnord int NULL,
    status nvarchar(1) NULL,
    taxcode nvarchar(20) NULL
)
GO

-- Tax structures. Modules F front office, I inventory/purchase, E banquet pax.
CREATE TABLE POS_TAXSTRU (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaxStruName nvarchar(50) NULL,
    Modules nvarchar(1) NULL,
    Status nvarchar(1) NULL
)
GO

-- Structure lines. TaxOn 'Val' on value, 'Disc' on value after discount, else tax on tax (taxNo);
-- Factor is a percent; calcType 'I' inclusive.
CREATE TABLE POS_TAXSTRUTRN (
    TaxStruID int NOT NULL,
    TaxSrNo int NOT NULL,
    TaxCodeID int NULL,
    TaxOn nvarchar(10) NULL,
    taxNo int NULL,
    Factor float NULL,
    calcType nvarchar(1) NULL,
    PRIMARY KEY (TaxStruID, TaxSrNo)
)
GO

-- Letterhead, one row.
CREATE TABLE POS_COMP (
    comp_Name nvarchar(100) NULL,
    Add1 nvarchar(100) NULL,
    Add2 nvarchar(100) NULL,
    Add3 nvarchar(100) NULL,
    Phone nvarchar(50) NULL,
    Email nvarchar(100) NULL,
    Website nvarchar(100) NULL,
    Remark1 nvarchar(100) NULL
)
GO

-- Restaurant / shared configuration, one row, updated without a key.
CREATE TABLE POS_Config (
    Report_Logo varbinary(max) NULL,
    Merchant_Name nvarchar(100) NULL,
    UPI_ID nvarchar(100) NULL,
    FURL nvarchar(500) NULL,
    D_Port nvarchar(50) NULL,
    Loyality_Active bit NULL,
    MODDEL_ORD bit NULL,
    BM_KOT bit NULL,
    Bill_Print bit NULL,
    ATS bit NULL,
    TSO bit NULL,
    KOT_Consol bit NULL,
    Table_Startup bit NULL,
    KOT_Print bit NULL,
    ViewOrders_Popup bit NULL,
    Pay_Receipt bit NULL,
    Table_Chart bit NULL,
    Act_MaxTime bit NULL,
    Max_Time datetime NULL,
    Act_Shift bit NULL,
    No_Shift int NULL,
    Multi_Card bit NULL,
    Qty_popup bit NULL,
    Add_Qty bit NULL,
    Add_Rate bit NULL,
    ACT_KDS bit NULL,
    DC_POB bit NULL,
    act_combo bit NULL,
    DISCOUNT_REASON bit NULL,
    Expense_Entry bit NULL,
    Stock_Online bit NULL,
    Report_Date bit NULL,
    Bill_Settlement bit NULL,
    Update_Bill bit NULL,
    STW_MAN bit NULL,
    CVR_MAN bit NULL,
    Skip_UserID bit NULL,
    Indent_Approval bit NULL,
    Par_Stock bit NULL,
    LOC_Locked bit NULL,
    POSTPHY_CON bit NULL,
    Vendor_Rate bit NULL,
    Apply_LastPurchase bit NULL,
    BTN_BACKCOLOR1 int NULL,
    BTN_BACKCOLOR2 int NULL,
    BUTTON_FORECOLOR int NULL,
    Guest_Receipt nvarchar(10) NULL,
    Stock_RefNo nvarchar(20) NULL,
    Day_RefNo nvarchar(20) NULL,
    REC_RefNo nvarchar(10) NULL,
    Card_Rec_RefNo nvarchar(10) NULL,
    Card_Pay_RefNo nvarchar(10) NULL,
    Card_New_Format nvarchar(5) NULL,
    Card_Rec_Format nvarchar(5) NULL,
    Card_Ref_Format nvarchar(5) NULL,
    Vendor_Pay_Ref nvarchar(20) NULL,
    Round_Dbl float NULL,
    Round_By nvarchar(1) NULL,
    Issue_Price nvarchar(1) NULL,
    Receipt_Rate nvarchar(1) NULL,
    Def_Store nvarchar(20) NULL,
    pur_taxstru int NULL,
    INV_LOCATION nvarchar(1) NULL,
    Default_Outlet int NULL,
    Default_Settlement nvarchar(20) NULL,
    sys_Date datetime NULL,
    tax1 nvarchar(20) NULL,
    tax2 nvarchar(20) NULL,
    tax3 nvarchar(20) NULL,
    tax4 nvarchar(20) NULL
)
GO

-- Outlets. POS_TYP 0 restaurant, 3 room service / front-office linked outlet.
CREATE TABLE POS_POS_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    POSID int NULL,
    pos_code nvarchar(20) NULL,
    POS_DESC nvarchar(50) NULL,
    Header nvarchar(500) NULL,
    Footer nvarchar(500) NULL,
    order_Format int NULL,
    Order_After int NULL,
    POS_TYP int NULL,
    status nvarchar(1) NULL
)
GO

-- Printers per machine. Flag B bill, K kitchen/KOT, T table-group KOT, O order ticket.
CREATE TABLE POS_Printer (
    MachineName nvarchar(50) NOT NULL,
    Flag nvarchar(1) NOT NULL,
    Printer nvarchar(200) NULL,
    KIT_CODE int NOT NULL,
    Tbl nvarchar(50) NOT NULL,
    POS_CODE int NOT NULL,
    PRIMARY KEY (MachineName, Flag, KIT_CODE, Tbl, POS_CODE)
)
GO

CREATE TABLE POS_KIT_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KIT_Desc nvarchar(50) NULL
)
GO

-- Generic lookup lists. Flag TB tables, TL titles, VP visit purposes, BD bed types, FL floors,
-- CM NC/complimentary types, VN venues.
CREATE TABLE POS_Online_Mst (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Code nvarchar(20) NULL,
    Description nvarchar(100) NULL,
    Flag nvarchar(2) NULL,
    status nvarchar(1) NULL
)
GO

CREATE TABLE POS_Table_Mst (
    Table_No nvarchar(20) NOT NULL,
    POSID int NOT NULL,
    Table_Group int NULL,
    PRIMARY KEY (POSID, Table_No)
)
GO

-- Users and staff. Password holds the login password as objmain reads it: the UTF-8 bytes XOR the
-- bytes of "FrontOffice" taken cyclically, then Base64.
CREATE TABLE POS_EMP_MST (
    UserID nvarchar(20) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    Desg nvarchar(50) NULL,
    UserTyp int NULL,
    status nvarchar(1) NULL,
    Password nvarchar(200) NULL
)
GO

CREATE TABLE POS_user_Typ (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Description nvarchar(50) NULL,
    AdminRights bit NULL
)
GO

-- Operation rights per user (Module F = front office, Flag O).
CREATE TABLE POS_USER_RIGHT (
    propertyid int NOT NULL,
    UserID nvarchar(20) NOT NULL,
    OP nvarchar(2) NOT NULL,
    AD bit NULL,
    Flag nvarchar(1) NOT NULL,
    Module nvarchar(1) NOT NULL,
    PRIMARY KEY (propertyid, UserID, Module, OP, Flag)
)
GO

CREATE TABLE POS_Loyalty_Trn (
    guestid nvarchar(20) NULL,
    Earn_Point float NULL,
    Redim_Point float NULL
)
GO

CREATE TABLE POS_Master_log (
    IPADD nvarchar(50) NULL,
    DT datetime NULL,
    UID nvarchar(20) NULL,
    MST nvarchar(50) NULL,
    DAT nvarchar(max) NULL
)
GO

CREATE TABLE POS_Transaction_log (
    IPADD nvarchar(50) NULL,
    DT datetime NULL,
    UID nvarchar(20) NULL,
    TRN nvarchar(50) NULL,
    Remark nvarchar(200) NULL,
    Reason nvarchar(200) NULL,
    Ref_No nvarchar(20) NULL,
    MOD nvarchar(10) NULL,
    Trans_Type nvarchar(10) NULL
)
GO

CREATE TABLE POS_WHATSAPPSMS_LOG (
    Flag nvarchar(1) NULL,
    MSG nvarchar(200) NULL,
    DT datetime NULL,
    Process nvarchar(1) NULL,
    RESPONSE nvarchar(100) NULL,
    NUM nvarchar(20) NULL
)
GO

/* ===================================================================================== */
/* Restaurant (POS) transactions read by the front office                                 */
/* ===================================================================================== */

CREATE TABLE POS_ORDER_TRN (
    property_id int NOT NULL,
    dt datetime NOT NULL,
    POSID int NOT NULL,
    Order_No nvarchar(20) NOT NULL,
    Tbl nvarchar(20) NULL,
    Stw nvarchar(20) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL,
    Comp_Guest nvarchar(50) NULL,
    STS nvarchar(1) NULL,
    Bill_No nvarchar(20) NULL,
    PRIMARY KEY (property_id, POSID, dt, Order_No)
)
GO

CREATE TABLE POS_ORDER_TRN_HIS (
    property_id int NOT NULL,
    dt datetime NOT NULL,
    POSID int NOT NULL,
    Order_No nvarchar(20) NOT NULL,
    Tbl nvarchar(20) NULL,
    Stw nvarchar(20) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL,
    Comp_Guest nvarchar(50) NULL,
    STS nvarchar(1) NULL,
    Bill_No nvarchar(20) NULL,
    PRIMARY KEY (property_id, POSID, dt, Order_No)
)
GO

CREATE TABLE POS_ORDER_TRN_MOD (
    Bill_No nvarchar(20) NOT NULL,
    POSID int NOT NULL,
    dt datetime NOT NULL,
    SNO int NOT NULL,
    Order_No nvarchar(20) NULL,
    property_id int NULL,
    Tbl nvarchar(20) NULL,
    Stw nvarchar(20) NULL,
    UID nvarchar(20) NULL,
    Time datetime NULL,
    Comp_Guest nvarchar(50) NULL,
    STS nvarchar(1) NULL,
    PRIMARY KEY (POSID, dt, Bill_No, SNO)
)
GO

CREATE TABLE POS_ORDER_TRN_DATA (
    Property_ID int NULL,
    dt datetime NULL,
    POSID int NULL,
    ORDER_NO nvarchar(20) NULL,
    sts nvarchar(1) NULL
)
GO

CREATE TABLE POS_ITEM_TRN (
    Order_No nvarchar(20) NOT NULL,
    POSID int NOT NULL,
    dt datetime NOT NULL,
    ItemID int NULL,
    S_No int NOT NULL,
    Item_Code nvarchar(20) NULL,
    Item_Desc nvarchar(100) NULL,
    Item_Qty float NULL,
    Item_Rate float NULL,
    Item_remark nvarchar(50) NULL,
    PRIMARY KEY (POSID, dt, Order_No, S_No)
)
GO

CREATE TABLE POS_ITEM_TRN_HIS (
    Order_No nvarchar(20) NOT NULL,
    POSID int NOT NULL,
    dt datetime NOT NULL,
    ItemID int NULL,
    S_No int NOT NULL,
    Item_Code nvarchar(20) NULL,
    Item_Desc nvarchar(100) NULL,
    Item_Qty float NULL,
    Item_Rate float NULL,
    Item_remark nvarchar(50) NULL,
    PRIMARY KEY (POSID, dt, Order_No, S_No)
)
GO

CREATE TABLE POS_ITEM_TRN_MOD (
    Order_No nvarchar(20) NULL,
    POSID int NULL,
    dt datetime NULL,
    Bill_No nvarchar(20) NULL,
    sn int NULL,
    ITEMID int NULL,
    Item_Qty float NULL
)
GO

CREATE TABLE POS_ITEM_TRN_DATA (
    Property_ID int NULL,
    dt datetime NULL,
    POSID int NULL,
    ORDER_NO nvarchar(20) NULL,
    ITEMID int NULL,
    Item_Qty float NULL,
    Item_Rate float NULL,
    Item_Disc float NULL,
    ITEM_TAX1 float NULL,
    ITEM_TAX2 float NULL,
    ITEM_TAX3 float NULL
)
GO

-- POS bill header. STS B = billed, not settled.
CREATE TABLE POS_BILL_TRN (
    property_id int NOT NULL,
    dt datetime NOT NULL,
    POSID int NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    Room nvarchar(20) NULL,
    Total float NULL,
    UID nvarchar(20) NULL,
    STS nvarchar(1) NULL,
    PRIMARY KEY (property_id, POSID, dt, Bill_No)
)
GO

CREATE TABLE POS_REC_TRN (
    DT datetime NULL,
    Bill_No nvarchar(20) NULL,
    Amount float NULL,
    SETTID int NULL,
    SETT_Typ nvarchar(1) NULL,
    SETT_Date datetime NULL,
    UID nvarchar(20) NULL,
    POSID int NULL
)
GO

-- Aggregator orders: Flag Z / S.
CREATE TABLE POS_AGG_Order (
    Bill_No nvarchar(20) NOT NULL,
    DT datetime NOT NULL,
    SOrder_No nvarchar(50) NULL,
    Flag nvarchar(1) NULL,
    PRIMARY KEY (DT, Bill_No)
)
GO

CREATE TABLE POS_Bill_Agent_Cust (
    DT datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    Agent_Disc float NULL,
    Cust_Disc float NULL,
    PRIMARY KEY (DT, Bill_No)
)
GO

CREATE TABLE POS_Bill_Extra (
    posid nvarchar(20) NOT NULL,
    DT datetime NOT NULL,
    Bill_No nvarchar(20) NOT NULL,
    extra1 nvarchar(100) NULL,
    extra2 nvarchar(100) NULL,
    extra3 nvarchar(100) NULL,
    extra4 nvarchar(100) NULL,
    extra5 nvarchar(100) NULL,
    PRIMARY KEY (posid, DT, Bill_No)
)
GO

CREATE TABLE POS_OrderBill (
    posid nvarchar(20) NOT NULL,
    GRPID int NOT NULL,
    Header nvarchar(500) NULL,
    PRIMARY KEY (posid, GRPID)
)
GO

CREATE TABLE POS_ITEM_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CATID int NULL,
    item_code nvarchar(20) NULL,
    Item_Desc nvarchar(100) NULL,
    Item_Cat nvarchar(20) NULL,
    Item_UOM nvarchar(10) NULL,
    Item_Cost float NULL,
    hsn_Code nvarchar(20) NULL
)
GO

CREATE TABLE POS_CAT_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GRPID int NULL,
    cat_code nvarchar(20) NULL,
    Cat_Desc nvarchar(50) NULL,
    status nvarchar(1) NULL
)
GO

CREATE TABLE POS_GROUP_MST (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Grp_Desc nvarchar(50) NULL
)
GO

CREATE TABLE RERP_ITEM_MST (
    Item_Code nvarchar(20) NOT NULL PRIMARY KEY,
    ITEM_CAT nvarchar(20) NULL
)
GO

CREATE TABLE RERP_CAT_MST (
    CAT_CODE nvarchar(20) NOT NULL PRIMARY KEY,
    Grp nvarchar(50) NULL
)
GO

/* ===================================================================================== */
/* Inventory / HR / spa / banquet configuration touched by the configuration screen       */
/* ===================================================================================== */

CREATE TABLE POS_STORE_MST (
    S_CODE nvarchar(20) NOT NULL PRIMARY KEY,
    S_NAME nvarchar(50) NULL,
    property_id int NULL,
    status nvarchar(1) NULL
)
GO

CREATE TABLE POS_INV_ITEM_MST (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    Cat_Code nvarchar(20) NULL,
    P_uom nvarchar(10) NULL,
    I_Uom nvarchar(10) NULL,
    Sub_Uom nvarchar(10) NULL,
    Cost float NULL,
    Status bit NULL,
    Tax_Stru nvarchar(10) NULL,
    Batch_Active bit NULL,
    Sub_Item bit NULL,
    M_Type nvarchar(1) NULL,
    HSN_Code nvarchar(20) NULL
)
GO

CREATE TABLE POS_INV_CAT_MST (
    cat_code nvarchar(20) NOT NULL PRIMARY KEY,
    Cat_Desc nvarchar(50) NULL,
    Status nvarchar(1) NULL
)
GO

CREATE TABLE POS_INV_ITEM_QOH (
    code nvarchar(20) NOT NULL,
    S_Code nvarchar(20) NOT NULL,
    Qoh float NULL,
    Qohamt float NULL,
    Inactive bit NULL,
    Max_level float NULL,
    Min_Level float NULL,
    RO_Level float NULL,
    RO_Qty float NULL,
    Property_ID int NULL,
    Sub_Item bit NULL,
    PRIMARY KEY (code, S_Code)
)
GO

-- Stock operations of the inventory module; only ever wiped from here.
CREATE TABLE POS_STOCK_OPERATION (
    Ref_No nvarchar(20) NULL,
    DT datetime NULL,
    S_Code nvarchar(20) NULL,
    Code nvarchar(20) NULL,
    Qty float NULL,
    Rate float NULL,
    Flag nvarchar(1) NULL,
    UID nvarchar(20) NULL
)
GO

CREATE TABLE POS_HRIS_SETUP (
    PF_EMP float NULL,
    PF_EMPL float NULL,
    EPS_EMP float NULL,
    EPS_EMPL float NULL,
    DLI float NULL,
    PFLMT_EMP float NULL,
    PFLMT_EMPL float NULL,
    EPSLMT_EMP float NULL,
    EPSLMT_EMPL float NULL,
    ADM_PF float NULL,
    ADM_DLI float NULL,
    ESI_EMP float NULL,
    ESI_EMPL float NULL,
    ESILMT_EMP float NULL,
    ESILMT_EMPL float NULL,
    Adv_RefNo nvarchar(10) NULL,
    Loan_RefNo nvarchar(10) NULL
)
GO

CREATE TABLE POS_SALHEAD_MASTER (
    code nvarchar(20) NOT NULL PRIMARY KEY,
    Description nvarchar(50) NULL,
    Mode nvarchar(1) NULL,
    typ nvarchar(20) NULL
)
GO

CREATE TABLE POS_PER_CALCULATION (
    Head_Code nvarchar(20) NOT NULL,
    CALC_CODE nvarchar(20) NOT NULL,
    PRIMARY KEY (Head_Code, CALC_CODE)
)
GO

CREATE TABLE POS_BNQ_Config (
    Pax_TaxStru int NULL,
    FP_NO nvarchar(10) NULL,
    RES_NO nvarchar(10) NULL,
    BILL_NO nvarchar(10) NULL,
    REC_NO nvarchar(10) NULL,
    Enq_Format int NULL,
    Res_Format int NULL,
    Bill_Format int NULL,
    Rec_Format int NULL
)
GO

CREATE TABLE SPA_Config (
    App_Date datetime NULL,
    Auto_Date bit NULL,
    Prepaid_CardNo nvarchar(20) NULL,
    SSlip_No nvarchar(20) NULL,
    SBill_No nvarchar(20) NULL,
    PBill_No nvarchar(20) NULL,
    Slip_Format nvarchar(5) NULL,
    Bill_Format nvarchar(5) NULL,
    App_No nvarchar(20) NULL,
    Service_Slot nvarchar(20) NULL,
    Start_Time datetime NULL,
    End_Time datetime NULL
)
GO

/* ===================================================================================== */
/* Table types for the table-valued parameters. Columns bind by position, so each type    */
/* lists its columns exactly in the order the program's DataTable builds them.            */
/* ===================================================================================== */

-- @tmproom (Checkin, RoomSplit) = global.dtadrrom(): room, meal plan, adults, children, tariff,
-- tax structure id (as text).
CREATE TYPE TT_Room AS TABLE (
    Room_No nvarchar(20) NULL,
    mealplan nvarchar(5) NULL,
    adult nvarchar(10) NULL,
    child nvarchar(10) NULL,
    tariff float NULL,
    taxstru nvarchar(10) NULL
)
GO

-- @tmppaxpaxinfo (Checkin, CheckinModify) = global.dtadpax(): the extra persons.
CREATE TYPE TT_Pax AS TABLE (
    Room_No nvarchar(20) NULL,
    Title nvarchar(10) NULL,
    Name nvarchar(100) NULL,
    address nvarchar(200) NULL,
    nationality nvarchar(50) NULL,
    age nvarchar(10) NULL,
    sex nvarchar(1) NULL,
    relation nvarchar(50) NULL,
    sn nvarchar(10) NULL,
    ID_TYPE nvarchar(30) NULL,
    ID_NO nvarchar(30) NULL
)
GO

-- @tmpitem (FOOrdTrn) = global.Item(): one row per KOT line. ITEMID = FO_ITEM_MST.ID, TAXID =
-- POS_TAXSTRU.ID, SN = 1-based line number, Extra1 = item name.
CREATE TYPE TT_Item AS TABLE (
    ITEMID nvarchar(20) NULL,
    ITEM_QTY float NULL,
    ITEM_RATE float NULL,
    DISC float NULL,
    TAXID int NULL,
    Remark nvarchar(50) NULL,
    ACT_RATE float NULL,
    ORD_NO nvarchar(20) NULL,
    SN int NULL,
    DISCID nvarchar(20) NULL,
    BILL_NO nvarchar(20) NULL,
    Grp int NULL,
    ITEM_TYP nvarchar(10) NULL,
    Extra1 nvarchar(100) NULL,
    Extra2 nvarchar(100) NULL,
    Extra3 nvarchar(100) NULL,
    COMP_TYPE nvarchar(50) NULL,
    STS nvarchar(1) NULL
)
GO

-- @tmpvariant (FOOrdTrn): item variants of a KOT line. The front office always sends it empty
-- (null), so no DataTable fixes its layout; it names the line (SN) and item it belongs to.
CREATE TYPE TT_Variant AS TABLE (
    SN int NULL,
    ITEMID nvarchar(20) NULL,
    VARIANTID nvarchar(20) NULL,
    Description nvarchar(100) NULL,
    QTY float NULL,
    RATE float NULL
)
GO

-- @tmpsett (FOOSSETTN) = global.Settlement(): TYPE 'B' bill payment, 'T' tip.
CREATE TYPE TT_Sett AS TABLE (
    Bill_No nvarchar(20) NULL,
    Tender float NULL,
    SETT_CODE int NULL,
    CARD_NO nvarchar(50) NULL,
    REMARK nvarchar(50) NULL,
    TYPE nvarchar(1) NULL,
    BillAmt float NULL,
    GuestID nvarchar(20) NULL,
    ROOM nvarchar(20) NULL
)
GO

/* ===================================================================================== */
/* Stored procedures                                                                      */
/* ===================================================================================== */

-- Check-in (frmcheckin btnok_Click). Allocates the registration number from FO_Config.Reg_No
-- (skipping any number already used), saves or updates the guest, writes the registration, one
-- detail row per room of @tmproom (SN 1 = main room), the extra persons, the C-Form when passport
-- or visa data came with it, the advance receipt when @advamt is not 0, marks the rooms occupied,
-- links the reservation, advances the numbers and returns the registration number as the first
-- column of its only result set.
CREATE PROCEDURE Checkin
    @regno nvarchar(20),
    @checkintype nvarchar(1),
    @agent nvarchar(20) = '0',
    @refno nvarchar(50) = '',
    @remark nvarchar(100) = '',
    @arrdate datetime,
    @arrtime datetime,
    @expdepdate datetime,
    @expdeptime datetime,
    @fddisc nvarchar(20) = '0',
    @advamt float = 0,
    @advsett nvarchar(20) = '',
    @advremark nvarchar(50) = '',
    @visitpurpose nvarchar(50) = '',
    @edit nvarchar(1) = 'n',
    @ratetype nvarchar(20) = '',
    @uid nvarchar(20),
    @dt datetime,
    @propertyid int,
    @resno nvarchar(20) = '',
    @idtype nvarchar(30) = '',
    @idno nvarchar(30) = '',
    @tmproom TT_Room READONLY,
    @tmppaxpaxinfo TT_Pax READONLY,
    @guesttitle nvarchar(10) = '',
    @guestName nvarchar(100),
    @addline1 nvarchar(50) = '',
    @addline2 nvarchar(50) = '',
    @compid nvarchar(20) = '0',
    @gstno nvarchar(20) = '',
    @city int = 0,
    @state int = 0,
    @country int = 0,
    @nationality int = 0,
    @phone nvarchar(20) = '',
    @email nvarchar(100) = '',
    @dob nvarchar(20) = '',
    @dom nvarchar(20) = '',
    @age nvarchar(10) = '',
    @sex nvarchar(1) = '',
    @cnationality nvarchar(50) = NULL,
    @arrivedfrom nvarchar(100) = NULL,
    @preceedingto nvarchar(100) = NULL,
    @stayduration nvarchar(20) = NULL,
    @passportno nvarchar(30) = NULL,
    @pissueplace nvarchar(50) = NULL,
    @pissuedate nvarchar(50) = NULL,
    @pexpirydate nvarchar(50) = NULL,
    @visatype nvarchar(30) = NULL,
    @visaregno nvarchar(30) = NULL,
    @visaissueplace nvarchar(50) = NULL,
    @visaissdate nvarchar(50) = NULL,
    @visaexpdate nvarchar(50) = NULL,
    @existing nvarchar(1) = 'n',
    @oldguestid nvarchar(20) = '',
    @folio int = 0
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @grno nvarchar(20)
    DECLARE @guestid int
    DECLARE @comp int
    DECLARE @fol int
    DECLARE @disc float
    DECLARE @dobd datetime
    DECLARE @domd datetime
    DECLARE @room nvarchar(20)
    DECLARE @last nvarchar(20)
    DECLARE @firstroom nvarchar(20)
    DECLARE @sn int
    DECLARE @meal nvarchar(5)
    DECLARE @adult nvarchar(10)
    DECLARE @child nvarchar(10)
    DECLARE @tariff float
    DECLARE @tax nvarchar(10)
    DECLARE @recno nvarchar(20)
    DECLARE @cfno nvarchar(20)

    -- Registration number: the configured next number, else the one the form showed.
    SET @grno = NULL
    SELECT @grno = Reg_No FROM FO_Config
    IF ISNULL(@grno, '') = ''
        SET @grno = @regno
    WHILE EXISTS (SELECT GR_No FROM FO_Checkin WHERE GR_No = @grno)
        SET @grno = CAST(CAST(@grno AS int) + 1 AS nvarchar(20))
    UPDATE FO_Config SET Reg_No = CAST(CAST(@grno AS int) + 1 AS nvarchar(18))

    -- Blank values the form sends as '' or 0.
    SET @comp = 0
    IF ISNULL(@compid, '') <> ''
        SET @comp = CAST(@compid AS int)
    SET @fol = NULL
    IF ISNULL(@folio, 0) <> 0
        SET @fol = @folio
    SET @disc = 0
    IF ISNULL(@fddisc, '') <> ''
        SET @disc = CAST(@fddisc AS float)
    -- Birth and anniversary dates come as the masked text dd/MM/yyyy (or dd/MM); a box left
    -- blank holds only separators and spaces.
    SET @dobd = NULL
    IF @dob LIKE '__/__/____' AND @dob NOT LIKE '% %'
        SET @dobd = CONVERT(datetime, @dob, 103)
    SET @domd = NULL
    IF @dom LIKE '__/__/____' AND @dom NOT LIKE '% %'
        SET @domd = CONVERT(datetime, @dom, 103)
    ELSE IF @dom LIKE '__/__' AND @dom NOT LIKE '% %'
        SET @domd = CONVERT(datetime, @dom + '/1900', 103)

    -- Guest: update the picked guest, or add a new front-office guest whose code is its ID.
    SET @guestid = NULL
    IF @existing = 'y' AND ISNULL(@oldguestid, '') <> ''
        SET @guestid = CAST(@oldguestid AS int)
    IF @guestid IS NOT NULL
    BEGIN
        UPDATE POS_Guest
           SET Title = @guesttitle, GuestName = @guestName, Company = @comp,
               Address_Line1 = @addline1, Address_Line2 = @addline2,
               City = @city, State = @state, Country = @country, Nationality = @nationality,
               Phone = @phone, Email = @email, Age = @age, Sex = @sex, dob = @dobd, dom = @domd,
               ID_Type = @idtype, ID_No = @idno, gstin_no = @gstno
         WHERE ID = @guestid
    END
    ELSE
    BEGIN
        INSERT INTO POS_Guest (GuestID, Flag, Title, GuestName, Company, Address_Line1, Address_Line2,
                               City, State, Country, Nationality, Phone, Email, Age, Sex, dob, dom,
                               ID_Type, ID_No, gstin_no)
        VALUES ('', 'F', @guesttitle, @guestName, @comp, @addline1, @addline2,
                @city, @state, @country, @nationality, @phone, @email, @age, @sex, @dobd, @domd,
                @idtype, @idno, @gstno)
        SELECT @guestid = MAX(ID) FROM POS_Guest WHERE GuestID = '' AND Flag = 'F'
        UPDATE POS_Guest SET GuestID = CAST(@guestid AS nvarchar(20)) WHERE ID = @guestid
    END

    -- Registration header.
    INSERT INTO FO_Checkin (GR_No, DT, Property_ID, C_Type, AgentID, Booking_No, Arrival_Date,
                            Arrival_Time, EXP_DEP, Exp_Time, Dep_Date, Dep_Time, Visit_Purpose,
                            Remark, Status, Folio, UID, CO_UID, Bill_No)
    VALUES (@grno, @dt, @propertyid, @checkintype, CAST(@agent AS int), @refno, @arrdate,
            @arrtime, @expdepdate, @expdeptime, NULL, NULL, @visitpurpose,
            @remark, 'I', @fol, @uid, NULL, NULL)

    -- One detail row per room, in room-number order; each room becomes occupied.
    SET @sn = 0
    SET @firstroom = ''
    SET @last = ''
    SET @room = NULL
    SELECT @room = MIN(Room_No) FROM @tmproom WHERE Room_No > @last
    WHILE @room IS NOT NULL
    BEGIN
        SET @sn = @sn + 1
        IF @sn = 1
            SET @firstroom = @room
        SELECT @meal = mealplan, @adult = adult, @child = child, @tariff = tariff, @tax = taxstru
          FROM @tmproom WHERE Room_No = @room
        INSERT INTO FO_Checkin_Detail (GR_No, DT, Property_ID, SN, Room_No, GuestID, CompID,
                                       Meal_Plan, Adult, Minor, Extra_Bed, Tariff, Tax_Stru, Disc,
                                       Arr_Date, Arr_Time, Exp_Date, Dep_Date, Dep_Time, Status)
        VALUES (@grno, @dt, @propertyid, @sn, @room, @guestid, @comp,
                @meal, CAST(ISNULL(@adult, '0') AS int), CAST(ISNULL(@child, '0') AS int), 0,
                ISNULL(@tariff, 0), CAST(ISNULL(@tax, '0') AS int), @disc,
                @arrdate, @arrtime, @expdepdate, NULL, NULL, 'I')
        UPDATE FO_Room_Mst SET Room_Status = 'O' WHERE RoomNo = @room
        SET @last = @room
        SET @room = NULL
        SELECT @room = MIN(Room_No) FROM @tmproom WHERE Room_No > @last
    END

    -- Extra persons.
    INSERT INTO FO_Checkin_Pax_Detail (GR_No, Title, GuestName, Address, Nationality, Age, Sex,
                                       Relation, Room_No, SN, ID_Type, ID_No)
    SELECT @grno, Title, Name, address, nationality, age, sex, relation, Room_No, sn, ID_TYPE, ID_NO
      FROM @tmppaxpaxinfo

    -- Foreigner C-Form, numbered from FO_Config.CForm_RefNo.
    IF ISNULL(@passportno, '') <> '' OR ISNULL(@visatype, '') <> '' OR ISNULL(@visaregno, '') <> ''
    BEGIN
        SET @cfno = NULL
        SELECT @cfno = CForm_RefNo FROM FO_Config
        IF ISNULL(@cfno, '') = ''
            SET @cfno = '1'
        WHILE EXISTS (SELECT Ref_No FROM FO_CFORM_Detail WHERE Ref_No = @cfno)
            SET @cfno = CAST(CAST(@cfno AS int) + 1 AS nvarchar(20))
        INSERT INTO FO_CFORM_Detail (Ref_No, GR_No, DT, Nationality, Arrived_From, Proceed_To,
                                     Stay_Duration, Passport_No, PIssue_Place, PIssue_Date,
                                     PExpiry_Date, Visa_Type, visa_RegNo, visa_Issue_Place,
                                     visa_Issue_Date, visa_Expiry_Date)
        VALUES (@cfno, @grno, @dt, @cnationality, @arrivedfrom, @preceedingto,
                @stayduration, @passportno, @pissueplace, @pissuedate,
                @pexpirydate, @visatype, @visaregno, @visaissueplace,
                @visaissdate, @visaexpdate)
        UPDATE FO_Config SET CForm_RefNo = CAST(CAST(@cfno AS int) + 1 AS nvarchar(20))
    END

    -- Advance receipt, numbered from FO_Config.Rec_No.
    IF ISNULL(@advamt, 0) <> 0
    BEGIN
        SET @recno = NULL
        SELECT @recno = Rec_No FROM FO_Config
        IF ISNULL(@recno, '') = ''
            SET @recno = '1'
        WHILE EXISTS (SELECT Ref_No FROM FO_REC_TRN WHERE Ref_No = @recno AND Trn_Type = 'R')
            SET @recno = CAST(CAST(@recno AS int) + 1 AS nvarchar(20))
        INSERT INTO FO_REC_TRN (Ref_No, DT, GR_No, Res_No, Room_No, Bill_No, Amount, Pay_Mode,
                                Trn_Type, Remark, UID, Status)
        VALUES (@recno, @dt, @grno, @resno, @firstroom, NULL, @advamt, CAST(@advsett AS int),
                'R', @advremark, @uid, 'A')
        UPDATE FO_Config SET Rec_No = CAST(CAST(@recno AS int) + 1 AS nvarchar(20))
    END

    -- A converted reservation is no longer waiting for check-in.
    IF ISNULL(@resno, '') <> ''
        UPDATE FO_Reservation SET GR_No = @grno WHERE Res_No = @resno

    SELECT @grno AS GR_No
END
GO

-- Check-in edit (frmcheckinguestUpdate). Updates the registration header, the edited room's
-- detail row, the guest, and replaces the extra persons with @tmppaxpaxinfo.
CREATE PROCEDURE CheckinModify
    @regno nvarchar(20),
    @expdepdate datetime,
    @lddisc nvarchar(20) = '0',
    @uid nvarchar(20),
    @propertyid int,
    @compid nvarchar(20) = '0',
    @roomno nvarchar(20),
    @mealplan nvarchar(5) = '',
    @tax nvarchar(10) = '0',
    @tariff nvarchar(20) = '0',
    @adult nvarchar(10) = '1',
    @child nvarchar(10) = '0',
    @tmppaxpaxinfo TT_Pax READONLY,
    @title nvarchar(10) = '',
    @guestName nvarchar(100),
    @add1 nvarchar(50) = '',
    @add2 nvarchar(50) = '',
    @folio nvarchar(20) = '0',
    @gstno nvarchar(20) = '',
    @remark nvarchar(100) = '',
    @guestID nvarchar(20),
    @arrdate datetime
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @comp int
    DECLARE @fol int

    SET @comp = 0
    IF ISNULL(@compid, '') <> ''
        SET @comp = CAST(@compid AS int)
    SET @fol = NULL
    IF ISNULL(@folio, '') <> '' AND @folio <> '0'
        SET @fol = CAST(@folio AS int)

    UPDATE FO_Checkin
       SET EXP_DEP = @expdepdate, Arrival_Date = @arrdate, Remark = @remark, Folio = @fol
     WHERE GR_No = @regno

    UPDATE FO_Checkin_Detail
       SET Meal_Plan = @mealplan, Tax_Stru = CAST(ISNULL(@tax, '0') AS int),
           Tariff = CAST(ISNULL(@tariff, '0') AS float), Adult = CAST(ISNULL(@adult, '1') AS int),
           Minor = CAST(ISNULL(@child, '0') AS int), Disc = CAST(ISNULL(@lddisc, '0') AS float),
           CompID = @comp
     WHERE GR_No = @regno AND Room_No = @roomno AND Status = 'I'

    -- The stay's dates apply to every in-house room of the registration.
    UPDATE FO_Checkin_Detail
       SET Exp_Date = @expdepdate, Arr_Date = @arrdate
     WHERE GR_No = @regno AND Status = 'I'

    IF ISNULL(@guestID, '') <> ''
        UPDATE POS_Guest
           SET Title = @title, GuestName = @guestName, Address_Line1 = @add1,
               Address_Line2 = @add2, Company = @comp, gstin_no = @gstno
         WHERE ID = CAST(@guestID AS int)

    DELETE FROM FO_Checkin_Pax_Detail WHERE GR_No = @regno
    INSERT INTO FO_Checkin_Pax_Detail (GR_No, Title, GuestName, Address, Nationality, Age, Sex,
                                       Relation, Room_No, SN, ID_Type, ID_No)
    SELECT @regno, Title, Name, address, nationality, age, sex, relation, Room_No, sn, ID_TYPE, ID_NO
      FROM @tmppaxpaxinfo
END
GO

-- Room transfer (frmtransferroom). Moves the in-house detail row of @grno from @fromroom to
-- @toroomno with the new tariff, tax structure, discount and extra bed, frees the old room,
-- occupies the new one and records the move in FO_Transfer_Room.
CREATE PROCEDURE TransferRoom
    @propertyid nvarchar(10),
    @uid nvarchar(20),
    @grno nvarchar(20),
    @fromroom nvarchar(20),
    @toroomno nvarchar(20),
    @fromtariff float = 0,
    @totariff float = 0,
    @toextrabed float = 0,
    @totax nvarchar(10) = '0',
    @todisc float = 0,
    @remark nvarchar(50) = '',
    @dt datetime
AS
BEGIN
    SET NOCOUNT ON

    IF NOT EXISTS (SELECT GR_No FROM FO_Checkin_Detail
                    WHERE GR_No = @grno AND Room_No = @fromroom AND Status = 'I')
        RETURN

    UPDATE FO_Checkin_Detail
       SET Room_No = @toroomno, Tariff = @totariff, Tax_Stru = CAST(ISNULL(@totax, '0') AS int),
           Disc = @todisc, Extra_Bed = @toextrabed
     WHERE GR_No = @grno AND Room_No = @fromroom AND Status = 'I'

    UPDATE FO_Room_Mst SET Room_Status = 'V' WHERE RoomNo = @fromroom
    UPDATE FO_Room_Mst SET Room_Status = 'O' WHERE RoomNo = @toroomno

    INSERT INTO FO_Transfer_Room (DT, Reg_No, From_Room, To_Room, From_Tariff, To_Tariff, uid,
                                  remark, Property_ID)
    VALUES (@dt, @grno, @fromroom, @toroomno, @fromtariff, @totariff, @uid,
            @remark, CAST(@propertyid AS int))
END
GO

-- Group split (frmRoomSplit). The in-house rooms listed in @tmproom (only Room_No is filled) leave
-- registration @grno for a new registration numbered from FO_Config.Reg_No, whose header copies
-- the group's. Their unbilled postings follow them. Both registrations are renumbered SN 1..n so
-- each keeps a main room.
CREATE PROCEDURE RoomSplit
    @grno nvarchar(20),
    @uid nvarchar(20),
    @propertyid nvarchar(10),
    @tmproom TT_Room READONLY
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @newgr nvarchar(20)
    DECLARE @k int
    DECLARE @s int

    IF NOT EXISTS (SELECT d.GR_No FROM FO_Checkin_Detail d, @tmproom r
                    WHERE d.GR_No = @grno AND d.Status = 'I' AND d.Room_No = r.Room_No)
        RETURN

    SET @newgr = NULL
    SELECT @newgr = Reg_No FROM FO_Config
    IF ISNULL(@newgr, '') = ''
        SET @newgr = '1'
    WHILE EXISTS (SELECT GR_No FROM FO_Checkin WHERE GR_No = @newgr)
        SET @newgr = CAST(CAST(@newgr AS int) + 1 AS nvarchar(20))
    UPDATE FO_Config SET Reg_No = CAST(CAST(@newgr AS int) + 1 AS nvarchar(18))

    INSERT INTO FO_Checkin (GR_No, DT, Property_ID, C_Type, AgentID, Booking_No, Arrival_Date,
                            Arrival_Time, EXP_DEP, Exp_Time, Dep_Date, Dep_Time, Visit_Purpose,
                            Remark, Status, Folio, UID, CO_UID, Bill_No)
    SELECT @newgr, DT, Property_ID, C_Type, AgentID, Booking_No, Arrival_Date,
           Arrival_Time, EXP_DEP, Exp_Time, NULL, NULL, Visit_Purpose,
           Remark, 'I', Folio, @uid, NULL, NULL
      FROM FO_Checkin WHERE GR_No = @grno

    UPDATE FO_BILL_TRN SET Reg_No = @newgr
     WHERE Reg_No = @grno AND ISNULL(Bill_No, '') = ''
       AND Room_No IN (SELECT Room_No FROM @tmproom)

    UPDATE FO_Checkin_Detail SET GR_No = @newgr
     WHERE GR_No = @grno AND Status = 'I' AND Room_No IN (SELECT Room_No FROM @tmproom)

    -- Renumber the new registration 1..n in the old SN order.
    SET @k = 0
    SET @s = NULL
    SELECT @s = MIN(SN) FROM FO_Checkin_Detail WHERE GR_No = @newgr AND SN > @k
    WHILE @s IS NOT NULL
    BEGIN
        SET @k = @k + 1
        UPDATE FO_Checkin_Detail SET SN = @k WHERE GR_No = @newgr AND SN = @s
        SET @s = NULL
        SELECT @s = MIN(SN) FROM FO_Checkin_Detail WHERE GR_No = @newgr AND SN > @k
    END

    -- The same for the rows left in the group.
    SET @k = 0
    SET @s = NULL
    SELECT @s = MIN(SN) FROM FO_Checkin_Detail WHERE GR_No = @grno AND SN > @k
    WHILE @s IS NOT NULL
    BEGIN
        SET @k = @k + 1
        UPDATE FO_Checkin_Detail SET SN = @k WHERE GR_No = @grno AND SN = @s
        SET @s = NULL
        SELECT @s = MIN(SN) FROM FO_Checkin_Detail WHERE GR_No = @grno AND SN > @k
    END
END
GO

-- Folio change for a departed guest (frmUpdateFolio). The registration of the chosen bill is
-- filed under folio @folio; the bill keeps its number.
CREATE PROCEDURE FolioUpdate
    @propertyid nvarchar(10),
    @uid nvarchar(20),
    @DT datetime,
    @regno nvarchar(20),
    @BillNo nvarchar(20),
    @folio int
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @fol int
    SET @fol = NULL
    IF ISNULL(@folio, 0) <> 0
        SET @fol = @folio

    UPDATE FO_Checkin SET Folio = @fol WHERE GR_No = @regno
END
GO

-- Day end (frmchangedate). Night audit for the day being closed (FO_Config.App_Date): every
-- in-house room not yet charged for that day gets its room charge posted to FO_BILL_TRN under the
-- first 'Lodging' head (and its extra-bed charge under the first 'Extra Bed' head), with tax lines
-- in FO_TRN_TAX from the room's tax structure (lines taxed on value or on the discounted value)
-- and CGST/SGST/IGST filled from them. Then FO_Config.App_Date moves on by one day. The form reads
-- the new date back from FO_Config.
CREATE PROCEDURE NextDateSave
    @propertyid nvarchar(10),
    @dt datetime,
    @uid nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @day datetime
    DECLARE @lodg nvarchar(10)
    DECLARE @xbed nvarchar(10)
    DECLARE @room nvarchar(20)
    DECLARE @last nvarchar(20)
    DECLARE @grno nvarchar(20)
    DECLARE @amt float
    DECLARE @xamt float
    DECLARE @disc float
    DECLARE @tax int
    DECLARE @ref nvarchar(20)
    DECLARE @head nvarchar(10)
    DECLARE @pass int

    SET @day = NULL
    SELECT @day = App_Date FROM FO_Config
    IF @day IS NULL
        SET @day = CONVERT(datetime, CONVERT(nvarchar(10), @dt, 111), 111)

    SET @lodg = NULL
    SELECT @lodg = MIN(Code) FROM FO_Transaction_Head_Mst WHERE Head = 'Lodging'
    SET @xbed = NULL
    SELECT @xbed = MIN(Code) FROM FO_Transaction_Head_Mst WHERE Head = 'Extra Bed'

    SET @last = ''
    SET @room = NULL
    SELECT @room = MIN(Room_No) FROM FO_Checkin_Detail WHERE Status = 'I' AND Room_No > @last
    WHILE @room IS NOT NULL
    BEGIN
        SELECT @grno = GR_No, @amt = ISNULL(Tariff, 0), @xamt = ISNULL(Extra_Bed, 0),
               @disc = ISNULL(Disc, 0), @tax = Tax_Stru
          FROM FO_Checkin_Detail WHERE Status = 'I' AND Room_No = @room

        -- Pass 1 posts the room charge, pass 2 the extra bed.
        SET @pass = 1
        WHILE @pass <= 2
        BEGIN
            SET @head = NULL
            IF @pass = 1 AND @amt <> 0
                SET @head = @lodg
            IF @pass = 2 AND @xamt <> 0
            BEGIN
                SET @head = @xbed
                SET @amt = @xamt
            END
            IF @head IS NOT NULL
            BEGIN
                IF NOT EXISTS (SELECT TRN_RefNo FROM FO_BILL_TRN
                                WHERE Reg_No = @grno AND Room_No = @room AND DT = @day
                                  AND TRN_Type = @head AND Flag = 'N' AND Status <> 'C')
                BEGIN
                    SET @ref = NULL
                    SELECT @ref = TRN_No FROM FO_Config
                    IF ISNULL(@ref, '') = ''
                        SET @ref = '1'
                    WHILE EXISTS (SELECT TRN_RefNo FROM FO_BILL_TRN WHERE TRN_RefNo = @ref)
                        SET @ref = CAST(CAST(@ref AS int) + 1 AS nvarchar(20))
                    UPDATE FO_Config SET TRN_No = CAST(CAST(@ref AS int) + 1 AS nvarchar(20))

                    INSERT INTO FO_TRN_TAX (TRN_RefNo, DT, TaxCode, TaxOnAmt, TaxAmt)
                    SELECT @ref, @day, s.TaxCodeID,
                           CASE WHEN s.TaxOn = 'Val' THEN @amt ELSE @amt - @amt * @disc / 100 END,
                           (CASE WHEN s.TaxOn = 'Val' THEN @amt ELSE @amt - @amt * @disc / 100 END)
                               * ISNULL(s.Factor, 0) / 100
                      FROM POS_TAXSTRUTRN s
                     WHERE s.TaxStruID = @tax AND s.TaxOn IN ('Val', 'Disc')

                    INSERT INTO FO_BILL_TRN (TRN_RefNo, DT, TRN_Time, Reg_No, Room_No, Bill_No,
                                             TRN_Type, Amount, Disc, Tax_Stru, CGST, SGST, IGST,
                                             Cess, Status, Flag, MOD_CODE, Remark, UID, Property_ID)
                    VALUES (@ref, @day, GETDATE(), @grno, @room, NULL,
                            @head, @amt, @disc, @tax,
                            ISNULL((SELECT SUM(t.TaxAmt) FROM FO_TRN_TAX t, POS_TAXCODE c
                                     WHERE t.TRN_RefNo = @ref AND t.TaxCode = c.ID AND c.TaxType = '0'), 0),
                            ISNULL((SELECT SUM(t.TaxAmt) FROM FO_TRN_TAX t, POS_TAXCODE c
                                     WHERE t.TRN_RefNo = @ref AND t.TaxCode = c.ID AND c.TaxType = '1'), 0),
                            ISNULL((SELECT SUM(t.TaxAmt) FROM FO_TRN_TAX t, POS_TAXCODE c
                                     WHERE t.TRN_RefNo = @ref AND t.TaxCode = c.ID
                                       AND c.TaxType <> '0' AND c.TaxType <> '1'), 0),
                            0, 'A', 'N', NULL, 'Room charge', @uid, CAST(@propertyid AS int))
                END
            END
            SET @pass = @pass + 1
        END

        SET @last = @room
        SET @room = NULL
        SELECT @room = MIN(Room_No) FROM FO_Checkin_Detail WHERE Status = 'I' AND Room_No > @last
    END

    UPDATE FO_Config SET App_Date = DATEADD(day, 1, @day)
END
GO

-- Database backup after the day end (frmchangedate). @ss is the database name (the company code).
-- The file is Backup/Backup<yyyy-MM-dd>.bak. The path is relative, so the server resolves it against
-- its default backup folder (the stand-in: its working folder), which must be the program's server
-- path: the form creates <server path>/Backup just before. The form's cloud upload zips it from
-- StartupPath/Backup, the same folder when the server path is the program folder.
CREATE PROCEDURE SQLDBBACKUP
    @ss nvarchar(128)
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @file nvarchar(260)
    SET @file = 'Backup/Backup' + CONVERT(nvarchar(10), GETDATE(), 120) + '.bak'
    BACKUP DATABASE @ss TO DISK = @file WITH INIT
END
GO

-- Front-office KOT (frmKOTGenerate btnsave/btnNCKot). Takes the next number from FO_Config.KOT_No
-- (skipping one already used that day), writes the order header (open, STS 'O') and its lines
-- from @tmpitem with the line taxes from each line's tax structure (Item_Tax1 CGST, Item_Tax2
-- SGST, Item_Tax3 IGST), advances KOT_No and returns the order number in @ORDNN (several numbers
-- would be joined by '^'; the front office makes one order per save). @COMPGUEST names the NC type
-- of a non-chargeable order.
CREATE PROCEDURE FOOrdTrn
    @propertyid int,
    @dt datetime,
    @Remark nvarchar(50) = '',
    @Steward nvarchar(20) = '',
    @tbl nvarchar(20),
    @ROOM nvarchar(20) = '',
    @PAX int = 0,
    @GUEST nvarchar(20) = '',
    @COMPGUEST nvarchar(50) = '',
    @printflag nvarchar(10) = '',
    @uid nvarchar(20),
    @tmpitem TT_Item READONLY,
    @tmpvariant TT_Variant READONLY,
    @IPADD nvarchar(50) = '',
    @ORDNN nvarchar(100) OUTPUT
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @ord nvarchar(20)

    SET @ORDNN = ''
    IF NOT EXISTS (SELECT SN FROM @tmpitem)
        RETURN

    SET @ord = NULL
    SELECT @ord = KOT_No FROM FO_Config
    IF ISNULL(@ord, '') = ''
        SET @ord = '1'
    WHILE EXISTS (SELECT Order_No FROM FO_D_Order_Trn
                   WHERE Property_ID = @propertyid AND dt = @dt AND Order_No = @ord)
        SET @ord = CAST(CAST(@ord AS int) + 1 AS nvarchar(20))
    UPDATE FO_Config SET KOT_No = CAST(CAST(@ord AS int) + 1 AS nvarchar(10))

    INSERT INTO FO_D_Order_Trn (Property_ID, dt, Order_No, Tbl, Stw, Pax, Guest, Remark, NC_Guest,
                                UID, Time, STS, Bill_No)
    VALUES (@propertyid, @dt, @ord, @tbl, @Steward, @PAX, @GUEST, @Remark, @COMPGUEST,
            @uid, GETDATE(), 'O', NULL)

    INSERT INTO FO_D_Item_trn (Property_ID, dt, Order_No, S_No, ItemID, Item_Name, Item_Qty,
                               Item_Rate, Item_DISC, Taxid, Item_Tax1, Item_Tax2, Item_Tax3,
                               Item_Tax4, Item_Remark)
    SELECT @propertyid, @dt, @ord, i.SN, CAST(i.ITEMID AS int), i.Extra1, i.ITEM_QTY,
           i.ITEM_RATE, ISNULL(i.DISC, 0), i.TAXID,
           ISNULL((SELECT SUM(CASE WHEN s.TaxOn = 'Val' THEN i.ITEM_QTY * i.ITEM_RATE
                                   ELSE i.ITEM_QTY * i.ITEM_RATE * (100 - ISNULL(i.DISC, 0)) / 100 END
                              * ISNULL(s.Factor, 0) / 100)
                     FROM POS_TAXSTRUTRN s, POS_TAXCODE c
                    WHERE s.TaxStruID = i.TAXID AND s.TaxCodeID = c.ID AND c.TaxType = '0'
                      AND s.TaxOn IN ('Val', 'Disc')), 0),
           ISNULL((SELECT SUM(CASE WHEN s.TaxOn = 'Val' THEN i.ITEM_QTY * i.ITEM_RATE
                                   ELSE i.ITEM_QTY * i.ITEM_RATE * (100 - ISNULL(i.DISC, 0)) / 100 END
                              * ISNULL(s.Factor, 0) / 100)
                     FROM POS_TAXSTRUTRN s, POS_TAXCODE c
                    WHERE s.TaxStruID = i.TAXID AND s.TaxCodeID = c.ID AND c.TaxType = '1'
                      AND s.TaxOn IN ('Val', 'Disc')), 0),
           ISNULL((SELECT SUM(CASE WHEN s.TaxOn = 'Val' THEN i.ITEM_QTY * i.ITEM_RATE
                                   ELSE i.ITEM_QTY * i.ITEM_RATE * (100 - ISNULL(i.DISC, 0)) / 100 END
                              * ISNULL(s.Factor, 0) / 100)
                     FROM POS_TAXSTRUTRN s, POS_TAXCODE c
                    WHERE s.TaxStruID = i.TAXID AND s.TaxCodeID = c.ID
                      AND c.TaxType <> '0' AND c.TaxType <> '1'
                      AND s.TaxOn IN ('Val', 'Disc')), 0),
           0, i.Remark
      FROM @tmpitem i

    INSERT INTO POS_Transaction_log (IPADD, DT, UID, TRN, Remark, Reason, Ref_No, MOD, Trans_Type)
    VALUES (@IPADD, GETDATE(), @uid, 'FO KOT', 'KOT ' + @ord + ' ' + @tbl, @COMPGUEST, @ord, 'F', 'A')

    SET @ORDNN = @ord
END
GO

-- Food bill made non-chargeable (frmFoodBillCancel, "Bill NC"). The unsettled bill of that day
-- becomes STS 'Q' with the reason as its remark; its orders carry the NC type.
CREATE PROCEDURE FOBillComplimentary
    @IPADD nvarchar(50) = '',
    @uid nvarchar(20),
    @BillNo nvarchar(20),
    @propertyid int,
    @Remark nvarchar(50) = '',
    @dt datetime,
    @compguest nvarchar(50) = ''
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @day datetime
    SET @day = CONVERT(datetime, CONVERT(nvarchar(10), @dt, 111), 111)

    IF NOT EXISTS (SELECT Bill_No FROM FO_D_Bill_Trn WHERE Bill_No = @BillNo AND DT = @day AND STS = 'B')
        RETURN

    UPDATE FO_D_Bill_Trn SET STS = 'Q', Remark = @Remark
     WHERE Bill_No = @BillNo AND DT = @day AND STS = 'B'
    UPDATE FO_D_Order_Trn SET NC_Guest = @compguest
     WHERE Bill_No = @BillNo AND dt = @day

    INSERT INTO POS_Transaction_log (IPADD, DT, UID, TRN, Remark, Reason, Ref_No, MOD, Trans_Type)
    VALUES (@IPADD, GETDATE(), @uid, 'FO BILL NC', @compguest, @Remark, @BillNo, 'F', 'N')
END
GO

-- Food bill cancellation (frmFoodBillCancel). The unsettled bill of that day becomes STS 'C' with
-- the reason as its remark.
CREATE PROCEDURE FOBillCancellation
    @uid nvarchar(20),
    @BillNo nvarchar(20),
    @propertyid int,
    @Remark nvarchar(50) = '',
    @dt datetime
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @day datetime
    SET @day = CONVERT(datetime, CONVERT(nvarchar(10), @dt, 111), 111)

    IF NOT EXISTS (SELECT Bill_No FROM FO_D_Bill_Trn WHERE Bill_No = @BillNo AND DT = @day AND STS = 'B')
        RETURN

    UPDATE FO_D_Bill_Trn SET STS = 'C', Remark = @Remark
     WHERE Bill_No = @BillNo AND DT = @day AND STS = 'B'

    INSERT INTO POS_Transaction_log (IPADD, DT, UID, TRN, Remark, Reason, Ref_No, MOD, Trans_Type)
    VALUES ('', GETDATE(), @uid, 'FO BILL CANCEL', '', @Remark, @BillNo, 'F', 'C')
END
GO

-- Undo of a food bill cancellation (frmFoodBillCancel): the cancelled bill is unsettled (B) again.
CREATE PROCEDURE FOUndoCancellation
    @uid nvarchar(20),
    @BillNo nvarchar(20),
    @propertyid int,
    @Remark nvarchar(50) = '',
    @dt datetime
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @day datetime
    SET @day = CONVERT(datetime, CONVERT(nvarchar(10), @dt, 111), 111)

    IF NOT EXISTS (SELECT Bill_No FROM FO_D_Bill_Trn WHERE Bill_No = @BillNo AND DT = @day AND STS = 'C')
        RETURN

    UPDATE FO_D_Bill_Trn SET STS = 'B', Remark = @Remark
     WHERE Bill_No = @BillNo AND DT = @day AND STS = 'C'

    INSERT INTO POS_Transaction_log (IPADD, DT, UID, TRN, Remark, Reason, Ref_No, MOD, Trans_Type)
    VALUES ('', GETDATE(), @uid, 'FO BILL UNDO CANCEL', '', @Remark, @BillNo, 'F', 'U')
END
GO

-- Food bill settlement (frmFoodBillSettlement). Writes one FO_D_Rec_Trn row per @tmpsett row
-- ('B' bill payment, 'T' tip) for the bill of day @dt. A payment in a post-to-room mode (SETT_TYP
-- 'S') is charged to the in-house registration of @room under the first 'Food & Beverage' head;
-- one in a company-credit mode ('B') is debited to the company (GuestID) in FO_Company_Ledger
-- (Flag 'F'). Once the 'B' rows cover the bill total the bill is settled (STS 'P').
CREATE PROCEDURE FOOSSETTN
    @uid nvarchar(20),
    @room nvarchar(20) = '',
    @Propertyid int,
    @dt datetime,
    @IPADD nvarchar(50) = '',
    @tmpsett TT_Sett READONLY
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @day datetime
    DECLARE @billno nvarchar(20)
    DECLARE @amt float
    DECLARE @paid float
    DECLARE @total float
    DECLARE @settyp nvarchar(1)
    DECLARE @party nvarchar(20)
    DECLARE @grno nvarchar(20)
    DECLARE @fb nvarchar(10)
    DECLARE @ref nvarchar(20)
    DECLARE @led int

    SET @day = CONVERT(datetime, CONVERT(nvarchar(10), @dt, 111), 111)

    SET @billno = NULL
    SELECT @billno = MIN(Bill_No) FROM @tmpsett
    IF @billno IS NULL
        RETURN

    INSERT INTO FO_D_Rec_Trn (Property_ID, dt, Bill_No, SETTID, Amount, Sett_Typ, Room, Remark,
                              UID, GuestID, Card_No, SETT_Date)
    SELECT @Propertyid, @day, Bill_No, SETT_CODE, Tender, TYPE, ISNULL(ROOM, @room), REMARK,
           @uid, GuestID, CARD_NO, GETDATE()
      FROM @tmpsett

    -- The bill payment's mode decides where a credit goes.
    SET @settyp = NULL
    SET @amt = 0
    SET @party = ''
    SELECT @settyp = m.SETT_TYP, @amt = ISNULL(t.Tender, 0), @party = ISNULL(t.GuestID, '')
      FROM @tmpsett t, POS_SETTLEMENT_MST m
     WHERE t.SETT_CODE = m.ID AND t.TYPE = 'B'

    IF @settyp = 'S' AND ISNULL(@room, '') <> '' AND @amt <> 0
    BEGIN
        SET @grno = NULL
        SELECT @grno = GR_No FROM FO_Checkin_Detail WHERE Room_No = @room AND Status = 'I'
        SET @fb = NULL
        SELECT @fb = MIN(Code) FROM FO_Transaction_Head_Mst WHERE Head = 'Food & Beverage'
        IF @grno IS NOT NULL
        BEGIN
            SET @ref = NULL
            SELECT @ref = TRN_No FROM FO_Config
            IF ISNULL(@ref, '') = ''
                SET @ref = '1'
            WHILE EXISTS (SELECT TRN_RefNo FROM FO_BILL_TRN WHERE TRN_RefNo = @ref)
                SET @ref = CAST(CAST(@ref AS int) + 1 AS nvarchar(20))
            UPDATE FO_Config SET TRN_No = CAST(CAST(@ref AS int) + 1 AS nvarchar(20))
            INSERT INTO FO_BILL_TRN (TRN_RefNo, DT, TRN_Time, Reg_No, Room_No, Bill_No, TRN_Type,
                                     Amount, Disc, Tax_Stru, CGST, SGST, IGST, Cess, Status, Flag,
                                     MOD_CODE, Remark, UID, Property_ID)
            VALUES (@ref, @day, GETDATE(), @grno, @room, NULL, @fb,
                    @amt, 0, NULL, 0, 0, 0, 0, 'A', 'F',
                    NULL, 'Food Bill ' + @billno, @uid, @Propertyid)
        END
    END

    IF @settyp = 'B' AND @party <> '' AND @amt <> 0
    BEGIN
        SET @led = NULL
        SELECT @led = MAX(Ref_No) FROM FO_Company_Ledger
        SET @led = ISNULL(@led, 0) + 1
        INSERT INTO FO_Company_Ledger (Ref_No, Property_ID, CompID, DT, RecAmount, PayAmount,
                                       SETTID, Remark, Flag, uid, Bill_No, Bill_Date,
                                       Party_Name, Party_Remark)
        SELECT @led, @Propertyid, CAST(@party AS int), @day, 0, @amt,
               SETT_CODE, 'Food Bill ' + @billno, 'F', @uid, @billno, @day, NULL, NULL
          FROM @tmpsett WHERE TYPE = 'B'
    END

    SET @paid = 0
    SELECT @paid = ISNULL(SUM(Amount), 0) FROM FO_D_Rec_Trn
     WHERE Bill_No = @billno AND dt = @day AND Sett_Typ = 'B'
    SET @total = 0
    SELECT @total = ISNULL(Total, 0) FROM FO_D_Bill_Trn WHERE Bill_No = @billno AND DT = @day
    IF @paid >= @total - 0.005
        UPDATE FO_D_Bill_Trn SET STS = 'P' WHERE Bill_No = @billno AND DT = @day AND STS = 'B'

    INSERT INTO POS_Transaction_log (IPADD, DT, UID, TRN, Remark, Reason, Ref_No, MOD, Trans_Type)
    VALUES (@IPADD, GETDATE(), @uid, 'FO BILL SETTLE', '', '', @billno, 'F', 'S')
END
GO

-- Undo of a food bill settlement (frmFoodBillSettlement): removes the bill's settlement rows, the
-- room charge and company debit they made, and makes the bill unsettled (B) again.
CREATE PROCEDURE FOUNDOSETT
    @uid nvarchar(20),
    @BillNo nvarchar(20),
    @propertyid int,
    @dt datetime
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @day datetime
    SET @day = CONVERT(datetime, CONVERT(nvarchar(10), @dt, 111), 111)

    DELETE FROM FO_D_Rec_Trn WHERE Bill_No = @BillNo AND dt = @day
    UPDATE FO_BILL_TRN SET Status = 'C'
     WHERE Flag = 'F' AND Remark = 'Food Bill ' + @BillNo AND DT = @day AND Status <> 'C'
    DELETE FROM FO_Company_Ledger WHERE Flag = 'F' AND Bill_No = @BillNo AND Bill_Date = @day
    UPDATE FO_D_Bill_Trn SET STS = 'B' WHERE Bill_No = @BillNo AND DT = @day AND STS = 'P'

    INSERT INTO POS_Transaction_log (IPADD, DT, UID, TRN, Remark, Reason, Ref_No, MOD, Trans_Type)
    VALUES ('', GETDATE(), @uid, 'FO BILL UNDO SETTLE', '', '', @BillNo, 'F', 'U')
END
GO

-- Company receipt (frmGuestReceipt, new). Adds a ledger receipt numbered max(Ref_No)+1 and returns
-- that number as the first column. @guestphone carries the company ID.
CREATE PROCEDURE Companyreceipt
    @propertyid int,
    @partyremark nvarchar(200) = '',
    @uid nvarchar(20),
    @Dt datetime,
    @Amt float,
    @Flg nvarchar(1) = 'S',
    @guestphone nvarchar(20),
    @partyname nvarchar(100) = '',
    @Settid nvarchar(20),
    @paymentremark nvarchar(50) = ''
AS
BEGIN
    SET NOCOUNT ON

    DECLARE @ref int
    SET @ref = NULL
    SELECT @ref = MAX(Ref_No) FROM FO_Company_Ledger
    SET @ref = ISNULL(@ref, 0) + 1

    INSERT INTO FO_Company_Ledger (Ref_No, Property_ID, CompID, DT, RecAmount, PayAmount, SETTID,
                                   Remark, Flag, uid, Bill_No, Bill_Date, Party_Name, Party_Remark)
    VALUES (@ref, @propertyid, CAST(@guestphone AS int), @Dt, @Amt, 0, CAST(@Settid AS int),
            @paymentremark, @Flg, @uid, NULL, NULL, @partyname, @partyremark)

    SELECT @ref AS Ref_No
END
GO

-- Company receipt edit (frmGuestReceipt, existing @refno). Rewrites the receipt and returns its
-- number as the first column.
CREATE PROCEDURE CompanyreceiptEdit
    @propertyid int,
    @partyremark nvarchar(200) = '',
    @uid nvarchar(20),
    @Dt datetime,
    @Amt float,
    @Flg nvarchar(1) = 'S',
    @guestphone nvarchar(20),
    @partyname nvarchar(100) = '',
    @Settid nvarchar(20),
    @paymentremark nvarchar(50) = '',
    @refno nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON

    UPDATE FO_Company_Ledger
       SET Property_ID = @propertyid, CompID = CAST(@guestphone AS int), DT = @Dt,
           RecAmount = @Amt, SETTID = CAST(@Settid AS int), Remark = @paymentremark, Flag = @Flg,
           uid = @uid, Party_Name = @partyname, Party_Remark = @partyremark
     WHERE Ref_No = CAST(@refno AS int)

    SELECT CAST(@refno AS int) AS Ref_No
END
GO

/* ===================================================================================== */
/* Seed: the least a new install needs to start and log in                                */
/* ===================================================================================== */

INSERT INTO POS_COMP (comp_Name, Add1, Add2, Add3, Phone, Email, Website, Remark1)
VALUES ('Demo Hotel', '', '', '', '', '', '', 'Demo Hotel')
GO

INSERT INTO FO_Config (
    App_Date, Auto_Date, D_Time, Arr_Time, Dep_Time, Early_Arrival, Bill_Split, Lock_ArrDep,
    Settlement_Mandatory, Lodging_Departure, Apply_Lodging, House_Keeping, POS_Link, Tally_Link,
    Food_Billing, Laundry_Billing, Cloud_Backup, Otp_Auth, Otp_Operation, Otp_Mobile, FO_Mobile,
    GInv_Flag, GInv_No, Bill_No, Reg_No, Rec_No, Pay_No, Res_No, CForm_RefNo, KOT_No,
    Ref_By, checkin_Type, Default_Title, Default_MealPlan, Def_Folio, Tax_Template,
    Nationality, Country, State,
    Address_Mandatory, City_Mandatory, State_Mandatory, Country_Mandatory, Nationality_Mandatory,
    Sex_Mandatory, Phone_Mandatory, Email_Mandatory, Dob_Mandatory, Dom_Mandatory, ID_Mandatory,
    VisitP_Mandatory,
    Bill_Format, CheckinPrint_Format, Receipt_Format, Transaction_Format, FBill_Format, FBill_LF,
    FKit_Format, FKit_LF, LBill_Format, cform_Format,
    Header, Footer, Bill_Header, Bill_Footer, Checkinprint_Header, Checkinprint_Footer,
    Cform_Header, Cform_Footer, TRN_No)
VALUES (
    '2026/12/18', 0, NULL, NULL, '12:00:00', 0, 0, 0,
    0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, NULL, NULL, '',
    0, '1', '1', '1', '1', '1', '1', '1', '1',
    'Direct', 'Direct', '', 'EP', NULL, NULL,
    NULL, NULL, NULL,
    0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0,
    0,
    1, 1, 1, 1, 1, 0,
    1, 0, 1, 1,
    '', '', '', '', '', '',
    '', '', '1')
GO

INSERT INTO POS_Config (
    Report_Logo, Merchant_Name, UPI_ID, FURL, D_Port,
    Loyality_Active, MODDEL_ORD, BM_KOT, Bill_Print, ATS, TSO, KOT_Consol, Table_Startup, KOT_Print,
    ViewOrders_Popup, Pay_Receipt, Table_Chart, Act_MaxTime, Max_Time, Act_Shift, No_Shift,
    Multi_Card, Qty_popup, Add_Qty, Add_Rate, ACT_KDS, DC_POB, act_combo, DISCOUNT_REASON,
    Expense_Entry, Stock_Online, Report_Date, Bill_Settlement, Update_Bill, STW_MAN, CVR_MAN,
    Skip_UserID, Indent_Approval, Par_Stock, LOC_Locked, POSTPHY_CON, Vendor_Rate, Apply_LastPurchase,
    BTN_BACKCOLOR1, BTN_BACKCOLOR2, BUTTON_FORECOLOR,
    Guest_Receipt, Stock_RefNo, Day_RefNo, REC_RefNo, Card_Rec_RefNo, Card_Pay_RefNo,
    Card_New_Format, Card_Rec_Format, Card_Ref_Format, Vendor_Pay_Ref,
    Round_Dbl, Round_By, Issue_Price, Receipt_Rate, Def_Store, pur_taxstru, INV_LOCATION,
    Default_Outlet, Default_Settlement, sys_Date, tax1, tax2, tax3, tax4)
VALUES (
    NULL, '', '', '', 'LPT1',
    0, 0, 0, 1, 0, 0, 0, 0, 1,
    0, 0, 0, 0, '23:59', 0, 1,
    0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0,
    -14774017, -16777077, -1,
    '1', '1', '1', '1', '1', '1',
    '1', '1', '1', '1',
    0, '', 'L', 'C', NULL, NULL, 'C',
    NULL, '', '2026/12/18', 'CGST', 'SGST', 'IGST', 'CESS')
GO

-- User types: 1 administrator, 2 user.
INSERT INTO POS_user_Typ (Description, AdminRights) VALUES ('Administrator', 1)
GO
INSERT INTO POS_user_Typ (Description, AdminRights) VALUES ('User', 0)
GO

-- The administrator: user SYSADMIN, password "admin".
INSERT INTO POS_EMP_MST (UserID, Name, Desg, UserTyp, status, Password)
VALUES ('SYSADMIN', 'System Administrator', 'Administrator', 1, 'A', 'JxYCBxo=')
GO
