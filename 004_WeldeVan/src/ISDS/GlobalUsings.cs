// The ISDS proxy is one generated wsdl.exe output split over these namespaces: join them.
global using ISDSWebService.ISDSService;
global using WeldeVan;
global using WebServiceDm;
global using External;
