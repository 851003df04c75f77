/*
 * Holds one ticket's data as a plain in-memory record. Each private field backs one public
 * property whose getter returns it and whose setter stores the given value unchanged. No property
 * validates, converts or touches another field, so callers may fill the fields in any order, and
 * the class keeps no rules between them. Anything never set keeps its .NET default: 0 for the int
 * fields, false for CreditHold, null for the strings and DateTime.MinValue for the three dates.
 */
using System;

namespace WorkOrders
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance starts with every field
    /// at its default and is filled through the setters.
    /// </summary>
    public class OpnTkt
    {
        /// <summary>
        /// An unset integer ID reads as 0, and this class cannot tell that apart from a stored 0.
        /// </summary>
        private int iTktID;
        private int iCoNum;
        private string sWoNum;
        /// <summary>
        /// DateTime is a value type, so an unset date reads back as DateTime.MinValue, not null.
        /// Callers that need to know a date is missing must test for that value themselves.
        /// </summary>
        private DateTime dStatusDate;
        private string sStatusText;
        private DateTime dSchedDate;
        private string sSchedText;
        /// <summary>
        /// Hours are kept as text, and nothing here parses them, so any format a caller sets is
        /// stored and returned as given.
        /// </summary>
        private string sSchedHrs;
        private string sSchedSklLvl;
        private DateTime dPromByDate;
        private string sPromNote;
        private string sOthNote;
        private int iSWrtID;
        private int iSMgrID;
        private int iTechID;
        private int iCusID;
        private string sCusNam;
        private string sCusPhnHom;
        private string sCusPhnWrk;
        private string sCusPhnCel;
        private string sCusPhnPag;
        private string sCusPhnFax;
        private int iVehID;
        private string sVehPlate;
        private string sVehFleet;
        private string sVehVin;
        private string sVehYr;
        private string sVehMak;
        private string sVehMod;
        private int iVGrpID;
        /// <summary>
        /// Money totals are strings with no parsing or rounding. Summing or comparing them needs a
        /// conversion outside this class, and a null or non-numeric value only shows up at that
        /// point.
        /// </summary>
        private string sTotalCost;
        private string sTotalSale;
        private string sROA;
        private string sDEP;
        private string sCreditRequest;
        /// <summary>
        /// This is the only bool field, and it reads false until a caller sets it.
        /// </summary>
        private bool bCreditHold;
        /// <summary>
        /// The seven flag fields are strings, not bools. No value is checked here, so whatever
        /// codes callers use are stored and returned verbatim, and an unset flag is null rather
        /// than empty.
        /// </summary>
        private string sOpnFlg;
        private string sEodFlg;
        private string sMuCFlg;
        private string sActFlg;
        private string sHisFlg;
        private string sLbrFlg;
        private string sDelFlg;
        private string sCreditApprovalCode;
        /// <summary>
        /// The three filler fields carry whatever text callers put in them; this class reads none
        /// of them.
        /// </summary>
        private string sFiller1;
        private string sFiller2;
        private string sFiller3;
        private string sStatusNote;

        /// <summary>
        /// Get and set pass straight through to the backing field with no checks, as every property
        /// in this class does.
        /// </summary>
        public int TktID
        {
            get { return iTktID; }
            set { iTktID = value; }
        }

        public int CoNum
        {
            get { return iCoNum; }
            set { iCoNum = value; }
        }

        public string WoNum
        {
            get { return sWoNum; }
            set { sWoNum = value; }
        }

        /// <summary>
        /// Setting the date does not touch StatusText or StatusNote, so keeping the date and its
        /// text in step is left to the caller.
        /// </summary>
        public DateTime StatusDate
        {
            get { return dStatusDate; }
            set { dStatusDate = value; }
        }

        public string StatusText
        {
            get { return sStatusText; }
            set { sStatusText = value; }
        }

        public DateTime SchedDate
        {
            get { return dSchedDate; }
            set { dSchedDate = value; }
        }

        public string SchedText
        {
            get { return sSchedText; }
            set { sSchedText = value; }
        }

        /// <summary>
        /// Returns exactly the string that was stored, so an empty or null value comes back
        /// unchanged.
        /// </summary>
        public string SchedHrs
        {
            get { return sSchedHrs; }
            set { sSchedHrs = value; }
        }

        public string SchedSklLvl
        {
            get { return sSchedSklLvl; }
            set { sSchedSklLvl = value; }
        }

        /// <summary>
        /// This date is independent of PromNote; clearing one does not clear the other.
        /// </summary>
        public DateTime PromByDate
        {
            get { return dPromByDate; }
            set { dPromByDate = value; }
        }

        public string PromNote
        {
            get { return sPromNote; }
            set { sPromNote = value; }
        }

        public string OthNote
        {
            get { return sOthNote; }
            set { sOthNote = value; }
        }

        public int SWrtID
        {
            get { return iSWrtID; }
            set { iSWrtID = value; }
        }

        public int SMgrID
        {
            get { return iSMgrID; }
            set { iSMgrID = value; }
        }

        public int TechID
        {
            get { return iTechID; }
            set { iTechID = value; }
        }

        public int CusID
        {
            get { return iCusID; }
            set { iCusID = value; }
        }

        public string CusNam
        {
            get { return sCusNam; }
            set { sCusNam = value; }
        }

        public string CusPhnHom
        {
            get { return sCusPhnHom; }
            set { sCusPhnHom = value; }
        }

        public string CusPhnWrk
        {
            get { return sCusPhnWrk; }
            set { sCusPhnWrk = value; }
        }

        public string CusPhnCel
        {
            get { return sCusPhnCel; }
            set { sCusPhnCel = value; }
        }

        public string CusPhnPag
        {
            get { return sCusPhnPag; }
            set { sCusPhnPag = value; }
        }

        public string CusPhnFax
        {
            get { return sCusPhnFax; }
            set { sCusPhnFax = value; }
        }

        public int VehID
        {
            get { return iVehID; }
            set { iVehID = value; }
        }

        public string VehPlate
        {
            get { return sVehPlate; }
            set { sVehPlate = value; }
        }

        public string VehFleet
        {
            get { return sVehFleet; }
            set { sVehFleet = value; }
        }

        public string VehVin
        {
            get { return sVehVin; }
            set { sVehVin = value; }
        }

        public string VehYr
        {
            get { return sVehYr; }
            set { sVehYr = value; }
        }

        public string VehMak
        {
            get { return sVehMak; }
            set { sVehMak = value; }
        }

        public string VehMod
        {
            get { return sVehMod; }
            set { sVehMod = value; }
        }

        public int VGrpID
        {
            get { return iVGrpID; }
            set { iVGrpID = value; }
        }

        /// <summary>
        /// Returns the exact string last set, or null if it was never set, so any arithmetic must
        /// convert it first.
        /// </summary>
        public string TotalCost
        {
            get { return sTotalCost; }
            set { sTotalCost = value; }
        }

        public string TotalSale
        {
            get { return sTotalSale; }
            set { sTotalSale = value; }
        }

        public string ROA
        {
            get { return sROA; }
            set { sROA = value; }
        }

        public string DEP
        {
            get { return sDEP; }
            set { sDEP = value; }
        }

        public string CreditRequest
        {
            get { return sCreditRequest; }
            set { sCreditRequest = value; }
        }

        /// <summary>
        /// This flag is independent of CreditRequest and CreditApprovalCode; setting one never
        /// changes the others.
        /// </summary>
        public bool CreditHold
        {
            get { return bCreditHold; }
            set { bCreditHold = value; }
        }

        public string OpnFlg
        {
            get { return sOpnFlg; }
            set { sOpnFlg = value; }
        }

        public string EodFlg
        {
            get { return sEodFlg; }
            set { sEodFlg = value; }
        }

        public string MuCFlg
        {
            get { return sMuCFlg; }
            set { sMuCFlg = value; }
        }

        public string ActFlg
        {
            get { return sActFlg; }
            set { sActFlg = value; }
        }

        public string HisFlg
        {
            get { return sHisFlg; }
            set { sHisFlg = value; }
        }

        public string LbrFlg
        {
            get { return sLbrFlg; }
            set { sLbrFlg = value; }
        }

        public string DelFlg
        {
            get { return sDelFlg; }
            set { sDelFlg = value; }
        }

        public string CreditApprovalCode
        {
            get { return sCreditApprovalCode; }
            set { sCreditApprovalCode = value; }
        }

        public string Filler1
        {
            get { return sFiller1; }
            set { sFiller1 = value; }
        }

        public string Filler2
        {
            get { return sFiller2; }
            set { sFiller2 = value; }
        }

        public string Filler3
        {
            get { return sFiller3; }
            set { sFiller3 = value; }
        }

        /// <summary>
        /// StatusNote sits apart from StatusText, and each keeps its own value.
        /// </summary>
        public string StatusNote
        {
            get { return sStatusNote; }
            set { sStatusNote = value; }
        }
    }
}
