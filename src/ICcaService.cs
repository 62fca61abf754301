#pragma warning disable 1591

namespace CcaPortal.CcaServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost", ConfigurationName="CcaServiceReference.ICcaService")]
    public interface ICcaService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/LogIn", ReplyAction="http://localhost/ICcaService/LogInResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaService/LogInFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short LogIn(string AgentID, string Password, ref string Token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/UserLogIn", ReplyAction="http://localhost/ICcaService/UserLogInResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaService/UserLogInFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short UserLogIn(string username, string password, ref string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/getRemainingSession", ReplyAction="http://localhost/ICcaService/getRemainingSessionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaService/getRemainingSessionFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short getRemainingSession(string token, ref long seconds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/LogOut", ReplyAction="http://localhost/ICcaService/LogOutResponse")]
        short LogOut(string Token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetIPAddress", ReplyAction="http://localhost/ICcaService/GetIPAddressResponse")]
        string GetIPAddress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetApplicationFileVersion", ReplyAction="http://localhost/ICcaService/GetApplicationFileVersionResponse")]
        string GetApplicationFileVersion(string file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetApplicationFile", ReplyAction="http://localhost/ICcaService/GetApplicationFileResponse")]
        long GetApplicationFile(string file, string destination, string agent, string pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetFileProgress", ReplyAction="http://localhost/ICcaService/GetFileProgressResponse")]
        short GetFileProgress(long rqst, ref int returncode, ref int progress, ref int recieved, ref int total);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/CheckToken", ReplyAction="http://localhost/ICcaService/CheckTokenResponse")]
        short CheckToken(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/ListenIn", ReplyAction="http://localhost/ICcaService/ListenInResponse")]
        long ListenIn(string token, long agentid, long location);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/SeeIn", ReplyAction="http://localhost/ICcaService/SeeInResponse")]
        short SeeIn(string token, long agentid, bool iswebsocket, ref string host, ref int port, ref long pass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetCcaConfiguration", ReplyAction="http://localhost/ICcaService/GetCcaConfigurationResponse")]
        Configuration GetCcaConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetCcaRequest", ReplyAction="http://localhost/ICcaService/GetCcaRequestResponse")]
        short GetCcaRequest(long qid, bool destroy, ref CcaRequest req);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetRequestProgress", ReplyAction="http://localhost/ICcaService/GetRequestProgressResponse")]
        short GetRequestProgress(long qid, ref int progress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/GetServerTime", ReplyAction="http://localhost/ICcaService/GetServerTimeResponse")]
        short GetServerTime(ref string time);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/ICcaService/SendMessage", ReplyAction="http://localhost/ICcaService/SendMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Fault), Action="http://localhost/ICcaService/SendMessageFaultFault", Name="Fault", Namespace="http://schemas.datacontract.org/2004/07/CcaServiceLibrary.Models")]
        short SendMessage(string token, long agentid, string message, int[] recipients);
    }
}

#pragma warning restore 1591
