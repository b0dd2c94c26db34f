namespace CRServerClientLib.CRServerServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CRServerServiceReference.ICRServerService")]
    public interface ICRServerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/GetUrlList", ReplyAction="http://tempuri.org/ICRServerService/GetUrlListResponse")]
        CRUtils.UrlList GetUrlList(string SrcHtml, CRUtils.eSearchEngine SearchEngType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/FillForm", ReplyAction="http://tempuri.org/ICRServerService/FillFormResponse")]
        CRUtils.CRNameValueList FillForm(string SrcHtml, CRUtils.CRNameValueList ProfileInfo, CRUtils.CRNameValueList MessageInfo, string RecipeKind, CRUtils.eTaskType i_taskType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/FillFormElements", ReplyAction="http://tempuri.org/ICRServerService/FillFormElementsResponse")]
        System.Collections.Generic.List<CRUtils.FormElementAction> FillFormElements(System.Collections.Generic.List<CRUtils.FormElementAction> i_formElements, CRUtils.CRNameValueList i_profileInfo, CRUtils.CRNameValueList i_messageInfo, string RecepieKind, CRUtils.eTaskType i_taskType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/GetRegex", ReplyAction="http://tempuri.org/ICRServerService/GetRegexResponse")]
        CRUtils.CRNameValueList GetRegex(string regexName, string RecepieKind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/GetAllRecipes", ReplyAction="http://tempuri.org/ICRServerService/GetAllRecipesResponse")]
        System.Collections.Generic.List<string> GetAllRecipes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/GetRecipeTask", ReplyAction="http://tempuri.org/ICRServerService/GetRecipeTaskResponse")]
        CRUtils.RecipeTask GetRecipeTask(CRUtils.eTaskType TaskType, string WebsiteKind);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/GetNum", ReplyAction="http://tempuri.org/ICRServerService/GetNumResponse")]
        int GetNum(string SrcHtml, CRUtils.eSearchEngine SearchEngType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/CheckInstall", ReplyAction="http://tempuri.org/ICRServerService/CheckInstallResponse")]
        CRUtils.CRNameValueList CheckInstall(CRUtils.CRNameValueList i_lstVals);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICRServerService/GetAllRegexDictionaries", ReplyAction="http://tempuri.org/ICRServerService/GetAllRegexDictionariesResponse")]
        System.Collections.Generic.List<CRUtils.CRNameValueList> GetAllRegexDictionaries();
    }
}
