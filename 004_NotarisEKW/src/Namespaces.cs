// Files inside NotarisEKW and GalbeNex name the types of NordeZa.WnioskiStorage as WnioskiStorage.X.
global using WnioskiStorage = NordeZa.WnioskiStorage;
// The GalbeNex designers name the application's images as AppResources.X.
global using AppResources = NotarisEKW.AppResources;

// Namespaces the files import that hold no type of their own yet.
namespace Classes { }
namespace Classes.Properties { }
namespace NotarisEKW.Storage { }
namespace NordeZa.Source { }
namespace NordeZa.Validations { }
namespace NotarisEKW2_1.XSD_EKW.usytuowanieNierchomosci { }
namespace NotarisEKW2_2.EKW_2_2.XSD_EKW.UzytkowanieWieczyste { }
// Target of an alias that WpisWDzialeIIUC declares and never uses.
namespace Classes.DateTimeConverter { }
