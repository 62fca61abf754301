/*
 * Declares the data contracts that the Example program and the in-memory Server here exchange
 * through ICcaService, ICcaObjects and ICcaReports. Each class's DataContract name and namespace
 * fix its XML element, and each DataMember property becomes a child element named after the
 * property. Renaming a class is therefore harmless, but renaming a property or changing the
 * namespace stops values from matching on the other side. CcaObject holds the ID and Name that
 * each derived kind inherits; Agent adds Password, and the other kinds, like the Settings classes,
 * declare no members here. Example creates an Agent with only Name set, reads Agents back, runs a
 * report and follows CcaRequest.Result to download it, and reports any failure through
 * Fault.Message.
 */
namespace CcaPortal.CcaServiceReference {
    [System.Runtime.Serialization.DataContractAttribute(Name="CcaObject", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CcaObject {
        
        /// <summary>
        /// Key of the object within its own kind, not across kinds: the Server here numbers each
        /// kind separately, so an Agent and a Skill can both have ID 1. A newly built object leaves
        /// it at 0, which is what Example sends with setAgent. Because IsRequired is not set, a
        /// message that omits the element also deserializes to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID { get; set; }
        
        /// <summary>
        /// Free text with no check here; null is allowed and is written as a nil element. Example
        /// sets only this property on a new Agent. The report listings in this document match their
        /// Name parameter against this value as a substring.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Agent", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Agent : CcaObject {
        
        /// <summary>
        /// Serialized like any other member, so it travels in every Agent that getAgents returns as
        /// well as in what setAgent sends; Example leaves it null. With no Order set, base members
        /// come first and then each class's own members alphabetically, so an Agent is written as
        /// ID, Name, Password. The Server here signs an agent in only when both the ID as text and
        /// this value match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CapiGroup", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CapiGroup : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CodingGroup", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CodingGroup : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboundGroup", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class InboundGroup : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboundGroup", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class OutboundGroup : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CTScript", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CTScript : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VBScript", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class VBScript : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Survey", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Survey : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EmailBox", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class EmailBox : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboundNumber", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class InboundNumber : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="List", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class List : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Location", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Location : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Pause", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Pause : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Project", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Project : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Restriction", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Restriction : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Route", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Route : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Skill", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Skill : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SLA", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class SLA : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Web", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Web : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Report", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Report : CcaObject {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AgentSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class AgentSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CapiGroupSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CapiGroupSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CodingGroupSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CodingGroupSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboundGroupSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class InboundGroupSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboundGroupSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class OutboundGroupSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CTScriptSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CTScriptSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="VBScriptSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class VBScriptSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SurveySettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class SurveySettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EmailBoxSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class EmailBoxSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InboundNumberSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class InboundNumberSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ListSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class ListSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="LocationSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class LocationSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PauseSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class PauseSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class ProjectSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RestrictionSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class RestrictionSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class RouteSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SkillSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class SkillSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SLASettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class SLASettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class WebSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportSettings", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class ReportSettings {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportParam", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class ReportParam {
        
        /// <summary>
        /// Tells which report parameter the value belongs to; LstReportParameters lists the names a
        /// report takes. With no Order set, members go out alphabetically: DataType, then Name,
        /// then Value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <summary>
        /// Sent beside Value, which is typed string whatever this says. Example passes an empty
        /// parameter array, so it sends none of these.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReportDataType DataType { get; set; }
        
        /// <summary>
        /// The parameter value as text. The report code here takes the first parameter named Name
        /// and uses its Value as a substring filter, counting null as the empty string, which
        /// matches every object. For example, "an" lists agents "Ann" and "Dana" but not "Bob".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CcaRequest", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class CcaRequest {
        
        /// <summary>
        /// The number returned as qid by RunReport and similar calls, which GetCcaRequest takes
        /// back. The Server here counts it up from 1 across requests of all kinds, so a report run
        /// after one file copy gets 2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID { get; set; }
        
        /// <summary>
        /// Completion as a percentage; the Server here records 100 at once for each request it
        /// creates. Example reads Result right after RunReport without looking at this value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Progress { get; set; }
        
        /// <summary>
        /// Where the outcome is found, as text. For a report, it is a path that DownloadReport
        /// accepts back unchanged, and Example passes it on as is. It can be null, as for the
        /// requests that ListenIn records in the Server here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Result { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Configuration", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Configuration {
        
        /// <summary>
        /// Session length returned by GetCcaConfiguration. The Server here copies it from its
        /// SessionTimeout setting and adds it as seconds to the login time, so 600 gives a token
        /// that stops working ten minutes after login.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SessionTimeout { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
    public partial class Fault {
        
        /// <summary>
        /// Text of a failure. The Server here builds each FaultException&lt;Fault&gt; with this
        /// text as both the detail and the reason, so a client sees the same words either way.
        /// Example prints e.Detail.Message to standard error and exits with code 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }
}
