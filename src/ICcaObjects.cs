#pragma warning disable 1591

namespace CcaPortal.CcaServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost", ConfigurationName="CcaServiceReference.ICcaObjects")]
    public interface ICcaObjects {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getAgents", ReplyAction="http://localhost/ICcaObjects/getAgentsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getAgentsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getAgents(string token, int[] ids, string[] properties, AgentSettings settings, ref Agent[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setAgent", ReplyAction="http://localhost/ICcaObjects/setAgentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setAgentFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setAgent(string token, Agent obj, string[] props, ref long objid, bool encrpwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getCapiGroups", ReplyAction="http://localhost/ICcaObjects/getCapiGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getCapiGroupsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getCapiGroups(string token, int[] ids, string[] properties, CapiGroupSettings settings, ref CapiGroup[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setCapiGroup", ReplyAction="http://localhost/ICcaObjects/setCapiGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setCapiGroupFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setCapiGroup(string token, CapiGroup obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getCodingGroups", ReplyAction="http://localhost/ICcaObjects/getCodingGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getCodingGroupsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getCodingGroups(string token, int[] ids, string[] properties, CodingGroupSettings settings, ref CodingGroup[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setCodingGroup", ReplyAction="http://localhost/ICcaObjects/setCodingGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setCodingGroupFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setCodingGroup(string token, CodingGroup obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getInboundGroups", ReplyAction="http://localhost/ICcaObjects/getInboundGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getInboundGroupsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getInboundGroups(string token, int[] ids, string[] properties, InboundGroupSettings settings, ref InboundGroup[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setInboundGroup", ReplyAction="http://localhost/ICcaObjects/setInboundGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setInboundGroupFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setInboundGroup(string token, InboundGroup obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getOutboundGroups", ReplyAction="http://localhost/ICcaObjects/getOutboundGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getOutboundGroupsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getOutboundGroups(string token, int[] ids, string[] properties, OutboundGroupSettings settings, ref OutboundGroup[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setOutboundGroup", ReplyAction="http://localhost/ICcaObjects/setOutboundGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setOutboundGroupFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setOutboundGroup(string token, OutboundGroup obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getCTScripts", ReplyAction="http://localhost/ICcaObjects/getCTScriptsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getCTScriptsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getCTScripts(string token, int[] ids, string[] properties, CTScriptSettings settings, ref CTScript[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setCTScript", ReplyAction="http://localhost/ICcaObjects/setCTScriptResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setCTScriptFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setCTScript(string token, CTScript obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getVBScripts", ReplyAction="http://localhost/ICcaObjects/getVBScriptsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getVBScriptsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getVBScripts(string token, int[] ids, string[] properties, VBScriptSettings settings, ref VBScript[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setVBScript", ReplyAction="http://localhost/ICcaObjects/setVBScriptResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setVBScriptFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setVBScript(string token, VBScript obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getSurveys", ReplyAction="http://localhost/ICcaObjects/getSurveysResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getSurveysFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getSurveys(string token, int[] ids, string[] properties, SurveySettings settings, ref Survey[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setSurvey", ReplyAction="http://localhost/ICcaObjects/setSurveyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setSurveyFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setSurvey(string token, Survey obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getEmailBoxes", ReplyAction="http://localhost/ICcaObjects/getEmailBoxesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getEmailBoxesFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getEmailBoxes(string token, int[] ids, string[] properties, EmailBoxSettings settings, ref EmailBox[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setEmailBox", ReplyAction="http://localhost/ICcaObjects/setEmailBoxResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setEmailBoxFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setEmailBox(string token, EmailBox obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getInboundNumbers", ReplyAction="http://localhost/ICcaObjects/getInboundNumbersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getInboundNumbersFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getInboundNumbers(string token, int[] ids, string[] properties, InboundNumberSettings settings, ref InboundNumber[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setInboundNumber", ReplyAction="http://localhost/ICcaObjects/setInboundNumberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setInboundNumberFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setInboundNumber(string token, InboundNumber obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getLists", ReplyAction="http://localhost/ICcaObjects/getListsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getListsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getLists(string token, int[] ids, string[] properties, ListSettings settings, ref List[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setList", ReplyAction="http://localhost/ICcaObjects/setListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setListFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setList(string token, List obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getLocations", ReplyAction="http://localhost/ICcaObjects/getLocationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getLocationsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getLocations(string token, int[] ids, string[] properties, LocationSettings settings, ref Location[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setLocation", ReplyAction="http://localhost/ICcaObjects/setLocationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setLocationFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setLocation(string token, Location obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getPauses", ReplyAction="http://localhost/ICcaObjects/getPausesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getPausesFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getPauses(string token, int[] ids, string[] properties, PauseSettings settings, ref Pause[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setPause", ReplyAction="http://localhost/ICcaObjects/setPauseResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setPauseFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setPause(string token, Pause obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getProjects", ReplyAction="http://localhost/ICcaObjects/getProjectsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getProjectsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getProjects(string token, int[] ids, string[] properties, ProjectSettings settings, ref Project[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setProject", ReplyAction="http://localhost/ICcaObjects/setProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setProjectFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setProject(string token, Project obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getRestrictions", ReplyAction="http://localhost/ICcaObjects/getRestrictionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getRestrictionsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getRestrictions(string token, int[] ids, string[] properties, RestrictionSettings settings, ref Restriction[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setRestriction", ReplyAction="http://localhost/ICcaObjects/setRestrictionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setRestrictionFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setRestriction(string token, Restriction obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getRoutes", ReplyAction="http://localhost/ICcaObjects/getRoutesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getRoutesFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getRoutes(string token, int[] ids, string[] properties, RouteSettings settings, ref Route[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setRoute", ReplyAction="http://localhost/ICcaObjects/setRouteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setRouteFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setRoute(string token, Route obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getSkills", ReplyAction="http://localhost/ICcaObjects/getSkillsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getSkillsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getSkills(string token, int[] ids, string[] properties, SkillSettings settings, ref Skill[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setSkill", ReplyAction="http://localhost/ICcaObjects/setSkillResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setSkillFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setSkill(string token, Skill obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getSLAs", ReplyAction="http://localhost/ICcaObjects/getSLAsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getSLAsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getSLAs(string token, int[] ids, string[] properties, SLASettings settings, ref SLA[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setSLA", ReplyAction="http://localhost/ICcaObjects/setSLAResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setSLAFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setSLA(string token, SLA obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/getWebs", ReplyAction="http://localhost/ICcaObjects/getWebsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/getWebsFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getWebs(string token, int[] ids, string[] properties, WebSettings settings, ref Web[] objLst);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/setWeb", ReplyAction="http://localhost/ICcaObjects/setWebResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/setWebFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short setWeb(string token, Web obj, string[] props, ref long objid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/RequestLock", ReplyAction="http://localhost/ICcaObjects/RequestLockResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/RequestLockFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short RequestLock(string token, string objType, string objId, string lockType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/UnlockObj", ReplyAction="http://localhost/ICcaObjects/UnlockObjResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/UnlockObjFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short UnlockObj(string token, string objType, string objId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/RegisterEvent", ReplyAction="http://localhost/ICcaObjects/RegisterEventResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/RegisterEventFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short RegisterEvent(string token, string notifId, string interval);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaObjects/UnregisterEvent", ReplyAction="http://localhost/ICcaObjects/UnregisterEventResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaObjects/UnregisterEventFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short UnregisterEvent(string token, string notifId);
    }
}

#pragma warning restore 1591
