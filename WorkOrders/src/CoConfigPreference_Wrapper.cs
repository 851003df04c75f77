/*
 * Reads, inserts, updates and deletes per-company configuration switches in the SQL Server table
 * CoConfigPreference, where the pair CoNum and ID identifies a row. DB_Wrapper_Intialize must run
 * first, because every data method opens its own short-lived SqlConnection from the msNewConn
 * string it builds. The single-row calls (Save, Update, delete and the public properties) all work
 * through the shared Base_Obj field, so New, Clear or SetBaseObj has to set it before them.
 * InitPrefList supplies the built-in catalog of switches, and InitializeCoPreferences inserts
 * whichever of those a company does not yet have. A separate batch path queues Enabled-only
 * updates in msSaveSql through AddUpdatePref, sends them with ExecutePrefSQL, and relies on Clear
 * to empty the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Runtime.InteropServices;
using System.Data.OleDb;

namespace WorkOrders {
    /// <summary>
    /// Exposed to COM under this ProgId and fixed Guid. Callers that are already registered locate
    /// the class by these values, so changing either one breaks them. ClassInterfaceType.None means
    /// COM clients reach members only through _CoConfigPreference_Wrapper.
    /// </summary>
    [ProgId("WorkOrders.CoConfigPreference_Wrapper")]
    [ClassInterface(ClassInterfaceType.None), Guid("DE52EAC5-0E8B-45C1-B818-FB376E1977D8")]
    public class CoConfigPreference_Wrapper : clsBaseDB, _CoConfigPreference_Wrapper {

        /// <summary>
        /// Every public property, and Save, Update and delete, dereference this object, so New,
        /// Clear or SetBaseObj must run before any of them. InitializeCoPreferences also repoints
        /// it at each list item and leaves it on the last one.
        /// </summary>
        private CoConfigPreference Base_Obj; //one instance of the underlying entity class used for loadings and savings.
        /// <summary>
        /// Grows with every AddUpdatePref call. Only Clear empties it, so ExecutePrefSQL runs
        /// everything added since the last Clear.
        /// </summary>
        private string msSaveSql = ""; //batched preference updates

        /// <summary>
        /// Builds the full built-in list of switches for no particular company, so CoNum is left at
        /// its default and the caller sets it. IDs are unique but not contiguous (for example 3 is
        /// followed by 5, and 56 by 66). Names are not unique: 10 and 85 share a name, so only ID
        /// identifies a switch. Dflt and Enabled usually match but not always: 217 and 501 have
        /// Dflt true and Enabled false. InitializeCoPreferences seeds a new row from Dflt, not from
        /// Enabled.
        /// </summary>
        public clsCoConfigPreferenceCol InitPrefList() {
            // Each call creates a fresh collection and fresh entity objects. Entries are added in
            // ascending ID order, from 1 up to 509, and InitializeCoPreferences walks them in that
            // same order, so missing rows are inserted lowest ID first. To add a new switch,
            // append an Add with an ID not already used here. Exists, Update and delete match on
            // CoNum and ID alone, so a repeated ID would be treated as the same switch.
            clsCoConfigPreferenceCol oColl = new clsCoConfigPreferenceCol();
            // Every entry sets the same six properties: ID, Dflt, Name, Enabled, Locked and
            // Description. CoNum is left for the caller. Save writes all six to the database along
            // with CoNum. When InitializeCoPreferences creates the row, it first overwrites
            // Enabled from Dflt, so the Enabled value written on this line is only what in-memory
            // users of the list see.
            oColl.Add(new CoConfigPreference() { ID = 1, Dflt = false, Name = "MULTI-COMPANY", Enabled = false, Locked = true, Description = "SUMMARIZE SALES AND COST FIGURES AND SEND TO MAIN ACCOUNTING OFFICE FOR PROCESSING" });
            oColl.Add(new CoConfigPreference() { ID = 2, Dflt = false, Name = "MULTI-USER", Enabled = false, Locked = true, Description = "ALLOW ACCESS TO PROGRAMS FROM MULTIPLE USERS ACROSS THE NETWORK" });
            oColl.Add(new CoConfigPreference() { ID = 3, Dflt = true, Name = "MECHANICAL SYSTEM", Enabled = true, Locked = false, Description = "THE MECHANICAL SYSTEM IS OUR SHOP MANAGEMENT PROGRAM" });
            // The leading '<' is part of the stored Name. Nothing in this class strips or
            // interprets it, and the same goes for the leading '-' on ID 213. The text is saved
            // exactly as written.
            oColl.Add(new CoConfigPreference() { ID = 5, Dflt = true, Name = "<PURCHASE ORDERS", Enabled = true, Locked = true, Description = "LETS YOU PLACE ORDERS WITH VENDORS THROUGH THE PROGRAM" });
            oColl.Add(new CoConfigPreference() { ID = 6, Dflt = true, Name = "<INVENTORY SYSTEM", Enabled = true, Locked = false, Description = "If On searches your inventory by the MAIN part #. If OFF no lookup is done at all." });
            // This is the opposite of the 217 and 501 case. ID 7 is listed with Enabled true but
            // Dflt false. InitializeCoPreferences copies Dflt into Enabled before saving, so a new
            // company gets this switch as disabled.
            oColl.Add(new CoConfigPreference() { ID = 7, Dflt = false, Name = "AUTO - CLICK 'GENERAL WORK'", Enabled = true, Locked = false, Description = "If On the 'General Work' job will be automatically added to each new 'Add Detail' group." });
            oColl.Add(new CoConfigPreference() { ID = 8, Dflt = true, Name = "PRE - LOADED JOBS", Enabled = true, Locked = false, Description = "ALLOWS YOU TO CREATE JOBS/WORK-GROUPS" });
            oColl.Add(new CoConfigPreference() { ID = 9, Dflt = true, Name = "<PRE - LOADED NOTES", Enabled = true, Locked = false, Description = "ALLOWS YOU TO LOOK UP PRE-CREATED NOTES AND PRINT THEM ON ESTIMATES AND WORK ORDERS" });
            oColl.Add(new CoConfigPreference() { ID = 10, Dflt = true, Name = "<SCREEN ONLY / PRINTABLE NOTES", Enabled = true, Locked = false, Description = "ALLOWS YOU TO ADD VEHICLE NOTES THAT CAN BE PRINTED ON THE INVOICE" });
            oColl.Add(new CoConfigPreference() { ID = 12, Dflt = true, Name = "<MISSING WORK ORDER REPORT", Enabled = true, Locked = true, Description = "SCANS HISTORY FILES FOR MISSING OR DELETED WORK ORDERS AND PRINTS A REPORT" });
            oColl.Add(new CoConfigPreference() { ID = 13, Dflt = true, Name = "<DELIVERY SYSTEM", Enabled = true, Locked = false, Description = "ALLOWS YOU TO KEEP TRACK OF ITEM DELIVERIES AND ADDS INVENTORY THROUGH THE DELIVERY SCREEN" });
            oColl.Add(new CoConfigPreference() { ID = 15, Dflt = false, Name = "JOB SCHEDULING", Enabled = false, Locked = true, Description = "ALLOWS YOU ACCESS TO OUR BASIC JOB SCHEDULER" });
            oColl.Add(new CoConfigPreference() { ID = 16, Dflt = false, Name = "PRINT BAR-CODE LABELS", Enabled = false, Locked = true, Description = "GIVES YOU THE ABILITY TO CREATE BARCODES FOR YOUR INVENTORY ITEMS" });
            oColl.Add(new CoConfigPreference() { ID = 17, Dflt = true, Name = "AUTO-EDIT QUANTITY OF SELECTED PART ON WORK ORDER", Enabled = true, Locked = false, Description = "After selecting a part the cursor will be placed on the Quantity field. If OFF cursor goes to next line." });
            oColl.Add(new CoConfigPreference() { ID = 18, Dflt = true, Name = "SEARCH ALTERNATE PARTS", Enabled = true, Locked = true, Description = "When you are OUT of STOCK for an item attempt to use the ALTERNATE part # from inventory." });
            oColl.Add(new CoConfigPreference() { ID = 19, Dflt = true, Name = "3 PRICE LEVELS", Enabled = true, Locked = true, Description = "CREATES AN OPTION TO SET THREE SEPARATE PRICE LEVELS FOR EACH ITEM IN INVENTORY" });
            oColl.Add(new CoConfigPreference() { ID = 20, Dflt = false, Name = "Use Labor Tracking", Enabled = false, Locked = true, Description = "If ON access technician list and track billable hours and part sales by tech" });
            oColl.Add(new CoConfigPreference() { ID = 21, Dflt = true, Name = "<KEEP MULTIPLE HISTORIES PER VEHICLE PLATE", Enabled = true, Locked = true, Description = "ALLOWS YOU TO VIEW THE HISTORY OF EACH SEPARATE TIME A VEHICLE HAS BEEN IN YOUR SHOP" });
            oColl.Add(new CoConfigPreference() { ID = 22, Dflt = true, Name = "FLEET PRICING", Enabled = true, Locked = true, Description = "ADVANCED MULTI-LEVEL PRICING ENABLING YOU TO CHANGE PRICE LEVELS BY A PERCENTAGE" });
            oColl.Add(new CoConfigPreference() { ID = 23, Dflt = false, Name = "SPECIAL TAX CALCULATIONS", Enabled = false, Locked = true, Description = "allows special taxes to be setup for the shop such as county and municipal taxes" });
            oColl.Add(new CoConfigPreference() { ID = 24, Dflt = false, Name = "CALCULATE ST4 TAX", Enabled = false, Locked = true, Description = "ALLOWS CERTAIN EXEMPTIONS AND TAXES BASED ON THE INDIVIDUAL CUSTOMER" });
            oColl.Add(new CoConfigPreference() { ID = 25, Dflt = true, Name = "ROUND UP TAX CALCULATIONS", Enabled = true, Locked = false, Description = "ROUNDS UP TAX TO THE NEAREST CENT" });
            oColl.Add(new CoConfigPreference() { ID = 26, Dflt = false, Name = "ALTERNATE BILLING #s", Enabled = false, Locked = true, Description = "ALLOW CHARGES TO CUSTOMER ACCOUNTS OTHER THAN THE CUSTOMER ON THE TICKET" });
            oColl.Add(new CoConfigPreference() { ID = 27, Dflt = true, Name = "VEH SERVICES DUE REPORT", Enabled = true, Locked = true, Description = "GENERATE A REPORT OF VEHICLES REQUIRING SERVICES BY FLEET OR FOR ALL CUSTOMERS" });
            oColl.Add(new CoConfigPreference() { ID = 28, Dflt = true, Name = "VEH COST / MILE REPORT", Enabled = true, Locked = true, Description = "CREATES SUMMARIZED LISTING OF VEHICLES COSTS BASED ON MILEAGE DRIVEN SINCE FIRST REPAIR" });
            oColl.Add(new CoConfigPreference() { ID = 29, Dflt = true, Name = "<SALES HISTORY", Enabled = true, Locked = false, Description = "TRACKS SALES BY VEHICLE" });
            oColl.Add(new CoConfigPreference() { ID = 30, Dflt = true, Name = "LOW STOCK WARNING", Enabled = true, Locked = true, Description = "Display a WARNING MESSAGE when an Item's Quantity on Hand is less than the Minimum Quantity on hand." });
            oColl.Add(new CoConfigPreference() { ID = 31, Dflt = true, Name = "<SERVICE HISTORY", Enabled = true, Locked = false, Description = "TRACKS SERVICES PERFORMED ON CUSTOMER'S VEHICLES. SERVICES ARE TRACKED BY MONTH AND/OR MILEAGE." });
            oColl.Add(new CoConfigPreference() { ID = 32, Dflt = true, Name = "RECALC MARGIN AND RETAIL ON DELIVERY OF EXISTING ITEM", Enabled = true, Locked = false, Description = "IF On, when the COST of the delivery changes, recalc retail. If OFF, fixed prices will not change." });
            oColl.Add(new CoConfigPreference() { ID = 34, Dflt = false, Name = "ACCOUNTING EXPORT (QB)", Enabled = false, Locked = true, Description = "ALLOWS USE OF A 3RD PARTY ACCOUNTING PACKAGE" });
            oColl.Add(new CoConfigPreference() { ID = 36, Dflt = false, Name = "<UPS SHIPPING TAGS", Enabled = false, Locked = true, Description = "WILL ALLOW USER TO GENERATE SHIPPING TAG FROM STATUS" });
            oColl.Add(new CoConfigPreference() { ID = 37, Dflt = false, Name = "CASH DRAWER", Enabled = false, Locked = true, Description = "GIVES YOU A COMPLETE SYSTEM FOR TAKING CASH SALES" });
            oColl.Add(new CoConfigPreference() { ID = 38, Dflt = false, Name = "CASH REGISTER TICKETS", Enabled = false, Locked = true, Description = "LETS YOU PRINT RECEIPTS" });
            oColl.Add(new CoConfigPreference() { ID = 39, Dflt = true, Name = "LINKED PARTS", Enabled = true, Locked = false, Description = "LINKED PARTS WILL BE LOADED ONTO A TICKET AUTOMATICALLY" });
            oColl.Add(new CoConfigPreference() { ID = 40, Dflt = true, Name = "USE SPECIAL TIRE SIZE LOOK-UP", Enabled = true, Locked = false, Description = "Auto-Number/Letter Tire Part #s that begin with a '/' and will then have A/B/C/D/etc appended as a suffix." });
            oColl.Add(new CoConfigPreference() { ID = 41, Dflt = true, Name = "<MULTIPLE VEHICLE GROUPS", Enabled = true, Locked = false, Description = "ACTIVATES MULTIPLE VEHICLE GROUPS" });
            oColl.Add(new CoConfigPreference() { ID = 42, Dflt = true, Name = "PRINT YOUR COMPANY ADDRESS", Enabled = true, Locked = false, Description = "FOR SHOPS WITHOUT PREPRINTED CUSTOM FORMS" });
            oColl.Add(new CoConfigPreference() { ID = 43, Dflt = true, Name = "TRACK CREDIT CARDS SEPARATELY", Enabled = true, Locked = false, Description = "tracks up to 8 credit card names for purchases. IF you use the QB interface, this MUST BE ON." });
            oColl.Add(new CoConfigPreference() { ID = 44, Dflt = true, Name = "TRACK ACT. GRP SLS (W/ Discounts)", Enabled = true, Locked = false, Description = "CREATES A GROUP SALES REPORT DURING END OF DAY THAT SHOWS THE TOTAL SALES PLUS DISCOUNTS" });
            oColl.Add(new CoConfigPreference() { ID = 46, Dflt = true, Name = "VENDOR/BARCODE", Enabled = true, Locked = true, Description = "If On searches your inventory also by the VENDOR part #. If OFF only the MAIN part # is used." });
            oColl.Add(new CoConfigPreference() { ID = 47, Dflt = false, Name = "INTEGRATED TIMECARD SYSTEM", Enabled = false, Locked = true, Description = "ACCURATE REPORTING OF ACTUAL LABOR vs. BILLED LABOR FOR JOBS AND EMPLOYEES." });
            oColl.Add(new CoConfigPreference() { ID = 48, Dflt = true, Name = "ALWAYS PRINT PART #S", Enabled = true, Locked = false, Description = "If On Part #s will ALWAYS print. If OFF Part #s will NOT print on any Estimate or Finalized/Paid Ticket." });
            oColl.Add(new CoConfigPreference() { ID = 50, Dflt = true, Name = "ALLDATA INFORMATION SYSTEM", Enabled = true, Locked = true, Description = "ALLOWS YOU TO CREATE INVOICES USING ALLDATA ESTIMATES" });
            oColl.Add(new CoConfigPreference() { ID = 51, Dflt = true, Name = "AUTO PRINT SUBLET CHARGES", Enabled = true, Locked = false, Description = "If on would automatically print detail of sublet charges, if off only a summary total prints at the bottom of ticket" });
            oColl.Add(new CoConfigPreference() { ID = 52, Dflt = true, Name = "AUTO PRINT TOWING CHARGES", Enabled = true, Locked = false, Description = "If on would automatically print detail of towing charges, if off only a summary total prints at the bottom of ticket" });
            oColl.Add(new CoConfigPreference() { ID = 53, Dflt = true, Name = "AUTO PRINT STORAGE CHARGES", Enabled = true, Locked = false, Description = "If on would automatically print detail of storage charges, if off only a summary total prints at the bottom of ticket" });
            oColl.Add(new CoConfigPreference() { ID = 54, Dflt = true, Name = "COST REPORTING", Enabled = true, Locked = true, Description = "ENABLES COST REPORTING DURING EOD" });
            oColl.Add(new CoConfigPreference() { ID = 55, Dflt = true, Name = "AUTOMATED CUSTOM NOTES", Enabled = true, Locked = false, Description = "If ON, Automatic Notes # 1/2/3 can be pre-loaded onto all new tickets when created." });
            oColl.Add(new CoConfigPreference() { ID = 56, Dflt = true, Name = "<UNLIMITED LINES", Enabled = true, Locked = false, Description = "THIS FEATURE ONLY AVAILABLE WITH SOME VERSIONS OF THE SOFTWARE" });
            // IDs jump here from 56 to 66. No filler entries are needed, because nothing in this
            // class indexes the list by position; every check and query uses the ID value itself.
            oColl.Add(new CoConfigPreference() { ID = 66, Dflt = true, Name = "<REMEMBERS RECOMMENDATIONS", Enabled = true, Locked = false, Description = "STORES VEHICLE RECOMMENDATIONS IN YOUR DATABASE" });
            oColl.Add(new CoConfigPreference() { ID = 70, Dflt = true, Name = "NON - PRINTABLE ITEMS", Enabled = true, Locked = false, Description = "ADDS THE NO PRINT BUTTON TO THE PARTS SCREEN OF A WORK-GROUP SO YOU CAN SKIP LINES WHEN PRINTING PARTS" });
            oColl.Add(new CoConfigPreference() { ID = 71, Dflt = true, Name = "NO - CHARGE ITEMS", Enabled = true, Locked = false, Description = "ALLOWS SELECT INVENTORY ITEMS TO BE MARKED NO CHARGE" });
            oColl.Add(new CoConfigPreference() { ID = 72, Dflt = true, Name = "CUSTOMER RETURNS", Enabled = true, Locked = true, Description = "ENABLES THE RETURN BUTTON ON THE PARTS SCREEN OF A WORK-GROUP SO YOU CAN TAKE RETURNS ON PARTS" });
            oColl.Add(new CoConfigPreference() { ID = 73, Dflt = true, Name = "TRACK WARRANTY ITEMS", Enabled = true, Locked = false, Description = "ENABLES THE WARRANTY BUTTON ON THE PARTS SCREEN OF A WORK-GROUP SO YOU CAN TRACK MANUFACTURERS WARRANTIES ON PARTS SOLD" });
            oColl.Add(new CoConfigPreference() { ID = 74, Dflt = true, Name = "ALLOW CORE CHARGES", Enabled = true, Locked = false, Description = "ENABLES THE CORE BUTTON ON THE PARTS SCREEN OF A WORK GROUP SO YOU CAN SPECIFY A CORE CHANGE AS ONE OF YOUR LINE ITEMS" });
            oColl.Add(new CoConfigPreference() { ID = 75, Dflt = true, Name = "<CALCULATE SURCHARGES", Enabled = true, Locked = true, Description = "ALLOWS YOU TO ADD SURCHARGES TO WORK-GROUPS" });
            oColl.Add(new CoConfigPreference() { ID = 76, Dflt = true, Name = "AUTO - CLICK 'ADD DETAIL'", Enabled = true, Locked = false, Description = "If On the Master JOB LIST is Automatically displayed when you enter the Parts & Labor Screen." });
            oColl.Add(new CoConfigPreference() { ID = 77, Dflt = true, Name = "PRINT HOURS & RATES", Enabled = true, Locked = false, Description = "If On the Customer gets a break-down of the TIME and RATE to do the work. If OFF the customer gets a BILLED amount." });
            oColl.Add(new CoConfigPreference() { ID = 78, Dflt = true, Name = "<CHECK - OFF LIST", Enabled = true, Locked = false, Description = "THE MECHANIC'S CHECKLIST TO KEEP TRACK OF COMPLETED WORK" });
            oColl.Add(new CoConfigPreference() { ID = 79, Dflt = true, Name = "<QUICK - LUBE ENTRY", Enabled = true, Locked = true, Description = "(THIS OPTION IS FOR FUTURE USE)" });
            oColl.Add(new CoConfigPreference() { ID = 80, Dflt = true, Name = "NO-PRINT", Enabled = true, Locked = false, Description = "ENABLES THE NO PRINT BUTTON ON THE LABOR SCREEN OF A WORK GROUP SO YOU CAN ADD NO-CHARGE LABOR ITEMS" });
            oColl.Add(new CoConfigPreference() { ID = 81, Dflt = true, Name = "NO-CHARGE", Enabled = true, Locked = false, Description = "ENABLES THE NO CHARGE BUTTON ON THE LABOR SCREEN OF A WORK GROUP SO YOU CAN ADD NO-CHARGE LABOR ITEMS" });
            oColl.Add(new CoConfigPreference() { ID = 82, Dflt = true, Name = "WARRANTY", Enabled = true, Locked = false, Description = "enables the warranty button on the labor screen of a work group so you can specify which labor items are for warranty work and which aren't" });
            oColl.Add(new CoConfigPreference() { ID = 83, Dflt = true, Name = "EXTENDED SALES GROUPS", Enabled = true, Locked = true, Description = "TRACKS SALES OF SPECIFIC WORK GROUPS AND INVENTORY" });
            oColl.Add(new CoConfigPreference() { ID = 84, Dflt = false, Name = "ONLINE SAFETY INSPECTION INTEGRATION", Enabled = false, Locked = true, Description = "If ON, configures Vehicle Screen to send Inspection information to State Dept. of Motor Vehicles." });
            oColl.Add(new CoConfigPreference() { ID = 85, Dflt = true, Name = "<SCREEN ONLY / PRINTABLE NOTES", Enabled = true, Locked = false, Description = "ALLOWS YOU TO ADD CUSTOMER NOTES THAT CAN BE PRINTED ON THE INVOICE" });
            oColl.Add(new CoConfigPreference() { ID = 86, Dflt = true, Name = "SPLIT PAYMENT DETAIL", Enabled = true, Locked = true, Description = "ALLOWS PAYMENT OF A WORKORDER TO BE SPLIT BETWEEN CASH / CHECK / CREDIT CARDS" });
            oColl.Add(new CoConfigPreference() { ID = 87, Dflt = true, Name = "<INTERNAL NOTES", Enabled = true, Locked = false, Description = "ALLOWS YOU TO CREATE INTERNAL NOTES FOR A TICKET THAT DO NOT PRINT ON THE WORK ORDER" });
            oColl.Add(new CoConfigPreference() { ID = 88, Dflt = true, Name = "MULTI - LEVEL JOBS", Enabled = true, Locked = false, Description = "ALLOWS YOU TO CREATE SUB-JOBS UNDER A MASTER JOB" });
            oColl.Add(new CoConfigPreference() { ID = 89, Dflt = true, Name = "<EXTENDED P & L SCREENS", Enabled = true, Locked = false, Description = "CREATES SEPARATE PARTS AND LABOR SCREENS IN A WORK ORDER" });
            oColl.Add(new CoConfigPreference() { ID = 90, Dflt = true, Name = "ACTIVATE FIELD FINDER ON MOUSE-OVER", Enabled = true, Locked = false, Description = "Automatically Highlight Fields and Buttons as the mouse moves over them." });
            oColl.Add(new CoConfigPreference() { ID = 91, Dflt = true, Name = "<NOTE GROUPS", Enabled = true, Locked = false, Description = "GIVES YOU THE ABILITY TO MAKE NOTES WITH A HEADING THAT CAN BE PRINTED ANYWHERE ON THE WORK ORDER" });
            oColl.Add(new CoConfigPreference() { ID = 98, Dflt = false, Name = "WIRELESS BARCODE VIN SCANNER", Enabled = false, Locked = true, Description = "ALLOWS YOU TO AUTOMATICALLY CREATE TICKETS ON THE FLY BY SCANNING VINs OF VEHICLES" });
            oColl.Add(new CoConfigPreference() { ID = 100, Dflt = false, Name = "MANUAL ASSIGNMENT OF TICKET #S", Enabled = false, Locked = true, Description = "ALLOWS YOU TO MANUALLY ASSIGN TICKET #S TO MATCH UP WITH 3rd PARTY SOFTWARE" });
            // ID 102 is listed here with Locked false, but FixPrefs sets Locked to 1 for it and
            // for several other IDs listed as unlocked, such as 108, 118 and 122. A row that
            // InitializeCoPreferences creates after FixPrefs has run keeps the unlocked value from
            // this list until FixPrefs runs again.
            oColl.Add(new CoConfigPreference() { ID = 102, Dflt = true, Name = "MIGHTY PARTS CATALOG", Enabled = true, Locked = false, Description = "ALLOWS USE OF MIGHTY PARTS CATALOG" });
            oColl.Add(new CoConfigPreference() { ID = 104, Dflt = false, Name = "LABOR TIME ESTIMATING", Enabled = false, Locked = true, Description = "ALLOWS USE OF MOTOR LABOR TIMES." });
            oColl.Add(new CoConfigPreference() { ID = 105, Dflt = false, Name = "OEM PART #S AND PRICING", Enabled = false, Locked = true, Description = "ALLOWS USE OF MOTOR OEM PART #S AND PRICING INFORMATION." });
            oColl.Add(new CoConfigPreference() { ID = 106, Dflt = true, Name = "CUSTOM MAKE/MODEL LOOKUP", Enabled = true, Locked = false, Description = "ALLOWS YOU TO CREATE OR DELETE YOUR OWN CUSTOM MAKES AND MODELS" });
            oColl.Add(new CoConfigPreference() { ID = 107, Dflt = true, Name = "SHOW SEARCH WINDOW ON THE OPEN TICKET SCREEN", Enabled = true, Locked = false, Description = "If On you can start a search from OPEN TICKETS. If OFF you must click ADD NEW to start a search." });
            oColl.Add(new CoConfigPreference() { ID = 108, Dflt = true, Name = "K & M TIRE ONLINE CATALOGING & ORDERING", Enabled = true, Locked = false, Description = "IF ON AND YOU HAVE A VALID K & M ONLINE ACCOUNT, WILL ALLOW YOU TO GET PRICING AND PLACE ORDERS ON THE FLY." });
            oColl.Add(new CoConfigPreference() { ID = 109, Dflt = true, Name = "ONLY SHOW CURRENT OR FUTURE SCHEDULED JOBS", Enabled = true, Locked = true, Description = "If ON only current and future tickets will display on calendar. Previously scheduled jobs will appear on the ALL tab." });
            oColl.Add(new CoConfigPreference() { ID = 110, Dflt = false, Name = "MILEAGE REQUIRED", Enabled = false, Locked = false, Description = "If On a WARNING MESSAGE is displayed when MILEAGE is left Blank AND the ticket is being PAID." });
            oColl.Add(new CoConfigPreference() { ID = 111, Dflt = true, Name = "COMBINE PARTS & LABOR TOTALS", Enabled = true, Locked = false, Description = "If On the Work Order will print 'TOTAL PARTS & LABOR'. If OFF Parts and Labor TOTALs will be separated." });
            oColl.Add(new CoConfigPreference() { ID = 112, Dflt = true, Name = "PRINT SCHEDULED PICK UP DATE", Enabled = true, Locked = false, Description = "Will print the Scheduled pickup date when on a ticket marked Estimate." });
            oColl.Add(new CoConfigPreference() { ID = 113, Dflt = false, Name = "CARFAX SERVICE LINK", Enabled = false, Locked = true, Description = "Boost Customer Confidence and Add Customer Loyalty by building a permanent history of vehicle repairs by VIN" });
            oColl.Add(new CoConfigPreference() { ID = 114, Dflt = true, Name = "ASK BEFORE ADDING A NEW TICKET", Enabled = true, Locked = false, Description = "If On it prevents you from accidentally creating a NEW ticket when searching Customers or Vehicles." });
            oColl.Add(new CoConfigPreference() { ID = 115, Dflt = true, Name = "ENTER MILEAGE BEFORE INSTRUCTIONS", Enabled = true, Locked = false, Description = "If ON MILEAGE IS REQUESTED BEFORE INSTRUCTIONS. WHEN OFF INSTRUCTIONS ARE REQUEST BEFORE MILEAGE." });
            oColl.Add(new CoConfigPreference() { ID = 116, Dflt = true, Name = "AUTOMATIC EOD REORDER STOCK", Enabled = true, Locked = false, Description = "Check Stock for your Primary Vendor after End of Day." });
            oColl.Add(new CoConfigPreference() { ID = 117, Dflt = false, Name = "DELETE DELIVERED PARTS", Enabled = false, Locked = true, Description = "If On you can delete delivered parts from work orders and groups. NOT RECOMMENDED." });
            oColl.Add(new CoConfigPreference() { ID = 118, Dflt = false, Name = "VIN REQUIRED", Enabled = false, Locked = false, Description = "If On you CANNOT complete a Ticket with an incorrect VIN." });
            oColl.Add(new CoConfigPreference() { ID = 119, Dflt = false, Name = "SHOW CUSTOMER INSTRUCTIONS", Enabled = false, Locked = true, Description = "If ON the Customer's Instructions from the Work Order will be Displayed and Printed through scheduling." });
            oColl.Add(new CoConfigPreference() { ID = 120, Dflt = true, Name = "ACCOUNT/CREDIT/APPROVAL", Enabled = true, Locked = false, Description = "If On the Account # Credit Limit and Approval Code will Print on the Ticket # line." });
            oColl.Add(new CoConfigPreference() { ID = 121, Dflt = true, Name = "EMAIL ADDRESS", Enabled = true, Locked = false, Description = "If On either the HOME email or WORK email (whichever it finds first) will print ABOVE customer name." });
            oColl.Add(new CoConfigPreference() { ID = 122, Dflt = false, Name = "SOURCE OF LEAD REQUIRED", Enabled = false, Locked = false, Description = "If On you CANNOT complete a Ticket without filling in the SOURCE OF LEAD for that Sale." });
            oColl.Add(new CoConfigPreference() { ID = 123, Dflt = false, Name = "VEHICLE GROUP REQUIRED", Enabled = false, Locked = false, Description = "If On YOU MUST SELECT A VEHICLE GROUP FOR A VEHICLE BEFORE MARKING A TICKET PAID." });
            oColl.Add(new CoConfigPreference() { ID = 124, Dflt = false, Name = "MECHANIC REQUIRED", Enabled = false, Locked = false, Description = "If On you MUST fill in TECHNICIAN NAMES on labor lines. LABOR is not allowed as a final bill mechanic." });
            oColl.Add(new CoConfigPreference() { ID = 125, Dflt = true, Name = "WORK GROUP QUOTES", Enabled = true, Locked = false, Description = "If On when the STATUS of a Ticket is changed FROM ESTIMATE to anything else the Approval window appears." });
            oColl.Add(new CoConfigPreference() { ID = 126, Dflt = true, Name = "MAKE RECOMMENDATIONS FROM SERVICES", Enabled = true, Locked = false, Description = "if on if a service is past due or due within the next 30 days that service name becomes a recommendation." });
            oColl.Add(new CoConfigPreference() { ID = 127, Dflt = true, Name = "MAKE RECOMMENDATIONS FROM QUOTED JOBS", Enabled = true, Locked = false, Description = "if on when ticket is marked paid or finished, any work from quoted jobs will become a recommendation." });
            oColl.Add(new CoConfigPreference() { ID = 128, Dflt = true, Name = "USE DIFFERENT COLOR ON OPEN TICKETS BASED ON STATUS", Enabled = true, Locked = false, Description = "If On certain status appear in certain colors. If OFF everything is BLACK." });
            oColl.Add(new CoConfigPreference() { ID = 130, Dflt = false, Name = "CARFAX VIN-to-ACES VEHICLE DECODING", Enabled = false, Locked = true, Description = "DETERMINE YEAR/MAKE/MODEL/ENGINE/ACES or AAIA ID# and certain other vehicle features" });
            oColl.Add(new CoConfigPreference() { ID = 131, Dflt = false, Name = "CUSTOMERLINK", Enabled = false, Locked = true, Description = "Comprehensive and Effective Customer Retention And Loyalty Programs to the Automotive Service and Repair Industry" });
            oColl.Add(new CoConfigPreference() { ID = 132, Dflt = false, Name = "MECHANICNET", Enabled = false, Locked = true, Description = "MechanicNet is the home of the premier Customer Retention System (CRS) and Services dedicated to the automotive service industry." });
            oColl.Add(new CoConfigPreference() { ID = 133, Dflt = false, Name = "TREAD DEPTH REQUIRED", Enabled = false, Locked = false, Description = "If On you CANNOT complete a Ticket without filling out the Tire Tread Depths." });
            oColl.Add(new CoConfigPreference() { ID = 134, Dflt = true, Name = "ROUND HOURLY LABOR QUOTES TO NEXT HIGHEST WHOLE DOLLAR FIGURE", Enabled = true, Locked = false, Description = "IF ON, A CALCULATED LABOR QUOTE OF $100.00 WOULD NOT BE TOUCHED, BUT A QUOTE OF $100.20 WOULD ROUND TO $101.00 EVEN." });
            oColl.Add(new CoConfigPreference() { ID = 135, Dflt = false, Name = "BRAKE PAD INSPECTION REQUIRED", Enabled = false, Locked = false, Description = "If On you CANNOT complete a Ticket without filling out Brake Pad Inspection." });
            oColl.Add(new CoConfigPreference() { ID = 136, Dflt = true, Name = "AUTO-HIDE ACTUAL TIME WORKED BY MECHANIC FROM CUSTOMER", Enabled = true, Locked = false, Description = "IF ON, AN EXTRA CLICK ON THE 'HRS' HEADING WILL SHOW AN EXTRA DATA-ENTRY FIELD FOR ACTUAL TIME. (NOT RELATED TO TIMECARD SYSTEM)" });
            oColl.Add(new CoConfigPreference() { ID = 137, Dflt = false, Name = "SERVICE WRITER LOGIN", Enabled = false, Locked = false, Description = "If On, Service Writer will be required. After first time activation go through your existing tickets and update the service writers." });
            oColl.Add(new CoConfigPreference() { ID = 138, Dflt = true, Name = "<LOAD VEHICLE HISTORY NOTE", Enabled = true, Locked = false, Description = "WHEN A TICKET IS CREATED, AUTO-LOAD A VEHICLE HISTORY NOTE ON IT." });
            oColl.Add(new CoConfigPreference() { ID = 139, Dflt = true, Name = "<LOAD VEHICLE PREVENTIVE MAINTENANCE NOTE", Enabled = true, Locked = false, Description = "WHEN A TICKET IS CREATED, AUTO-LOAD THE PREVENTIVE MAINTENANCE NOTE ON IT." });
            oColl.Add(new CoConfigPreference() { ID = 140, Dflt = true, Name = "<SHOW TIRE & BRAKE INFORMATION WINDOW", Enabled = true, Locked = false, Description = "SHOW TIRE & BRAKE INFORMATION ICON IN THE LIST OF WORK GROUPS." });
            oColl.Add(new CoConfigPreference() { ID = 141, Dflt = false, Name = "PARTS COST REQUIRED", Enabled = false, Locked = false, Description = "If On you CANNOT complete a Ticket without filling in the cost for each item." });
            oColl.Add(new CoConfigPreference() { ID = 142, Dflt = false, Name = "ALLOW TICKETS TO BE MARKED FILEONLY", Enabled = false, Locked = true, Description = "If OFF, you cannot mark a ticket FILEONLY that a technician has punched into and done work." });
            oColl.Add(new CoConfigPreference() { ID = 144, Dflt = true, Name = "AUTOMATICALLY PRINT QUOTED GROUPS", Enabled = true, Locked = false, Description = "If On when the STATUS of a Ticket is marked Paid, it will auto-check the option to Include and Print the Quoted Work Groups." });
            oColl.Add(new CoConfigPreference() { ID = 145, Dflt = true, Name = "ATD ONLINE TIRE CATALOGING & ORDERING", Enabled = true, Locked = true, Description = "IF ON AND YOU HAVE A VALID ATD ONLINE ACCOUNT, WILL ALLOW YOU TO GET PRICING AND PLACE ORDERS ON THE FLY." });
            oColl.Add(new CoConfigPreference() { ID = 146, Dflt = true, Name = "CARQUEST WEBLINK ONLINE ORDERING", Enabled = true, Locked = true, Description = "IF ON AND YOU HAVE A VALID CARQUEST ONLINE ACCOUNT: GET PRICING, PLACE ORDERS." });
            oColl.Add(new CoConfigPreference() { ID = 147, Dflt = false, Name = "CUSTOM PASSWORD LOCKOUT BY SECTION", Enabled = false, Locked = true, Description = "If ON and you setup passwords, lock out certain sections of the program from unauthorized access." });
            oColl.Add(new CoConfigPreference() { ID = 148, Dflt = true, Name = "SHOW PAYMENT WINDOW BEFORE DISCOUNTS", Enabled = true, Locked = false, Description = "If on when opening the make payment screen will show the payment tab first" });
            oColl.Add(new CoConfigPreference() { ID = 149, Dflt = true, Name = "PRINT SURCHARGE DETAIL WITHIN TOTALS", Enabled = true, Locked = false, Description = "If On will display itemized surcharges within the totals section" });
            oColl.Add(new CoConfigPreference() { ID = 150, Dflt = true, Name = "PRINT DISCOUNT DETAIL WITHIN TOTALS", Enabled = true, Locked = false, Description = "If On will display itemized discounts within the totals section" });
            oColl.Add(new CoConfigPreference() { ID = 151, Dflt = true, Name = "PRINT PAYMENT SUMMARY WITHIN TOTALS", Enabled = true, Locked = false, Description = "If On will display payment summary within the totals section" });
            oColl.Add(new CoConfigPreference() { ID = 152, Dflt = true, Name = "TRACK TIRE PSI INSTEAD OF BRAKE-PAD %", Enabled = true, Locked = false, Description = "If ON Tire Screens and print-outs configure to track Tire PSI. If OFF, they track/print Brake Pad %" });
            oColl.Add(new CoConfigPreference() { ID = 153, Dflt = false, Name = "COLOR BLIND SCHEDULING COLORS", Enabled = false, Locked = false, Description = "Use color blind safe colors for scheduling on open tickets screen" });
            oColl.Add(new CoConfigPreference() { ID = 154, Dflt = false, Name = "PRINT SCHEDULED IN AND OUT TIMES/DATES ON TICKET", Enabled = false, Locked = false, Description = "PRINT SCHEDULED IN AND OUT TIMES AND DATE BELOW MILEAGE ON TICKET" });
            oColl.Add(new CoConfigPreference() { ID = 155, Dflt = false, Name = "VIEW BRAKE PAD AS PERCENTAGE", Enabled = false, Locked = false, Description = "IF PREF ON THEN BRAKE PAD SHOWN AS PERCENTAGE, IF OFF THEN SHOWN AS 32 SECONDS OF AN INCH" });
            oColl.Add(new CoConfigPreference() { ID = 156, Dflt = false, Name = "PRINT WO TO IMAGE", Enabled = false, Locked = false, Description = "Will print the WO to a pre-stored image" });
            oColl.Add(new CoConfigPreference() { ID = 157, Dflt = false, Name = "AUTOMATICALLY RECALL QUOTES", Enabled = false, Locked = false, Description = "If On, then all quotes from history will be pulled onto ticket. If Off, NO quotes will be pulled from history." });
            oColl.Add(new CoConfigPreference() { ID = 158, Dflt = false, Name = "PRINT WO TO BLANK IMAGE", Enabled = false, Locked = false, Description = "Will print WO to an image with headers only" });
            oColl.Add(new CoConfigPreference() { ID = 159, Dflt = false, Name = "Update pricing on quoted non-LOF Jobs", Enabled = false, Locked = false, Description = "If ON, then ask user to update pricing for non-LOF quoted jobs" });
            oColl.Add(new CoConfigPreference() { ID = 160, Dflt = false, Name = "Custom Forms", Enabled = false, Locked = true, Description = "If ON, then user can use the forms ability to add custom made forms to tickets" });
            oColl.Add(new CoConfigPreference() { ID = 161, Dflt = true, Name = "Check CPU Usage During Startup", Enabled = true, Locked = false, Description = "If ON, program will alert you about any processes using more than 50% of your CPU during program startup." });
            oColl.Add(new CoConfigPreference() { ID = 162, Dflt = false, Name = "PRINT TICKET STATUS ON TICKET", Enabled = false, Locked = false, Description = "If ON, the ticket status will print on the WO, otherwise it will not print." });
            oColl.Add(new CoConfigPreference() { ID = 163, Dflt = true, Name = "AUTO - LOAD ADD PM", Enabled = true, Locked = false, Description = "If Off, do not load the add PM option in the ticket summary job list" });
            oColl.Add(new CoConfigPreference() { ID = 164, Dflt = true, Name = "AUTO - LOAD ADD LOF", Enabled = true, Locked = false, Description = "If Off, do not load the add LOF option in the ticket summary job list" });
            oColl.Add(new CoConfigPreference() { ID = 165, Dflt = true, Name = "AUTO - LOAD ADD TIRE", Enabled = true, Locked = false, Description = "If Off, do not load the add Tire option in the ticket summary job list" });
            oColl.Add(new CoConfigPreference() { ID = 166, Dflt = true, Name = "Delivery Required on Parts", Enabled = true, Locked = false, Description = "If on,parts are required to be delivered through Baymaster Estimator. Turn off to not have delivery required as an exception." });
            oColl.Add(new CoConfigPreference() { ID = 167, Dflt = true, Name = "DO NOT PRINT ORIGINAL PRICE WHEN CUSTOM PRICE LEVEL IS ON", Enabled = true, Locked = false, Description = "If ON, the original part prices will not print for customers with custom price levels" });
            oColl.Add(new CoConfigPreference() { ID = 168, Dflt = false, Name = "SQL DB", Enabled = false, Locked = true, Description = "If On, data will be read and saved to/from SQL Database." });
            oColl.Add(new CoConfigPreference() { ID = 169, Dflt = false, Name = "Alert user when status change removes Surcharges/Discounts", Enabled = false, Locked = false, Description = "If ON, customer will be notified when changing a status to one that removes all surcharges and discounts." });
            oColl.Add(new CoConfigPreference() { ID = 170, Dflt = false, Name = "Custom Tabs", Enabled = false, Locked = true, Description = "If ON, customer will have access to custom tabs." });
            oColl.Add(new CoConfigPreference() { ID = 171, Dflt = false, Name = "Virtual Vehicle", Enabled = false, Locked = true, Description = "If ON, customer will have access to virtual vehicle videos in the parts and labor screen. These will also be emailed with ticket." });
            oColl.Add(new CoConfigPreference() { ID = 172, Dflt = false, Name = "Text Messaging", Enabled = false, Locked = true, Description = "If ON, allow text messages to be sent. SQL must also be enabled." });
            oColl.Add(new CoConfigPreference() { ID = 173, Dflt = false, Name = "SHOW DEALER SAVINGS", Enabled = false, Locked = false, Description = "If ON, the dealer savings will be printed on the ticket." });
            oColl.Add(new CoConfigPreference() { ID = 174, Dflt = false, Name = "CC AVS Required", Enabled = false, Locked = true, Description = "CC Address Verification Service Required" });
            oColl.Add(new CoConfigPreference() { ID = 175, Dflt = false, Name = "CC Email Required", Enabled = false, Locked = true, Description = "Email Required for CC Transaction" });
            oColl.Add(new CoConfigPreference() { ID = 176, Dflt = false, Name = "CC CVV2 Required", Enabled = false, Locked = true, Description = "CVV2 Required for CC Transaction" });
            oColl.Add(new CoConfigPreference() { ID = 177, Dflt = false, Name = "Only Supervisor Security level can delete tickets in Multi-Company", Enabled = false, Locked = true, Description = "Only Supervisors can delete tickets" });
            oColl.Add(new CoConfigPreference() { ID = 178, Dflt = false, Name = "Improved scheduling interface REQUIRES SQL", Enabled = false, Locked = false, Description = "If turned ON the new scheduling interface will be opened in a webpage rather than the old form." });
            oColl.Add(new CoConfigPreference() { ID = 179, Dflt = false, Name = "PRINT TEXT MESSAGES ON WORK ORDER", Enabled = false, Locked = false, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 180, Dflt = false, Name = "CUSTOM TAX TABLE ZONE RULES", Enabled = false, Locked = true, Description = "allows creation of multiple special tax rules based on zone/class name specified." });
            oColl.Add(new CoConfigPreference() { ID = 181, Dflt = false, Name = "Advanced P&L Edit keyboard shortcuts", Enabled = false, Locked = false, Description = "Turning this preference on changes how some of the keyboard shortcuts work in the Parts and Labor Edit screen." });
            oColl.Add(new CoConfigPreference() { ID = 182, Dflt = false, Name = "Allow deletion of parts returned to vendor", Enabled = false, Locked = true, Description = "Turning this preference on will allow you to delete parts from a ticket that have been returned to vendor." });
            oColl.Add(new CoConfigPreference() { ID = 183, Dflt = false, Name = "Quick Navigation", Enabled = false, Locked = false, Description = "If ON, a new option menu will pop up when hovering over the Ticket Summary button to jump to other sections of the ticket without having to go to Ticket Summary." });
            oColl.Add(new CoConfigPreference() { ID = 184, Dflt = false, Name = "Print quoted workgroups one time", Enabled = false, Locked = true, Description = "If On, when clicking the Print 2 Copies button from ticket summary only one copy will print the quoted work." });
            oColl.Add(new CoConfigPreference() { ID = 185, Dflt = false, Name = "Log when Inventory items are manually edited. Can be printed on EOD report.", Enabled = false, Locked = true, Description = "Log when Inventory items are manually edited. Can be printed on EOD report." });
            oColl.Add(new CoConfigPreference() { ID = 186, Dflt = false, Name = "SQL DB - Inventory Vendor PO", Enabled = false, Locked = true, Description = "If On, data will be read and saved to/from SQL Database." });
            oColl.Add(new CoConfigPreference() { ID = 187, Dflt = false, Name = "SQL DB - Customer Vehicle", Enabled = false, Locked = true, Description = "If On, customer and vehicle data will be read and saved to/from SQL Database." });
            oColl.Add(new CoConfigPreference() { ID = 188, Dflt = true, Name = "EMAILING TICKETS AS PDF ATTACHMENTS", Enabled = true, Locked = false, Description = "If On, when emailing an estimate, the ticket images will be converted to a PDF file to be sent." });
            oColl.Add(new CoConfigPreference() { ID = 189, Dflt = true, Name = "ALWAYS PRINT CUSTOM FORMS FROM HISTORY", Enabled = true, Locked = false, Description = "If On, when printing or emailing a ticket from History will always include the Custom Forms regardless of print settings." });
            oColl.Add(new CoConfigPreference() { ID = 190, Dflt = true, Name = "AUTOMATICALLY WRAP LONG PART DESCRIPTIONS TO NEXT LINE", Enabled = true, Locked = false, Description = "If a part description is longer than 25 characters then anything after the 25 mark will be put on the next line." });
            oColl.Add(new CoConfigPreference() { ID = 191, Dflt = false, Name = "USE PRICE MATRIX FOR WORLDPAC CATALOG", Enabled = false, Locked = false, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 192, Dflt = false, Name = "PRINT SUBTOTAL WITHOUT TAX", Enabled = false, Locked = false, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 193, Dflt = false, Name = "PREVENT DEPOSIT TICKETS FROM BEING CREATED\tSTOPS DEPOSIT TICKETS FROM BEING CREATED DURING EOD", Enabled = false, Locked = true, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 194, Dflt = false, Name = "Save VIN to clipboard when opening catalog", Enabled = false, Locked = false, Description = "When selecting a catalog from the Parts and Labor editor the vehicle VIN will be copied to the clipboard." });
            oColl.Add(new CoConfigPreference() { ID = 195, Dflt = false, Name = "SQL DB - Timecard & Technician", Enabled = false, Locked = true, Description = "If On, Timecard and Technician data will be read and saved to/from SQL Database." });
            oColl.Add(new CoConfigPreference() { ID = 196, Dflt = false, Name = "SQL DB - EODSALES", Enabled = false, Locked = true, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 197, Dflt = true, Name = "AUTO-CREATE TICKET WHEN VIN/PLATE/FLEET# MATCH EXACTLY", Enabled = true, Locked = false, Description = "If On and you search for PLATE/FLEET/VIN# and get an exact match, it will auto-create a ticket. MAY cause issues if you have Vanity plates!" });
            oColl.Add(new CoConfigPreference() { ID = 198, Dflt = false, Name = "PRIMARY SUPPLIER JOB LINK", Enabled = false, Locked = true, Description = "If ON, JOBS setup to perform automatic catalog lookups, can only go to your Primary Supplier." });
            oColl.Add(new CoConfigPreference() { ID = 199, Dflt = false, Name = "TAX TABLE/ZONE NAME REQUIRED", Enabled = false, Locked = true, Description = "If On you MUST specify the Tax Table/Zone Name for each ticket. Option requires CUSTOM taxes." });
            oColl.Add(new CoConfigPreference() { ID = 200, Dflt = true, Name = "<EXTENDED ANALYSIS", Enabled = true, Locked = false, Description = "THIS IS FOR FUTURE USE" });
            oColl.Add(new CoConfigPreference() { ID = 201, Dflt = true, Name = "AUTO-FLAG ITEMS AS 'DELIVERY REQUIRED' IF OUT OF STOCK", Enabled = true, Locked = true, Description = "If On and an Item is Out of Stock and placed onto an Invoice, it will flag that item that a Delivery is required before closing the ticket." });
            oColl.Add(new CoConfigPreference() { ID = 202, Dflt = true, Name = "SUB-TOTAL WORK GROUPS", Enabled = true, Locked = false, Description = "If On Work Groups are sub-totaled. If OFF the customer only gets the totals at the bottom of the ticket." });
            oColl.Add(new CoConfigPreference() { ID = 203, Dflt = true, Name = "PRINT QUOTED SAVINGS", Enabled = true, Locked = false, Description = "If On AND the QUOTE saves the customer money A savings message is printed." });
            oColl.Add(new CoConfigPreference() { ID = 204, Dflt = true, Name = "AUTO-CREATE DELIVERIES FOR OUT OF STOCK SPECIAL PURCHASES.", Enabled = true, Locked = true, Description = "If a Special Purchase item is Out of Stock and placed onto an Invoice, a delivery will be created automatically." });
            oColl.Add(new CoConfigPreference() { ID = 205, Dflt = true, Name = "GENERIC LABOR", Enabled = true, Locked = false, Description = "AUTO-SEARCH LABOR DESCRIPTIONS" });
            oColl.Add(new CoConfigPreference() { ID = 206, Dflt = true, Name = "USE GENERIC PARTS LOOKUP", Enabled = true, Locked = false, Description = "AUTO-SEARCH PARTS DESCRIPTIONS" });
            oColl.Add(new CoConfigPreference() { ID = 207, Dflt = true, Name = "AUTO - CLICK 'ORDER'", Enabled = true, Locked = false, Description = "If NO parts or labor have been entered onto a ticket automatically start cataloging." });
            oColl.Add(new CoConfigPreference() { ID = 208, Dflt = false, Name = "STOCKROOM VERIFICATION", Enabled = false, Locked = true, Description = "If On INVENTORY IS NOT DEDUCTED ON OPEN TICKETS UNLESS FLAGGED IN-USE BY THE STOCKROOM." });
            oColl.Add(new CoConfigPreference() { ID = 209, Dflt = true, Name = "SHOW IN-STOCK ONLY", Enabled = true, Locked = false, Description = "When searching for Items FROM A TICKET only show items that are IN-STOCK." });
            oColl.Add(new CoConfigPreference() { ID = 210, Dflt = true, Name = "AUTO-MERGE", Enabled = true, Locked = false, Description = "If On when Multiple Child-Level Jobs are selected They are MERGED into 1 WORK GROUP on a Work Order." });
            oColl.Add(new CoConfigPreference() { ID = 211, Dflt = true, Name = "USE PRIMARY TECHNICIAN FEATURES", Enabled = true, Locked = false, Description = "IF ON, AUTOMATICALLY SWAPS OUT LABOR as the technician, and assigns the Primary Tech." });
            oColl.Add(new CoConfigPreference() { ID = 212, Dflt = true, Name = "AUTO-LOOKUP TSB/RECALL when creating a NEW Ticket", Enabled = true, Locked = false, Description = "IF ON and YOU USE ALLDATA or CARQUEST eDATA, it will automatically pull-back related TSB and RECALL info." });
            oColl.Add(new CoConfigPreference() { ID = 213, Dflt = true, Name = "-CARQUEST'S MITCHELL E-DATA INTEGRATION", Enabled = true, Locked = false, Description = "IF ON AND YOU HAVE A VALID CARQUEST MITCHELL E-DATA ACCOUNT, GET VEHICLE TECHNICAL DATA AND LABOR TIMES." });
            oColl.Add(new CoConfigPreference() { ID = 214, Dflt = false, Name = "AUTOMATICALLY RECALL LOF/OIL-CHANGE GROUPS FROM HISTORY", Enabled = false, Locked = false, Description = "If On, whether the GROUP is QUOTED or NOT, EACH time a ticket is created for the vehicle, its LAST OIL CHANGE is automatically recalled to the new ticket." });
            oColl.Add(new CoConfigPreference() { ID = 215, Dflt = true, Name = "DISPLAY QUICKLUBE ICON IN WORKGROUP LIST", Enabled = true, Locked = false, Description = "If on, quicklube icon will appear enabling you to easily select oil change jobs, if off, icon doesn’t appear" });
            oColl.Add(new CoConfigPreference() { ID = 216, Dflt = false, Name = "myCARFAX CUSTOMER SIGNUP", Enabled = false, Locked = true, Description = "Enables the ability to sign customers up for the myCARFAX services." });
            oColl.Add(new CoConfigPreference() { ID = 217, Dflt = true, Name = " AUTOMATIC INVENTORY SEARCH WITHIN TICKET", Enabled = false, Locked = false, Description = "If ON, when you are filling out a Part Number or Description, an inventory search window will show matching what you have typed so far." });
            oColl.Add(new CoConfigPreference() { ID = 218, Dflt = false, Name = "SQL DB - OPNTKT", Enabled = false, Locked = true, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 219, Dflt = false, Name = "Kukui Export during EOD", Enabled = false, Locked = false, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 230, Dflt = false, Name = "Use Custom Jobs", Enabled = false, Locked = true, Description = "If ON access up to 9 work groups and create your own custom Jobs." });
            oColl.Add(new CoConfigPreference() { ID = 231, Dflt = false, Name = "Use Full Inventory", Enabled = false, Locked = true, Description = "If ON access the complete inventory features, including sales history, purchase orders and deliveries" });
            oColl.Add(new CoConfigPreference() { ID = 232, Dflt = false, Name = "Use Tire Guide", Enabled = false, Locked = false, Description = "If ON access the online Tire Guide for finding tire information specific to the vehicle you're working on." });
            oColl.Add(new CoConfigPreference() { ID = 233, Dflt = false, Name = "Use Full End of Day", Enabled = false, Locked = true, Description = "If ON access complete end of day sales reports, including sales groups, costs, taxes and more." });
            oColl.Add(new CoConfigPreference() { ID = 234, Dflt = false, Name = "Use CRM Marketing", Enabled = false, Locked = true, Description = "If ON access Marketing programs for postcards, emails, and mailing labels" });
            oColl.Add(new CoConfigPreference() { ID = 235, Dflt = false, Name = "Use Full History", Enabled = false, Locked = true, Description = "If ON access all history available for given customer or vehicle." });
            oColl.Add(new CoConfigPreference() { ID = 236, Dflt = false, Name = "Use Truck/Fleet extended groups", Enabled = false, Locked = true, Description = "If ON access up to 18 work groups per ticket, and generate custom reports for fleet vehicle history." });
            oColl.Add(new CoConfigPreference() { ID = 237, Dflt = false, Name = "SMART-PHONE Application Integration", Enabled = false, Locked = true, Description = "If ON sends information from SMS to cloud server, allowing your employees to use SmartPhone app for updating tickets." });
            // FixPrefs renames every ID 242 row to exactly this Name. Rows inserted from this list
            // therefore already carry the text FixPrefs writes, and that part of FixPrefs leaves
            // them unchanged.
            oColl.Add(new CoConfigPreference() { ID = 242, Dflt = true, Name = "DISPLAY LABOR NOTE EDITOR BOX IN PARTS GRID", Enabled = true, Locked = false, Description = "If On, the editor window for the labor note will display higher on the screen in the parts grid instead of in the labor grid." });
            oColl.Add(new CoConfigPreference() { ID = 258, Dflt = false, Name = "USE CARFAX SERVICE HISTORY", Enabled = false, Locked = true, Description = "Enables use of Carfax Service History" });
            oColl.Add(new CoConfigPreference() { ID = 289, Dflt = false, Name = "USE ASP SPEED ECAT CATALOG", Enabled = false, Locked = false, Description = "" });
            oColl.Add(new CoConfigPreference() { ID = 333, Dflt = false, Name = "3rd Party Opt-Out by Individual Customer", Enabled = false, Locked = true, Description = "If On you can exclude certain customers of your choice from 3rd-party reporting." });
            oColl.Add(new CoConfigPreference() { ID = 334, Dflt = false, Name = "VIN-TO-ACES DECODER", Enabled = false, Locked = true, Description = "DECODE VINs using MOTOR's VIN-TO-ACES ID# DECODER" });
            oColl.Add(new CoConfigPreference() { ID = 335, Dflt = false, Name = "MAINTENANCE SCHEDULES", Enabled = false, Locked = true, Description = "VEHICLE SPECIFIC PREVENTIVE MAINTENANCE FROM THE MANUFACTURER." });
            oColl.Add(new CoConfigPreference() { ID = 336, Dflt = false, Name = "QUICK LUBE INFORMATION", Enabled = false, Locked = true, Description = "FILTERS / FLUID CAPACITIES / WARNINGS AND RECOMMENDATIONS." });
            oColl.Add(new CoConfigPreference() { ID = 337, Dflt = false, Name = "TUNE-UP SPECIFICATIONS", Enabled = false, Locked = true, Description = "SPECIFIC VEHICLE INFORMATION REQUIRED TO PERFORM TUNE-UP." });
            oColl.Add(new CoConfigPreference() { ID = 338, Dflt = false, Name = "BRAKE SPECIFICATIONS", Enabled = false, Locked = true, Description = "PAD AND SHOE SIZES / MEASUREMENTS / DRUM AND ROTOR CUTTING SPECS." });
            oColl.Add(new CoConfigPreference() { ID = 339, Dflt = false, Name = "WHEEL ALIGNMENT SPECS", Enabled = false, Locked = true, Description = "SPECIFIC VEHICLE INFORMATION RELATING TO TOE IN/OUT." });
            oColl.Add(new CoConfigPreference() { ID = 340, Dflt = false, Name = "STEERING & SUSPENSION SPECS", Enabled = false, Locked = true, Description = "." });
            oColl.Add(new CoConfigPreference() { ID = 341, Dflt = false, Name = "TSBs", Enabled = false, Locked = true, Description = "MANUFACTURER TECHNICAL SERVICE BULLETINS." });
            oColl.Add(new CoConfigPreference() { ID = 342, Dflt = false, Name = "WIRING DIAGRAMS", Enabled = false, Locked = true, Description = "VEHICLE SPECIFIC DIAGRAMS FOR MAJOR COMPONENTS OF ELECTRICAL SYSTEM." });
            oColl.Add(new CoConfigPreference() { ID = 345, Dflt = false, Name = "COMPONENT LOCATORS", Enabled = false, Locked = true, Description = "FIND OUT WHERE PARTS ARE LOCATED ON SPECIFIC VEHICLES." });
            oColl.Add(new CoConfigPreference() { ID = 349, Dflt = false, Name = "AUTO-SEARCH", Enabled = false, Locked = true, Description = "If On AUTO-SELECT GROUP/CATEGORY LINES." });
            oColl.Add(new CoConfigPreference() { ID = 350, Dflt = false, Name = "CONSOLIDATE LABOR", Enabled = false, Locked = true, Description = "If On SIMILAR LABOR ENTRIES ARE COMBINED." });
            oColl.Add(new CoConfigPreference() { ID = 351, Dflt = false, Name = "ACTIVANT AFTERMARKET PARTS CATALOG", Enabled = false, Locked = true, Description = "ALLOWS USE OF THE ACTIVANT ELECTRONIC CATALOG" });
            oColl.Add(new CoConfigPreference() { ID = 352, Dflt = false, Name = "ALLOW TEMPORARY CHANGES", Enabled = false, Locked = true, Description = "If THIS IS ON YOU CAN MAKE AND PRINT TEMPORARY CHANGES TO A TICKET FROM HISTORY" });
            oColl.Add(new CoConfigPreference() { ID = 354, Dflt = false, Name = "Transfer ONLY the EOD SALES database.", Enabled = false, Locked = true, Description = "If ON then ONLY the EOD SALES database will be transferred to the Multi-Company Server." });
            oColl.Add(new CoConfigPreference() { ID = 355, Dflt = false, Name = "SALES GROUP SUB-GROUP TRACKING", Enabled = false, Locked = true, Description = "ALLOWS SALES GROUP DATA TO BE FURTHER ANALYZED BY SERVICE WRITER / VEHICLE MAKE / VEHICLE GROUP" });
            oColl.Add(new CoConfigPreference() { ID = 356, Dflt = false, Name = "LOCK TICKET STATUS WHEN COMPLETED", Enabled = false, Locked = true, Description = "If On You can set at what level to LOCK the Status FINISHED or PAID." });
            oColl.Add(new CoConfigPreference() { ID = 357, Dflt = false, Name = "WINDSHIELD STICKERS", Enabled = false, Locked = true, Description = "If On ALLOWS YOU TO PRINT A CUSTOMIZED SERVICE REMINDER STICKER FOR THE INSIDE OF THE WINDSHIELD." });
            oColl.Add(new CoConfigPreference() { ID = 358, Dflt = false, Name = "PREVIEW REQUIRED BEFORE END OF DAY ACTUAL CLOSE-OUT", Enabled = false, Locked = true, Description = "Effect Multi-Company On. If On All Companies Must PREVIEW EOD before Main Company Closes." });
            oColl.Add(new CoConfigPreference() { ID = 359, Dflt = false, Name = "<PRINT 'DO NOT PAY'", Enabled = false, Locked = true, Description = "This feature is used in conjunction with LOCK STATUS of FINISHED/PAID Tickets." });
            oColl.Add(new CoConfigPreference() { ID = 360, Dflt = true, Name = "USE INTERNET FOR CERTAIN LOOKUPS", Enabled = true, Locked = false, Description = "AS THEY BECOME AVAILABLE CERTAIN LOOKUPS CAN BE DONE ONLINE (i.e. TIRE SIZE)" });
            oColl.Add(new CoConfigPreference() { ID = 361, Dflt = false, Name = "PARTS DETAIL REQUIRED", Enabled = false, Locked = false, Description = "If ON you CANNOT complete a ticket unless Quantities are entered for all lines with Part Numbers." });
            oColl.Add(new CoConfigPreference() { ID = 362, Dflt = false, Name = "TRACK EXCEPTIONS", Enabled = false, Locked = true, Description = "If ON and an Exception is encountered the user will be asked to fill in their name." });
            oColl.Add(new CoConfigPreference() { ID = 381, Dflt = false, Name = "Update pricing on quoted LOFs", Enabled = false, Locked = false, Description = "If ON, then ask user to update pricing for LOF quoted jobs" });
            oColl.Add(new CoConfigPreference() { ID = 500, Dflt = false, Name = "SEC MODE", Enabled = false, Locked = true, Description = "Enabled SEC mode which is a trimmed down version of baymaster." });
            oColl.Add(new CoConfigPreference() { ID = 501, Dflt = true, Name = "SEC Auto VWH", Enabled = false, Locked = false, Description = "Automatically perform Virtual Warehouse lookup if applicable." });
            oColl.Add(new CoConfigPreference() { ID = 502, Dflt = false, Name = "Demo Mode", Enabled = false, Locked = true, Description = "Mode for deomonstrating the software." });
            oColl.Add(new CoConfigPreference() { ID = 503, Dflt = false, Name = "Search Vehicle History by VIN", Enabled = false, Locked = false, Description = "When searching vehicle history ." });
            oColl.Add(new CoConfigPreference() { ID = 504, Dflt = false, Name = "MOTOR Diagnostic Trouble Codes", Enabled = false, Locked = true, Description = "Search and view DTCs provided by MOTOR" });
            oColl.Add(new CoConfigPreference() { ID = 505, Dflt = false, Name = "MOTOR Procedures", Enabled = false, Locked = true, Description = "Search and View Labor Procedures provided by MOTOR" });
            oColl.Add(new CoConfigPreference() { ID = 506, Dflt = false, Name = "History Only Mode", Enabled = false, Locked = true, Description = "New tickets can not be created and existing tickets cant be editted." });
            oColl.Add(new CoConfigPreference() { ID = 507, Dflt = false, Name = "Accounts Receivable", Enabled = false, Locked = true, Description = "Enables the use of the built in Accounts Receivable feature to make payments and print reports." });
            oColl.Add(new CoConfigPreference() { ID = 508, Dflt = false, Name = "CARFAX Shop Loyalty Program", Enabled = false, Locked = false, Description = "Enables the export of customer information for use in CARFAX's Shop Loyalty Program." });
            oColl.Add(new CoConfigPreference() { ID = 509, Dflt = false, Name = "Ticket Images and Signatures", Enabled = false, Locked = false, Description = "Adds the ability to attach Images and Signatures to a ticket." });
            // The returned collection holds 235 entries, one per Add above. The caller owns it
            // outright. InitializeCoPreferences changes CoNum, Enabled and GrpId on these objects,
            // and no other call sees those changes, because the next call builds new objects.
            return oColl;
        }

        /// <summary>
        /// Builds two connection strings for the same server and database. The Data Source is the
        /// computer name joined to the instance name with a single backslash, for example "PC1" and
        /// "SQLEXPRESS" give "PC1\SQLEXPRESS". The Entity Framework string embeds the provider
        /// string inside escaped quotes. msNewConn is the plain SqlClient string used by every
        /// method in this class, and it takes its user and password from msDBuser and msDBpass.
        /// </summary>
        public void DB_Wrapper_Intialize(string xsServerInstance, string xsDatabase, string xsCompName) {
            // These three inputs are kept in fields that no other method of this class reads; only
            // the two connection strings built below use them. Calling this method again with
            // other values repoints every later load, save and batch at the new server or
            // database, because each of those methods reads msNewConn at the moment it opens its
            // connection.
            msDataBase = xsDatabase;
            msServerInstance = xsServerInstance;
            msComputerName = xsCompName;
            //For the ADO.NET Entity Framework use pure string creation with multiple servers or dynamic server names.
            //For data sync connections, we must use a System.Data.SqlClient.SqlConnection
            //NOTE: the provider string needs a \\ for escape characters
            msConnectionStr = @"metadata=res://*/WorkOrdersModel.csdl|res://*/WorkOrdersModel.ssdl|res://*/WorkOrdersModel.msl;provider=System.Data.SqlClient;provider connection string=""data source=" + xsCompName + "\\" + xsServerInstance +
                ";initial catalog=" + xsDatabase +
                @";user id=" + msDBuser + @";password=" + msDBpass + @";MultipleActiveResultSets=True;App=EntityFramework"";";
           
            // Must be built before any load, save, delete, Exists or batch call. All of those open
            // their own connection from this string.
            msNewConn = "Data Source=" + xsCompName + "\\" + xsServerInstance +
                ";Initial Catalog=" + xsDatabase +
                ";User id=" + msDBuser +
                ";Password=" + msDBpass + ";";
        }

        /// <summary>
        /// Replaces the working object by reference, so later property sets and Save, Update or
        /// delete act on the caller's instance.
        /// </summary>
        public void SetBaseObj(CoConfigPreference xoObj) {
            // No copy is made, so the caller and this wrapper share one object. Passing null is
            // accepted here, but the next property access, Save, Update or delete then throws
            // NullReferenceException when it dereferences Base_Obj.
            Base_Obj = xoObj; //Only call this when you want to manually set the object from outside the class!!
        }
        /// <summary>
        /// Returns the working object itself rather than a copy, so edits made through it are what
        /// the next Save or Update writes. After InitializeCoPreferences it is the last entry of
        /// the built-in list, ID 509, carrying the company number that was passed in.
        /// </summary>
        public CoConfigPreference GetBaseObj() {
            return Base_Obj;
        }

        /// <summary>
        /// Unlike New, this also drops any batched updates that AddUpdatePref has collected.
        /// </summary>
        public void Clear() {
            //resets all private variables to initial values
            Base_Obj = new CoConfigPreference(); //Create a new empty object to avoid errors.
            // Emptying the queue here stops ExecutePrefSQL from replaying earlier statements.
            // Without this line, a second batch would also rerun every update from the first.
            msSaveSql = ""; //Clear any saved SQL statements
        }

        /// <summary>
        /// Leaves msSaveSql untouched, so batched updates survive this call.
        /// </summary>
        public void New() {
            // The fresh object holds the entity's default values for CoNum and ID. Set both
            // through the properties before Save, Update or delete, or those calls act on the
            // default key.
            Base_Obj = new CoConfigPreference();
        }

        /// <summary>
        /// Returns an array typed as object (most likely for COM callers), with one element per row
        /// in database order. A company with no rows gives an empty array, not null.
        /// </summary>
        public object LoadAllByCo(int xiConum) {
            // The table is filled in one round trip and then copied row by row into entity
            // objects. The returned array therefore no longer depends on the connection, which
            // closes when the using blocks end.
            DataTable oTable; //temp holder
            // CoNum is sent as a parameter. Because of SELECT *, DataLoad also picks up GrpId when
            // the table has that column.
            String sSelectStr = "SELECT * FROM CoConfigPreference WHERE CoNum=@CONUM"; //custom for loading
            CoConfigPreference[] tempObject;
            CoConfigPreference oTempObj;

            // Each load opens and disposes its own connection. The using blocks close it even when
            // Open, Fill or DataLoad throws, and the exception then passes to the caller.
            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                //open and populate
                using (SqlCommand mycmd = new SqlCommand(sSelectStr, mycon)) {
                    mycon.Open();
                    // Only the company number is sent, and it goes as a parameter. Nothing runs
                    // until Fill, so adding the parameter after Open is fine. A company number
                    // with no rows yields zero rows, not an error.
                    mycmd.Parameters.AddWithValue("CONUM", xiConum); //customize loaded fields
                    using (SqlDataAdapter objAdapter = new SqlDataAdapter(mycmd)) {
                        oTable = new DataTable();
                        // Fill runs the SELECT and copies every returned column into oTable,
                        // including columns DataLoad does not map. The connection is already open,
                        // so Fill leaves it open and the using block closes it.
                        objAdapter.Fill(oTable);

                        // The array is sized from Rows.Count before the loop, so the loop fills
                        // every slot. With zero rows the loop never runs and the empty array is
                        // returned.
                        tempObject = new CoConfigPreference[oTable.Rows.Count];
                        //populate your object based on a single table result
                        for (int i = 0; i < oTable.Rows.Count; i++) {
                            oTempObj = new CoConfigPreference();
                            // DataLoad reads CoNum, Description, Dflt, Enabled, ID, Locked and
                            // Name by column name. If the result lacks any of them, the DataRow
                            // indexer throws ArgumentException and the whole load fails. Only
                            // GrpId is optional.
                            DataLoad(oTempObj, oTable.Rows[i]);
                            tempObject[i] = oTempObj;
                        }
                    }
                }
            }
            return tempObject;
        }

        /// <summary>
        /// Rows come sorted by GrpId and then by ID within each group. A company with no rows gives
        /// an empty collection.
        /// </summary>
        public clsCoConfigPreferenceCol LoadPrefsOrderedByGroup(int xiConum) {
            DataTable oTable; //temp holder
            clsCoConfigPreferenceCol oPrefs = new clsCoConfigPreferenceCol();
            // DataLoad tolerates a missing GrpId column, but this query names GrpID in ORDER BY,
            // so it fails on a table without that column. ASC applies only to ID; GrpID still
            // sorts ascending because that is the SQL default. Example: rows (GrpID 1, ID 3), (0,
            // 9) and (0, 2) come back as (0, 2), (0, 9), (1, 3).
            String sSelectStr = "SELECT * FROM CoConfigPreference WHERE CoNum=@CONUM ORDER BY GrpID, ID ASC"; //custom for loading
            CoConfigPreference tempObject;

            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                //open and populate
                using (SqlCommand mycmd = new SqlCommand(sSelectStr, mycon)) {
                    mycon.Open();
                    mycmd.Parameters.AddWithValue("CONUM", xiConum); //customize loaded fields
                    using (SqlDataAdapter objAdapter = new SqlDataAdapter(mycmd)) {
                        oTable = new DataTable();
                        objAdapter.Fill(oTable);

                        //populate your object based on a single table result
                        for (int i = 0; i < oTable.Rows.Count; i++) {
                            tempObject = new CoConfigPreference();
                            DataLoad(tempObject, oTable.Rows[i]);
                            // Objects are added in the order the rows arrive from the ordered
                            // query.
                            oPrefs.Add(tempObject);
                        }
                    }
                }
            }
            return oPrefs;
        }

        /// <summary>
        /// With no IDs passed, this loads every switch for the company, the same as LoadAllByCo but
        /// as a collection. IDs that have no row are skipped silently rather than returned as
        /// blanks.
        /// </summary>
        public clsCoConfigPreferenceCol LoadMulti(int xiConum, params CoConfigPrefType[] xiID){
            DataTable oTable; //temp holder
            clsCoConfigPreferenceCol oPrefs = new clsCoConfigPreferenceCol();
            // Starts from the same company filter as LoadAllByCo. The optional ID list below can
            // only narrow it.
            String sSelectStr = "SELECT * FROM CoConfigPreference WHERE CoNum=@CONUM"; //custom for loading
            CoConfigPreference tempObject;

            // Each enum value is written as its integer and the trailing comma is cut off. For
            // example, IDs 5 and 12 add " AND ID IN (5,12)". The values come from the
            // CoConfigPrefType enum as integers, and the company number still goes in as a
            // parameter.
            if (xiID.Length>0){
                // The clause is added only when IDs were passed, because an empty "IN ()" is not
                // valid SQL. With no IDs the query stays company-wide.
                sSelectStr += " AND ID IN (";
                foreach (CoConfigPrefType intPrefType in xiID){
                    // Casting writes the enum's underlying number, so any CoConfigPrefType value
                    // becomes a plain ID here, including an integer cast to the enum that has no
                    // name. The same ID passed twice, for example 5 and 5, gives "IN (5,5)", which
                    // still matches that row once. The result order does not follow the order of
                    // the arguments, because the query has no ORDER BY.
                    sSelectStr += (int)intPrefType + ",";
                }
                // Removes the last character, which is always the comma added after the final ID.
                // That is why this runs only when at least one ID was passed.
                sSelectStr = sSelectStr.Substring(0,sSelectStr.Length-1) + ")";
            }

            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                //open and populate
                using (SqlCommand mycmd = new SqlCommand(sSelectStr, mycon)) {
                    mycon.Open();
                    // The company number is bound as a parameter while the ID list is written into
                    // the text. Both filters apply together, so only rows with this CoNum and one
                    // of the listed IDs come back.
                    mycmd.Parameters.AddWithValue("CONUM", xiConum); //customize loaded fields


                    using (SqlDataAdapter objAdapter = new SqlDataAdapter(mycmd)) {
                        oTable = new DataTable();
                        objAdapter.Fill(oTable);

                        //populate your object based on a single table result
                        for (int i = 0; i < oTable.Rows.Count; i++) {
                            tempObject = new CoConfigPreference();
                            DataLoad(tempObject, oTable.Rows[i]);
                            // An ID with no row produces no DataRow, so the returned collection
                            // can be shorter than the argument list. Callers that need every
                            // requested ID must check what came back.
                            oPrefs.Add(tempObject);
                        }
                    }
                }
            }
            return oPrefs;
        }

        /// <summary>
        /// Always inserts a new row, even if CoNum and ID already exist. Update is the method that
        /// checks first. GrpId is not among the inserted columns, so it is never written from
        /// Base_Obj here.
        /// </summary>
        public void Save() {
            //INSERT all fields into the table
            String sInsSql;

            // The column list names seven columns, and the VALUES list gives the matching seven
            // parameters in the same order. A new column must be added to both lists, and its
            // parameter added here or in ParamsLoad.
            sInsSql = "INSERT INTO CoConfigPreference(CoNum, ID, Enabled, Name, Description, Locked, Dflt) " +
                "VALUES(@CoNum, @ID, @Enabled, @Name, @Description, @Locked, @Dflt)";
            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                using (SqlCommand mycmd = new SqlCommand(sInsSql, mycon)) {
                    // The connection opens only after the command exists. The using block closes
                    // it whether the insert succeeds or throws.
                    mycon.Open(); //open only here!
                    // CoNum and ID are added here. ParamsLoad adds the remaining five values, so
                    // the insert needs both steps.
                    mycmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                    // A parameter missing from either this step or ParamsLoad leaves an undeclared
                    // variable in the INSERT, and SQL Server rejects the whole statement.
                    mycmd.Parameters.AddWithValue("ID", Base_Obj.ID);

                    //custom checks and params prior to command execution
                    ParamsLoad(mycmd);
                    // The count of affected rows that ExecuteNonQuery returns is not used. Success
                    // is shown only by the absence of an exception.
                    mycmd.ExecuteNonQuery(); //execute query only here!
                }
            }
        }

        /// <summary>
        /// Acts as an upsert: when no row exists for this CoNum and ID, it inserts instead. Exists
        /// and the update run on separate connections, so the check and the write are two round
        /// trips, not one statement.
        /// </summary>
        public void Update() {
            //protect against data clobbering
            if (!Exists(Base_Obj.CoNum, Base_Obj.ID)) {
                // The fallback insert uses the same Base_Obj, so the new row gets every value now
                // set on it, including CoNum and ID. The return then skips the UPDATE, which would
                // have matched nothing.
                Save();
                return;
            }

            //UPDATE all fields in the table not containing the index
            String sUpSql;

            // Name and Description are overwritten along with the flags, so a Base_Obj with a
            // blank Name writes that blank to the row. GrpId is not changed here.
            sUpSql = "UPDATE CoConfigPreference SET Enabled=@Enabled, Name=@Name, Description=@Description, Locked=@Locked, Dflt=@Dflt " +
                "WHERE CoNum=@CONUM AND ID=@ID";
            // A fresh connection is opened here, separate from the one Exists used a moment
            // earlier.
            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                using (SqlCommand mycmd = new SqlCommand(sUpSql, mycon)) {
                    mycon.Open(); //open only here!
                    // The key values come from Base_Obj as it is now. If CoNum or ID was changed
                    // after loading, this updates the row with the new key, not the one first
                    // loaded.
                    mycmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                    mycmd.Parameters.AddWithValue("ID", Base_Obj.ID);

                    //custom checks and params prior to command execution
                    ParamsLoad(mycmd);
                    // Every row matching CoNum and ID is rewritten. The count of affected rows
                    // from ExecuteNonQuery is not checked.
                    mycmd.ExecuteNonQuery(); //execute query only here!
                }
            }
        }

        /// <summary>
        /// Removes only the one row matching Base_Obj's CoNum and ID. If no row matches, nothing
        /// happens and no error is raised.
        /// </summary>
        public void delete() {
            //DELETE based on the index only
            String sDeleteSQL;

            // Only the key pair decides which row is removed. Name, Enabled and the other values
            // on Base_Obj play no part.
            sDeleteSQL = "DELETE FROM CoConfigPreference WHERE CoNum=@CONUM AND ID=@ID";
            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                using (SqlCommand mycmd = new SqlCommand(sDeleteSQL, mycon)) {
                    mycon.Open();
                    // Base_Obj must be set before this call. Right after New, the keys hold the
                    // entity's defaults and the delete targets that key.
                    mycmd.Parameters.AddWithValue("CONUM", Base_Obj.CoNum);
                    mycmd.Parameters.AddWithValue("ID", Base_Obj.ID);
                    // When no row matches, ExecuteNonQuery returns 0 and the method simply ends.
                    mycmd.ExecuteNonQuery(); //execute query only here!
                }
            }
        }

        /// <summary>
        /// TOP 1 stops the read after the first match. Only HasRows is checked, so column values
        /// are never read.
        /// </summary>
        public bool Exists(int xiCoNum, int xiID) {
            String sSql;
            // Only the key columns are selected, because the method needs to know whether a row
            // exists, not what it holds.
            sSql = "SELECT TOP 1 CoNum, ID from CoConfigPreference WHERE CoNum=@CONUM AND ID=@ID";
            using (SqlConnection mycon = new SqlConnection(msNewConn)) {
                using (SqlCommand mycmd = new SqlCommand(sSql, mycon)) {
                    mycmd.Parameters.AddWithValue("CONUM", xiCoNum);
                    mycmd.Parameters.AddWithValue("ID", xiID);
                    // Opening the connection after the parameters are added is fine, because
                    // nothing runs until ExecuteReader.
                    mycon.Open();
                    using (SqlDataReader myReader = mycmd.ExecuteReader()) {
                        // HasRows becomes true once the result has at least one row, with no call
                        // to Read. The using blocks still close the reader and the connection when
                        // either return leaves the method. Update calls this once per call, and
                        // InitializeCoPreferences calls it once per built-in entry.
                        if (myReader.HasRows) {
                            return true; //kick out true when a record is found
                        } else {
                            return false; //kick out false when no records found
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the five non-key values. Every caller must add CONUM and ID itself before
        /// executing.
        /// </summary>
        private void ParamsLoad(SqlCommand xoCmd) {
            //customize parameters
            xoCmd.Parameters.AddWithValue("Enabled", dbIsNull(Base_Obj.Enabled));
            // These names must match the @Enabled, @Name, @Description, @Locked and @Dflt
            // placeholders in both the INSERT and the UPDATE text. Renaming one side alone leaves
            // a placeholder undeclared, and the statement fails.
            xoCmd.Parameters.AddWithValue("Name", dbIsNull(Base_Obj.Name));
            xoCmd.Parameters.AddWithValue("Description", dbIsNull(Base_Obj.Description));
            xoCmd.Parameters.AddWithValue("Locked", dbIsNull(Base_Obj.Locked));
            // Dflt is nullable on the entity, as the GetValueOrDefault calls elsewhere show, and
            // Name and Description are strings. These three values can therefore be null when they
            // reach dbIsNull; Enabled and Locked cannot.
            xoCmd.Parameters.AddWithValue("Dflt", dbIsNull(Base_Obj.Dflt));
        }

        /// <summary>
        /// The fields map to properties by column name. GrpId is read only when the result has that
        /// column, so a row without it leaves GrpId at its default.
        /// </summary>
        private void DataLoad(CoConfigPreference obj, DataRow row) {
            //customize mappings from field to property
            obj.CoNum = dbValid<int>(row["CoNum"]);
            // Columns are read by name, so their position in the SELECT * result does not matter.
            obj.Description = dbValid<String>(row["Description"]);
            obj.Dflt = dbValid<Boolean>(row["Dflt"]);
            obj.Enabled = dbValid<Boolean>(row["Enabled"]);
            obj.ID = dbValid<int>(row["ID"]);
            obj.Locked = dbValid<Boolean>(row["Locked"]);
            obj.Name = dbValid<String>(row["Name"]);
            // The Columns.Contains check makes GrpId the only optional mapping. dbValid<int> is
            // called for it only when the column is present in the result.
            if (row.Table.Columns.Contains("GrpId")) obj.GrpId = dbValid<int>(row["GrpId"]);
        }

        /// <summary>
        /// Adds only the switches this company does not yet have, so running it again is harmless
        /// and never resets existing choices. Each new row is enabled according to Dflt, with null
        /// treated as off, and is placed in group 0. Example: ID 217 is listed with Enabled false
        /// but Dflt true, so it is inserted as enabled.
        /// </summary>
        public void InitializeCoPreferences(int xiCoNum) {
            // The list is rebuilt on each call, so setting CoNum on these objects does not affect
            // later calls.
            clsCoConfigPreferenceCol oColl = InitPrefList(); //all 'default' preferences.
            // Each entry costs one Exists query on its own connection, plus one more connection
            // when it is inserted. For a company with no rows yet, that is 235 checks and 235
            // inserts.
            foreach (CoConfigPreference oObj in oColl) {
                oObj.CoNum = xiCoNum;
                // Save reads Base_Obj, so it has to point at the current item before the existence
                // check and insert.
                Base_Obj = oObj;
                if (!Exists(xiCoNum, oObj.ID)) {
                    // Only entries about to be inserted are changed here. Rows that already exist
                    // keep their stored Enabled value, and their in-memory entries keep Enabled as
                    // listed.
                    Base_Obj.Enabled = Base_Obj.Dflt.GetValueOrDefault(false);
                    Base_Obj.GrpId = 0;
                    // The insert carries xiCoNum, this entry's ID, Name, Description, Locked and
                    // Dflt, and the Enabled value derived just above.
                    Save();
                }
            }
        }

        /// <summary>
        /// Runs without any CoNum filter, so it renames ID 242 and locks the listed IDs for every
        /// company in the database. Both statements only set fixed values, so repeating the call
        /// changes nothing further.
        /// </summary>
        public void FixPrefs(){
            // Opens its own connection and sends both statements as one batch.
            using (SqlConnection cn = new SqlConnection(msNewConn)) {
                using (SqlCommand cmd = new SqlCommand()) {
                    // The command is created empty and then given its connection and text
                    // separately. The text must be set before ExecuteNonQuery runs.
                    cmd.Connection = cn;
                    cn.Open();
                    // The two UPDATE statements are separated by a semicolon and run in order. The
                    // first sets only Name, so each company's Enabled, Locked and Description for
                    // ID 242 stay as they were. The second sets only Locked, so each company's
                    // Enabled choices survive. The order of the IDs inside the IN list has no
                    // effect.
                    cmd.CommandText = "UPDATE CoConfigPreference SET Name='DISPLAY LABOR NOTE EDITOR BOX IN PARTS GRID' WHERE [ID]=242;" +
                        "UPDATE CoConfigPreference SET Locked=1 WHERE [ID] IN (102,172,108,118,122,123,124,133,135,141,178,195,196,218);";
                    // The combined count of affected rows is not returned, so the caller cannot
                    // tell how many rows changed. Matching no rows is not an error.
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Only queues an update; nothing reaches the database until ExecutePrefSQL runs. True is
        /// stored as 1 and false as 0. Example: ID 110, company 2, true appends "UPDATE
        /// CoConfigPreference SET Enabled=1 WHERE CoNum=2 AND ID=110;". Queuing an ID that has no
        /// row for the company changes nothing; this method never inserts.
        /// </summary>
        public void AddUpdatePref(int xiPrefID, int xiConum, bool xbVal){
            // Holds the numeric form of the flag, because the statement is built as text rather
            // than with parameters.
            int liTemp;


            // The two branches cover every bool, so each call writes either 1 or 0.
            if (xbVal == true) {
                liTemp = 1;
            } else {
                liTemp = 0;
            }
            // All three values are ints, so no quoting is needed. A statement is added on every
            // call, even for an ID already queued; when the batch runs, the last one queued wins.
            // Example: queuing ID 110 for company 2 first as true and then as false queues
            // Enabled=1 then Enabled=0, which leaves 0.
            msSaveSql += "UPDATE CoConfigPreference SET Enabled=" + liTemp.ToString() + " WHERE CoNum=" + xiConum.ToString() + " AND ID=" + xiPrefID.ToString() + ";";        

        }

        /// <summary>
        /// Sends the whole queue as one batch on a single connection and does not clear it
        /// afterwards. Call Clear between batches, or the earlier updates run again.
        /// </summary>
        public void ExecutePrefSQL(){
            //open new connection to MSSQL to run the batched pref updates.
            using (SqlConnection con = new SqlConnection(msNewConn)) {
                // The whole msSaveSql string becomes the command text, so every queued statement
                // runs in order on this one connection.
                using (SqlCommand cmd = new SqlCommand(msSaveSql, con)) {
                    con.Open();
                    // If nothing was queued since the last Clear, the command text is empty and
                    // ExecuteNonQuery throws InvalidOperationException, so queue at least one
                    // update first. No transaction is opened here, so if one statement fails, the
                    // statements before it may already be applied.
                    cmd.ExecuteNonQuery();
                }
            }
        }

        //End of Custom routines
        public int CoNum {
            // Every property below reads and writes Base_Obj directly, with no validation and no
            // database access. Values change only in memory until Save or Update runs.
            get {
                return Base_Obj.CoNum;
            }
            set {
                // Changing CoNum sends the next Update or delete to that company's row with the
                // same ID.
                Base_Obj.CoNum = value;
            }
        }

        /// <summary>
        /// Update writes this value over the stored one. Load or set Description before calling
        /// Update on an existing row, or the stored text is replaced with whatever Base_Obj holds.
        /// </summary>
        public string Description {
            get {
                return Base_Obj.Description;
            }
            set {
                Base_Obj.Description = value;
            }
        }

        /// <summary>
        /// A null Dflt reads as false.
        /// </summary>
        public bool Dflt {
            get {
                return Base_Obj.Dflt.GetValueOrDefault();
            }
            set {
                // The setter always stores a non-null value, so after a set the getter returns
                // exactly what was set.
                Base_Obj.Dflt = value;
            }
        }

        /// <summary>
        /// Save and Update both write this flag. AddUpdatePref, by contrast, changes only this
        /// column in the database and never touches Base_Obj.
        /// </summary>
        public bool Enabled {
            get {
                return Base_Obj.Enabled;
            }
            set {
                Base_Obj.Enabled = value;
            }
        }

        /// <summary>
        /// ID is one half of the key used by Exists, Update and delete, so set it before any of
        /// those calls.
        /// </summary>
        public int ID {
            get {
                return Base_Obj.ID;
            }
            set {
                Base_Obj.ID = value;
            }
        }

        /// <summary>
        /// FixPrefs can set Locked to 1 in the database for its listed IDs across all companies. A
        /// value already held here stays as it is until the object is reloaded.
        /// </summary>
        public bool Locked {
            get {
                return Base_Obj.Locked;
            }
            set {
                Base_Obj.Locked = value;
            }
        }

        /// <summary>
        /// Names repeat across IDs in the built-in list, so no method in this class looks up rows
        /// by Name.
        /// </summary>
        public string Name {
            get {
                return Base_Obj.Name;
            }
            set {
                Base_Obj.Name = value;
            }
        }



    }
} //end of root namespace containment
