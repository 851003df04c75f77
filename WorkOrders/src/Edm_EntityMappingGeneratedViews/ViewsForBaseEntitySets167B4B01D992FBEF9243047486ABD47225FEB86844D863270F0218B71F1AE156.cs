/*
 * Supplies Entity Framework with ready-made mapping views between the conceptual container
 * AlveVexEntities and the store container AlveVexModelStoreContainer, so the mapping does not have
 * to be turned into Entity SQL at run time. The constructor records both container names, two
 * hashes and the view count. The EntityViewContainer base then asks GetViewAt for each index from
 * 0 to ViewCount - 1. GetViewAt hands each index to its own GetViewN method, which returns a pair
 * of an extent's full name and the Entity SQL that produces that extent's rows. Views that form a
 * pair for one table, such as index 0 with 2 and 1 with 3, copy the same columns in opposite
 * directions, so they must be kept in step.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    
    /// <summary>
    /// Views for the BaseEntitySets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Constructs a new instance of <see cref="ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156"/>.
        /// </summary>
        public ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156()
        {
            // Extent names in the views are qualified with this name, for example
            // AlveVexEntities.CANNED_CHECKLIST in GetView0 and GetView2. It must match the
            // conceptual container in the model exactly, or the views would name sets that do not
            // exist.
            this.EdmEntityContainerName = "AlveVexEntities";
            // Qualifies the store-side extents the same way, as in the
            // AlveVexModelStoreContainer.CUS key returned by GetView4. Renaming the store
            // container means changing every view key and FROM clause that uses this prefix.
            this.StoreEntityContainerName = "AlveVexModelStoreContainer";
            // Fingerprint of the mapping these views were built from. The runtime compares it with
            // a hash of the mapping it has loaded and rejects the views when the two differ, so a
            // changed model needs newly produced views rather than a hand-edited value here.
            this.HashOverMappingClosure = "61b53412cf967192503a13280919b213218c967fd6b098dd1975738837e17d9e";
            // By its name, this is a hash over all the extent views returned below. Editing any of
            // their Entity SQL strings by hand leaves the text no longer matching the value
            // recorded here.
            this.HashOverAllExtentViews = "3db5997522243e6cd4edc3d8845b81ac88c7491280168d0c68fe8a4cc1adeef9";
            // Must equal the number of indices GetViewAt answers. A count of 142 means indices 0
            // through 141, the last branch before the throw. A view added without raising this
            // count would never be requested, and a count above 142 would lead to a call that
            // reaches the IndexOutOfRangeException.
            this.ViewCount = 142;
        }
        
        /// <summary>
        /// Gets a view corresponding to the given index.
        /// </summary>
        protected override System.Collections.Generic.KeyValuePair<string, string> GetViewAt(int index)
        {
            // Dispatch is linear: each index is tested in turn, so index 141 passes 142
            // comparisons before its view is built, and nothing in this method caches a result.
            // Any index outside 0..141, negative ones included, falls through to the
            // IndexOutOfRangeException at the end.
            if (index == 0)
                return GetView0();
            else if (index == 1)
                return GetView1();
            else if (index == 2)
                return GetView2();
            else if (index == 3)
                return GetView3();
            else if (index == 4)
                return GetView4();
            else if (index == 5)
                return GetView5();
            else if (index == 6)
                return GetView6();
            else if (index == 7)
                return GetView7();
            else if (index == 8)
                return GetView8();
            else if (index == 9)
                return GetView9();
            else if (index == 10)
                return GetView10();
            else if (index == 11)
                return GetView11();
            else if (index == 12)
                return GetView12();
            else if (index == 13)
                return GetView13();
            else if (index == 14)
                return GetView14();
            else if (index == 15)
                return GetView15();
            else if (index == 16)
                return GetView16();
            else if (index == 17)
                return GetView17();
            else if (index == 18)
                return GetView18();
            else if (index == 19)
                return GetView19();
            else if (index == 20)
                return GetView20();
            else if (index == 21)
                return GetView21();
            else if (index == 22)
                return GetView22();
            else if (index == 23)
                return GetView23();
            else if (index == 24)
                return GetView24();
            else if (index == 25)
                return GetView25();
            else if (index == 26)
                return GetView26();
            else if (index == 27)
                return GetView27();
            else if (index == 28)
                return GetView28();
            else if (index == 29)
                return GetView29();
            else if (index == 30)
                return GetView30();
            else if (index == 31)
                return GetView31();
            else if (index == 32)
                return GetView32();
            else if (index == 33)
                return GetView33();
            else if (index == 34)
                return GetView34();
            else if (index == 35)
                return GetView35();
            else if (index == 36)
                return GetView36();
            else if (index == 37)
                return GetView37();
            else if (index == 38)
                return GetView38();
            else if (index == 39)
                return GetView39();
            else if (index == 40)
                return GetView40();
            else if (index == 41)
                return GetView41();
            else if (index == 42)
                return GetView42();
            else if (index == 43)
                return GetView43();
            else if (index == 44)
                return GetView44();
            else if (index == 45)
                return GetView45();
            else if (index == 46)
                return GetView46();
            else if (index == 47)
                return GetView47();
            else if (index == 48)
                return GetView48();
            else if (index == 49)
                return GetView49();
            else if (index == 50)
                return GetView50();
            else if (index == 51)
                return GetView51();
            else if (index == 52)
                return GetView52();
            else if (index == 53)
                return GetView53();
            else if (index == 54)
                return GetView54();
            else if (index == 55)
                return GetView55();
            else if (index == 56)
                return GetView56();
            else if (index == 57)
                return GetView57();
            else if (index == 58)
                return GetView58();
            else if (index == 59)
                return GetView59();
            else if (index == 60)
                return GetView60();
            else if (index == 61)
                return GetView61();
            else if (index == 62)
                return GetView62();
            else if (index == 63)
                return GetView63();
            else if (index == 64)
                return GetView64();
            else if (index == 65)
                return GetView65();
            else if (index == 66)
                return GetView66();
            else if (index == 67)
                return GetView67();
            else if (index == 68)
                return GetView68();
            else if (index == 69)
                return GetView69();
            else if (index == 70)
                return GetView70();
            else if (index == 71)
                return GetView71();
            else if (index == 72)
                return GetView72();
            else if (index == 73)
                return GetView73();
            else if (index == 74)
                return GetView74();
            else if (index == 75)
                return GetView75();
            else if (index == 76)
                return GetView76();
            else if (index == 77)
                return GetView77();
            else if (index == 78)
                return GetView78();
            else if (index == 79)
                return GetView79();
            else if (index == 80)
                return GetView80();
            else if (index == 81)
                return GetView81();
            else if (index == 82)
                return GetView82();
            else if (index == 83)
                return GetView83();
            else if (index == 84)
                return GetView84();
            else if (index == 85)
                return GetView85();
            else if (index == 86)
                return GetView86();
            else if (index == 87)
                return GetView87();
            else if (index == 88)
                return GetView88();
            else if (index == 89)
                return GetView89();
            else if (index == 90)
                return GetView90();
            else if (index == 91)
                return GetView91();
            else if (index == 92)
                return GetView92();
            else if (index == 93)
                return GetView93();
            else if (index == 94)
                return GetView94();
            else if (index == 95)
                return GetView95();
            else if (index == 96)
                return GetView96();
            else if (index == 97)
                return GetView97();
            else if (index == 98)
                return GetView98();
            else if (index == 99)
                return GetView99();
            else if (index == 100)
                return GetView100();
            else if (index == 101)
                return GetView101();
            else if (index == 102)
                return GetView102();
            else if (index == 103)
                return GetView103();
            else if (index == 104)
                return GetView104();
            else if (index == 105)
                return GetView105();
            else if (index == 106)
                return GetView106();
            else if (index == 107)
                return GetView107();
            else if (index == 108)
                return GetView108();
            else if (index == 109)
                return GetView109();
            else if (index == 110)
                return GetView110();
            else if (index == 111)
                return GetView111();
            else if (index == 112)
                return GetView112();
            else if (index == 113)
                return GetView113();
            else if (index == 114)
                return GetView114();
            else if (index == 115)
                return GetView115();
            else if (index == 116)
                return GetView116();
            else if (index == 117)
                return GetView117();
            else if (index == 118)
                return GetView118();
            else if (index == 119)
                return GetView119();
            else if (index == 120)
                return GetView120();
            else if (index == 121)
                return GetView121();
            else if (index == 122)
                return GetView122();
            else if (index == 123)
                return GetView123();
            else if (index == 124)
                return GetView124();
            else if (index == 125)
                return GetView125();
            else if (index == 126)
                return GetView126();
            else if (index == 127)
                return GetView127();
            else if (index == 128)
                return GetView128();
            else if (index == 129)
                return GetView129();
            else if (index == 130)
                return GetView130();
            else if (index == 131)
                return GetView131();
            else if (index == 132)
                return GetView132();
            else if (index == 133)
                return GetView133();
            else if (index == 134)
                return GetView134();
            else if (index == 135)
                return GetView135();
            else if (index == 136)
                return GetView136();
            else if (index == 137)
                return GetView137();
            else if (index == 138)
                return GetView138();
            else if (index == 139)
                return GetView139();
            else if (index == 140)
                return GetView140();
            else if (index == 141)
                return GetView141();
             else
                throw new IndexOutOfRangeException();
        }

        /// <summary>
        /// Each view returns a pair of the extent's full name and the Entity SQL that builds it.
        /// Names under the store container are query views, read from the conceptual set; names
        /// under AlveVexEntities are update views, read from the store set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView0()
        {
            // The inner SELECT renames each column of the conceptual CANNED_CHECKLIST set to a
            // bracketed alias such as [CANNED_CHECKLIST.TITLE]; the brackets are needed because
            // the alias contains a dot. The outer SELECT VALUE passes those aliases positionally
            // to the store type's constructor, so their order must follow that type's member
            // order. The constant _from0 column is projected but never passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.CANNED_CHECKLIST", @"
    SELECT VALUE -- Constructing CANNED_CHECKLIST
        [AlveVexModel.Store.CANNED_CHECKLIST](T1.[CANNED_CHECKLIST.CHECKLIST_ID], T1.[CANNED_CHECKLIST.TITLE], T1.[CANNED_CHECKLIST.PRINTFLAG])
    FROM (
        SELECT 
            T.CHECKLIST_ID AS [CANNED_CHECKLIST.CHECKLIST_ID], 
            T.TITLE AS [CANNED_CHECKLIST.TITLE], 
            T.PRINTFLAG AS [CANNED_CHECKLIST.PRINTFLAG], 
            True AS _from0
        FROM AlveVexEntities.CANNED_CHECKLIST AS T
    ) AS T1");
        }

        /// <summary>
        /// Same shape as GetView0, applied to the checklist item set. CHECKLIST_ID is copied as a
        /// plain value, and the view does not join it to CANNED_CHECKLIST.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1()
        {
            // The six arguments run CHECKLIST_ITM_ID, CHECKLIST_ID, DESCR, NOTE, COLORFLAG, POS.
            // Each is copied from the same-named conceptual property with no conversion and no
            // WHERE clause, so every entity in the set yields exactly one row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.CANNED_CHECKLIST_ITM", @"
    SELECT VALUE -- Constructing CANNED_CHECKLIST_ITM
        [AlveVexModel.Store.CANNED_CHECKLIST_ITM](T1.[CANNED_CHECKLIST_ITM.CHECKLIST_ITM_ID], T1.[CANNED_CHECKLIST_ITM.CHECKLIST_ID], T1.[CANNED_CHECKLIST_ITM.DESCR], T1.[CANNED_CHECKLIST_ITM.NOTE], T1.[CANNED_CHECKLIST_ITM.COLORFLAG], T1.[CANNED_CHECKLIST_ITM.POS])
    FROM (
        SELECT 
            T.CHECKLIST_ITM_ID AS [CANNED_CHECKLIST_ITM.CHECKLIST_ITM_ID], 
            T.CHECKLIST_ID AS [CANNED_CHECKLIST_ITM.CHECKLIST_ID], 
            T.DESCR AS [CANNED_CHECKLIST_ITM.DESCR], 
            T.NOTE AS [CANNED_CHECKLIST_ITM.NOTE], 
            T.COLORFLAG AS [CANNED_CHECKLIST_ITM.COLORFLAG], 
            T.POS AS [CANNED_CHECKLIST_ITM.POS], 
            True AS _from0
        FROM AlveVexEntities.CANNED_CHECKLIST_ITM AS T
    ) AS T1");
        }

        /// <summary>
        /// Mirror of GetView0. It is keyed by the conceptual set AlveVexEntities.CANNED_CHECKLIST,
        /// reads the store set, and rebuilds AlveVexModel.CANNED_CHECKLIST entities from table
        /// rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView2()
        {
            // The three columns here must stay the same as in GetView0. If a column were added in
            // only one direction, entities and rows would no longer convert back and forth through
            // the two views.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.CANNED_CHECKLIST", @"
    SELECT VALUE -- Constructing CANNED_CHECKLIST
        [AlveVexModel.CANNED_CHECKLIST](T1.[CANNED_CHECKLIST.CHECKLIST_ID], T1.[CANNED_CHECKLIST.TITLE], T1.[CANNED_CHECKLIST.PRINTFLAG])
    FROM (
        SELECT 
            T.CHECKLIST_ID AS [CANNED_CHECKLIST.CHECKLIST_ID], 
            T.TITLE AS [CANNED_CHECKLIST.TITLE], 
            T.PRINTFLAG AS [CANNED_CHECKLIST.PRINTFLAG], 
            True AS _from0
        FROM AlveVexModelStoreContainer.CANNED_CHECKLIST AS T
    ) AS T1");
        }

        /// <summary>
        /// Mirror of GetView1 for the item table: it reads store rows and constructs
        /// AlveVexModel.CANNED_CHECKLIST_ITM entities.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView3()
        {
            // There is no WHERE clause, so every store row becomes an entity. As in the other
            // views, _from0 is always True here and is not used by the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexEntities.CANNED_CHECKLIST_ITM", @"
    SELECT VALUE -- Constructing CANNED_CHECKLIST_ITM
        [AlveVexModel.CANNED_CHECKLIST_ITM](T1.[CANNED_CHECKLIST_ITM.CHECKLIST_ITM_ID], T1.[CANNED_CHECKLIST_ITM.CHECKLIST_ID], T1.[CANNED_CHECKLIST_ITM.DESCR], T1.[CANNED_CHECKLIST_ITM.NOTE], T1.[CANNED_CHECKLIST_ITM.COLORFLAG], T1.[CANNED_CHECKLIST_ITM.POS])
    FROM (
        SELECT 
            T.CHECKLIST_ITM_ID AS [CANNED_CHECKLIST_ITM.CHECKLIST_ITM_ID], 
            T.CHECKLIST_ID AS [CANNED_CHECKLIST_ITM.CHECKLIST_ID], 
            T.DESCR AS [CANNED_CHECKLIST_ITM.DESCR], 
            T.NOTE AS [CANNED_CHECKLIST_ITM.NOTE], 
            T.COLORFLAG AS [CANNED_CHECKLIST_ITM.COLORFLAG], 
            T.POS AS [CANNED_CHECKLIST_ITM.POS], 
            True AS _from0
        FROM AlveVexModelStoreContainer.CANNED_CHECKLIST_ITM AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the CUS store view in a StringBuilder rather than as one literal. The finished
        /// text has the same form as the other views: a positional constructor over an inner SELECT
        /// that renames columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView4()
        {
            // 3558 is only the starting capacity. A longer text still fits because the builder
            // grows as needed, so changing the view does not require changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3558);
            // This opening chunk stops at "(T1" and the next one begins with ".[CUS.CO_NUM]". The
            // pieces form valid Entity SQL only when appended in exactly this order with nothing
            // between them.
            builder.Append(@"
    SELECT VALUE -- Constructing CUS
        [AlveVexModel.Store.CUS](T1");
            // This chunk ends in the middle of an identifier with "T1.CUS_NAM", and the "E" that
            // opens the next chunk completes it. Trimming or re-wrapping any chunk would break
            // names like this one.
            builder.Append(".[CUS.CO_NUM], T1.[CUS.CUS_ID], T1.[CUS.ACCT_NUM], T1.[CUS.ACCT_ALT], T1.CUS_NAM");
            // The name and address arguments, CUS_NAME, CUS_CONTACT and CUS_ADDR1 through CUS_ZIP,
            // use plain underscore aliases instead of the bracketed [CUS.X] form. Each must match
            // the alias that the inner SELECT below gives to NAME, CONTACT, ADDR1, ADDR2, CITY,
            // STATE and ZIP.
            builder.Append(@"E, T1.CUS_CONTACT, T1.CUS_ADDR1, T1.CUS_ADDR2, T1.CUS_CITY, T1.CUS_STATE, T1.CUS");
            // Arguments are positional, so they follow the member order of AlveVexModel.Store.CUS
            // rather than any grouping by topic. For example, PHN_SEC_TYPE is the very last
            // argument, far from PHN_SEC here.
            builder.Append(@"_ZIP, T1.[CUS.PHN_PRI], T1.[CUS.PHN_PRI_TYPE], T1.[CUS.PHN_SEC], T1.[CUS.PHN_TRI");
            builder.Append(@"], T1.[CUS.PHN_TRI_TYPE], T1.[CUS.PHN_FAX], T1.[CUS.TXT_INTERNAL], T1.[CUS.TXT_P");
            builder.Append(@"RINTING], T1.[CUS.SLS_MAN], T1.[CUS.TAX_CODE], T1.[CUS.TAX_ALT], T1.[CUS.PRC_LVL");
            builder.Append(@"], T1.[CUS.SPC_FLG], T1.[CUS.SLS_DAT1ST], T1.[CUS.SLS_DATLST], T1.[CUS.SLS_MTD],");
            builder.Append(@" T1.[CUS.SLS_YTD], T1.[CUS.SLS_LST_MO], T1.[CUS.SLS_LST_YR], T1.[CUS.PYMT_DATE_L");
            builder.Append(@"ST], T1.[CUS.PYMT_AMT_LST], T1.[CUS.ACCT_STAT], T1.[CUS.CREDIT_LIMIT], T1.[CUS.B");
            builder.Append(@"AL_DUE], T1.[CUS.PAST_DUE30], T1.[CUS.PAST_DUE60], T1.[CUS.PAST_DUE90], T1.[CUS.");
            // CUS_FLEET is the other underscore alias in the list; it pairs with "T.FLEET AS
            // CUS_FLEET" in the inner SELECT, not with a bracketed [CUS.FLEET] name.
            builder.Append(@"SALES_TERRITORY], T1.[CUS.CUS_TYPE], T1.CUS_FLEET, T1.[CUS.EMAIL_HOME], T1.[CUS.");
            builder.Append(@"EMAIL_WORK], T1.[CUS.LABOR_RATE], T1.[CUS.SOURCE_OF_LEAD], T1.[CUS.OPT_OUT_3RDPA");
            builder.Append(@"RTY], T1.[CUS.ALLOW_SMS_TEXT], T1.[CUS.AUTO_DISCOUNT_ID], T1.[CUS.AUTO_DISCOUNT_");
            // This last chunk holds both the end of the argument list and the whole inner SELECT.
            // That SELECT reads AlveVexEntities.CUS with no filter, so each customer entity yields
            // one store row.
            builder.Append(@"NAME], T1.[CUS.EMAIL_WO_EOD], T1.[CUS.PHN_SEC_TYPE])
    FROM (
        SELECT 
            T.CO_NUM AS [CUS.CO_NUM], 
            T.CUS_ID AS [CUS.CUS_ID], 
            T.ACCT_NUM AS [CUS.ACCT_NUM], 
            T.ACCT_ALT AS [CUS.ACCT_ALT], 
            T.NAME AS CUS_NAME, 
            T.CONTACT AS CUS_CONTACT, 
            T.ADDR1 AS CUS_ADDR1, 
            T.ADDR2 AS CUS_ADDR2, 
            T.CITY AS CUS_CITY, 
            T.STATE AS CUS_STATE, 
            T.ZIP AS CUS_ZIP, 
            T.PHN_PRI AS [CUS.PHN_PRI], 
            T.PHN_PRI_TYPE AS [CUS.PHN_PRI_TYPE], 
            T.PHN_SEC AS [CUS.PHN_SEC], 
            T.PHN_TRI AS [CUS.PHN_TRI], 
            T.PHN_TRI_TYPE AS [CUS.PHN_TRI_TYPE], 
            T.PHN_FAX AS [CUS.PHN_FAX], 
            T.TXT_INTERNAL AS [CUS.TXT_INTERNAL], 
            T.TXT_PRINTING AS [CUS.TXT_PRINTING], 
            T.SLS_MAN AS [CUS.SLS_MAN], 
            T.TAX_CODE AS [CUS.TAX_CODE], 
            T.TAX_ALT AS [CUS.TAX_ALT], 
            T.PRC_LVL AS [CUS.PRC_LVL], 
            T.SPC_FLG AS [CUS.SPC_FLG], 
            T.SLS_DAT1ST AS [CUS.SLS_DAT1ST], 
            T.SLS_DATLST AS [CUS.SLS_DATLST], 
            T.SLS_MTD AS [CUS.SLS_MTD], 
            T.SLS_YTD AS [CUS.SLS_YTD], 
            T.SLS_LST_MO AS [CUS.SLS_LST_MO], 
            T.SLS_LST_YR AS [CUS.SLS_LST_YR], 
            T.PYMT_DATE_LST AS [CUS.PYMT_DATE_LST], 
            T.PYMT_AMT_LST AS [CUS.PYMT_AMT_LST], 
            T.ACCT_STAT AS [CUS.ACCT_STAT], 
            T.CREDIT_LIMIT AS [CUS.CREDIT_LIMIT], 
            T.BAL_DUE AS [CUS.BAL_DUE], 
            T.PAST_DUE30 AS [CUS.PAST_DUE30], 
            T.PAST_DUE60 AS [CUS.PAST_DUE60], 
            T.PAST_DUE90 AS [CUS.PAST_DUE90], 
            T.SALES_TERRITORY AS [CUS.SALES_TERRITORY], 
            T.CUS_TYPE AS [CUS.CUS_TYPE], 
            T.FLEET AS CUS_FLEET, 
            T.EMAIL_HOME AS [CUS.EMAIL_HOME], 
            T.EMAIL_WORK AS [CUS.EMAIL_WORK], 
            T.LABOR_RATE AS [CUS.LABOR_RATE], 
            T.SOURCE_OF_LEAD AS [CUS.SOURCE_OF_LEAD], 
            T.OPT_OUT_3RDPARTY AS [CUS.OPT_OUT_3RDPARTY], 
            T.ALLOW_SMS_TEXT AS [CUS.ALLOW_SMS_TEXT], 
            T.AUTO_DISCOUNT_ID AS [CUS.AUTO_DISCOUNT_ID], 
            T.AUTO_DISCOUNT_NAME AS [CUS.AUTO_DISCOUNT_NAME], 
            T.EMAIL_WO_EOD AS [CUS.EMAIL_WO_EOD], 
            T.PHN_SEC_TYPE AS [CUS.PHN_SEC_TYPE], 
            True AS _from0
        FROM AlveVexEntities.CUS AS T
    ) AS T1");
            // ToString runs on every call, so the full text is rebuilt each time index 4 is
            // requested. The key names the store extent CUS, matching the FROM direction used by
            // GetView0 and GetView1.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.CUS", builder.ToString());
        }

        /// <summary>
        /// Store-side view for CUS_PHN with three columns. LAST_4DIGIT is copied as stored and is
        /// not derived from the phone fields of CUS.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView5()
        {
            // CUS_ID is passed through like any other column; the view does not check it against
            // the CUS set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.CUS_PHN", @"
    SELECT VALUE -- Constructing CUS_PHN
        [AlveVexModel.Store.CUS_PHN](T1.[CUS_PHN.PHONE_ID], T1.[CUS_PHN.CUS_ID], T1.[CUS_PHN.LAST_4DIGIT])
    FROM (
        SELECT 
            T.PHONE_ID AS [CUS_PHN.PHONE_ID], 
            T.CUS_ID AS [CUS_PHN.CUS_ID], 
            T.LAST_4DIGIT AS [CUS_PHN.LAST_4DIGIT], 
            True AS _from0
        FROM AlveVexEntities.CUS_PHN AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view for PA_INSP. Customer name and vehicle details are columns of the
        /// inspection itself, so they are copied values and are not looked up in CUS when the view
        /// runs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView6()
        {
            // The nineteen arguments run from INSP_ID to INSP_XML in the store type's member
            // order. Unlike GetView4, this view's CUS_NAME keeps the bracketed [PA_INSP.CUS_NAME]
            // alias, so when editing, each view's constructor must use the alias its own inner
            // SELECT defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.PA_INSP", @"
    SELECT VALUE -- Constructing PA_INSP
        [AlveVexModel.Store.PA_INSP](T1.[PA_INSP.INSP_ID], T1.[PA_INSP.CUS_ID], T1.[PA_INSP.VEH_ID], T1.[PA_INSP.CUS_NAME], T1.[PA_INSP.VEH_VIN], T1.[PA_INSP.VEH_YR], T1.[PA_INSP.VEH_MAKE], T1.[PA_INSP.VEH_MODEL], T1.[PA_INSP.WONUM], T1.[PA_INSP.INSP_DATE], T1.[PA_INSP.INSP_SUBMITTED], T1.[PA_INSP.TECH_PERFINSP], T1.[PA_INSP.TECH_FILLINSP], T1.[PA_INSP.INSP_PASS], T1.[PA_INSP.STKR_NUM], T1.[PA_INSP.STKR_MO], T1.[PA_INSP.STKR_YR], T1.[PA_INSP.PA_SYS_REC_NUM], T1.[PA_INSP.INSP_XML])
    FROM (
        SELECT 
            T.INSP_ID AS [PA_INSP.INSP_ID], 
            T.CUS_ID AS [PA_INSP.CUS_ID], 
            T.VEH_ID AS [PA_INSP.VEH_ID], 
            T.CUS_NAME AS [PA_INSP.CUS_NAME], 
            T.VEH_VIN AS [PA_INSP.VEH_VIN], 
            T.VEH_YR AS [PA_INSP.VEH_YR], 
            T.VEH_MAKE AS [PA_INSP.VEH_MAKE], 
            T.VEH_MODEL AS [PA_INSP.VEH_MODEL], 
            T.WONUM AS [PA_INSP.WONUM], 
            T.INSP_DATE AS [PA_INSP.INSP_DATE], 
            T.INSP_SUBMITTED AS [PA_INSP.INSP_SUBMITTED], 
            T.TECH_PERFINSP AS [PA_INSP.TECH_PERFINSP], 
            T.TECH_FILLINSP AS [PA_INSP.TECH_FILLINSP], 
            T.INSP_PASS AS [PA_INSP.INSP_PASS], 
            T.STKR_NUM AS [PA_INSP.STKR_NUM], 
            T.STKR_MO AS [PA_INSP.STKR_MO], 
            T.STKR_YR AS [PA_INSP.STKR_YR], 
            T.PA_SYS_REC_NUM AS [PA_INSP.PA_SYS_REC_NUM], 
            T.INSP_XML AS [PA_INSP.INSP_XML], 
            True AS _from0
        FROM AlveVexEntities.PA_INSP AS T
    ) AS T1");
        }

        /// <summary>
        /// Store-side view for SVC_TYPE, returned for index 7, with the same single-source shape as
        /// the checklist views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView7()
        {
            // Four columns, SVC_ID, NAME, CYC_MO and CYC_MI, are copied one to one. Its NAME
            // column uses the bracketed [SVC_TYPE.NAME] alias, whereas GetView4 aliases the
            // customer NAME as CUS_NAME.
            return new System.Collections.Generic.KeyValuePair<string, string>("AlveVexModelStoreContainer.SVC_TYPE", @"
    SELECT VALUE -- Constructing SVC_TYPE
        [AlveVexModel.Store.SVC_TYPE](T1.[SVC_TYPE.SVC_ID], T1.[SVC_TYPE.NAME], T1.[SVC_TYPE.CYC_MO], T1.[SVC_TYPE.CYC_MI])
    FROM (
        SELECT 
            T.SVC_ID AS [SVC_TYPE.SVC_ID], 
            T.NAME AS [SVC_TYPE.NAME], 
            T.CYC_MO AS [SVC_TYPE.CYC_MO], 
            T.CYC_MI AS [SVC_TYPE.CYC_MI], 
            True AS _from0
        FROM AlveVexEntities.SVC_TYPE AS T
    ) AS T1");
        }
    }
}
