using System;
using System.CodeDom.Compiler;
using System.Text.Json.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace WeldeVan.ServiceGLS
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AdrItemType", Namespace = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.Serv" +
        "iceData.APIDTOs.LabelOperations")]
    public enum AdrItemType : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQ = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LQ = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AmountUnit", Namespace = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.Servi" +
        "ceData.APIDTOs.LabelOperations")]
    public enum AmountUnit : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        block = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        g = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        kg = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        l = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        mg = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ml = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        pcs = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        roll = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        sheet = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AdrItemType", Namespace = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.Serv" +
        "iceData.APIDTOs.Legacy.Version20190201.LabelOperations")]
    public enum AdrItemType1 : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQ = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LQ = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AmountUnit", Namespace = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.Servi" +
        "ceData.APIDTOs.Legacy.Version20190201.LabelOperations")]
    public enum AmountUnit1 : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        block = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        g = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        kg = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        l = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        mg = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ml = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        pcs = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        roll = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        sheet = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AdrItemType", Namespace = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.Serv" +
        "iceData.APIDTOs.Legacy.Version20210216.LabelOperations")]
    public enum AdrItemType2 : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQ = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LQ = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AmountUnit", Namespace = "http://schemas.datacontract.org/2004/07/GLS.MyGLS.Servi" +
        "ceData.APIDTOs.Legacy.Version20210216.LabelOperations")]
    public enum AmountUnit2 : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        block = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        g = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        kg = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        l = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        mg = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ml = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        pcs = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        roll = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        sheet = 9,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ServiceGLS.ParcelService")]
    public interface ParcelService
    {

        // CODEGEN: Generating message contract since the operation GetPrintData_20210216 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintData_20210216", ReplyAction = "http://tempuri.org/ParcelService/GetPrintData_20210216Response")]
        GetPrintDataResponse GetPrintData_20210216(WeldeVan.ServiceGLS.GetPrintDataRequest2 getPrintDataRequest);

        // CODEGEN: Generating message contract since the operation GetPrintData_20210216 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintData_20210216", ReplyAction = "http://tempuri.org/ParcelService/GetPrintData_20210216Response")]
        System.Threading.Tasks.Task<GetPrintDataResponse> GetPrintData_20210216Async(WeldeVan.ServiceGLS.GetPrintDataRequest2 getPrintDataRequest);

        // CODEGEN: Generating message contract since the operation DeleteLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/DeleteLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/DeleteLabels_20190201Response")]
        DeleteLabelsResponse DeleteLabels_20190201(WeldeVan.ServiceGLS.DeleteLabelsRequest1 deleteLabelsRequest);

        // CODEGEN: Generating message contract since the operation DeleteLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/DeleteLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/DeleteLabels_20190201Response")]
        System.Threading.Tasks.Task<DeleteLabelsResponse> DeleteLabels_20190201Async(WeldeVan.ServiceGLS.DeleteLabelsRequest1 deleteLabelsRequest);

        // CODEGEN: Generating message contract since the operation GetPrintData_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintData_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetPrintData_20190201Response")]
        GetPrintDataResponse1 GetPrintData_20190201(WeldeVan.ServiceGLS.GetPrintDataRequest1 getPrintDataRequest);

        // CODEGEN: Generating message contract since the operation GetPrintData_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintData_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetPrintData_20190201Response")]
        System.Threading.Tasks.Task<GetPrintDataResponse1> GetPrintData_20190201Async(WeldeVan.ServiceGLS.GetPrintDataRequest1 getPrintDataRequest);

        // CODEGEN: Generating message contract since the operation GetPrintedLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintedLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetPrintedLabels_20190201Response")]
        GetPrintedLabelsResponse GetPrintedLabels_20190201(WeldeVan.ServiceGLS.GetPrintedLabelsRequest1 getPrintedLabelsRequest);

        // CODEGEN: Generating message contract since the operation GetPrintedLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintedLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetPrintedLabels_20190201Response")]
        System.Threading.Tasks.Task<GetPrintedLabelsResponse> GetPrintedLabels_20190201Async(WeldeVan.ServiceGLS.GetPrintedLabelsRequest1 getPrintedLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrepareLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrepareLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/PrepareLabels_20190201Response")]
        PrepareLabelsResponse PrepareLabels_20190201(WeldeVan.ServiceGLS.PrepareLabelsRequest1 prepareLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrepareLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrepareLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/PrepareLabels_20190201Response")]
        System.Threading.Tasks.Task<PrepareLabelsResponse> PrepareLabels_20190201Async(WeldeVan.ServiceGLS.PrepareLabelsRequest1 prepareLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrintLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrintLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/PrintLabels_20190201Response")]
        PrintLabelsResponse PrintLabels_20190201(WeldeVan.ServiceGLS.PrintLabelsRequest1 printLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrintLabels_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrintLabels_20190201", ReplyAction = "http://tempuri.org/ParcelService/PrintLabels_20190201Response")]
        System.Threading.Tasks.Task<PrintLabelsResponse> PrintLabels_20190201Async(WeldeVan.ServiceGLS.PrintLabelsRequest1 printLabelsRequest);

        // CODEGEN: Generating message contract since the operation ModifyCOD_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/ModifyCOD_20190201", ReplyAction = "http://tempuri.org/ParcelService/ModifyCOD_20190201Response")]
        ModifyCODResponse ModifyCOD_20190201(WeldeVan.ServiceGLS.ModifyCODRequest modifyCODRequest);

        // CODEGEN: Generating message contract since the operation ModifyCOD_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/ModifyCOD_20190201", ReplyAction = "http://tempuri.org/ParcelService/ModifyCOD_20190201Response")]
        System.Threading.Tasks.Task<ModifyCODResponse> ModifyCOD_20190201Async(WeldeVan.ServiceGLS.ModifyCODRequest modifyCODRequest);

        // CODEGEN: Generating message contract since the operation GetParcelList_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelList_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetParcelList_20190201Response")]
        GetParcelListResponse GetParcelList_20190201(WeldeVan.ServiceGLS.GetParcelListRequest getParcelListRequest);

        // CODEGEN: Generating message contract since the operation GetParcelList_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelList_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetParcelList_20190201Response")]
        System.Threading.Tasks.Task<GetParcelListResponse> GetParcelList_20190201Async(WeldeVan.ServiceGLS.GetParcelListRequest getParcelListRequest);

        // CODEGEN: Generating message contract since the operation GetParcelStatuses_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelStatuses_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetParcelStatuses_20190201Response")]
        GetParcelStatusResponse GetParcelStatuses_20190201(WeldeVan.ServiceGLS.GetParcelStatusesRequest getParcelStatusesRequest);

        // CODEGEN: Generating message contract since the operation GetParcelStatuses_20190201 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelStatuses_20190201", ReplyAction = "http://tempuri.org/ParcelService/GetParcelStatuses_20190201Response")]
        System.Threading.Tasks.Task<GetParcelStatusResponse> GetParcelStatuses_20190201Async(WeldeVan.ServiceGLS.GetParcelStatusesRequest getParcelStatusesRequest);

        // CODEGEN: Generating message contract since the operation DeleteLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/DeleteLabels", ReplyAction = "http://tempuri.org/ParcelService/DeleteLabelsResponse")]
        DeleteLabelsResponse1 DeleteLabels(WeldeVan.ServiceGLS.DeleteLabelsRequest deleteLabelsRequest);

        // CODEGEN: Generating message contract since the operation DeleteLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/DeleteLabels", ReplyAction = "http://tempuri.org/ParcelService/DeleteLabelsResponse")]
        System.Threading.Tasks.Task<DeleteLabelsResponse1> DeleteLabelsAsync(WeldeVan.ServiceGLS.DeleteLabelsRequest deleteLabelsRequest);

        // CODEGEN: Generating message contract since the operation GetPrintData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintData", ReplyAction = "http://tempuri.org/ParcelService/GetPrintDataResponse")]
        GetPrintDataResponse2 GetPrintData(WeldeVan.ServiceGLS.GetPrintDataRequest getPrintDataRequest);

        // CODEGEN: Generating message contract since the operation GetPrintData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintData", ReplyAction = "http://tempuri.org/ParcelService/GetPrintDataResponse")]
        System.Threading.Tasks.Task<GetPrintDataResponse2> GetPrintDataAsync(WeldeVan.ServiceGLS.GetPrintDataRequest getPrintDataRequest);

        // CODEGEN: Generating message contract since the operation GetPrintedLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintedLabels", ReplyAction = "http://tempuri.org/ParcelService/GetPrintedLabelsResponse")]
        GetPrintedLabelsResponse1 GetPrintedLabels(WeldeVan.ServiceGLS.GetPrintedLabelsRequest getPrintedLabelsRequest);

        // CODEGEN: Generating message contract since the operation GetPrintedLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetPrintedLabels", ReplyAction = "http://tempuri.org/ParcelService/GetPrintedLabelsResponse")]
        System.Threading.Tasks.Task<GetPrintedLabelsResponse1> GetPrintedLabelsAsync(WeldeVan.ServiceGLS.GetPrintedLabelsRequest getPrintedLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrepareLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrepareLabels", ReplyAction = "http://tempuri.org/ParcelService/PrepareLabelsResponse")]
        PrepareLabelsResponse1 PrepareLabels(WeldeVan.ServiceGLS.PrepareLabelsRequest prepareLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrepareLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrepareLabels", ReplyAction = "http://tempuri.org/ParcelService/PrepareLabelsResponse")]
        System.Threading.Tasks.Task<PrepareLabelsResponse1> PrepareLabelsAsync(WeldeVan.ServiceGLS.PrepareLabelsRequest prepareLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrintLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrintLabels", ReplyAction = "http://tempuri.org/ParcelService/PrintLabelsResponse")]
        PrintLabelsResponse1 PrintLabels(WeldeVan.ServiceGLS.PrintLabelsRequest printLabelsRequest);

        // CODEGEN: Generating message contract since the operation PrintLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/PrintLabels", ReplyAction = "http://tempuri.org/ParcelService/PrintLabelsResponse")]
        System.Threading.Tasks.Task<PrintLabelsResponse1> PrintLabelsAsync(WeldeVan.ServiceGLS.PrintLabelsRequest printLabelsRequest);

        // CODEGEN: Generating message contract since the operation ModifyCOD is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/ModifyCOD", ReplyAction = "http://tempuri.org/ParcelService/ModifyCODResponse")]
        ModifyCODResponse1 ModifyCOD(WeldeVan.ServiceGLS.ModifyCODRequest1 modifyCODRequest);

        // CODEGEN: Generating message contract since the operation ModifyCOD is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/ModifyCOD", ReplyAction = "http://tempuri.org/ParcelService/ModifyCODResponse")]
        System.Threading.Tasks.Task<ModifyCODResponse1> ModifyCODAsync(WeldeVan.ServiceGLS.ModifyCODRequest1 modifyCODRequest);

        // CODEGEN: Generating message contract since the operation GetParcelList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelList", ReplyAction = "http://tempuri.org/ParcelService/GetParcelListResponse")]
        GetParcelListResponse1 GetParcelList(WeldeVan.ServiceGLS.GetParcelListRequest1 getParcelListRequest);

        // CODEGEN: Generating message contract since the operation GetParcelList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelList", ReplyAction = "http://tempuri.org/ParcelService/GetParcelListResponse")]
        System.Threading.Tasks.Task<GetParcelListResponse1> GetParcelListAsync(WeldeVan.ServiceGLS.GetParcelListRequest1 getParcelListRequest);

        // CODEGEN: Generating message contract since the operation GetParcelStatuses is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelStatuses", ReplyAction = "http://tempuri.org/ParcelService/GetParcelStatusesResponse")]
        GetParcelStatusResponse1 GetParcelStatuses(WeldeVan.ServiceGLS.GetParcelStatusesRequest1 getParcelStatusesRequest);

        // CODEGEN: Generating message contract since the operation GetParcelStatuses is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ParcelService/GetParcelStatuses", ReplyAction = "http://tempuri.org/ParcelService/GetParcelStatusesResponse")]
        System.Threading.Tasks.Task<GetParcelStatusResponse1> GetParcelStatusesAsync(WeldeVan.ServiceGLS.GetParcelStatusesRequest1 getParcelStatusesRequest);
    }
#pragma warning restore 1591
}
