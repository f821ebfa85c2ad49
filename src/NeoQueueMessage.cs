/*
 * Defines the data classes that XmlSerializer maps to and from three XML message kinds: an
 * abort-info request, a planning request and a response. Each root class carries a schema file
 * name as its XML namespace. The reference, owner and data-file types are shared across the roots.
 * Fields without attributes become child elements, written in declaration order, so reordering
 * fields changes the produced XML. Fields marked as attributes become XML attributes, and each
 * enum member's name is the exact text that appears on the wire.
 */
namespace MideVio.Neo.QueueMessage
{
    using System.Xml.Serialization;

    /// <summary>
    /// Root of the abort-info request. It carries only a version, the ID of the referenced message
    /// and the requesting owner, with no data file or planning parameters.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="AbortInfoRequestMsgSchema.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="AbortInfoRequestMsgSchema.xsd", IsNullable=false)]
    public class NeoAbortInfoMessage {
        
        public string Version;
        
        public RefMessageType RefMessage;
        
        public RequestOwnerType RequestOwner;
    }
    
    /// <summary>
    /// Root of the planning request. It adds the input data file and the planning parameters to the
    /// reference and owner fields that the abort message also has.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="PlanRequestMsgSchema.xsd", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class NeoRequestMessage {
        
        public string Version;
        
        public DataFileType DataFile;
        
        public RefMessageType RefMessage;
        
        public RequestOwnerType RequestOwner;
        
        public ParameterType PlanningParameters;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class DataFileType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class DetailedScheduleDurationType {
        
        /// <summary>
        /// XmlSerializer only accepts integer schema types such as nonNegativeInteger on string
        /// fields, so the number stays a string here, and no range is checked in this code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public enum ObjectFuncType {
        
        SatisfyConstraints,

        MaximizeOrderFullfillment,
        
        MinimizeProductionCosts,
        
        MinimizeSetupTimes,
        
        MinimizeStock,
        
        MinimizeCompletionTime,
        
        MinimizeStockFluctuation,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class ObjectiveInfoType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ObjectFuncType type;

        /// <summary>
        /// XmlSerializer reads a bool named after a field plus "Specified" as a presence flag. It
        /// defaults to false, so the type attribute is left out of the output unless the caller
        /// sets this to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class RunTimeType {
        
        /// <summary>
        /// This is kept as a string because the integer schema type requires it, so callers must
        /// supply valid digits themselves.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string maxValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public completionType completion;

        /// <summary>
        /// This defaults to false, so completion is not written unless the flag is set, even when
        /// completion has been assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool completionSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public enum completionType {
        
        StopOnTime,

        Continue,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class ParameterType {
        
        /// <summary>
        /// This is a plain string, so no date or time format is enforced when writing.
        /// </summary>
        public string StartTime;
        
        public RunTimeType RunTime;
        
        /// <summary>
        /// These bool fields have no presence flag, so each one is always written as true or false,
        /// and unset ones go out as false.
        /// </summary>
        public bool CustOrderTrace;
        
        public bool FixProdOrder;
        
        public bool UseCurrentState;
        
        public ObjectiveInfoType ObjectiveFunction;
        
        public DetailedScheduleDurationType DetailedScheduleDuration;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class RequestOwnerType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locationNo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="PlanRequestMsgSchema.xsd")]
    public class RefMessageType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    /// <summary>
    /// Root of the response. It echoes the request's data file, owner and reference and adds a log
    /// file, message kind, status and description text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="ResponseMessage.xsd", IsNullable=false)]
    public class NeoResponseMessage {
        
        public string Version;
        
        public DataFileType DataFile;
        
        public LogFileType LogFile;
        
        public MessageInfoType MessageInfo;
        
        public RequestOwnerType RequestOwner;
        
        public ResponseTypes ResponseStatus;
        
        public DecsType Description;
        
        /// <summary>
        /// This has the same type as DataFile but is written under its own element name.
        /// </summary>
        public DataFileType InputDataFile;
        
        public RefMessageType RefMessage;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    public class DecsType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    public enum ResponseType {
        
        PRError,

        PRProduced,
        
        PRAbsent,
        
        PRPlanningUnfinished,
        
        IRWaiting,
        
        IRProcessing,
        
        IRProcessed,
        
        IRUnknown,
        
        ARAborted,
        
        ARNotAborted,
        
        ARUnknown,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    public class ResponseTypes {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ResponseType value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified = true;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    public enum MessageType {
        
        PlanningResult,
        
        InquiryResult,
        
        AbortResult,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    public class MessageInfoType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageType type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified = true;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ResponseMessage.xsd")]
    public class LogFileType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }
}
