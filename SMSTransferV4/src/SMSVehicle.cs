/*
 * Holds one vehicle's description as a flat set of string properties and a baggage object, for use
 * from COM clients and .NET code alike. Each property is a plain get/set over its own private
 * field, with no validation, trimming, parsing or change notification, so a value comes back
 * exactly as it was stored. The constructor gives every string field a starting value except the
 * three Activant numbers, which stay null until assigned. It also creates the baggage object. The
 * class keeps no shared state and needs no call order: any property can be set or read at any
 * time.
 */
using System.Runtime.InteropServices;

namespace SMSTransferV4
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach these
    /// members only through the ISMSVehicle interface. The ProgId and Guid below are the identity
    /// that registered clients use to create the object, so changing either one means the class has
    /// to be registered again and clients updated.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SMSTransferV4.SMSVehicle")]
    [Guid("598776F5-AD3C-40A3-94A7-77B64364B146")]
    public class SMSVehicle : ISMSVehicle
    {
        /// <summary>
        /// The basic identity fields, from VIN through Engine, are stored as text exactly as given.
        /// VIN is not checked for length or characters, and Year is not parsed as a number.
        /// </summary>
        private string msVIN;
        private string msAAIA;
        private string msYear;
        private string msMake;
        private string msModel;
        private string msSubModel;
        private string msEngine;
        /// <summary>
        /// ADISVehicleID is set to string.Empty in the constructor along with the basic identity
        /// fields, so it reads as empty until a caller assigns it.
        /// </summary>
        private string msADISVehicleID;
        /// <summary>
        /// These three Activant fields are the only string fields that the constructor leaves out,
        /// so their getters return null, not an empty string, until a value is set. Code that calls
        /// string methods on them, or compares them with string.Empty, has to allow for null.
        /// </summary>
        private string msActivantMakeNum;
        private string msActivantModelNum;
        private string msActivantEngineNum;
        /// <summary>
        /// Each ACES-prefixed field stores an identifier as text and is not converted to a number.
        /// An empty string is the only "not set" state the class gives them, and the class makes no
        /// check that related IDs agree with each other.
        /// </summary>
        private string msACESmakeID;
        private string msACESmodelID;
        private string msACESbaseVehicleID;
        private string msACESsubmodelID;
        private string msACESregionID;
        private string msACESVehicleID;
        private string msACESbedConfigID;
        private string msACESbodyStyleConfigID;
        private string msACESbrakeConfigID;
        private string msACESdriveTypeID;
        private string msACESengineBaseID;
        private string msACESengineConfigID;
        private string msACESmfrBodyCode;
        private string msACESspringTypeID;
        private string msACESsteeringConfigID;
        private string msACEStransmissionID;
        private string msACESwheelBaseID;
        private string msACESVehicleConfigID;
        /// <summary>
        /// SpecConditions sits among the ACES fields but has no ACES prefix. It is stored as free
        /// text and starts empty like its neighbours.
        /// </summary>
        private string msSpecConditions;
        private string msACESVehicleToEngineConfigID;
        private string msACESFuelTypeID;
        private string msACESBodyTypeID;
        private string msACESFuelDeliveryTypeID;
        private string msACESBodyNumDoorsID;
        private string msACESEngineDesignationID;
        private string msACESAspirationID;
        private string msACESEngineVINID;
        private string msACESTransmissionMfr;
        private string msACESTransmissionMfrCodeID;
        private string msACESTransmissionNumSpeedsID;
        private string msACESTransmissionControlTypeID;
        private string msACESEngineVersionID;
        private string msACESEngineMfrID;
        private string msACESValvesPerEngineID;
        private string msACESCylinderHeadTypeID;
        private string msACESIgnitionSystemTypeID;
        private string msACESFuelDeliverySubTypeID;
        private string msACESFuelSystemControlTypeID;
        private string msACESFuelSystemDesignID;
        private string msACESTransmissionTypeID;
        private string msACESBedLengthID;
        private string msACESBedTypeID;
        private string msACESFrontBrakeTypeID;
        private string msACESRearBrakeTypeID;
        private string msACESBrakeSystemID;
        private string msACESBrakeABSID;
        private string msACESFrontSpringTypeID;
        private string msACESRearSpringTypeID;
        private string msACESSteeringTypeID;
        private string msACESSteeringSystemID;
        /// <summary>
        /// Mileage is text, so a value such as "120,000" or "120000 mi" is stored as given, and any
        /// numeric use needs parsing by the caller.
        /// </summary>
        private string msMileage;
        /// <summary>
        /// Holds the baggage object for this vehicle. The constructor creates it, and the Baggage
        /// property can swap it for another object or for null.
        /// </summary>
        private SMSbaggageCol moBaggageCol;

        /// <summary>
        /// Sets 59 of the 62 string fields to string.Empty and creates the baggage object. A
        /// property read right after construction therefore returns an empty string, except for the
        /// three Activant properties, which return null.
        /// </summary>
        public SMSVehicle()
        {
            // The assignments keep field-declaration order except that the three Activant fields
            // are skipped, which is why those fields keep their default of null.
            this.msVIN = string.Empty;
            this.msAAIA = string.Empty;
            this.msYear = string.Empty;
            this.msMake = string.Empty;
            this.msModel = string.Empty;
            this.msSubModel = string.Empty;
            this.msEngine = string.Empty;
            this.msADISVehicleID = string.Empty;
            this.msACESmakeID = string.Empty;
            this.msACESmodelID = string.Empty;
            this.msACESbaseVehicleID = string.Empty;
            this.msACESsubmodelID = string.Empty;
            this.msACESregionID = string.Empty;
            this.msACESVehicleID = string.Empty;
            this.msACESbedConfigID = string.Empty;
            this.msACESbodyStyleConfigID = string.Empty;
            this.msACESbrakeConfigID = string.Empty;
            this.msACESdriveTypeID = string.Empty;
            this.msACESengineBaseID = string.Empty;
            this.msACESengineConfigID = string.Empty;
            this.msACESmfrBodyCode = string.Empty;
            this.msACESspringTypeID = string.Empty;
            this.msACESsteeringConfigID = string.Empty;
            this.msACEStransmissionID = string.Empty;
            this.msACESwheelBaseID = string.Empty;
            this.msACESVehicleConfigID = string.Empty;
            this.msSpecConditions = string.Empty;
            this.msACESVehicleToEngineConfigID = string.Empty;
            this.msACESFuelTypeID = string.Empty;
            this.msACESBodyTypeID = string.Empty;
            this.msACESFuelDeliveryTypeID = string.Empty;
            this.msACESBodyNumDoorsID = string.Empty;
            this.msACESEngineDesignationID = string.Empty;
            this.msACESAspirationID = string.Empty;
            this.msACESEngineVINID = string.Empty;
            this.msACESTransmissionMfr = string.Empty;
            this.msACESTransmissionMfrCodeID = string.Empty;
            this.msACESTransmissionNumSpeedsID = string.Empty;
            this.msACESTransmissionControlTypeID = string.Empty;
            this.msACESEngineVersionID = string.Empty;
            this.msACESEngineMfrID = string.Empty;
            this.msACESValvesPerEngineID = string.Empty;
            this.msACESCylinderHeadTypeID = string.Empty;
            this.msACESIgnitionSystemTypeID = string.Empty;
            this.msACESFuelDeliverySubTypeID = string.Empty;
            this.msACESFuelSystemControlTypeID = string.Empty;
            this.msACESFuelSystemDesignID = string.Empty;
            this.msACESTransmissionTypeID = string.Empty;
            this.msACESBedLengthID = string.Empty;
            this.msACESBedTypeID = string.Empty;
            this.msACESFrontBrakeTypeID = string.Empty;
            this.msACESRearBrakeTypeID = string.Empty;
            this.msACESBrakeSystemID = string.Empty;
            this.msACESBrakeABSID = string.Empty;
            this.msACESFrontSpringTypeID = string.Empty;
            this.msACESRearSpringTypeID = string.Empty;
            this.msACESSteeringTypeID = string.Empty;
            this.msACESSteeringSystemID = string.Empty;
            this.msMileage = string.Empty;
            // The baggage object is created here, so a caller can reach Baggage on a new vehicle
            // without setting it first. It stays non-null only until someone assigns null through
            // the Baggage setter.
            this.moBaggageCol = new SMSbaggageCol();
        }

        /// <summary>
        /// The setter stores the value as given, including null or an empty string. Nothing here
        /// normalises case or removes spaces, so two VINs that differ only in case or padding read
        /// back differently.
        /// </summary>
        public string VIN
        {
            get
            {
                return this.msVIN;
            }
            set
            {
                this.msVIN = value;
            }
        }

        public string AAIA
        {
            get
            {
                return this.msAAIA;
            }
            set
            {
                this.msAAIA = value;
            }
        }

        /// <summary>
        /// Year is a string, so values like "2004", "04" or "" are all accepted. Any range check or
        /// numeric comparison belongs to the caller.
        /// </summary>
        public string Year
        {
            get
            {
                return this.msYear;
            }
            set
            {
                this.msYear = value;
            }
        }

        public string Make
        {
            get
            {
                return this.msMake;
            }
            set
            {
                this.msMake = value;
            }
        }

        public string Model
        {
            get
            {
                return this.msModel;
            }
            set
            {
                this.msModel = value;
            }
        }

        public string SubModel
        {
            get
            {
                return this.msSubModel;
            }
            set
            {
                this.msSubModel = value;
            }
        }

        public string Engine
        {
            get
            {
                return this.msEngine;
            }
            set
            {
                this.msEngine = value;
            }
        }

        public string ADISVehicleID
        {
            get
            {
                return this.msADISVehicleID;
            }
            set
            {
                this.msADISVehicleID = value;
            }
        }

        /// <summary>
        /// ActivantModelNum, ActivantMakeNum and ActivantEngineNum read back as null on a new
        /// instance because the constructor does not set their fields.
        /// </summary>
        public string ActivantModelNum
        {
            get
            {
                return this.msActivantModelNum;
            }
            set
            {
                this.msActivantModelNum = value;
            }
        }

        /// <summary>
        /// This property has the same behaviour as ActivantModelNum: it returns null until it is
        /// assigned.
        /// </summary>
        public string ActivantMakeNum
        {
            get
            {
                return this.msActivantMakeNum;
            }
            set
            {
                this.msActivantMakeNum = value;
            }
        }

        /// <summary>
        /// This property also returns null until it is assigned, because the constructor leaves
        /// msActivantEngineNum out.
        /// </summary>
        public string ActivantEngineNum
        {
            get
            {
                return this.msActivantEngineNum;
            }
            set
            {
                this.msActivantEngineNum = value;
            }
        }

        /// <summary>
        /// From here on, each ACES property reads and writes its own field directly. None of them
        /// checks the others, so setting one identifier does not clear or update any related
        /// identifier.
        /// </summary>
        public string ACESmakeID
        {
            get
            {
                return this.msACESmakeID;
            }
            set
            {
                this.msACESmakeID = value;
            }
        }

        public string ACESmodelID
        {
            get
            {
                return this.msACESmodelID;
            }
            set
            {
                this.msACESmodelID = value;
            }
        }

        public string ACESbaseVehicleID
        {
            get
            {
                return this.msACESbaseVehicleID;
            }
            set
            {
                this.msACESbaseVehicleID = value;
            }
        }

        public string ACESsubmodelID
        {
            get
            {
                return this.msACESsubmodelID;
            }
            set
            {
                this.msACESsubmodelID = value;
            }
        }

        public string ACESregionID
        {
            get
            {
                return this.msACESregionID;
            }
            set
            {
                this.msACESregionID = value;
            }
        }

        /// <summary>
        /// ACESVehicleID and ACESbaseVehicleID are separate fields, and setting one does not change
        /// the other.
        /// </summary>
        public string ACESVehicleID
        {
            get
            {
                return this.msACESVehicleID;
            }
            set
            {
                this.msACESVehicleID = value;
            }
        }

        public string ACESbedConfigID
        {
            get
            {
                return this.msACESbedConfigID;
            }
            set
            {
                this.msACESbedConfigID = value;
            }
        }

        public string ACESbodyStyleConfigID
        {
            get
            {
                return this.msACESbodyStyleConfigID;
            }
            set
            {
                this.msACESbodyStyleConfigID = value;
            }
        }

        public string ACESbrakeConfigID
        {
            get
            {
                return this.msACESbrakeConfigID;
            }
            set
            {
                this.msACESbrakeConfigID = value;
            }
        }

        public string ACESdriveTypeID
        {
            get
            {
                return this.msACESdriveTypeID;
            }
            set
            {
                this.msACESdriveTypeID = value;
            }
        }

        public string ACESengineBaseID
        {
            get
            {
                return this.msACESengineBaseID;
            }
            set
            {
                this.msACESengineBaseID = value;
            }
        }

        public string ACESengineConfigID
        {
            get
            {
                return this.msACESengineConfigID;
            }
            set
            {
                this.msACESengineConfigID = value;
            }
        }

        public string ACESmfrBodyCode
        {
            get
            {
                return this.msACESmfrBodyCode;
            }
            set
            {
                this.msACESmfrBodyCode = value;
            }
        }

        public string ACESspringTypeID
        {
            get
            {
                return this.msACESspringTypeID;
            }
            set
            {
                this.msACESspringTypeID = value;
            }
        }

        public string ACESsteeringConfigID
        {
            get
            {
                return this.msACESsteeringConfigID;
            }
            set
            {
                this.msACESsteeringConfigID = value;
            }
        }

        public string ACEStransmissionID
        {
            get
            {
                return this.msACEStransmissionID;
            }
            set
            {
                this.msACEStransmissionID = value;
            }
        }

        public string ACESwheelBaseID
        {
            get
            {
                return this.msACESwheelBaseID;
            }
            set
            {
                this.msACESwheelBaseID = value;
            }
        }

        /// <summary>
        /// ACESVehicleConfigID and ACESVehicleToEngineConfigID are kept as separate fields, and
        /// neither one is derived from the other or from the individual config IDs.
        /// </summary>
        public string ACESVehicleConfigID
        {
            get
            {
                return this.msACESVehicleConfigID;
            }
            set
            {
                this.msACESVehicleConfigID = value;
            }
        }

        /// <summary>
        /// This is free-text conditions stored as given. Unlike the ACES IDs, it is not an
        /// identifier field.
        /// </summary>
        public string SpecConditions
        {
            get
            {
                return this.msSpecConditions;
            }
            set
            {
                this.msSpecConditions = value;
            }
        }

        public string ACESVehicleToEngineConfigID
        {
            get
            {
                return this.msACESVehicleToEngineConfigID;
            }
            set
            {
                this.msACESVehicleToEngineConfigID = value;
            }
        }

        public string ACESFuelTypeID
        {
            get
            {
                return this.msACESFuelTypeID;
            }
            set
            {
                this.msACESFuelTypeID = value;
            }
        }

        public string ACESBodyTypeID
        {
            get
            {
                return this.msACESBodyTypeID;
            }
            set
            {
                this.msACESBodyTypeID = value;
            }
        }

        public string ACESFuelDeliveryTypeID
        {
            get
            {
                return this.msACESFuelDeliveryTypeID;
            }
            set
            {
                this.msACESFuelDeliveryTypeID = value;
            }
        }

        public string ACESBodyNumDoorsID
        {
            get
            {
                return this.msACESBodyNumDoorsID;
            }
            set
            {
                this.msACESBodyNumDoorsID = value;
            }
        }

        public string ACESEngineDesignationID
        {
            get
            {
                return this.msACESEngineDesignationID;
            }
            set
            {
                this.msACESEngineDesignationID = value;
            }
        }

        public string ACESAspirationID
        {
            get
            {
                return this.msACESAspirationID;
            }
            set
            {
                this.msACESAspirationID = value;
            }
        }

        public string ACESEngineVINID
        {
            get
            {
                return this.msACESEngineVINID;
            }
            set
            {
                this.msACESEngineVINID = value;
            }
        }

        /// <summary>
        /// ACESTransmissionMfr is the only field in the transmission group without an ID suffix,
        /// but it is stored and returned as a plain string like the rest.
        /// </summary>
        public string ACESTransmissionMfr
        {
            get
            {
                return this.msACESTransmissionMfr;
            }
            set
            {
                this.msACESTransmissionMfr = value;
            }
        }

        public string ACESTransmissionMfrCodeID
        {
            get
            {
                return this.msACESTransmissionMfrCodeID;
            }
            set
            {
                this.msACESTransmissionMfrCodeID = value;
            }
        }

        public string ACESTransmissionNumSpeedsID
        {
            get
            {
                return this.msACESTransmissionNumSpeedsID;
            }
            set
            {
                this.msACESTransmissionNumSpeedsID = value;
            }
        }

        public string ACESTransmissionControlTypeID
        {
            get
            {
                return this.msACESTransmissionControlTypeID;
            }
            set
            {
                this.msACESTransmissionControlTypeID = value;
            }
        }

        public string ACESEngineVersionID
        {
            get
            {
                return this.msACESEngineVersionID;
            }
            set
            {
                this.msACESEngineVersionID = value;
            }
        }

        public string ACESEngineMfrID
        {
            get
            {
                return this.msACESEngineMfrID;
            }
            set
            {
                this.msACESEngineMfrID = value;
            }
        }

        public string ACESValvesPerEngineID
        {
            get
            {
                return this.msACESValvesPerEngineID;
            }
            set
            {
                this.msACESValvesPerEngineID = value;
            }
        }

        public string ACESCylinderHeadTypeID
        {
            get
            {
                return this.msACESCylinderHeadTypeID;
            }
            set
            {
                this.msACESCylinderHeadTypeID = value;
            }
        }

        public string ACESIgnitionSystemTypeID
        {
            get
            {
                return this.msACESIgnitionSystemTypeID;
            }
            set
            {
                this.msACESIgnitionSystemTypeID = value;
            }
        }

        public string ACESFuelDeliverySubTypeID
        {
            get
            {
                return this.msACESFuelDeliverySubTypeID;
            }
            set
            {
                this.msACESFuelDeliverySubTypeID = value;
            }
        }

        public string ACESFuelSystemControlTypeID
        {
            get
            {
                return this.msACESFuelSystemControlTypeID;
            }
            set
            {
                this.msACESFuelSystemControlTypeID = value;
            }
        }

        public string ACESFuelSystemDesignID
        {
            get
            {
                return this.msACESFuelSystemDesignID;
            }
            set
            {
                this.msACESFuelSystemDesignID = value;
            }
        }

        public string ACESTransmissionTypeID
        {
            get
            {
                return this.msACESTransmissionTypeID;
            }
            set
            {
                this.msACESTransmissionTypeID = value;
            }
        }

        public string ACESBedLengthID
        {
            get
            {
                return this.msACESBedLengthID;
            }
            set
            {
                this.msACESBedLengthID = value;
            }
        }

        public string ACESBedTypeID
        {
            get
            {
                return this.msACESBedTypeID;
            }
            set
            {
                this.msACESBedTypeID = value;
            }
        }

        public string ACESFrontBrakeTypeID
        {
            get
            {
                return this.msACESFrontBrakeTypeID;
            }
            set
            {
                this.msACESFrontBrakeTypeID = value;
            }
        }

        public string ACESRearBrakeTypeID
        {
            get
            {
                return this.msACESRearBrakeTypeID;
            }
            set
            {
                this.msACESRearBrakeTypeID = value;
            }
        }

        public string ACESBrakeSystemID
        {
            get
            {
                return this.msACESBrakeSystemID;
            }
            set
            {
                this.msACESBrakeSystemID = value;
            }
        }

        public string ACESBrakeABSID
        {
            get
            {
                return this.msACESBrakeABSID;
            }
            set
            {
                this.msACESBrakeABSID = value;
            }
        }

        public string ACESFrontSpringTypeID
        {
            get
            {
                return this.msACESFrontSpringTypeID;
            }
            set
            {
                this.msACESFrontSpringTypeID = value;
            }
        }

        public string ACESRearSpringTypeID
        {
            get
            {
                return this.msACESRearSpringTypeID;
            }
            set
            {
                this.msACESRearSpringTypeID = value;
            }
        }

        public string ACESSteeringTypeID
        {
            get
            {
                return this.msACESSteeringTypeID;
            }
            set
            {
                this.msACESSteeringTypeID = value;
            }
        }

        public string ACESSteeringSystemID
        {
            get
            {
                return this.msACESSteeringSystemID;
            }
            set
            {
                this.msACESSteeringSystemID = value;
            }
        }

        /// <summary>
        /// The value is returned as stored text. Converting it to a number, and handling blanks or
        /// bad input, is up to the caller.
        /// </summary>
        public string Mileage
        {
            get
            {
                return this.msMileage;
            }
            set
            {
                this.msMileage = value;
            }
        }

        /// <summary>
        /// The getter returns the object held in moBaggageCol itself, so changes a caller makes
        /// through it are seen by every other holder of this vehicle.
        /// </summary>
        public SMSbaggageCol Baggage
        {
            get
            {
                return this.moBaggageCol;
            }
            // Assigning a value replaces the held baggage object entirely. Assigning null leaves
            // Baggage returning null, and later code that uses it without checking would fail.
            set
            {
                this.moBaggageCol = value;
            }
        }
    }
}
