namespace WeldeVan.ServiceZasilkovna {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.zasilkovna.cz/api/soap.wsdl")]
    public enum ead {
        
        own,
        
        create,
        
        carrier,
    }
}
