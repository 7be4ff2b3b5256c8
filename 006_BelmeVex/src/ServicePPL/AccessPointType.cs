namespace BelmeVex.ServicePPL {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccessPointType", Namespace="http://schemas.datacontract.org/2004/07/Elinkx.EpsNet.API.MyAPI.Model.AccessPoint")]
    public enum AccessPointType : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParcelShop = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZabkaPoint = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParcelBox = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParcelShop1 = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZabkaPoint2 = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pbox3 = 6,
    }
}
