/*
 * Holds one vehicle record as a plain Entity Framework entity: each scalar property maps to a
 * column, and three virtual navigation properties link it to a customer, to PA_INSP rows and to
 * VEH_SVC_HIS rows. The constructor seeds both child collections so a new vehicle can take
 * children before it is saved. The class enforces no rules between fields, so every value is
 * stored exactly as assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace WorkOrders
{
    public class VEH
    {
        /// <summary>
        /// Starting both collections as empty HashSet instances means calling Add on a freshly
        /// constructed VEH works without a null check; without these two lines that Add would throw
        /// a NullReferenceException.
        /// </summary>
        public VEH()
        {
            this.PA_INSP = new HashSet<PA_INSP>();
            this.VEH_SVC_HIS = new HashSet<VEH_SVC_HIS>();
        }
    
        /// <summary>
        /// The only non-nullable integers in the class, so a new instance starts with both at 0
        /// until they are assigned.
        /// </summary>
        public int CO_NUM { get; set; }
        public int VEH_ID { get; set; }
        /// <summary>
        /// Nullable, so a vehicle can be stored with no customer id; the CUS navigation further
        /// down is likewise a reference that may be null.
        /// </summary>
        public Nullable<int> CUS_ID { get; set; }
        public string PLATE { get; set; }
        public string VIN { get; set; }
        public string YR { get; set; }
        public string MAKE { get; set; }
        public string MODEL { get; set; }
        public string VEH_COLOR { get; set; }
        public string ENGINE { get; set; }
        public string DSC { get; set; }
        public string PLATE_OLD1 { get; set; }
        public string PLATE_OLD2 { get; set; }
        /// <summary>
        /// A plain nullable integer with no calculation here; AVG_MI_MO_LST_UPDATE near the end is
        /// a separate field, and nothing in this class updates one when the other changes.
        /// </summary>
        public Nullable<int> AVG_MI_MO { get; set; }
        public string TXT_INTERNAL { get; set; }
        public string TXT_PRINTING { get; set; }
        public Nullable<int> VEH_GRP_ID { get; set; }
        public string RECMND { get; set; }
        /// <summary>
        /// Last work order details are held as independent values, so the number, mileage, date and
        /// amount can disagree unless whoever writes them sets all four together.
        /// </summary>
        public string LST_WO_NUM { get; set; }
        public Nullable<int> LST_WO_MI { get; set; }
        public Nullable<System.DateTime> LST_WO_DATE { get; set; }
        public Nullable<decimal> LST_WO_AMT { get; set; }
        /// <summary>
        /// Nullable decimals, so a null sales figure stays distinct from a recorded 0.00.
        /// </summary>
        public Nullable<decimal> SLS_YTD { get; set; }
        public Nullable<decimal> SLS_LST_YR { get; set; }
        public Nullable<decimal> SLS_CUM { get; set; }
        public Nullable<System.DateTime> DATE_1ST_REPAIR { get; set; }
        public Nullable<int> MI_ORIG { get; set; }
        public string PROD_DATE { get; set; }
        public string FLEET_NUM { get; set; }
        public string AAIA { get; set; }
        public Nullable<int> INSP_MO { get; set; }
        public string STATE { get; set; }
        public string TAX_CODE { get; set; }
        public Nullable<decimal> LBR_RATE { get; set; }
        public Nullable<int> NUM_WHEELS { get; set; }
        /// <summary>
        /// Tread, pressure and brake each get ten nullable readings, one per position suffix, 30 in
        /// all; null means no reading was taken, which is not the same as a reading of 0.
        /// </summary>
        public Nullable<int> TIRE_TREAD_LF { get; set; }
        public Nullable<int> TIRE_TREAD_LRO { get; set; }
        public Nullable<int> TIRE_TREAD_LRI { get; set; }
        public Nullable<int> TIRE_TREAD_LR2O { get; set; }
        public Nullable<int> TIRE_TREAD_LR2I { get; set; }
        public Nullable<int> TIRE_TREAD_RF { get; set; }
        public Nullable<int> TIRE_TREAD_RRO { get; set; }
        public Nullable<int> TIRE_TREAD_RRI { get; set; }
        public Nullable<int> TIRE_TREAD_RR2O { get; set; }
        public Nullable<int> TIRE_TREAD_RR2I { get; set; }
        public Nullable<int> TIRE_PSI_LF { get; set; }
        public Nullable<int> TIRE_PSI_LRO { get; set; }
        public Nullable<int> TIRE_PSI_LRI { get; set; }
        public Nullable<int> TIRE_PSI_LR2O { get; set; }
        public Nullable<int> TIRE_PSI_LR2I { get; set; }
        public Nullable<int> TIRE_PSI_RF { get; set; }
        public Nullable<int> TIRE_PSI_RRO { get; set; }
        public Nullable<int> TIRE_PSI_RRI { get; set; }
        public Nullable<int> TIRE_PSI_RR2O { get; set; }
        public Nullable<int> TIRE_PSI_RR2I { get; set; }
        public Nullable<int> TIRE_BRAKE_LF { get; set; }
        public Nullable<int> TIRE_BRAKE_LRO { get; set; }
        public Nullable<int> TIRE_BRAKE_LRI { get; set; }
        public Nullable<int> TIRE_BRAKE_LR2O { get; set; }
        public Nullable<int> TIRE_BRAKE_LR2I { get; set; }
        public Nullable<int> TIRE_BRAKE_RF { get; set; }
        public Nullable<int> TIRE_BRAKE_RRO { get; set; }
        public Nullable<int> TIRE_BRAKE_RRI { get; set; }
        public Nullable<int> TIRE_BRAKE_RR2O { get; set; }
        public Nullable<int> TIRE_BRAKE_RR2I { get; set; }
        /// <summary>
        /// Units for tread and brake are free strings stored beside the readings, so any conversion
        /// has to read the matching unit field. Pressure readings have no unit field.
        /// </summary>
        public string TIRE_TREAD_UNIT { get; set; }
        public string TIRE_BRAKE_UNIT { get; set; }
        public string BODY_STYLE { get; set; }
        public string OWN_NAME_LST { get; set; }
        public string OWN_NAME_1ST { get; set; }
        public string OWN_CITY { get; set; }
        public string OWN_STATE { get; set; }
        public string OWN_COUNTY { get; set; }
        public string OWN_ZIP { get; set; }
        public string INS_NAME { get; set; }
        public string InsNAICid { get; set; }
        public string INS_POLICY { get; set; }
        public Nullable<System.DateTime> INS_EXP_DATE { get; set; }
        public Nullable<System.DateTime> INSP_DATE_LST { get; set; }
        public string INSP_ODO_LST { get; set; }
        public string INSP_STICKER_NUM { get; set; }
        /// <summary>
        /// Expiry month and year are separate nullable integers, and nothing here limits the month
        /// to 1 through 12 or ties it to the year.
        /// </summary>
        public Nullable<int> INSP_EXP_MO { get; set; }
        public Nullable<int> INSP_EXP_YR { get; set; }
        public Nullable<int> INSP_INTERVAL { get; set; }
        public string InspFilledOutByTchID { get; set; }
        public string InspPerformedByLicID { get; set; }
        /// <summary>
        /// Three XML payloads kept as plain strings; the entity neither parses nor validates them.
        /// </summary>
        public string INSP_XML_WORK { get; set; }
        public string INSP_XML_CURR { get; set; }
        public string INXP_XML_PREV { get; set; }
        /// <summary>
        /// Nullable integer ids with no navigation properties, so they are stored as raw numbers
        /// and are not loaded as related objects through this class.
        /// </summary>
        public Nullable<int> ACES_MAKE_ID { get; set; }
        public Nullable<int> ACES_MODEL_ID { get; set; }
        public Nullable<int> ACES_BASE_VEHICLE_ID { get; set; }
        public Nullable<int> ACES_BED_CONFIG_ID { get; set; }
        public Nullable<int> ACES_BODY_STYLE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_BRAKE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_DRIVE_TYPE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_ENGINE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_MFR_BODY_CODE_ID { get; set; }
        public Nullable<int> ACES_REGION_ID { get; set; }
        public Nullable<int> ACES_SPRING_TYPE_CONFIG_ID { get; set; }
        public Nullable<int> ACES_STEERING_CONFIG_ID { get; set; }
        public Nullable<int> ACES_SUBMODEL_ID { get; set; }
        public Nullable<int> ACES_TRANSMISSION_ID { get; set; }
        public Nullable<int> ACES_VEHICLE_ID { get; set; }
        public Nullable<int> ACES_WHEEL_BASE_ID { get; set; }
        public Nullable<int> ACES_VEHICLE_CONFIG_ID { get; set; }
        public Nullable<System.DateTime> AVG_MI_MO_LST_UPDATE { get; set; }
        public Nullable<int> AcesEngineBaseID { get; set; }
        public Nullable<int> ActEngID { get; set; }
        public Nullable<int> ActMakID { get; set; }
        public Nullable<int> ActModID { get; set; }
        public Nullable<int> AcesVehToEngConfigID { get; set; }
    
        /// <summary>
        /// Virtual, so Entity Framework can substitute a proxy that loads the related customer on
        /// first access when lazy loading is enabled.
        /// </summary>
        public virtual CUS CUS { get; set; }
        /// <summary>
        /// Replaces the set made in the constructor if assigned, and assigning null brings back the
        /// null collection that the constructor exists to avoid.
        /// </summary>
        public virtual ICollection<PA_INSP> PA_INSP { get; set; }
        public virtual ICollection<VEH_SVC_HIS> VEH_SVC_HIS { get; set; }
    }
}
