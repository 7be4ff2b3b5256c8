// GeoAPI data contracts that the generated proxy names but no file of the first commit declares.
// Nothing calls the proxy, so no member of theirs is used: each is an empty contract.
namespace BelmeVex.ServiceGALSABEX {
    using System.Runtime.Serialization;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class FaultMessage { }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class PickupResultVO { }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class NewShipmentResultVO { }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class DeleteParcelByParcelnoVO { }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class Parcel_References_and_Insurance { }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class Service_Combination { }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/GeoAPI")]
    public class Additional_Services { }
}
