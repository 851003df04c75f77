/*
 * Holds the work-order status strings and a set of predicates that sort a status into fixed
 * groups. Each predicate uppercases and trims its argument, then compares it with the uppercased
 * constants. Matching therefore ignores case and outer whitespace, but not inner spaces. The
 * groups overlap: the paid set, for instance, lies inside both the finished and history sets. No
 * state is kept, so the methods can be called in any order, and a null argument throws a
 * NullReferenceException at the ToUpper call.
 */
using System;
using System.Linq;

namespace WorkOrders
{
    //************Start Class**********
    public static class clsUtilStatus{
        //statuses to determine Vehicle/Repair Order history lists show up for.

        public const string gcsStatus_PaidCash = "PaidCash";
        /// <summary>
        /// Some values contain an inner space (Paid CK, Paid CC, Hold Job) or punctuation. Trim
        /// only strips the ends, so "PaidCk" never matches, while " paid ck " becomes "PAID CK" and
        /// does.
        /// </summary>
        public const string gcsStatus_PaidCk = "Paid CK";
        public const string gcsStatus_PaidCC = "Paid CC";
        public const string gcsStatus_PaidSplt = "PaidSplt";
        public const string gcsStatus_Finished = "FINISHED";
        public const string gcsStatus_Review = "Review!"; 
        public const string gcsStatus_Charged = "Charged";
        public const string gcsStatus_Counter = "Counter";
        public const string gcsStatus_Estimate = "Estimate";
        public const string gcsStatus_FileOnly = "FileOnly";
        public const string gcsStatus_Delete = "<delete>";
        public const string gcsStatus_NoCharge = "NoCharge";
        public const string gcsStatus_New = "New";
        public const string gcsStatus_Approved = "Approved";
        public const string gcsStatus_Ordered = "Ordered";
        public const string gcsStatus_Delivery = "Delivery";
        public const string gcsStatus_Started = "Started";
        public const string gcsStatus_HoldPart = "HoldPart";
        public const string gcsStatus_HoldJob = "Hold Job";
        public const string gcsStatus_Warranty = "Warranty"; 
        public const string gcsStatus_Internal = "Internal"; 
        public const string gcsStatus_Ready = "Ready";
        public const string gcsStatus_Dlvrd = "DLVRD";
        public const string gcsStatus_Invoice = "Invoiced";
        public const string gcsStatus_Locked = "*LOCKED*";
        public const string gcsStatus_Schedule = "Schedule";
    

    public static bool isStatusLocked( string xsStatus){ 
        // The constant is compared without ToUpper, which works only because its value is already
        // all uppercase; a mixed-case value would make every input return false.
        string lsStatus = xsStatus.ToUpper().Trim();
        return ( lsStatus == gcsStatus_Locked);
    } //end func isStatusLocked
    //-------------------
    
    public static bool isStatusNew( string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // Schedule and Estimate count as new here, but Estimate is also in isStatusIgnored, so one
        // status can be both new and ignored.
        return ( ( lsStatus == gcsStatus_New.ToUpper() ) || ( lsStatus == gcsStatus_Schedule.ToUpper() ) || ( lsStatus == gcsStatus_Estimate.ToUpper() ) );
    } //end func isStatusNew
    //-------------------

    public static bool isStatusPaid(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // Eight statuses: the five payment kinds plus NoCharge, Warranty and Internal, which are
        // treated as paid here.
        return ( ( lsStatus == gcsStatus_Charged.ToUpper() ) || ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidCash.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() ) ||
            ( lsStatus == gcsStatus_NoCharge.ToUpper() ) || ( lsStatus == gcsStatus_PaidSplt.ToUpper() )  || ( lsStatus == gcsStatus_Warranty.ToUpper() )  || ( lsStatus == gcsStatus_Internal.ToUpper() ) );
    } //end func 
    //-------------------

    // to obtain count of paid sales invoices from sales rep's
    public static bool isStatusPaidSale(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // The paid set minus NoCharge, Warranty and Internal, so "Warranty" returns true from
        // isStatusPaid but false here.
        return ( ( lsStatus == gcsStatus_Charged.ToUpper() ) || ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidCash.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() ) ||
            ( lsStatus == gcsStatus_PaidSplt.ToUpper() ) );
    } //end func 
    //-------------------

    public static bool isStatusPaidByCC(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // A split payment counts as a card payment, so "PaidSplt" returns true here and also in
        // isStatusPaidSale.
        return ( ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidSplt.ToUpper() ) );
    } //end func 
    //-------------------

   public static bool isStatusCharged(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // Warranty and Internal are grouped with Charged, so they return true here while "Paid CC"
        // returns false.
        return ( ( lsStatus == gcsStatus_Charged.ToUpper() ) || (lsStatus == gcsStatus_Warranty.ToUpper() ) || ( lsStatus == gcsStatus_Internal.ToUpper() ) );
    } //end func
    //-------------------

  public static bool isStatusFinished(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // A superset of isStatusPaid that adds Finished, FileOnly and Delete. "<delete>" becomes
        // "<DELETE>" on both sides, so its angle brackets still match.
        return ( ( lsStatus == gcsStatus_Charged.ToUpper() ) || ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidCash.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() ) ||
            ( lsStatus == gcsStatus_NoCharge.ToUpper() ) || ( lsStatus == gcsStatus_PaidSplt.ToUpper() )  || ( lsStatus == gcsStatus_Warranty.ToUpper() )  || ( lsStatus == gcsStatus_Internal.ToUpper() ) ||
            ( lsStatus == gcsStatus_Finished.ToUpper() ) || ( lsStatus == gcsStatus_FileOnly.ToUpper() ) || ( lsStatus == gcsStatus_Delete.ToUpper() )  );
    } //end func 
    //-------------------

    public static bool isStatusNoSale(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // Exactly the FileOnly and Delete pair that isStatusFinished and isStatusHistory add on
        // top of the paid set.
        return ( ( lsStatus == gcsStatus_FileOnly.ToUpper() ) || ( lsStatus == gcsStatus_Delete.ToUpper() ) );
    } //end func 
    //-------------------

    public static bool isStatusHistory(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // The paid set plus FileOnly and Delete. Unlike isStatusFinished it leaves out the plain
        // Finished status, so "FINISHED" returns false here and true there.
        return ( ( lsStatus == gcsStatus_Charged.ToUpper() ) || ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidCash.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() ) ||
            ( lsStatus == gcsStatus_NoCharge.ToUpper() ) || ( lsStatus == gcsStatus_PaidSplt.ToUpper() )  || ( lsStatus == gcsStatus_Warranty.ToUpper() )  || ( lsStatus == gcsStatus_Internal.ToUpper() ) ||
            ( lsStatus == gcsStatus_FileOnly.ToUpper() ) || ( lsStatus == gcsStatus_Delete.ToUpper() )  );
    } //end func 
    //-------------------

    public static bool isStatusIgnored(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // The same pair as isStatusNoSale plus Estimate, so an estimate is ignored here but is not
        // a no-sale.
        return ( ( lsStatus == gcsStatus_FileOnly.ToUpper() ) || ( lsStatus == gcsStatus_Delete.ToUpper() ) || ( lsStatus == gcsStatus_Estimate.ToUpper() ) );
    } //end func 
    //-------------------

    public static bool isStatusCashOrCheck(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // PaidSplt is left out, unlike isStatusPaidByCC, which includes it; a split payment is
        // neither cash nor check here.
        return ( ( lsStatus == gcsStatus_PaidCash.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() ) );
    } //end func 
    //-------------------

    // used by credit check allocation
    public static bool isStatusIgnoreForCreditCheck(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // Every status of isStatusFinished except Charged, so among finished kinds only a charged
        // order is still counted by the credit check.
        return ( ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidCash.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() ) || ( lsStatus == gcsStatus_NoCharge.ToUpper() )
                || ( lsStatus == gcsStatus_PaidSplt.ToUpper() )  || ( lsStatus == gcsStatus_Warranty.ToUpper() )  || ( lsStatus == gcsStatus_Internal.ToUpper() ) || ( lsStatus == gcsStatus_Finished.ToUpper() )
                || ( lsStatus == gcsStatus_FileOnly.ToUpper() ) || ( lsStatus == gcsStatus_Delete.ToUpper() ) );
    } //end func 
    //-------------------

    
    public static bool isStatusIgnoreForCRMexports(string xsStatus){ 
        string lsStatus = xsStatus.ToUpper().Trim();
        // Internal is excluded together with the FileOnly and Delete pair, while Warranty and
        // NoCharge return false and so are kept.
        return ( ( lsStatus == gcsStatus_Internal.ToUpper() ) || ( lsStatus == gcsStatus_FileOnly.ToUpper() ) || ( lsStatus == gcsStatus_Delete.ToUpper() ) );
    } //end func isStatusIgnoreForCRMexports
    //-------------------

    //*** Start isStatusAllowAutolabEmail ************
    //   used to determine if we allow an autolab email to go(retest, job complete etc.)
    public static bool isStatusAllowAutolabEmail(string xsStatus){
        string lsStatus = xsStatus.ToUpper().Trim();

        // The payment statuses other than NoCharge, plus Estimate and both hold states. Warranty,
        // Internal, New and FINISHED return false.
        return ( ( lsStatus == gcsStatus_PaidCC.ToUpper() ) || ( lsStatus == gcsStatus_PaidCash.ToUpper() ) 
                    || ( lsStatus == gcsStatus_Charged.ToUpper() ) || ( lsStatus == gcsStatus_PaidCk.ToUpper() )
                    || ( lsStatus == gcsStatus_Estimate.ToUpper() ) || ( lsStatus == gcsStatus_PaidSplt.ToUpper() )
                    || ( lsStatus == gcsStatus_HoldJob.ToUpper() ) || ( lsStatus == gcsStatus_HoldPart.ToUpper() ) );
    } //end func isStatusAllowAutolabEmail
    //*** End isStatusAllowAutolabEmail ************

    }

}
//***End NameSpace ***************
