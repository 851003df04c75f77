/*
 * Holds labor lines, parts and requests in COM-visible collections keyed by string, plus the part
 * and request records themselves. Each collection keeps its items in a dictionary, moCol3, which
 * is its only DataContract member. Count, Item, Exists, Remove and Clear read and change only that
 * dictionary. Item, Exists and Remove accept either a key or a one-based numeric position. The
 * labor and request collections also append each added item to a plain list and to a list of
 * key/value pairs. The Vb6 variants take numbers as text and convert them with decimal.Parse
 * before storing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace SMSTransferV4
{ 
  #region SMSLaborCol
  /// <summary>
  /// Collection of SMSLabor items that COM callers reach through ISMSLaborCol; only moCol3 is
  /// written out when the collection is serialized as a data contract.
  /// </summary>
  [Guid("F183CA3F-6E9D-4A8F-9D38-42252E2F6224")]
  [ProgId("SMSTransferV4.SMSLaborCol")]
  [ClassInterface(ClassInterfaceType.None)]
  [DataContract]
  public class SMSLaborCol : SMSTransferV4.ISMSLaborCol
  {
    /// <summary>
    /// Append-only lists: the Add methods write to them, and no member in this class reads them or
    /// removes from them.
    /// </summary>
    private List<SMSTransferV4.SMSLabor> moCol;
    private List<KeyValuePair<string, SMSTransferV4.SMSLabor>> moCol2;
    /// <summary>
    /// The working store. Every lookup, count and removal goes through this dictionary, so the
    /// positions used by Item and Remove are positions in its key sequence.
    /// </summary>
    [DataMember]
    private Dictionary<string, SMSTransferV4.SMSLabor> moCol3;

    #region Constructors
    /// <summary>
    /// All three stores start empty. DataContractSerializer does not run this constructor and
    /// restores only moCol3.
    /// </summary>
    public SMSLaborCol()
    {
      moCol = new List<SMSLabor>();
      moCol2 = new List<KeyValuePair<string, SMSLabor>>();
      moCol3 = new Dictionary<string, SMSLabor>();
    }
    #endregion

    #region Adds
    /// <summary>
    /// Builds a new SMSLabor from the arguments and records it in both lists before the dictionary.
    /// If the key is a duplicate, the dictionary Add throws, but the item stays in both lists.
    /// xsKey must not be null, because Trim is called on it.
    /// </summary>
    public SMSLabor Add(string xsRecTyp, int xiLineNo, string xsTechName, decimal xfHours, string xsSkill,
          string xsOperation, string xsDescription, string xsKey = "")
    {
      SMSLabor lo = new SMSLabor();

      lo.RecTyp = xsRecTyp;
      lo.LineNo = xiLineNo;
      lo.TechName = xsTechName;
      lo.Hours = xfHours;
      lo.SkillLevel = xsSkill;
      lo.Operation = xsOperation;
      lo.Description = xsDescription;

      moCol.Add(lo);

      // The pair keeps the key exactly as passed, blank included, not the generated key used in
      // the dictionary.
      KeyValuePair<string, SMSLabor> loKVP = new KeyValuePair<string, SMSLabor>(xsKey, lo);
      moCol2.Add(loKVP);

      // A blank or all-space key gets the generated key "K" + current count, so the first unkeyed
      // item is "K0"; after a Remove it moves on past keys still in use. An explicit key that is
      // already present throws ArgumentException.
      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), lo);
      }
      else
      {
        moCol3.Add(xsKey, lo);
      }

      return lo;

    }

    /// <summary>
    /// Same as Add, except that hours arrive as text. decimal.Parse follows the current culture and
    /// throws on null or non-numeric input. Parsing happens before anything is stored, so input
    /// such as "abc" leaves the collection unchanged.
    /// </summary>
    public SMSLabor Vb6Add(string xsRecTyp, int xiLineNo, string xsTechName, string xfHours, string xsSkill,
          string xsOperation, string xsDescription, string xsKey = "")
    {
      SMSLabor lo = new SMSLabor();

      lo.RecTyp = xsRecTyp;
      lo.LineNo = xiLineNo;
      lo.TechName = xsTechName;
      lo.Hours = decimal.Parse(xfHours);
      lo.SkillLevel = xsSkill;
      lo.Operation = xsOperation;
      lo.Description = xsDescription;

      moCol.Add(lo);

      KeyValuePair<string, SMSLabor> loKVP = new KeyValuePair<string, SMSLabor>(xsKey, lo);
      moCol2.Add(loKVP);

      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), lo);
      }
      else
      {
        moCol3.Add(xsKey, lo);
      }

      return lo;
    }

    /// <summary>
    /// Stores the caller's own instance in all three stores, and the same instance is returned, so
    /// later changes to it show through the collection. The method never assigns to xoBaggage, so
    /// the caller's variable is left as it was.
    /// </summary>
    public SMSLabor AddObject(ref SMSLabor xoBaggage, string xsKey = "")
    {
      moCol.Add(xoBaggage);
      KeyValuePair<string, SMSLabor> loKVP = new KeyValuePair<string, SMSLabor>(xsKey, xoBaggage);
      moCol2.Add(loKVP);
      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
      }
      else
      {
        moCol3.Add(xsKey, xoBaggage);
      }

      return xoBaggage;
    }

    #endregion

    #region Item functions
    /// <summary>
    /// Returns null when the collection is empty or a text key is missing. A number outside
    /// 1..Count throws instead. For example, with two items, Item("3") throws and Item("x") returns
    /// null.
    /// </summary>
    public SMSLabor Item(string IndexKey)
    {
      SMSLabor loRet = null;
      int index;

      if (moCol3 == null)
      {
        return loRet;
      }

      if (moCol3.Count == 0)
      {
        return loRet;
      }

      string sKey;
      // A key that parses as an integer is always treated as a position, never as a key, so an
      // explicit key like "5" can only be reached by its position. The position is one-based,
      // as in Remove and Exists.
      if (int.TryParse(IndexKey, out index))
      {
        // ElementAt walks the keys in dictionary enumeration order and throws
        // ArgumentOutOfRangeException when the index is below 1 or above Count.
        sKey = moCol3.Keys.ElementAt<string>(index - 1);
      }
      else
      {
        if (moCol3.ContainsKey(IndexKey))
        {
          sKey = IndexKey;
        }
        else
        {
          return loRet;
        }
      }

      // sKey either came from the key sequence or passed ContainsKey, so this indexer never hits a
      // missing key.
      return moCol3[sKey];
    }

    /// <summary>
    /// Checks the key before the position, which differs from Item. With a single item stored under
    /// the explicit key "5", Exists("5") is true, yet Item("5") asks for position 5 and throws.
    /// </summary>
    public bool Exists(string IndexKey)
    {
      int i;

      if (moCol3 == null)
      {
        return false;
      }

      if (moCol3.Count == 0)
      {
        return false;
      }


      if (moCol3.ContainsKey(IndexKey))
      {
        return true;
      }


      // A number counts as present when it is a one-based position, from 1 to Count.
      if (int.TryParse(IndexKey, out i))
      {
        if (i >= 1 && moCol3.Count >= i)
        {
          return true;
        }
      }

      return false;
    }
    #endregion

    #region Count, Remove and Clear
    /// <summary>
    /// Counts dictionary entries only, so after a Remove it is lower than the number of entries in
    /// the lists.
    /// </summary>
    public int Count()
    {

      return moCol3.Count;
    }

    /// <summary>
    /// Unlike Item, there is no empty check. Remove("1") on an empty collection throws
    /// ArgumentOutOfRangeException, while an unknown text key is ignored. A null key passes
    /// TryParse as false, and ContainsKey then throws ArgumentNullException.
    /// </summary>
    public void Remove(string IndexKey)
    {
      string sKey;

      int i;
      if (int.TryParse(IndexKey, out i))
      {
        sKey = moCol3.Keys.ElementAt<string>(i - 1);
      }
      else
      {
        if (moCol3.ContainsKey(IndexKey))
        {
          sKey = IndexKey;
        }
        else
        {
          return;
        }
      }

      moCol3.Remove(sKey);
    }

    /// <summary>
    /// Replaces the dictionary with a fresh one, leaving the lists untouched. Because the count is
    /// back to zero, the next unkeyed Add is given "K0" again.
    /// </summary>
    public void Clear()
    {
      moCol3.Clear();
      moCol3 = null;
      moCol3 = new Dictionary<string, SMSLabor>();
    }
    #endregion
  }

  #endregion SMSLaborCol  

  #region SMSPart
  [Guid("6BB70FD4-E2D1-4C4D-A550-1647960C5E6A")]
  [ProgId("SMSTransferV4.SMSPart")]
  [ClassInterface(ClassInterfaceType.None)]
  public partial class SMSPart : SMSTransferV4.ISMSPart
  {
    private string msRecTyp;
    private int miLineNo;
    private string msItmNumSys;
    private decimal mfQty;
    private decimal mfRtl;
    private string msDsc1;
    private string msDsc2;
    private string msOtherInfo;

    private decimal mfCost;
    private decimal mfCore;
    private decimal mfSell;

    private string msStatus;
    private string msMessage;
    private decimal mfOrderQty;
    private string msJobberMCLdir;

    private string msLineCode;
    private string msItmNumMfr;
    private string msMfrName;
    private string msItmNumVdr;
    private string msItmNumOEM;
    private string msConfirmation;

    private SMSFieldsCol moOtherFields;

    /// <summary>
    /// Starts every string field as empty, every number at zero and OtherFields as an empty
    /// SMSFieldsCol, so no property reads as null until a caller assigns null.
    /// </summary>
    public SMSPart()
    {
      msRecTyp = string.Empty;
      miLineNo = 0;
      msItmNumSys = string.Empty;
      mfQty = 0;
      mfRtl = 0;
      msDsc1 = string.Empty;
      msDsc2 = string.Empty;
      msOtherInfo = string.Empty;

      mfCost = 0;
      mfCore = 0;
      mfSell = 0;

      msStatus = string.Empty;
      msMessage = string.Empty;
      mfOrderQty = 0;
      msJobberMCLdir = string.Empty;

      msLineCode = string.Empty;
      msItmNumMfr = string.Empty;
      msMfrName = string.Empty;
      msItmNumVdr = string.Empty;
      msItmNumOEM = string.Empty;

      msConfirmation = string.Empty;

      moOtherFields = new SMSFieldsCol();
    }

    #region Getters and Setters

    public string RecTyp { get { return msRecTyp; } set { msRecTyp = value; } }
    public Int32 LineNo { get { return miLineNo; } set { miLineNo = value; } }

    public string ItmNumSys { get { return msItmNumSys; } set { msItmNumSys = value; } }

    public decimal Qty { get { return mfQty; } set { mfQty = value; } }
    public decimal Rtl { get { return mfRtl; } set { mfRtl = value; } }

    public string Dsc1 { get { return msDsc1; } set { msDsc1 = value; } }
    public string Dsc2 { get { return msDsc2; } set { msDsc2 = value; } }

    public string OtherInfo { get { return msOtherInfo; } set { msOtherInfo = value; } }
    public decimal Cost { get { return mfCost; } set { mfCost = value; } }
    public decimal Core { get { return mfCore; } set { mfCore = value; } }
    public decimal Sell { get { return mfSell; } set { mfSell = value; } }

    public string Status { get { return msStatus; } set { msStatus = value; } }
    public string Message { get { return msMessage; } set { msMessage = value; } }
    public decimal OrderQty { get { return mfOrderQty; } set { mfOrderQty = value; } }
    public string JobberMCLdir { get { return msJobberMCLdir; } set { msJobberMCLdir = value; } }

    public string LineCode { get { return msLineCode; } set { msLineCode = value; } }
    public string ItmNumMfr { get { return msItmNumMfr; } set { msItmNumMfr = value; } }
    public string MfrName { get { return msMfrName; } set { msMfrName = value; } }
    public string ItmNumVdr { get { return msItmNumVdr; } set { msItmNumVdr = value; } }
    public string ItmNumOEM { get { return msItmNumOEM; } set { msItmNumOEM = value; } }
    /// <summary>
    /// The Vb6 properties share their backing fields with the decimal properties. The getters use
    /// ToString and the setters use decimal.Parse, both in the current culture. For example, in a
    /// culture whose decimal separator is '.', setting Vb6Qty to "2.5" makes Qty 2.5, and a text
    /// that does not parse throws and leaves Qty unchanged.
    /// </summary>
    public string Vb6Qty { get { return mfQty.ToString(); } set { mfQty = decimal.Parse(value); } }
    public string Vb6Rtl { get { return mfRtl.ToString(); } set { mfRtl = decimal.Parse(value); } }
    public string Vb6Cost { get { return mfCost.ToString(); } set { mfCost = decimal.Parse(value); } }
    public string Vb6Core { get { return mfCore.ToString(); } set { mfCore = decimal.Parse(value); } }
    public string Vb6Sell { get { return mfSell.ToString(); } set { mfSell = decimal.Parse(value); } }
    public string Vb6OrderQty { get { return mfOrderQty.ToString(); } set { mfOrderQty = decimal.Parse(value); } }

    public string Confirmation { get { return msConfirmation; } set { msConfirmation = value; } }

    /// <summary>
    /// The setter replaces the whole field collection and accepts null.
    /// </summary>
    public SMSFieldsCol OtherFields { get { return moOtherFields; } set { moOtherFields = value; } }
    #endregion
  }

  #endregion SMSPart

  #region SMSPartCol
  [Guid("3578CE97-ADB9-4F9C-951A-84E7554AB000")]
  [ProgId("SMSTransferV4.SMSPartCol")]
  [ClassInterface(ClassInterfaceType.None)]
  [DataContract]
  public partial class SMSPartCol : SMSTransferV4.ISMSPartCol
  {
    [DataMember]
    private Dictionary<string, SMSTransferV4.SMSPart> moCol3;  // Very important to leave columns out of a DataContract that shouldn't be serialized to JSON

    #region Constructors
    /// <summary>
    /// Unlike the labor and request collections, this one keeps only the dictionary.
    /// </summary>
    public SMSPartCol()
    {
      moCol3 = new Dictionary<string, SMSPart>();
    }
    #endregion

    #region Adds
    /// <summary>
    /// Builds a new SMSPart and stores it only in the dictionary, so a duplicate key throws with
    /// nothing stored. Keys follow the same blank-key rule as SMSLaborCol.Add.
    /// </summary>
    public SMSPart Add(string xsRecTyp, int xiLineNo, string xsItmNumSys, decimal xfQty, decimal xfRtl, string xsDsc1, string xsDsc2, string xsOtherInfo, string xsKey = "")
    {
      SMSPart lo = new SMSPart();

      lo.RecTyp = xsRecTyp;
      lo.LineNo = xiLineNo;
      lo.ItmNumSys = xsItmNumSys;
      lo.Qty = xfQty;
      lo.Rtl = xfRtl;
      lo.Dsc1 = xsDsc1;
      lo.Dsc2 = xsDsc2;
      lo.OtherInfo = xsOtherInfo;

      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), lo);
      }
      else
      {
        moCol3.Add(xsKey, lo);
      }

      return lo;

    }

    /// <summary>
    /// Qty is parsed before Rtl. If either text fails decimal.Parse, the call throws before the
    /// dictionary is touched.
    /// </summary>
    public SMSPart Vb6Add(string xsRecTyp, int xiLineNo, string xsItmNumSys, string xfQty, string xfRtl, string xsDsc1, string xsDsc2, string xsOtherInfo, string xsKey = "")
    {
      SMSPart lo = new SMSPart();

      lo.RecTyp = xsRecTyp;
      lo.LineNo = xiLineNo;
      lo.ItmNumSys = xsItmNumSys;
      lo.Qty = decimal.Parse(xfQty);
      lo.Rtl = decimal.Parse(xfRtl);
      lo.Dsc1 = xsDsc1;
      lo.Dsc2 = xsDsc2;
      lo.OtherInfo = xsOtherInfo;

      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), lo);
      }
      else
      {
        moCol3.Add(xsKey, lo);
      }

      return lo;
    }

    /// <summary>
    /// Stores and returns the given instance itself and never assigns to the ref parameter.
    /// </summary>
    public SMSPart AddObject(ref SMSPart xoBaggage, string xsKey = "")
    {
      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
      }
      else
      {
        moCol3.Add(xsKey, xoBaggage);
      }

      return xoBaggage;
    }

    /// <summary>
    /// Same as AddObject, but takes the part by value. Both store the instance passed in, not a
    /// copy.
    /// </summary>
    public SMSPart AddObjectWithoutRef(SMSPart xoBaggage, string xsKey = "")
    {
      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
      }
      else
      {
        moCol3.Add(xsKey, xoBaggage);
      }

      return xoBaggage;
    }

    #endregion

    #region Item functions
    /// <summary>
    /// Follows SMSLaborCol.Item: numeric text is a one-based position that throws when out of
    /// range, and a missing text key gives null.
    /// </summary>
    public SMSPart Item(string IndexKey)
    {
      SMSPart loRet = null;
      int index;

      if (moCol3 == null)
      {
        return loRet;
      }

      if (moCol3.Count == 0)
      {
        return loRet;
      }

      string sKey;
      if (int.TryParse(IndexKey, out index))
      {
        sKey = moCol3.Keys.ElementAt<string>(index - 1);
      }
      else
      {
        if (moCol3.ContainsKey(IndexKey))
        {
          sKey = IndexKey;
        }
        else
        {
          return loRet;
        }
      }

      return moCol3[sKey];
    }

    /// <summary>
    /// Key match first, then position. A stored key like "2" counts as present even when Item("2")
    /// would treat it as a position.
    /// </summary>
    public bool Exists(string IndexKey)
    {
      int i;

      if (moCol3 == null)
      {
        return false;
      }

      if (moCol3.Count == 0)
      {
        return false;
      }


      if (moCol3.ContainsKey(IndexKey))
      {
        return true;
      }


      if (int.TryParse(IndexKey, out i))
      {
        if (i >= 1 && moCol3.Count >= i)
        {
          return true;
        }
      }

      return false;
    }
    #endregion

    #region Count, Remove and Clear
    public int Count()
    {

      return moCol3.Count;
    }

    /// <summary>
    /// A position out of range throws, including "1" on an empty collection. An unknown text key
    /// does nothing.
    /// </summary>
    public void Remove(string IndexKey)
    {
      string sKey;

      int i;
      if (int.TryParse(IndexKey, out i))
      {
        sKey = moCol3.Keys.ElementAt<string>(i - 1);
      }
      else
      {
        if (moCol3.ContainsKey(IndexKey))
        {
          sKey = IndexKey;
        }
        else
        {
          return;
        }
      }

      moCol3.Remove(sKey);
    }

    /// <summary>
    /// After this, generated keys start again from a count of zero.
    /// </summary>
    public void Clear()
    {
      moCol3.Clear();
      moCol3 = null;
      moCol3 = new Dictionary<string, SMSPart>();
    }
    #endregion
  }

  #endregion SMSPartCol

  #region SMSRequest

    /// <summary>
    /// Carries one request: its input text, a part and a labor record, and result slots. No
    /// collection logic here.
    /// </summary>
    [Guid("7864E8FF-65C9-4069-AFD3-D5DC8BC6F46B")]
    [ProgId("SMSTransferV4.SMSRequest")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SMSRequest : SMSTransferV4.ISMSRequest
    {
        private string msInfo;
        private string msInfoType;
        private string msInputData;
        private string msInputParams;

        private string msAssocGroup;

        private SMSPart moReqPart;
        private SMSLabor moReqLabor;
        private string msResultStr;
        private object moResultObj;

        public SMSRequest()
        {
            msInfo = string.Empty;
            msInfoType = string.Empty;
            msInputData = string.Empty;
            msInputParams = string.Empty;

            msAssocGroup = string.Empty;

            moReqPart = new SMSPart();
            moReqLabor = new SMSLabor();
            msResultStr = string.Empty;
            // ResultObj starts as a bare object rather than null, so a null check cannot show
            // whether a result was assigned. ReqPart and ReqLabor likewise start as empty records.
            moResultObj = new object();
        }

        #region Getters and Setters

        public string Info { get { return msInfo; } set { msInfo = value; } }
        public string InfoType { get { return msInfoType; } set { msInfoType = value; } }
        public string InputData { get { return msInputData; } set { msInputData = value; } }
        public string InputParams { get { return msInputParams; } set { msInputParams = value; } }

        public string AssocGroup { get { return msAssocGroup; } set { msAssocGroup = value; } }

        public SMSPart ReqPart { get { return moReqPart; } set { moReqPart = value; } }
        public SMSLabor ReqLabor { get { return moReqLabor; } set { moReqLabor = value; } }

        public string ResultStr { get { return msResultStr; } set { msResultStr = value; } }
        public object ResultObj { get { return moResultObj; } set { moResultObj = value; } }
        #endregion
    }

  #endregion SMSRequest  

  #region SMSRequestCol
  /// <summary>
  /// Same three-store layout as SMSLaborCol: two append-only lists and a serialized dictionary that
  /// every lookup and removal uses.
  /// </summary>
  [Guid("D4F6B047-1E24-4F88-85B3-FE880807E9D6")]
  [ProgId("SMSTransferV4.SMSRequestCol")]
  [ClassInterface(ClassInterfaceType.None)]
  [DataContract]
  public class SMSRequestCol : SMSTransferV4.ISMSRequestCol
  {
    private List<SMSTransferV4.SMSRequest> moCol;
    private List<KeyValuePair<string, SMSTransferV4.SMSRequest>> moCol2;
    [DataMember]
    private Dictionary<string, SMSTransferV4.SMSRequest> moCol3;
    #region Constructors
    public SMSRequestCol()
    {
      moCol = new List<SMSRequest>();
      moCol2 = new List<KeyValuePair<string, SMSRequest>>();
      moCol3 = new Dictionary<string, SMSRequest>();

    }
    #endregion

    #region Adds
    /// <summary>
    /// Sets only the four input fields, leaving the rest at the SMSRequest constructor defaults.
    /// The item goes into both lists before the dictionary, so a duplicate key throws after the
    /// lists already hold it.
    /// </summary>
    public SMSRequest Add(string xsInfo, string xsInfoType, string xsInputData, string xsInputParams, string xsKey = "")
    {
      SMSRequest lo = new SMSRequest();
      lo.Info = xsInfo;
      lo.InfoType = xsInfoType;
      lo.InputData = xsInputData;
      lo.InputParams = xsInputParams;

      moCol.Add(lo);

      KeyValuePair<string, SMSRequest> loKVP = new KeyValuePair<string, SMSRequest>(xsKey, lo);
      moCol2.Add(loKVP);

      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), lo);
      }
      else
      {
        moCol3.Add(xsKey, lo);
      }

      return lo;

    }

    /// <summary>
    /// Records the caller's own instance in all three stores. The ref parameter is not reassigned.
    /// </summary>
    public SMSRequest AddObject(ref SMSRequest xoBaggage, string xsKey = "")
    {
      moCol.Add(xoBaggage);
      KeyValuePair<string, SMSRequest> loKVP = new KeyValuePair<string, SMSRequest>(xsKey, xoBaggage);
      moCol2.Add(loKVP);
      if (xsKey.Trim().Length == 0)
      {
        moCol3.Add(ColKeys.NewKey(moCol3), xoBaggage);
      }
      else
      {
        moCol3.Add(xsKey, xoBaggage);
      }

      return xoBaggage;
    }

    #endregion

    #region Item functions
    /// <summary>
    /// Returns null for an empty collection or a missing text key. A position outside 1..Count
    /// throws.
    /// </summary>
    public SMSRequest Item(string IndexKey)
    {
      SMSRequest loRet = null;
      int index;

      if (moCol3 == null)
      {
        return loRet;
      }

      if (moCol3.Count == 0)
      {
        return loRet;
      }

      string sKey;
      // Numeric text is a one-based position; stored keys that look numeric can't be looked up by
      // name here.
      if (int.TryParse(IndexKey, out index))
      {
        sKey = moCol3.Keys.ElementAt<string>(index - 1);
      }
      else
      {
        if (moCol3.ContainsKey(IndexKey))
        {
          sKey = IndexKey;
        }
        else
        {
          return loRet;
        }
      }

      return moCol3[sKey];
    }

    /// <summary>
    /// Key match is tried before the numeric position, so Exists can be true for a numeric key that
    /// Item resolves as a position.
    /// </summary>
    public bool Exists(string IndexKey)
    {
      int i;

      if (moCol3 == null)
      {
        return false;
      }

      if (moCol3.Count == 0)
      {
        return false;
      }


      if (moCol3.ContainsKey(IndexKey))
      {
        return true;
      }


      if (int.TryParse(IndexKey, out i))
      {
        if (i >= 1 && moCol3.Count >= i)
        {
          return true;
        }
      }

      return false;
    }
    #endregion

    #region Count, Remove and Clear
    /// <summary>
    /// Reflects only the dictionary, not the lists.
    /// </summary>
    public int Count()
    {

      return moCol3.Count;
    }

    /// <summary>
    /// A missing text key is ignored, and null makes ContainsKey throw.
    /// </summary>
    public void Remove(string IndexKey)
    {
      string sKey;

      int i;
      // One-based, as in Item: "1" removes what Item("1") returns.
      if (int.TryParse(IndexKey, out i))
      {
        sKey = moCol3.Keys.ElementAt<string>(i - 1);
      }
      else
      {
        if (moCol3.ContainsKey(IndexKey))
        {
          sKey = IndexKey;
        }
        else
        {
          return;
        }
      }

      moCol3.Remove(sKey);
    }

    /// <summary>
    /// Resets only the dictionary, so generated keys restart from "K0" while the lists keep every
    /// item added so far.
    /// </summary>
    public void Clear()
    {
      moCol3.Clear();
      moCol3 = null;
      moCol3 = new Dictionary<string, SMSRequest>();
    }
    #endregion
  }
  #endregion SMSRequestCol




}
