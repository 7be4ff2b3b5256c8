// Data and fault types of the Packetery SOAP service: members as EvneliaGoogleAPIHelper.ZasilkovnaCalendarDriveUpload.cs uses
// them; the types it only passes through are left without members.
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WeldeVan.ServiceZasilkovna
{
    [XmlType(Namespace=Ns.Types)]
    public partial class PacketAttributes {
        /// <summary>
        /// XmlSerializer maps each public field to an element of the same name, so these names must
        /// match the service schema exactly. A renamed field is no longer written under the name
        /// the schema expects.
        /// </summary>
        public string number; public string name; public string surname; public string email; public string phone; public string company;
        /// <summary>
        /// Fields are written in declaration order. Value-type fields such as addressId, value and
        /// weight are always sent, as zero when unset. A null cod is written as a nil element.
        /// </summary>
        public uint addressId; public decimal? cod; public string currency; public decimal value; public decimal weight;
        /// <summary>
        /// A null deliverOn is likewise sent as a nil element rather than left out. adultContent is
        /// a uint, so it can never hold a negative value.
        /// </summary>
        public DateTime? deliverOn; public string eshop; public uint adultContent; public string note;
        /// <summary>
        /// Strings left null are omitted from the request entirely.
        /// </summary>
        public string street; public string houseNumber; public string city; public string zip; public string carrierService; public string carrierPickupPoint;
    }

    [XmlType(Namespace=Ns.Types)]
    public partial class PacketIdDetail { public ulong id; public string barcode; public string barcodeText; }

    [XmlType(Namespace=Ns.Types)]
    public partial class ShipmentPacketsResult { [XmlArrayItem("packet", IsNullable=false)] public PacketIdDetail[] packets; }

    [XmlType(Namespace=Ns.Types)]
    public partial class StatusRecord {
        /// <summary>
        /// Elements missing from a response leave these fields at their defaults, DateTime.MinValue
        /// and zero.
        /// </summary>
        public DateTime dateTime; public uint statusCode; public string codeText; public string statusText;
        /// <summary>
        /// An absent branch id reads as zero, the same as an explicit zero.
        /// </summary>
        public uint branchId; public uint destinationBranchId; public string externalTrackingCode;
    }

    // Faults carry [DataContract] too: Mono's WCF client reads fault details with DataContractSerializer only.
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)]
    public partial class PacketAttributesFault { [DataMember] public AttributeFault[] attributes; }

    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)]
    public partial class AttributeFault { [DataMember] public string fault; }

    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class AccessDeniedFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class ArgumentsFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class CancelNotAllowedFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class CodUpdateNotAllowedFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class CustomBarcodeNotAllowedFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class DateOutOfRangeFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class DispatchOrderInvalidPdfFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class DispatchOrderNotAllowedFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class DispatchOrderUnknownCodeFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class ExternalGatewayFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class IncorrectApiPasswordFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class InvalidCourierNumber { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class InvalidEmailAddressFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class InvalidPhoneNumberFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class NoPacketCourierDataFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class NoPacketIdsFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class NotSupportedFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class PacketIdFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class PacketIdsFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class SenderNotExists { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class ShipmentNotFoundFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class TooLateToUpdateCodFault { }
    [XmlType(Namespace=Ns.Types), DataContract(Namespace=Ns.Types)] public partial class UnknownLabelFormatFault { }

    [XmlType(Namespace=Ns.Types)] public partial class ClaimAttributes { }
    [XmlType(Namespace=Ns.Types)] public partial class ClaimWithPasswordAttributes { }
    [XmlType(Namespace=Ns.Types)] public partial class ConsignmentPasswordResult { }
    [XmlType(Namespace=Ns.Types)] public partial class CreatePacketResult { }
    [XmlType(Namespace=Ns.Types)] public partial class CurrentStatusRecord { }
    [XmlType(Namespace=Ns.Types)] public partial class ExternalStatusRecord { }
    [XmlType(Namespace=Ns.Types)] public partial class IsLiftagoAvailable { }
    [XmlType(Namespace=Ns.Types)] public partial class IsLiftagoAvailableDetail { }
    [XmlType(Namespace=Ns.Types)] public partial class ListStorageFileAttributes { }
    [XmlType(Namespace=Ns.Types)] public partial class NullableDate { }
    [XmlType(Namespace=Ns.Types)] public partial class PacketConsignerAttributes { }
    [XmlType(Namespace=Ns.Types)] public partial class PacketDetail { }
    [XmlType(Namespace=Ns.Types)] public partial class PacketInfoResult { }
    [XmlType(Namespace=Ns.Types)] public partial class PacketLiftagoAttributes { }
    [XmlType(Namespace=Ns.Types)] public partial class ShipmentIdDetail { }
    [XmlType(Namespace=Ns.Types)] public partial class StorageFile { }
    [XmlType(Namespace=Ns.Types)] public partial class StorageFileAttributes { }
}
