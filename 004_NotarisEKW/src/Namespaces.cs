// Files inside NotarisEKW and GalbeNex name the types of NordeZa.WnioskiStorage as WnioskiStorage.X.
global using WnioskiStorage = NordeZa.WnioskiStorage;

// Namespaces the files import that hold no type of their own yet.
namespace Classes { }
namespace Classes.Properties { }
namespace NotarisEKW.Storage { }
