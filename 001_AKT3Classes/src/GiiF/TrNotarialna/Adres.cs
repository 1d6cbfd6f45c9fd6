using AKT3.Classes.DataBase;
using AKT3.Classes.Extensions;
using AKT3.Classes.Obj;
using AKT3.Classes.Xml;
using System.Xml.Serialization;

namespace AKT3.Classes.GiiF.TrNotarialna {
}
